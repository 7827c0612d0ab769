/*
 * Replaces text in one chosen visible column across all rows of the main grid and then reports how
 * many cells changed. Writing through the cells, then ending the grid and binding edits, lets the
 * bound data see every change.
 */
using System;
using System.Windows.Forms;

namespace RoboTenPrp
{
    // 簡単置換　表示中の行の選んだ列で文字列を置換する
    // グリッドのセル経由で書くので、行は変更扱いになりメイン画面の保存に乗る
    public partial class F_Change : Form
    {
        DataGridView dgvMain;

        public F_Change(DataGridView dgvMain)
        {
            InitializeComponent();
            this.dgvMain = dgvMain;
            foreach (DataGridViewColumn col in dgvMain.Columns)
            {
                // Only visible columns are offered, by name; the replace step looks the column up
                // by that name.
                if (col.Visible) cmb_column.Items.Add(col.Name);
            }
        }

        private void btn_replace_Click(object sender, EventArgs e)
        {
            if (cmb_column.Text == "" || tB_find.Text == "")
            {
                MessageBox.Show("列と検索文字列を指定してください。", "入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            int cnt = 0;
            int col = dgvMain.Columns[cmb_column.Text].Index;
            // 置換で行が絞込みから外れても飛ばさないよう後ろから
            for (int i = dgvMain.Rows.Count - 1; i >= 0; i--)
            {
                DataGridViewCell cell = dgvMain.Rows[i].Cells[col];
                // Null and DBNull cells are read as empty strings, so they never match a non-empty
                // search.
                string s = Convert.ToString(cell.Value);
                if (s.Contains(tB_find.Text))
                {
                    // Every occurrence in the cell is replaced, but the cell is counted once.
                    cell.Value = s.Replace(tB_find.Text, tB_replace.Text);
                    cnt++;
                }
            }
            // 現在行の編集も確定して変更扱いにする
            dgvMain.EndEdit();
            // Ending the current edit on the binding manager pushes the current row's value into
            // its bound row.
            dgvMain.BindingContext[dgvMain.DataSource].EndCurrentEdit();
            MessageBox.Show(cnt + "件置換しました。", "置換終了", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
