/*
 * Manages one SQLite database file kept under the user's application-data folder. The constructor
 * builds the file path and connection string once, and every method opens its own connection from
 * that string, so no connection is shared between calls. CreateDB builds the whole schema in one
 * transaction. ExecuteNonQuery and ExecuteReader catch every error and report it as -1 or null,
 * while ExecuteDataTable, Vacuum and GetSchema let exceptions reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Data;

namespace RoboTenPrp
{
    class SQLiteWordCommon
    {
        /// <summary>
        /// CreateDB writes this number as the single row of システムT.
        /// </summary>
        public readonly int now_db_version = 1;
        public const string DB_FILE = "wordlist_p.db";
        public string db_path = "";

        private string connectionstring = "";

        public SQLiteWordCommon()
        {
            db_path = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData)
                    + @"\JIVE\ロボ店長Pro\" + DB_FILE;
            // The connection string is copied from db_path here, so changing db_path after
            // construction does not change which file the methods open.
            connectionstring = "Data Source=" + db_path;
        }

        public void CreateDB()
        {
            try
            {
                // The directory is created first because opening the connection creates the
                // database file, and that needs its folder to exist.
                if (!System.IO.Directory.Exists(System.IO.Path.GetDirectoryName(this.db_path)))
                {  //フォルダ作成
                    System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(this.db_path));
                }

                using (SQLiteConnection con = new SQLiteConnection(connectionstring))
                {
                    con.Open();
                    // All tables are created in one transaction, so Commit is reached only if
                    // every statement succeeds. Calling this on an existing database fails at the
                    // first CREATE TABLE, the transaction is disposed without commit, and the
                    // empty catch hides the error, so nothing changes.
                    using (SQLiteTransaction tran = con.BeginTransaction())
                    {
                        using (SQLiteCommand cmd = new SQLiteCommand(con))
                        {

                            cmd.CommandText = "CREATE TABLE ブラックリストT (ID INTEGER PRIMARY KEY AUTOINCREMENT,名前 TEXT);";
                            cmd.ExecuteNonQuery();
                            cmd.CommandText = "CREATE INDEX itemidx1 ON ブラックリストT(ID)";
                            cmd.ExecuteNonQuery();

                            cmd.CommandText = "CREATE TABLE 置換T (ID INTEGER PRIMARY KEY AUTOINCREMENT,置換前 TEXT,置換後 TEXT,先頭 BOOLEAN);";
                            cmd.ExecuteNonQuery();
                            cmd.CommandText = "CREATE INDEX itemidx2 ON 置換T(ID)";
                            cmd.ExecuteNonQuery();

                            // 除外T has no key and starts with exactly one row: ID 1, with every
                            // other column null.
                            cmd.CommandText = "CREATE TABLE 除外T (ID INTEGER ,先頭ワード TEXT,後尾ワード TEXT,残す TEXT);";
                            cmd.ExecuteNonQuery();
                            cmd.CommandText = "INSERT INTO 除外T (ID) VALUES(1)";
                            cmd.ExecuteNonQuery();


                            cmd.CommandText = "CREATE TABLE システムT(ver integer)";
                            cmd.ExecuteNonQuery();
                            cmd.CommandText = "INSERT INTO システムT VALUES (" + now_db_version.ToString() + ")";
                            cmd.ExecuteNonQuery();
                        }
                        tran.Commit();
                    }
                }
            }
            catch
            {
            }
        }


        //SQL文を実行(Insert,Delete,Update文)
        public int ExecuteNonQuery(string sql, List<SQLiteParameter> paramlist = null)
        {
            try
            {
                int ret = 0;

                using (SQLiteConnection con = new SQLiteConnection(connectionstring))
                {
                    con.Open();
                    using (SQLiteTransaction tran = con.BeginTransaction())
                    {
                        using (SQLiteCommand cmd = new SQLiteCommand(con))
                        {
                            cmd.CommandText = sql;
                            if (paramlist != null)
                            {
                                foreach (SQLiteParameter p in paramlist) cmd.Parameters.Add(p);
                            }
                            // The result is the number of affected rows; any exception, including
                            // a failed open, skips the commit and returns -1 instead.
                            ret = cmd.ExecuteNonQuery();
                        }
                        tran.Commit();
                    }
                }
                return ret;

            }
            catch
            {
                return -1;

            }
        }


        //SQL文の実行(Select文)
        public SQLiteDataReader ExecuteReader(string sql, List<SQLiteParameter> paramlist = null)
        {
            try
            {
                // The connection is not in a using block because the reader must keep it open.
                // CloseConnection closes it when the caller closes or disposes the returned
                // reader, so the caller owns that reader.
                SQLiteConnection con = new SQLiteConnection(connectionstring);
                SQLiteCommand cmd = new SQLiteCommand(sql, con);
                if (paramlist != null)
                {
                    foreach (SQLiteParameter p in paramlist) cmd.Parameters.Add(p);
                }
                con.Open();
                return cmd.ExecuteReader(System.Data.CommandBehavior.CloseConnection);
            }
            catch
            {
                // Callers must check for null, since every failure ends here.
                return null;
            }
        }

        //SQL文の実行(Select文)
        public DataTable ExecuteDataTable(string sql, List<SQLiteParameter> paramlist = null)
        {
            DataTable dt = new DataTable();
            using (SQLiteConnection con = new SQLiteConnection(connectionstring))
            {
                using (SQLiteCommand cmd = new SQLiteCommand(sql, con))
                {
                    if (paramlist != null)
                    {
                        foreach (SQLiteParameter p in paramlist) cmd.Parameters.Add(p);
                    }

                    // Fill opens the closed connection itself and closes it again when done.
                    SQLiteDataAdapter adp = new SQLiteDataAdapter(cmd);
                    adp.Fill(dt);
                }
            }
            return dt;
        }


        public void Vacuum()
        {
            using (SQLiteConnection con = new SQLiteConnection(connectionstring))
            {
                con.Open();
                using (SQLiteCommand cmd = new SQLiteCommand(con))
                {
                    // VACUUM rebuilds the file to reclaim free space. It runs outside any
                    // transaction because SQLite refuses VACUUM inside one.
                    cmd.CommandText = "vacuum";
                    cmd.ExecuteNonQuery();
                }
            }

        }

        public DataTable GetSchema()
        {
            DataTable dt = new DataTable();
            using (SQLiteConnection con = new SQLiteConnection(connectionstring))
            {
                con.Open();
                // The "TABLES" schema collection lists the tables in the open database.
                dt = con.GetSchema("TABLES");
                con.Close();
            }
            return dt;
        }
        public static string DateTimeConvert(DateTime dt)
        {
            // Fields are zero-padded, 24-hour and ordered from year down to second, so these
            // strings sort in the same order as the times they hold.
            return dt.ToString("yyyy-MM-dd HH:mm:ss");
        }
    }
}
