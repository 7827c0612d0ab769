/*
 * Builds a Shift_JIS CSV for the carrier from order rows, and reads the carrier's returned CSV to
 * copy tracking numbers back. csv_write loads the settings and stops if the shipper code is empty.
 * It then has CreateDataTable map each order to one row and has DataGridViewToCsv write that table
 * from dtFuku. The key written to お客様管理番号 is 受注連番 + "a" + ID, and csv_read rebuilds the same key
 * to find each order in the returned file.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace RoboTenPrp
{
    public partial class F_Fukuyama : Form
    {
        SQLiteConfigCommon sqlConfig = new SQLiteConfigCommon();
        SQLiteOrderCommon sqlOrder = new SQLiteOrderCommon();
        SQLiteShipCommon sqlShip = new SQLiteShipCommon();

        // データテーブルの初期化
        DataTable dtFuku = new DataTable();
        DataTable dt_read = new DataTable();
        DataTable dtCfgCommon = new DataTable();
        DataTable dtCfgFuku = new DataTable();
        DataTable Ng_adr = C_DataTableCommon.OrderDataTable();

        public F_Fukuyama()
        {
            InitializeComponent();
        }

        private void F_Fukuyama_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// csv-data 作成
        /// </summary>
        /// <param name="r">WebshopOrder のデータRow[]</param>
        public void csv_write(DataRow[] r)
        {
            // Only the first row of 福山T is read as settings, here and in CreateDataTable, so that
            // table must hold at least one row.
            dtCfgCommon = sqlConfig.ExecuteDataTable("select * from 共通T", null);
            dtCfgFuku = sqlShip.ExecuteDataTable("select * from 福山T", null);

            if (dtCfgFuku.Rows[0]["荷送人コード"].ToString() == "")
            {
                MessageBox.Show("荷送人コードが設定されていません。一旦閉じて、環境設定を行ってください。", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The result is kept in dtFuku because DataGridViewToCsv takes no argument and writes
            // that field.
            dtFuku = CreateDataTable(r);



            DataGridViewToCsv();
        }

        private DataTable CreateDataTable(DataRow[] dr)
        {
            string s1, ss;
            int int2;
            DateTime dt;

            List<string> lss_room = new List<string>();
            List<string> s_adrr = new List<string>();

            DataTable dt_Hoji = new DataTable();


            Ng_adr.Clear();

            DataTable Fuk = C_DataTableCommon.fukuyamaDataTable();
            for (int i = 0, max = dr.Length; i < max; i++)
            {

                ss = dr[i]["お支払方法"].ToString();
                // 請求金額 must be integer text; anything else makes int.Parse throw and ends the
                // whole export.
                int2 = int.Parse(dr[i]["請求金額"].ToString());
                // Orders with an amount due are left out when their payment text contains 代引
                // or 引換 anywhere. Such orders with 0 due are still
                // exported.
                if ((ss.IndexOf("引換") >= 0 || ss.IndexOf("代引") >= 0) && int2 > 0)
                {
                    continue;
                }



                DataRow drFuku = Fuk.NewRow();

                //-------------------------
                // お客様管理番号
                s1 = dr[i]["受注連番"].ToString() + "a" + dr[i]["ID"].ToString();

                // Example: 受注連番 1203 and ID 57 give 1203a57; csv_read looks up this exact text in
                // the returned file.
                drFuku["お客様管理番号"] = s1;

                // 荷送人コード
                drFuku["荷送人コード"] = dtCfgFuku.Rows[0]["荷送人コード"].ToString().Trim();

                // 元払区分
                drFuku["元払区分"] = "1";

                // 才数
                drFuku["才数"] = "0";
                drFuku["重量"] = "0";

                //-------------------------
                // アドレス分割
                s_adrr.Clear();
                // The recipient address is upper-cased, stripped of CRLF and cut into full-width
                // pieces of 19 characters. Only the first three pieces reach the file, so a longer
                // address loses its tail.
                s_adrr = moji_Split(dr[i]["送付先住所"].ToString().ToUpper().Replace("\r\n", ""), 20);

                drFuku["住所"] = s_adrr[0];
                if (s_adrr.Count > 1) drFuku["住所２"] = s_adrr[1];
                if (s_adrr.Count > 2) drFuku["住所３"] = s_adrr[2];

                // お届け先名前
                s_adrr.Clear();
                // The name uses the same split but keeps at most two pieces.
                s_adrr = moji_Split(dr[i]["送付先氏名"].ToString().ToUpper().Replace("\r\n", ""), 20);

                drFuku["名前"] = s_adrr[0];
                if (s_adrr.Count > 1) drFuku["名前２"] = s_adrr[1];
                // お届け先電話番号

                // 電話番号全角を半角に変換する
                ss = C_Common.ConvertNarrow(dr[i]["送付先電話番号"].ToString().Trim());

                drFuku["電話番号"] = ss;

                // お届け先郵便番号
                drFuku["郵便番号"] = dr[i]["送付先郵便番号"];

                // 保険金額
                drFuku["保険金額"] = dtCfgFuku.Rows[0]["保険金額"].ToString();

                // 品名
                drFuku["品名記事１"] = Mix_Check(dtCfgFuku.Rows[0]["品名記事1"].ToString(), 30);


                ss = dtCfgFuku.Rows[0]["品名記事2"].ToString();
                switch (dtCfgFuku.Rows[0]["商品コード出力"].ToString())
                {
                    case "1":
                        ss += dr[i]["商品コード"].ToString();
                        break;
                    case "2":
                        ss += dr[i]["変換商品名"].ToString();
                        break;
                    case "0":
                    default:
                        break;
                }
                drFuku["品名記事２"] = Mix_Check(ss, 30);

                ss = dtCfgFuku.Rows[0]["品名記事3"].ToString();
                drFuku["品名記事３"] = Mix_Check(ss, 30);

                // 個数
                drFuku["個数"] = dr[i]["個数"].ToString();

                // 出荷日付
                DateTime.TryParse(dr[i]["発送日"].ToString(), out dt);
                // A blank 発送日 uses today's date. A non-blank value that does not parse leaves dt
                // at DateTime.MinValue, which prints as 00010101.
                ss = dt.ToString("yyyyMMdd");
                if (dr[i]["発送日"].ToString() != "")
                {
                    drFuku["出荷日付"] = ss;
                }
                else drFuku["出荷日付"] = DateTime.Now.ToString("yyyyMMdd");

                // 配達指定日
                ss = dr[i]["お届け日指定"].ToString();
                // The delivery date and 必着区分 1 are set only when a date was requested, and the
                // same parse rule as 発送日 applies.
                if (ss != "")
                {
                    DateTime.TryParse(ss, out dt);
                    ss = dt.ToString("yyyyMMdd");
                    drFuku["配達指定日"] = ss;
                    drFuku["必着区分"] = "1";
                }
                Fuk.Rows.Add(drFuku);
            }
            return Fuk;
        }

        private string Mix_Check(string ss, int num)
        {
            // Returns ss unchanged when it fits in num Shift_JIS bytes. Otherwise it starts from
            // the first num/2 characters, which fit because a Shift_JIS character takes at most
            // two bytes. It then adds one character at a time while the total stays below num.
            int int1 = System.Text.Encoding.GetEncoding("Shift_JIS").GetByteCount(ss);
            if (int1 <= num) return ss;

            int start = num / 2, cnt_int;
            string str_tt = ss.Substring(0, start), ss_t1;
            int int_t1 = System.Text.Encoding.GetEncoding("Shift_JIS").GetByteCount(str_tt);
            ss_t1 = ss.Substring(start, 1);
            cnt_int = System.Text.Encoding.GetEncoding("Shift_JIS").GetByteCount(ss_t1);

            // Example with num 30: 40 ASCII letters start at 15 bytes and grow to 29 characters.
            // 40 full-width characters start at 15 characters, already 30 bytes, and gain none.
            while ((int_t1 + cnt_int) < num)
            {
                str_tt = str_tt + ss_t1;
                start++;
                int_t1 = int_t1 + cnt_int;
                ss_t1 = ss.Substring(start, 1);
                cnt_int = System.Text.Encoding.GetEncoding("Shift_JIS").GetByteCount(ss_t1);
            }
            return str_tt;
        }

        private List<string> moji_Split(string st, int sc)
        {
            List<string> ls = new List<string>();
            ls.Clear();
            // All text is first made full-width under the Japanese locale 0x411, so every
            // character counts alike against sc.
            string s = Strings.StrConv(st, VbStrConv.Wide, 0x411);
            // Strings longer than sc are cut into pieces of sc - 1 characters, while a string of
            // exactly sc stays whole. Example with sc 20 and 45 characters: 19, 19, then the
            // remaining 7.
            while (s.Length > sc)
            {
                ls.Add(s.Substring(0, sc - 1));
                s = s.Remove(0, sc - 1);
            }
            // The last or only piece is always added, so even empty input yields one entry for the
            // callers' [0] access.
            ls.Add(s);
            return ls;
        }

        public bool csv_read(DataRow[] r)
        {
            bool b = true;
            C_CsvFile cc = new C_CsvFile(C_CsvFile.TYPE_FUKUYAMA);

            DataTable dtcsv = new DataTable();
            string st = cc.Read(C_CsvFile.TYPE_FUKUYAMA);
            // An empty string from Read ends the import with false, and no order is touched.
            if (st == "") return false;
            
            dtcsv = cc.ins_csv(st);

            if (dtcsv == null || dtcsv.Rows.Count == 0)
            {
                MessageBox.Show("処理するDATAはありません。", "注意", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            string stretc;
            // Each passed order rebuilds its 受注連番 + "a" + ID key and takes 送り状番号 from the first
            // matching row. Orders with no match, or with a blank number, keep their current 配送番号.
            for (int i = 0; i < r.Length; i++)
            {
                stretc = r[i]["受注連番"].ToString() + "a" + r[i]["ID"].ToString();
                DataRow[] dr = dtcsv.Select("お客様管理番号='" + stretc + "'");
                if (dr.Length > 0)
                {
                    stretc = dr[0]["送り状番号"].ToString();
                    if (stretc != "")
                        r[i]["配送番号"] = stretc;
                }
            }

            MessageBox.Show("配送番号 反映終了");

            // b is never changed, so reaching this line always returns true.
            return b;
        }





        /// <summary>
        /// データテーブルの内容をCSVファイルに保存
        /// </summary>
        private bool DataGridViewToCsv()
        {
            // Returns false without writing in three cases: no order survived CreateDataTable,
            // Write gives an empty path, or writing throws.
            if (dtFuku.Rows.Count == 0)
            {
                MessageBox.Show("データが登録されていません。", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            C_CsvFile cc = new C_CsvFile(C_CsvFile.TYPE_FUKUYAMA);
            string stretc = cc.Write(C_CsvFile.TYPE_FUKUYAMA);
            if (stretc == "") return false;

            try
            {
                //保存先のファイル名
                string saveCsvFileName = stretc;

                //StreamWriter クラスのインスタンスを作成
                System.IO.StreamWriter sr = new System.IO.StreamWriter(saveCsvFileName, false, System.Text.Encoding.GetEncoding("SHIFT-JIS"));
                using (sr)
                {

                    //ヘッダ行書き込み
                    string strHeader = null;
                    // Every header and value is wrapped in double quotes with commas between
                    // fields. Each line ends with a bare \n rather than \r\n.
                    for (int i = 0; i < dtFuku.Columns.Count; i++)
                    {
                        if (i < dtFuku.Columns.Count - 1)
                            strHeader = strHeader + "\"" + dtFuku.Columns[i].ColumnName + "\",";
                        else
                            strHeader = strHeader + "\"" + dtFuku.Columns[i].ColumnName + "\"\n";
                    }
                    sr.Write(strHeader);

                    //実データ書き込み
                    for (int i = 0; i < dtFuku.Rows.Count; i++)
                    {
                        for (int j = 0; j < dtFuku.Columns.Count; j++)
                        {
                            string strLine = "\"";
                            strLine += dtFuku.Rows[i][j].ToString().Replace("\"", "\"\"");

                            if (j < dtFuku.Columns.Count - 1)
                                strLine += "\",";
                            else
                                strLine += "\"\n";

                            sr.Write(strLine);
                        }
                    }
                }
                MessageBox.Show("保存終了");
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("データを保存できませんでした。\n" + ex.Message, "データ保存エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

    }
}
