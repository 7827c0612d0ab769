/*
 * Shows one order's rows side by side: one grid row per field and one grid column per DataRow.
 * Clicking update copies the changed cells and the chosen status back into those same DataRow
 * objects. The constructor and btn_OK_Click both rely on cell j+1 belonging to rows[j].
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RoboTenPrp
{
    // 1受注の表示・修正　rows はその受注の全行(受注連番順)
    // 渡された行に書き戻すだけで、DBへの保存は呼び出し元が行う
    public partial class F_Screen : Form
    {
        DataRow[] rows;

        public F_Screen(DataRow[] rows, string company, DataTable statusTable)
        {
            InitializeComponent();
            this.rows = rows;
            this.Text = company + "　受注情報";
            // The order number and name come from the first row, so at least one row is expected.
            lbl_order.Text = "受注番号：" + rows[0]["受注番号"] + "　" + rows[0]["注文者氏名"];
            foreach (DataRow st in statusTable.Rows)
            {
                if (st["名"].ToString() != "全て") comB_Status.Items.Add(st["名"].ToString());
            }
            // A stored status that is not in the list leaves SelectedIndex at -1, and btn_OK_Click
            // then keeps each row's old status.
            comB_Status.SelectedIndex = comB_Status.Items.IndexOf(rows[0]["ロボ店長ステータス"].ToString());

            // 縦に項目、横に受注連番
            for (int j = 0; j < rows.Length; j++)
            {
                dgv_1.Columns.Add("c" + j, rows[j]["受注連番"].ToString());
            }
            foreach (DataColumn dc in rows[0].Table.Columns)
            {
                // The status is edited through the combo rather than the grid, so it gets no grid
                // row.
                if (dc.ColumnName == "ロボ店長ステータス") continue;
                object[] v = new object[rows.Length + 1];
                v[0] = dc.ColumnName;
                for (int j = 0; j < rows.Length; j++) v[j + 1] = rows[j][dc].ToString();
                dgv_1.Rows[dgv_1.Rows.Add(v)].ReadOnly = (dc.ColumnName == "ID");
            }
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            dgv_1.EndEdit();
            foreach (DataGridViewRow r in dgv_1.Rows)
            {
                string name = r.Cells[0].Value.ToString();
                for (int j = 0; j < rows.Length; j++)
                {
                    string s = Convert.ToString(r.Cells[j + 1].Value);
                    // Only cells whose text differs are written, and an emptied cell becomes
                    // DBNull. A DBNull field reads as "", so an untouched empty cell is left
                    // alone.
                    if (s != rows[j][name].ToString()) rows[j][name] = (s == "") ? (object)DBNull.Value : s;
                }
            }
            if (comB_Status.SelectedIndex >= 0)
            {
                foreach (DataRow dr in rows) dr["ロボ店長ステータス"] = comB_Status.Text;
            }
            this.Close();
        }
    }
}
