/*
 * Builds Sagawa e飛伝Ⅱ shipment rows from order rows and either saves them as a Shift-JIS CSV or, in
 * read mode, imports a shipment CSV and writes tracking numbers and ship dates back to orders. The
 * constructor loads the common and Sagawa config rows and the delivery-time table, then fills the
 * grid through CreateDataTable. While building rows, CreateDataTable collects orders with doubtful
 * addresses in Ng_adr, which btnSave_Click shows only after a successful save. On import, Read_csv
 * replaces dtSagawa with the file contents, and btn_Csv_R_Click matches each row first against the
 * main screen's view, then against 受注T.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SQLite;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace RoboTenPrp
{
    public partial class F_Sagawa : Form
    {
        #region 変数
        /// <summary>
        /// MODE_WRITE enables only the save button; any other call_flg value enables only the
        /// import button.
        /// </summary>
        public const int MODE_WRITE = 0;
        public const int MODE_READ = 1;
        SQLiteConfigCommon sqlConfig = new SQLiteConfigCommon();
        SQLiteShipCommon sqlShip = new SQLiteShipCommon();
        SQLiteOrderCommon sqlOrder = new SQLiteOrderCommon();
        DataTable dtSagawa = new DataTable();
        DataTable dtCfgCommon = new DataTable();
        DataTable dtCfgSagawa = new DataTable();
        /// <summary>
        /// Filled once in the constructor, then searched by 時間帯 to get the 区分値 written as 配達指定時間帯.
        /// </summary>
        DataTable Sagawa_time = new DataTable();    //佐川用配達時間帯T
        /// <summary>
        /// Holds whole copies of source order rows, so it keeps the order table layout; it is
        /// cleared at the start of CreateDataTable.
        /// </summary>
        DataTable Ng_adr = C_DataTableCommon.OrderDataTable();  //ＮＧリスト
        /// <summary>
        /// The main screen grid; import casts its DataSource to DataView, so it must be bound to
        /// one.
        /// </summary>
        DataGridView dgvMain;
        #endregion

        public F_Sagawa(DataRow[] dr, int call_flg, DataGridView dgv)
        {
            InitializeComponent();
            // Both config tables are read through Rows[0] below, so each must hold at least one
            // row or the constructor throws.
            dtCfgCommon = sqlConfig.ExecuteDataTable("select * from 共通T", null);
            dtCfgSagawa = sqlShip.ExecuteDataTable("select * from 佐川T", null);
            sqlShip.unsou_time(new DataTable(), new DataTable(), Sagawa_time, dtCfgSagawa.Rows[0]["配達時間帯"].ToString(), new DataTable(), new DataTable());
            dgvMain = dgv;
            //ボタン表示設定
            btnSave.Enabled = call_flg == MODE_WRITE;
            btn_Csv_R.Enabled = call_flg != MODE_WRITE;
            // The grid is filled from dr in both modes; in read mode it is replaced once a CSV has
            // been imported.
            dtSagawa = CreateDataTable(dr);
            dgvSagawa.DataSource = dtSagawa;
        }

        //e飛伝Ⅱ・DataTableの作成
        private DataTable CreateDataTable(DataRow[] dr)
        {
            // The grid shows the columns in this table's order, and the CSV save writes every
            // column except the last.
            DataTable tmp_dt = C_DataTableCommon.eHiden2wDataTable();
            DataRow cfg = dtCfgSagawa.Rows[0];
            DataRow com = dtCfgCommon.Rows[0];
            List<string> ls;
            string str, name;
            int ans;
            DateTime dt;
            Ng_adr.Clear();
            for (int i = 0; i < dr.Length; i++)
            {
                DataRow dR = tmp_dt.NewRow();
                // For example, 受注連番 3 and ID 1205 give "3a1205"; the import splits this on 'a' to
                // get both keys back.
                dR["お客様管理ナンバー"] = dr[i]["受注連番"].ToString() + "a" + dr[i]["ID"].ToString();
                dR["お客様コード"] = cfg["お客様コード"].ToString();
                //お届け先(電話・郵便番号・住所が不正ならＮＧリストへ)
                dR["お届け先電話番号"] = dr[i]["送付先電話番号"].ToString().Trim();
                str = dr[i]["送付先郵便番号"].ToString().Trim();
                dR["お届け先郵便番号"] = str;
                // Half- and full-width spaces are removed before Mix_Check2 is applied with 32;
                // only the first three pieces are stored, and a longer result marks the order as
                // NG below.
                ls = C_Common.Mix_Check2(dr[i]["送付先住所"].ToString().Replace(" ", "").Replace("　", ""), 32);
                for (int j = 0; j < ls.Count && j < 3; j++) dR["お届け先住所" + "１２３"[j]] = ls[j];
                // An order goes to the NG list for an empty phone, an empty or zero postal code,
                // or more than three address pieces; the Select on ID and 受注連番 keeps it from being
                // listed twice.
                if (dR["お届け先電話番号"].ToString() == "" || str == "" || str == "0000000" || str == "000-0000" || ls.Count > 3)
                    if (Ng_adr.Select("ID='" + dr[i]["ID"].ToString() + "' AND 受注連番='" + dr[i]["受注連番"].ToString() + "'").Length == 0)
                        Ng_adr.Rows.Add(dr[i].ItemArray);
                ls = C_Common.Mix_Check2(dr[i]["送付先氏名"].ToString(), 32);
                dR["お届け先名称１"] = ls[0];
                if (ls.Count > 1) dR["お届け先名称２"] = ls[1];

                //依頼主(共通T.okuri_flg で切替)
                ans = 0;
                name = dr[i]["注文者氏名"].ToString();
                if (name.Replace(" ", "").Replace("　", "") != dr[i]["送付先氏名"].ToString().Replace(" ", "").Replace("　", "")) ans |= 1;
                if (dr[i]["住所"].ToString() != dr[i]["送付先住所"].ToString()) ans |= 2;
                // okuri_flg "0" always uses the company and "5" always the customer; "" uses 4
                // when anything differs; "1" keeps the customer only when the names differ, "2"
                // only when the addresses differ, "3" only when both differ; other values leave
                // ans as computed.
                switch (com["okuri_flg"].ToString())
                {
                    case "0": ans = 0; break;
                    case "5": ans = 5; break;
                    case "": if (ans > 0) ans = 4; break;
                    case "1": if (ans == 2) ans = 0; break;
                    case "2": if (ans == 1) ans = 0; break;
                    case "3": if (ans != 3) ans = 0; break;
                }
                // An empty orderer address also takes this branch; with ans nonzero the name reads
                // "<orderer> 様ご注文" with the company in parentheses below, but phone, postal code
                // and address are still the company's.
                if (ans == 0 || dr[i]["住所"].ToString() == "")
                {
                    //依頼主情報は元データ(お客様名は「様ご注文」で記載)
                    dR["ご依頼主名称１"] = ans == 0 ? com["会社名"].ToString() : C_Common.Mix_Check(name + " 様ご注文", 32, 0);
                    if (ans != 0) dR["ご依頼主名称２"] = C_Common.Mix_Check("(" + com["会社名"].ToString() + ")", 32, 0);
                    dR["ご依頼主電話番号"] = com["電話番号"].ToString();
                    dR["ご依頼主郵便番号"] = com["郵便番号"].ToString();
                    ls = C_Common.Mix_Check2(com["住所"].ToString() + com["アパートマンション等"].ToString(), 32);
                }
                else
                {
                    //依頼主情報はお客様
                    dR["ご依頼主名称１"] = C_Common.Mix_Check(name, 32, 0);
                    dR["ご依頼主電話番号"] = dr[i]["電話番号"].ToString().Trim();
                    dR["ご依頼主郵便番号"] = dr[i]["郵便番号"].ToString().Trim();
                    ls = C_Common.Mix_Check2(dr[i]["住所"].ToString().Replace(" ", "").Replace("　", ""), 32);
                }
                // ls comes from whichever branch ran; pieces past the second are dropped.
                dR["ご依頼主住所１"] = ls[0];
                if (ls.Count > 1) dR["ご依頼主住所２"] = ls[1];

                //荷姿・品名(品名2:商品コード/商品名、品名3:受注番号、品名4:時間指定)
                dR["荷姿コード"] = Code(cfg["荷姿コード"], 3);
                dR["品名１"] = C_Common.Mix_Check(cfg["品名1"].ToString(), 32, 0);
                str = cfg["品名2"].ToString();
                if (cfg["商品コード出力"].ToString() == "1") str += dr[i]["商品コード"].ToString();
                if (cfg["商品コード出力"].ToString() == "2") str += dr[i]["変換商品名"].ToString();
                dR["品名２"] = C_Common.Mix_Check(str, 32, 0);
                str = cfg["品名3"].ToString();
                if (cfg["受注番号出力"].ToString() == "1") str += dr[i]["受注番号"].ToString();
                dR["品名３"] = C_Common.Mix_Check(str, 32, 0);
                str = cfg["品名4"].ToString();
                // The time is added only when TimeAdd is "1" and the time text is longer than one
                // character.
                if (cfg["TimeAdd"].ToString() == "1" && dr[i]["お届け時間帯"].ToString().Length > 1) str += dr[i]["お届け時間帯"].ToString() + " 指定";
                dR["品名４"] = C_Common.Mix_Check(str, 32, 0);
                dR["品名５"] = C_Common.Mix_Check(cfg["品名5"].ToString(), 32, 0);

                //出荷個数(1:商品数分、他:固定1)
                dR["出荷個数"] = cfg["出荷個数"].ToString() == "1" ? dr[i]["個数"].ToString() : "1";
                //便種(クール便は配送区分を優先)
                dR["便種（スピードで選択）"] = Code(cfg["便種S"], 3);
                dR["便種（商品）"] = Code(cfg["便種I"], 3);
                // 冷凍 is checked after 冷蔵, so text containing both ends up as 003.
                if (dr[i]["配送区分"].ToString().Contains("冷蔵")) dR["便種（商品）"] = "002";
                if (dr[i]["配送区分"].ToString().Contains("冷凍")) dR["便種（商品）"] = "003";
                //配達日・配達指定時間帯
                if (DateTime.TryParse(dr[i]["お届け日指定"].ToString(), out dt)) dR["配達日"] = dt.ToString("yyyyMMdd");
                // Single quotes are doubled for the filter expression; the first match's 区分値 is
                // used.
                DataRow[] tm = Sagawa_time.Select("時間帯='" + dr[i]["お届け時間帯"].ToString().Replace("'", "''") + "'");
                if (tm.Length > 0) dR["配達指定時間帯"] = tm[0]["区分値"];
                //代引き
                str = dr[i]["お支払方法"].ToString();
                // ans is reused for the amount; a value that does not parse gives 0, so no cash on
                // delivery is set.
                int.TryParse(dr[i]["請求金額"].ToString(), out ans);
                if ((str.IndexOf("引換") >= 0 || str.IndexOf("代引") >= 0) && ans > 0)
                {
                    dR["代引金額"] = ans.ToString();
                    dR["決済種別"] = Code(cfg["決済種別"], 1);
                }
                dR["元着区分"] = Code(cfg["元着区分"], 1);
                tmp_dt.Rows.Add(dR);

                //商品数印刷(指定の便種は商品数分の伝票)
                if (Code(cfg["商品数印刷"], 3) != "" && Code(cfg["商品数印刷"], 3) == dR["便種（商品）"].ToString())
                {
                    int.TryParse(dr[i]["個数"].ToString(), out ans);
                    for (; ans > 1; ans--) tmp_dt.Rows.Add(dR.ItemArray);
                }
            }
            return tmp_dt;
        }

        //設定値(例「001：　　箱類」)の先頭のコード部分
        private string Code(object val, int len)
        {
            string s = val.ToString();
            return s.Length > len ? s.Substring(0, len) : s;
        }

        //保存
        private void btnSave_Click(object sender, EventArgs e)
        {
            // The NG list is shown and the form closes with OK only after a successful write; on
            // failure the form stays open.
            if (DataGridViewToCsv(dgvSagawa))
            {
                if (Ng_adr.Rows.Count > 0)
                {
                    var msg = new F_Messag(Ng_adr.Select(), " 住所情報 >> NGと予測される受注を表示（ " + Ng_adr.Rows.Count + " 件）");
                    msg.ShowDialog();
                    msg.Dispose(); msg = null;
                }
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private bool DataGridViewToCsv(DataGridView dgv)
        {
            if (dgv.Rows.Count == 0)
            {
                MessageBox.Show("データが登録されていません。", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // An empty path from C_CsvFile ends the save without a message.
            string file = new C_CsvFile(C_CsvFile.TYPE_EHIDEN2).Write(C_CsvFile.TYPE_EHIDEN2);
            if (file == "") return false;
            try
            {
                // An existing file is overwritten, not appended.
                using (StreamWriter sw = new StreamWriter(file, false, Encoding.GetEncoding("SHIFT-JIS")))
                {
                    //最終列(名前なし)は出力しない
                    string[] str = new string[dgv.ColumnCount - 1];
                    // The header uses each column's DataPropertyName; cell values get CRLF turned
                    // into a space and quotes doubled, and every field is quoted.
                    for (int j = 0; j < str.Length; j++) str[j] = "\"" + dgv.Columns[j].DataPropertyName + "\"";
                    sw.Write(string.Join(",", str) + "\r\n");
                    for (int i = 0; i < dgv.RowCount; i++)
                    {
                        for (int j = 0; j < str.Length; j++) str[j] = "\"" + dgv.Rows[i].Cells[j].Value.ToString().Replace("\r\n", " ").Replace("\"", "\"\"") + "\"";
                        sw.Write(string.Join(",", str) + "\r\n");
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                // Any exception while writing is shown here, and the caller keeps the form open.
                MessageBox.Show("データを保存できませんでした。\n" + ex.Message, "データ保存エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        //csv取り込み
        private void btn_Csv_R_Click(object sender, EventArgs e)
        {
            if (!Read_csv())
            {
                MessageBox.Show("処理するDATAはありません。", "注意", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The button is disabled during matching and enabled again once it ends.
            btn_Csv_R.Enabled = false;
            dgvSagawa.DataSource = dtSagawa;
            //メイン画面へ反映させる
            string card_no, ship_d, tmp_str;
            string[] s_str;
            int checkFlg = 0;   //1:画面を更新 2:データベースを更新 8:該当なし
            DataView dv_t = (DataView)dgvMain.DataSource;
            // The main view's filter is changed per row below and restored after the loop.
            string rowFil = dv_t.RowFilter;
            foreach (DataRow row in dtSagawa.Rows)
            {
                card_no = row["お問い合せ送り状ナンバー"].ToString();
                s_str = row["お客様管理番号"].ToString().Split('a');
                // Rows without a tracking number or without an 'a' in the management number are
                // skipped.
                if (card_no == "" || s_str.Length < 2) continue;   //「受注連番a ID」でない行はスキップ
                ship_d = row["出荷日"].ToString();
                // Eight characters such as yyyyMMdd become yyyy/MM/dd; parsed text is then put
                // into the current culture's short date, and text that cannot be parsed is kept as
                // is.
                if (ship_d.Length == 8) ship_d = ship_d.Insert(6, "/").Insert(4, "/");
                if (DateTime.TryParse(ship_d, out DateTime dNum)) ship_d = dNum.ToShortDateString();
                // Narrows the main view to Sagawa orders with this ID and 受注連番.
                dv_t.RowFilter = "配送方法 like '%佐川%' and ID='" + s_str[1].Replace("'", "''") + "' and 受注連番='" + s_str[0].Replace("'", "''") + "'";
                // A visible match updates only its first row: the tracking number is added
                // comma-separated unless already present, and the database lookup is skipped.
                if (dgvMain.RowCount > 0)
                {
                    checkFlg |= 1;
                    tmp_str = dgvMain.Rows[0].Cells["配送番号"].Value.ToString();
                    if (!tmp_str.Contains(card_no)) dgvMain.Rows[0].Cells["配送番号"].Value = tmp_str == "" ? card_no : tmp_str + "," + card_no;
                    if (ship_d != "") dgvMain.Rows[0].Cells["発送日"].Value = ship_d;
                    continue;
                }
                // Without a visible match, every 受注T row with this ID is updated, whatever its
                // 受注連番.
                DataTable dt = sqlOrder.ExecuteDataTable("select * from 受注T where ID=@ID order by 受注連番 asc", new List<SQLiteParameter> { new SQLiteParameter("@ID", s_str[1]) });
                if (dt.Rows.Count > 0)
                {
                    checkFlg |= 2;
                    foreach (DataRow dr in dt.Rows)
                    {
                        tmp_str = dr["配送番号"].ToString();
                        if (!tmp_str.Contains(card_no)) dr["配送番号"] = tmp_str == "" ? card_no : tmp_str + "," + card_no;
                        if (ship_d != "") dr["発送日"] = ship_d;
                    }
                    C_Common.SaveDB(dt, null);
                }
                else
                {
                    // Bit 8 only records a miss; the result switch below masks it off.
                    checkFlg |= 8;
                    MessageBox.Show("ロボ店長のID： " + s_str[1] + "(受注連番：" + s_str[0] + ") のデータが\n存在しません。\n\nID番号をメモして、後で確認してください。", "データなし", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            dv_t.RowFilter = rowFil;
            btn_Csv_R.Enabled = true;
            // 1 or 3 (main screen updated) closes with OK; 2 (database only) closes with Retry; 0
            // means nothing was updated and also returns Retry.
            switch (checkFlg & 3)
            {
                case 1:
                case 3:
                    DialogResult = DialogResult.OK;
                    MessageBox.Show("佐川急便の配送番号をコピーしました。", "終了", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    break;
                case 2:
                    DialogResult = DialogResult.Retry;
                    MessageBox.Show("佐川急便の配送番号をコピー(他のステータスを含む)", "終了", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    break;
                default:
                    MessageBox.Show("該当番号が無いため、データを更新しませんでした。", "データなし", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    DialogResult = DialogResult.Retry;
                    break;
            }
            Close();
        }

        //e飛伝の出荷データ(お客様管理番号・お問い合せ送り状ナンバー・出荷日)を読み込む
        private bool Read_csv()
        {
            string file = new C_CsvFile(C_CsvFile.TYPE_EHIDEN3).Read(C_CsvFile.TYPE_EHIDEN3);
            if (file == "") return false;
            try
            {
                // The Jet text driver treats the folder as the database and read_file.csv as the
                // table, so the chosen file is copied under that fixed name first; HDR=YES takes
                // column names from the first line.
                File.Copy(file, sqlConfig.schema_path + @"ehiden2_csv\read_file.csv", true);
                sqlConfig.CreateSchema_in(@"ehiden2_csv\");
                dtSagawa = new DataTable();
                using (OleDbConnection cn = new OleDbConnection(
                    "Provider=Microsoft.Jet.OLEDB.4.0; Data Source=" + sqlConfig.schema_path + @"ehiden2_csv\; Extended Properties=""Text;HDR=YES;FMT=Delimited"""))
                using (OleDbDataAdapter da = new OleDbDataAdapter("SELECT * FROM [read_file.csv]", cn))
                {
                    da.Fill(dtSagawa);
                }
                // The import requires at least one row and the management number, tracking number
                // and ship date columns.
                if (dtSagawa.Rows.Count == 0 || !dtSagawa.Columns.Contains("お客様管理番号") || !dtSagawa.Columns.Contains("お問い合せ送り状ナンバー") || !dtSagawa.Columns.Contains("出荷日"))
                    return false;
                // The grid is unbound here; btn_Csv_R_Click binds the new dtSagawa after this
                // returns.
                dgvSagawa.DataSource = null;
                MessageBox.Show("正常にデータを読み込みました。", "読み込み終了", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return true;
            }
            catch (Exception)
            {
                MessageBox.Show("ファイルを読み込めませんでした。", "読み込みエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
    }
}
