/*
 * Turns order rows into shipping rows for a carrier CSV and shows them in the grid, or reads that
 * carrier's CSV back to record tracking numbers on orders. The constructor picks write or read
 * mode from call_flg and loads row 0 of the common settings table and of the carrier settings
 * table. If the three required carrier fields are set, it builds the grid through CreateDataTable,
 * which also fills Ng_adr. In write mode btnSave_Click saves the grid as Shift-JIS CSV and then
 * lists the Ng_adr orders. In read mode btn_Csv_R_Click loads a CSV through Read_csv and writes
 * each tracking number into the caller's grid view or into 受注T. moji_Split and Mix_Check fit text
 * into fixed field widths.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.Data.OleDb;
using System.Text;
using Microsoft.VisualBasic;
using CommonSettings;

namespace RoboTenPrp
{
    public partial class F_Seino : Form
    {
        /// <summary>
        /// Values for the constructor's call_flg: MODE_WRITE enables only the save button, and any
        /// other value enables only the import button.
        /// </summary>
        public const int MODE_WRITE = 0;		// 出力モード
        public const int MODE_READ = 1;		// 入力モード

        private SQLiteConfigCommon sqlConfig = new SQLiteConfigCommon();
			//環境設定用データベースクラス
        private SQLiteOrderCommon sqlOrder = new SQLiteOrderCommon();
			//受注用データベースクラス
        private SQLiteShipCommon sqlShip = new SQLiteShipCommon();
			//配送データベースクラス
        private DataTable dtSeino = new DataTable();
        /// <summary>
        /// Rows of the imported CSV, filled by Read_csv and read column by column in
        /// btn_Csv_R_Click.
        /// </summary>
        private DataTable dt_read = new DataTable();
        /// <summary>
        /// Common settings; only row 0 is used (company name, phone, address, okuri_flg).
        /// </summary>
        private DataTable dtCfgCommon = new DataTable();
        /// <summary>
        /// Carrier settings; only row 0 is used, and the constructor reads it before
        /// CreateDataTable runs.
        /// </summary>
        private DataTable dtCfgSeino = new DataTable();
        /// <summary>
        /// Order rows whose destination address splits into more than two lines. It is cleared on
        /// each CreateDataTable call and shown after a successful save.
        /// </summary>
        private DataTable Ng_adr = C_DataTableCommon.OrderDataTable();
        private List<string> select_arr = new List<string>();
        /// <summary>
        /// The caller's main grid. btn_Csv_R_Click expects its DataSource to be a DataView, and it
        /// filters and edits that view in place.
        /// </summary>
        private DataGridView dgvMain;

        /// <summary>
        /// dr holds the order rows to convert; their columns are read by name in CreateDataTable.
        /// </summary>
        public F_Seino(DataRow[] dr, int call_flg, DataGridView dgv)
        {
            InitializeComponent();
            dgvMain = dgv;
            if (call_flg == MODE_WRITE)
            {
                btnSave.Visible = true;
                btnSave.Enabled = true;
                btn_Csv_R.Enabled = false;
            }
            else
            {
                btnSave.Enabled = false;
                btn_Csv_R.Visible = true;
                btn_Csv_R.Enabled = true;
            }

            dtCfgCommon = sqlConfig.ExecuteDataTable("select * from 共通T", null);
            dtCfgSeino = sqlShip.ExecuteDataTable("select * from 西濃T", null);
            // The `|` operator evaluates all three checks. When any required field is empty, no
            // shipping table is built and the grid stays unbound.
            if (dtCfgSeino.Rows[0]["荷送人コード"].ToString() == "" | dtCfgSeino.Rows[0]["元着区分"].ToString() == "" | dtCfgSeino.Rows[0]["原票区分"].ToString() == "")
            {
                MessageBox.Show("必須項目が設定されていません。一旦閉じて、環境設定を行ってください。", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // Runs only after the check above, so 元着区分 and 原票区分 are non-empty when
                // CreateDataTable takes their first character.
                dtSeino = CreateDataTable(dr);

                dgv_seino.DataSource = dtSeino;
            }
        }

        private void F_Seino_Load(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Builds one magic2DataTable row per order row, in input order, mixing fixed carrier
        /// settings with per-order sender, recipient, delivery-time and cash-on-delivery fields.
        /// </summary>
        private DataTable CreateDataTable(DataRow[] dr)
        {
            string add;
            int price,address_len,timeset;
            List<string> val = new List<string>();
            List<string> haso_adr = new List<string>();
            DataTable dt_ret = new DataTable();
            // Ng_adr is cleared first, so it only ever reflects the rows of the latest call.
            Ng_adr.Clear();
            DataRow row_ng;
            DataRow[] dt_che;

            DataTable magic_dt = C_DataTableCommon.magic2DataTable();

            for (int i = 0; i < dr.Length; i++)
            {
                DataRow row = magic_dt.NewRow();
                 row["管理番号"] = dr[i]["ID"].ToString();
                 row["荷送人コード"] = dtCfgSeino.Rows[0]["荷送人コード"].ToString().Trim();
                 // Only the first character of these settings is output; Substring(0, 1) would
                 // throw on an empty value.
                 row["元着区分"] = dtCfgSeino.Rows[0]["元着区分"].ToString().Substring(0, 1);
                 row["原票区分"] = dtCfgSeino.Rows[0]["原票区分"].ToString().Substring(0, 1);
                 row["西濃発店コード"] = "";
                 row["お問合せ番号"] = "";
                 row["個数"] = "1";
                 row["重量区分"] = "";
                 row["部署コード"] = "";
                 row["部署名"] = "";
                 row["重量契約区分"] = "";
                 row["お届け先コード"] = "";
                 row["お届け先JIS市町村コード"] = "";
                 row["着店コード付け区分"] = "";
                 row["お届け先コード"] = "";
                 row["着地コード"] = "";
                 row["着店コード"] = "";
                 row["輸送指示1"] = "";
                 row["輸送指示2"] = "";
                 row["輸送指示(止め店所名)"] = "";
                 row["予備"] = "";
                 row["重量_K"] = dtCfgSeino.Rows[0]["重量_K"].ToString();
                 row["重量_才"] = dtCfgSeino.Rows[0]["重量_才"].ToString();
                 row["保険金額"] = dtCfgSeino.Rows[0]["保険金額"].ToString(); ;
                 // The note fields are cut to at most 30 Shift_JIS bytes by Mix_Check, after any
                 // order data has been appended.
                 row["記事1"] = Mix_Check(dtCfgSeino.Rows[0]["記事1"].ToString(),30);
                 add = dtCfgSeino.Rows[0]["記事2"].ToString();
                 // Setting "1" appends the product code and "2" appends the converted product name
                 // to note 2; any other value leaves the configured text alone.
                 switch (dtCfgSeino.Rows[0]["商品コード出力"].ToString())
                 {
                     case "1":
                         add += dr[i]["商品コード"].ToString();
                         break;
                     case "2":
                         add += dr[i]["変換商品名"].ToString();
                         break;
                     default:
                         break;
                 }
                 row["記事2"] = Mix_Check(add,30);
                 add = dtCfgSeino.Rows[0]["記事3"].ToString();
                 if (dtCfgSeino.Rows[0]["受注番号出力"].ToString() == "1") add +=dr[i]["受注番号"].ToString();
                 row["記事3"] = Mix_Check(add, 30);
                 add = dtCfgSeino.Rows[0]["記事4"].ToString();
                 // Time text of one character or less is not appended to note 4.
                 if (dtCfgSeino.Rows[0]["TimeAdd"].ToString() == "1")
                 {
                     if (dr[i]["お届け時間帯"].ToString().Length > 1) add = add + dr[i]["お届け時間帯"].ToString() +" 指定";
                 }
                 row["記事4"] = Mix_Check(add, 30);
                 row["記事5"]= Mix_Check(dtCfgSeino.Rows[0]["記事5"].ToString(),30);
                 // Only the first two characters of the configured instruction code are used, so a
                 // one-character value would throw here.
                 if (dtCfgSeino.Rows[0]["輸送指示コード1"].ToString() != "") row["輸送指示コード1"] = dtCfgSeino.Rows[0]["輸送指示コード1"].ToString().Substring(0, 2);

                 add = dr[i]["発送日"].ToString();
                 if (add != "")
                 {
                     row["出荷予定日"] = add;
                 }
                 else row["出荷予定日"] = "";
                // timeset becomes 1 when either a delivery date or a delivery time band exists.
                // Only then are 輸送指示(配達指定日付) and 輸送指示コード2 ("02") filled; otherwise both stay
                // unset.
                timeset = 0;
                add = dr[i]["お届け日指定"].ToString();
                if (add != "") timeset = 1;
                if (dr[i]["お届け時間帯"].ToString() != "") timeset = 1;
                if (timeset == 1)
                { DateTime val_d;
                    // The date part is always four characters: "0000" when there is no date or it
                    // does not parse, otherwise month and day as MMdd.
                    if (add == "") add = "0000";
                    else
                    {
                        if (!DateTime.TryParse(add, out val_d))
                        {
                            MessageBox.Show("ID：" + dr[i]["ID"].ToString() + " のお届け指定日が不正です。"  + "\n" + "画面を閉じて修正してください。" );
                            add = "0000" ;
                        }
                        else add = val_d.ToString("MMdd");
                    }
                    // A fifth character encodes the time band, with "0" meaning none. For example,
                    // a parsed date plus "午前" under 原票区分 8 ends in "5", and under any other 原票区分
                    // it ends in "1".
                    if (dr[i]["お届け時間帯"].ToString() == "") add +="0";
                 else
                 {
                     // 原票区分 "8" uses codes 5, 6 and 7 (morning, 12, 17 or afternoon). Other 原票区分
                     // values use only 1 (morning) and 2 (12, 17 or afternoon).
                     if (dtCfgSeino.Rows[0]["原票区分"].ToString().Substring(0, 1) == "8")
                     {
                         // PadRight(2) lets a one-character time band reach Substring(0, 2)
                         // without throwing; it then falls to the default case.
                         switch (dr[i]["お届け時間帯"].ToString().PadRight(2).Substring(0, 2))
                         {
                             case "9時":
                             case "午前":
                                 add += "5";
                                 break;
                             case "12":
                                 add += "6";
                                 break;
                             case "17":
                             case "午後":
                                 add += "7";
                                 break;
                             default:
                                 MessageBox.Show("ID：" + dr[i]["ID"].ToString() + " のお届け時間帯が不正です。" + "\n" + "画面を閉じて修正してください。");
                                 add += "5";
                                 break;
                         }
                     }
                     else
                     {
                         switch (dr[i]["お届け時間帯"].ToString().PadRight(2).Substring(0, 2))
                         {
                             case "9時":
                             case "午前":
                                 add += "1";
                                 break;
                             case "12":
                             case "17":
                             case "午後":
                                 add += "2";
                                 break;
                             default:
                                 MessageBox.Show("ID：" + dr[i]["ID"].ToString() + " のお届け時間帯が不正です。" + "\n" + "画面を閉じて修正してください。");
                                 add += "1";
                                 break;
                         }
                     }
                 }
                 row["輸送指示(配達指定日付)"] = add;
                 row["輸送指示コード2"] = "02";
                }
                // price is used as a bit mask here: 1 means the orderer's name differs from the
                // recipient's (half- and full-width spaces ignored), and 2 means the order address
                // differs from the delivery address.
                val.Clear();
                price = 0;
                add = dr[i]["注文者氏名"].ToString();
                string cname = add;
                string dname = dr[i]["送付先氏名"].ToString();
                cname = cname.Replace(" ", "");
                cname = cname.Replace("　", "");
                dname = dname.Replace(" ", "");
                dname = dname.Replace("　", "");
                if (cname != dname ) price |= 1;
                if (dr[i]["住所"].ToString() != dr[i]["送付先住所"].ToString()) price |= 2;
                // okuri_flg reduces the mask. "0" always gives 0, and "5" always gives 5. "" turns
                // any difference into 4. "1" keeps only cases where the name differs, "2" only
                // where the address differs, and "3" only where both differ. Other values keep the
                // mask unchanged.
                switch (dtCfgCommon.Rows[0]["okuri_flg"].ToString())
                {
                    case "0":
                        price = 0;
                        break;
                    case "5":
                        price = 5;
                        break;
                    case "":
                        if (price > 0) price = 4;
                        break;
                    case "1":
                        if (price == 2) price = 0;
                        break;
                    case "2":
                        if (price == 1) price = 0;
                        break;
                    case "3":
                        if (price != 3) price = 0;
                        break;
                    default:
                        break;
                }

                // 0 uses the company as sender. Any other value uses the orderer, or, when the
                // order has no address, "<orderer> 様ご注文(<company>)" with the company's phone and
                // address.
                if (price == 0)
                { 
                    val = moji_Split(dtCfgCommon.Rows[0]["会社名"].ToString().ToUpper(), 20);
                    row["荷送人電話番号"] = dtCfgCommon.Rows[0]["電話番号"].ToString();
                    haso_adr.Clear();
                    haso_adr = moji_Split(dtCfgCommon.Rows[0]["住所"].ToString().ToUpper(), 20);
                    row["荷送人住所1"] = haso_adr[0];
                    if (haso_adr.Count > 1) row["荷送人住所2"] = haso_adr[1];
                }
                else
                {
                    if (dr[i]["住所"].ToString() == "")
                    {
                        val = moji_Split((add + " 様ご注文(" + dtCfgCommon.Rows[0]["会社名"].ToString() + ")").ToUpper(), 20);
                        row["荷送人電話番号"] = dtCfgCommon.Rows[0]["電話番号"].ToString();
                        haso_adr.Clear();
                        haso_adr = moji_Split(dtCfgCommon.Rows[0]["住所"].ToString().ToUpper(), 20);
                        row["荷送人住所1"] = haso_adr[0];
                        if (haso_adr.Count > 1) row["荷送人住所2"] = haso_adr[1];
                    }
                    else
                    {
                        val = moji_Split(add, 20);
                        row["荷送人電話番号"] = dr[i]["電話番号"].ToString().Trim();
                        haso_adr.Clear();
                        haso_adr = moji_Split(dr[i]["住所"].ToString().ToUpper(), 20);
                        row["荷送人住所1"] = haso_adr[0];
                        if (haso_adr.Count > 1) row["荷送人住所2"] = haso_adr[1];
                    }
                }
                // Only the first 20-character piece of the sender name is output; any further
                // pieces are dropped.
                row["荷送人名称"] = val[0];
                //送付先
                row["お届け先郵便番号"] = dr[i]["送付先郵便番号"];
                row["お届け先電話番号"] = dr[i]["送付先電話番号"].ToString().Trim();
                val.Clear();
                // Destination address lines are up to 30 wide characters each. Only two lines fit,
                // so a third piece marks the order for the Ng_adr list.
                val = moji_Split(dr[i]["送付先住所"].ToString().ToUpper(), 30);
                row["お届け先住所1"] = val[0];
                if (val.Count > 1)
                {
                    row["お届け先住所2"] = val[1]; 
                }
                if (val.Count > 2)
                {
                    // The ID and 受注連番 check keeps one entry per order line. ItemArray copies every
                    // value, so dr rows must fit Ng_adr's column layout.
                    dt_che = Ng_adr.Select("ID='" + dr[i]["ID"].ToString() + "' AND 受注連番='" + dr[i]["受注連番"].ToString()  + "'");
                    if (dt_che.Length == 0)
                    {
                        row_ng = Ng_adr.NewRow();
                        row_ng.ItemArray = dr[i].ItemArray;
                        Ng_adr.Rows.Add(row_ng);
                    }
                }

                val.Clear();
                val = moji_Split(dr[i]["送付先氏名"].ToString().ToUpper(), 30);
                row["お届け先名称1"] = val[0];
                if (val.Count > 1)
                {
                    row["お届け先名称2"] = val[1];
                }

                // address_len holds the billed amount here. int.Parse throws if 請求金額 is empty or
                // not an integer.
                add = dr[i]["お支払方法"].ToString();
                address_len = int.Parse(dr[i]["請求金額"].ToString());
                // Cash on delivery applies only when the payment method contains 引換 or 代引 and the
                // amount is positive; otherwise 品代金 is left unset.
                if ((add.IndexOf("引換") >= 0 || add.IndexOf("代引") >= 0) & address_len > 0)
                {
                    row["品代金"] = address_len.ToString();
                    row["消費税等"] = "";
                }

                 magic_dt.Rows.Add(row);
            }

            return magic_dt;
        }
        /// <summary>
        /// The form stays open if the CSV was not written. Otherwise it shows the long-address
        /// orders, then closes with DialogResult.OK.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (DataGridViewToCsv(this.dgv_seino))
            {
                if (Ng_adr.Rows.Count > 0)
                {
                    DataRow[] dt_row = Ng_adr.Select();
                    F_Messag f_Messag = new F_Messag(dt_row, " 住所情報 >> NGと予測される受注を表示（ " + Ng_adr.Rows.Count.ToString() + " 件）");
                    f_Messag.ShowDialog();
                    f_Messag.Dispose();
                    f_Messag = null;
                }

                DialogResult = DialogResult.OK;
                Close();
            }
        }
        /// <summary>
        /// Returns true only after the whole grid has been written to the path chosen through
        /// C_CsvFile. It returns false for an empty grid, an empty path or any write exception.
        /// </summary>
        private bool DataGridViewToCsv(DataGridView dgv)
        {
            if (dgv.Rows.Count == 0)
            {
                MessageBox.Show("データが登録されていません。", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            C_CsvFile f_Csv = new C_CsvFile(C_CsvFile.TYPE_SEINO2);
            string str_mem = f_Csv.Write(C_CsvFile.TYPE_SEINO2);
            if (str_mem == "")  return false;
            try
            {
                // Overwrites any existing file (append is false).
                using (StreamWriter wr = new StreamWriter(str_mem, false, Encoding.GetEncoding("SHIFT-JIS")))
                {
                    //データをCSVに書き込み
                    for (int i = 0; i < dgv.RowCount; i++)
                    {
                        // The last grid column is left out of the file. Cells[j] follows column
                        // index, not display order, so reordering columns in the grid does not
                        // change the CSV.
                        for (int j = 0; j < dgv.ColumnCount - 1; j++)
                        {
                            string str = "\"";
                            // Every field is quoted, DBNull becomes "", and embedded quotes are
                            // doubled, so ab"c is written as "ab""c".
                            if (dgv.Rows[i].Cells[j].Value != System.DBNull.Value)
                            {
                                str += dgv.Rows[i].Cells[j].Value.ToString().Replace("\"", "\"\"");
                            }

                            // The last written column (ColumnCount - 2) ends the record with a
                            // bare "\n" instead of a comma.
                            if (j != dgv.ColumnCount - 2) str += "\",";
                            else str += "\"\n";
                            wr.Write(str);
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("データを保存できませんでした。\n" + ex.Message,
                                "データ保存エラー",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Each CSV row with both お問合せ番号 and 管理番号 is matched by ID. ret_flg collects the outcomes:
        /// bit 1 means it was updated in the main grid view, bit 2 means 受注T was updated directly,
        /// and bit 8 means the ID was not found.
        /// </summary>
        private void btn_Csv_R_Click(object sender, EventArgs e)
        {
            if (! Read_csv())
            {
                MessageBox.Show("処理するDATAはありません。", "注意", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return ;
            }
            dgv_seino.DataSource = dtSeino;
            string val,val1,val3,val4;
            char iPos0 = char.Parse("a");
            int ret_flg = 0;
            // The cast throws unless the caller bound its main grid to a DataView.
            DataView dv = (DataView)dgvMain.DataSource;
            string rw_ft = dv.RowFilter;
            DataTable tb = new DataTable();
            for (int i = 0; i < dt_read.Rows.Count; i++)
            {
                val = dt_read.Rows[i]["お問合せ番号"].ToString();         //送状番号
                if (val != "")
                {
                    val1 = dt_read.Rows[i]["管理番号"].ToString();     //伝票番号
                    if (val1 != "")
                    {
                        val3 = dt_read.Rows[i]["出荷予定日"].ToString();     //出荷日
                        // The filter limits the view to carrier orders with this ID and 受注連番 '1'.
                        // The match is then edited through Rows[0].
                        dv.RowFilter = "配送方法 like '%西濃%' and ID='" + val1 + "' and 受注連番='1'"; ;
                        dgvMain.DataSource = dv;
                        if (dgvMain.RowCount > 0)
                        {
                            ret_flg |= 1;
                            if (val3 != "" )
                            {
                                // 出荷予定日 is expected as yyyyMMdd with at least eight characters and
                                // becomes yyyy/MM/dd. Without it, the grid's existing 発送日 is kept.
                                val3 = val3.Substring(0, 4) + "/" + val3.Substring(4, 2) + "/" + val3.Substring(6, 2);
                            }
                            else val3 = dgvMain.Rows[0].Cells["発送日"].Value.ToString();
                            val4 = dgvMain.Rows[0].Cells["配送番号"].Value.ToString();
                            if (val4 != "")
                            {
                                // Tracking numbers build up comma-separated: an existing "A" plus
                                // "B" gives "A,B". A number that is already a substring of the
                                // field is not added again.
                                if (!val4.Contains(val))
                                {
                                    val4 += ",";
                                    dgvMain.Rows[0].Cells["配送番号"].Value = val4 + val;
                                }
                             }
                            else dgvMain.Rows[0].Cells["配送番号"].Value = val4 + val; 
                            dgvMain.Rows[0].Cells["発送日"].Value = val3;
            }
                        else
                        {
                            // This path runs when the filtered view has no row. It overwrites 配送番号
                            // and 発送日 on every 受注連番 row of the ID and saves through
                            // C_Common.SaveDB.
                            tb = sqlOrder.ExecuteDataTable("select * from 受注T where ID='" + val1.Replace("'", "''") + "' order by 受注連番 asc", null);
                            if (tb.Rows.Count > 0)
                            {
                                ret_flg |=2;
                                foreach(DataRow crow in tb.Rows)
                                {
                                    string ship_d;
                                    if (val3 != "")
                                    {
                                        ship_d = val3.Substring(0, 4) + "/" + val3.Substring(4, 2) + "/" + val3.Substring(6, 2);
                                    }
                                    else ship_d = crow["発送日"].ToString();
                                    crow["配送番号"] = val;
                                    crow["発送日"] = ship_d;
                                }
                                C_Common.SaveDB(tb, null);
                            }
                            else
                            {
                                ret_flg |= 8;
                                MessageBox.Show("ロボ店長のID： " + val1 + ") のデータが\n存在しません。" + "\n\n" + "ID番号をメモして、後で確認してください。", "データなし", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                    }
                }
            }
            // 1 or 9 closes with OK, and 2 or 10 closes with Retry, both after the success
            // message. Every other combination, including 0, 8 and 3, shows the "not updated"
            // warning and closes with Retry.
            switch (ret_flg)
            {
                case 1:
                case 9: 
                    DialogResult = DialogResult.OK;
                    MessageBox.Show("西濃運輸の配送番号をコピーしました。", "終了", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    break;
                case 2:
                case 10:
                    DialogResult = DialogResult.Retry;
                    MessageBox.Show("西濃運輸の配送番号をコピーしました。", "終了", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    break;
                default:
                    MessageBox.Show("該当番号が無いため、データを更新しませんでした。", "データなし", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    DialogResult = DialogResult.Retry;
                    break;
            }
            Close();
        }
        /// <summary>
        /// Returns true only when the chosen CSV yields at least one data row. It returns false for
        /// an empty path, an empty file or a read exception.
        /// </summary>
        private bool Read_csv()
        {
            string strFilePath = "";
            C_CsvFile f_Csv = new C_CsvFile(C_CsvFile.TYPE_SEINO2);
            strFilePath = f_Csv.Read(C_CsvFile.TYPE_SEINO2);
            if (strFilePath == "") return false;
  
            try
            {
                dt_read.Clear();
                // The Jet text driver treats the folder as the database and the file as a table.
                // HDR=YES makes the first line the column names that btn_Csv_R_Click looks up.
                using (OleDbConnection conn = new OleDbConnection(
                @"Provider=Microsoft.Jet.OLEDB.4.0; Data Source=" + Path.GetDirectoryName(strFilePath) + @"\; Extended Properties=""Text;HDR=YES;FMT=Delimited"""))
                {
                    using (OleDbDataAdapter da = new OleDbDataAdapter("SELECT * FROM [" + Path.GetFileName(strFilePath) + "]", conn))
                    {
                        da.Fill(dt_read);
                    }
                }

                if (dt_read.Rows.Count > 0)
                {
                    MessageBox.Show("正常にデータを読み込みました。", "読み込み終了", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return true;
                }
                return false;
            }
            catch (Exception)
            {
                MessageBox.Show("ファイルを読み込めませんでした。", "読み込みエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        //分割指定する魔法の関数
        private List<string> moji_Split(string st,int sc)
        {
            // Uppercases nothing itself; it converts st to full-width (locale 0x411), then cuts
            // pieces of sc - 1 characters while more than sc remain. It always returns at least
            // one piece. With sc 20, a 45-character string gives pieces of 19, 19 and 7, and a
            // 20-character string stays whole.
            List<string> val = new List<string>();
            val.Clear();
            string strs = Strings.StrConv(st, VbStrConv.Wide, 0x411);
            while (strs.Length > sc)
            {
                val.Add(strs.Substring(0, sc - 1));
                strs = strs.Remove(0, sc - 1);
            }
            val.Add(strs);
            return val;
        }
        /// <summary>
        /// Returns ss when it fits in num Shift_JIS bytes. Otherwise it starts from the first num/2
        /// characters, which can take at most num bytes at two bytes each. It then adds characters
        /// while the total stays below num. With num 30, long full-width text gives 15 characters
        /// (30 bytes), and long half-width text gives 29 characters (29 bytes).
        /// </summary>
        private string Mix_Check(string ss,int num)
        {
            int i = Encoding.GetEncoding("Shift_JIS").GetByteCount(ss);
            if (i <= num) return ss;
            int ii = num / 2;
            string set1 = ss.Substring(0,ii);
            string set2a = ss.Substring(ii, 1);
            int set1s= Encoding.GetEncoding("Shift_JIS").GetByteCount(set1);
            int wByteCount = Encoding.GetEncoding("Shift_JIS").GetByteCount(set2a);
             // ss has more than num bytes, so it has more than ii characters, and each
             // Substring(ii, 1) here stays inside the string.
             while(set1s + wByteCount < num)
            {
                set1 = set1 + set2a;
                ii++;
                set1s = set1s + wByteCount;
                set2a = ss.Substring(ii, 1);
                wByteCount = Encoding.GetEncoding("Shift_JIS").GetByteCount(set2a);
            }
            return set1;
        }
    }
}
