/*
 * Exports Yahoo!ショッピング orders from the grid passed in at construction as Shift-JIS CSV files that
 * Yahoo order-update uploads can take. The order button reads the checked radio option, filters
 * the order table and calls one of four writers. The item button calls a quantity writer. Each
 * writer asks C_CsvFile for a path, writes a header and one quoted line per selected row, then
 * reports success or the exception text. All the writers read the shared row array, so it must be
 * set before a writer is called; the shipping writers also need the carrier table loaded first by
 * the order button.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace RoboTenPrp
{
    public partial class F_Yahoo_CSV : Form
    {
        /// <summary>
        /// Used here only to load the carrier table RMS配送会社T.
        /// </summary>
        private SQLiteConfigCommon sqlConfig = new SQLiteConfigCommon();


        /// <summary>
        /// The current selection that every CSV writer loops over; it is set by a click handler or
        /// by Y_CSVmoney just before the writer runs.
        /// </summary>
        private DataRow[] row;
        /// <summary>
        /// A copy of the caller's view made at construction. Later filter or sort changes in the
        /// grid do not reach it.
        /// </summary>
        private DataTable dtOrder = new DataTable();
        /// <summary>
        /// The carrier table. It is reloaded on each order-button click and read only by CSV_ship1
        /// to CSV_ship3, which look up the Yahoo ship method by carrier name.
        /// </summary>
        private DataTable dtShip2 = new DataTable();
        /// <summary>
        /// Separators for splitting the stored tracking-number text: ASCII comma, full-width comma,
        /// full-width space, ASCII space and underscore.
        /// </summary>
        private string[] delimiter = { ",", "，", "　", " ", "_" };

        /// <summary>
        /// A flg of 0 preselects the amount-change option. Any other value preselects the
        /// order-status option.
        /// </summary>
        public F_Yahoo_CSV(DataView dv,int flg)
        {
            InitializeComponent();
            // ToTable builds a new DataTable, so Select calls here never touch the grid's source
            // table.
            dtOrder = dv.ToTable();


            //受注情報
            if (flg == 0) radioButton4.Checked = true;
            else radioButton1.Checked = true;
        }

        /// <summary>
        /// Runs the export chosen by the radio buttons. They share groupBox1, so at most one of the
        /// four blocks below runs.
        /// </summary>
        private void btn_order_Click(object sender, EventArgs e)
        {
            // Loaded before the branch even though the amount export (radioButton4) does not use
            // it.
            dtShip2 = sqlConfig.ExecuteDataTable("select * from RMS配送会社T", null);

            if (radioButton4.Checked)
            {
                // Order-level exports take only Yahoo rows whose 受注連番 is '1', giving one line per
                // such row rather than one per item line.
                this.row = dtOrder.Select("分類 ='Yahoo!ショッピング' and 受注連番='1'");
                if (this.row.Length > 0) CSV_ship4();
                else MessageBox.Show("対象データがありません。", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                  
            }
            if (radioButton2.Checked)
            {
                this.row = dtOrder.Select("分類 ='Yahoo!ショッピング' and 受注連番='1'");
                if (this.row.Length > 0) CSV_ship2();
                else MessageBox.Show("対象データがありません。", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            if (radioButton3.Checked)
            {
                this.row = dtOrder.Select("分類 ='Yahoo!ショッピング' and 受注連番='1'");
                if (this.row.Length > 0) CSV_ship3();
                else MessageBox.Show("対象データがありません。", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            if (radioButton1.Checked)
            {
                this.row = dtOrder.Select("分類 ='Yahoo!ショッピング' and 受注連番='1'");
                if (this.row.Length > 0) CSV_ship1();
                else MessageBox.Show("対象データがありません。", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            // The dialog closes with OK in every case, even when nothing was selected or the file
            // was not written.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        /// <summary>
        /// Exports item quantities for all Yahoo rows, with no 受注連番 filter, so each item row gives
        /// its own line.
        /// </summary>
        private void btn_item_Click(object sender, EventArgs e)
        {
            this.row = dtOrder.Select("分類 ='Yahoo!ショッピング'");
            if (this.row.Length > 0) CSV_suu();
            else MessageBox.Show("対象データがありません。", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            this.DialogResult = DialogResult.OK;
            this.Close();
        }


        /// <summary>
        /// Entry point for callers that have already picked their rows. It skips the form's filters
        /// and empty check; with an empty array, CSV_ship4 writes only the header line.
        /// </summary>
        public void Y_CSVmoney(DataRow[] _row)
        {
            //料金変更のみ
            this.row = _row;
           
            CSV_ship4();
        }

        #region CSV出力

        /// <summary>
        /// Writes the order-status file, ending each line with "完了". ShipCompanyCode is found by
        /// substring tests on the carrier name, in order: 佐川→1002, ヤマト→1001, 日本郵便→1003, 西濃→1004,
        /// 福山→1006, anything else→1000. A name holding two of these gets the first match.
        /// </summary>
        private void CSV_ship1()
        {
            var saveNo = new C_CsvFile(C_CsvFile.TYPE_YAHOO_W_ORDER);

            string _filepath = saveNo.Write(C_CsvFile.TYPE_YAHOO_W_ORDER);
            // An empty path from C_CsvFile ends the export before any file is opened, and no
            // message is shown.
            if (_filepath == "") return;


            try
            {
                // The false argument overwrites any existing file instead of appending to it.
                using (System.IO.StreamWriter sw = new System.IO.StreamWriter(_filepath, false, System.Text.Encoding.GetEncoding("SHIFT-JIS")))
                {

                //出力データのタイトル列を書き出します。
                string stTitle = null;
                stTitle = "OrderId,ShipMethod,ShipCompanyCode,ShipInvoiceNumber1,ShipInvoiceNumber2,ShipUrl,ShipDate,OrderStatus" + "\r\n";
              
                sw.Write(stTitle);


                DataRow[] dr;
                string[] r;
                string data,data2; 
                // Each line is built in buff as quoted fields joined by commas and written with a
                // CRLF, matching the header's eight columns.
                for (int j = 0; j < this.row.Length; j++)
                {
                    //受注番号
                    string buff = "\"" + row[j]["受注番号"].ToString() + "\",";

                    //配送方法の処理
                    data = row[j]["配送方法"].ToString();
                    // Single quotes are doubled so a carrier name with an apostrophe keeps the
                    // filter expression valid.
                    dr = dtShip2.Select("運送会社='" + data.Replace("'", "''") + "'");
                    if (dr.Length > 0) data2 = dr[0]["Yahoo_shipMethod"].ToString();
                    else data2 = "";

                    // The warning appears once for every row whose carrier has no mapping or an
                    // empty Yahoo_shipMethod, so several such rows give several dialogs. The field
                    // is still written, empty.
                    if (data2 == "") MessageBox.Show("環境設定での配送会社設定に不備があります。該当のCSV項目は空欄にしました。", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    //CSV書出し
                    buff += "\"" + data2 + "\",";
 
                    //"ShipCompanyCode":  
                    if (data.Contains("佐川"))  data2="1002";
                    else if (data.Contains("ヤマト"))  data2="1001";
                    else if (data.Contains("日本郵便"))  data2="1003";
                    else if (data.Contains("西濃"))  data2="1004";
                    else if (data.Contains("福山"))  data2="1006";
                    else  data2="1000";
                    //CSV書出し
                    buff += "\"" + data2 + "\",";

                    data = row[j]["配送番号"].ToString();
                    // Empty pieces are dropped, then only the first two are used. For example "123
                    // 456_789" gives ["123","456","789"]: ShipInvoiceNumber1=123,
                    // ShipInvoiceNumber2=456, and 789 is not written.
                    r = data.Split(delimiter, StringSplitOptions.RemoveEmptyEntries);
                    if (r.Length > 0) buff += "\"" + r[0] + "\",";
                    else buff += "\"\",";
                    if (r.Length > 1) buff += "\"" + r[1] + "\",";
                    else buff += "\"\",";

                    // The ShipUrl column is always written empty.
                    buff += "\"\",";
                    buff += "\"" + row[j]["発送日"].ToString() + "\",";
                    // The last field has no trailing comma, so the line has exactly eight fields.
                    buff += "\"完了\"";

                    buff += "\r\n";
                    sw.Write(buff);

                }

                sw.Close();
                sw.Dispose();
                }

                // Shown only after the using block has closed the file without error.
                MessageBox.Show("データを保存しました。", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ee)
            {
                // Any failure while opening or writing, such as a locked file or a missing column
                // in the row, ends up here, and lines already written stay in the file.
                MessageBox.Show("データを保存できませんでした。\r\n" + ee.Message, "データ保存エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same line layout and carrier handling as CSV_ship1. Only the header's last column
        /// (PayStatus) and its constant value differ.
        /// </summary>
        private void CSV_ship2()
        {
            var saveNo = new C_CsvFile(C_CsvFile.TYPE_YAHOO_W_PAY);

            string _filepath = saveNo.Write(C_CsvFile.TYPE_YAHOO_W_PAY);
            if (_filepath == "") return;


            try
            {
                using (System.IO.StreamWriter sw = new System.IO.StreamWriter(_filepath, false, System.Text.Encoding.GetEncoding("SHIFT-JIS")))
                {

                //出力データのタイトル列を書き出します。
                string stTitle = null;
                stTitle = "OrderId,ShipMethod,ShipCompanyCode,ShipInvoiceNumber1,ShipInvoiceNumber2,ShipUrl,ShipDate,PayStatus" + "\r\n";

                sw.Write(stTitle);


                DataRow[] dr;
                string[] r;
                string data, data2;
                for (int j = 0; j < this.row.Length; j++)
                {
                    //受注番号
                    string buff = "\"" + row[j]["受注番号"].ToString() + "\",";

                    //配送方法の処理
                    data = row[j]["配送方法"].ToString();
                    dr = dtShip2.Select("運送会社='" + data.Replace("'", "''") + "'");
                    if (dr.Length > 0) data2 = dr[0]["Yahoo_shipMethod"].ToString();
                    else data2 = "";
                    if (data2 == "") MessageBox.Show("環境設定での配送会社設定に不備があります。該当のCSV項目は空欄にしました。", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    //CSV書出し
                    buff += "\"" + data2 + "\",";

                    //"ShipCompanyCode":  
                    if (data.Contains("佐川")) data2 = "1002";
                    else if (data.Contains("ヤマト")) data2 = "1001";
                    else if (data.Contains("日本郵便")) data2 = "1003";
                    else if (data.Contains("西濃")) data2 = "1004";
                    else if (data.Contains("福山")) data2 = "1006";
                    else data2 = "1000";
                    //CSV書出し
                    buff += "\"" + data2 + "\",";

                    data = row[j]["配送番号"].ToString();
                    r = data.Split(delimiter, StringSplitOptions.RemoveEmptyEntries);
                    if (r.Length > 0) buff += "\"" + r[0] + "\",";
                    else buff += "\"\",";
                    if (r.Length > 1) buff += "\"" + r[1] + "\",";
                    else buff += "\"\",";

                    buff += "\"\",";
                    buff += "\"" + row[j]["発送日"].ToString() + "\",";
                    // The constant "1" fills the PayStatus column for every row.
                    buff += "\"1\"";

                    buff += "\r\n";
                    sw.Write(buff);

                }

                sw.Close();
                sw.Dispose();
                }

                MessageBox.Show("データを保存しました。", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ee)
            {
                MessageBox.Show("データを保存できませんでした。\r\n" + ee.Message, "データ保存エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same as CSV_ship1 except the last column is ShipStatus, filled below.
        /// </summary>
        private void CSV_ship3()
        {
            var saveNo = new C_CsvFile(C_CsvFile.TYPE_YAHOO_W_SHIP);

            string _filepath = saveNo.Write(C_CsvFile.TYPE_YAHOO_W_SHIP);
            if (_filepath == "") return;


            try
            {
                using (System.IO.StreamWriter sw = new System.IO.StreamWriter(_filepath, false, System.Text.Encoding.GetEncoding("SHIFT-JIS")))
                {

                //出力データのタイトル列を書き出します。
                string stTitle = null;
                stTitle = "OrderId,ShipMethod,ShipCompanyCode,ShipInvoiceNumber1,ShipInvoiceNumber2,ShipUrl,ShipDate,ShipStatus" + "\r\n";

                sw.Write(stTitle);


                DataRow[] dr;
                string[] r;
                string data, data2;
                for (int j = 0; j < this.row.Length; j++)
                {
                    //受注番号
                    string buff = "\"" + row[j]["受注番号"].ToString() + "\",";

                    //配送方法の処理
                    data = row[j]["配送方法"].ToString();
                    dr = dtShip2.Select("運送会社='" + data.Replace("'", "''") + "'");
                    if (dr.Length > 0) data2 = dr[0]["Yahoo_shipMethod"].ToString();
                    else data2 = "";
                    if (data2 == "") MessageBox.Show("環境設定での配送会社設定に不備があります。該当のCSV項目は空欄にしました。", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    //CSV書出し
                    buff += "\"" + data2 + "\",";

                    //"ShipCompanyCode":  
                    if (data.Contains("佐川")) data2 = "1002";
                    else if (data.Contains("ヤマト")) data2 = "1001";
                    else if (data.Contains("日本郵便")) data2 = "1003";
                    else if (data.Contains("西濃")) data2 = "1004";
                    else if (data.Contains("福山")) data2 = "1006";
                    else data2 = "1000";
                    //CSV書出し
                    buff += "\"" + data2 + "\",";

                    data = row[j]["配送番号"].ToString();
                    r = data.Split(delimiter, StringSplitOptions.RemoveEmptyEntries);
                    if (r.Length > 0) buff += "\"" + r[0] + "\",";
                    else buff += "\"\",";
                    if (r.Length > 1) buff += "\"" + r[1] + "\",";
                    else buff += "\"\",";

                    buff += "\"\",";
                    buff += "\"" + row[j]["発送日"].ToString() + "\",";
                    // The constant "3" fills the ShipStatus column for every row.
                    buff += "\"3\"";

                    buff += "\r\n";
                    sw.Write(buff);

                }

                sw.Close();
                sw.Dispose();
                }

                MessageBox.Show("データを保存しました。", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ee)
            {
                MessageBox.Show("データを保存できませんでした。\r\n" + ee.Message, "データ保存エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes the amount-change file: the order number and four charge columns, copied as text
        /// with no carrier lookup, so dtShip2 does not need to be loaded.
        /// </summary>
        private void CSV_ship4()
        {
            var saveNo = new C_CsvFile(C_CsvFile.TYPE_YAHOO_W_ITEM);

            string _filepath = saveNo.Write(C_CsvFile.TYPE_YAHOO_W_ITEM);
            if (_filepath == "") return;


            try
            {
                using (System.IO.StreamWriter sw = new System.IO.StreamWriter(_filepath, false, System.Text.Encoding.GetEncoding("SHIFT-JIS")))
                {

                //出力データのタイトル列を書き出します。
                string stTitle = null;
                stTitle = "OrderId,ShipCharge,PayCharge,GiftWrapCharge,Discount" + "\r\n";

                sw.Write(stTitle);


               
                for (int j = 0; j < this.row.Length; j++)
                {
                    //受注番号
                    string buff = "\"" + row[j]["受注番号"].ToString() + "\",";

                    // Column order must match the header: shipping fee, cash-on-delivery fee,
                    // gift-wrap fee, discount.
                    buff += "\"" + row[j]["送料"].ToString() + "\",";
                    buff += "\"" + row[j]["代引き手数料"].ToString() + "\",";
                    buff += "\"" + row[j]["ギフト包装料"].ToString() + "\",";
                    buff += "\"" + row[j]["値引き"].ToString() + "\"";

                   
                    buff += "\r\n";
                    sw.Write(buff);

                }

                sw.Close();
                sw.Dispose();
                }

                MessageBox.Show("データを保存しました。", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ee)
            {
                MessageBox.Show("データを保存できませんでした。\r\n" + ee.Message, "データ保存エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes the quantity file, one line per item row, using the row's レコードナンバー as the LineId.
        /// </summary>
        private void CSV_suu()
        {
            var saveNo = new C_CsvFile(C_CsvFile.TYPE_YAHOO_W_CUNT);

            string _filepath = saveNo.Write(C_CsvFile.TYPE_YAHOO_W_CUNT);
            if (_filepath == "") return;


            try
            {
                using (System.IO.StreamWriter sw = new System.IO.StreamWriter(_filepath, false, System.Text.Encoding.GetEncoding("SHIFT-JIS")))
                {

                //出力データのタイトル列を書き出します。
                string stTitle = null;
                // There are four header columns; the fourth, ReleaseDate, is written as an empty
                // quoted field.
                stTitle = "OrderId,LineId,Quantity,ReleaseDate" + "\r\n";

                sw.Write(stTitle);



                for (int j = 0; j < this.row.Length; j++)
                {
                    //受注番号
                    string buff = "\"" + row[j]["受注番号"].ToString() + "\",";

                    buff += "\"" + row[j]["レコードナンバー"].ToString() + "\",";
                    buff += "\"" + row[j]["個数"].ToString() + "\",";
                    // The empty ReleaseDate field ends the line with no trailing comma.
                    buff += "\"\"";
                    buff += "\r\n";
                    sw.Write(buff);

                }

                sw.Close();
                sw.Dispose();
                }

                MessageBox.Show("データを保存しました。", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ee)
            {
                MessageBox.Show("データを保存できませんでした。\r\n" + ee.Message, "データ保存エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        #endregion


    }
}
