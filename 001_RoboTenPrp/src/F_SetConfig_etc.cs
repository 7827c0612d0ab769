/*
 * Loads the ID=1 row of 個別_fileT into the dialog on Load and writes every field back on save.
 * Check boxes are stored as "1" or "0" strings. Save first runs LineCheck on both column layouts.
 * If either layout is rejected, or C_SetTable.Saved returns false, the dialog stays open;
 * otherwise it closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;

namespace RoboTenPrp
{
    // その他の設定　個別_fileTの行（表示列、修正画面のチェック、並び順、商品コード変換）
    // 表示列は「列名:幅::列名:幅…」　列名は受注の列（メイン画面・修正画面がその名前で列を探す）
    public partial class F_SetConfig_etc : Form
    {
        private SQLiteRoboCommon sqlRobo = new SQLiteRoboCommon();

        public F_SetConfig_etc()
        {
            InitializeComponent();
        }

        private void F_SetConfig_etc_Load(object sender, EventArgs e)
        {
            // Expects the ID=1 row to exist; Rows[0] throws on an empty result.
            DataRow r = sqlRobo.ExecuteDataTable("select * from 個別_fileT where ID=1", null).Rows[0];
            tB_main.Text = r["main_line"].ToString();
            tB_change.Text = r["change_line"].ToString();
            // Any stored value other than "1", including an empty one, leaves the box unchecked.
            checkB_check.Checked = r["check_ONOFF"].ToString() == "1";
            tB_sort.Text = r["sort_ONOFF"].ToString();
            checkB_code.Checked = r["code_ONOFF"].ToString() == "1";
            checkB_syosai.Checked = r["syosai_ONOFF"].ToString() == "1";
            tB_code1.Text = r["code_file1"].ToString();
            tB_code2.Text = r["code_file2"].ToString();
            tB_code3.Text = r["code_file3"].ToString();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // An empty layout passes LineCheck because splitting it yields no segments, so a blank
            // field is saved as is.
            if (!LineCheck(tB_main.Text) || !LineCheck(tB_change.Text)) return;
            List<SQLiteParameter> ps = new List<SQLiteParameter>();
            string sql = C_SetTable.Update("個別_fileT", ps, "main_line", tB_main.Text, "change_line", tB_change.Text,
                "check_ONOFF", checkB_check.Checked ? "1" : "0", "sort_ONOFF", tB_sort.Text,
                "code_ONOFF", checkB_code.Checked ? "1" : "0", "syosai_ONOFF", checkB_syosai.Checked ? "1" : "0",
                "code_file1", tB_code1.Text, "code_file2", tB_code2.Text, "code_file3", tB_code3.Text);
            if (!C_SetTable.Saved(sqlRobo.ExecuteNonQuery(sql, ps))) return;
            this.DialogResult = DialogResult.OK;
        }

        // 「列名:幅」の並びか（列名は受注の列、幅は数字）
        private bool LineCheck(string line)
        {
            DataTable dt = C_DataTableCommon.OrderDataTable();
            int width;
            foreach (string s in line.Split(new[] { "::" }, StringSplitOptions.RemoveEmptyEntries))
            {
                // For example, "商品名:120" gives two parts and passes if the column exists, while
                // "商品名:" gives one part and "a:b:c" gives three, so both are rejected.
                string[] a = s.Split(new[] { ":" }, StringSplitOptions.RemoveEmptyEntries);
                if (a.Length != 2 || !dt.Columns.Contains(a[0]) || !int.TryParse(a[1], out width))
                {
                    // Validation stops at the first bad segment, and that segment is shown in the
                    // message.
                    MessageBox.Show("表示列の指定が正しくありません。\n「列名:幅::列名:幅」で指定してください。\n" + s, "入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }
            return true;
        }
    }
}
