/*
 * Wraps a SQLite database file kept in the user's application-data folder. The constructor only
 * derives its path and connection string, CreateDB creates the folder and seeds the tables, and
 * each Execute method opens a fresh connection per call. ExecuteNonQuery and
 * ExecuteNonQuery_insert run inside a transaction that is committed only after their statements
 * succeed, and ExecuteNonQuery_insert builds its column and parameter list from the DataTable
 * through CreateUpdateSQLString_IN. ExecuteDataTable returns query results as a DataTable, as used
 * to load the 個別_fileT settings row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Data.Common;
using System.IO;
using System.Windows.Forms;

namespace RoboTenPrp
{
    /// <summary>
    /// SQLiteRobo共通クラス
    /// </summary>
    class SQLiteRoboCommon
    {
        public const string DB_FILE = "robo_p.db";

        /// <summary>
        /// Full path of the database file, set by the constructor; CreateDB creates its parent
        /// folder.
        /// </summary>
        public string db_path = "";
        



        /// <summary>
        /// 更新履歴の管理用です
        /// （新データベースファイルのバージョンを記録して
        /// 旧データベースファイルバージョンと比較して更新するか決めます）
        /// ver.1:2012/04/12現在の最新バージョン
        /// ver.1→ver.2
        /// 納品先mt_nasted8
        /// ver.2→ver.3
        /// すべての文字列型のデータをVARCHAR型に変更
        /// </summary>
        public readonly int now_db_version = 4;
        public string schema_path = "";

        //接続文字列
        string connectionstring = "";




        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SQLiteRoboCommon()
        {
            //データベースファイルパス
            db_path = Environment.GetFolderPath(
                Environment.SpecialFolder.ApplicationData) + @"\SampleWorks\ロボ店長Pro" + @"\" + "robo_p.db";
            
            //規定の接続文字列
            connectionstring = "Data Source=" + db_path;
            // Nothing is created on disk in the constructor; the folder and the file appear only
            // when CreateDB runs.
            schema_path = Environment.GetFolderPath(
                Environment.SpecialFolder.ApplicationData) + @"\SampleWorks\ロボ店長Pro" + @"\schema" + @"\";

        }

        /// <summary>
        /// Creates the tables and seed rows of a new database. On a file that already has them, the
        /// first CREATE TABLE throws, the catch only prints the message, and no later statement
        /// runs.
        /// </summary>
        public void CreateDB()
        {
            try
            {
                //フォルダがないときは作成する
                if (!System.IO.Directory.Exists(Path.GetDirectoryName(db_path)))
                {
                    System.IO.Directory.CreateDirectory(Path.GetDirectoryName(db_path));
                }


                // SQLite creates the database file on Open when it is missing, which is why the
                // folder must exist first.
                using (SQLiteConnection cn = new SQLiteConnection(connectionstring))
                {
                    //DBをオープン
                    cn.Open();

                    //コマンドを作成
                    using (SQLiteCommand cmd = new SQLiteCommand(cn))
                    {
                        cmd.CommandText = "CREATE TABLE robo_SstatusT(ID integer ,名 text,test text)";
                        cmd.ExecuteNonQuery();

                        cmd.CommandText = "INSERT INTO robo_SstatusT VALUES (1,'新規',0)";
                        cmd.ExecuteNonQuery();
                        cmd.CommandText = "INSERT INTO robo_SstatusT VALUES (2,'NG',0)";
                        cmd.ExecuteNonQuery();
                        cmd.CommandText = "INSERT INTO robo_SstatusT VALUES (3,'入金待',0)";
                        cmd.ExecuteNonQuery();
                        cmd.CommandText = "INSERT INTO robo_SstatusT VALUES (4,'出荷待',0)";
                        cmd.ExecuteNonQuery();
                        cmd.CommandText = "INSERT INTO robo_SstatusT VALUES (5,'売上請求',0)";
                        cmd.ExecuteNonQuery();
                        cmd.CommandText = "INSERT INTO robo_SstatusT VALUES (6,'保留',0)";
                        cmd.ExecuteNonQuery();
                        cmd.CommandText = "INSERT INTO robo_SstatusT VALUES (7,'全て',0)";
                        cmd.ExecuteNonQuery();
                        cmd.CommandText = "INSERT INTO robo_SstatusT VALUES (8,'処理済',0)";
                        cmd.ExecuteNonQuery();

                        cmd.CommandText = "CREATE TABLE robo_atenaT(ID INTEGER,列 INTEGER,行 INTEGER,ue REAL,hidari REAL,h_ｙ REAL,w_x REAL,y1 REAL,x1 REAL,font_p REAL,font_p2 REAL,print_n INTEGER,p_target1 text,p_target2 text,p_tel text)";
                        cmd.ExecuteNonQuery();

                        cmd.CommandText = "INSERT INTO robo_atenaT VALUES(1,1,1,0,0,30,67,0,0,15,10,1,1,null,0)";
                        cmd.ExecuteNonQuery();

                        cmd.CommandText = "CREATE TABLE 個別_fileT(ID INTEGER,robo_bk書込みパス text,dalvitec_CSV書込み text,dalvitec_CSV読込み text,test text,main_line text,change_line text,etc_line text,check_ONOFF text,sort_ONOFF text,syosai_ONOFF text,code_ONOFF text,code_file1 text,code_file2 text,code_file3 text)";
                        cmd.ExecuteNonQuery();

                        // Only ID is set, so every path and option column of this single settings
                        // row starts as NULL; CsvRead_kobetu relies on this row existing.
                        cmd.CommandText = "INSERT INTO 個別_fileT (ID) VALUES(1)";
                        cmd.ExecuteNonQuery();

                        cmd.CommandText = "CREATE TABLE robo_csvT(ID INTEGER,Robo text,Ship text,Rakuten text,Yahoo text,Amazon text,DeNA text,Colorme text,Etc text,Etc2 text,m_Rakuten text,m_Yahoo text,m_Amazon text,m_DeNA text,m_Colorme text,m_Etc text,m_Etc2 text)";
                        cmd.ExecuteNonQuery();

                        cmd.CommandText = "INSERT INTO robo_csvT VALUES(1,0,0,0,0,0,0,0,0,0,'処理済','処理済','処理済','処理済','処理済','処理済','処理済')";
                        cmd.ExecuteNonQuery();

                        //システムTの更新
                        cmd.CommandText = "CREATE TABLE システムT(ver integer)";
                        cmd.ExecuteNonQuery();// DB_VERSION

                        // Stores now_db_version, 4, as the schema version of a newly created file.
                        cmd.CommandText = "INSERT INTO システムT VALUES (" + now_db_version + ")";
                        cmd.ExecuteNonQuery();

                    }
                }


            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);

            }

        }

        /// <summary>
        /// Inserts every row of dt into sqlTableName in one transaction. The column list comes from
        /// dt.Rows[0], so dt needs at least one row, and its column names must match the table's.
        /// </summary>
        public void ExecuteNonQuery_insert(string sqlTableName, DataTable dt)
        {

            //insertクエリ作成
            string cols = CreateUpdateSQLString_IN(dt.Rows[0]);


            //Insert処理
            using (SQLiteConnection cn = new SQLiteConnection(connectionstring))
            {
                try
                {
                    //DBをオープン
                    cn.Open();

                    //トランザクションを作成する
                    using (DbTransaction tran = cn.BeginTransaction())
                    {
                        //コマンドを作成する
                        using (SQLiteCommand cmd = new SQLiteCommand(cn))
                        {
                            //insertクエリ作成
                            foreach (DataRow r in dt.Rows)
                            {
                                // The table and column names are concatenated into the SQL text;
                                // only the values travel as parameters named "@" plus the column
                                // name.
                                cmd.CommandText = "insert into " + sqlTableName + cols;

                                //パラメータ設定　
                                cmd.Parameters.Clear();
                                for (int c = 0; c < dt.Columns.Count; c++)
                                {
                                    cmd.Parameters.Add(new SQLiteParameter("@" + dt.Columns[c].ColumnName, r[c]));
                                }

                                cmd.Prepare();
                                cmd.ExecuteNonQuery();

                            }

                        }

                        //コミット
                        tran.Commit();
                    }

                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);

                    // Prints and rethrows; leaving the transaction's using block without Commit
                    // rolls it back, so no row of dt is kept.
                    throw;
                }
            }
        }


        private string CreateUpdateSQLString_IN(DataRow r)
        {

            //SQL文作成
            string cols = "(";
            string param = " values(";

            //列を括る
            for (int c = 0; c < r.Table.Columns.Count; c++)
            {
                cols = cols + r.Table.Columns[c].ColumnName + ",";
                param = param + "@" + r.Table.Columns[c].ColumnName + ",";
            }
            //最後のコンマを削除して再び括弧で閉じる
            cols = cols.Substring(0, cols.Length - 1);
            cols += ")";
            param = param.Substring(0, param.Length - 1);
            param += ")";


            return cols + param;


        }
        /// <summary>
        /// SQLを実行する
        /// </summary>
        /// <param name="sql"></param>
        /// <param name="paramlist"></param>
        /// <returns></returns>
        public int ExecuteNonQuery(string sql, List<SQLiteParameter> paramlist = null)
        {//SQLをとってくる

            // Any exception, from opening the file to running the statement, is swallowed and
            // reported as -1; otherwise the result is the affected-row count.
            try
            {
                int result = 0;

                using (SQLiteConnection cn = new SQLiteConnection(connectionstring))
                {
                    //DBをオープン
                    cn.Open();

                    //トランザクションを作成する
                    using (DbTransaction tran = cn.BeginTransaction())
                    {
                        //コマンドを作成する
                        using (SQLiteCommand cmd = new SQLiteCommand(cn))
                        {
                            cmd.CommandText = sql;

                            //パラメータ設定
                            if (paramlist != null)
                            {
                                foreach (SQLiteParameter s in paramlist)
                                    cmd.Parameters.Add(s);
                            }

                            result = cmd.ExecuteNonQuery();
                        }
                        //コミット
                        tran.Commit();
                    }
                }
                //戻り
                return result;
            }
            catch
            {
                return -1;
            }

        }

        /// <summary>
        /// SQL文を実行し、DataTableを返す
        /// </summary>
        /// <param name="sql"></param>
        /// <param name="paramlist"></param>
        /// <returns></returns>
        public DataTable ExecuteDataTable(string sql, List<SQLiteParameter> paramlist = null)
        {

            // The connection is never opened here because SQLiteDataAdapter.Fill opens and closes
            // it itself. Exceptions are not caught and reach the caller.
            DataTable result = new DataTable();

            //規定の接続文字列を使用してSQLiteへ接続
            using (SQLiteConnection cn = new SQLiteConnection(connectionstring))
            {
                //コマンドを作成する
                using (SQLiteCommand cmd = new SQLiteCommand(sql, cn))
                {
                    //パラメータ設定
                    if (paramlist != null)
                    {
                        foreach (SQLiteParameter s in paramlist)
                            cmd.Parameters.Add(s);
                    }
                    //SQLiteDataAdapterの作成
                    SQLiteDataAdapter da = new SQLiteDataAdapter(cmd);

                    //DataSetにデータをロードする
                    da.Fill(result);
                }
            }
            return result;

        }


    }
}
