/*
 * Loads every MailTempT row into dgv_temp and edits the current row's 本文1, 本文2 and 署名 through
 * three text boxes that stay in step with the grid both ways. Add and delete change only the grid.
 * Save checks each row, writes "0" into blank flag cells, and passes all rows with dtTemp's column
 * names to C_SetTable.Rewrite, running the resulting SQL in one ExecuteNonQuery call; the dialog
 * returns OK only when C_SetTable.Saved accepts the result.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;

namespace RoboTenPrp
{
    // メールテンプレート設定　MailTempTの行の追加・修正・削除
    // テンプレート種別はF_RoboFlowが探す名前、〇〇用・モバイル用・冒頭文は'1'で使用
    public partial class F_SetMailTemp : Form
    {
        private SQLiteMailCommon sqlMail = new SQLiteMailCommon();
        private DataTable dtTemp;
        /// <summary>
        /// Save accepts a row only if テンプレート種別 equals one of these exactly, with no trimming; the
        /// same list is shown in the error message.
        /// </summary>
        private readonly string[] kinds = { "サンクスメール", "NGメール", "入金確認メール", "発送メール" };
        /// <summary>
        /// Same order as Bodies(), so index i pairs tB_body1 with 本文1, tB_body2 with 本文2 and
        /// tB_sign with 署名.
        /// </summary>
        private readonly string[] bodies = { "本文1", "本文2", "署名" };
        private readonly string[] flags = { "モバイル用", "ゆうちょ用", "銀行用", "前払用", "その他用", "その他2用", "その他3用", "冒頭文" };

        public F_SetMailTemp()
        {
            InitializeComponent();
        }

        private void F_SetMailTemp_Load(object sender, EventArgs e)
        {
            // Kept in a field because save reads the column names from it.
            dtTemp = sqlMail.ExecuteDataTable("select * from MailTempT order by ID", null);
            C_SetTable.Fill(dgv_temp, dtTemp);
            foreach (string s in new[] { "ID", "本文1", "本文2", "署名" }) dgv_temp.Columns[s].Visible = false;
            // 本文・署名は選んだ行のものを下の欄で編集
            dgv_temp.CurrentCellChanged += dgv_temp_CurrentCellChanged;
            foreach (TextBox tb in Bodies()) tb.TextChanged += Body_TextChanged;
            // Fills the boxes for the first current row; the TextChanged this raises writes
            // nothing back, because Body_TextChanged assigns only when the text differs.
            dgv_temp_CurrentCellChanged(dgv_temp, EventArgs.Empty);
        }

        private TextBox[] Bodies()
        {
            return new[] { tB_body1, tB_body2, tB_sign };
        }

        // 選んだ行の本文・署名を下の欄に
        private void dgv_temp_CurrentCellChanged(object sender, EventArgs e)
        {
            // With no current row the boxes are cleared; a null or DBNull cell also becomes ""
            // through Convert.ToString.
            for (int i = 0; i < bodies.Length; i++)
                Bodies()[i].Text = dgv_temp.CurrentRow == null ? "" : Convert.ToString(dgv_temp.CurrentRow.Cells[bodies[i]].Value);
        }

        // 下の欄の変更を選んだ行に
        private void Body_TextChanged(object sender, EventArgs e)
        {
            if (dgv_temp.CurrentRow == null) return;
            // The sender's position in Bodies() picks the matching column name from bodies.
            DataGridViewCell c = dgv_temp.CurrentRow.Cells[bodies[Array.IndexOf(Bodies(), sender)]];
            // Skips the assignment when the cell already holds this text, as it does right after
            // CurrentCellChanged filled the boxes.
            if (Convert.ToString(c.Value) != ((TextBox)sender).Text) c.Value = ((TextBox)sender).Text;
        }

        private void btn_add_Click(object sender, EventArgs e)
        {
            // Rows.Add returns the new row's index; moving the current cell there raises
            // CurrentCellChanged, which clears the three boxes.
            dgv_temp.CurrentCell = dgv_temp.Rows[dgv_temp.Rows.Add()].Cells["テンプレート名"];
        }

        private void btn_del_Click(object sender, EventArgs e)
        {
            // The database row is not touched here; the deleted row is simply absent from the rows
            // passed at save.
            if (dgv_temp.CurrentRow != null) dgv_temp.Rows.Remove(dgv_temp.CurrentRow);
        }

        // 保存　テンプレート名は必須、種別は決まった名前のみ
        // 空の〇〇用は'0'にする（楽天はモバイル用='0'でPC用を探す）
        private void btnSave_Click(object sender, EventArgs e)
        {
            List<object[]> rows = new List<object[]>();
            string[] cols = new string[dtTemp.Columns.Count];
            for (int c = 0; c < cols.Length; c++) cols[c] = dtTemp.Columns[c].ColumnName;
            foreach (DataRow r in C_SetTable.Rows(dgv_temp))
            {
                // The first invalid row stops the save before anything is written.
                if (r["テンプレート名"].ToString().Trim() == "" || Array.IndexOf(kinds, r["テンプレート種別"].ToString()) < 0)
                {
                    MessageBox.Show("テンプレート名と種別を入力してください。\n種別：" + string.Join("、", kinds), "入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // For example, a blank or all-space モバイル用 cell is saved as "0".
                foreach (string f in flags) if (r[f].ToString().Trim() == "") r[f] = "0";
                // ItemArray values are passed by position against cols.
                rows.Add(r.ItemArray);
            }
            List<SQLiteParameter> ps = new List<SQLiteParameter>();
            // Rewrite appends its parameters to ps and returns the SQL. If Saved returns false,
            // the dialog stays open.
            if (!C_SetTable.Saved(sqlMail.ExecuteNonQuery(C_SetTable.Rewrite("MailTempT", ps, cols, rows), ps))) return;
            this.DialogResult = DialogResult.OK;
        }
    }
}
