/*
 * Keeps mail settings and mail templates in a local SQLite database file under the user's
 * application data folder, and gives the rest of the program helpers to create, write and read it.
 * The constructor fixes the database path and connection string. Every other method opens its own
 * short-lived connection from that string. CreateDB builds the tables with one seed row each and
 * records the schema version. The insert and non-query helpers run caller SQL inside a
 * transaction, while the query helper returns results as a DataTable.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Data;
using System.Data.SQLite;

namespace RoboTenPrp
{
    class SQLiteMailCommon
    {
        public const string DB_FILE = "mail_p.db";
        public string db_path = "";
        /// <summary>
        /// Schema version that CreateDB writes into the version table, so the stored number can
        /// later be compared with this value.
        /// </summary>
        public readonly int now_db_version = 2;
        public string schema_path = "";

        private string connectionstring = "";
        public SQLiteMailCommon()
        {
            // SQLite creates the database file on first open if it is missing, but it does not
            // create parent folders.
            db_path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Exampleco\\ロボ店長Pro\\" + DB_FILE;
            connectionstring = "Data Source=" + db_path;
            schema_path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Exampleco\\ロボ店長Pro\\schema\\";
        }
        public void CreateDB()
        {
            try
            {
                // The folder must exist before Open, or opening the connection fails.
                if (!Directory.Exists(Path.GetDirectoryName(db_path)))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(db_path));
                }

                using (SQLiteConnection cn = new SQLiteConnection(connectionstring))
                {
                    cn.Open();
                    using (SQLiteCommand cm = new SQLiteCommand(cn))
                    {
                        cm.CommandText = "CREATE TABLE MailSetT(ID integer INTEGER PRIMARY KEY ,_host text,_port text,_timeout integer,_bcc text,_user text,_pass text,_Interval integer,test text,R_mail_on text,E_mail_on text,E_mail_cun text,E_mail_SSL text)";
                        cm.ExecuteNonQuery();
                        // Seeds settings row ID 1 with 20000 for _timeout, 1000 for _Interval and
                        // 0 for every other column.
                        cm.CommandText = "INSERT INTO MailSetT VALUES (1,0,0,20000,0,0,0,1000,0,0,0,0,0)";
                        cm.ExecuteNonQuery();

                        cm.CommandText = "CREATE TABLE MailTempT(ID INTEGER PRIMARY KEY ,テンプレート名 text,件名 text,本文1 text,本文2 text,署名 text,テンプレート種別 text,次ステータス text,モバイル用 text,ゆうちょ用 text,銀行用 text,前払用 text,その他用 text,その他2用 text,その他3用 text,冒頭文 text)";
                        cm.ExecuteNonQuery();
                        // Only ID is given, so every other template column of row 1 starts as
                        // NULL.
                        cm.CommandText = "INSERT INTO MailTempT (ID) VALUES(1)";
                        cm.ExecuteNonQuery();

                        cm.CommandText = "CREATE TABLE システムT(ver integer)";
                        cm.ExecuteNonQuery();
                        cm.CommandText = "INSERT INTO システムT VALUES (" + now_db_version.ToString() + ")";
                        cm.ExecuteNonQuery();
                    }

                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }
        /// <summary>
        /// Inserts every row of dt into sqlTableName in one transaction; dt's column names must
        /// match the table's columns.
        /// </summary>
        public void ExecuteNonQuery_insert(string sqlTableName, DataTable dt)
        {

            // Built once from the first row because all rows share dt's columns; an empty dt
            // throws here, outside the try block.
            string sql_values = CreateUpdateSQLString_IN(dt.Rows[0]);

            try
            {
                using (SQLiteConnection cn = new SQLiteConnection(connectionstring))
                {
                    cn.Open();
                    using (System.Data.Common.DbTransaction tran = cn.BeginTransaction())
                    {
                        using (SQLiteCommand cm = new SQLiteCommand(cn))
                        {
                            foreach (DataRow r in dt.Rows)
                            {

                                cm.CommandText = "insert into " + sqlTableName + sql_values;
                                cm.Parameters.Clear();

                                for (int i = 0; i < dt.Columns.Count; i++)
                                {
                                    // Each parameter name matches a placeholder from
                                    // CreateUpdateSQLString_IN, and its value is the cell's string
                                    // form or DBNull for a null cell.
                                    cm.Parameters.Add(new SQLiteParameter("@" + dt.Columns[i].ColumnName, r.IsNull(i) ? (object)DBNull.Value : r[i].ToString()));
                                }

                                cm.Prepare();
                                cm.ExecuteNonQuery();
                            }
                        }
                        // Reached only after every row succeeded; an exception disposes the
                        // transaction uncommitted, so no row persists, and the exception is
                        // rethrown.
                        tran.Commit();
                    }

                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                throw;
            }
        }
        private string CreateUpdateSQLString_IN(DataRow r)
        {
            string columns = "(";
            string values = " values(";
            for (int i = 0; i < r.Table.Columns.Count; i++)
            {
                columns = columns + r.Table.Columns[i].ColumnName + ",";
                values = values + "@" + r.Table.Columns[i].ColumnName + ",";
            }
            columns = columns.Substring(0, columns.Length - 1);
            columns = columns + ")";
            values = values.Substring(0, values.Length - 1);
            values = values + ")";

            return columns + values;
        }

        /// <summary>
        /// Returns the affected row count, or -1 if anything throws, since the exception is
        /// swallowed.
        /// </summary>
        public int ExecuteNonQuery(string sql,List<SQLiteParameter> paramlist = null)
        {
            try
            {
                int res = 0;

                using (SQLiteConnection cn = new SQLiteConnection(connectionstring))
                {
                    cn.Open();
                    using (System.Data.Common.DbTransaction tran = cn.BeginTransaction())
                    {
                        using (SQLiteCommand cm = new SQLiteCommand(cn))
                        {
                            cm.CommandText = sql;
                            if (paramlist != null)
                            {
                                // The caller's parameter objects are added to the command as they
                                // are.
                                foreach (SQLiteParameter p in paramlist)
                                    cm.Parameters.Add(p);
                            }
                            res = cm.ExecuteNonQuery();
                        }
                        tran.Commit();
                    }
                }

                return res;
            }
            catch
            {
                return -1;
            }
        }
        /// <summary>
        /// Has no catch, so errors reach the caller; Fill opens and closes the connection itself,
        /// and a query with no matches gives a table with columns but no rows.
        /// </summary>
        public DataTable ExecuteDataTable(string sql, List<SQLiteParameter> paramlist = null)
        {
            DataTable dt = new DataTable();
            using (SQLiteConnection cn = new SQLiteConnection(connectionstring))
            {
                using (SQLiteCommand cm = new SQLiteCommand(sql, cn))
                {
                    if (paramlist != null)
                    {
                        foreach (SQLiteParameter p in paramlist)
                            cm.Parameters.Add(p);
                    }
                    SQLiteDataAdapter sda = new SQLiteDataAdapter(cm);
                    sda.Fill(dt);
                }
            }
            return dt;
        }

    }
}
