/*
 * Lets the user pick input and output files for many shop and carrier formats, remembers each
 * chosen path in the 入出力T configuration table, turns shop order CSV data into rows of an order
 * DataTable, and writes shipping result files. The constructor reads 入出力T once and, from the type
 * code, sets the dialog title prefix and the default read and write paths. Read, Write and
 * ReadAmazonData show a dialog, copy the chosen path into the in-memory config row, and call
 * UpdateDB to write that row back to SQLite. The two import methods fill the caller's order table
 * and then renumber its ID column from 共通T.ID_No before passing the next free value to
 * C_Common.UpdateOrderId. The export methods get their target path through Write and write
 * Shift-JIS text. Pass Read and Write the same type code used for the constructor, because the
 * dialog defaults come from that code.
 */
using Microsoft.VisualBasic.FileIO;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Text;
using System.Windows.Forms;
 

namespace RoboTenPrp
{
    /// <summary>
    /// The state set up by the constructor (config row, title, default paths) is shared by all the
    /// dialog, import and export methods, so one instance serves one file type.
    /// </summary>
    class C_CsvFile
    {
        /// <summary>
        /// Type codes that select the title, the default-path columns and the branches of Read and
        /// Write. TYPE_SEINO1 has no constructor case, so an instance built with it keeps an empty
        /// title and empty default paths.
        /// </summary>
        public const int TYPE_ROBOTEN = 1;
        public const int TYPE_RAKUTEN = 2;
        public const int TYPE_YAHOO_ORDERS = 3;
        public const int TYPE_YAHOO_ITEMS = 4;
        public const int TYPE_AMAZON= 5;
        public const int TYPE_DENA=6;
        public const int TYPE_YAMATO = 7;
        public const int TYPE_EHIDEN = 8;
        public const int TYPE_EHIDEN2 = 9;
        public const int TYPE_EHIDEN2_MAIL=10;
        public const int TYPE_YUPURI = 11;
        public const int TYPE_COLORME = 12;
        public const int TYPE_YAHOO_W_ORDER=13;
        public const int TYPE_YAHOO_W_ITEM=14;
        public const int TYPE_YAHOO_W_PAY=15;
        public const int TYPE_YAHOO_W_SHIP=16;
        public const int TYPE_YAHOO_W_CUNT=17;
        public const int TYPE_ETCSITE = 20;
        public const int TYPE_SEINO1 = 21;
        public const int TYPE_SEINO2 = 22;

        public const int TYPE_FUKUYAMA = 23;
        public const int TYPE_RPay = 24;
        public const int TYPE_EHIDEN3 = 25;
        /// <summary>
        /// Gives access to the SQLite database: it is queried for 入出力T here and for 共通T in the
        /// import methods, and its db_path is used to open the connection in UpdateDB.
        /// </summary>
        SQLiteConfigCommon sqlConfig = new SQLiteConfigCommon();        //sqlite用

        /// <summary>
        /// Holds the 入出力T rows loaded in the constructor. Every read and write goes through
        /// Rows[0]; Read, Write and ReadAmazonData change that row in memory, and UpdateDB copies
        /// its values to the database.
        /// </summary>
        DataTable dtConfig = new DataTable();
        /// <summary>
        /// Text put in front of every dialog title so the user can see which format the dialog is
        /// for.
        /// </summary>
        string TitleText = "";
        /// <summary>
        /// Last-used input path for this type. When it is empty, the open dialog starts with no
        /// file name and no initial folder.
        /// </summary>
        string DefaultR = "";    //読込の初期ファイル名
        /// <summary>
        /// Last-used output path for this type, used in the same way by both save dialogs.
        /// </summary>
        string DefaultW = "";    //書込の初期ファイル名

        /// <summary>
        /// Sets TitleText, DefaultR and DefaultW from the type code. Codes with no case leave all
        /// three empty. The cases that read Rows[0] throw when 入出力T returns no rows. The FUKUYAMA
        /// and RPay cases do not touch the row.
        /// </summary>
        public C_CsvFile(int flg){
            // Loads every column of 入出力T, so later methods can read and assign any path column by
            // name and UpdateDB can write them all back in one statement.
            dtConfig = sqlConfig.ExecuteDataTable("select * from 入出力T",null);                        //入出力Tの内容を取得する

            switch(flg){
                case (TYPE_ROBOTEN):
                    TitleText = " 【ロボ店長用】 ";
                    DefaultR = dtConfig.Rows[0]["ロボ店長CSV読み込み"].ToString();
                    DefaultW = dtConfig.Rows[0]["ロボ店長CSV書き込み"].ToString();
                    break;
                case (TYPE_RAKUTEN):
                    TitleText = " 【楽天市場用】 ";
                    DefaultR = dtConfig.Rows[0]["楽天CSV読み込み"].ToString();
                    DefaultW = dtConfig.Rows[0]["楽天CSV書き込み"].ToString();
                    break;
                // The Yahoo order and item inputs, Amazon, DeNA and ColorMe set only a read
                // default, because no write column exists for them in this class.
                case (TYPE_YAHOO_ORDERS):
                    TitleText = " 【Yahoo!用 default_all_orders】 ";
                    DefaultR = dtConfig.Rows[0]["Yahoo受注oCSV読み込み"].ToString();
                    break;
                case (TYPE_YAHOO_ITEMS):
                    TitleText = " 【Yahoo!用 default_all_items】 ";
                    DefaultR = dtConfig.Rows[0]["Yahoo受注iCSV読み込み"].ToString();
                    break;
                case (TYPE_AMAZON):
                    TitleText = " 【Amazon用】 ";
                    DefaultR = dtConfig.Rows[0]["Amazon受注CSV読み込み"].ToString();
                    break;
                case (TYPE_DENA):
                    TitleText = " 【DeNAショッピング用】 ";
                    DefaultR = dtConfig.Rows[0]["DeNA受注CSV読み込み"].ToString();
                    break;
                case (TYPE_YAMATO):
                    TitleText = " 【ヤマト運輸用】 ";
                    DefaultR = dtConfig.Rows[0]["ヤマトCSV読み込み"].ToString();
                    DefaultW = dtConfig.Rows[0]["ヤマトCSV書き込み"].ToString();
                    break;
                // e飛伝 and the e飛伝Ⅱ mail type set only a title, so their dialogs open with no
                // preset file.
                case (TYPE_EHIDEN):
                    TitleText = " 【e飛伝用】 ";
                    break;
                case (TYPE_EHIDEN2):
                    TitleText = " 【e飛伝Ⅱ用】 ";
                    DefaultR = dtConfig.Rows[0]["e飛伝2CSV読み込み"].ToString();
                    DefaultW = dtConfig.Rows[0]["e飛伝2CSV書き込み"].ToString();
                    break;
                // e飛伝Ⅲ reads and writes the same e飛伝2 columns as e飛伝Ⅱ. A path chosen under one
                // type therefore becomes the default for the other.
                case (TYPE_EHIDEN3):
                    TitleText = " 【e飛伝Ⅲ用】 ";
                    DefaultR = dtConfig.Rows[0]["e飛伝2CSV読み込み"].ToString();
                    DefaultW = dtConfig.Rows[0]["e飛伝2CSV書き込み"].ToString();
                    break;
                case (TYPE_EHIDEN2_MAIL):
                    TitleText = " 【e飛伝Ⅱメール用】 ";
                    break;
                case (TYPE_YUPURI):
                    TitleText = " 【日本郵便用】 ";
                    DefaultR = dtConfig.Rows[0]["郵便CSV読み込み"].ToString();
                    DefaultW = dtConfig.Rows[0]["郵便CSV書き込み"].ToString();
                    break;
                case (TYPE_COLORME):
                    TitleText = " 【カラーミーショップ用】 ";
                    DefaultR = dtConfig.Rows[0]["カラーミー受注CSV読み込み"].ToString();
                    break;
                // The Yahoo status, price and quantity types produce output only, so they get a
                // write default and no read default.
                case (TYPE_YAHOO_W_ORDER):
                    TitleText = " 【Yahoo!用 ４.注文ステータス変更】 ";
                    DefaultW = dtConfig.Rows[0]["Yahoo_orderCSV書込み"].ToString();
                    break;
                case (TYPE_YAHOO_W_ITEM):
                    TitleText = " 【Yahoo!用 １.金額変更】 ";
                    DefaultW = dtConfig.Rows[0]["Yahoo_itemCSV書込み"].ToString();
                    break;
                case (TYPE_YAHOO_W_PAY):
                    TitleText = " 【Yahoo!用 ２.入金ステータス変更】 ";
                    DefaultW = dtConfig.Rows[0]["Yahoo_入金CSV書込み"].ToString();
                    break;
                case (TYPE_YAHOO_W_SHIP):
                    TitleText = " 【Yahoo!用 ３.出荷ステータス変更】 ";
                    DefaultW = dtConfig.Rows[0]["Yahoo_出荷CSV書込み"].ToString();
                    break;
                case (TYPE_YAHOO_W_CUNT):
                    TitleText = " 【Yahoo!用 数量変更】 ";
                    DefaultW = dtConfig.Rows[0]["Yahoo_数CSV書込み"].ToString();
                    break;
                case (TYPE_ETCSITE):
                    TitleText = " 【自サイト用 CSV】 ";
                    DefaultR = dtConfig.Rows[0]["自サイトCSV読込み"].ToString();
                    DefaultW = dtConfig.Rows[0]["自サイトCSV書込み"].ToString();
                    break;
                case (TYPE_SEINO2):
                    TitleText = " 【西濃運輸　マジックⅡ用】 ";
                    DefaultR = dtConfig.Rows[0]["セイノCSV読み込み"].ToString();
                    DefaultW = dtConfig.Rows[0]["セイノCSV書き込み"].ToString();
                    break;
                // Fukuyama and Rakuten Pay have no stored columns. Their defaults are cleared
                // explicitly, and Read and Write do not record their paths.
                case (TYPE_FUKUYAMA):
                    TitleText = " 【福山通運 用】 ";
                    DefaultR = "";
                    DefaultW = "";
                    break;
                case (TYPE_RPay):
                    TitleText = " 【楽天ペイ用】 ";
                    DefaultR = "";
                    DefaultW = "";
                    break;
            }
        }
        
        /// <summary>
        /// CSVファイルを開く
        /// </summary>
        /// <param name="flg"></param>
        /// <returns></returns>
        internal string Read(int flg)
        {
            // Shows the open dialog built from DefaultR and TitleText. On success it stores the
            // full path in the column matching flg, then persists the config row. The return value
            // is the chosen path, or "" when the user cancels.
            string strReturn="";
            strReturn = ShowOpenFileDialog();

            // An empty string means the dialog was cancelled. In that case no column is touched,
            // and the config row keeps the values loaded earlier.
            if (strReturn != "") {                                  //ファイル名を取得したら、入出力Tに登録

                // Types without a read column (Amazon, e飛伝, e飛伝Ⅱ mail, SEINO1) and codes not
                // listed fall through with no change. The Amazon read path is recorded by
                // ReadAmazonData instead.
                switch (flg) {
                    case (TYPE_ROBOTEN):
                        dtConfig.Rows[0]["ロボ店長CSV読み込み"] = strReturn;
                        break;
                    case (TYPE_RAKUTEN):
                        dtConfig.Rows[0]["楽天CSV読み込み"] = strReturn;
                        break;
                    case (TYPE_YAHOO_ORDERS):
                        dtConfig.Rows[0]["Yahoo受注oCSV読み込み"] = strReturn;
                        break;
                    case (TYPE_YAHOO_ITEMS):
                        dtConfig.Rows[0]["Yahoo受注iCSV読み込み"] = strReturn;
                        break;
                    case (TYPE_DENA):
                        dtConfig.Rows[0]["DeNA受注CSV読み込み"] = strReturn;
                        break;
                    case (TYPE_YAMATO):
                        dtConfig.Rows[0]["ヤマトCSV読み込み"] = strReturn;
                        break;
                    case (TYPE_YUPURI):
                        dtConfig.Rows[0]["郵便CSV読み込み"] = strReturn;
                        break;
                    case (TYPE_COLORME):
                        dtConfig.Rows[0]["カラーミー受注CSV読み込み"] = strReturn;
                        break;
                    case (TYPE_EHIDEN2):
                        dtConfig.Rows[0]["e飛伝2CSV読み込み"] = strReturn;
                        break;
                    // Writes to the same column as TYPE_EHIDEN2, matching the shared default set
                    // in the constructor.
                    case (TYPE_EHIDEN3):
                        dtConfig.Rows[0]["e飛伝2CSV読み込み"] = strReturn;
                        break;
                    case (TYPE_ETCSITE):
                        dtConfig.Rows[0]["自サイトCSV読込み"] = strReturn;
                        break;
                    case (TYPE_SEINO2):
                        dtConfig.Rows[0]["セイノCSV読み込み"] = strReturn;
                        break;
                    case (TYPE_AMAZON):
                        break;
                    case (TYPE_EHIDEN):
                        break;
                    case (TYPE_EHIDEN2_MAIL):
                        break;
                    case (TYPE_SEINO1):
                        break;

                 }
            }

            // Runs whether or not a file was chosen. After a cancel it writes back the values that
            // were loaded, which leaves the database unchanged.
            UpdateDB();
            return strReturn;
        }

        /// <summary>
        /// 書込用CSVファイルを設定
        /// </summary>
        /// <param name="flg"></param>
        /// <returns></returns>
        internal string Write(int flg){
            // Picks a save path and records it in the write column for flg. It returns the path,
            // or "" when cancelled.
            string strReturn="";

            // Amazon output is a tab-separated text report, so it gets the .txt save dialog. All
            // other types use the CSV-only dialog.
            if (flg == (TYPE_AMAZON))
                strReturn = ShowFileSave_txt();
            else
                strReturn = ShowFileSaveDialog();
            
            // A cancelled save returns before UpdateDB, so nothing is written to the database.
            // Read, by contrast, always persists.
            if (strReturn == "") return "";

            // TYPE_AMAZON and codes not listed change no column. For those types the save path is
            // returned to the caller but not remembered.
            switch (flg) {
                case (TYPE_ROBOTEN):
                    dtConfig.Rows[0]["ロボ店長CSV書き込み"] = strReturn;
                    break;
                case (TYPE_RAKUTEN):
                    dtConfig.Rows[0]["楽天CSV書き込み"] = strReturn;
                     break;
                case (TYPE_YAMATO):
                    dtConfig.Rows[0]["ヤマトCSV書き込み"] = strReturn;
                    break;
                case (TYPE_EHIDEN):
                    break;
                case (TYPE_EHIDEN2):
                    dtConfig.Rows[0]["e飛伝2CSV書き込み"] = strReturn;
                    break;
                case (TYPE_EHIDEN3):
                    dtConfig.Rows[0]["e飛伝2CSV書き込み"] = strReturn;
                    break;
                case (TYPE_EHIDEN2_MAIL):
                    break;
                case (TYPE_YUPURI):
                    dtConfig.Rows[0]["郵便CSV書き込み"] = strReturn;
                    break;
                case (TYPE_YAHOO_W_ORDER) :
                    dtConfig.Rows[0]["Yahoo_orderCSV書込み"] = strReturn;
                    break;
                case (TYPE_YAHOO_W_ITEM):
                    dtConfig.Rows[0]["Yahoo_itemCSV書込み"]=strReturn;
                    break;
                case (TYPE_YAHOO_W_PAY):
                    dtConfig.Rows[0]["Yahoo_入金CSV書込み"] = strReturn;
                    break;
                case (TYPE_YAHOO_W_SHIP):
                    dtConfig.Rows[0]["Yahoo_出荷CSV書込み"] = strReturn;
                    break;
                case (TYPE_YAHOO_W_CUNT):
                    dtConfig.Rows[0]["Yahoo_数CSV書込み"] = strReturn;
                    break;
                case (TYPE_ETCSITE):
                    dtConfig.Rows[0]["自サイトCSV書込み"] = strReturn;
                    break;
                case (TYPE_SEINO2):
                    dtConfig.Rows[0]["セイノCSV書き込み"] = strReturn;
                    break;
             }

            // Persists every path column of the config row, including any changed earlier by Read
            // on this same instance.
            UpdateDB();
            return strReturn;
        }

        /// <summary>
        /// Amazonレポートを取り込む
        /// </summary>
        /// <returns></returns>
        internal string ReadAmazonData()
        {
            // Open dialog for the Amazon order report. Unlike ShowOpenFileDialog, it presets the
            // previous file only when that file still exists on disk. A remembered path whose file
            // has been removed starts the dialog empty.
            OpenFileDialog ofd = new OpenFileDialog();

            if (System.IO.File.Exists(DefaultR))
            {                          //デフォルトファイルがあれば、それを読み込む
                ofd.FileName = System.IO.Path.GetFileName(DefaultR);            //パスを取り除く
                ofd.InitialDirectory = System.IO.Path.GetDirectoryName(DefaultR);
            }
            else {
                ofd.FileName = "";
                ofd.InitialDirectory = "";
            }

            // The .txt filter comes first and FilterIndex is 1-based, so the dialog opens showing
            // .txt report files.
            ofd.Filter = "注文レポートファイル(*.txt)|*.txt|すべてのファイル|*.*";
            ofd.FilterIndex = 1;
            ofd.Title = TitleText + "注文レポートファイルを選択してください";
            ofd.RestoreDirectory = true;

            if (ofd.ShowDialog() == DialogResult.OK)
            {
                // Stores the full path under the Amazon read column and persists it right away.
                // This is the only place in the class that records that column.
                dtConfig.Rows[0]["Amazon受注CSV読み込み"] = ofd.FileName;                                      //入出力Tに登録
                UpdateDB();
                return ofd.FileName;
            }

            // A cancelled dialog returns "" and leaves the database untouched.
            return "";

        }


        /// <summary>
        /// ファイルを開くダイアログボックスを表示する
        /// </summary>
        /// <returns></returns>
        private string ShowOpenFileDialog(){
            // Returns the chosen CSV path, or "" on cancel. Callers such as Read decide whether to
            // record it.
            OpenFileDialog ofd = new OpenFileDialog();

            // Only checks that DefaultR is non-empty, not that the file exists. The path is split
            // so the dialog gets the folder and the bare file name separately; for example
            // C:\data\a.csv gives InitialDirectory C:\data and FileName a.csv.
            if (DefaultR != "") {
                ofd.FileName = System.IO.Path.GetFileName(DefaultR);            //パスを取り除く
                ofd.InitialDirectory = System.IO.Path.GetDirectoryName(DefaultR);
            }
            else {
                ofd.FileName = "";
                ofd.InitialDirectory = "";
            }

            ofd.Filter = "CSVファイル(*.csv)|*.csv|すべてのファイル|*.*";
            ofd.FilterIndex = 0;
            ofd.Title = TitleText + "CSVファイルを選択してください";
            // RestoreDirectory makes the dialog put back the process's current directory when it
            // closes, so relative paths used elsewhere keep their meaning.
            ofd.RestoreDirectory = true;

            if (ofd.ShowDialog() == DialogResult.OK){
                return ofd.FileName;
            }

            return "";
        }

        /// <summary>
        /// ファイルを開くダイアログボックスを表示する
        /// </summary>
        /// <returns></returns>
        public string ShowOpenFileDialog_all(string _file,string TitleText)
        {
            // A general open dialog that takes its starting path and title from the caller instead
            // of the instance defaults. The title parameter hides the TitleText field inside this
            // method. It neither changes dtConfig nor calls UpdateDB, so any remembering of the
            // path is left to the caller.
            OpenFileDialog ofd = new OpenFileDialog();
            if (_file != "") {
                ofd.FileName = System.IO.Path.GetFileName(_file);            //パスを取り除く
                ofd.InitialDirectory = System.IO.Path.GetDirectoryName(_file);
            }
            else {
                ofd.FileName = "";
                ofd.InitialDirectory = "";
            }

            // A single all-files filter, so any file type can be chosen.
            ofd.Filter = "すべてのファイル|*.*";

            ofd.FilterIndex = 0;
            ofd.Title = TitleText;
            ofd.RestoreDirectory=true;

            if (ofd.ShowDialog() == DialogResult.OK)
            {
                return ofd.FileName;
            }

            return "";
        }

        /// <summary>
        /// ファイル保存ダイアログボックスを表示する
        /// </summary>
        /// <returns></returns>
        private string ShowFileSaveDialog()
        {
            // Save dialog started from DefaultW with the same folder and name split as the open
            // dialog. It returns the full path, or "" on cancel.
            SaveFileDialog fsd = new SaveFileDialog();
            if (DefaultW != "")
            {
                fsd.FileName = System.IO.Path.GetFileName(DefaultW);            //パスを取り除く
                fsd.InitialDirectory = System.IO.Path.GetDirectoryName(DefaultW);
            }
            else{
                fsd.FileName = "";
                fsd.InitialDirectory="";
            }
            // With the CSV filter active, SaveFileDialog by default adds the .csv extension when
            // the user types a name without one.
            fsd.Filter="CSVファイル(*.csv)|*.csv";
            fsd.FilterIndex = 0;
            fsd.Title=TitleText + "保存先のファイルを選択してください";
            fsd.RestoreDirectory=true;

            if (fsd.ShowDialog() == DialogResult.OK)
            {
                return fsd.FileName;
            }

            return "";
        }

        /// <summary>
        /// Save dialog used only for Amazon output. It offers .txt and all files, and starts from
        /// DefaultW like the CSV version. That value stays empty unless the constructor set a write
        /// default for the type code.
        /// </summary>
        private string ShowFileSave_txt()
        {
            SaveFileDialog fsd = new SaveFileDialog();
            if (DefaultW != "")
            {
                fsd.FileName = System.IO.Path.GetFileName(DefaultW);            //パスを取り除く
                fsd.InitialDirectory = System.IO.Path.GetDirectoryName(DefaultW);
            }
            else {
                fsd.FileName = "";
                fsd.InitialDirectory = "";
            }
            fsd.Filter = "textファイル(*.txt)|*.txt|すべてのファイル|*.*";
            fsd.FilterIndex = 0;
            fsd.Title = TitleText + "保存先のファイルを選択してください";
            fsd.RestoreDirectory = true;

            if (fsd.ShowDialog() == DialogResult.OK)
            {
                return fsd.FileName;
            }

            return "";
        }



        /// <summary>
        /// Amazonの出荷から配送データを作成
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public bool CSV_Amazon(DataRow[] row)
        {
            // Writes an Amazon shipment confirmation file, one line per row passed in. The path
            // comes from Write with TYPE_AMAZON, so it is not stored in 入出力T. It returns false on
            // cancel or on any write error, and true once the file is written.
            string csvPath= Write(TYPE_AMAZON);

            if (csvPath == "") { return false; }

            StreamWriter sw = null;
            try{
                // false means overwrite. Shift-JIS is used for the whole file, including the
                // English header.
                sw = new StreamWriter(csvPath, false, Encoding.GetEncoding("SHIFT-JIS"));

                string csv = null;

                // Tab-separated header with nine columns. Every data line below writes its values
                // in this same order.
                csv = "order-id\torder-item-id\tquantity\tship-date\tcarrier-code\tcarrier-name\ttracking-number\tship-method\tcod-collection-method\r\n";
                sw.Write(csv);

                DateTime outdt;
                for(int i=0;i<row.Length;i++){
                    // Each value is wrapped in double quotes and followed by a tab. Item id and
                    // quantity are written as empty quoted fields.
                    csv = "\"" + row[i]["受注番号"].ToString() + "\"\t";          //アマゾン受注番号
                    csv += "\"\"\t";                                              //アイテム番号
                    csv += "\"\"\t";                                              //数量はブランク

                    // A 発送日 that is empty or cannot be parsed is replaced by the current date and
                    // time, so every line gets a ship date.
                    if(!DateTime.TryParse(row[i]["発送日"].ToString(),out outdt)){
                        outdt=DateTime.Now;
                    }
                    // Only the date part is written, in yyyy-MM-dd form.
                    csv += "\"" + outdt.ToString("yyyy-MM-dd") + "\"\t";         //出荷処理実施日
                    // The carrier code is the constant text Other with a trailing space inside the
                    // quotes. The carrier itself is identified by name in the next field.
                    csv += "\"Other \"\t";                                       //配送業者コード
                    // Delivery_Id turns a known Japanese carrier name into its English name and
                    // passes any other name through unchanged.
                    csv += "\"" + Delivery_Id(row[i]["配送方法"].ToString()) + "\"\t";   //配送業者名
                    // Number_One keeps only the text before the first comma, so a cell such as
                    // 123,456 writes 123.
                    csv += "\"" + Number_One(row[i]["配送番号"].ToString()) + "\"\t";   //配送追跡番号
                    csv += "\"\"\t";                                              //配送方法 未指定

                    // Payment methods containing 引換 or 代引 are marked DirectPayment, followed by a
                    // tab. Any other method writes an empty quoted field with no trailing tab.
                    if (row[i]["お支払方法"].ToString().Contains("引換")|| row[i]["お支払方法"].ToString().Contains("代引"))
                        csv += "\"DirectPayment\"\t";
                    else
                        csv += "\"\"";  

                   // CRLF ends each record.
                   csv += "\r\n";

                    sw.Write(csv);
                        
                }
                // Close flushes the buffered text to disk. The Dispose after it has nothing left
                // to release.
                sw.Close();

                sw.Dispose();

                MessageBox.Show("データを保存しました。", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                return true;           
            }
            catch (Exception ex){
                // Releases the file handle when writing fails part-way. Whatever was already
                // flushed stays in the file, and the caller gets false after the error message.
                if (sw != null) sw.Dispose();
                MessageBox.Show("データを保存できませんでした。\n" + ex.Message, "データ保存エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }


        /// <summary>
        /// 自サイトCSVからdatatableに変換
        /// </summary>
        /// <param name="_dtOrder"></param>
        /// <param name="dt"></param>
        /// <returns></returns>
        public bool etc_CsvCreateDataTable(DataTable _dtOrder, DataTable dt)
        {
            // Builds order rows from own-site CSV rows in dt. A row with 詳細 "0" starts an order
            // and uses the following CSV row as its first item. Other rows with お届け先 "0" add
            // further items by copying that order's first row. Rows with お届け先 not "0" carry the
            // delivery address and are merged into every row already added for the current order.
            // IDs are temporary during the loop and are renumbered from 共通T at the end. It returns
            // true.
            DataRow row;
            DataRow[] OrderRow;

            // Row 0 of 共通T supplies the default shipping method, the default shipping category and
            // the ID_No counter used for the final numbering.
            DataTable sqlConfig_ds = sqlConfig.ExecuteDataTable("select * from 共通T",null);           //共通Tを取得する
            // orderNo is a temporary ID that starts at 0 and groups the rows of one order so later
            // item and delivery rows can find them with Select. tmpOrderNo holds the last header
            // row's order number.
            int orderNo = 0; String tmpOrderNo = "";
            String tmp = "";
            String tmp2 = "";

            // kotei_syana is the next 受注連番 and レコードナンバー for extra item rows. The first item takes
            // 1 on the header row, so this restarts at 2 for each new order.
            int kotei_syana=2;
            // tatou holds one parsed fee at a time. Kengaku collects the product total plus fees
            // for 総合計.
            int tatou=0;
            int Kengaku=0;

            // bikou is declared outside the loop. The header row resets it, and the delivery rows
            // of the same order then append to it.
            string outAdd1, outName1, outName2,bikou="",outFree2;
            DateTime setsumei;
            // now starts as today but is overwritten by each header row's 注文日時. The delivery-date
            // checks below therefore compare against the order's own date and time.
            DateTime now = System.DateTime.Today;

            bikou = "";

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                //受付番号が変わったらIDを増やす
                if (tmpOrderNo != "" && tmpOrderNo != dt.Rows[i]["受注番号"].ToString()) orderNo++;


                // "0" marks an order or item row. Any other value marks a delivery-address row,
                // handled in the else branch.
                if (dt.Rows[i]["お届け先"].ToString() == "0")                      //お届け先を使っているかどうか
                {                                            
                    row = _dtOrder.NewRow();                                                //受注データの行オブジェクトを作成
                    
                    row["ID"] = orderNo;

                    // "0" marks the header row of a new order. Other values are additional items
                    // of the current order.
                    if (dt.Rows[i]["詳細"].ToString() == "0")                       //受注行の新たな行
                    {
                        row["受注番号"] = dt.Rows[i]["受注番号"];

                        tmp = tmp2 = "";
                        // Joins company and department with a slash, for example X/Y. With only a
                        // department the result is /Y.
                        if (dt.Rows[i]["注文者法人名・団体名"].ToString().Length > 0)
                            tmp = dt.Rows[i]["注文者法人名・団体名"].ToString();
                        if (dt.Rows[i]["注文者部署名"].ToString().Length > 0)
                            tmp += "/" + dt.Rows[i]["注文者部署名"].ToString();
                        
                        // A purchase count of 1 adds nothing. 3 adds " (購入:3回)". An empty count is
                        // not "1", so it adds the prefix with no number.
                        tmp2 = dt.Rows[i]["購入回数"].ToString();
                        if (tmp2 != "1")
                            tmp2 = " (購入:" + dt.Rows[i]["購入回数"].ToString() + "回)";
                        else
                            tmp2 = "";

                        // Plain assignment here discards the notes of the previous order before
                        // this order's delivery rows append to bikou.
                        if (tmp.Length > 0)
                            bikou = "EストアNo." + dt.Rows[i]["受注番号"].ToString() + tmp2 + " 法人名等:" + tmp + "\r\n";
                        else
                            bikou = "EストアNo." + dt.Rows[i]["受注番号"].ToString() + tmp2 + "\r\n";

                        // If 注文日時 cannot be parsed, TryParse sets now to DateTime.MinValue, and
                        // that value is written as the purchase time. The zero-padded format keeps
                        // a text sort chronological for the final renumbering.
                        DateTime.TryParse(dt.Rows[i]["注文日時"].ToString(), out now);
                        row["購入日時"] = now.ToString("yyyy/MM/dd HH:mm:ss");
                        // Family and given name are joined with no separator and trimmed. The kana
                        // name is joined the same way but not trimmed.
                        row["注文者氏名"] = (dt.Rows[i]["注文者お名前\u3000姓"].ToString() + dt.Rows[i]["注文者お名前\u3000名"].ToString()).Trim();
                        row["注文者フリガナ"] = dt.Rows[i]["注文者お名前\u3000姓（かな）"].ToString() + dt.Rows[i]["注文者お名前\u3000名（かな）"].ToString();
                        row["郵便番号"] = dt.Rows[i]["注文者郵便番号"];
                        row["住所"] = dt.Rows[i]["注文者都道府県"].ToString() + dt.Rows[i]["注文者市区郡"].ToString() + dt.Rows[i]["注文者町村字番地"].ToString() + dt.Rows[i]["注文者建物名"].ToString();
                        row["電話番号"] = dt.Rows[i]["注文者電話番号"];
                        row["メールアドレス"] = dt.Rows[i]["注文者メールアドレス"];


                        // Kengaku starts from the tax-included product total, or from 0 when that
                        // text is not a number.
                        int.TryParse(dt.Rows[i]["商品合計（税込）"].ToString(),out Kengaku);
                        row["合計"] = dt.Rows[i]["商品合計（税込）"];
                        tatou = 0;
                        // A fee containing 無料, or text naming the customer (客様) or a separate
                        // charge (別途), counts as 0. Only other values are copied and added to the
                        // total.
                        if (dt.Rows[i]["手数料（税込）"].ToString().Contains("無料"))
                            row["代引き手数料"] = 0;
                        else{
                            if (dt.Rows[i]["手数料（税込）"].ToString().Contains("客様") || dt.Rows[i]["手数料（税込）"].ToString().Contains("別途"))
                                row["代引き手数料"] = 0;
                            else {
                                row["代引き手数料"] = dt.Rows[i]["手数料（税込）"];
                                int.TryParse(dt.Rows[i]["手数料（税込）"].ToString(), out tatou);
                            }
                        }
                        Kengaku += tatou;
                        
                        // Shipping follows the same rule but checks only for 無料. Non-numeric text
                        // is copied to 送料 and adds 0 to the total.
                        tatou = 0;
                        if (dt.Rows[i]["送料（税込）"].ToString().Contains("無料"))
                            row["送料"]=0;
                        else
                        {
                            row["送料"] = dt.Rows[i]["送料（税込）"];
                            int.TryParse(dt.Rows[i]["送料（税込）"].ToString(), out tatou);
                        }
                        Kengaku += tatou;

                        // 請求金額 is copied from the CSV 合計額, while 総合計 is the computed sum. For
                        // example a product total of 5000, a fee of 330 and free shipping give 総合計
                        // 5330.
                        row["請求金額"] = dt.Rows[i]["合計額"];

                        row["ポイント利用額"] = dt.Rows[i]["利用ポイント"];
                        row["クーポン利用額"] = dt.Rows[i]["調整額"];
                        row["ギフト包装料"] = dt.Rows[i]["ラッピング等"];
                        row["総合計"] = Kengaku;

                        // The convenience-store slip payment is renamed. Every other payment
                        // method is copied unchanged.
                        if (dt.Rows[i]["決済方法"].ToString() == "コンビニ決済（払込票）") 
                            row["お支払方法"] = "コンビニ（前払い）";
                        else
                            row["お支払方法"] = dt.Rows[i]["決済方法"];

                        // Set only on header rows, so the increment test at the top of the loop
                        // compares against the most recent order number.
                        tmpOrderNo = dt.Rows[i]["受注番号"].ToString();

                        // Maps the numeric carrier code to a carrier name. An empty code uses the
                        // 共通T default. Codes not listed, such as 4 or 7, leave 配送方法 unset. CSV_etc
                        // maps these names back to the same codes.
                        tmp = dt.Rows[i]["配送業者番号"].ToString();
                        if (tmp == null) {
                            row["配送方法"] = sqlConfig_ds.Rows[0]["デフォルト配送方法"];
                        }
                        switch (tmp) {
                            case "": 
                                row["配送方法"] = sqlConfig_ds.Rows[0]["デフォルト配送方法"]; 
                                break;

                            case "1": 
                                row["配送方法"] = "日本郵便"; 
                                break;

                            case "2": 
                                row["配送方法"] = "ヤマト運輸"; 
                                break;

                            case "3": 
                                row["配送方法"] = "佐川急便"; 
                                break;

                            case "5": 
                                row["配送方法"] = "西濃運輸";
                                    break;

                            case "6":
                                row["配送方法"] = "福山通運";
                                break;

                            case "8":
                                row["配送方法"] = "エコ配";
                                break;

                            case "99":
                                row["配送方法"] = "その他";
                                break;

                        }

                        row["配送区分"] = sqlConfig_ds.Rows[0]["デフォルト配送区分"];
                        row["分類"] = "自サイトショップ";
                        row["ロボ店長ステータス"] = "取得済み";
                        row["値引き"] = "0";

                        // Only パソコン and スマートフォン（オプション） give mail形式 0. Every other purchase page,
                        // including an empty value, gives 1.
                        tmp = dt.Rows[i]["購入ページ"].ToString();
                        switch (tmp) {
                            case "パソコン":
                                row["mail形式"] = "0";
                                break;
                            case "スマートフォン（オプション）":
                                row["mail形式"] = "0";
                                break;
                            default:
                                row["mail形式"] = "1";
                                break;
                        }

                        row["ひとことメモ"] = dt.Rows[i]["注文者メモ"];
                        row["領収書"] = "0";
                        row["請求書"] = "0";

                        // The header row itself carries the first item, so it takes sequence 1 and
                        // 分送番号 "1".
                        row["受注連番"] = 1;
                        row["分送番号"] = "1";
                        row["レコードナンバー"] = 1;

                        kotei_syana = 2;

                        // Moves to the next CSV row and reads it as the first item of this order.
                        // That row is not checked for its own flags. A header on the last row
                        // makes Rows[i] throw.
                        i++;
                        row["商品コード"] = dt.Rows[i]["商品番号"];
                        row["商品名"] = dt.Rows[i]["商品名"];
                        row["単価"] = dt.Rows[i]["単価"];
                        row["個数"] = dt.Rows[i]["数量"];

                        row["商品詳細"] = "";
                    }
                    else{
                        // Finds the order's header row by its temporary ID, sorted by 受注連番 so
                        // index 0 is sequence 1. An item row before any header finds no row, and
                        // index 0 throws.
                        OrderRow = _dtOrder.Select("ID='" + orderNo + "'", "受注連番");        //同じIDの先頭行のデータを写す

                        // Copies every column of the header row, including any delivery data
                        // already merged. The item fields and sequence numbers are then
                        // overwritten.
                        row.ItemArray = OrderRow[0].ItemArray;

                        row["商品コード"] = dt.Rows[i]["商品番号"];
                        row["商品名"] = dt.Rows[i]["商品名"];
                        row["単価"] = dt.Rows[i]["単価"];
                        row["個数"] = dt.Rows[i]["数量"];

                        row["商品詳細"] = "";
                        // Extra items take 2, 3 and so on in both number columns, with 分送番号 "0".
                        row["レコードナンバー"] = kotei_syana;
                        row["受注連番"] = kotei_syana;
                        row["分送番号"] = "0";
                        kotei_syana++;
                    }
                    _dtOrder.Rows.Add(row);
                }
                else{                                                      //お届け先を使っている場合

                    // Gets every row already added for the current temporary ID. If none exist,
                    // the loop below changes nothing.
                    OrderRow = _dtOrder.Select("ID='" + orderNo + "'");        //受注番号を使って、お届け先を追加する

                    outName1 = dt.Rows[i]["お届け先お名前\u3000姓"].ToString() + dt.Rows[i]["お届け先お名前\u3000名"].ToString();
                    outName2 = dt.Rows[i]["お届け先お名前\u3000姓（かな）"].ToString() + dt.Rows[i]["お届け先お名前\u3000名（かな）"].ToString();
                    // Address parts are joined with no separator, as for the orderer's address.
                    outAdd1 = dt.Rows[i]["お届け先都道府県"].ToString() + dt.Rows[i]["お届け先市区郡"].ToString() + dt.Rows[i]["お届け先町村字番地"].ToString() + dt.Rows[i]["お届け先建物名"].ToString();
                    
                    tmp = "";
                    if (dt.Rows[i]["お届け先法人名・団体名"].ToString().Length > 0)
                        tmp = dt.Rows[i]["お届け先法人名・団体名"].ToString();

                    if (dt.Rows[i]["お届け先部署名"].ToString().Length > 0)
                        tmp += "/" + dt.Rows[i]["お届け先部署名"].ToString();

                    // A delivery company or department is added to the notes and also appended to
                    // the address after an underscore, for example ..._X/Y.
                    if (tmp.Length > 0) {
                        bikou += " お届け先法人名等:" + tmp + "\r\n";
                        outAdd1 += "_" + tmp;
                    }


                   // Each non-empty free field, memo and question answer is added on its own line,
                   // the answers numbered (1) to (5).
                   if (dt.Rows[i]["お届けフリー項目"].ToString().Length > 0)
                        bikou += dt.Rows[i]["お届けフリー項目"].ToString() + "\r\n";

                    if (dt.Rows[i]["お届け先メモ"].ToString().Length > 0)
                        bikou += dt.Rows[i]["お届け先メモ"].ToString() + "\r\n";

                    if (dt.Rows[i]["お届け先問１"].ToString().Length > 0)
                        bikou += "  (1) " + dt.Rows[i]["お届け先問１"].ToString() + "\r\n";

                    if (dt.Rows[i]["お届け先問２"].ToString().Length > 0)
                        bikou += "  (2) " + dt.Rows[i]["お届け先問２"].ToString() + "\r\n";

                    if (dt.Rows[i]["お届け先問３"].ToString().Length > 0)
                        bikou += "  (3) " + dt.Rows[i]["お届け先問３"].ToString() + "\r\n";

                    if (dt.Rows[i]["お届け先問４"].ToString().Length > 0)
                        bikou += "  (4) " + dt.Rows[i]["お届け先問４"].ToString() + "\r\n";

                    if (dt.Rows[i]["お届け先問５"].ToString().Length > 0)
                        bikou += "  (5) " + dt.Rows[i]["お届け先問５"].ToString() + "\r\n";

                    // Falls back to the order time when the requested date cannot be read.
                    setsumei = now;
                    bikou += "\r\n";
                    // A full date is used as is. Otherwise the order's year is put in front
                    // (month/day input), and a result earlier than the order time is moved to the
                    // next year.
                    if (dt.Rows[i]["お届け希望日"].ToString().Length > 0) {
                        if (!DateTime.TryParse(dt.Rows[i]["お届け希望日"].ToString(), out setsumei)) {
                            if (!DateTime.TryParse(now.Year + "/" + dt.Rows[i]["お届け希望日"].ToString(), out setsumei))
                                setsumei = now;

                            else
                            {
                                if (now > setsumei)                         //今年を入れても過去の日付になってたら、来年を入れる
                                    setsumei = setsumei.AddYears(1);
                            }
                        }

                        // Applies to fully parsed dates as well. Because now carries the order's
                        // time of day, a requested date on the order's own day compares as earlier
                        // and is also moved one year ahead.
                        if (now > setsumei) setsumei = setsumei.AddYears(1);                //配送希望日を指定しているのに過去の指定は変なので、来年にして入れてあげる。

                        bikou += "[配送日時指定:]" + "\r\n" + setsumei.ToShortDateString() + "\r\n";
                        // tmp2 becomes the order's お届け日指定 value: the short date, or "" when no
                        // date was requested.
                        tmp2 = setsumei.ToShortDateString();
                    }
                    else
                        tmp2 = "";

                    // 指定なし adds nothing. 午前中 and other slots are added under an existing [配送日時指定
                    // heading, or after a new heading followed by a blank line where a date would
                    // go. In other slots ～ is replaced by -.
                    tmp = dt.Rows[i]["お届け希望時間帯"].ToString();
                    switch (tmp) {
                        case "指定なし":
                            break;
                        case "午前中":
                            if (bikou.Contains("[配送日時指定")) {
                                bikou += "午前中" + "\r\n";
                            }
                            else {
                                bikou += "[配送日時指定:]" + "\r\n\r\n" + "午前中" + "\r\n";
                            }
                            break;
                        default:
                            if (bikou.Contains("[配送日時指定"))
                                bikou += dt.Rows[i]["お届け希望時間帯"].ToString().Replace("～", "-") + "\r\n";
                            else
                                bikou += "[配送日時指定:]" + "\r\n\r\n" + dt.Rows[i]["お届け希望時間帯"].ToString().Replace("～", "-") + "\r\n";
                            break;
                    }
                    

                    // The receipt and invoice flags become "1" when those words appear anywhere in
                    // the accumulated notes, including customer memo text.
                    outFree2 = "0";
                    if (bikou.Contains("領収書")) outFree2 = "1";
                    tmp = "0";
                    if (bikou.Contains("請求書")) tmp = "1";
                                                                               
                    // Every row of the order gets the same delivery data. A second delivery row
                    // for the order overwrites these fields, while 備考 gets the notes accumulated
                    // from both rows.
                    for (int j = 0;j<OrderRow.Length;j++){                       //同じ受注番号に登録する

                        OrderRow[j]["送付先氏名"] = outName1;
                        OrderRow[j]["送付先フリガナ"] = outName2;
                        OrderRow[j]["送付先電話番号"] = dt.Rows[i]["お届け先電話番号"];
                        OrderRow[j]["送付先郵便番号"] = dt.Rows[i]["お届け先郵便番号"];
                        OrderRow[j]["送付先住所"] = outAdd1;
                        OrderRow[j]["備考"] = bikou;
                        OrderRow[j]["お届け日指定"] = tmp2;
                        OrderRow[j]["領収書"] = outFree2;
                        OrderRow[j]["請求書"] = tmp;
                        OrderRow[j]["のし"] = dt.Rows[i]["のし/ラッピング"];
                    }
                }
            }

            // IDを最後にUpdateする
            int pid = Convert.ToInt32(sqlConfig_ds.Rows[0]["ID_No"]);                  //ID用　現在のIDをセットする

            tmpOrderNo = "";

            // Sorts all rows of the table, including any present before this call, by purchase
            // time and then sequence. Two orders sharing a 購入日時 interleave by 受注連番, and each
            // change of 受注番号 advances pid.
            OrderRow = _dtOrder.Select("", "購入日時 ASC,受注連番 ASC");
            for(int i=0;i<OrderRow.Length;i++)
            {
                if (tmpOrderNo != "" && tmpOrderNo != OrderRow[i]["受注番号"].ToString()) pid++;            //受付番号が前の受付番号と変わったら、IDを１増やす
                tmpOrderNo = OrderRow[i]["受注番号"].ToString();                                            //受注番号を取得する
                OrderRow[i]["ID"] = pid;                                                                     //IDにIDを登録する
            }
            // After the loop pid is the last ID used, so one more makes the next free ID that is
            // handed to C_Common.UpdateOrderId.
            pid++;                                                                     //次に使うIDにする
            C_Common.UpdateOrderId(pid);

            return true;

        }

        /// <summary>
        /// 自サイトCSVデータの取得と配送データ作成
        /// </summary>
        /// <param name="row"></param>
        /// <param name="dtable"></param>
        /// <returns></returns>
        public bool CSV_etc(DataRow[] row,DataTable dtable)
        {
            // Writes the own-site shipping result CSV, one line per row passed in, with order
            // number, carrier code and tracking numbers. The path comes from Write(TYPE_ETCSITE),
            // which also remembers it. It returns false on cancel or error.
            DataRow[] arrDataRow;

            string csvPath = Write(TYPE_ETCSITE);

            if (csvPath == "") { return false; }

            StreamWriter sw = null;
            try
            {
                sw = new StreamWriter(csvPath, false, Encoding.GetEncoding("SHIFT-JIS"));

                string csv = null;
                string Kaisya = "";
                string deli = "";

                csv = "受注番号,配送業者番号,お問い合わせ番号" + "\r\n";
                sw.Write(csv);

                for (int i = 0; i < row.Length; i++)
                {
                    csv = row[i]["受注番号"].ToString() + ",";

                    // Reverses the code map used on import by substring match, tested in this
                    // order. Names that match none, including the default shipping method when it
                    // is not one of these, become 99.
                    deli = row[i]["配送方法"].ToString();
                    if (deli.Contains("郵便"))
                        Kaisya = "1";
                    else if (deli.Contains("ヤマト"))
                        Kaisya = "2";
                    else if (deli.Contains("佐川"))
                        Kaisya = "3";
                    else if (deli.Contains("西濃"))
                        Kaisya = "5";
                    else if (deli.Contains("福山"))
                        Kaisya = "6";
                    else if (deli.Contains("エコ配"))
                        Kaisya = "8";
                    else
                        Kaisya = "99";

                    // Values are written without quotes, so the line keeps exactly three
                    // comma-separated fields only while the values contain no commas.
                    csv = csv + Kaisya + ",";
                    csv += row[i]["配送番号"].ToString();

                    // Looks up the other rows of the same order ID that have a tracking number,
                    // excluding sequence 1. Their numbers are appended after "_ ", so 111 plus a
                    // bundled 222 gives 111_ 222.
                    arrDataRow = dtable.Select("ID='" + row[i]["ID"].ToString() + "' and 受注連番 <> '1' and 配送番号 IS NOT NULL");      //同梱があるかどうか
                    if (arrDataRow.Length > 0){
                        foreach (DataRow d in arrDataRow){
                            csv += "_ ";
                            csv += d["配送番号"].ToString();
                        }
                    }
                    
                    csv += "\r\n";
                    sw.Write(csv);
                }

                // Flushes and closes before the success message. The catch below releases the file
                // if any write throws.
                sw.Close();

                sw.Dispose();

                MessageBox.Show("データを保存しました。", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                return true;
            }
            catch (Exception ex)
            {
                if (sw != null) sw.Dispose();
                MessageBox.Show("データを保存できませんでした。\n" + ex.Message, "データ保存エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

        }

        /// <summary>
        /// 自サイトCSVデータからdatatableを作成
        /// </summary>
        /// <param name="_dtOrder"></param>
        /// <param name="_dtcsv"></param>
        /// <returns></returns>
        public bool etc_CsvCreate2DataTable(DataTable _dtOrder, DataTable _dtcsv)
        {
            // Imports the own-site order CSV, one CSV row per item line. Consecutive rows with the
            // same 受注番号 form one order. Orders whose 請求金額 holds the -99999 marker are collected.
            // If there are any, a warning is shown and false is returned before the IDs are
            // renumbered, and the rows already added stay in _dtOrder.
            DataRow row;
            DataRow[] OrderRow;
            DataTable sqlConfig_ds = sqlConfig.ExecuteDataTable("select * from 共通T", null);           //共通Tを取得する
            List<string> arrError = null;
            arrError = new List<string>();

            // tmpTokutyuu and outAddF hold the previous row's order number and delivery address.
            // renban is the item sequence within the current order.
            string tmpOrderNo = ""; 
            int renban = 1;
            int seikyuu, ppoint, Kengaku, Kcoupon;
            String tmp = "";
            string comm="";
            String[] tmpArr;
            string tmpTokutyuu="",tmpMeisai="",outAdd;
            string outZipF = "", outAddF = "";

            // No try block surrounds this loop, so a DateTime.Parse failure below propagates to
            // the caller with only part of the rows added.
            for (int i = 0; i < _dtcsv.Rows.Count; i++)         //自サイト注文CSV
            {
                row = _dtOrder.NewRow();                                                            //受注データの行オブジェクトを作成
                tmpOrderNo = _dtcsv.Rows[i]["受注番号"].ToString();

                row["受注番号"] = tmpOrderNo;
                // Dates given as yyyy-MM-dd become yyyy/MM/dd and are followed by the order time.
                row["購入日時"] = _dtcsv.Rows[i]["注文日"].ToString().Replace("-","/") + " " + _dtcsv.Rows[i]["注文時間"].ToString();
                // 配送日 is optional in the source CSV. When present and non-empty it must parse, or
                // DateTime.Parse throws.
                if (_dtcsv.Columns.Contains("配送日")) {
                    if (_dtcsv.Rows[i]["配送日"].ToString() != "")
                        row["発送日"] = DateTime.Parse(_dtcsv.Rows[i]["配送日"].ToString());
                }
                row["ひとことメモ"] = _dtcsv.Rows[i]["ひとことメモ"].ToString();

                // Names are joined with a space and not trimmed, so two empty parts store a single
                // space. The kana name below is trimmed and has CRLF removed.
                row["注文者氏名"] = _dtcsv.Rows[i]["注文者名字"].ToString() + " " + _dtcsv.Rows[i]["注文者名前"].ToString();

                tmp = _dtcsv.Rows[i]["注文者名字フリガナ"].ToString() + " " + _dtcsv.Rows[i]["注文者名前フリガナ"].ToString();
                row["注文者フリガナ"] = tmp.Trim().Replace("\r\n","");
                // The two postal code parts are joined with a hyphen, so two empty parts give "-".
                row["郵便番号"] = _dtcsv.Rows[i]["注文者郵便番号１"].ToString() + "-" + _dtcsv.Rows[i]["注文者郵便番号２"].ToString();
                tmp = _dtcsv.Rows[i]["注文者住所：都道府県"].ToString() + _dtcsv.Rows[i]["注文者住所：都市区"].ToString() + _dtcsv.Rows[i]["注文者住所：町以降"].ToString();
                row["住所"] = tmp.Replace("\r\n", "");

                row["電話番号"] = _dtcsv.Rows[i]["注文者電話番号１"].ToString() + 
                                            _dtcsv.Rows[i]["注文者電話番号２"].ToString() +
                                            _dtcsv.Rows[i]["注文者電話番号３"].ToString();

                // When the text is not a number, TryParse leaves seikyuu at 0 and 請求金額 stays
                // unset.
                if (int.TryParse(_dtcsv.Rows[i]["請求金額(-99999=無効値)"].ToString(),out seikyuu))
                     row["請求金額"] = seikyuu;

                // -99999 is the source's marker for an invalid value. The amount is stored as 0
                // and the order number is kept once for the warning at the end.
                if (seikyuu == -99999)
                {
                    row["請求金額"] = "0";
                    seikyuu = 0;
                    if (!arrError.Contains(tmpOrderNo)) arrError.Add(tmpOrderNo);         //変な表示が画面になる場合の受注番号
                }

                row["合計"] = _dtcsv.Rows[i]["合計"].ToString();

                // Unparsable point usage counts as 0 both in the row and in the 総合計 sum.
                if (int.TryParse(_dtcsv.Rows[i]["ポイント利用額"].ToString(), out ppoint))
                    row["ポイント利用額"] = ppoint;
                else {
                    row["ポイント利用額"] = "0";
                    ppoint = 0;
                }

                // Any method containing 後払 is stored as 後払い決済. Other methods are copied as they
                // are.
                tmp = _dtcsv.Rows[i]["決済方法"].ToString();
                if(tmp.Contains("後払"))
                {
                    tmp = "後払い決済";
                }
                row["お支払方法"] = tmp;

                row["お支払方法【分割回数】"] = _dtcsv.Rows[i]["クレジットカード分割備考"].ToString();
                row["お支払方法【カード会社】"] = _dtcsv.Rows[i]["クレジットカード種類"].ToString();

                tmp = _dtcsv.Rows[i]["送付先名字"].ToString() + " " + _dtcsv.Rows[i]["送付先名前"].ToString();
                row["送付先氏名"] = tmp.Trim().Replace("\r\n", "");

                row["送付先フリガナ"] = _dtcsv.Rows[i]["送付先名字フリガナ"].ToString() + " " + _dtcsv.Rows[i]["送付先名前フリガナ"].ToString();
                row["送付先郵便番号"] = _dtcsv.Rows[i]["送付先郵便番号１"].ToString() + "-" + _dtcsv.Rows[i]["送付先郵便番号２"].ToString();
                outAdd = _dtcsv.Rows[i]["送付先住所：都道府県"].ToString() + _dtcsv.Rows[i]["送付先住所：都市区"].ToString() + _dtcsv.Rows[i]["送付先住所：町以降"].ToString();
                row["送付先住所"] = outAdd.Replace("\r\n", "");

                row["送付先電話番号"] = _dtcsv.Rows[i]["送付先電話番号１"].ToString() +
                                            _dtcsv.Rows[i]["送付先電話番号２"].ToString() +
                                            _dtcsv.Rows[i]["送付先電話番号３"].ToString();

                row["のし"] = _dtcsv.Rows[i]["のし"].ToString();
                // Kengaku is reused as a scratch value. Unparsable text gives 0, but the -99999
                // marker parses as a number and is stored as is for tax, shipping, COD fee and
                // wrapping. Only 請求金額 is checked for it.
                int.TryParse(_dtcsv.Rows[i]["消費税(-99999=無効値)"].ToString(), out Kengaku);

                row["消費税"] = Kengaku;
                int.TryParse(_dtcsv.Rows[i]["送料(-99999=無効値)"].ToString(), out Kengaku);
                row["送料"] = Kengaku;
                int.TryParse(_dtcsv.Rows[i]["代引料(-99999=無効値)"].ToString(), out Kengaku);
                row["代引き手数料"] = Kengaku;
                row["分類"] = "自サイトショップ";
                row["メールアドレス"] = _dtcsv.Rows[i]["メールアドレス"].ToString();

                int.TryParse(_dtcsv.Rows[i]["ラッピング料金(包装紙)"].ToString(), out Kengaku);
                row["ギフト包装料"] = Kengaku;
                row["ギフト種類"] = _dtcsv.Rows[i]["ラッピング種類(包装紙)"].ToString();
                row["商品名"] = _dtcsv.Rows[i]["商品名"].ToString();
                row["商品コード"] = _dtcsv.Rows[i]["商品番号"].ToString();
                
                tmpMeisai = _dtcsv.Rows[i]["項目・選択肢"].ToString();
                row["商品詳細"] = tmpMeisai;

                row["個数"] = _dtcsv.Rows[i]["個数"].ToString();
                row["単価"] = _dtcsv.Rows[i]["単価"].ToString();

                // A row with the same order number as the previous row is another item. 分送番号 stays
                // "0" when the delivery address equals the previous row's, and becomes the
                // sequence otherwise. Addresses P, P, Q give sequences 1, 2, 3 and 分送番号 1, 0, 3.
                if (tmpTokutyuu == tmpOrderNo)                                   //前の行と受注番号が同じだったら同梱として扱う
                {
                    renban =renban+1;
                    outZipF = "0";
                    if (outAddF != outAdd) outZipF = renban.ToString();
                }
                else{
                    renban = 1;
                    outZipF = "1";
                }

                row["受注連番"] = renban;
                row["分送番号"] = outZipF;

                row["ロボ店長ステータス"] = "取得済み";
                row["レコードナンバー"] = _dtcsv.Rows[i]["レコードナンバー"].ToString();

                int.TryParse(_dtcsv.Rows[i]["楽天バンク決済手数料"].ToString(), out Kengaku);
                row["決済手数料"] = Kengaku;

                // Collapses line breaks in the comment: \r\n\n becomes \r\n, then each
                // non-overlapping doubled \r\n becomes one. Three CRLFs in a row therefore end up
                // as two.
                tmp = _dtcsv.Rows[i]["コメント"].ToString().Replace("\r\n\n", "\r\n");           //入れ子の場合、タブが格納されるので、置換補正する
                row["備考"] = tmp.Replace("\r\n\r\n", "\r\n");


                // Terminal code 1 gives mail形式 1. Any other value, including empty, gives 0.
                switch (_dtcsv.Rows[i]["利用端末"].ToString())
                {
                    case "1":
                            row["mail形式"] = "1";
                        break;
                    default :
                        row["mail形式"] = "0";
                        break;
                }

                Kcoupon = 0;

                row["配送番号"] = _dtcsv.Rows[i]["お荷物伝票番号"].ToString();
                row["即日発送"] = _dtcsv.Rows[i]["あす楽希望"].ToString();
                // Payment and delivery dates are stored as short date strings. Non-empty text that
                // is not a date makes DateTime.Parse throw.
                if (_dtcsv.Rows[i]["入金日"].ToString() != "")
                    row["入金日"] = DateTime.Parse(_dtcsv.Rows[i]["入金日"].ToString()).ToShortDateString();
                if (_dtcsv.Rows[i]["お届け日指定"].ToString() != "")
                    row["お届け日指定"] = DateTime.Parse(_dtcsv.Rows[i]["お届け日指定"].ToString()).ToShortDateString();

                // Carrier codes 1000 to 1002 map to names that CSV2_etc turns back into the same
                // codes. Other codes leave 配送方法 unset.
                if (_dtcsv.Rows[i]["配送会社"].ToString() != "")
                {
                    tmp = _dtcsv.Rows[i]["配送会社"].ToString();
                    switch (tmp)
                    {
                        case "1000":
                            row["配送方法"] = "その他";
                            break;

                        case "1001":
                            row["配送方法"] = "ヤマト運輸";
                            break;
                        case "1002":
                            row["配送方法"] = "佐川急便";
                            break;
                        default:
                            break;
                    }
                }

                row["配送区分"] = sqlConfig_ds.Rows[0]["デフォルト配送区分"].ToString();

                // 0 means no time slot and 1 means morning. Other values are either an error text
                // or a digit code for an hour range.
                tmp = _dtcsv.Rows[i]["お届け時間帯"].ToString();
                switch(tmp)
                {
                    case "0":
                        row["お届け時間帯"] = "";
                        break;
                    case "1":
                        row["お届け時間帯"] = "午前中";
                        break;
                    default:
                        if (tmp.Contains("エラー")) {                                               //入れ子の場合、特殊時間帯がとれない場合の処理
                            comm = _dtcsv.Rows[i]["コメント"].ToString();                  //時間帯のエラーの場合、コメントに入ってくるので、分解して取得する。
                            // Splits the comment on full-width colons and takes the part after a
                            // segment containing 配送時間, cut after its last 時. For example
                            // 配送時間：14時～16時頃 gives 14時～16時. A part without 時 gives an empty string.
                            tmpArr = comm.Split(new char[] { '：' });
                            for (int j = 0; j < tmpArr.Length; j++) {
                                if (tmpArr[j].Contains("配送時間")) {
                                    if (j + 1 < tmpArr.Length)
                                        row["お届け時間帯"] = tmpArr[j+1].Substring(0,tmpArr[j+1].LastIndexOf("時")+1);
                                        
                                }
                            }
                        }
                        else {                                                                          //先頭2桁の後に「時-」を挿入する
                            tmp = _dtcsv.Rows[i]["お届け時間帯"].ToString();
                            // Puts 時- after the first two characters and adds 時 at the end, so
                            // 1416 gives 14時-16時. Values shorter than two characters are kept as
                            // is.
                            row["お届け時間帯"] = tmp.Length >= 2 ? tmp.Insert(2, "時-") + "時" : tmp;
                        }
                        break;
                }
                int.TryParse(_dtcsv.Rows[i]["店舗発行クーポン利用額"].ToString(), out Kengaku);
                // Shop coupons are checked first. When both amounts are positive, the 楽天 coupon
                // label replaces the shop one.
                if (Kengaku > 0) row["クーポン利用方法"] = "店舗発行クーポン";
                int.TryParse(_dtcsv.Rows[i]["楽天発行クーポン利用額"].ToString(), out Kengaku);
                if (Kengaku > 0) row["クーポン利用方法"] = "楽天発行クーポン";

                // The coupon amount goes into 総合計, or 0 when it is not a number.
                if (int.TryParse(_dtcsv.Rows[i]["クーポン利用額"].ToString(), out Kcoupon))
                    row["クーポン利用額"] = Kcoupon;
                else
                    row["クーポン利用額"] = "0";

                row["商品URL"] = _dtcsv.Rows[i]["商品URL"].ToString();

                // Filled only when the target order table has this column.
                if (row.Table.Columns.Contains("お客メッセージ")) row["お客メッセージ"] = _dtcsv.Rows[i]["メール差込文(お客様へのメッセージ)"].ToString();

                // The total before discounts: billed amount plus coupon plus points. For example
                // 4000 + 500 + 100 = 4600.
                row["総合計"] = seikyuu + Kcoupon + ppoint;

                // Kept for the next row's bundling test, which compares only with the row directly
                // before, not with the order's first row.
                tmpTokutyuu = tmpOrderNo;                                 //比較用に取っておく
                outAddF = outAdd;
                _dtOrder.Rows.Add(row);
            }

            // IDを最後にUpdateする
            if (arrError.Count > 0) {

                // Lists each flagged order number on its own line. Returning false here skips the
                // ID renumbering and leaves the ID counter unchanged.
                string errShow = "正しい値が入ってない受注がありました。ご確認ください。\n";
                for (int i = 0; i < arrError.Count; i++) {
                    errShow = errShow + arrError[i] + "\n";
                }

                MessageBox.Show(errShow, "データ不正", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // Same renumbering as in etc_CsvCreateDataTable. Rows are sorted by purchase time and
            // sequence, each change of order number takes the next ID, and the following free ID
            // is passed to C_Common.UpdateOrderId.
            int pid = Convert.ToInt32(sqlConfig_ds.Rows[0]["ID_No"]);                  //ID用　現在のIDをセットする

            tmpOrderNo = "";

            // 購入日時 was built as date text plus time, so the sort follows that text as stored.
            OrderRow = _dtOrder.Select("", "購入日時 ASC,受注連番 ASC");
            for (int i = 0; i < OrderRow.Length; i++){
                if (tmpOrderNo != "" && tmpOrderNo != OrderRow[i]["受注番号"].ToString()) pid++;            //受付番号が前の受付番号と変わったら、IDを１増やす
                tmpOrderNo = OrderRow[i]["受注番号"].ToString();                                            //受注番号を取得する
                OrderRow[i]["ID"] = pid;                                                                     //IDにIDを登録する
            }
            pid++;                                                                     //次に使うIDにする
            C_Common.UpdateOrderId(pid);

            return true;

        }


        /// <summary>
        /// ギフトモール用のデータ作成
        /// </summary>
        /// <param name="row"></param>
        /// <param name="dtable"></param>
        /// <returns></returns>
        public bool CSV2_etc(DataRow[] row, DataTable dtable)
        {
            // Writes the shipping result file in the gift mall layout: order number, an empty
            // status, tracking number and a carrier code. It saves through the same TYPE_ETCSITE
            // path column as CSV_etc, so the two exports share one remembered default.
            string csvPath = Write(TYPE_ETCSITE);

            if (csvPath == "") { return false; }

            StreamWriter sw = null;
            try
            {
                sw = new StreamWriter(csvPath, false, Encoding.GetEncoding("SHIFT-JIS"));

                string csv = null;
                string Kaisya = "";

                csv = "受注番号,受注ステータス,お荷物伝票番号,配送会社" + "\r\n";
                sw.Write(csv);

                for (int i = 0; i < row.Length; i++)
                {
                    csv = row[i]["受注番号"].ToString() + ",";
                    // The status column is left empty on every line.
                    csv = csv + "" + ",";                                        //ステータス
                

                    csv = csv + row[i]["配送番号"].ToString() + ",";



                    // Reverses the import map for 配送会社: names containing 佐川 give 1002, ヤマト gives
                    // 1001, and everything else gives 1000.
                    Kaisya = row[i]["配送方法"].ToString();
                    if (Kaisya.Contains("佐川"))
                        Kaisya = "1002";
                    else if (Kaisya.Contains("ヤマト"))
                        Kaisya = "1001";
                    else
                        Kaisya = "1000";


                    csv = csv + Kaisya + "\r\n";

                    sw.Write(csv);
                }

                sw.Close();

                sw.Dispose();

                MessageBox.Show("データを保存しました。", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                return true;
            }
            catch (Exception ex)
            {
                // Same cleanup as the other exports, but with a title naming the gift mall file so
                // the user can tell which export failed.
                if (sw != null) sw.Dispose();
                MessageBox.Show("データを保存できませんでした。\n" + ex.Message, "ギフトモール配送データ保存エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

        }


        /// <summary>
        /// 入出力Tにパスを保存する
        /// </summary>
        private void UpdateDB()
        {
            // Opens its own connection to the configured database file and, inside one
            // transaction, updates the 入出力T row with ID 1 from the values in dtConfig.Rows[0].
            // 楽天受注CSV読み込み and 自サイトCSV2 are never assigned in this class, so their loaded values
            // are written back unchanged. If ExecuteNonQuery throws, Commit is skipped and
            // disposing the transaction discards the update.
            using (var cn = new SQLiteConnection("Data Source=" + sqlConfig.db_path))
            {
                cn.Open();
                using (var ts = cn.BeginTransaction())
                {
                    using (var cmd = new SQLiteCommand(cn))
                    {
                        // Each column is set through a named parameter, so paths containing quotes
                        // or other SQL characters are stored as plain values.
                        cmd.CommandText =
                            string.Format("update 入出力T set ロボ店長CSV読み込み=@ロボ店長CSV読み込み,ロボ店長CSV書き込み=@ロボ店長CSV書き込み,楽天受注CSV読み込み=@楽天受注CSV読み込み,"
                                + "Yahoo受注oCSV読み込み=@Yahoo受注oCSV読み込み,Yahoo受注iCSV読み込み=@Yahoo受注iCSV読み込み,Amazon受注CSV読み込み=@Amazon受注CSV読み込み,"
                                + "DeNA受注CSV読み込み=@DeNA受注CSV読み込み,カラーミー受注CSV読み込み=@カラーミー受注CSV読み込み,ヤマトCSV読み込み=@ヤマトCSV読み込み,ヤマトCSV書き込み=@ヤマトCSV書き込み,"
                                + "郵便CSV読み込み=@郵便CSV読み込み,郵便CSV書き込み=@郵便CSV書き込み,"
                                + "e飛伝2CSV読み込み=@e飛伝2CSV読み込み,e飛伝2CSV書き込み=@e飛伝2CSV書き込み,楽天CSV読み込み=@楽天CSV読み込み,楽天CSV書き込み=@楽天CSV書き込み,"
                                + "Yahoo_orderCSV書込み=@Yahoo_orderCSV書込み,Yahoo_itemCSV書込み=@Yahoo_itemCSV書込み,Yahoo_入金CSV書込み=@Yahoo_入金CSV書込み,"
                                + "Yahoo_出荷CSV書込み=@Yahoo_出荷CSV書込み,Yahoo_数CSV書込み=@Yahoo_数CSV書込み,自サイトCSV読込み=@自サイトCSV読込み,自サイトCSV書込み=@自サイトCSV書込み,自サイトCSV2=@自サイトCSV2,"
                                + "セイノCSV読み込み=@セイノCSV読み込み,セイノCSV書き込み=@セイノCSV書き込み where ID=1");
                        // Every parameter reads a column by name from the loaded row. A column
                        // missing from 入出力T makes the indexer throw before the update runs.
                        cmd.Parameters.Add(new SQLiteParameter("@ロボ店長CSV読み込み", dtConfig.Rows[0]["ロボ店長CSV読み込み"]));
                        cmd.Parameters.Add(new SQLiteParameter("@ロボ店長CSV書き込み", dtConfig.Rows[0]["ロボ店長CSV書き込み"]));
                        cmd.Parameters.Add(new SQLiteParameter("@楽天受注CSV読み込み", dtConfig.Rows[0]["楽天受注CSV読み込み"]));
                        cmd.Parameters.Add(new SQLiteParameter("@Yahoo受注oCSV読み込み", dtConfig.Rows[0]["Yahoo受注oCSV読み込み"]));
                        cmd.Parameters.Add(new SQLiteParameter("@Yahoo受注iCSV読み込み", dtConfig.Rows[0]["Yahoo受注iCSV読み込み"]));
                        cmd.Parameters.Add(new SQLiteParameter("@Amazon受注CSV読み込み", dtConfig.Rows[0]["Amazon受注CSV読み込み"]));
                        cmd.Parameters.Add(new SQLiteParameter("@DeNA受注CSV読み込み", dtConfig.Rows[0]["DeNA受注CSV読み込み"]));
                        cmd.Parameters.Add(new SQLiteParameter("@カラーミー受注CSV読み込み", dtConfig.Rows[0]["カラーミー受注CSV読み込み"]));

                        cmd.Parameters.Add(new SQLiteParameter("@ヤマトCSV読み込み", dtConfig.Rows[0]["ヤマトCSV読み込み"]));
                        cmd.Parameters.Add(new SQLiteParameter("@ヤマトCSV書き込み", dtConfig.Rows[0]["ヤマトCSV書き込み"]));
                        cmd.Parameters.Add(new SQLiteParameter("@郵便CSV読み込み", dtConfig.Rows[0]["郵便CSV読み込み"]));
                        cmd.Parameters.Add(new SQLiteParameter("@郵便CSV書き込み", dtConfig.Rows[0]["郵便CSV書き込み"]));
                        cmd.Parameters.Add(new SQLiteParameter("@e飛伝2CSV読み込み", dtConfig.Rows[0]["e飛伝2CSV読み込み"]));
                        cmd.Parameters.Add(new SQLiteParameter("@e飛伝2CSV書き込み", dtConfig.Rows[0]["e飛伝2CSV書き込み"]));
                        cmd.Parameters.Add(new SQLiteParameter("@楽天CSV読み込み", dtConfig.Rows[0]["楽天CSV読み込み"]));
                        cmd.Parameters.Add(new SQLiteParameter("@楽天CSV書き込み", dtConfig.Rows[0]["楽天CSV書き込み"]));
                        cmd.Parameters.Add(new SQLiteParameter("@Yahoo_orderCSV書込み", dtConfig.Rows[0]["Yahoo_orderCSV書込み"]));
                        cmd.Parameters.Add(new SQLiteParameter("@Yahoo_itemCSV書込み", dtConfig.Rows[0]["Yahoo_itemCSV書込み"]));
                        cmd.Parameters.Add(new SQLiteParameter("@Yahoo_入金CSV書込み", dtConfig.Rows[0]["Yahoo_入金CSV書込み"]));
                        cmd.Parameters.Add(new SQLiteParameter("@Yahoo_出荷CSV書込み", dtConfig.Rows[0]["Yahoo_出荷CSV書込み"]));
                        cmd.Parameters.Add(new SQLiteParameter("@Yahoo_数CSV書込み", dtConfig.Rows[0]["Yahoo_数CSV書込み"]));
                        cmd.Parameters.Add(new SQLiteParameter("@自サイトCSV読込み", dtConfig.Rows[0]["自サイトCSV読込み"]));
                        cmd.Parameters.Add(new SQLiteParameter("@自サイトCSV書込み", dtConfig.Rows[0]["自サイトCSV書込み"]));
                        cmd.Parameters.Add(new SQLiteParameter("@自サイトCSV2", dtConfig.Rows[0]["自サイトCSV2"]));
                        cmd.Parameters.Add(new SQLiteParameter("@セイノCSV読み込み", dtConfig.Rows[0]["セイノCSV読み込み"]));
                        cmd.Parameters.Add(new SQLiteParameter("@セイノCSV書き込み", dtConfig.Rows[0]["セイノCSV書き込み"]));
                        cmd.ExecuteNonQuery();
                    }

                    // Commits the single update, so the stored paths persist for the next
                    // instance's constructor.
                    ts.Commit();
                }
            }
        }

        /// <summary>
        /// 会社名を取得
        /// </summary>
        /// <param name="_name"></param>
        /// <returns></returns>
        public string Delivery_Id(string _name){
            // Exact, case-sensitive match of Japanese carrier names to the English names used in
            // the Amazon file. Any other name, such as その他, is returned unchanged.
            string gh;
            switch (_name) {
                case ("ヤマト運輸"):
                    gh = "YAMATO TRANSPORT";
                    break;
                case ("佐川急便"):
                    gh = "SAGAWA EXPRESS";
                    break;
                case("日本郵便"):
                    gh = "Japan Post";
                    break;
                case("西濃運輸"):
                    gh = "SEINO TRANSPORTATION";
                    break;
                case ("フェデックス"):
                    gh = "FEDEX";
                    break;
                case ("福山通運"):
                    gh = "FUKUYAMA TRANSPORTATION";
                    break;
                case ("エコ配"):
                    gh = "ECOHAI";
                    break;
                case ("EC宅配サービス"):
                    gh = "ECTAKUHAI";
                    break;
                case ("SBS即配"):
                    gh = "SBS SOKUHAI";
                    break;
                case ("つばめ便"):
                    gh = "TSUBAME BIN";
                    break;
                case ("トールエクスプレス"):
                    gh = "TOLL EXPRESS";
                    break;
                case ("はこBOON"):
                    gh = "HACOBOON";
                    break;
                case ("カトーレック"):
                    gh = "KATOLEC";
                    break;
                case ("摂津倉庫"):
                    gh = "SETTSU";
                    break;
                case ("五興運輸"):
                    gh = "GOKO";
                    break;
                case ("TMG"):
                    gh = "TMG";
                    break;
                default:
                    gh = _name;
                    break;
            }
            return gh;

        }

        /// <summary>
        /// 番号が2つ入っている場合は、カンマの前だけ取り出す
        /// </summary>
        /// <param name="_name"></param>
        /// <returns></returns>
        public string Number_One(string _name)
        {
            // Returns the text before the first comma, or the whole string when there is none.
            // 123,456 gives 123, and an empty string gives an empty string.
            string Num;
            int len;
            len = _name.IndexOf(",");
            if (len < 0)
            {
                len = _name.Length;
            }
            Num = _name.Substring(0,len);
            return Num;
        }


        /// <summary>
        /// CSVファイルをDataTableに格納
        /// </summary>
        /// <param name="filemei"></param>
        /// <returns></returns>
        public DataTable ins_csv(string filemei)
        {
            // Reads a Shift-JIS comma-separated file. The first record becomes the column names,
            // all typed as string, and every later record becomes a row. An empty file yields a
            // table with no columns and no rows.
            TextFieldParser parser = new TextFieldParser(filemei, Encoding.GetEncoding("shift_jis"));
            // Only the comma is a delimiter. Quoted fields are parsed by TextFieldParser, so
            // commas inside quotes stay part of the value.
            parser.Delimiters = new string[] { "," };
            DataTable table = new DataTable();
            int i = 0;
            try
            {
            while (!parser.EndOfData)
            {
                string[] fields = parser.ReadFields();
                // A repeated header name makes Columns.Add throw, and the exception leaves this
                // method after the parser is closed.
                if (i == 0)
                {
                    for (int j = 0; j < fields.Length; j++)
                        table.Columns.Add(fields[j], System.Type.GetType("System.String"));
                }
                else
                {
                    DataRow row = table.NewRow();
                    // Fields are stored by position. A record longer than the header throws on the
                    // extra index, and a shorter one leaves the remaining columns as DBNull.
                    for (int j = 0; j < fields.Length; j++) row[j] = fields[j];
                    table.Rows.Add(row);
                }
                i++;
            }
            }
            finally
            {
                // Closes the file whether reading finished or threw. Any exception still
                // propagates to the caller.
                parser.Close();
            }
            return table;
        }


    }
}
