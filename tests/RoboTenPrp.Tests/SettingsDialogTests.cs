/*
 * Opens each settings dialog from the main window's menu, or directly, and fills it once through
 * Dialog<T> from a deferred call that ends by pressing 保存. The tests then check what the rest of
 * the program reads back: the main grid's colours and column widths, a helper that converts item
 * names, the fields of the new-order screen and the mail and settings databases. The helpers find
 * controls by Name across the whole form, type into grids the way a user would, and edit the first
 * order's number in the main grid. The mail server test keeps a local Smtp running during the
 * dialog so that its test send has somewhere to go.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static RoboTenPrp.Tests.TestMain;

namespace RoboTenPrp.Tests
{
    /// <summary>The settings dialogs, each through its 保存 and what the program reads back.</summary>
    public class SettingsDialogTests
    {
        /// <summary>
        /// If no control has that name, First throws InvalidOperationException, so a renamed
        /// control fails the test at the lookup rather than at a later assertion.
        /// </summary>
        static T C<T>(Form f, string name) where T : Control
        {
            return (T)Ui.All(f).First(c => c.Name == name);
        }

        static DataGridView Grid(Form f, string name)
        {
            return C<DataGridView>(f, name);
        }

        /// <summary>
        /// Returns the first row whose first cell, read as a string, equals first. If no row
        /// matches, First throws.
        /// </summary>
        static DataGridViewRow Row(Form f, string grid, string first)
        {
            return Grid(f, grid).Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[0].Value == first);
        }

        // Runs open (which shows the dialog T) and fills the dialog once, outside the timer tick so that
        // message boxes the fill brings up are answered (OK / Yes) too.
        static Ui Dialog<T>(Action open, Action<T> fill) where T : Form
        {
            // done limits the fill to the first instance of T. err carries an exception thrown by
            // fill out of the deferred call so that it can be rethrown here.
            bool done = false;
            Exception err = null;
            Ui ui = new Ui(f =>
            {
                // Only the first T is filled. Returning true tells the handler's caller that this
                // form was dealt with.
                if (f is T && !done)
                {
                    done = true;
                    // If the fill fails, the dialog is closed so that open() can return, and the
                    // exception is kept for the finally block below.
                    f.BeginInvoke(new Action(() => { try { fill((T)f); } catch (Exception e) { err = e; f.Close(); } }));
                    return true;
                }
                // Later instances of T return false instead of going to the default handler. All
                // other forms go to Ui.Default().
                return !(f is T) && Ui.Default()(f);
            });
            try { open(); }
            finally { if (err != null) { ui.Dispose(); throw new Exception("fill failed", err); } }
            // Processes messages still queued after open() returns, before the caller starts
            // asserting.
            Application.DoEvents();
            // The caller disposes the returned Ui. The mail test still reads its Messages after
            // the using block has ended.
            return ui;
        }

        // Types each value into the grid's empty last row as a user does: the cell put into edit, the
        // editing control's text set, the edit ended, then on to the next new row.
        static void Type(DataGridView g, string col, params string[] values)
        {
            // Each value goes into the grid's last row. With user-added rows switched on, that is
            // the empty new row, and committing text there appends a row and creates a new empty
            // row at the end.
            foreach (string v in values)
            {
                g.CurrentCell = g.Rows[g.Rows.Count - 1].Cells[col];
                g.BeginEdit(true);
                g.EditingControl.Text = v;
                g.EndEdit();
                Application.DoEvents();
            }
            // Leaves the empty new row current, so the last typed value is already committed and
            // is no longer the row being edited when the dialog saves.
            g.CurrentCell = g.Rows[g.Rows.Count - 1].Cells[col];
        }

        static void EditNumber(DataGridView g, string number)
        {
            // Always edits row 0. The black-list test puts a single order into 受注T, so row 0 is
            // that order.
            g.CurrentCell = g.Rows[0].Cells["配送番号"];
            g.BeginEdit(true);
            g.EditingControl.Text = number;
            g.EndEdit();
        }

        static void Close(F_Main f)
        {
            using (new Ui(Ui.Default())) f.Close();
        }

        [Fact]
        public void ItemNameRulesChangeTheConvertedNameOnceSaved()
        {
            TestEnv.Fresh();
            F_Main main = Open();
            using (Dialog<F_SetItemName>(() => Click(main, "ItemNameSetToolStripMenuItem"), f =>
            {
                // Each row holds the text to find, its replacement and a 先頭 flag. The assertion
                // below expects a flagged replacement to move to the front of the name.
                Grid(f, "dgv_repl").Rows.Add("訳あり", "B品", true);
                Grid(f, "dgv_repl").Rows.Add("5kg", "5キロ");        // 先頭 left empty
                C<TextBox>(f, "tB_next").Text = "【";
                C<TextBox>(f, "tB_last").Text = "】";
                Ui.Press(f, "保存");
            })) { }
            // Worked example from the expected result: the bracketed 【送料無料】 is removed, 訳あり
            // becomes B品 and moves to the front because of its flag, and 5kg becomes 5キロ in place,
            // giving B品りんご5キロ.
            Assert.Equal("B品りんご5キロ", main.OptimizeItemName2("りんご訳あり【送料無料】5kg"));
            Close(main);
        }

        [Fact]
        public void BlackListedBuyerIsColouredInTheMainGrid()
        {
            TestEnv.Fresh();
            // One order whose buyer name is also the first name typed into the black list below.
            new SQLiteOrderCommon().ExecuteNonQuery("insert into 受注T(ID,受注連番,分送番号,受注番号,注文者氏名,ロボ店長ステータス,購入日時,分類) values(1,1,'1','A-1','山田','新規','2024/01/05 10:00:00','自サイトショップ')");
            F_Main main = Open();
            DataGridView g = Get<DataGridView>(main, "dgvMain");
            EditNumber(g, "123456");   // typed in and not saved yet
            using (Dialog<F_SetBlackList>(() => Click(main, "BlackListSetToolStripMenuItem"), f =>
            {
                // A blank entry is typed between the names. The stored list expected afterwards
                // holds only the three names in order, so the blank entry is dropped.
                Type(Grid(f, "dgv_black"), "名前", "山田", " ", "佐藤", "鈴木");
                Ui.Press(f, "保存");
            })) { }
            // The Crimson row colour shows that the main grid is recoloured from the new list as
            // soon as the dialog saves.
            Assert.Equal(System.Drawing.Color.Crimson, Get<DataGridView>(main, "dgvMain").Rows[0].DefaultCellStyle.BackColor);
            Assert.Equal(new[] { "山田", "佐藤", "鈴木" }, new SQLiteWordCommon().ExecuteDataTable("select 名前 from ブラックリストT order by ID").Rows.Cast<DataRow>().Select(r => r[0]));
            // The number typed before the dialog opened reached 受注T, so the pending grid edit was
            // saved along with the dialog.
            Assert.Equal("123456", new SQLiteOrderCommon().ExecuteDataTable("select 配送番号 from 受注T").Rows[0][0]);
            EditNumber(g, "999");   // typed after the dialog and saved
            using (new Ui(Ui.Default())) Click(main, "main_tblBindingNaviSaveItem");
            // An edit made after the dialog still saves through the main window's save button, so
            // the grid stays bound to the order table.
            Assert.Equal("999", new SQLiteOrderCommon().ExecuteDataTable("select 配送番号 from 受注T").Rows[0][0]);
            Close(main);
        }

        [Fact]
        public void MainLineSetsTheMainGridColumns()
        {
            TestEnv.Fresh();
            F_Main main = Open();
            using (Dialog<F_SetConfig_etc>(() => Click(main, "その他の設定ToolStripMenuItem"), f =>
            {
                // The line holds field names with widths. The assertions expect 90 for 注文者氏名 and
                // 150 for 受注番号, and the empty entry between the two names is passed over.
                C<TextBox>(f, "tB_main").Text = "注文者氏名:90::受注番号:150";
                C<CheckBox>(f, "checkB_check").Checked = true;
                Ui.Press(f, "保存");
            })) { }
            DataGridView dgv = Get<DataGridView>(main, "dgvMain");
            Assert.Equal(90, dgv.Columns["注文者氏名"].Width);
            Assert.Equal(150, dgv.Columns["受注番号"].Width);
            // The ticked check box is stored as the text 1.
            Assert.Equal("1", new SQLiteRoboCommon().ExecuteDataTable("select check_ONOFF from 個別_fileT").Rows[0][0]);
            Close(main);
        }

        [Fact]
        public void RakutenSettingsAreWhatTheNewOrderScreenUses()
        {
            TestEnv.Fresh();
            F_Main main = Open();
            using (Dialog<F_SetRakuten>(() => Click(main, "RMS_ThanksMailToolStripMenuItem"), f =>
            {
                // Adds status 7, 入荷待ち. Afterwards RMSstatusT is expected to hold it second, after
                // 新規受付.
                Grid(f, "dgv_status").Rows.Add("7", "入荷待ち");
                C<TextBox>(f, "tB_newName").Text = "注文確認";
                C<TextBox>(f, "tB_newId").Text = "100";
                DataGridViewRow credit = Row(f, "dgv_thanks", "クレジット");
                // Cells 1 and 2 of the クレジット row are set. The call Mail_Num(0, "クレジット", 1) below
                // is expected to return cell 2's value, 12.
                credit.Cells[1].Value = "11"; credit.Cells[2].Value = "12";
                Row(f, "dgv_ng", "オーソリNG").Cells[1].Value = "21";   // mobile empty: not saved
                Ui.Press(f, "保存");
            })) { }
            // The main window is closed before the databases are read and F_RakutenNewOrder is
            // constructed.
            Close(main);
            Assert.Equal(new[] { "新規受付", "入荷待ち" }, new SQLiteConfigCommon().ExecuteDataTable("select 名 from RMSstatusT order by ID")
                .Rows.Cast<DataRow>().Select(r => r[0].ToString()));
            using (Ui ui = new Ui(Ui.Default()))
            using (F_RakutenNewOrder f = new F_RakutenNewOrder(2))
            {
                // Only constructed, not shown. The fields readSTATUS and new_url already hold the
                // saved name and ID, and no message has appeared.
                Assert.Empty(ui.Messages);
                Assert.Equal("注文確認", Get<string>(f, "readSTATUS"));
                Assert.EndsWith("status_id=100", Get<string>(f, "new_url"));
                Assert.Equal("12", Call(f, "Mail_Num", 0, "クレジット", 1));
                // The オーソリNG row was not saved because its mobile cell was empty, so even the 21
                // set in its cell 1 is not found and the lookup returns an empty string.
                Assert.Equal("", Call(f, "Mail_Num", 1, "オーソリNG", 0));
            }
        }

        [Fact]
        public void MailTemplateAddedAndDeletedIsFoundAsTheMailFlowLooksItUp()
        {
            TestEnv.Fresh();
            using (F_SetMailTemp dlg = new F_SetMailTemp())
            using (Dialog<F_SetMailTemp>(() => Assert.Equal(DialogResult.OK, dlg.ShowDialog()), f =>
            {
                // The existing empty row is deleted first, so exactly one template is expected
                // afterwards.
                Ui.Press(f, "削除");                                    // the empty first row
                Ui.Press(f, "追加");
                // 追加 leaves the new template row current, so its cells are filled through
                // CurrentRow.
                DataGridViewRow row = C<DataGridView>(f, "dgv_temp").CurrentRow;
                row.Cells["テンプレート名"].Value = "発送通知";
                row.Cells["テンプレート種別"].Value = "発送メール";
                row.Cells["ゆうちょ用"].Value = "1";
                C<TextBox>(f, "tB_body1").Text = "発送しました。";
                Ui.Press(f, "保存");
            })) { }
            DataTable dt = new SQLiteMailCommon().ExecuteDataTable("select * from MailTempT");
            // Exactly one template remains: the empty one was deleted and the added one was saved.
            Assert.Single(dt.Rows);
            // モバイル用 was never set in the dialog, yet the filter expects it stored as '0'. The
            // filter also matches ゆうちょ用 as '1' and the type string.
            DataRow[] found = dt.Select("ゆうちょ用='1' and テンプレート種別='発送メール' and モバイル用 ='0'", "ID");
            Assert.Equal("発送しました。", found.Single()["本文1"]);
        }

        [Fact]
        public void MailServerSettingsReachMailSetTAndTheRakutenLogin()
        {
            TestEnv.Fresh();
            int port;
            // The server is disposed only after the dialog and the main window have closed, so the
            // test send pressed during the fill can reach it.
            using (Smtp smtp = new Smtp())
            {
                // The port is read from the running server and typed into the dialog, and the
                // read-back later compares against its text.
                port = smtp.Port;
                F_Main main = Open();
                Ui ui;
                // ui is declared outside the using statement so that its Messages can still be
                // read after it has been disposed.
                using (ui = Dialog<F_SetMail>(() => Click(main, "MailSetToolStripMenuItem"), f =>
                {
                    C<CheckBox>(f, "checkB_E").Checked = true;
                    C<TextBox>(f, "tB_host").Text = "127.0.0.1";
                    C<TextBox>(f, "tB_port").Text = port.ToString();
                    C<TextBox>(f, "tB_user").Text = "shop";
                    C<TextBox>(f, "tB_pass").Text = "pw";
                    // With the BCC box empty, _bcc is expected to read 0.
                    C<TextBox>(f, "tB_bcc").Text = "";
                    C<TextBox>(f, "tB_Rid").Text = "rakuten-id";
                    C<TextBox>(f, "tB_Rpass").Text = "rakuten-pw";
                    C<TextBox>(f, "tB_testTo").Text = "shop@example.com";
                    // Pressed before 保存. The checks below expect a message starting with
                    // テストメール送信完了 and at least one mail received by the server.
                    Ui.Press(f, "テスト送信");
                    Ui.Press(f, "保存");
                })) { }
                Close(main);
                Assert.Contains(ui.Messages, m => m.StartsWith("テストメール送信完了"));
                Assert.NotEmpty(smtp.Mails);
            }

            DataRow r = new SQLiteMailCommon().ExecuteDataTable("select * from MailSetT").Rows[0];
            // The port is stored as its text and the ticked check box as 1 in E_mail_on.
            Assert.Equal(new object[] { "127.0.0.1", port.ToString(), "shop", "pw", "1", "0" },
                new[] { "_host", "_port", "_user", "_pass", "E_mail_on", "_bcc" }.Select(c => r[c]));
            // The login ID and password are expected in the separate RMailSetting store, not in
            // MailSetT.
            RMailSetting.RMailSetting set = new RMailSetting.RMailSetting();
            Assert.Equal("rakuten-id", set.R_smtp_authid);
            Assert.Equal("rakuten-pw", set.R_smtp_authpass);
        }

        [Fact]
        public void NonNumberPortLeavesTheMailSettingsUnchanged()
        {
            TestEnv.Fresh();
            // Snapshot of the whole first MailSetT row joined with |, compared with the same row
            // after the dialog.
            string before = string.Join("|", new SQLiteMailCommon().ExecuteDataTable("select * from MailSetT").Rows[0].ItemArray);
            using (F_SetMail dlg = new F_SetMail())
            using (Ui ui = Dialog<F_SetMail>(() => Assert.Equal(DialogResult.Cancel, dlg.ShowDialog()), f =>
            {
                C<TextBox>(f, "tB_host").Text = "smtp.example.com";
                // A port containing a letter makes 保存 refuse with a message about half-width
                // digits.
                C<TextBox>(f, "tB_port").Text = "25a";
                Ui.Press(f, "保存");
                Ui.Press(f, "キャンセル");
            }))
            {
                Assert.Contains(ui.Messages, m => m.Contains("半角数字"));
            }
            // The host typed alongside the bad port must not be stored either, so the whole row
            // matches the snapshot.
            Assert.Equal(before, string.Join("|", new SQLiteMailCommon().ExecuteDataTable("select * from MailSetT").Rows[0].ItemArray));
        }
    }
}
