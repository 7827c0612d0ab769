/*
 * Sets up and queries a local SQLite configuration database and prepares CSV import files, all
 * under a fixed folder in the user's roaming application-data directory. The constructor builds
 * the database path, connection string and schema folder path that every other method relies on.
 * CreateDB builds each configuration table, its seed rows and the version row in one transaction.
 * CreateSchema and CreateSchema_in write schema.ini files describing read_file.csv for a text-file
 * data driver, and Create_Data_text rewrites that CSV in place so that its commas and line breaks
 * split cleanly into columns. The query helpers each open their own connection from the shared
 * connection string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

// SQLite
using System.Data;
using System.Data.SQLite;
using System.IO;

namespace RoboTenPrp
{
    class SQLiteConfigCommon
    {
        /// <summary>
        /// Besides naming the database file, CreateDB uses this name as the text to replace inside
        /// db_path, which places the other data files in the same folder.
        /// </summary>
        public const string DB_FILE = "config_p.db";

        public string db_path    = "";            // データベース パス
        /// <summary>
        /// CreateDB writes this number as the single row of システムT when it builds a new database.
        /// </summary>
        public readonly int now_db_version = 6; // 現在のデフォルトのデータベース バージョン

        /// <summary>
        /// Ends with a backslash, so Path.GetDirectoryName on it returns the schema folder itself,
        /// and subfolder names can be appended directly.
        /// </summary>
        public string schema_path = "";           // SCHEMAファイルのパス

        /// <summary>
        /// Set once in the constructor and never changed; every method opens a fresh connection
        /// from it rather than keeping one open.
        /// </summary>
        string connectionstring = "";    // コネクション文字列

        // コンストラクタ
        public SQLiteConfigCommon()
        {
            // db_path  共用
            db_path = System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\JIVE\ロボ店長Pro\" + DB_FILE;

            // Only a Data Source is given, so System.Data.SQLite's default of creating a missing
            // database file on Open applies. This is how CreateDB brings a new file into being.
            connectionstring = "Data Source=" + db_path;


            // schema
            schema_path = System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\JIVE\ロボ店長Pro\" + @"schema\";

        }

        // ////////////////////////////////////////////////////////////////////////////////
        // (C)データベースファイル作成
        // ////////////////////////////////////////////////////////////////////////////////
        public void CreateDB()
        {
            // Every statement runs inside one transaction. If any step throws before Commit,
            // disposing the transaction rolls back all of them and the catch returns silently. For
            // example, calling this on an existing database fails at the first CREATE TABLE and
            // leaves that database unchanged.
            try
            {
                // SQLite creates the file but not its folder, so the folder must exist before the
                // connection is opened.
                if (!Directory.Exists(Path.GetDirectoryName(db_path)))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(db_path));
                }

                // SQLite allows one transaction per connection, so each command on this connection
                // runs inside the transaction begun below, even though command.Transaction is
                // never set.
                using (SQLiteConnection con = new SQLiteConnection(connectionstring))
                {
                    // 接続
                    con.Open();

                    // トランザクション作成
                    using (SQLiteTransaction tra = con.BeginTransaction())
                    using (SQLiteCommand command = new SQLiteCommand(con))
                    {
                        // 共通T holds the shop-wide settings as a single row. Only ID and ID_No are
                        // seeded, so every other column starts as NULL.
                        command.CommandText = "CREATE TABLE 共通T (ID INTEGER PRIMARY KEY,会社名 TEXT,住所 TEXT,アパートマンション等 TEXT,郵便番号 TEXT,電話番号 TEXT,FAX TEXT,ID_No INTEGER,配送会社list TEXT,デフォルト配送方法 TEXT,デフォルト配送区分 TEXT,楽天URL TEXT,楽天メールアドレス TEXT,楽天店舗名 TEXT,YahooURL TEXT,Yahooメールアドレス TEXT,Yahoo店舗名 TEXT,AmazonURL TEXT,Amazonメールアドレス TEXT,Amazon店舗名 TEXT,DeNAURL TEXT,DeNAメールアドレス TEXT,DeNA店舗名 TEXT,カラーミーURL TEXT,カラーミーメールアドレス TEXT,カラーミー店舗名 TEXT,サイトURL TEXT,サイトメールアドレス TEXT,サイト店舗名 TEXT,郵便口座 TEXT,銀行口座 TEXT,品書き TEXT,印パス TEXT,印刷OP1 TEXT,印刷OP2 TEXT,印刷OP3 TEXT,endmonths TEXT,okuri_flg TEXT)";
                        command.ExecuteNonQuery();
                        command.CommandText = "CREATE INDEX idx1 ON 共通T(ID)";
                        command.ExecuteNonQuery();
                        // Seeds the single settings row with ID 1.
                        command.CommandText = "INSERT INTO 共通T (ID,ID_No) VALUES(1,1)";
                        command.ExecuteNonQuery();

                        // 入出力T stores one file path per CSV import or export, again as a single
                        // row with ID 1 whose other columns stay NULL.
                        command.CommandText = "CREATE TABLE 入出力T (ID INTEGER PRIMARY KEY,ロボ店長CSV読み込み TEXT,ロボ店長CSV書き込み TEXT,楽天受注CSV読み込み TEXT,Yahoo受注oCSV読み込み TEXT,Yahoo受注iCSV読み込み TEXT,Amazon受注CSV読み込み TEXT,DeNA受注CSV読み込み TEXT,カラーミー受注CSV読み込み TEXT,ヤマトCSV読み込み TEXT,ヤマトCSV書き込み TEXT,郵便CSV読み込み TEXT,郵便CSV書き込み TEXT,e飛伝2CSV読み込み TEXT,e飛伝2CSV書き込み TEXT,楽天CSV読み込み TEXT,楽天CSV書き込み TEXT,Yahoo_orderCSV書込み TEXT,Yahoo_itemCSV書込み TEXT,Yahoo_入金CSV書込み TEXT,Yahoo_出荷CSV書込み TEXT,Yahoo_数CSV書込み TEXT,自サイトCSV読込み TEXT,自サイトCSV書込み TEXT,自サイトCSV2 TEXT,セイノCSV読み込み TEXT,セイノCSV書き込み TEXT)";
                        command.ExecuteNonQuery();
                        command.CommandText = "CREATE INDEX idx5 ON 入出力T(ID)";
                        command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO 入出力T(ID) VALUES(1)";
                        command.ExecuteNonQuery();

                        command.CommandText = "CREATE TABLE 楽天T (ID INTEGER PRIMARY KEY,入金待ち支払方法 TEXT,サンクスメール TEXT,NGメール TEXT,入金出荷メール TEXT,新規読込Status TEXT,出力ListStatus TEXT,修正先Status TEXT,読込Status TEXT,出荷Status TEXT)";
                        command.ExecuteNonQuery();
                        command.CommandText = "CREATE INDEX idx6 ON 楽天T(ID)";
                        command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO 楽天T(ID) VALUES(1)";
                        command.ExecuteNonQuery();

                        command.CommandText = "CREATE TABLE カラーミーT (ID INTEGER PRIMARY KEY,ログイン方法 TEXT)";
                        command.ExecuteNonQuery();
                        command.CommandText = "CREATE INDEX idx7 ON カラーミーT(ID)";
                        command.ExecuteNonQuery();
                        // This row is the only one seeded with a non-key default: the login method
                        // text 'ログインID'.
                        command.CommandText = "INSERT INTO カラーミーT(ID,ログイン方法) VALUES(1,'ログインID')";
                        command.ExecuteNonQuery();

                        command.CommandText = "CREATE TABLE 発送日T (ID INTEGER PRIMARY KEY,発送計算on TEXT,時間区切on TEXT,a時間 TEXT,a分 TEXT,時間_日数 TEXT,県日数file TEXT,休暇file TEXT,No計算項目 TEXT,key1 TEXT,key2 TEXT,key3 TEXT,key4 TEXT,入金待ち支払名 TEXT)";
                        command.ExecuteNonQuery();
                        command.CommandText = "CREATE INDEX idx8 ON 発送日T(ID)";
                        command.ExecuteNonQuery();
                        // The two file paths are passed as parameters rather than spliced into the
                        // SQL text. The numeric-looking settings are stored as TEXT values such as
                        // '15' and '00'.
                        command.CommandText = "INSERT INTO 発送日T(ID,発送計算on,時間区切on,a時間,a分,時間_日数,県日数file,休暇file) VALUES(1,'0','0','15','00','0',@kenfile,@kyukafile)";
                        // Derives a path next to the database by swapping the file name. For
                        // example, ...\config_p.db becomes ...\県指定.txt.
                        command.Parameters.Add(new SQLiteParameter("@kenfile", db_path.Replace( DB_FILE, "県指定.txt")));
                        command.Parameters.Add(new SQLiteParameter("@kyukafile", db_path.Replace( DB_FILE, "休日指定.txt")));
                        command.ExecuteNonQuery();
                        // The same command object runs the statements that follow, so the
                        // parameters are cleared once they have been used.
                        command.Parameters.Clear();

                        // This table has no primary key, so ID values may repeat. It is seeded
                        // with one status row whose ID is 0.
                        command.CommandText = "CREATE TABLE RMSstatusT (ID INTEGER,S_id TEXT,名 TEXT)";
                        command.ExecuteNonQuery();
                        command.CommandText = "CREATE INDEX idx9 ON RMSstatusT(ID)";
                        command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO RMSstatusT(ID,S_id,名) VALUES(0,'1','新規受付')";
                        command.ExecuteNonQuery();

                        // Created without a seed row, so it starts empty.
                        command.CommandText = "CREATE TABLE RMS配送会社T (OnOff TEXT,運送会社 TEXT,メッセージ追加文 TEXT,Yahoo_shipMethod TEXT,mailPC TEXT,mailMob TEXT)";
                        command.ExecuteNonQuery();
                        command.CommandText = "CREATE INDEX idx10 ON RMS配送会社T(OnOff)";
                        command.ExecuteNonQuery();

                        command.CommandText = "CREATE TABLE YahooT (ID INTEGER PRIMARY KEY,op_Field1 TEXT,op_Value1 TEXT,op_Field2 TEXT,op_Value2 TEXT,op_Field3 TEXT,op_Value3 TEXT)";
                        command.ExecuteNonQuery();
                        command.CommandText = "CREATE INDEX idx11 ON YahooT(ID)";
                        command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO YahooT(ID) VALUES(1)";
                        command.ExecuteNonQuery();

                        // システムT holds the database version as its only row.
                        command.CommandText = "CREATE TABLE システムT(ver integer)";
                        command.ExecuteNonQuery();
                        // now_db_version is an int, so the concatenated text is only digits. With
                        // the current value it becomes INSERT INTO システムT VALUES (6).
                        command.CommandText = "INSERT INTO システムT VALUES (" + now_db_version.ToString() + ")";
                        command.ExecuteNonQuery();

                        // コミット
                        tra.Commit();
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        // ////////////////////////////////////////////////////////////////////////////////
        // (D)SCHEMAファイル作成
        //　　フォルダーが無い場合は作成する。
        // ////////////////////////////////////////////////////////////////////////////////
        public void CreateSchema()
        {
            // Any failure while creating folders or writing the file ends in the empty catch, so
            // no schema.ini is produced and the caller is not told.
            try
            {
                // SCHEMA フォルダーが無い時は作成
                if (!Directory.Exists(Path.GetDirectoryName(schema_path)))
                {
                    // The subfolders are created only when the schema folder itself is missing. An
                    // existing schema folder is left as it is.
                    Directory.CreateDirectory(Path.GetDirectoryName(schema_path));
                    // Because the path ends in a backslash, GetDirectoryName returns the subfolder
                    // itself, for example ...\schema\robo_csv.
                    Directory.CreateDirectory(Path.GetDirectoryName(schema_path + @"robo_csv\"));
                    Directory.CreateDirectory(Path.GetDirectoryName(schema_path + @"y_orders_csv\"));
                    Directory.CreateDirectory(Path.GetDirectoryName(schema_path + @"y_items_csv\"));
                    Directory.CreateDirectory(Path.GetDirectoryName(schema_path + @"colorme_csv\"));
                    Directory.CreateDirectory(Path.GetDirectoryName(schema_path + @"dena_csv\"));
                    Directory.CreateDirectory(Path.GetDirectoryName(schema_path + @"yama_csv\"));
                    Directory.CreateDirectory(Path.GetDirectoryName(schema_path + @"yupu_csv\"));
                    Directory.CreateDirectory(Path.GetDirectoryName(schema_path + @"ehiden2_csv\"));
                    Directory.CreateDirectory(Path.GetDirectoryName(schema_path + @"RMS_csv\"));
                }

                // schema
                StringBuilder sb = new StringBuilder();

                //ファイル名の作成　schema.ini
                string outputFilepath = schema_path + @"robo_csv\schema.ini";

                // 上書きモードで、Shift-JISでファイルを開く
                System.IO.StreamWriter sw = new System.IO.StreamWriter(outputFilepath,
                                          false,
                                          System.Text.Encoding.GetEncoding("SHIFT-JIS"));

                // The section name tells the text driver which file these settings apply to. Only
                // read_file.csv in robo_csv is described.
                sb.AppendLine(@"[read_file.csv]");
                sb.AppendLine(@"ColNameHeader=True");          //１行目がフィールド名であるかどうか
                sb.AppendLine(@"Format=CSVDelimited");           // 形式をカンマ区切りにする
                // The text driver maps entries to CSV fields by position. Col1 to Col66 must
                // therefore match the field order of the file, and Integer or Text sets each
                // field's type.
                sb.AppendLine(@"Col1=ID Integer");
                sb.AppendLine(@"Col2=購入日時 Text");
                sb.AppendLine(@"Col3=受注番号 Text");
                sb.AppendLine(@"Col4=発送日 Text");
                sb.AppendLine(@"Col5=ひとことメモ Text");
                sb.AppendLine(@"Col6=即日発送 Text");
                sb.AppendLine(@"Col7=注文者氏名 Text");
                sb.AppendLine(@"Col8=配送番号 Text");
                sb.AppendLine(@"Col9=配送方法 Text");
                sb.AppendLine(@"Col10=配送区分 Text");
                sb.AppendLine(@"Col11=お届け日指定 Text");
                sb.AppendLine(@"Col12=お届け時間帯 Text");
                sb.AppendLine(@"Col13=注文者フリガナ Text");
                sb.AppendLine(@"Col14=郵便番号 Text");
                sb.AppendLine(@"Col15=住所 Text");
                sb.AppendLine(@"Col16=電話番号 Text");
                sb.AppendLine(@"Col17=請求金額 Integer");
                sb.AppendLine(@"Col18=合計 Integer");
                sb.AppendLine(@"Col19=Rステータス Text");
                sb.AppendLine(@"Col20=ポイント利用法 Text");
                sb.AppendLine(@"Col21=ポイント利用額 Integer");
                sb.AppendLine(@"Col22=ポイント付与 Integer");
                sb.AppendLine(@"Col23=お支払方法 Text");
                sb.AppendLine(@"Col24=お支払方法【分割回数】 Text");
                sb.AppendLine(@"Col25=お支払方法【カード会社】 Text");
                sb.AppendLine(@"Col26=入金日 Text");
                sb.AppendLine(@"Col27=送付先氏名 Text");
                sb.AppendLine(@"Col28=送付先フリガナ Text");
                sb.AppendLine(@"Col29=送付先郵便番号 Text");
                sb.AppendLine(@"Col30=送付先住所 Text");
                sb.AppendLine(@"Col31=送付先電話番号 Text");
                sb.AppendLine(@"Col32=のし Text");
                sb.AppendLine(@"Col33=備考 Text");
                sb.AppendLine(@"Col34=値引き Integer");
                sb.AppendLine(@"Col35=消費税 Integer");
                sb.AppendLine(@"Col36=送料 Integer");
                sb.AppendLine(@"Col37=送料区別 Text");
                sb.AppendLine(@"Col38=代引き手数料 Integer");
                sb.AppendLine(@"Col39=決済手数料 Text");
                sb.AppendLine(@"Col40=分類 Text");
                sb.AppendLine(@"Col41=メールアドレス Text");
                sb.AppendLine(@"Col42=ギフト包装料 Integer");
                sb.AppendLine(@"Col43=ギフト種類 Text");
                sb.AppendLine(@"Col44=ギフトメッセージ Text");
                sb.AppendLine(@"Col45=のし名入れ Text");
                sb.AppendLine(@"Col46=クーポン利用方法 Text");
                sb.AppendLine(@"Col47=クーポン利用額 Integer");
                sb.AppendLine(@"Col48=商品名 Text");
                sb.AppendLine(@"Col49=商品URL Text");
                sb.AppendLine(@"Col50=商品コード Text");
                sb.AppendLine(@"Col51=商品詳細 Text");
                sb.AppendLine(@"Col52=個数 Integer");
                sb.AppendLine(@"Col53=単価 Integer");
                sb.AppendLine(@"Col54=変換商品名 Text");
                sb.AppendLine(@"Col55=お客様へ Text");
                sb.AppendLine(@"Col56=受注連番 Integer");
                sb.AppendLine(@"Col57=分送番号 Text");
                sb.AppendLine(@"Col58=ロボ店長ステータス Text");
                sb.AppendLine(@"Col59=レコードナンバー Integer");
                sb.AppendLine(@"Col60=総合計 Integer");
                sb.AppendLine(@"Col61=領収書 Text");
                sb.AppendLine(@"Col62=品書き Text");
                sb.AppendLine(@"Col63=請求書 Text");
                sb.AppendLine(@"Col64=口座名義 Text");
                sb.AppendLine(@"Col65=mail履歴 Text");
                sb.AppendLine(@"Col66=mail形式 Text");

                // The writer was opened with append set to false and Shift-JIS encoding, so any
                // earlier schema.ini is replaced entirely.
                sw.Write(sb.ToString());
                sw.Close();
                sw.Dispose();
            }
            catch (Exception)
            {
            }
        }

        // ////////////////////////////////////////////////////////////////////////////////
        // (D)SCHEMAファイル作成
        // ////////////////////////////////////////////////////////////////////////////////
        public void CreateSchema_in(string sDirectory)
        {
            // SCHEMAファイルを作成する
            try
            {
                // Unlike CreateSchema, this builds the column list from the header row of the file
                // itself. sDirectory must end with a backslash, for example "y_orders_csv\", which
                // gives schema\y_orders_csv\read_file.csv.
                StringBuilder sb = new StringBuilder();

                // 1行目の列名を読み込んでArrayに取得する
                System.IO.StreamReader sr = new System.IO.StreamReader(schema_path + sDirectory + "read_file.csv", System.Text.Encoding.GetEncoding("SHIFT-JIS"), false);
                // Splits the header on every comma. If the file is empty, ReadLine returns null,
                // the Split throws, and the catch leaves any existing schema.ini as it is.
                string[] name = sr.ReadLine().Split( ',');
                sr.Close();
                sr.Dispose();

                sb.AppendLine(@"[read_file.csv]");
                sb.AppendLine(@"ColNameHeader=True");          //１行目がフィールド名であるかどうか
                sb.AppendLine(@"Format=CSVDelimited");           // 形式をカンマ区切りにする

                for (int i = 0; i < name.Length; i++)
                {
                    // Every column is declared Text whatever its content. A header "受注番号,個数"
                    // yields Col1=受注番号 Text and Col2=個数 Text.
                    sb.AppendLine(@"Col" + (i + 1).ToString() + "=" + name[i] + " Text");
                }

                // Written next to read_file.csv in the same subfolder, replacing any earlier
                // schema.ini there.
                System.IO.StreamWriter sw = new System.IO.StreamWriter(schema_path + sDirectory + "schema.ini", false, System.Text.Encoding.GetEncoding("SHIFT-JIS"));

                sw.Write(sb.ToString());
                sw.Close();
                sw.Dispose();
            }
            catch (Exception)
            {
            }
        }

        // ////////////////////////////////////////////////////////////////////////////////
        // (D)カンマデータ作成
        // ////////////////////////////////////////////////////////////////////////////////
        public void Create_Data_text(string sDirectory)
        {
            // カンマデータを作成する(入出力用)
            try
            {
                // ・引用符内の , を ， に修正

                StringBuilder sb = new StringBuilder();
                string sRecord;
                int Length;

                #region 引用符内のカンマがあるとデータを崩すので、先に開いて全角に置き換えておく
                // The first pass reads the whole file at once, so that quoted regions spanning
                // several lines can be handled.
                System.IO.StreamReader sr = new System.IO.StreamReader(schema_path + sDirectory + "read_file.csv", System.Text.Encoding.GetEncoding("SHIFT-JIS"), false);
                sRecord = sr.ReadToEnd();
                sr.Close();
                sr.Dispose();

                // Splitting on double quotes puts quoted text at the odd indexes when the file
                // does not begin with a quote. For example, a,"x,y",b gives ["a,", "x,y", ",b"],
                // and index 1 becomes x，y.
                string[] sValue = sRecord.Split('"');
                // An empty first segment means the file is empty or begins with a quote. In that
                // case the whole method, including the second pass, is skipped and the file is
                // left untouched.
                if(sValue[0]!="")
                {
                    // A file with no quotes splits into a single segment. It is not rewritten
                    // here, but it still goes through the second pass.
                    if (sValue.Length > 1)
                    {

                        for (int i = 1; i < sValue.Length; i += 2)
                        {
                            if (sValue[i].Contains(","))
                                sValue[i] = sValue[i].Replace(",", "，");
                        }

                        sb.Append(sValue[0]);

                        // Rejoins the segments, wrapping the odd ones in quotes again. The result
                        // matches the input except that commas inside quotes are now full-width.
                        for (int i = 1; i < sValue.Length; i++)
                        {
                            if ( i%2 == 1)
                                sb.Append("\"" + sValue[i] + "\"");
                            else
                                sb.Append(sValue[i]);
                        }

                        System.IO.StreamWriter SW = new System.IO.StreamWriter(schema_path + sDirectory + "read_file.csv", false, System.Text.Encoding.GetEncoding("SHIFT-JIS"));

                        SW.Write(sb.ToString());
                        SW.Close();
                        SW.Dispose();
                    }
                    #endregion

                    // The second pass reads line by line from the file as the first pass left it.
                    System.IO.StreamReader sr2 = new System.IO.StreamReader(schema_path + sDirectory + "read_file.csv", System.Text.Encoding.GetEncoding("SHIFT-JIS"), false);
                    sRecord = sr2.ReadLine();
                    sb.Clear();
                    sValue = sRecord.Split(',');
                    // The header's field count sets how many fields every data record must have.
                    Length = sValue.Length;								// 項目数を固定する
                    // The header line is copied unchanged, without the quoting that data rows
                    // receive below.
                    sb.AppendLine(sRecord);

                    while (sr2.Peek() > -1)
                    {
                        sRecord = sr2.ReadLine();
                        sValue = sRecord.Split(',');
                        // A record with too few fields is taken to hold a line break inside a
                        // field, and the following lines are joined on with CRLF. With a 5-field
                        // header, "1,2,3" followed by "x,4,5" becomes "1,2,3\r\nx,4,5", which
                        // splits into 5 fields.
                        while (sValue.Length < Length)
                        {
                            sRecord = sRecord + "\r\n" + sr2.ReadLine();
                            // Joining stops once the end of the file is reached, even if the field
                            // count is still short.
                            if (sr2.Peek() < 0)
                            {
                                break;
                            }
                            sValue = sRecord.Split(',');
                        }
                        // Any record of 10 characters or fewer, such as a blank line, is left out
                        // of the output.
                        if (sRecord.Length > 10)
                        {
                            if (sRecord.Contains("\""))
                            {
                                // The original quotes are removed because every field is re-quoted
                                // on the next line, and quoted commas were already made
                                // full-width.
                                sRecord = sRecord.Replace("\"", "");
                            }
                            // Wraps every field in quotes. For example, a,b,c becomes "a","b","c".
                            sRecord = "\"" + sRecord.Replace(",", "\",\"") + "\"";
                            sb.AppendLine(sRecord);
                        }
                    }
                    sr2.Close();
                    sr2.Dispose();
                    // Overwrites read_file.csv with the normalised header and records.
                    System.IO.StreamWriter sw = new System.IO.StreamWriter(schema_path + sDirectory + "read_file.csv", false, System.Text.Encoding.GetEncoding("SHIFT-JIS"));

                    sw.Write(sb.ToString());
                    sw.Close();
                    sw.Dispose();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Returns the number of affected rows as reported by the command, or -1 if anything
        /// throws. Each call uses its own connection and transaction, so one statement either
        /// commits alone or is rolled back when the transaction is disposed.
        /// </summary>
        public int ExecuteNonQuery(string sql, List<SQLiteParameter> paramlist = null)
        {
            try
            {
                int record = 0;
                using (SQLiteConnection con = new SQLiteConnection(connectionstring))
                {
                    // 接続
                    con.Open();

                    // トランザクション作成
                    using (SQLiteTransaction tra = con.BeginTransaction())
                    {
                        using (SQLiteCommand command = new SQLiteCommand(con))
                        {
                            command.CommandText = sql;

                            // A null list means the SQL has no parameters.
                            if (paramlist != null)
                            {
                                foreach (SQLiteParameter param in paramlist)
                                    command.Parameters.Add(param);
                            }

                            record = command.ExecuteNonQuery();
                        }
                        tra.Commit();
                    }

                }
                return record;
            }
            catch
            {
                return -1;
            }

        }

        // ExecuteReader
        // コミット、ロールバックをしていないのでexecuteNonQueryと動きが違う
        public SQLiteDataReader ExecuteReader(string sql, List<SQLiteParameter> paramlist = null)
        {
            // The connection is deliberately not in a using block, because it has to stay open
            // while the caller reads. CommandBehavior.CloseConnection closes it when the returned
            // reader is closed, so the caller owns the reader and must close or dispose it.
            try
            {
                SQLiteConnection con = new SQLiteConnection(connectionstring); //コネクションクラスのオブジェクトを生成

                // 指定したSQL文を持たせてコマンドクラスのオブジェクトを生成
                SQLiteCommand cmd = new SQLiteCommand(sql, con);

                if (paramlist != null)
                {
                    foreach (SQLiteParameter param in paramlist)
                        cmd.Parameters.Add(param);
                }

                // 接続
                con.Open();

                // SELECT
                return cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch
            {
                // Returns null on any failure, so callers must check for null before reading.
                return null;
            }
        }

        /// <summary>
        /// Unlike the other helpers, this has no catch, so SQL or connection errors reach the
        /// caller.
        /// </summary>
        public DataTable ExecuteDataTable(string sql, List<SQLiteParameter> paramlist = null)
        {
            DataTable dt = new DataTable();
            // The connection is never opened explicitly. The data adapter's Fill opens a closed
            // connection and closes it again afterwards.
            using (SQLiteConnection con = new SQLiteConnection(connectionstring))
            using (SQLiteCommand cmd = new SQLiteCommand(sql, con))
            {
                if (paramlist != null)
                {
                    foreach (SQLiteParameter param in paramlist)
                        cmd.Parameters.Add(param);
                }
                SQLiteDataAdapter adapter = new SQLiteDataAdapter(cmd);
                // A query that matches nothing still returns a DataTable with its columns but no
                // rows.
                adapter.Fill(dt);
            }
            return dt;
        }

        // Vacuum
        public void Vacuum()
        {
            // DB接続文字列取得、DBコネクション生成
            using (SQLiteConnection con = new SQLiteConnection(connectionstring))
            {
                // DBオープン
                con.Open();

                // SQL実行コマンド作成
                using (SQLiteCommand command = new SQLiteCommand(con))
                {
                    // VACUUM rebuilds the database file to reclaim free pages. SQLite refuses it
                    // inside a transaction, which is why none is begun here, and any error reaches
                    // the caller.
                    command.CommandText = "vacuum";
                    command.ExecuteNonQuery();
                }
            }
        }

        // GetSchema
        public DataTable GetSchema()
        {
            // This empty table is replaced by the result of GetSchema. It is only returned as-is
            // if that call does not run.
            DataTable dt = new DataTable();

            // 接続文字列
            using (SQLiteConnection con = new SQLiteConnection(connectionstring))
            {
                // 接続
                con.Open();

                // TABLES を スキーマ識別子に指定して スキーマを取得
                dt = con.GetSchema("TABLES");

                // 切断
                con.Close();
            }
            // Holds one metadata row per table in the database, as reported by the provider's
            // TABLES collection.
            return dt;
        }

        // ////////////////////////////////////////////////////////////////////////////////
        // 日付をSQLite用に設定する
        // ////////////////////////////////////////////////////////////////////////////////
        public static string DateTimeConvert(DateTime dt)
        {
            // Gives a zero-padded 24-hour value with a fixed layout. Such strings compare and sort
            // in time order when stored as TEXT in SQLite.
            return dt.ToString("yyyy-MM-dd HH:mm:ss");
        }
    }
}
