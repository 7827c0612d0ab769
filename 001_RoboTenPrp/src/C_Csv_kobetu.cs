/*
 * Turns the rows of a DataGridView, sorted by ID, into a Shift-JIS registration CSV. Each order ID
 * gets one 区分 1 line per product row, then a closing 区分 9 line with shipping, fee, tax and payment
 * totals. The same class also writes a shipment CSV from DataRows and appends text to a log file.
 * Before writing, CsvWrite_dalvitec fills a product-master DataTable through CsvRead_kobetu, which
 * reads a CSV through the Jet OLE DB text driver and may ask the user for a new path and save it
 * to the 個別_fileT table through SQLiteRoboCommon. Common1 builds the customer and delivery fields
 * shared by both line kinds, and Mix_Check trims text to a Shift-JIS byte limit.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.IO;


namespace RoboTenPrp
{
    class C_Csv_kobetu
    {
        /// <summary>
        /// Shared SQLite helper; CsvRead_kobetu uses it to read and rewrite the stored file paths
        /// in the 個別_fileT settings table.
        /// </summary>
        SQLiteRoboCommon sqlRobo = new SQLiteRoboCommon();
        /// <summary>
        /// 登録用CSVファイルを作成する
        /// </summary>
        /// <param name="fp"></param>
        /// <param name="dv"></param>
        /// <returns></returns>
        public bool CsvWrite_dalvitec(string fp, DataGridView dv, string[] kaisya)
        {
            // Declared outside the try block so the finally block can dispose the writer when an
            // exception leaves the file open.
            System.IO.StreamWriter sr = null;

            try
            {
                // Receives the product master; column 1 of a row whose 商品コード matches supplies the
                // code written in place of the grid's own code.
                DataTable dt_ko = new DataTable();
                //商品マスタ読込み
                if (!CsvRead_kobetu(dt_ko,kaisya))
                {
                    MessageBox.Show("商品マスターが存在しません。", "ファイル読込エラー",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }


                //CSVファイルに書き込むときに使うEncoding
                System.Text.Encoding enc = System.Text.Encoding.GetEncoding("SHIFT-JIS");
                //書き込むファイルを開く（ファイルが存在しないときは、新規作成される）
                sr = new System.IO.StreamWriter(fp, false, enc);
                //レコードを書き込む
                string stBuffer = null;

                System.Text.StringBuilder bikou = new System.Text.StringBuilder();



                // Sorting by ID puts all rows of one order next to each other, which the
                // closing-line test below depends on, because it only compares each row's ID with
                // the next row's ID. This also reorders the grid the user sees.
                dv.Sort(dv.Columns["ID"], ListSortDirection.Ascending);

                //一行目
                stBuffer = "\"顧客番号\",\"区分\",\"決済方法\",\"納期\",\"顧客郵便番号\",\"顧客住所\",\"顧客名\",\"顧客電話番号\"," +
                    "\"納品先郵便番号\",\"納品先住所\",\"納品先名称\",\"納品先電話番号\",\"納品先摘要\",\"口座名義\",\"注文番号\"," +
                    "\"商品コード\",\"数量\",\"単価\",\"金額\",\"送料\",\"代引き手数料\",\"消費税額\",\"合計金額\",\"ポイント額\",\"請求金額\",\"クーポン\",\"モールクーポン\"\r\n";
                // The header just written has 27 quoted columns; every detail and closing line
                // below must emit the same number of fields.
                sr.Write(stBuffer);
                stBuffer = "";


                DateTime baseday = System.DateTime.Now.AddDays(-1);
                string day, line;

                string stBuffer_w = null;
                string[] commondata = null;
                // daibiki ends up holding the net shipping and disc the net cash-on-delivery fee,
                // while zei, num and tax are reused for several unrelated values, so read each use
                // in place.
                int num, goukei, zei, ship, daibiki;
                int disc, coupon, point, seikyuu;
                decimal tax;

                string memo = "";

                // ship accumulates the net line amounts of the current order and is reset to zero
                // after that order's closing line.
                ship = 0;

                // 伝票番号ソート後のデータグリッドビューをCSV用ファイルに書き込む
                for (int k = 0; k < dv.RowCount; k++)
                {
                    num = zei = goukei = 0;
                    tax = 0;
                    stBuffer_w = "";
                    //1レコード書き込む
                    memo = day = dv.Rows[k].Cells["ID"].Value.ToString();
                    //下四桁
                    if (day.Length > 4)
                        day = day.Substring(day.Length - 4);
                    // memo keeps the full ID for the group-change test, and only the last four
                    // characters go into the customer-number field, e.g. ID 123456 is written as
                    // 3456.
                    stBuffer_w = stBuffer_w + "\"" + day + "\",";
                    stBuffer_w += "\"1\",";  //区分

                    // Recomputed for every row, so the closing line uses commondata[1] from the
                    // order's last row. commondata[0] supplies the detail line's 13 fields from
                    // payment method through order number.
                    commondata = Common1(dv, k);
                    stBuffer_w += commondata[0];

                    day = dv.Rows[k].Cells["商品コード"].Value.ToString();
                    // Single quotes in the code are doubled so the DataTable filter expression
                    // stays valid; with no match or an empty column 1, the grid's code is written
                    // unchanged.
                    DataRow[] r = dt_ko.Select("商品コード='" + day.Replace("'", "''") + "'");
                    if (r.Length > 0)
                    {
                        string work1 = r[0][1].ToString();
                        if (work1 != "")
                            day = work1;
                    }

                    stBuffer_w = stBuffer_w + "\"" + day + "\",";
                    //数量
                    day = dv.Rows[k].Cells["個数"].Value.ToString();
                    // zei holds the quantity here; a missing, unparsable or zero 個数 is written as
                    // 1.
                    Int32.TryParse(day, out zei);
                    if (zei == 0) zei = 1;
                    stBuffer_w = stBuffer_w + "\"" + zei.ToString() + "\",";
                    //単価
                    day = dv.Rows[k].Cells["単価"].Value.ToString();
                    decimal.TryParse(day, out tax);
                    // Grid prices include 8% tax, so dividing by 1.08 and rounding half away from
                    // zero gives the net unit price, e.g. 500 → 462.96 → 463. With quantity 2, the
                    // amount written next is 926.
                    tax = tax * 100 / 108;
                    num = (int)Math.Round(tax, 0, MidpointRounding.AwayFromZero);
                    stBuffer_w = stBuffer_w + "\"" + num.ToString() + "\",";
                    //金額
                    goukei = num * zei;
                    stBuffer_w = stBuffer_w + "\"" + goukei.ToString() + "\",";
                    //合計金額
                    ship += goukei;


                    // Eight empty fields fill columns 20 to 27, which only the closing line uses.
                    stBuffer_w += "\"\",\"\",\"\",\"\",\"\",\"\",\"\",\"\"\r\n";
                    //ファイルに書き込む
                    sr.Write(stBuffer_w);






                    // The closing line is written when the next row has another ID or this is the
                    // last row, so each order's 区分 9 line follows directly after its last detail
                    // line.
                    if (k + 1 < dv.RowCount)
                        line = dv.Rows[k + 1].Cells["ID"].Value.ToString();
                    else
                        line = "";

                    if (memo != line)
                    {
                        
                        daibiki = disc = seikyuu = point = zei = 0;

                        stBuffer_w = "";

                        //下四桁
                        day = memo;
                        if (day.Length > 4)
                            day = day.Substring(day.Length - 4);
                        stBuffer_w = stBuffer_w + "\"" + day + "\",";
                        stBuffer_w += "\"9\",";   //区分

                        //決済方法＋顧客情報＋納品先
                        stBuffer_w += commondata[1];
                        // Four empty fields stand for product code, quantity, unit price and
                        // amount, which the closing line leaves blank.
                        stBuffer_w += "\"\",\"\",\"\",\"\",";
                        //送料
                        day = dv.Rows[k].Cells["送料"].Value.ToString();
                        tax = 0;
                        // A 送料 of exactly "0" leaves daibiki at 0; any other value is netted like
                        // the unit price, e.g. 540 → 500.
                        if (day != "0")
                        {
                            decimal.TryParse(day, out tax);
                            tax = tax * 100 / 108;
                            daibiki = (int)Math.Round(tax, 0, MidpointRounding.AwayFromZero);
                        }

                        stBuffer_w = stBuffer_w + "\"" + daibiki.ToString() + "\",";
                        //代引手数料
                        day = dv.Rows[k].Cells["代引き手数料"].Value.ToString();
                        // disc holds the net 代引き手数料, converted the same way, e.g. 330 → 305.56 →
                        // 306.
                        if (day != "0")
                        {
                            decimal.TryParse(day, out tax);
                            tax = tax * 100 / 108;
                            disc = (int)Math.Round(tax, 0, MidpointRounding.AwayFromZero);
                        }

                        stBuffer_w = stBuffer_w + "\"" + disc.ToString() + "\",";
                        //消費税
                        day = dv.Rows[k].Cells["請求金額"].Value.ToString();
                        Int32.TryParse(day, out seikyuu);
                        day = dv.Rows[k].Cells["ポイント利用額"].Value.ToString();
                        Int32.TryParse(day, out point);
                        day = dv.Rows[k].Cells["値引き"].Value.ToString();
                        // 値引き is first parsed as an integer only to test for zero. A non-zero
                        // value is parsed again as decimal and netted, so a discount of -108
                        // becomes -100.
                        Int32.TryParse(day, out zei);
                        if (zei != 0)
                        {
                            decimal.TryParse(day, out tax);
                            tax = tax * 100 / 108;
                            zei = (int)Math.Round(tax, 0, MidpointRounding.AwayFromZero);
                        }

                        day = dv.Rows[k].Cells["クーポン利用額"].Value.ToString();
                        Int32.TryParse(day, out coupon);
                        day = dv.Rows[k].Cells["総合計"].Value.ToString();
                        Int32.TryParse(day, out num);

                        // ship becomes the order's net detail total plus net shipping, net fee and
                        // net discount. The zei expression simplifies to num (総合計), so the tax
                        // field is 総合計 minus that net sum, e.g. details 1000, shipping 500, no fee
                        // or discount and 総合計 1620 give a tax of 120.
                        ship = ship + daibiki + disc + zei;
                        zei = (seikyuu + (num - (seikyuu + coupon + point))) + coupon + point;
                        tax = zei - ship;
                        stBuffer_w = stBuffer_w + "\"" + tax.ToString() + "\",";
                        //金額
                        ship += (int)tax;
                        // The total written is 総合計. The last field is the part of 総合計 not covered
                        // by 請求金額, coupon and points, e.g. 1620 − (1500 + 100 + 0) = 20.
                        stBuffer_w = stBuffer_w + "\"" + zei.ToString() + "\",";
                        //ポイント額
                        stBuffer_w = stBuffer_w + "\"" + point.ToString() + "\",";
                        //請求金額
                        stBuffer_w = stBuffer_w + "\"" + seikyuu.ToString() + "\",";
                        //クーポン額
                        stBuffer_w = stBuffer_w + "\"" + coupon.ToString() + "\",";
                        //モールクーポン額
                        stBuffer_w = stBuffer_w + "\"" + (num - (seikyuu + coupon + point)).ToString() + "\"\r\n";
                        //ファイルに書き込む
                        sr.Write(stBuffer_w);
                        ship = 0;
                    }
                }

                //ファイルを閉じる
                sr.Close();
                sr.Dispose();

                return true;
            }
            catch (Exception e)
            {
                // Any exception, including a null cell value or a missing column name, shows this
                // message and returns false; the file at fp may already be partly written.
                MessageBox.Show("データを保存できませんでした。", "データ保存エラー",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            finally
            {
                if (sr != null) sr.Dispose();
            }
        }
        /// <summary>
        /// Builds two 13-field strings from row _r. Both start with the fields from payment method
        /// through delivery phone and end with the order number. In between, [0] holds the receipt
        /// and invoice cells, and [1] holds the memo and account holder.
        /// </summary>
        private string[] Common1(DataGridView _dv, int _r)
        {
            string[] work = { "", "" };
            string stBuffer_w = "";
            string stBuffe2_w = "";

            //決済方法
            string day = _dv.Rows[_r].Cells["お支払方法"].Value.ToString();

            // The tests run in this order and the first keyword found wins, so a value containing
            // both クレジット and 代引 maps to 1; anything unmatched maps to 3.
            if (day.Contains("クレジット")) day = "1";
            else if (day.Contains("代引")) day = "2";
            else if (day.Contains("Yahoo")) day = "1";
            else if (day.Contains("ポイント全額")) day = "1";
            else if (day.Contains("コンビニ")) day = "4";
            else day = "3";
            stBuffer_w = stBuffer_w + "\"" + day + "\",";
            stBuffer_w += "\"\",";  //納期
            //顧客郵便番号
            day = _dv.Rows[_r].Cells["郵便番号"].Value.ToString();
            // A code such as 1234567 becomes 123-4567; codes that already contain a hyphen or have
            // three characters or fewer stay unchanged.
            if (!day.Contains("-") && day.Length > 3)
            {
                day = day.Insert(3, "-");
            }
            stBuffer_w = stBuffer_w + "\"" + day + "\",";
            //顧客住所
            day = _dv.Rows[_r].Cells["住所"].Value.ToString();
            // Addresses and the orderer's name keep their start and lose characters from the end
            // when they exceed 80 Shift-JIS bytes. Fields passed f = 0 lose characters from the
            // front instead.
            day = Mix_Check(day, 80, 1);
            stBuffer_w = stBuffer_w + "\"" + day + "\",";
            //顧客名
            day = _dv.Rows[_r].Cells["注文者氏名"].Value.ToString();
            day = Mix_Check(day, 80, 1);
            stBuffer_w = stBuffer_w + "\"" + day + "\",";
            //顧客電話番号
            day = _dv.Rows[_r].Cells["電話番号"].Value.ToString();
            stBuffer_w = stBuffer_w + "\"" + day + "\",";
            //納品先郵便番号
            day = _dv.Rows[_r].Cells["送付先郵便番号"].Value.ToString();
            if (!day.Contains("-") && day.Length > 3)
            {
                day = day.Insert(3, "-");
            }
            stBuffer_w = stBuffer_w + "\"" + day + "\",";
            //納品先住所
            day = _dv.Rows[_r].Cells["送付先住所"].Value.ToString();
            day = Mix_Check(day, 80, 1);
            stBuffer_w = stBuffer_w + "\"" + day + "\",";
            //納品先名称
            day = _dv.Rows[_r].Cells["送付先氏名"].Value.ToString();
            day = Mix_Check(day, 80, 0);
            stBuffer_w = stBuffer_w + "\"" + day + "\",";
            //納品先電話番号
            day = _dv.Rows[_r].Cells["送付先電話番号"].Value.ToString();
            stBuffer_w = stBuffer_w + "\"" + day + "\",";
            //納品先摘要
            day = _dv.Rows[_r].Cells["ひとことメモ"].Value.ToString();
            day = Mix_Check(day, 80, 0);
            // stBuffe2_w branches off from the shared prefix here, so the memo, the account holder
            // and the order number added below go only into work[1].
            stBuffe2_w = stBuffer_w + "\"" + day + "\",";
            //口座名義
            day = _dv.Rows[_r].Cells["口座名義"].Value.ToString();
            day = Mix_Check(day, 40, 0);
            stBuffe2_w= stBuffe2_w + "\"" + day + "\",";
            //領収書
            day = _dv.Rows[_r].Cells["領収書"].Value.ToString();
            // A receipt or invoice value of "0" is written as an empty field.
            if (day == "0")
                day = "";
            else
                day = Mix_Check(day, 40, 0);
            stBuffer_w = stBuffer_w + "\"" + day + "\",";

            //請求書
            day = _dv.Rows[_r].Cells["請求書"].Value.ToString();
            if (day == "0")
                day = "";
            else
                day = Mix_Check(day, 40, 0);
            stBuffer_w = stBuffer_w + "\"" + day + "\",";
            //注文番号
            day = _dv.Rows[_r].Cells["受注番号"].Value.ToString();
            // The order number is cut to 12 bytes from the front, keeping its end, and the same
            // value is appended to both strings.
            day = Mix_Check(day, 12, 0);
            stBuffe2_w = stBuffe2_w + "\"" + day + "\",";

            stBuffer_w = stBuffer_w + "\"" + day + "\",";

            work[0] = stBuffer_w;
            work[1] = stBuffe2_w;
            return work;

        }


        //商品マスターCSVを取り込む
        /// <summary>
        /// 商品コードファイルを読み込む
        /// </summary>
        /// <param name="dt_ko"></param>
        /// <param name="swork"></param>
        /// <returns></returns>
        public bool CsvRead_kobetu(DataTable dt_ko, string[] swork)
        {
            // dt holds the stored settings; the catch block reads and rewrites its first row, so
            // 個別_fileT must contain at least one row.
            DataTable dt = new DataTable();
            dt = sqlRobo.ExecuteDataTable("select * from 個別_fileT", null);

            // swork[0] supplies the name shown in the dialog title and swork[1] the master path; a
            // path picked here is written back into swork[1], so the caller's array sees it.
            string fp = swork[1];
            if (!System.IO.File.Exists(fp))
            {
                //ダイアログ表示
                C_CsvFile cs_r = new C_CsvFile(100);
                fp = cs_r.ShowOpenFileDialog_all(swork[1], swork[0] + "様用 商品マスターCSVファイルを選んでください。");
                if (fp == "")
                    return false;
                swork[1] = fp;
            }

                try
                {
                    //データベースに接続する文字列を作成
                    string sConnection = "Provider=Microsoft.Jet.OLEDB.4.0;" +
                        "Data Source=" + Path.GetDirectoryName(fp) + ";" +
                        "Extended Properties=\"Text;HDR=YES;FMT=Delimited\"";

                    //接続する
                    using (System.Data.OleDb.OleDbConnection cn =
                        new System.Data.OleDb.OleDbConnection(sConnection))
                    //SELECTコマンドの作成
                    using (System.Data.OleDb.OleDbCommand cmd =
                        new System.Data.OleDb.OleDbCommand("SELECT * FROM [" + Path.GetFileName(fp) + "]", cn))
                    //DataSetに結果を返すDataAdapterの作成
                    using (System.Data.OleDb.OleDbDataAdapter adp =
                        new System.Data.OleDb.OleDbDataAdapter(cmd))
                    {
                        //DataSetにデータベースのデータをロード
                        adp.Fill(dt_ko);
                    }
                    return true;
                }
                    catch (Exception e)
                    {
                        // After a read failure the user may pick another file. The choice is saved
                        // by deleting all settings rows and reinserting dt, but this call still
                        // returns false, so the caller must run it again to load the file.
                        MessageBox.Show("ファイルを読み込めませんでした。\n" + e.Message, "読み込みエラー",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        MessageBox.Show("もう一度ファイルを指定してやり直してください。\n" + e.Message, "再設定",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                        C_CsvFile cs_r = new C_CsvFile(100);
                        // The dialog starts from the stored read path, not swork[1], and the new
                        // path is not copied into swork.
                        fp = cs_r.ShowOpenFileDialog_all(dt.Rows[0]["dalvitec_CSV読込み"].ToString(), swork[0] + "様用 商品マスターCSVファイルを選んでください。");
                        if (fp == "")
                        {
                            return false;
                        }
                        dt.Rows[0]["dalvitec_CSV読込み"] = fp;
                        sqlRobo.ExecuteNonQuery("DELETE FROM 個別_fileT", null);
                        sqlRobo.ExecuteNonQuery_insert("個別_fileT", dt);
                    }
                return false;
        }
        /// <summary>
        /// 商品コードファイルを読み込む
        /// </summary>
        /// <param name="dt_ko"></param>
        /// <param name="fp"></param>
        /// <returns></returns>
        public bool CsvRead_kobetu2(DataTable dt_ko, string fp)
        {
            // Performs the same Jet text read as CsvRead_kobetu for a fixed path, without dialogs
            // and without saving any path; a missing file or a read error shows a message and
            // returns false.
            if (!System.IO.File.Exists(fp))
            {
                MessageBox.Show("ファイルがありません。\n", "読み込みエラー",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            try
                {
                //データベースに接続する文字列を作成
                string sConnection = "Provider=Microsoft.Jet.OLEDB.4.0;" +
                    "Data Source=" + Path.GetDirectoryName(fp) + ";" +
                    "Extended Properties=\"Text;HDR=YES;FMT=Delimited\"";

                //接続する
                using (System.Data.OleDb.OleDbConnection cn =
                    new System.Data.OleDb.OleDbConnection(sConnection))
                //SELECTコマンドの作成
                using (System.Data.OleDb.OleDbCommand cmd =
                    new System.Data.OleDb.OleDbCommand("SELECT * FROM [" + Path.GetFileName(fp) + "]", cn))
                //DataSetに結果を返すDataAdapterの作成
                using (System.Data.OleDb.OleDbDataAdapter adp =
                    new System.Data.OleDb.OleDbDataAdapter(cmd))
                {
                    //DataSetにデータベースのデータをロード
                    adp.Fill(dt_ko);
                }
                    return true;
            }
            catch (Exception e)
            {
                MessageBox.Show("ファイルを読み込めませんでした。\n" + e.Message, "読み込みエラー",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        /// <summary>
        /// 送付状CSVファイルを作成する
        /// </summary>
        /// <param name="fp"></param>
        /// <param name="row"></param>
        /// <returns></returns>
        public bool CsvWrite_Postage(string fp, DataRow[] row)
        {
            System.IO.StreamWriter sr = null;
            try
            {
                //CSVファイルに書き込むときに使うEncoding
                System.Text.Encoding enc = System.Text.Encoding.GetEncoding("SHIFT-JIS");
                //書き込むファイルを開く（ファイルが存在しないときは、新規作成される）
                sr = new System.IO.StreamWriter(fp, false, enc);
                //レコードを書き込む
                string stBuffer = null;
                //1行目
                stBuffer = "配送方法,発送日,配送番号,送付先住所,送付先氏名,Net送料,実送料,商品名,分類\r\n";
                sr.Write(stBuffer);
                stBuffer = "";

                // Each DataRow gives one line. Every row must have all the columns read below, or
                // the lookup throws and the catch returns false.
                for (int r = 0; r < row.Length; r++)
                {
                    string stBuffer_w="";
                    //配送方法
                    stBuffer_w = stBuffer_w + "\"" + row[r]["配送方法"].ToString() + "\",";
                    stBuffer_w = stBuffer_w + "\"" + row[r]["発送日"].ToString() + "\",";
                    stBuffer_w = stBuffer_w + "\"" + row[r]["配送番号"].ToString() + "\",";
                    // Only the first five characters of the address are kept; Math.Min prevents an
                    // exception for shorter addresses, which are written whole.
                    stBuffer_w = stBuffer_w + "\"" + row[r]["送付先住所"].ToString().Substring(0, Math.Min(5, row[r]["送付先住所"].ToString().Length)) + "\",";
                    stBuffer_w = stBuffer_w + "\"" + row[r]["送付先氏名"].ToString() + "\",";
                    // The 送料 value fills the Net送料 column, and the 実送料 column is left empty.
                    stBuffer_w = stBuffer_w + "\"" + row[r]["送料"].ToString() + "\",";
                    stBuffer_w += "\"\",";
                    stBuffer_w = stBuffer_w + "\"" + row[r]["商品名"].ToString() + "\",";
                    stBuffer_w = stBuffer_w + "\"" + row[r]["分類"].ToString() + "\"\n";

                    //ファイルに書き込む
                    sr.Write(stBuffer_w);
                }
                //ファイルを閉じる
                sr.Close();
                sr.Dispose();

                return true;
            }
            catch (Exception e)
            {
                MessageBox.Show("データを保存できませんでした。", "データ保存エラー",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            finally
            {
                if (sr != null) sr.Dispose();
            }
        }
        //文字列がバイト超える場合は切る
        private string Mix_Check(string ss, int num, int f)
        {

            // Counts Shift-JIS bytes; a string of num bytes or fewer is returned unchanged.
            int ii = System.Text.Encoding.GetEncoding("Shift_JIS").GetByteCount(ss);

            if (ii < num + 1)
                return ss;

            // The excess bytes are halved and rounded up to a character count, counting each
            // removed character as two bytes: 85 bytes with num 80 give 5 → 2.5 → 3 characters
            // removed. With f 0 they come off the start, and with any other f off the end.
            double d = (double)(ii - num);
            d = d / 2;
            int len = int.Parse(Math.Ceiling(d).ToString());

            if (f == 0)
                return ss.Substring(len);
            else
                return ss.Substring(0, ss.Length - len);
        }
        
        //ファイル保存用ダイアログ
        public string ShowFileSaveDialog_all(string _file, string TitleText1)//デフォルトのファイル名(string)
        {
            //CSVファイルを保存するためのダイアログを作成する
            SaveFileDialog fileDialog = new System.Windows.Forms.SaveFileDialog();

            //はじめのファイル
            if (_file != "")
            {
                //はじめのファイル名を指定する
                fileDialog.FileName = Path.GetFileName(_file);
                // A non-empty _file opens the dialog in its folder with its name filled in; the
                // method returns the chosen path, or an empty string when the user cancels.
                fileDialog.InitialDirectory = Path.GetDirectoryName(_file);
            }
            else
            {
                fileDialog.FileName = "";
                fileDialog.InitialDirectory = "";
            }

            //[ファイルの種類]に表示される選択肢を指定する
            fileDialog.Filter = "CSVファイル(*.csv)|*.csv";
            //[ファイルの種類]ではじめに選択されるものを指定する
            fileDialog.FilterIndex = 0;
            //タイトルを設定する
            fileDialog.Title = TitleText1 + "保存先のファイルを選択してください";
            //ダイアログボックスを閉じる前に現在のディレクトリを復元
            fileDialog.RestoreDirectory = true;

            //ダイアログを表示する
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                //OKボタンがクリックされたとき
                return fileDialog.FileName;
            }
            else
            {
                return "";
            }

        }
        /// <summary>
        /// Returns _dir at once, without showing anything, when that folder exists. Otherwise it
        /// shows a folder picker rooted at the desktop and returns the chosen folder, or an empty
        /// string on cancel.
        /// </summary>
        public string ShowFolderSaveDialog_path(string _dir, string TitleText1)
        {
            //フォルダを選択するためのダイアログを作成する
            FolderBrowserDialog fileDialog = new System.Windows.Forms.FolderBrowserDialog();

            
            //はじめのフォルダ
            if (_dir != "")
            {
                //パスのあるとき
                if (System.IO.Directory.Exists(_dir))
                {
                    return _dir;
                }
                else
                {
                    fileDialog.RootFolder = System.Environment.SpecialFolder.Desktop;
                }
            
            }
            else
                fileDialog.RootFolder = System.Environment.SpecialFolder.Desktop;

            //上部に表示する説明テキストを指定する
            fileDialog.Description = TitleText1;
            //ユーザーが新しいフォルダを作成できるようにする
            fileDialog.ShowNewFolderButton = true;

            //ダイアログを表示する
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                //OKボタンがクリックされたとき
                return fileDialog.SelectedPath;
            }
            else
            {
                return "";
            }

        }

        /// <summary>
        /// エラー書き出し
        /// </summary>
        /// <param name="sword1"></param>
        /// <param name="swrd2"></param>
        /// <param name="day"></param>
        public void logWrite(string sword1, string swrd2, string day)
        {
            //Applicationフォルダ
            string dir = Environment.GetFolderPath(
                Environment.SpecialFolder.ApplicationData) + @"\SampleWorks\ロボ店長Pro" + @"\";

            // Each distinct day value gets its own file, e.g. day "A" gives logA.csv in the
            // application-data folder.
            string fl_name = "log" + day+".csv";
            // StreamReaderで既存ファイル読込み
            string _all_text = "";
            // Appending works by reading the whole existing file and rewriting it as the old text
            // followed by sword1 and swrd2. No separator or line break is added, so callers supply
            // their own. The folder is not created here, and any I/O exception reaches the caller.
            if (System.IO.File.Exists(dir + fl_name))
            {
                System.IO.StreamReader sr1 = new System.IO.StreamReader(dir + fl_name, System.Text.Encoding.GetEncoding("Shift_JIS"));
                _all_text = sr1.ReadToEnd();
                sr1.Close();
                sr1.Dispose();
            }
                
             //CSVファイルに書き込むときに使うEncoding
                System.Text.Encoding enc = System.Text.Encoding.GetEncoding("SHIFT-JIS");
                //書き込むファイルを開く（ファイルが存在しないときは、新規作成される）
                System.IO.StreamWriter sr = new System.IO.StreamWriter(dir + fl_name, false, enc);

                sr.Write(_all_text +
                    sword1 + swrd2);
                //ファイルを閉じる
                sr.Close();
                sr.Dispose();

        }
    }
}
