/*
 * Edits the item-name conversion settings: the replacement rows of 置換T shown in dgv_repl, and the
 * single 除外T row with ID 1. Load fills the grid and text boxes. Save builds the 置換T rewrite and
 * the 除外T update into one SQL string that shares one parameter list, runs it once, and closes with
 * OK only when C_SetTable.Saved accepts the result.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;

namespace RoboTenPrp
{
    // 商品名変換設定　置換T（置換前→置換後、先頭なら置換後を頭に付ける）と除外T（先頭ワードと後尾ワード）
    // 取込時にメイン画面のOptimizeItemName2がこれで変換商品名を作る
    public partial class F_SetItemName : Form
    {
        private SQLiteWordCommon sqlWord = new SQLiteWordCommon();

        public F_SetItemName()
        {
            InitializeComponent();
        }

        private void F_SetItemName_Load(object sender, EventArgs e)
        {
            C_SetTable.Fill(dgv_repl, sqlWord.ExecuteDataTable("select 置換前,置換後,先頭 from 置換T order by ID", null));
            // 除外T must already hold a row with ID 1, otherwise Rows[0] throws and the form fails
            // to load.
            DataRow r = sqlWord.ExecuteDataTable("select * from 除外T where ID=1", null).Rows[0];
            tB_next.Text = r["先頭ワード"].ToString();
            tB_last.Text = r["後尾ワード"].ToString();
            // 残す is stored as text, so any value other than "1" leaves the box unchecked.
            checkB_nokosu.Checked = r["残す"].ToString() == "1";
        }

        // 保存　置換前が空の行は除く（空文字の置換はできない）、先頭はNULLにしない
        private void btnSave_Click(object sender, EventArgs e)
        {
            List<object[]> rows = new List<object[]>();
            foreach (DataRow r in C_SetTable.Rows(dgv_repl))
            {
                if (r["置換前"].ToString() != "")
                    rows.Add(new object[] { r["置換前"].ToString(), r["置換後"].ToString(), r["先頭"] is bool && (bool)r["先頭"] });
            }
            List<SQLiteParameter> ps = new List<SQLiteParameter>();
            // The column order here matches the select in Load and the order of each row array
            // built above.
            string sql = C_SetTable.Rewrite("置換T", ps, new[] { "置換前", "置換後", "先頭" }, rows)
                + C_SetTable.Update("除外T", ps, "先頭ワード", tB_next.Text, "後尾ワード", tB_last.Text, "残す", checkB_nokosu.Checked ? "1" : "0");
            if (!C_SetTable.Saved(sqlWord.ExecuteNonQuery(sql, ps))) return;
            this.DialogResult = DialogResult.OK;
        }
    }
}
