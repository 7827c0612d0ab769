/*
 * Drives the settings dialog F_SetConfig through its 保存 button and checks where the values end up:
 * the main window's tables, the settings databases, CommonSetting and a newly opened F_SetConfig.
 * The first test reaches the dialog through the main window's menu and fills it from a deferred
 * call once it is shown. The other two open the dialog directly and check that a save refused by a
 * rule writes nothing. Each test calls TestEnv.Fresh() first, so the expected stored values assume
 * what that call leaves behind.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CommonSettings;
using Xunit;
using static RoboTenPrp.Tests.TestMain;

namespace RoboTenPrp.Tests
{
    /// <summary>The main settings screen F_SetConfig: what its 保存 writes is what the program reads.</summary>
    public class SetConfigTests
    {
        /// <summary>
        /// One pass sets fields on the general, shipping and status tabs, then reads each value
        /// back from three places: the main window's tables, the databases and a reopened dialog.
        /// </summary>
        [Fact]
        public void SavedSettingsAreReadBackByTheMainWindowAndCarriers()
        {
            TestEnv.Fresh();
            F_Main main = Open();
            // Makes the handler fill only the first F_SetConfig it sees. Assert.True(done) then
            // proves that the menu click really opened the dialog.
            bool done = false;
            using (new Ui(f =>
            {
                F_SetConfig s = f as F_SetConfig;
                // Forms other than the settings dialog are handed to the default handler
                // unchanged.
                if (s == null) return Ui.Default()(f);
                if (done) return true;
                done = true;
                // BeginInvoke defers the filling to the dialog's message loop, so the controls are
                // set on the dialog while it is shown rather than inside the handler call.
                s.BeginInvoke(new Action(() =>
                {
                    Get<TextBox>(s, "x_companyTextBox").Text = "テスト商店";
                    Get<TabControl>(s, "tabControl1").SelectedTab = Get<TabPage>(s, "tabShip");
                    Get<TextBox>(s, "tB_配送会社").Text = "ヤマト運輸";
                    // Clicked after the carrier text is typed. The read-back expects 配送会社list to
                    // hold that one carrier followed by a comma, and RMS配送会社T to hold it in its
                    // first row.
                    Get<Button>(s, "btn_ListUp").PerformClick();
                    Get<ComboBox>(s, "yam_CmbBxShipType").Text = "7 : ネコポス";
                    Get<RadioButton>(s, "yam_RBb2w").Checked = true;
                    Get<CheckBox>(s, "yam_CBin").Checked = true;
                    Get<RadioButton>(s, "rBtn_2").Checked = true;
                    Get<RadioButton>(s, "radioBtn1").Checked = true;
                    Get<RadioButton>(s, "radioB_0").Checked = true;
                    Get<CheckBox>(s, "checkB_page").Checked = true;
                    // The status grid sits on the general tab, so the tab is switched back before
                    // the grid is touched.
                    Get<TabControl>(s, "tabControl1").SelectedTab = Get<TabPage>(s, "tabNormal");
                    DataGridView st = Get<DataGridView>(s, "dGV_Sstatus");
                    st.CurrentCell = st.Rows[3].Cells[0];              // 出荷待 above 入金待
                    Get<Button>(s, "btn_ue").PerformClick();
                    Get<TextBox>(s, "r_Login_ID1TextBox").Text = "rlogin";
                    Get<TextBox>(s, "r_Pass1TextBox").Text = "pass1";
                    // Pressing 保存 ends the fill, so every value above must be set before this
                    // line.
                    Get<Button>(s, "btnSave").PerformClick();
                }));
                return true;
            }))
            {
                // The assertions below rely on this click returning only after the dialog has been
                // filled and saved.
                Get<ToolStripMenuItem>(main, "SettingToolStripMenuItem").PerformClick();
            }
            Assert.True(done);
            Assert.Equal("テスト商店", Get<DataTable>(main, "dtConfig2").Rows[0]["会社名"]);
            Assert.Equal("B2Web", Get<DataTable>(main, "dtYamato").Rows[0]["送り状発行システム種類"]);
            // Only the first four status names are compared, so statuses after them do not affect
            // the result.
            Assert.Equal(new[] { "新規", "NG", "出荷待", "入金待" },
                Get<DataTable>(main, "dtSstatus_robo").Rows.Cast<DataRow>().Take(4).Select(r => r["名"].ToString()));
            using (new Ui(Ui.Default())) main.Close();

            SQLiteConfigCommon cfg = new SQLiteConfigCommon();
            DataRow com = cfg.ExecuteDataTable("select * from 共通T").Rows[0];
            Assert.Equal("ヤマト運輸,", com["配送会社list"]);
            Assert.Equal("0", com["okuri_flg"]);
            Assert.Equal("13", com["印刷OP1"]);
            // ID_No is expected to still be 1, so saving settings does not advance the order ID
            // counter.
            Assert.Equal(1L, com["ID_No"]);
            Assert.Equal("ヤマト運輸", cfg.ExecuteDataTable("select 運送会社 from RMS配送会社T").Rows[0][0]);
            SQLiteShipCommon ship = new SQLiteShipCommon();
            DataRow yam = ship.ExecuteDataTable("select * from ヤマトT").Rows[0];
            Assert.Equal("7 : ネコポス", yam["送り状種別"]);
            Assert.Equal("2", yam["コード出力"]);
            Assert.Equal("1", ship.ExecuteDataTable("select 配達時間帯 from 佐川T").Rows[0][0]);
            Assert.Equal("0", new SQLiteRoboCommon().ExecuteDataTable("select Rakuten from robo_csvT").Rows[0][0]);
            CommonSetting set = new CommonSetting();
            Assert.Equal("rlogin", set.R_login_id);
            Assert.Equal("pass1", set.R_login_pass);
            using (F_SetConfig f = new F_SetConfig())                 // opens again with what was saved
            {
                Assert.Equal("テスト商店", Get<TextBox>(f, "x_companyTextBox").Text);
                // SelectedItem, not Text, is checked, so the reopened combo box must have matched
                // the saved string to one of its items.
                Assert.Equal("7 : ネコポス", Get<ComboBox>(f, "yam_CmbBxShipType").SelectedItem);
                Assert.True(Get<RadioButton>(f, "rBtn_2").Checked && Get<CheckBox>(f, "checkB_page").Checked);
                Assert.Equal("ヤマト運輸", Get<ListBox>(f, "lb_配送").Items[0]);
            }
        }

        /// <summary>
        /// A full-width password must be refused with a message, and neither the company name nor
        /// the password typed with it may be stored.
        /// </summary>
        [Fact]
        public void FullWidthPasswordIsReportedAndNothingSaved()
        {
            TestEnv.Fresh();
            using (Ui ui = new Ui(Ui.Default()))
            using (F_SetConfig f = new F_SetConfig())
            {
                f.Show();
                Get<TextBox>(f, "x_companyTextBox").Text = "保存されない";
                Get<TextBox>(f, "r_Pass1TextBox").Text = "ｐａｓｓ";
                Get<Button>(f, "btnSave").PerformClick();
                // The refusal is recognised by a message containing 半角.
                Assert.Contains(ui.Messages, m => m.Contains("半角"));
                // A refused save leaves DialogResult at something other than OK.
                Assert.NotEqual(DialogResult.OK, f.DialogResult);
            }
            // The company name typed before the refused save must not reach 共通T, where it is
            // expected to stay empty.
            Assert.Equal("", new SQLiteConfigCommon().ExecuteDataTable("select * from 共通T").Rows[0]["会社名"].ToString());
            Assert.Equal("", new CommonSetting().R_login_pass);
        }

        /// <summary>
        /// The status list has to end with 処理済. Moving that row up must make 保存 refuse the save and
        /// leave the stored order alone.
        /// </summary>
        [Fact]
        public void StatusListWithoutShoriZumiLastIsRefused()
        {
            TestEnv.Fresh();
            using (Ui ui = new Ui(Ui.Default()))
            using (F_SetConfig f = new F_SetConfig())
            {
                f.Show();
                DataGridView st = Get<DataGridView>(f, "dGV_Sstatus");
                st.CurrentCell = st.Rows[st.Rows.Count - 2].Cells[0];   // 処理済 (last data row) one up
                Get<Button>(f, "btn_ue").PerformClick();
                // After the move, 処理済 is no longer the last row, which breaks the rule the save
                // checks.
                Get<Button>(f, "btnSave").PerformClick();
                Assert.Contains(ui.Messages, m => m.Contains("処理済は最後"));
                Assert.NotEqual(DialogResult.OK, f.DialogResult);
            }
            // Because nothing was written, the stored list still ends with 処理済.
            Assert.Equal("処理済", new SQLiteRoboCommon().ExecuteDataTable("select 名 from robo_SstatusT").Rows.Cast<DataRow>().Last()[0]);
        }
    }
}
