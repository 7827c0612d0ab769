/*
 * Builds parameterised SQL for the settings screens and moves table data to and from unbound
 * grids. Update and Rewrite return statement text and add their values to a parameter list shared
 * by the caller, so several statements can run as one batch. Fill loads a grid from a DataTable,
 * Rows reads the grid back as rows for Rewrite, and Saved shows an error when the batch result is
 * negative.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Data.SQLite;
using System.Windows.Forms;

namespace RoboTenPrp
{
    // 設定画面の保存用SQL（値はすべてパラメータ）
    // 作ったSQLはまとめて一回のExecuteNonQueryで実行するので、失敗した時はファイルは元のまま
    static class C_SetTable
    {
        // ID=1の行の更新　nv：列名,値,列名,値…
        public static string Update(string table, List<SQLiteParameter> ps, params object[] nv)
        {
            string set = "";
            for (int i = 0; i < nv.Length; i += 2)
            {
                // Using ps.Count as the suffix keeps names unique across Update calls that share
                // the list. For example, with 3 parameters already in ps, the next ones are @u3
                // and @u4.
                string name = "@u" + ps.Count;    // 同じバッチの他の文と重ならない名前
                // nv holds pairs of column name and value, and the names are inserted into the
                // text as given.
                set += (i > 0 ? "," : "") + nv[i] + "=" + name;
                ps.Add(new SQLiteParameter(name, nv[i + 1]));
            }
            return "update " + table + " set " + set + " where ID=1;";
        }

        // 表の行をすべて入れ替える　rows：colsの順の値
        public static string Rewrite(string table, List<SQLiteParameter> ps, string[] cols, List<object[]> rows)
        {
            // The delete is emitted even for an empty row list, so passing no rows clears the
            // table.
            string sql = "delete from " + table + ";";
            for (int r = 0; r < rows.Count; r++)
            {
                string vals = "";
                for (int c = 0; c < cols.Length; c++)
                {
                    vals += (c > 0 ? "," : "") + "@r" + r + "_" + c;
                    // Names encode the row and column, so row 1, column 2 is @r1_2. Each row array
                    // needs at least cols.Length values.
                    ps.Add(new SQLiteParameter("@r" + r + "_" + c, rows[r][c]));
                }
                sql += "insert into " + table + "(" + string.Join(",", cols) + ") values(" + vals + ");";
            }
            return sql;
        }

        // 表の列（同じ名前・見出し）と行をグリッドに入れる
        // バインドしない：Monoではバインドしたグリッドの新しい行に入力した値が表に入らない
        public static void Fill(DataGridView dgv, DataTable dt)
        {
            foreach (DataColumn c in dt.Columns)
            {
                // Only bool columns become checkboxes; every other type is shown as text.
                DataGridViewColumn col = c.DataType == typeof(bool) ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                col.Name = col.HeaderText = c.ColumnName;
                dgv.Columns.Add(col);
            }
            foreach (DataRow r in dt.Rows) dgv.Rows.Add(r.ItemArray);
        }

        // 編集中のセルを確定して、グリッドの行（最後の空の行を除く）を表の行にして返す
        public static DataRow[] Rows(DataGridView dgv)
        {
            dgv.EndEdit();
            DataTable dt = new DataTable();
            // Columns are typed object, so each cell value keeps whatever type the grid holds.
            foreach (DataGridViewColumn c in dgv.Columns) dt.Columns.Add(c.Name, typeof(object));
            foreach (DataGridViewRow r in dgv.Rows)
            {
                // The new-row placeholder is skipped, and null cells become DBNull.
                if (!r.IsNewRow) dt.Rows.Add(r.Cells.Cast<DataGridViewCell>().Select(c => c.Value ?? DBNull.Value).ToArray());
            }
            return dt.Select();
        }

        // 保存結果の確認　失敗(-1)ならメッセージ
        public static bool Saved(int result)
        {
            if (result >= 0) return true;
            MessageBox.Show("設定を保存できませんでした。", "保存エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }
    }
}
