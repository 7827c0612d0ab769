/*
 * Opens and upgrades the local SQLite data files. C_VersionUpDBRobo creates the robot database and
 * the schema database when their files are missing. It then reads the stored version from システムT.
 * If that version is old, it rebuilds the file and copies the old data into it. SQLiteOrderCommon
 * holds the path and connection string for the order database under the user's ApplicationData
 * folder. It creates that file together with a twin file named with "_old", and it wraps the
 * non-query, reader, DataTable, vacuum and schema calls that other code runs against it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.IO;

using System.Data.SQLite;
using System.Data.Common;

namespace RoboTenPrp
{
    /// <summary>
    /// Run the constructor first so both files exist, then call DBVersionCheck before other code
    /// reads the robot database.
    /// </summary>
    class C_VersionUpDBRobo
    {
        SQLiteConfigCommon sqlConfig = new SQLiteConfigCommon();
        SQLiteRoboCommon sqlRobocom = new SQLiteRoboCommon();

        /// <summary>
        /// The robot database is created before the schema database; each is created only when its
        /// own file is absent, so an existing file is never overwritten here.
        /// </summary>
        public C_VersionUpDBRobo()
        {
            //ロボ店長用ＤＢを新規作成する
            if (!File.Exists(sqlRobocom.db_path))
                sqlRobocom.CreateDB();

            //スキーマ用DBが存在しない場合作成する
            if (!File.Exists(sqlConfig.schema_path))
                sqlConfig.CreateSchema();
        }

        public bool DBVersionCheck()
        {
            // If システムT returns no rows, version stays 0 and the upgrade path below is taken.
            int version = 0;
            string sql = "select ver from システムT";
            DataTable dt = sqlRobocom.ExecuteDataTable(sql, null);
            // Each row overwrites version, so with several rows the last one wins; int.Parse
            // throws on a non-integer value and nothing here catches it.
            foreach (DataRow dr in dt.Rows)
                version = int.Parse(dr["ver"].ToString());

            // An equal or newer stored version skips the upgrade and returns true.
            if (version < sqlRobocom.now_db_version)
            {
                if (!update_sample(version)) return false;

            }

            return true;
        }

        /// <summary>
        /// Rebuilds the robot database by moving the current file aside, creating a fresh one and
        /// copying rows across with C_DB_etc. It returns false only when a step throws.
        /// </summary>
        private bool update_sample(int version)
        {

            //このバージョン以下だったら、実行する
            int minversion = 4;

            // Versions 0 to 3 are migrated. A stored version of 4 or more returns true with no
            // change, even when it is still below now_db_version.
            if (version >= minversion) //古いDBのバージョンがこのバージョンより新しかったら抜ける
                return true;
            // For a file named a.db the copy is named a_cp.db in the same folder. The move must
            // come before CreateDB so the new file can take the original path.
            try
            {
                //古いファイル名を変更して変数に格納
                string oldfile = Path.Combine(Path.GetDirectoryName(sqlRobocom.db_path), Path.GetFileNameWithoutExtension(sqlRobocom.db_path) + "_cp" + Path.GetExtension(sqlRobocom.db_path));

                //古いファイル名を変更する
                File.Move(sqlRobocom.db_path, oldfile);

                //最新のDBファイルを新規作成
                sqlRobocom.CreateDB();

                //新規作Kると同時に、内部の古いDBが読み込まれるため、switch クラスをここで初期化する
                C_DB_etc cdb = new C_DB_etc();

                //旧DBのデータを新規作成したDBに移す
                cdb.DB_copy1(oldfile, sqlRobocom.db_path);

                //旧DBを削除する
                File.Delete(oldfile);

                return true;
            }
            catch
            {
                // Any exception shows a stop dialog and returns false. Whatever files the earlier
                // steps already moved or created are left in place.
                MessageBox.Show("ロボデータファイル更新中にエラーが発生しました", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }

        }

    }

    //----------------------------------------------------------------------


    /// <summary>
    /// ＳＱｌｉｔｅ共通 受注データファイル用
    /// </summary>
    class SQLiteOrderCommon
    {
        /// <summary>
        /// The file name is joined onto the folder path in the constructor. CreateDB also derives
        /// the "_old" twin from it.
        /// </summary>
        public const string DB_FILE = "order_p.db";

        public string db_path = "";
        /// <summary>
        /// This value is written into システムT of every file CreateDB creates.
        /// </summary>
        public readonly int now_db_version = 2;

        public string connectionstring = "";


        public SQLiteOrderCommon()
        {
            // The path is built by plain string joining with backslash separators, and the
            // connection string is derived from it right after.
            db_path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\SampleVendor\ロボ店長Pro\" + DB_FILE;

            connectionstring = @"Data Source=" + db_path;
        }
        /// <summary>
        /// Creates the folder if needed, then builds 受注T, its index and システムT with the version row,
        /// first in the main file and then in the "_old" file. Each file is built in its own
        /// transaction. Any exception is swallowed, so a caller gets no signal. If the first file
        /// fails, the second is not attempted.
        /// </summary>
        public void CreateDB()
        {
            try
            {
                //フォルダが存在しない場合作成する
                if (!Directory.Exists(Path.GetDirectoryName(db_path)))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(db_path));
                }

                using (SQLiteConnection conn = new SQLiteConnection(connectionstring))
                {
                    conn.Open();
                    using (DbTransaction tran = (DbTransaction)conn.BeginTransaction())
                    {
                        using (SQLiteCommand cmd = new SQLiteCommand(conn))
                        {
                            cmd.CommandText = Tabl_Element();
                            cmd.ExecuteNonQuery();

                            // The index on ID speeds lookups by order ID, since the primary key
                            // pairs ID with 受注連番.
                            cmd.CommandText = "CREATE INDEX itemidx1 ON 受注T(ID)";
                            cmd.ExecuteNonQuery();

                            cmd.CommandText = "CREATE TABLE システムT(ver integer)";
                            cmd.ExecuteNonQuery();
                            cmd.CommandText = "INSERT INTO システムT VALUES (" + now_db_version.ToString() + ")";
                            cmd.ExecuteNonQuery();
                        }

                        tran.Commit();
                    }
                }


                //文字列切出し
                string sql = connectionstring;

                // The insert lands three characters before the end, ahead of ".db". A connection
                // string ending in order_p.db therefore becomes one ending in order_p_old.db.
                string chousei = sql.Insert(sql.Length - 3, "_old");

                using (SQLiteConnection conn = new SQLiteConnection(chousei))
                {
                    conn.Open();
                    using (DbTransaction tran = (DbTransaction)conn.BeginTransaction())
                    {
                        using (SQLiteCommand cmd = new SQLiteCommand(conn))
                        {
                            cmd.CommandText = Tabl_Element();
                            cmd.ExecuteNonQuery();

                            cmd.CommandText = "CREATE INDEX itemidx1 ON 受注T(ID)";
                            cmd.ExecuteNonQuery();

                            cmd.CommandText = "CREATE TABLE システムT(ver integer)";
                            cmd.ExecuteNonQuery();
                            cmd.CommandText = "INSERT INTO システムT VALUES (" + now_db_version.ToString() + ")";
                            cmd.ExecuteNonQuery();
                        }

                        tran.Commit();
                    }

                    // connectionstring was never changed above, so this keeps the main file as the
                    // target for every later call.
                    connectionstring = sql;
                }


            }
            catch { }
        }

        private string Tabl_Element()
        {
            // The composite primary key (ID, 受注連番) allows several rows per order ID, one for each
            // sequence number.
            string ss = "CREATE TABLE 受注T (ID INTEGER,購入日時 TEXT,受注番号 TEXT,発送日 TEXT,ひとことメモ TEXT,即日発送 TEXT,注文者氏名 TEXT,配送番号 TEXT,配送方法 TEXT,配送区分 TEXT,お届け日指定 TEXT,お届け時間帯 TEXT,注文者フリガナ TEXT,郵便番号 TEXT,住所 TEXT,電話番号 TEXT,請求金額 INTEGER,合計 INTEGER,Rステータス TEXT,ポイント利用法 TEXT,ポイント利用額 INTEGER,ポイント付与 INTEGER,お支払方法 TEXT,お支払方法【分割回数】 TEXT,お支払方法【カード会社】 TEXT,入金日 TEXT,送付先氏名 TEXT,送付先フリガナ TEXT,送付先郵便番号 TEXT,送付先住所 TEXT,送付先電話番号 TEXT,のし TEXT,備考 TEXT,値引き INTEGER,消費税 INTEGER,送料 INTEGER,送料区別 TEXT,代引き手数料 INTEGER,決済手数料 INTEGER,分類 TEXT,メールアドレス TEXT,ギフト包装料 INTEGER,ギフト種類 TEXT,ギフトメッセージ TEXT,のし名入れ TEXT,クーポン利用方法 TEXT,クーポン利用額 INTEGER,商品名 TEXT,商品URL TEXT,商品コード TEXT,商品詳細 TEXT,個数 INTEGER,単価 INTEGER,変換商品名 TEXT,お客様へ TEXT,受注連番 INTEGER,分送番号 TEXT,ロボ店長ステータス TEXT,レコードナンバー INTEGER,総合計 INTEGER,領収書 TEXT,品書き TEXT,請求書 TEXT,口座名義 TEXT,mail履歴 TEXT,mail形式 TEXT,PRIMARY KEY(ID,受注連番));";
            return ss;
        }

        /// <summary>
        /// Insert文、update文、Delete文を実行した時の行数を返します
        /// </summary>
        public int ExecuteNonQuery(string sql, List<SQLiteParameter> paramlist = null)
        {
            // Runs the statement inside a transaction and returns the affected row count. Any
            // exception, including a failed open or bad SQL, returns -1 instead.
            try
            {
                int value = 0;
                using (SQLiteConnection conn = new SQLiteConnection(connectionstring))
                {
                    conn.Open();
                    using (SQLiteTransaction tran = conn.BeginTransaction())
                    {
                        using (SQLiteCommand cmd = new SQLiteCommand(conn))
                        {
                            cmd.CommandText = sql;
                            if (paramlist != null)
                            {
                                foreach (SQLiteParameter p in paramlist)
                                    cmd.Parameters.Add(p);
                            }

                            value = cmd.ExecuteNonQuery();
                        }
                        tran.Commit();
                    }
                }
                return value;
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// Select文を実行し、SQLiteDataReaderを返します。コネクションはCloseしないので対応してください
        /// </summary>
        public SQLiteDataReader ExecuteReader(string sql, List<SQLiteParameter> paramlist = null)
        {
            // These are declared outside the try so the catch can dispose whichever of them was
            // created.
            SQLiteConnection conn = null;
            SQLiteCommand cmd = null;
            try
            {
                conn = new SQLiteConnection(connectionstring);
                cmd = new SQLiteCommand(sql, conn);
                if (paramlist != null)
                {
                    foreach (SQLiteParameter p in paramlist)
                        cmd.Parameters.Add(p);
                }
                conn.Open();
                // CloseConnection ties the connection to the reader, so disposing the returned
                // reader also closes the connection.
                return cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch
            {
                // On failure nothing stays open and null is returned, so callers must check for
                // null before reading.
                if (cmd != null) cmd.Dispose();
                if (conn != null) conn.Dispose();
                return null;
            }
        }

        /// <summary>
        /// Select文を実行し、DataTableに格納します。
        /// </summary>
        public DataTable ExecuteDataTable(string sql, List<SQLiteParameter> paramlist = null)
        {
            // Unlike the other wrappers there is no catch here, so SQL or file errors reach the
            // caller.
            DataTable dt = new DataTable();
            using (SQLiteConnection conn = new SQLiteConnection(connectionstring))
            {
                using (SQLiteCommand cmd = new SQLiteCommand(sql, conn))
                {
                    if (paramlist != null)
                    {
                        foreach (SQLiteParameter p in paramlist)
                            cmd.Parameters.Add(p);
                    }
                    SQLiteDataAdapter da = new SQLiteDataAdapter(cmd);

                    // Fill opens and closes the connection itself, which is why there is no
                    // explicit Open call here.
                    da.Fill(dt);
                }
            }
            return dt;
        }

        /// <summary>
        /// DBを最適化します
        /// </summary>
        public void Vacuum()
        {
            // VACUUM rewrites the whole file to reclaim free pages, and it runs without a
            // transaction.
            using (SQLiteConnection conn = new SQLiteConnection(connectionstring))
            {
                conn.Open();
                using (SQLiteCommand cmd = new SQLiteCommand(conn))
                {
                    cmd.CommandText = "vacuum";
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// 現在のスキーマ情報を取得します
        /// </summary>
        public DataTable GetSchema()
        {
            DataTable dt = new DataTable();
            using (SQLiteConnection conn = new SQLiteConnection(connectionstring))
            {
                conn.Open();
                // The TABLES collection lists the tables in the file, so this returns one row per
                // table.
                dt = conn.GetSchema("TABLES");
                conn.Close();
            }
            return dt;
        }

        /// <summary>
        /// 日付型→文字列yyyy-MM-dd HH:mm:ss
        /// </summary>
        public static string DateTimeConvert(DateTime dt)
        {
            // Uses 24-hour, zero-padded fields, so the resulting TEXT values sort in time order
            // when compared as strings.
            return dt.ToString("yyyy-MM-dd HH:mm:ss");
        }

    }


}
