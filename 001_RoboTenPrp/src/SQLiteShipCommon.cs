/*
 * Keeps shipping settings for five carriers in a local SQLite file and builds lookup tables of
 * delivery time slots. The constructor fixes the file and schema paths under the user's roaming
 * application-data folder. Every other method opens its own short-lived connection from the stored
 * connection string, so no connection is held between calls. CreateDB has to run before the query
 * helpers can find the carrier tables. It creates one table per carrier, each with a single seed
 * row, plus a version table. The query helpers run caller-supplied SQL with optional parameters
 * and differ only in how they return results and report failure.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Data;

namespace RoboTenPrp
{
    /// <summary>
    /// An instance holds no state beyond three strings set in the constructor, so several instances
    /// can exist at once and point at the same file.
    /// </summary>
    class SQLiteShipCommon
    {
        /// <summary>
        /// Only the file name; the constructor appends it to the folder path to form db_path.
        /// </summary>
        public const string DB_FILE = "ship_p.db";

        /// <summary>
        /// CreateDB takes the folder to create from this field, but connectionstring is built once
        /// in the constructor, so changing db_path afterwards moves the folder that gets created
        /// and not the file that gets opened.
        /// </summary>
        public string db_path = "";

        //現在もシステムのDBバージョン。プログラム内のDB定義を変更した場合、1を足さないと途中経過のDBを渡された時に自動アップデートしません。
        public readonly Int32 now_db_version = 6;

        /// <summary>
        /// Ends in a backslash, so a file name can be appended directly.
        /// </summary>
        public string schema_path = "";

        /// <summary>
        /// Every method below opens its connections with this string.
        /// </summary>
        string connectionstring = "";

        /// <summary>
        /// Paths are joined with literal backslashes rather than Path.Combine, so they assume
        /// Windows separators.
        /// </summary>
        public SQLiteShipCommon()
        {
            //データベースパスの設定
            db_path = System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\" + "MINEVIO" + "\\" + "ロボ店長Pro" + "\\" + SQLiteShipCommon.DB_FILE;

            //コネクションのデータソース指定
            connectionstring = "Data Source=" + db_path;

            //スキーマ保管場所
            schema_path = System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\" + "MINEVIO" + "\\" + "ロボ店長Pro" + "\\" + "schema\\";

        }

        /// <summary>
        /// データベースを新規作成します。
        /// </summary>
        public void CreateDB()
        {
            // Any exception inside is caught and discarded, including CREATE TABLE failing because
            // the table already exists, so the caller gets no signal of success or failure.
            try
            {
                //データベースファイルのフォルダが存在しないなら作成する。
                if (!System.IO.Directory.Exists(System.IO.Path.GetDirectoryName(db_path)))
                {
                    // SQLite creates a missing database file on Open but not missing folders, so
                    // the directory has to exist first.
                    System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(db_path));
                }

                //コネクションを開く
                using (SQLiteConnection connection = new SQLiteConnection(connectionstring))
                {
                    // If no file exists at db_path, opening the connection creates an empty
                    // database there.
                    connection.Open();

                    //トランザクション開始
                    using (System.Data.Common.DbTransaction transaction = connection.BeginTransaction())
                    {

                        // One command object is reused for every statement below; only CommandText
                        // changes, and every statement runs inside the same transaction.
                        using (SQLiteCommand command = new SQLiteCommand(connection))
                        {

                            #region テーブル作成

                            {//ヤマトLogIn
                                // Every setting column is TEXT, so flags and numbers are stored
                                // and compared as strings, and TimeAdd is text as well.
                                command.CommandText = "CREATE TABLE " + "ヤマトT" + " (" +
                                                      "ID INTEGER PRIMARY KEY," +
                                                      "お客様管理番号 TEXT," +
                                                      "伝票番号 TEXT," +
                                                      "CSVヘッダー TEXT," +
                                                      "送り状種別 TEXT," +
                                                      "クール区分 TEXT," +
                                                      "ご依頼主コード TEXT," +
                                                      "ご請求先顧客コード TEXT," +
                                                      "ご請求先分類コード TEXT," +
                                                      "運賃管理番号 TEXT," +
                                                      "個数口枠印字 TEXT," +
                                                      "品名1 TEXT," +
                                                      "品名2 TEXT," +
                                                      "荷扱い1 TEXT," +
                                                      "荷扱い2 TEXT," +
                                                      "記事 TEXT," +
                                                      "送り状発行システム種類 TEXT," +
                                                      "お客様コード1 TEXT," +
                                                      "お客様コード2 TEXT," +
                                                      "ビジネスメンバーズパスワード TEXT," +
                                                      "コード出力 TEXT," +
                                                      "商品数印刷 TEXT," +
                                                      "TimeAdd TEXT)";
                                // If the table already exists this throws. The transaction is then
                                // disposed without Commit and rolls back, and the catch swallows
                                // the error, so an existing database is left as it was.
                                command.ExecuteNonQuery();

                                // Index names have to be unique across the whole database in
                                // SQLite, which is why each carrier table gets its own name, idx2
                                // to idx6.
                                command.CommandText = "CREATE INDEX idx2 ON " + "ヤマトT" + "(ID)";
                                command.ExecuteNonQuery();

                                // Seeds one row with ID 1 and every other column NULL, so an
                                // UPDATE keyed on ID 1 always has a row to change.
                                command.CommandText = "INSERT INTO " + "ヤマトT" + " (ID) VALUES(1)";
                                command.ExecuteNonQuery();

                            }

                            {//佐川LogIn
                                // Follows the same create, index and seed-row-1 steps as the table
                                // above; only the column list differs.
                                command.CommandText = "CREATE TABLE " + "佐川T" + " (" +
                                                      "ID INTEGER PRIMARY KEY," +
                                                      "お客様コード TEXT," +
                                                      "荷姿コード TEXT," +
                                                      "品名1 TEXT," +
                                                      "品名2 TEXT," +
                                                      "品名3 TEXT," +
                                                      "品名4 TEXT," +
                                                      "品名5 TEXT," +
                                                      "便種S TEXT," +
                                                      "便種I TEXT," +
                                                      "e便種 TEXT," +
                                                      "決済種別 TEXT," +
                                                      "保険金額印刷 TEXT," +
                                                      "SRC区分 TEXT," +
                                                      "営業店コード TEXT," +
                                                      "元着区分 TEXT," +
                                                      "配達時間帯 TEXT," +
                                                      "出荷個数 TEXT," +
                                                      "商品コード出力 TEXT," +
                                                      "受注番号出力 TEXT," +
                                                      "注文者出力 TEXT," +
                                                      "商品数印刷 TEXT," +
                                                      "TimeAdd TEXT)";
                                command.ExecuteNonQuery();

                                command.CommandText = "CREATE INDEX idx3 ON " + "佐川T" + "(ID)";
                                command.ExecuteNonQuery();

                                command.CommandText = "INSERT INTO " + "佐川T" + " (ID) VALUES(1)";
                                command.ExecuteNonQuery();

                            }

                            {//郵便LogIn
                                // Same three steps again, with flag-style columns such as こわれもの
                                // stored as TEXT like the rest.
                                command.CommandText = "CREATE TABLE " + "郵便T" + " (" +
                                                      "ID INTEGER PRIMARY KEY," +
                                                      "フリー項目1 TEXT," +
                                                      "フリー項目2 TEXT," +
                                                      "フリー項目3 TEXT," +
                                                      "フリー項目4 TEXT," +
                                                      "フリー項目5 TEXT," +
                                                      "こわれもの TEXT," +
                                                      "なまもの TEXT," +
                                                      "ビン類 TEXT," +
                                                      "逆さま厳禁 TEXT," +
                                                      "お届け通知はがき TEXT," +
                                                      "お届け通知メール TEXT," +
                                                      "郵便種別 TEXT," +
                                                      "保冷種別 TEXT," +
                                                      "商品名称 TEXT," +
                                                      "記事名 TEXT," +
                                                      "送り状種別 TEXT," +
                                                      "元_着払い種別 TEXT," +
                                                      "商品コード出力 TEXT," +
                                                      "受注番号出力 TEXT," +
                                                      "注文者出力 TEXT," +
                                                      "商品数印刷 TEXT," +
                                                      "TimeAdd TEXT)";
                                command.ExecuteNonQuery();

                                command.CommandText = "CREATE INDEX idx4 ON " + "郵便T" + "(ID)";
                                command.ExecuteNonQuery();

                                command.CommandText = "INSERT INTO " + "郵便T" + " (ID) VALUES(1)";
                                command.ExecuteNonQuery();

                            }

                            {//西濃LogIn
                                // Same pattern; this table also stores ログインID and パスワード as plain
                                // TEXT columns.
                                command.CommandText = "CREATE TABLE " + "西濃T" + " (" +
                                                      "ID INTEGER PRIMARY KEY," +
                                                      "荷送人コード TEXT," +
                                                      "元着区分 TEXT," +
                                                      "原票区分 TEXT," +
                                                      "重量_K TEXT," +
                                                      "重量_才 TEXT," +
                                                      "保険金額 TEXT," +
                                                      "記事1 TEXT," +
                                                      "記事2 TEXT," +
                                                      "記事3 TEXT," +
                                                      "記事4 TEXT," +
                                                      "記事5 TEXT," +
                                                      "輸送指示コード1 TEXT," +
                                                      "輸送指示コード2 TEXT," +
                                                      "ログインID TEXT," +
                                                      "パスワード TEXT," +
                                                      "商品コード出力 TEXT," +
                                                      "受注番号出力 TEXT," +
                                                      "注文者出力 TEXT," +
                                                      "商品数印刷 TEXT," +
                                                      "TimeAdd TEXT)";
                                command.ExecuteNonQuery();

                                command.CommandText = "CREATE INDEX idx5 ON " + "西濃T" + "(ID)";
                                command.ExecuteNonQuery();

                                command.CommandText = "INSERT INTO " + "西濃T" + " (ID) VALUES(1)";
                                command.ExecuteNonQuery();

                            }

                            {//福山LogIn
                                // Smallest of the carrier tables, with ten columns besides ID,
                                // created in the same three steps.
                                command.CommandText = "CREATE TABLE " + "福山T" + " (" +
                                                      "ID INTEGER PRIMARY KEY," +
                                                      "荷送人コード TEXT," +
                                                      "保険金額 TEXT," +
                                                      "品名記事1 TEXT," +
                                                      "品名記事2 TEXT," +
                                                      "品名記事3 TEXT," +
                                                      "商品コード出力 TEXT," +
                                                      "受注番号出力 TEXT," +
                                                      "注文者出力 TEXT," +
                                                      "商品数印刷 TEXT," +
                                                      "TimeAdd TEXT)";
                                command.ExecuteNonQuery();

                                command.CommandText = "CREATE INDEX idx6 ON " + "福山T" + "(ID)";
                                command.ExecuteNonQuery();

                                command.CommandText = "INSERT INTO " + "福山T" + " (ID) VALUES(1)";
                                command.ExecuteNonQuery();

                            }

                            {//システム

                                // A single integer column holding the schema version that built
                                // the file.
                                command.CommandText = "CREATE TABLE " + "システムT" + "(ver integer)";
                                command.ExecuteNonQuery();

                                // Records now_db_version in the new file; with the constant at 6,
                                // the one row holds 6.
                                command.CommandText = "INSERT INTO " + "システムT" + " VALUES (" + now_db_version.ToString() + ")";
                                command.ExecuteNonQuery();
                            }

                            #endregion

                        }

                        //データベースにインサート
                        transaction.Commit();
                    }
                }
            }
            catch (Exception)
            {
            }

        }


        /// <summary>
        /// Fills five DataTables created by the caller with each carrier's time-slot choices. Each
        /// table gets two string columns, 時間帯 for the label and 区分値 for the code, filled index by
        /// index from two parallel arrays. A table must not already have these columns, because
        /// DataColumnCollection.Add throws DuplicateNameException on a repeated name. Rows are only
        /// appended, never cleared. Only Sagawa_time depends on sagawa_flg.
        /// </summary>
        public void unsou_time(System.Data.DataTable Yamato_time, System.Data.DataTable Yupri_time, System.Data.DataTable Sagawa_time, string sagawa_flg, System.Data.DataTable Seino_time, System.Data.DataTable Fuku_time)
        {


            #region ヤマト

            Yamato_time.Columns.Add("時間帯", System.Type.GetType("System.String"));
            Yamato_time.Columns.Add("区分値", System.Type.GetType("System.String"));

            // The arrays pair by index: index 3 gives the label "14時-16時" with the code "1416".
            // Index 0 is empty in both arrays and makes a blank first row. Index 1, "指定なし", also
            // has an empty code.
            string[] s0 = { "", "", "0812", "1416", "1618", "1820", "1921" };
            string[] s1 = { "", "指定なし", "午前中", "14時-16時", "16時-18時", "18時-20時", "19時-21時" };

            //ループカウンタ
            int n;

            // n is shared by all the loops below and reset to 0 in each for header.
            for (n = 0; n < s0.Length; n++)
            {
                // NewRow builds a row with the table's columns but does not attach it; Rows.Add
                // does.
                System.Data.DataRow dr = Yamato_time.NewRow();
                dr["時間帯"] = s1[n];
                dr["区分値"] = s0[n];
                Yamato_time.Rows.Add(dr);
            }

            #endregion

            #region ゆうパック

            // Unlike the other carriers, both the blank row and "指定なし" carry the code "00" rather
            // than an empty string.
            string[] yupri_time1 = { "00", "00", "51", "52", "53", "54", "55", "56" };
            string[] yupri_time2 = { "", "指定なし", "午前中", "12時-14時", "14時-16時", "16時-18時", "18時-20時", "20時-21時" };

            Yupri_time.Columns.Add("時間帯", System.Type.GetType("System.String"));
            Yupri_time.Columns.Add("区分値", System.Type.GetType("System.String"));

            for (n = 0; n < yupri_time1.Length; n++)
            {
                System.Data.DataRow dr = Yupri_time.NewRow();
                dr["時間帯"] = yupri_time2[n];
                dr["区分値"] = yupri_time1[n];
                Yupri_time.Rows.Add(dr);
            }

            #endregion

            #region 佐川

            // The columns are added before the branch, so both variants share the same schema.
            Sagawa_time.Columns.Add("時間帯", System.Type.GetType("System.String"));
            Sagawa_time.Columns.Add("区分値", System.Type.GetType("System.String"));

            // Only the exact string "2" selects the seven-row list; null, an empty string or any
            // other value gives the six-row list.
            if (sagawa_flg == "2")
            {

                // Seven entries: the blank row plus six slots, the last being "19時-21時" with the
                // code "19".
                string[] st10 = { "", "01", "12", "14", "16", "18", "19" };
                string[] st11 = { "", "午前中", "12時-14時", "14時-16時", "16時-18時", "18時-20時", "19時-21時" };

                for (n = 0; n < st10.Length; n++)
                {
                    System.Data.DataRow dr = Sagawa_time.NewRow();
                    dr["時間帯"] = st11[n];
                    dr["区分値"] = st10[n];
                    Sagawa_time.Rows.Add(dr);
                }
            }
            else
            {
                // Six entries: the 18 and 19 slots are replaced by one wider "18時-21時" slot with
                // the code "04".
                string[] st10 = { "", "01", "12", "14", "16", "04" };
                string[] st11 = { "", "午前中", "12時-14時", "14時-16時", "16時-18時", "18時-21時" };

                for (n = 0; n < st10.Length; n++)
                {
                    System.Data.DataRow dr = Sagawa_time.NewRow();
                    dr["時間帯"] = st11[n];
                    dr["区分値"] = st10[n];
                    Sagawa_time.Rows.Add(dr);
                }
            }

            #endregion

            #region 西濃

            Seino_time.Columns.Add("時間帯", System.Type.GetType("System.String"));
            Seino_time.Columns.Add("区分値", System.Type.GetType("System.String"));

            // The codes are not consecutive: index 3 pairs "9時-12時" with "5", and index 4 pairs
            // "12時-17時" with "6".
            string[] seino_time1 = { "", "1", "2", "5", "6", "7" };
            string[] seino_time2 = { "", "午前中", "午後", "9時-12時", "12時-17時", "17時-20時" };

            for (n = 0; n < seino_time1.Length; n++)
            {
                System.Data.DataRow dr = Seino_time.NewRow();
                dr["時間帯"] = seino_time2[n];
                dr["区分値"] = seino_time1[n];
                Seino_time.Rows.Add(dr);
            }

            #endregion

            #region 福山通運

            Fuku_time.Columns.Add("時間帯", System.Type.GetType("System.String"));
            Fuku_time.Columns.Add("区分値", System.Type.GetType("System.String"));

            // The codes are three digits except in the blank row: index 1 pairs "午前中" with "130",
            // and index 2 pairs "12時-14時" with "112".
            string[] fuku_time1 = { "", "130", "112", "114", "116", "118" };
            string[] fuku_time2 = { "", "午前中", "12時-14時", "14時-16時", "16時-18時", "18時-20時" };

            for (n = 0; n < seino_time1.Length; n++)
            {
                System.Data.DataRow dr = Fuku_time.NewRow();
                dr["時間帯"] = fuku_time2[n];
                dr["区分値"] = fuku_time1[n];
                Fuku_time.Rows.Add(dr);
            }

            #endregion



        }
        /// <summary>
        /// SQLを実行します。
        /// </summary>
        public int ExecuteNonQuery(string sql, List<SQLiteParameter> paramlist = null)
        {
            // Any exception, whether from opening the file, bad SQL or a constraint violation,
            // becomes a return value of -1 instead of propagating.
            try
            {
                // Holds the row count reported by the statement so it can be returned after the
                // commit.
                int ret = 0;
                using (SQLiteConnection connection = new SQLiteConnection(connectionstring))
                {

                    connection.Open();

                    //トランザクション開始
                    using (System.Data.Common.DbTransaction transaction = connection.BeginTransaction())
                    {

                        // Runs exactly one command text per call; a null paramlist skips attaching
                        // parameters.
                        using (SQLiteCommand command = new SQLiteCommand(connection))
                        {
                            command.CommandText = sql;
                            if (paramlist != null)
                            {
                                foreach (SQLiteParameter para in paramlist)
                                    command.Parameters.Add(para);
                            }

                            // For INSERT, UPDATE or DELETE this is the number of rows changed; for
                            // example, an UPDATE matching one row gives 1.
                            ret = command.ExecuteNonQuery();
                        }

                        //データベースにインサート。
                        transaction.Commit();
                    }
                }

                // The count is returned only after Commit succeeds. If Commit throws, the catch
                // returns -1 and the disposed transaction rolls back.
                return ret;
            }
            catch
            {
                // A failed call reports -1, while an UPDATE that matches nothing reports 0, so
                // callers can tell the two apart.
                return -1;
            }
        }
        /// <summary>
        /// SQLを実行し、リーダーとして取得します。
        /// </summary>
        public SQLiteDataReader ExecuteReader(string sql, List<SQLiteParameter> paramlist = null)
        {
            try
            {
                // Unlike the other helpers, the connection is not in a using block, because it
                // must stay open while the caller reads from the returned reader.
                SQLiteConnection connection = new SQLiteConnection(connectionstring);
                SQLiteCommand command = new SQLiteCommand(sql, connection);
                if (paramlist != null)
                {
                    foreach (SQLiteParameter para in paramlist)
                        command.Parameters.Add(para);
                }

                connection.Open();

                // CloseConnection ties the connection's lifetime to the reader. The caller must
                // close or dispose the reader to free the connection and its file handle.
                return command.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch
            {
                // On any exception the caller gets null, so the result must be checked for null
                // before Read is called.
                return null;
            }
        }
        /// <summary>
        /// SQLを実行し、結果をDataTableで受け取ります。
        /// </summary>
        public DataTable ExecuteDataTable(string sql, List<SQLiteParameter> paramlist = null)
        {
            // The table starts empty, so a query with no rows still returns a table whose columns
            // are set by Fill.
            DataTable ret = new DataTable();

            // The connection is never opened here: DbDataAdapter.Fill opens a closed connection
            // itself and closes it again when done.
            using (SQLiteConnection connection = new SQLiteConnection(connectionstring))
            {

                using (SQLiteCommand command = new SQLiteCommand(sql, connection))
                {
                    if (paramlist != null)
                    {
                        foreach (SQLiteParameter para in paramlist)
                            command.Parameters.Add(para);
                    }

                    SQLiteDataAdapter adapter = new SQLiteDataAdapter(command);
                    // There is no try/catch, so errors such as bad SQL or a missing table reach
                    // the caller, unlike in ExecuteNonQuery and ExecuteReader.
                    adapter.Fill(ret);
                }
            }
            return ret;
        }
        /// <summary>
        /// データベースサイズを圧縮する
        /// </summary>
        public void Vacuum()
        {
            // VACUUM cannot run inside a transaction, so no transaction is started here. It
            // rewrites the whole file to reclaim free pages.
            using (SQLiteConnection connection = new SQLiteConnection(connectionstring))
            {
                connection.Open();

                using (SQLiteCommand command = new SQLiteCommand(connection))
                {
                    command.CommandText = "vacuum";
                    command.ExecuteNonQuery();
                }
            }
        }
        /// <summary>
        /// スキーマ情報を取得します
        /// </summary>
        public DataTable GetSchema()
        {
            // This empty table is replaced by GetSchema's result, so on success the caller gets
            // that table instead.
            DataTable ret = new DataTable();

            using (SQLiteConnection connection = new SQLiteConnection(connectionstring))
            {
                connection.Open();
                // The "TABLES" collection has one row per table in the database, with the table
                // name and other metadata as columns.
                ret = connection.GetSchema("TABLES");
                connection.Close();
            }

            return ret;
        }

        /// <summary>
        /// SQLite用にDateTimeを変換します
        /// </summary>
        public static string DateTimeConvert(System.DateTime dt)
        {
            // dt is formatted as it is, with no time-zone conversion and the fractional seconds
            // dropped. Zero-padded fields and a 24-hour clock give a fixed 19-character string, so
            // these values sort in time order when compared as text, which suits TEXT columns such
            // as TimeAdd.
            return dt.ToString("yyyy-MM-dd HH:mm:ss");
        }
    }
}
