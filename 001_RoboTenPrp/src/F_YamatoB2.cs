/*
 * Builds shipping-label rows in the carrier's B2 CSV layout from selected order rows, lets the
 * user adjust them in a grid, and writes them out as a Shift-JIS CSV; in read mode it instead
 * imports a B2 CSV carrying slip numbers and copies them back into the orders. The constructor
 * loads the shared and carrier settings tables, adds two lookup combo columns, then calls
 * CreateDataTable, which fills dtB2 along with three side lists: Ng_adr for suspect addresses,
 * select_arr for same-day orders without a delivery date, and Issue_cunt with one "order
 * number,count" entry per built row. The buttons then work on that shared state. btn_asu and
 * btn_発行 edit dtB2 in place, btnSave writes the grid through DataGridViewToCsv and then shows
 * Ng_adr, and btn_Csv_R replaces dtB2 through Read_csv and pushes each slip number to the main
 * screen's rows or to the order table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SQLite;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace RoboTenPrp
{
    public partial class F_YamatoB2 : Form
    {
        #region 変数
        /// <summary>
        /// Value of call_flg that builds rows for export; any other value, MODE_READ included,
        /// opens the form for import.
        /// </summary>
        public const int MODE_WRITE = 0;
        public const int MODE_READ = 1;
        /// <summary>
        /// Database helpers for the settings, carrier-settings and order tables; sqlOrder is only
        /// queried, during import, and the updated rows are saved through C_Common.SaveDB.
        /// </summary>
        SQLiteConfigCommon sqlConfig = new SQLiteConfigCommon();
        SQLiteShipCommon sqlShip = new SQLiteShipCommon();
        SQLiteOrderCommon sqlOrder = new SQLiteOrderCommon();
        /// <summary>
        /// Rows shown in dgvB2; CreateDataTable builds it in write mode, and Read_csv replaces it
        /// with the imported file's columns in read mode.
        /// </summary>
        DataTable dtB2 = new DataTable();
        /// <summary>
        /// Both settings tables are read once in the constructor and only Rows[0] is used, so each
        /// table needs at least one row.
        /// </summary>
        DataTable dtCfgCommon = new DataTable();
        DataTable dtCfgYamato = new DataTable();
        /// <summary>
        /// Management numbers of same-day orders that have no requested delivery date, filled by
        /// CreateDataTable and used by btn_asu_Click.
        /// </summary>
        List<string> select_arr = new List<string>();
        /// <summary>
        /// Parallel to the rows of dtB2 in the order CreateDataTable adds them: entry i is "order
        /// number,count" for row i, which btn_発行_Click relies on.
        /// </summary>
        List<string> Issue_cunt = new List<string>();   //発行枚数
        /// <summary>
        /// Copies of input order rows whose phone, postal code or address look unusable, at most
        /// one per ID and 受注連番 pair; shown to the user after saving.
        /// </summary>
        DataTable Ng_adr = C_DataTableCommon.OrderDataTable();  //ＮＧリスト
        /// <summary>
        /// Grid of the main screen; on import its DataSource must be a DataView, whose RowFilter is
        /// rewritten to find each order.
        /// </summary>
        DataGridView dgvMain;
        //時間帯対応表
        string[] ya_cool0 = new string[] { "0", "1", "2" };
        /// <summary>
        /// Labels for the codes in ya_cool0 by index: "0" shows as 通常, "1" as 冷凍, "2" as 冷蔵.
        /// </summary>
        string[] ya_cool1 = new string[] { "通常", "冷凍", "冷蔵" };
        /// <summary>
        /// Time-slot codes stored in 配達時間帯, parallel to the labels in ya_time1; each four-digit
        /// code holds start and end hour, so index 3 pairs "1416" with 14時-16時, and entries 0 and 1
        /// both store an empty code.
        /// </summary>
        string[] ya_time0 = new string[] { "", "", "0812", "1416", "1618", "1820", "1921" };
        string[] ya_time1 = new string[] { "", "指定なし", "午前中", "14時-16時", "16時-18時", "18時-20時", "19時-21時" };
        #endregion

        /// <summary>
        /// dr holds the order rows to turn into labels, call_flg picks the mode, and dgv is the
        /// main grid that import updates; dr is processed in both modes.
        /// </summary>
        public F_YamatoB2(DataRow[] dr, int call_flg, DataGridView dgv)
        {
            InitializeComponent();
            // Both settings tables must be loaded before CreateDataTable, which reads their first
            // rows for sender details, charge codes and defaults.
            dtCfgCommon = sqlConfig.ExecuteDataTable("select * from 共通T", null);
            dtCfgYamato = sqlShip.ExecuteDataTable("select * from ヤマトT", null);
            dgvMain = dgv;
            //ボタン表示設定
            if (call_flg == MODE_WRITE)
            {
                // Write mode turns saving and the sheet-count button on and import off.
                btnSave.Visible = true; btnSave.Enabled = true;
                btn_Csv_R.Enabled = false;
                btn_発行.Enabled = true;
            }
            else
            {
                btnSave.Enabled = false;
                btn_発行.Enabled = false;
                //取込ボタン表示
                btn_Csv_R.Visible = true; btn_Csv_R.Enabled = true;
            }
            // The combo columns are added before DataSource is set; their DataPropertyName ties
            // them to the クール区分 and 配達時間帯 columns of dtB2.
            add_ColumnsChange();
            // Issue_cunt must start empty so its entries line up with the rows CreateDataTable
            // adds.
            Issue_cunt.Clear();
            dtB2 = CreateDataTable(dr);
            dgvB2.DataSource = dtB2;
            //列の表示順を変えます
            dgvB2.Columns["配達時間帯"].DisplayIndex = 4;
            //列固定化
            dgvB2.Columns["お届け先名"].DisplayIndex = 2;
            // Freezing keeps the recipient name visible while scrolling right; columns displayed
            // to its left freeze with it.
            dgvB2.Columns["お届け先名"].Frozen = true;
            dgvB2.Columns["お届け先名"].DividerWidth = 1;
            // DisplayIndex only changes the on-screen order; DataGridViewToCsv walks Columns by
            // collection index, so these moves do not change the CSV column order.
            dgvB2.Columns["コレクト代金引換額（税込）"].DisplayIndex = 8;   //代引き
        }

        //クール便と時間指定のセルをコンボに変更する
        private void add_ColumnsChange()
        {
            //クール区分
            DataGridViewComboBoxColumn col_cool = new DataGridViewComboBoxColumn();
            // Lookup table for the cool combo: each row pairs a label from ya_cool1 with its code
            // from ya_cool0, so the two arrays must keep the same length.
            DataTable dt_c = new DataTable();
            dt_c.Columns.Add("クール", System.Type.GetType("System.String"));
            dt_c.Columns.Add("区分値", System.Type.GetType("System.String"));
            DataRow dRow;
            for (int i = 0; i < ya_cool0.Length; i++)
            {
                dRow = dt_c.NewRow();
                dRow["クール"] = ya_cool1[i];
                dRow["区分値"] = ya_cool0[i];
                dt_c.Rows.Add(dRow);
            }
            // Cells store the 区分値 code and display the クール label; a cell value not found among the
            // codes raises DataError.
            col_cool.DataPropertyName = "クール区分";
            col_cool.DataSource = dt_c;
            col_cool.ValueMember = "区分値";
            col_cool.DisplayMember = "クール";
            col_cool.HeaderText = "クール区分";
            col_cool.Name = "クール区分";
            col_cool.Width = 100;
            dgvB2.Columns.Add(col_cool);

            //配達時間帯コンボ
            DataGridViewComboBoxColumn col_time = new DataGridViewComboBoxColumn();
            DataTable dt_t = new DataTable();
            dt_t.Columns.Add("時間帯", System.Type.GetType("System.String"));
            dt_t.Columns.Add("区分値", System.Type.GetType("System.String"));
            // Builds the time-slot lookup the same way from ya_time1 labels and ya_time0 codes.
            for (int i = 0; i < ya_time0.Length; i++)
            {
                dRow = dt_t.NewRow();
                dRow["時間帯"] = ya_time1[i];
                dRow["区分値"] = ya_time0[i];
                dt_t.Rows.Add(dRow);
            }
            // Codes written by CreateDataTable, such as "1416", must appear in ya_time0, or the
            // grid raises DataError and dgvB2_DataError resets the cell to "0812".
            col_time.DataPropertyName = "配達時間帯";
            col_time.DataSource = dt_t;
            col_time.ValueMember = "区分値";
            col_time.DisplayMember = "時間帯";
            col_time.HeaderText = "配達時間帯";
            col_time.Name = "配達時間帯";
            col_time.Width = 110;
            dgvB2.Columns.Add(col_time);
        }

        //ヤマトB2・DataTableの作成
        private DataTable CreateDataTable(DataRow[] dr)
        {
            string str, jyusyo, str1;
            int comp_flg, ans, i2;
            DateTime dt = new DateTime();
            DateTime dtnow;
            // Ship dates earlier than this value are raised to today.
            dtnow = DateTime.Today;
            //##CSV書き込みDataTableの作成１
            DataTable tmp_dt = C_DataTableCommon.B2DataTable();

            List<string> tmp_str_arr = new List<string>();
            // The same-day list and the NG list are rebuilt on each call.
            select_arr.Clear();
            string order_no;
            string[] s_str;
            DataRow tmp_ro;
            DataRow[] ck_ro;

            s_str = new string[] { "", "" };
            Ng_adr.Clear();
            //Loop Start
            for (int i = 0; i < dr.Length; i++)
            {
                DataRow dR = tmp_dt.NewRow();
                // The management number joins 受注連番 and ID with a literal "a", e.g. 受注連番 12 and ID
                // 345 give "12a345"; import splits on 'a' to find the order again, and btn_asu and
                // the type rewrite below select rows by it.
                order_no = dr[i]["受注連番"].ToString() + "a" + dr[i]["ID"].ToString();
                dR["お客様管理番号"] = order_no;

                dR["配達時間帯"] = dr[i]["お届け時間帯"];   //このあと再度セットされているので無視可

                //電話番号チェック(送付先が対象)
                str = dr[i]["送付先電話番号"].ToString();
                dR["お届け先電話番号"] = dr[i]["送付先電話番号"];
                // An empty recipient phone puts the order on the NG list; the Select on ID and
                // 受注連番 keeps one copy per order even when several checks fail, and copying the
                // whole ItemArray needs Ng_adr's columns to line up with the input rows.
                if (str == "")
                    if (Ng_adr.Select("ID='" + dr[i]["ID"].ToString() + "' AND 受注連番='" + dr[i]["受注連番"].ToString() + "'").Length == 0)
                    {
                        tmp_ro = Ng_adr.NewRow();
                        tmp_ro.ItemArray = dr[i].ItemArray;
                        Ng_adr.Rows.Add(tmp_ro);
                    }

                //郵便番号チェック(送付先が対象)
                str = dr[i]["送付先郵便番号"].ToString();
                dR["お届け先郵便番号"] = str;
                // Empty or all-zero postal codes, with or without the hyphen, also put the order
                // on the NG list.
                switch (str)
                {
                    case "":
                    case "0000000":
                    case "000-0000":
                        if (Ng_adr.Select("ID='" + dr[i]["ID"].ToString() + "' AND 受注連番='" + dr[i]["受注連番"].ToString() + "'").Length == 0)
                        {
                            tmp_ro = Ng_adr.NewRow();
                            tmp_ro.ItemArray = dr[i].ItemArray;
                            Ng_adr.Rows.Add(tmp_ro);
                        }
                        break;
                }

                //住所(分割・送付先が対象)
                str = dr[i]["送付先住所"].ToString();
                // Half- and full-width spaces are removed before measuring, so the 22-character
                // limit counts only the remaining characters.
                str = str.Replace(" ", "");
                str = str.Replace("　", "");
                // Long addresses are cut by moji_Split into pieces of six characters plus a last
                // piece of up to seven: pieces 0 to 2 form the main address, 3 and 4 the apartment
                // field, 5 to 7 the company field, and anything beyond is dropped. A 23-character
                // address gives 6, 6, 6 and 5, so 18 characters stay in the address and 5 move to
                // the apartment field.
                if (str.Length > 22)
                {
                    tmp_str_arr.Clear();
                    tmp_str_arr = moji_Split(str, 7);
                    dR["お届け先住所"] = tmp_str_arr[0] + tmp_str_arr[1] + tmp_str_arr[2];
                    for (int j = 3; j < tmp_str_arr.Count; j++)
                    {
                        switch (j)
                        {
                            case 3:
                            case 4:
                                dR["お届け先住所（アパートマンション名）"] = dR["お届け先住所（アパートマンション名）"] + tmp_str_arr[j];
                                break;
                            case 5:
                            case 6:
                            case 7:
                                dR["お届け先会社・部門名1"] = dR["お届け先会社・部門名1"] + tmp_str_arr[j];
                                break;
                        }

                    }
                    // Nine or more pieces means text was dropped, which happens from 50 characters
                    // on (49 gives exactly eight pieces), so such orders join the NG list.
                    if (tmp_str_arr.Count > 8)
                        if (Ng_adr.Select("ID='" + dr[i]["ID"].ToString() + "' AND 受注連番='" + dr[i]["受注連番"].ToString() + "'").Length == 0)
                        {
                            tmp_ro = Ng_adr.NewRow();
                            tmp_ro.ItemArray = dr[i].ItemArray;
                            Ng_adr.Rows.Add(tmp_ro);
                        }
                }
                else dR["お届け先住所"] = str;

                //住所(依頼主用)
                ans = 0;
                str = dr[i]["注文者氏名"].ToString();
                str1 = str;
                dR["お届け先名"] = dr[i]["送付先氏名"].ToString();
                jyusyo = dr[i]["送付先氏名"].ToString();
                str = str.Replace(" ", "");
                str = str.Replace("　", "");
                jyusyo = jyusyo.Replace(" ", "");
                jyusyo = jyusyo.Replace("　", "");
                // ans is a bit set: 1 when the orderer's and recipient's names differ once spaces
                // are removed, 2 when the orderer's and recipient's addresses differ as written.
                if (str != jyusyo) ans |= 1;
                if (dr[i]["住所"].ToString() != dr[i]["送付先住所"].ToString()) ans |= 2;

                // okuri_flg decides when the orderer is printed as sender: "0" never, "5" always,
                // "" when either field differs, "1" only when the names differ, "2" only when the
                // addresses differ, "3" only when both differ; other values keep the raw bits.
                // With "1", the same name and a different address give ans 2, which becomes 0, so
                // the shop is the sender.
                switch (dtCfgCommon.Rows[0]["okuri_flg"].ToString())
                {
                    case "0": ans = 0; break;
                    case "5": ans = 5; break;
                    case "":
                        if (ans > 0) { ans = 4; }
                        break;
                    case "1":
                        if (ans == 2) { ans = 0; }
                        break;
                    case "2":
                        if (ans == 1) { ans = 0; }
                        break;
                    case "3":
                        if (ans != 3) { ans = 0; }
                        break;
                }

                // ans 0 uses the shop's name, phone, postal code and address from 共通T, plus the
                // sender code from ヤマトT.
                if (ans == 0)
                {
                    //依頼主情報は元データ
                    dR["ご依頼主名"] = dtCfgCommon.Rows[0]["会社名"].ToString();
                    dR["ご依頼主電話番号"] = dtCfgCommon.Rows[0]["電話番号"].ToString();
                    dR["ご依頼主郵便番号"] = dtCfgCommon.Rows[0]["郵便番号"].ToString();
                    dR["ご依頼主住所"] = dtCfgCommon.Rows[0]["住所"].ToString();
                    dR["ご依頼主住所（アパートマンション名）"] = dtCfgCommon.Rows[0]["アパートマンション等"].ToString();
                    dR["ご依頼主コード"] = dtCfgYamato.Rows[0]["ご依頼主コード"].ToString();
                }
                else
                {
                    // An orderer without an address of their own keeps the shop's contact details,
                    // but the name becomes the orderer's name plus " 様ご注文" and the shop name is
                    // added in brackets to the apartment field; import strips " 様ご注文" to recover
                    // the name.
                    if (dr[i]["住所"].ToString() == "")
                    {
                        //依頼主情報はお客様
                        dR["ご依頼主名"] = str1 + " 様ご注文";
                        dR["ご依頼主電話番号"] = dtCfgCommon.Rows[0]["電話番号"].ToString();
                        dR["ご依頼主郵便番号"] = dtCfgCommon.Rows[0]["郵便番号"].ToString();
                        dR["ご依頼主住所"] = dtCfgCommon.Rows[0]["住所"].ToString();
                        dR["ご依頼主住所（アパートマンション名）"] = dtCfgCommon.Rows[0]["アパートマンション等"].ToString()+"("+ dtCfgCommon.Rows[0]["会社名"].ToString()+")";
                        dR["ご依頼主コード"] = "";
                        // The short kana is the first two characters of the orderer's furigana,
                        // converted to half-width katakana; a furigana of one character or none
                        // leaves it unset.
                        if(dr[i]["注文者フリガナ"].ToString().Length>1)
                            dR["ご依頼主略称カナ"] = Strings.StrConv(dr[i]["注文者フリガナ"].ToString().Substring(0, 2), VbStrConv.Narrow | VbStrConv.Katakana);   //全角後の場合の表記 halfwidth
                    }
                    else
                    {
                        //依頼主情報はお客様
                        dR["ご依頼主名"] = str1;
                        dR["ご依頼主電話番号"] = dr[i]["電話番号"];
                        dR["ご依頼主郵便番号"] = dr[i]["郵便番号"];
                        if(dr[i]["注文者フリガナ"].ToString().Length>1)
                            dR["ご依頼主略称カナ"] = Strings.StrConv(dr[i]["注文者フリガナ"].ToString().Substring(0, 2), VbStrConv.Narrow | VbStrConv.Katakana);   //全角後の場合の表記 halfwidth
                        // The orderer's own address gets the same space removal and split as the
                        // recipient's, but every piece after the third goes to the apartment
                        // field, with no cap and no NG check.
                        str1 = dr[i]["住所"].ToString();
                        str1 = str1.Replace(" ", "");
                        str1 = str1.Replace("　", "");
                        if (str1.Length > 22)
                        {
                            tmp_str_arr.Clear();
                            tmp_str_arr = moji_Split(str1, 7);
                            dR["ご依頼主住所"] = tmp_str_arr[0] + tmp_str_arr[1] + tmp_str_arr[2];
                            for (int j = 3; j < tmp_str_arr.Count; j++)
                            {
                                    dR["ご依頼主住所（アパートマンション名）"] = dR["ご依頼主住所（アパートマンション名）"] + tmp_str_arr[j];
                            }
                        }
                        else
                            dR["ご依頼主住所"] = str1;
                        dR["ご依頼主コード"] = "";
                    }
                }

                //発送日
                if (dr[i]["発送日"].ToString() != "")
                {
                    // A ship date that does not parse leaves dt at DateTime.MinValue, which is
                    // before today, so the row falls back to today; a parsable past date is raised
                    // to today as well.
                    DateTime.TryParse(dr[i]["発送日"].ToString(), out dt);
                    if (dt < dtnow) dR["出荷予定日"] = dtnow.ToShortDateString();
                    else dR["出荷予定日"] = dt.ToShortDateString();
                }
                else
                    dR["出荷予定日"] = DateTime.Today.ToString("yyyy/MM/dd");
                //指定配達日
                str = dr[i]["お届け日指定"].ToString();
                // The requested date is copied as text and re-parsed on save; an order with 即日発送
                // "1" and no requested date is queued in select_arr so btn_asu can fill in the
                // next day.
                dR["お届け予定(指定)日"] = str;
                //希望配日
                if (dr[i]["即日発送"].ToString() == "1")
                    if (str == "")
                    {
                        //# 即出荷をseselect_arrに積んでおく
                        select_arr.Add(order_no);
                    }
                //配送時間帯
                if (dr[i]["お届け時間帯"].ToString() == "")
                {
                    // With no time-slot field, the slot is parsed from the last "[配送日時指定" block in
                    // 備考: spaces become line breaks, and the third line holds the slot text.
                    str = dr[i]["備考"].ToString();
                    if (str.Contains("[配送日時指定"))
                    {
                        str = str.Substring(str.LastIndexOf("[配送日時指定"));
                        str = str.Replace(" ", Environment.NewLine);
                        s_str = str.Split('\n');
                        if (s_str.Length > 2)
                        {
                            // Text containing 午前中 maps straight to "0812".
                            if (s_str[2].Contains("午前中"))
                            {
                                dR["配達時間帯"] = "0812";
                            }
                            else if (s_str[2].Contains("時-"))
                            {
                                // Other hour ranges are first looked up as exact labels, after
                                // dropping the '\r' that splitting on '\n' leaves behind.
                                str = s_str[2].Replace("\r", "");
                                i2 = Array.IndexOf(ya_time1, str);
                                if (i2 >= 0)
                                    dR["配達時間帯"] = ya_time0[i2];
                                else
                                {
                                    // The fallback matches only the end hour: the text between the
                                    // first and second '時', minus the hyphen, is compared with the
                                    // last two digits of each code. For "14時-16時頃" that gives
                                    // "16", which matches "1416"; codes too short to hold an end
                                    // hour are skipped, and no match gives "1921".
                                    s_str = str.Split('時');
                                    str = s_str[1].Replace("-", "");
                                    for (int j = 0; j < ya_time1.Length; j++)
                                        if (ya_time0[j].Length > 1)
                                            if (str == ya_time0[j].Substring(2))
                                            {
                                                dR["配達時間帯"] = ya_time0[j];
                                                break;
                                            }
                                    if (dR["配達時間帯"].ToString() == "")  //一致が無い場合
                                        dR["配達時間帯"] = "1921";
                                }
                            }
                        }
                    }
                }
                else
                {
                    // A slot given in the order must equal one of the ya_time1 labels; 指定なし maps
                    // to an empty code, and any unknown label maps to "0812".
                    str = dr[i]["お届け時間帯"].ToString();
                    i2 = Array.IndexOf(ya_time1, str);
                    if (i2 >= 0)
                        dR["配達時間帯"] = ya_time0[i2];
                    else
                        dR["配達時間帯"] = "0812";
                }
                //発行枚数
                //送り状種別
                str = dr[i]["お支払方法"].ToString();
                // 請求金額 must hold an integer string. Cash on delivery needs both a payment method
                // containing 引換 or 代引 and an amount above zero; it sets type 2 and the collection
                // amount.
                ans = int.Parse(dr[i]["請求金額"].ToString());
                if ((str.IndexOf("引換") >= 0 || str.IndexOf("代引") >= 0) && ans > 0)
                {
                    dR["送り状種別"] = 2;        //代引
                    dR["コレクト代金引換額（税込）"] = dr[i]["請求金額"];
                }
                else
                {
                    // Otherwise a non-empty 送り状種別 setting wins, using its first character as the
                    // type number; only with no setting does 配送区分 pick the type.
                    if (dtCfgYamato.Rows[0]["送り状種別"].ToString().Length > 0)
                        dR["送り状種別"] = int.Parse(dtCfgYamato.Rows[0]["送り状種別"].ToString().Substring(0, 1));
                    else
                    {
                        switch (dr[i]["配送区分"].ToString())
                        {
                            case "メール":
                                dR["送り状種別"] = 6;
                                break;
                            case "通常":
                                dR["送り状種別"] = 0;
                                break;
                            case "コンパクト":
                                dR["送り状種別"] = 8;
                                break;
                            case "DM":
                                dR["送り状種別"] = 3;
                                break;
                            case "DM-2":
                                dR["送り状種別"] = 1;
                                break;
                        case "ネコポス":
                                dR["送り状種別"] = 7;
                                break;
                            default:
                                dR["送り状種別"] = 0;       //メール便等はスルー
                                break;
                        }

                    }
                }
                //ご請求先顧客コード
                dR["ご請求先顧客コード"] = dtCfgYamato.Rows[0]["ご請求先顧客コード"];
                dR["ご請求先分類コード"] = dtCfgYamato.Rows[0]["ご請求先分類コード"];
                //クール区分
                if (dtCfgYamato.Rows[0]["クール区分"].ToString().Length > 0)
                    dR["クール区分"] = int.Parse(dtCfgYamato.Rows[0]["クール区分"].ToString().Substring(0, 1));
                else
                    dR["クール区分"] = 0;   //通常扱い
                // After the default from the settings, 配送区分 text can override it: 冷蔵 gives 2 and
                // 冷凍 gives 1, and because 冷凍 is tested last it wins when both words appear.
                if (dr[i]["配送区分"].ToString().Contains("冷蔵"))
                {
                    dR["クール区分"] = 2;       //冷蔵
                }
                if (dr[i]["配送区分"].ToString().Contains("冷凍"))
                {
                    dR["クール区分"] = 1;       //冷凍
                }
                //荷扱い
                dR["荷扱い1"] = dtCfgYamato.Rows[0]["荷扱い1"].ToString();
                dR["荷扱い2"] = dtCfgYamato.Rows[0]["荷扱い2"].ToString();
                //品名
                switch (dtCfgYamato.Rows[0]["コード出力"].ToString())
                {
                    // Item names are capped at 25 characters: mode "1" appends the product code
                    // and order number, mode "2" appends the converted product name with spaces
                    // turned into commas, and any other コード出力 value leaves both names unset.
                    case "1":   //商品コード付加
                        str = dtCfgYamato.Rows[0]["品名1"].ToString() + dr[i]["商品コード"].ToString();
                        if (str.Length > 25) str = str.Substring(0, 25);
                        dR["品名1"] = str;
                        str = dtCfgYamato.Rows[0]["品名2"].ToString() + dr[i]["受注番号"].ToString();
                        if (str.Length > 25) str = str.Substring(0, 25);
                        dR["品名2"] = str;
                        break;
                    case "2":   //商品名付加
                        str = dtCfgYamato.Rows[0]["品名1"].ToString() + dr[i]["変換商品名"].ToString();
                        str = str.Replace("　", ",");
                        str = str.Replace(" ", ",");
                        if (str.Length > 25) str = str.Substring(0, 25);
                        dR["品名1"] = str;
                        str = dtCfgYamato.Rows[0]["品名2"].ToString() + dr[i]["受注番号"].ToString();
                        if (str.Length > 25) str = str.Substring(0, 25);
                        dR["品名2"] = str;
                        break;
                    case "0":
                        dR["品名1"] = dtCfgYamato.Rows[0]["品名1"].ToString();
                        dR["品名2"] = dtCfgYamato.Rows[0]["品名2"].ToString();
                        break;
                }
                //記事
                str = dtCfgYamato.Rows[0]["記事"].ToString();
                str = C_Common.Mix_Check(str, 32, 0);
                dR["記事"] = str;
                //個数口枠印字
                if (dtCfgYamato.Rows[0]["個数口枠印字"].ToString().Length > 0)
                {
                    // As with the other numeric settings, only the first character is read; with
                    // no setting the column stays empty.
                    dR["個数口枠の印字"] = int.Parse(dtCfgYamato.Rows[0]["個数口枠印字"].ToString().Substring(0, 1));
                }
                //運賃管理番号
                if (dtCfgYamato.Rows[0]["運賃管理番号"].ToString() == "") dR["運賃管理番号"] = 1;
                else dR["運賃管理番号"] = int.Parse(dtCfgYamato.Rows[0]["運賃管理番号"].ToString());

                // The row is added before its copies below, so the Issue_cunt entry made next has
                // the same index as the row.
                tmp_dt.Rows.Add(dR);
                // Each added row gets one Issue_cunt entry: this one carries the full 個数, and each
                // copy below carries 1.
                Issue_cunt.Add(order_no + "," + dr[i]["個数"].ToString());
                //商品数印刷
                if (dtCfgYamato.Rows[0]["商品数印刷"].ToString().Length > 0)
                {
                    // When the first character of 商品数印刷 equals this row's type, the row is
                    // repeated once per item, so 個数 3 adds two identical copies for three labels
                    // in all; a 個数 that does not parse leaves comp_flg 0 and adds none.
                    if (dtCfgYamato.Rows[0]["商品数印刷"].ToString().Substring(0, 1) == dR["送り状種別"].ToString())
                    {
                        int.TryParse(dr[i]["個数"].ToString(), out comp_flg);
                        if (comp_flg > 1)
                        {
                            comp_flg--;
                            for (; comp_flg > 0; comp_flg--)
                            {
                                tmp_ro = tmp_dt.NewRow();
                                object[] ro = dR.ItemArray;
                                tmp_ro.ItemArray = ro;
                                tmp_dt.Rows.Add(tmp_ro);
                                Issue_cunt.Add(order_no + ",1");
                            }
                        }
                    }
                }

                // Rows of type 1 for this order number, copies included, are all switched to type
                // 3 after the copies are made, so the 商品数印刷 comparison above still saw type 1.
                if (dR["送り状種別"].ToString() == "1")
                {
                    ck_ro = tmp_dt.Select("お客様管理番号 ='" + order_no + "'");
                    for (int j = 0; j < ck_ro.Length; j++)
                    {
                        ck_ro[j]["送り状種別"] = 3;
                    }
                }
            }
            //Loop End
            if (select_arr.Count > 0) btn_asu.Enabled = true;
            else btn_asu.Enabled = false;
            return tmp_dt;
        }

        //保存
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Only a successful write closes the form with OK; a cancelled or failed write leaves
            // it open for another try.
            if (DataGridViewToCsv(dgvB2))
            {
                // Suspect orders are shown after the file is written, not instead of writing it.
                if (Ng_adr.Rows.Count > 0)
                {
                    DataRow[] Msg_dr = Ng_adr.Select();
                    var msg = new F_Messag(Msg_dr, " 住所情報 >> NGと予測される受注を表示（ " + Ng_adr.Rows.Count + " 件）");
                    msg.ShowDialog();
                    msg.Dispose(); msg = null;
                }
                DialogResult = System.Windows.Forms.DialogResult.OK;
                Close();
            }
        }

        /// <summary>
        /// Writes the grid, not dtB2 directly, so the file follows the grid's columns and current
        /// cell values; returns false on an empty grid, a cancel or an error.
        /// </summary>
        private bool DataGridViewToCsv(DataGridView dgv)
        {
            // RowCount is 0 only when there is no data, because AllowUserToAddRows is off and no
            // blank new-row line is counted.
            if (dgv.Rows.Count == 0)
            {
                MessageBox.Show("データが登録されていません。", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            else
            {
                // csv.Write returns the path to write; an empty string ends the save with false.
                C_CsvFile csv = new C_CsvFile(C_CsvFile.TYPE_YAMATO);
                string file = csv.Write(C_CsvFile.TYPE_YAMATO);
                if (file == "") return false;
                try
                {
                    string tmp = "";
                    // Overwrites any existing file, since append is false, and encodes the text as
                    // Shift-JIS.
                    System.IO.StreamWriter sw = new StreamWriter(file, false, Encoding.GetEncoding("SHIFT-JIS"));
                    try
                    {
                        string str = null;
                        //ヘッダ行の作成
                        for (int i = 0; i < dgv.ColumnCount; i++)
                        {
                            // Headers are the DataPropertyName of each column, which is the dtB2
                            // column name, quoted, comma-separated and ended with CRLF; columns
                            // are taken by collection index, not by DisplayIndex.
                            if (i < dgv.ColumnCount - 1)
                            {
                                str = str + "\"" + dgv.Columns[i].DataPropertyName + "\",";
                            }
                            else
                                str = str + "\"" + dgv.Columns[i].DataPropertyName + "\"" + "\r\n";
                        }
                        sw.Write(str);
                        DateTime dt = new DateTime();

                        // Every field is quoted; a DBNull cell writes an empty pair of quotes.
                        for (int i = 0; i < dgv.RowCount; i++)
                        {
                            for (int j = 0; j < dgv.ColumnCount; j++)
                            {
                                str = "\"";
                                if (dgv.Rows[i].Cells[j].Value != DBNull.Value)
                                {
                                    // Special columns are chosen by HeaderText. Dates are
                                    // re-parsed and written with ToShortDateString, so their
                                    // format follows the current culture; an empty ship date
                                    // becomes today, and an empty requested date stays empty.
                                    switch (dgv.Columns[j].HeaderText)
                                    {
                                        case "出荷予定日":
                                            tmp = dgv.Rows[i].Cells[j].Value.ToString();
                                            if (tmp.Length > 0)
                                            {
                                                dt = DateTime.Parse(tmp);
                                                str += dt.ToShortDateString();
                                            }
                                            else
                                            {
                                                dt = DateTime.Now;
                                                str += dt.ToShortDateString();
                                            }
                                            break;
                                        case "運賃管理番号":
                                            // One-digit freight numbers get a leading zero, so the
                                            // default 1 is written as "01".
                                            if (dgv.Rows[i].Cells[j].Value.ToString().Length == 1)
                                                str += "0" + dgv.Rows[i].Cells[j].Value.ToString();   //1桁値のとき「０」付加
                                            else
                                                str += dgv.Rows[i].Cells[j].Value.ToString();
                                            break;
                                        case "お届け予定(指定)日":
                                            tmp = dgv.Rows[i].Cells[j].Value.ToString();
                                            if (tmp.Length > 0)
                                            {
                                                dt = DateTime.Parse(tmp);
                                                str += dt.ToShortDateString();
                                            }
                                            else
                                            {
                                                str = str + "";
                                            }
                                            break;

                                        default:
                                            // Other text has CRLF pairs turned into spaces and
                                            // quotes doubled, so each record stays on one line and
                                            // each value reads back as one field.
                                            str += dgv.Rows[i].Cells[j].Value.ToString().Replace("\r\n", " ").Replace("\"", "\"\"");
                                            break;
                                    }
                                }

                                // The last field ends the record with CRLF; every other field is
                                // followed by a comma.
                                if (j == dgv.ColumnCount - 1) str += "\"" + "\r\n";
                                else str += "\"" + ",";
                                sw.Write(str);
                            }
                        }
                    }
                    finally
                    {
                        //ファイルをクローズ
                        if (sw != null) sw.Dispose();
                    }
                    // true is returned only after the writer is closed; any exception from parsing
                    // or writing goes to the catch, which shows its message and returns false.
                    return true;
                }
                catch (Exception ex)
                {
                    MessageBox.Show("データを保存できませんでした。\n"+ ex.Message, "データ保存エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
        }

        //csv取り込み
        private void btn_Csv_R_Click(object sender, EventArgs e)
        {
            // A false result from Read_csv means nothing is imported and the form stays open.
            if (!Read_csv())
                MessageBox.Show("処理するDATAはありません。", "注意", MessageBoxButtons.OK, MessageBoxIcon.Error);
            else
            {
                // The button stays off while rows are applied and is turned back on at the end.
                btn_Csv_R.Enabled = false;
                // Read_csv cleared the grid's columns, so this rebind builds columns from the
                // imported file's headers.
                dgvB2.DataSource = dtB2;
                //メイン画面へ反映させる
                string order_no,card_no, syaaddr, tmp_str,jyu_str;
                string[] s_str;
                // 'a' separates 受注連番 and ID in お客様管理番号, as CreateDataTable builds it.
                char spl_Char = char.Parse("a");
                // Bit set of outcomes: 1 when an order was found on the main screen, 2 when it was
                // found only in the order table, 8 when it was found in neither.
                int checkFlg = 0;
                // The cast requires the main grid to be bound to a DataView.
                DataView dv_t = (DataView)dgvMain.DataSource;
                string rowFil = dv_t.RowFilter;
                DataTable dt = new DataTable();
                for (int i = 0; i < dtB2.Rows.Count; i++)
                {
                    // Rows without a slip number in 伝票番号 are skipped.
                    card_no = dtB2.Rows[i]["伝票番号"].ToString();
                    if (card_no != "")
                    {
                        order_no = dtB2.Rows[i]["お客様管理番号"].ToString();
                        s_str = order_no.Split(spl_Char);
                        // A management number without 'a' splits into a single piece and is
                        // skipped.
                        if (s_str.Length < 2)
                        {
                            //お客様A列が「受注番号a1指定」フォーマットでない場合スキップ
                            continue;   //次Recodeへ
                        }
                        //住所取得対象列名が違うので確認しておく
                        if (dtB2.Columns.Contains("ご依頼主住所１")) //[V5]
                        {
                            // A file with ご依頼主住所１ is read with the sender-address and type columns
                            // of that layout; any other file uses ご依頼主住所 and 送り状種類.
                            syaaddr = "ご依頼主住所１";
                            jyu_str = "送り状種別";
                        }
                        else    //[V1]
                        {
                            syaaddr = "ご依頼主住所";
                            jyu_str = "送り状種類";
                        }
                        // Quotes in the ID and 受注連番 are doubled for the filter expression, and the
                        // filter also limits matches to rows whose 配送方法 names the carrier; only
                        // the first matching row is updated.
                        dv_t.RowFilter = "配送方法 like '%ヤマト%' and ID='" + s_str[1].Replace("'", "''") +"' and 受注連番='"+ s_str[0].Replace("'", "''") + "'";
                        dgvMain.DataSource = dv_t;

                        // When the order is on the main screen, values are written into grid
                        // cells, so they change the bound rows of the main view, not the database
                        // directly.
                        if (dgvMain.RowCount > 0)
                        {
                            checkFlg |= 1;
                            //データベース選択肢着信、配達番号
                            tmp_str = dgvMain.Rows[0].Cells["配送番号"].Value.ToString();
                            if (tmp_str != "")
                            {
                                if (!tmp_str.Contains(card_no))
                                {
                                    tmp_str += ",";
                                    dgvMain.Rows[0].Cells["配送番号"].Value = tmp_str + card_no;
                                }
                            }
                            else
                                dgvMain.Rows[0].Cells["配送番号"].Value = tmp_str + card_no;
                            //発送日
                            if (dtB2.Rows[i]["出荷予定日"].ToString() != "")
                            {
                                // A date that does not parse is written as the short date of
                                // DateTime.MinValue.
                                DateTime.TryParse(dtB2.Rows[i]["出荷予定日"].ToString(), out DateTime dNum);
                                dgvMain.Rows[0].Cells["発送日"].Value = dNum.ToShortDateString();
                            }
                            else
                                dgvMain.Rows[0].Cells["発送日"].Value = "";
                            //依頼主変更
                            if (dtB2.Rows[i]["ご依頼主名"].ToString() != dtCfgCommon.Rows[0]["会社名"].ToString())
                            {
                                // Sender changes are copied back only when the file's sender
                                // differs from the shop's own values and is not empty; the " 様ご注文"
                                // added on export is removed to recover the orderer's name.
                                if (dtB2.Rows[i]["ご依頼主名"].ToString() != "")
                                    dgvMain.Rows[0].Cells["注文者氏名"].Value = dtB2.Rows[i]["ご依頼主名"].ToString().Replace(" 様ご注文", "");
                            }
                            // A different, non-empty sender address replaces 住所 with that address
                            // plus its apartment field, and 郵便番号 with the sender's postal code.
                            if (dtB2.Rows[i][syaaddr].ToString() != dtCfgCommon.Rows[0]["住所"].ToString())
                            {
                                if (dtB2.Rows[i][syaaddr].ToString() != "")
                                {
                                    dgvMain.Rows[0].Cells["住所"].Value = dtB2.Rows[i][syaaddr].ToString() + dtB2.Rows[i]["ご依頼主住所（アパートマンション名）"].ToString();
                                    dgvMain.Rows[0].Cells["郵便番号"].Value = dtB2.Rows[i]["ご依頼主郵便番号"].ToString();
                                }
                            }
                            //指定配達日
                            if (dtB2.Rows[i]["お届け予定(指定)日"].ToString() != "")
                            {
                                DateTime.TryParse(dtB2.Rows[i]["お届け予定(指定)日"].ToString(), out DateTime dNum);
                                dgvMain.Rows[0].Cells["お届け日指定"].Value = dNum.ToShortDateString();
                            }
                            else
                                dgvMain.Rows[0].Cells["お届け日指定"].Value = "";
                            //送付先住所
                            tmp_str = dtB2.Rows[i]["お届け先郵便番号"].ToString();
                            // Postal codes shorter than 8 characters get a hyphen after the third
                            // character, so "1234567" becomes "123-4567".
                            if (tmp_str.Length < 8) tmp_str= tmp_str.Insert(3, @"-");
                            dgvMain.Rows[0].Cells["送付先郵便番号"].Value = tmp_str;
                            dgvMain.Rows[0].Cells["送付先住所"].Value = dtB2.Rows[i]["お届け先住所"].ToString() + dtB2.Rows[i]["お届け先住所（アパートマンション名）"].ToString();
                            //クール便
                            switch (dtB2.Rows[i]["クール区分"].ToString())
                            {
                                case "0":
                                    dgvMain.Rows[0].Cells["配送区分"].Value = "通常";
                                    break;
                                case "1":
                                    dgvMain.Rows[0].Cells["配送区分"].Value = "冷凍";
                                    break;
                                case "2":
                                    dgvMain.Rows[0].Cells["配送区分"].Value = "冷蔵";
                                    break;
                            }
                            //送り状種別
                            switch (dtB2.Rows[i][jyu_str].ToString())      //[V1]=：送り状種類／[V5]=：送り状種別／
                            {
                                // Types 3, 6, 7 and 8 map to named delivery types and anything
                                // else to 通常; the type is read from the layout's own column chosen
                                // above.
                                case "3":
                                    dgvMain.Rows[0].Cells["配送区分"].Value = "DM";
                                    break;
                                case "6":
                                    dgvMain.Rows[0].Cells["配送区分"].Value = "メール";
                                    break;
                                case "7":
                                    dgvMain.Rows[0].Cells["配送区分"].Value = "ネコポス";
                                    break;
                                case "8":
                                    dgvMain.Rows[0].Cells["配送区分"].Value = "コンパクト";
                                    break;
                                default:
                                    dgvMain.Rows[0].Cells["配送区分"].Value = "通常";       //とりあえず
                                    break;
                            }
                        }
                        else
                        {
                            // When the order is not on the main screen, every 受注T row with this ID
                            // is loaded, whatever its 受注連番, updated with the same values, and
                            // saved back through C_Common.SaveDB.
                            dt = sqlOrder.ExecuteDataTable("select * from 受注T where ID='" + s_str[1].Replace("'", "''") + "' order by 受注連番 asc", null);
                            if (dt.Rows.Count > 0)
                            {
                                checkFlg |= 2;
                                foreach (DataRow dr in dt.Rows)
                                {
                                    //データベース選択肢着信、配達番号
                                    tmp_str = dr["配送番号"].ToString(); 
                                    if (tmp_str != "")
                                    {
                                        if (!tmp_str.Contains(card_no))
                                        {
                                            tmp_str += ",";
                                            dr["配送番号"] = tmp_str + card_no;
                                        }
                                    }
                                    else
                                        dr["配送番号"] = tmp_str + card_no;
                                    //発送日
                                    if (dtB2.Rows[i]["出荷予定日"].ToString() != "")
                                    {
                                        DateTime.TryParse(dtB2.Rows[i]["出荷予定日"].ToString(), out DateTime dNum);
                                        dr["発送日"] = dNum.ToShortDateString();
                                    }
                                    else
                                        dr["発送日"] = "";
                                    //依頼主変更
                                    if (dtB2.Rows[i]["ご依頼主名"].ToString() != dtCfgCommon.Rows[0]["会社名"].ToString())
                                    {
                                        if (dtB2.Rows[i]["ご依頼主名"].ToString() != "")
                                            dr["注文者氏名"] = dtB2.Rows[i]["ご依頼主名"].ToString().Replace(" 様ご注文", "");
                                    }
                                    if (dtB2.Rows[i][syaaddr].ToString() != dtCfgCommon.Rows[0]["住所"].ToString())
                                    {
                                        if (dtB2.Rows[i][syaaddr].ToString() != "")
                                        {
                                            dr["住所"] = dtB2.Rows[i][syaaddr].ToString() + dtB2.Rows[i]["ご依頼主住所（アパートマンション名）"].ToString();
                                            dr["郵便番号"] = dtB2.Rows[i]["ご依頼主郵便番号"].ToString();
                                        }
                                    }
                                    //指定配達日
                                    if (dtB2.Rows[i]["お届け予定(指定)日"].ToString() != "")
                                    {
                                        DateTime.TryParse(dtB2.Rows[i]["お届け予定(指定)日"].ToString(), out DateTime dNum);
                                        dr["お届け日指定"] = dNum.ToShortDateString();
                                    }
                                    else
                                        dr["お届け日指定"] = "";
                                    //送付先住所
                                    tmp_str = dtB2.Rows[i]["お届け先郵便番号"].ToString();
                                    if (tmp_str.Length < 8) tmp_str = tmp_str.Insert(3, @"-");
                                    dr["送付先郵便番号"] = tmp_str;
                                    tmp_str = "";
                                    // The database path also appends the recipient company and
                                    // department fields when the file has those columns.
                                    if (dtB2.Columns.Contains("お届け先会社・部門名1")) //[V5]
                                        tmp_str += dtB2.Rows[i]["お届け先会社・部門名1"].ToString();
                                    if (dtB2.Columns.Contains("お届け先会社・部門名2")) //[V5]
                                        tmp_str += dtB2.Rows[i]["お届け先会社・部門名2"].ToString();
                                    dr["送付先住所"] = dtB2.Rows[i]["お届け先住所"].ToString() + dtB2.Rows[i]["お届け先住所（アパートマンション名）"].ToString() + tmp_str;
                                    //クール便
                                    switch (dtB2.Rows[i]["クール区分"].ToString())
                                    {
                                        case "0":
                                            dr["配送区分"] = "通常";
                                            break;
                                        case "1":
                                            dr["配送区分"] = "冷凍";
                                            break;
                                        case "2":
                                            dr["配送区分"] = "冷蔵";
                                            break;
                                    }
                                    //送り状種別
                                    switch (dtB2.Rows[i][jyu_str].ToString())      //[V1]=：送り状種類／[V5]=：送り状種別／
                                    {
                                        case "3":
                                            dr["配送区分"] = "DM";
                                            break;
                                        case "6":
                                            dr["配送区分"] = "メール";
                                            break;
                                        case "7":
                                            dr["配送区分"] = "ネコポス";
                                            break;
                                        case "8":
                                            dr["配送区分"] = "コンパクト";
                                            break;
                                        default:
                                            dr["配送区分"] = "通常";       //とりあえず
                                            break;
                                    }

                                }
                                C_Common.SaveDB(dt, null);
                            }
                            else
                            {
                                // When neither place has the order, bit 8 is set and the user is
                                // told the ID and 受注連番 to check later.
                                checkFlg |= 8;
                                System.Windows.Forms.MessageBox.Show("ロボ店長のID： " + s_str[1] + "(受注連番：" + s_str[0] + ") のデータが\n" +
                                    "メイン画面に表示されている中に存在しません。\n\nID番号をメモして、後で確認してください。", "データなし", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                    }
                }
                btn_Csv_R.Enabled = true;
                // Result by bit set: 1 or 9 (main screen, possibly with misses) returns OK; 2 or
                // 10 (database only) returns Retry; 3 or 11 (both) returns OK; 0 or 8 (nothing
                // updated) shows a warning and returns Retry.
                switch (checkFlg) {
                    case 1:
                    case 9:
                        this.DialogResult = System.Windows.Forms.DialogResult.OK;
                        System.Windows.Forms.MessageBox.Show("ヤマト運輸の配送番号をコピーしました。", "終了", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        break;
                    case 2:
                    case 10:
                        this.DialogResult = System.Windows.Forms.DialogResult.Retry;
                        System.Windows.Forms.MessageBox.Show("ヤマト運輸の配送番号をコピー(他のステータスを含む)", "終了", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        break;
                    case 3:
                    case 11:
                        this.DialogResult = System.Windows.Forms.DialogResult.OK;
                        System.Windows.Forms.MessageBox.Show("ヤマト運輸の配送番号をコピー(他のステータス/他の配送会社は変更されません)", "終了", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        break;
                    default:
                        System.Windows.Forms.MessageBox.Show("該当番号が無いため、データを更新しませんでした。", "データなし", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.DialogResult = System.Windows.Forms.DialogResult.Retry;
                        break;
                }
                // Closing hands the DialogResult set above to the caller.
                Close();
            }
        }

        /// <summary>
        /// Returns true only when the chosen file loaded at least one row into dtB2.
        /// </summary>
        private bool Read_csv()
        {

            string file = "";
            C_CsvFile csv = new C_CsvFile(C_CsvFile.TYPE_YAMATO);
            // csv.Read returns the chosen file path, or an empty string to cancel.
            file = csv.Read(C_CsvFile.TYPE_YAMATO);
            if (file == "")
                return false;
            else
            {
                try
                {
                    // The file is copied under a fixed name into the yama_csv folder below
                    // schema_path, overwriting any earlier copy, and CreateSchema_in is called on
                    // that folder before the text driver reads it.
                    System.IO.File.Copy(file, sqlConfig.schema_path + @"yama_csv\read_file.csv", true);
                    sqlConfig.CreateSchema_in(@"yama_csv\");
                    dtB2 = new DataTable();
                    // The Jet text driver with HDR=YES takes column names from the first line and
                    // reads the remaining delimited lines into a fresh dtB2.
                    using (OleDbConnection cn = new OleDbConnection(
                        "Provider=Microsoft.Jet.OLEDB.4.0; Data Source=" + sqlConfig.schema_path + @"yama_csv\\; Extended Properties=""Text;HDR=YES;FMT=Delimited"""))
                    using (OleDbDataAdapter da = new OleDbDataAdapter("SELECT * FROM [read_file.csv]", cn))
                    {
                        da.Fill(dtB2);
                    }
                    if (dtB2.Rows.Count > 0)
                    {
                        // Unbinding and clearing drop the combo and export columns, so the
                        // caller's rebind builds columns to match the imported file.
                        dgvB2.DataSource = null;
                        dgvB2.Columns.Clear();
                        MessageBox.Show("正常にデータを読み込みました。", "読み込み終了", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return true;
                    }
                    else
                        return false;
                }
                catch (Exception)
                {
                    // Any failure while copying or reading shows this message and returns false,
                    // after which the caller also reports that there is no data.
                    MessageBox.Show("ファイルを読み込めませんでした。", "読み込みエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
        }
        //ボタン：あす楽→指定日
        private void btn_asu_Click(object sender, EventArgs e)
        {
            DateTime dNum = new DateTime();
            // For each queued same-day order, the first row with that management number gets a
            // requested date one day after its ship date, or one day after today when the ship
            // date is empty; copies made for item counts keep their value.
            for (int i = 0; i < select_arr.Count; i++)
            {
                DataRow[] ckbt_ro = dtB2.Select("お客様管理番号 ='" + select_arr[i] + "'");
                if (ckbt_ro[0]["出荷予定日"].ToString() != "")
                    dNum = DateTime.Parse(ckbt_ro[0]["出荷予定日"].ToString());
                else dNum = DateTime.Today;
                dNum = dNum.AddDays(1);
                ckbt_ro[0]["お届け予定(指定)日"] = dNum.ToShortDateString();
            }
        }

        /// <summary>
        /// Splits st into pieces of sc - 1 characters while more than sc characters remain, then
        /// adds the rest, so the last piece holds up to sc characters. With sc 7 and 20 characters,
        /// 20, 14 and 8 each give 6 and the final 2 ends the list: 6, 6, 6, 2; a string of sc
        /// characters or fewer stays one piece.
        /// </summary>
        private List<string> moji_Split(string st,int sc)
        {
            List<string> ls = new List<string>();
            ls.Clear();
            string tmp = st;
            while (tmp.Length > sc)
            {
                ls.Add(tmp.Substring(0, sc - 1));
                tmp = tmp.Remove(0, sc - 1);
            }
            ls.Add(tmp);
            return ls;
        }

        //エラー時の処置
        private void dgvB2_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Runs when a cell value is rejected, for example a 配達時間帯 code not among the combo's
            // values; only that column gets a fix, reset to "0812" with a note naming the
            // recipient, while other columns only show the message.
            if (e.Exception != null)
            {
                String ColumnName = this.dgvB2.Columns[e.ColumnIndex].Name;
                // The recipient name from the same row is used in the message.
                string Cunae = dgvB2.Rows[e.RowIndex].Cells["お届け先名"].Value.ToString();
                string MsgText = "";
                switch (ColumnName)
                {
                    case "配達時間帯":
                        dgvB2.Rows[e.RowIndex].Cells["配達時間帯"].Value = "0812";
                        MsgText = Cunae + "様の配達時間帯を「午前中」にします。";
                        break;
                }

                MessageBox.Show(this, ColumnName + "の列で規定値でない値が入力されています。" + "\n\n説明: " + e.Exception.Message + "\n\n" + MsgText, "エラー発生", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sets 発行枚数 for each row from Issue_cunt; it can run once per form, because the button
        /// disables itself first.
        /// </summary>
        private void btn_発行_Click(object sender, EventArgs e)
        {
            int Check_Cunt = dgvB2.RowCount;
            int A = 0;  //数値変換用
            string[] work_arr;
            char spl_Char = char.Parse("a");
            btn_発行.Enabled = false;

            // Issue_cunt must have exactly one entry per grid row, in the order CreateDataTable
            // added them; otherwise nothing changes.
            if (Issue_cunt.Count != Check_Cunt)
            {
                MessageBox.Show("カウント数が合わないため、もう一度やり直してください");
            }
            else
            {
                for (int i = 0; i < Check_Cunt; i++)
                {
                    work_arr = Issue_cunt[i].Split(',');
                    // Rows with count "1" are left unchanged.
                    if (work_arr[1] != "1")
                    {

                        // A cash-on-delivery row (type 2) prints once, and count - 1 copies of it
                        // are added with type 0, so count 3 gives one COD label and two ordinary
                        // rows; other types print count sheets from one row.
                        if (dgvB2.Rows[i].Cells["送り状種別"].Value.ToString() == "2")
                        {
                            dgvB2.Rows[i].Cells["発行枚数"].Value = 1;
                            int.TryParse(work_arr[1], out A);
                            A--;
                            // Copies go to the end of dtB2, past Check_Cunt, so the loop never
                            // revisits them.
                            for (; A > 0; A--)
                            {
                                DataRow tmp_ro = dtB2.NewRow();
                                object[] ro = dtB2.Rows[i].ItemArray;
                                tmp_ro.ItemArray = ro;
                                tmp_ro["送り状種別"] = 0;
                                dtB2.Rows.Add(tmp_ro);
                            }
                        }
                        else
                            dgvB2.Rows[i].Cells["発行枚数"].Value = work_arr[1];
                    }
                }
                MessageBox.Show("完了：発行枚数");
            }
        }
    }
}
