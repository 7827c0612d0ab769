/*
 * Writes a Shift-JIS CSV of shipped Rakuten orders for one chosen date. The caller passes the
 * order table to the constructor. A button click selects the matching rows into the field row,
 * then CSV_RakutenPay gets a target path from C_CsvFile. It writes a header and one quoted line
 * per row, mapping the delivery method text to a carrier code.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data.SQLite;
using System.IO;

//楽天発送完了報告用データ

namespace RoboTenPrp
{
    public partial class F_Adv_RakutenCsv : Form
    {
        private SQLiteConfigCommon sqlConfig = new SQLiteConfigCommon();
        string[] delimiter = { ",", "，", "　", " ", "_" };
        /// <summary>
        /// Filled by button1_Click and read by CSV_RakutenPay, so the export must follow a Select.
        /// </summary>
        DataRow[] row;

        private DataTable dtOrder = new DataTable();
        private DataTable dtShip2 = new DataTable();

        public F_Adv_RakutenCsv(DataTable dv)
        {
            InitializeComponent();
            // Keeps a reference to the caller's table, so later changes there are visible here.
            dtOrder = dv;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // 受注連番='1' keeps one row per order, and the LIKE matches 発送日 values that start with
            // the picker's short-date text. Rows with an empty 配送番号 are skipped.
            row = dtOrder.Select("分類 ='楽天市場' and 受注連番='1' and 発送日 like '" + dateTimePicker1.Text + "%' and 配送番号<>''");
            if (row.Length > 0) CSV_RakutenPay();
            else MessageBox.Show("対象データがありません。", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void CSV_RakutenPay()
        {
            string path;
            C_CsvFile cs = new C_CsvFile(C_CsvFile.TYPE_RPay);
            path = cs.Write(C_CsvFile.TYPE_RPay);

            // An empty path is treated as a cancelled save, and nothing is written.
            if (path == "") return;

            StreamWriter sw = null;
            try
            {
                // false overwrites any existing file rather than appending.
                sw = new StreamWriter(path, false,
                    System.Text.Encoding.GetEncoding("SHIFT-JIS"));

                string strRec = null;

                strRec = "注文番号,送付先ID,発送明細ID,お荷物伝票番号,配送会社,発送日\r\n";
                sw.Write(strRec);
                string delivery_code;

                for (int j = 0; j < row.Length; j++)
                {
                    string delivery = row[j]["配送方法"].ToString();
                    // The first matching keyword wins, in this order. For example "佐川急便" gives
                    // 1002, and a method with none of the keywords gives 1000.
                    if (delivery.Contains("ヤマト") | delivery.Contains("クロネコ")) delivery_code = "1001";
                    else if (delivery.Contains("佐川")) delivery_code = "1002";
                    else if (delivery.Contains("郵便") | delivery.Contains("ゆう")) delivery_code = "1003";
                    else if (delivery.Contains("西濃")) delivery_code = "1004";
                    else if (delivery.Contains("福山")) delivery_code = "1006";
                    else delivery_code = "1000";

                    string strLine = "\"" + row[j]["受注番号"].ToString() + "\",";
                    strLine += "\"" + row[j]["レコードナンバー"].ToString() + "\",";
                    // The third column, 発送明細ID, is always written empty.
                    strLine += "\"\",";
                    strLine += "\"" + row[j]["配送番号"].ToString() + "\",";
                    strLine += "\"" + delivery_code + "\",";
                    // Every line uses the picker's date with "/" turned into "-", not the row's
                    // own 発送日.
                    strLine += "\"" + dateTimePicker1.Text.Replace("/","-") + "\"";

                    strLine += "\r\n";

                    sw.Write(strLine);

                }
                sw.Close();
                sw.Dispose();

                MessageBox.Show("データを保存しました。", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception err)
            {
                MessageBox.Show("データを保存できませんでした。\r\n" + err.Message, "データ保存エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Covers the case where an exception is thrown before the Close above runs.
                if (sw != null)
                {
                    try { sw.Dispose(); }
                    catch (IOException) { }
                }
            }

        }

    }

 }
