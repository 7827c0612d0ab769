/*
 * Opens each small dialog modally and drives it from a Ui handler, which gets each form as it
 * appears, fills its controls and presses its buttons. Afterwards the test checks what the dialog
 * left in the data it was given: the shared string array of F_message1, the rows behind a
 * status-filtered grid for F_Change, and the passed DataRow array for F_Screen.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RoboTenPrp.Tests
{
    /// <summary>The small dialogs: F_message1 (AddTable), F_Change (簡単置換), F_Screen (btn_1out).</summary>
    public class DialogTests
    {
        static DataTable Orders()
        {
            // Order 1 has two lines with 新規 and order 2 one line with 発送; AcceptChanges leaves
            // every row Unchanged, so the RowState checks see only the dialogs' edits.
            DataTable dt = C_DataTableCommon.OrderDataTable();
            foreach (object[] v in new[] {
                new object[] { 1, 1, "R-1", "新規", "りんご箱", "箱入り" },
                new object[] { 1, 2, "R-1", "新規", "みかん", "箱なし" },
                new object[] { 2, 1, "R-2", "発送", "ぶどう箱", "箱入り" } })
            {
                DataRow r = dt.NewRow();
                r["ID"] = v[0]; r["受注連番"] = v[1]; r["受注番号"] = v[2];
                r["ロボ店長ステータス"] = v[3]; r["商品名"] = v[4]; r["備考"] = v[5]; r["注文者氏名"] = "山田 太郎";
                dt.Rows.Add(r);
            }
            dt.AcceptChanges();
            return dt;
        }

        // AddTable keeps one F_message1 and one array, rewrites arrPram[0]/[1] per duplicate and reads [2]/[3] after each showing.
        [Fact]
        public void Message1_AnswersReachTheSharedArrayOnEachShowing()
        {
            string[] arrPram = { "", "", "", "" };
            var seen = new List<string>();
            using (F_message1 f = new F_message1(arrPram))
            {
                // With all true the handler checks the box and presses 上書きしない; with false it
                // leaves the box clear and presses 上書きする.
                Func<bool, Func<Form, bool>> answer = all => fm =>
                {
                    if (!(fm is F_message1)) return false;
                    seen.Add(fm.Text + ":" + Ui.All(fm).OfType<Label>().First().Text);
                    Ui.All(fm).OfType<CheckBox>().First().Checked = all;
                    return Ui.Press(fm, all ? "上書きしない" : "上書きする");
                };
                arrPram[0] = "山田- 1番(新規)は既に取り込まれています。"; arrPram[1] = "Data上書き確認";
                // The first showing overwrites with the box clear, and the test expects "OK" in
                // [2] and an empty [3].
                using (new Ui(answer(false))) f.ShowDialog();
                Assert.Equal("OK", arrPram[2]);
                Assert.Equal("", arrPram[3]);

                arrPram[0] = "佐藤- 2番(発送)は既に取り込まれています。";
                using (new Ui(answer(true))) f.ShowDialog();
                Assert.NotEqual("OK", arrPram[2]);
                Assert.NotEqual("", arrPram[3]);
            }
            // The title stays from the first setting of arrPram[1] while the label follows each
            // new arrPram[0], on the same form instance.
            Assert.Equal(new[] { "Data上書き確認:山田- 1番(新規)は既に取り込まれています。", "Data上書き確認:佐藤- 2番(発送)は既に取り込まれています。" }, seen);
        }

        // As 簡単置換 on the main grid: a status-filtered view; only the chosen column of the shown rows changes.
        [Fact]
        public void Change_ReplacesInChosenColumnOfShownRowsOnly()
        {
            DataTable dt = Orders();
            // The filter shows rows 1 and 2; row 3 has 箱入り too, but it is hidden and must stay as
            // it is.
            DataView dv = new DataView(dt) { RowFilter = "ロボ店長ステータス='新規'" };
            using (Form host = new Form())
            {
                DataGridView dgv = new DataGridView { AllowUserToAddRows = false, Dock = DockStyle.Fill, DataSource = dv };
                host.Controls.Add(dgv);
                host.Show();
                var ui = new Ui(fm =>
                {
                    // Any message box, such as the count after 置換, is answered with OK.
                    if (Ui.MessageText(fm) != null) return Ui.Press(fm, "OK");
                    if (!(fm is F_Change)) return false;
                    Ui.All(fm).OfType<ComboBox>().First().SelectedItem = "備考";
                    // The text boxes are ordered by vertical position: the upper one gets the
                    // search text, the lower the replacement.
                    TextBox[] tb = Ui.All(fm).OfType<TextBox>().OrderBy(x => x.Top).ToArray();
                    tb[0].Text = "箱"; tb[1].Text = "ケース";
                    // 置換 shows a message box: click outside this timer tick so the tick can answer it
                    fm.BeginInvoke((Action)(() => { Ui.Press(fm, "置換"); Ui.Press(fm, "閉じる"); }));
                    return true;
                });
                using (ui)
                using (F_Change f = new F_Change(dgv)) f.ShowDialog();
                // Two rows: 箱入り becomes ケース入り and 箱なし becomes ケースなし, while 商品名 values containing 箱
                // stay because another column was chosen.
                Assert.Contains("2件置換しました。", ui.Messages);
            }
            Assert.Equal(new[] { "ケース入り", "ケースなし", "箱入り" }, dt.Rows.Cast<DataRow>().Select(r => r["備考"].ToString()));
            Assert.Equal(new[] { "りんご箱", "みかん", "ぶどう箱" }, dt.Rows.Cast<DataRow>().Select(r => r["商品名"].ToString()));
            Assert.Equal(new[] { DataRowState.Modified, DataRowState.Modified, DataRowState.Unchanged }, dt.Rows.Cast<DataRow>().Select(r => r.RowState).ToArray());
        }

        // As btn_1out: the lines of one order; one field of line 2 and the status are edited and 更新 is pressed.
        [Fact]
        public void Screen_WritesEditedFieldAndStatusIntoPassedRows()
        {
            DataTable dt = Orders();
            DataRow[] dr = dt.Select("ID='1'", "ID ASC,受注連番 ASC");
            DataTable status = new DataTable();
            status.Columns.Add("名");
            // 全て is offered in the status table, but the test expects it left out of the combo
            // box.
            foreach (string s in new[] { "新規", "入金待", "発送", "全て" }) status.Rows.Add(s);
            string[] items = null;
            using (new Ui(fm =>
            {
                if (!(fm is F_Screen)) return false;
                ComboBox cb = Ui.All(fm).OfType<ComboBox>().First();
                items = cb.Items.Cast<string>().ToArray();
                cb.SelectedItem = "入金待";
                DataGridView g = Ui.All(fm).OfType<DataGridView>().First();
                // The grid lists fields by name in its first cell; only its third cell is edited.
                g.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[0].Value == "商品名").Cells[2].Value = "はっさく";
                return Ui.Press(fm, "更新");
            }))
            using (F_Screen f = new F_Screen(dr, "テスト商店", status)) f.ShowDialog();
            Assert.Equal(new[] { "新規", "入金待", "発送" }, items);
            Assert.Equal(new[] { "りんご箱", "はっさく" }, dr.Select(r => r["商品名"].ToString()));
            Assert.Equal(new[] { "入金待", "入金待" }, dr.Select(r => r["ロボ店長ステータス"].ToString()));
            // The row of order 2 was not passed, so it must be untouched and still Unchanged.
            Assert.Equal("発送", dt.Rows[2]["ロボ店長ステータス"]);
            Assert.Equal(DataRowState.Unchanged, dt.Rows[2].RowState);
        }
    }
}
