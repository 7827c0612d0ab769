/*
 * Shows the names in ブラックリストT in an editable grid when the form loads. On save, it writes the
 * grid's trimmed, non-blank names through C_SetTable.Rewrite. The dialog closes with OK only when
 * C_SetTable.Saved accepts the write result; otherwise it stays open.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;

namespace RoboTenPrp
{
    // ブラックリスト設定　ブラックリストTの名前
    // メイン画面(BlackListShow)は注文者氏名が名前と一致する行を赤く表示する
    public partial class F_SetBlackList : Form
    {
        private SQLiteWordCommon sqlWord = new SQLiteWordCommon();

        public F_SetBlackList()
        {
            InitializeComponent();
        }

        private void F_SetBlackList_Load(object sender, EventArgs e)
        {
            C_SetTable.Fill(dgv_black, sqlWord.ExecuteDataTable("select 名前 from ブラックリストT order by ID", null));
        }

        // 保存（空欄の行は除く）
        private void btnSave_Click(object sender, EventArgs e)
        {
            List<object[]> rows = new List<object[]>();
            foreach (DataRow r in C_SetTable.Rows(dgv_black))
            {
                // Blank rows are dropped, but duplicate names are kept as entered.
                if (r["名前"].ToString().Trim() != "") rows.Add(new object[] { r["名前"].ToString().Trim() });
            }
            List<SQLiteParameter> ps = new List<SQLiteParameter>();
            if (!C_SetTable.Saved(sqlWord.ExecuteNonQuery(C_SetTable.Rewrite("ブラックリストT", ps, new[] { "名前" }, rows), ps))) return;
            this.DialogResult = DialogResult.OK;
        }
    }
}
