/*
 * Copies data from an older SQLite file into a newly created one. It attaches the old file to a
 * connection on the new file and, in one transaction, replaces each shared table's rows with the
 * old rows for the columns both files have. TableNames and ColumnNames reuse the caller's command
 * and overwrite its CommandText, so the text for each statement is set after they return. システムT
 * keeps the new file's rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;

namespace RoboTenPrp
{
    /// <summary>
    /// データベースファイル共通処理
    /// </summary>
    class C_DB_etc
    {
        /// <summary>
        /// 旧ファイルのデータを新規作成したファイルへ移す（両方にあるテーブル・列のみ、システムTは新しいまま）
        /// </summary>
        public void DB_copy1(string oldFile, string newFile)
        {
            using (SQLiteConnection con = new SQLiteConnection("Data Source=" + newFile))
            {
                con.Open();
                using (SQLiteCommand cmd = new SQLiteCommand(con))
                {
                    cmd.CommandText = "ATTACH DATABASE @old AS olddb";
                    cmd.Parameters.Add(new SQLiteParameter("@old", oldFile));
                    cmd.ExecuteNonQuery();
                    // The parameter is cleared so it is not sent again with the later statements
                    // on the same command.
                    cmd.Parameters.Clear();

                    using (SQLiteTransaction tra = con.BeginTransaction())
                    {
                        // The loop runs over the new file's tables, so tables found only in the
                        // old file are not copied, and tables found only in the new file keep
                        // their rows.
                        foreach (string table in TableNames(cmd, "main"))
                        {
                            if (table == "システムT" || !TableNames(cmd, "olddb").Contains(table))
                                continue;

                            List<string> oldCols = ColumnNames(cmd, "olddb", table);
                            // This keeps the new file's column order but only the columns the old
                            // table also has. For example, new (ID,a,b) and old (ID,b,c) give
                            // [ID],[b]. Columns left out get their defaults on insert.
                            List<string> cols = ColumnNames(cmd, "main", table).FindAll(c => oldCols.Contains(c));

                            cmd.CommandText = "SELECT COUNT(*) FROM olddb.[" + table + "]";
                            // If the old table is empty or there are no shared columns, the new
                            // table's existing rows are left in place rather than deleted.
                            if (cols.Count == 0 || Convert.ToInt64(cmd.ExecuteScalar()) == 0)
                                continue;

                            string list = "[" + string.Join("],[", cols) + "]";
                            cmd.CommandText = "DELETE FROM main.[" + table + "]";
                            cmd.ExecuteNonQuery();
                            cmd.CommandText = "INSERT INTO main.[" + table + "] (" + list + ") SELECT " + list + " FROM olddb.[" + table + "]";
                            cmd.ExecuteNonQuery();
                        }
                        // If an exception occurs before Commit, disposing the transaction rolls
                        // back every table's delete and insert together.
                        tra.Commit();
                    }

                    cmd.CommandText = "DETACH DATABASE olddb";
                    cmd.ExecuteNonQuery();
                }
            }
            SQLiteConnection.ClearAllPools();
        }

        private List<string> TableNames(SQLiteCommand cmd, string db)
        {
            List<string> names = new List<string>();
            // Names starting with sqlite_ are SQLite's internal tables, such as sqlite_sequence,
            // and are left out.
            cmd.CommandText = "SELECT name FROM " + db + ".sqlite_master WHERE type='table' AND name NOT LIKE 'sqlite_%'";
            using (SQLiteDataReader rd = cmd.ExecuteReader())
            {
                while (rd.Read())
                    names.Add(rd.GetString(0));
            }
            return names;
        }

        private List<string> ColumnNames(SQLiteCommand cmd, string db, string table)
        {
            List<string> names = new List<string>();
            cmd.CommandText = "PRAGMA " + db + ".table_info([" + table + "])";
            using (SQLiteDataReader rd = cmd.ExecuteReader())
            {
                while (rd.Read())
                    names.Add(rd["name"].ToString());
            }
            return names;
        }
    }
}
