/*
 * Fills the settings screen from three SQLite databases and the CommonSetting object, and writes
 * everything back on save. Most fields are tied to columns through the Map* arrays of column name
 * and control pairs: Show uses them to fill controls and Values uses them to collect the values,
 * so one list serves both directions. Radio groups, code-output options and status combos use
 * small paired helpers that turn a stored value into a control state and back. Saving checks
 * passwords and statuses first, then writes the config, robo and ship databases in that order,
 * stopping at the first failed write; login details are saved last.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace RoboTenPrp
{
    // 環境設定　開いた時に読み込み、保存ボタンで書き込む
    //   config_p.db：共通T・発送日T・RMS配送会社T・カラーミーT・YahooT（ID_Noは受注の連番なので触らない）
    //   robo_p.db：robo_SstatusT（画面の順）・robo_csvT（"0"はツリーで選択中のステータス）
    //   ship_p.db：ヤマトT・郵便T・佐川T・西濃T・福山T（コンボの値は項目の文字のまま。各社の画面が先頭の文字を使う）
    //   各モールのログイン：CommonSetting
    public partial class F_SetConfig : Form
    {
        private SQLiteConfigCommon sqlConfig = new SQLiteConfigCommon();
        private SQLiteRoboCommon sqlRobo = new SQLiteRoboCommon();
        private SQLiteShipCommon sqlShip = new SQLiteShipCommon();
        private CommonSettings.CommonSetting set = new CommonSettings.CommonSetting();
        /// <summary>
        /// Holds the stamp image path between choosing it and saving. An empty string means no
        /// stamp and disables button1.
        /// </summary>
        private string inPath = "";     // 印鑑データ(印パス)
        /// <summary>
        /// Shown as item 0 of the six first status combos, standing for a stored "0".
        /// </summary>
        private const string ST_TREE = "（選択中のステータス）";   // robo_csvTの"0"
        /// <summary>
        /// Shown as item 0 of the five m_ status combos, standing for a stored "0".
        /// </summary>
        private const string ST_STAY = "（移動しない）";           // robo_csvT m_の"0"
        // メイン画面などが名前で探すステータス
        private readonly string[] needStatus = { "新規", "NG", "入金待", "出荷待", "売上請求", "保留", "全て", "処理済" };
        /// <summary>
        /// This order is used both for the grid query and for the values of each saved row.
        /// </summary>
        private readonly string[] shipCols = { "OnOff", "運送会社", "メッセージ追加文", "Yahoo_shipMethod", "mailPC", "mailMob" };
        /// <summary>
        /// Index i pairs with StatusCombos()[i]. The first six use ST_TREE as their "0" label and
        /// the last five use ST_STAY.
        /// </summary>
        private readonly string[] csvCols = { "Rakuten", "Yahoo", "Amazon", "DeNA", "Colorme", "Etc", "m_Rakuten", "m_Yahoo", "m_Amazon", "m_DeNA", "m_Etc" };
        /// <summary>
        /// Index i is the value of radio button radioB_i, so radioB_4 stands for the empty value.
        /// </summary>
        private readonly string[] okuriVal = { "0", "1", "2", "3", "", "5" };   // okuri_flg（""は名前または住所）

        /// <summary>
        /// ReadData needs the designer controls, so it runs after InitializeComponent.
        /// </summary>
        public F_SetConfig()
        {
            InitializeComponent();
            ReadData();
        }

        #region 列名と入力欄の対応（列名,欄,列名,欄…　チェックボックスは"1"/"0"）

        /// <summary>
        /// Pairs must stay in column, control order, because Show and Values step through the array
        /// two entries at a time.
        /// </summary>
        private object[] MapCommon()
        {
            return new object[] { "会社名", x_companyTextBox, "住所", x_address1TextBox, "アパートマンション等", x_address2TextBox,
                "郵便番号", x_postTextBox, "電話番号", x_TELTextBox, "FAX", x_FaxTextBox,
                "デフォルト配送方法", x_CmbShipMethod, "デフォルト配送区分", x_CmbShipType,
                "楽天URL", r_URLTextBox, "楽天メールアドレス", r_eMailTextBox, "楽天店舗名", r_QR_codeTextBox,
                "YahooURL", yah_URLTextBox, "Yahooメールアドレス", yah_eMailTextBox, "Yahoo店舗名", yah_QR_codeTextBox,
                "AmazonURL", a_URLTextBox, "Amazonメールアドレス", a_eMailTextBox, "Amazon店舗名", a_QR_codeTextBox,
                "DeNAURL", b_URLTextBox, "DeNAメールアドレス", b_eMailTextBox, "DeNA店舗名", b_QR_codeTextBox,
                "カラーミーURL", c_URLTextBox, "カラーミーメールアドレス", c_eMailTextBox, "カラーミー店舗名", c_QR_codeTextBox,
                "サイトURL", s_URLTextBox, "サイトメールアドレス", s_eMailTextBox, "サイト店舗名", s_QR_codeTextBox,
                "郵便口座", tB_yutyo, "銀行口座", tB_gin, "品書き", tB_sina, "印刷OP2", tB_Ptext, "印刷OP3", checkB_ryosyu,
                "endmonths", tB_months };
        }

        /// <summary>
        /// r_prefecture and r_holiday hold file paths chosen through ChooseFile.
        /// </summary>
        private object[] MapShipDay()
        {
            return new object[] { "発送計算on", cB_shipday, "時間区切on", cB_timeset, "a時間", r_cmB_h, "a分", r_cmB_m,
                "時間_日数", r_cmB_dey, "県日数file", r_prefecture, "休暇file", r_holiday,
                "key1", r_tB_w1, "key2", r_tB_w2, "key3", r_tB_w3, "key4", r_tB_w4, "入金待ち支払名", tB_支払待ち };
        }

        /// <summary>
        /// The combos here list the string columns of the order table, added in ReadData.
        /// </summary>
        private object[] MapYahoo()
        {
            return new object[] { "op_Field1", tB_yOP1, "op_Value1", comboB_y1, "op_Field2", tB_yOP2, "op_Value2", comboB_y2,
                "op_Field3", tB_yOP3, "op_Value3", comboB_y3 };
        }

        private object[] MapYamato()
        {
            return new object[] { "送り状種別", yam_CmbBxShipType, "クール区分", yam_CmbBxCool, "ご依頼主コード", yam_Code1TextBox,
                "ご請求先顧客コード", yam_Code2TextBox, "ご請求先分類コード", yam_Code3TextBox, "運賃管理番号", yam_NumberTextBox,
                "個数口枠印字", yam_CmbPrint, "品名1", yam_ItemName1TextBox, "品名2", yam_ItemName2TextBox,
                "荷扱い1", yam_CmbBxCaution1, "荷扱い2", yam_CmbBxCaution2, "記事", yam_NotesTextBox,
                "お客様コード1", yam_ID1TextBox, "お客様コード2", yam_ID2TextBox, "ビジネスメンバーズパスワード", yam_PassTextBox,
                "商品数印刷", yam_CmbBxShipType2 };
        }

        private object[] MapYupuri()
        {
            return new object[] { "フリー項目1", yup_tBFree1, "フリー項目2", yup_tBFree2, "フリー項目3", yup_tBFree3,
                "フリー項目4", yup_tBFree4, "フリー項目5", yup_tBFree5, "こわれもの", yup_comBこわれもの, "なまもの", yup_comBなまもの,
                "ビン類", yup_comBビン類, "逆さま厳禁", yup_comB逆さま, "お届け通知はがき", yup_comB通知はがき,
                "お届け通知メール", yup_comB通知メール, "郵便種別", yup_comB郵便種別, "保冷種別", yup_comB保冷種別,
                "商品名称", yup_tB商品, "記事名", yup_tB記事, "送り状種別", yup_tB送り状, "元_着払い種別", yup_comB元_着払い種別,
                "受注番号出力", yup_cBox_受注番号, "注文者出力", yup_cBox_注文者, "商品数印刷", yup_comB郵便種別2 };
        }

        private object[] MapSagawa()
        {
            return new object[] { "お客様コード", s_客コード_textBox, "荷姿コード", s_CmbBxShapeCode,
                "品名1", s_ItemName1TextBox, "品名2", s_ItemName2TextBox, "品名3", s_ItemName3TextBox,
                "品名4", s_ItemName4TextBox, "品名5", s_ItemName5TextBox, "便種S", s_CmbBxSpeed, "便種I", s_CmbBxItem,
                "決済種別", s_CmbB_決済, "元着区分", s_CmbB_元着, "受注番号出力", s_checkB_受注No,
                "商品数印刷", s_CmbBxItem2, "TimeAdd", s_checkB_time };
        }

        private object[] MapSeino()
        {
            return new object[] { "荷送人コード", sei_niokuri, "元着区分", sei_kubun1cmB, "原票区分", sei_kubun2cmB,
                "重量_K", sei_jyuryo1, "重量_才", sei_jyuryo2, "保険金額", sei_hoken,
                "記事1", sei_kiji1, "記事2", sei_kiji2, "記事3", sei_kiji3, "記事4", sei_kiji4, "記事5", sei_kiji5,
                "輸送指示コード1", sei_yuso1cmB, "輸送指示コード2", sei_yuso2cmB, "ログインID", sei_ID, "パスワード", sei_PSW,
                "受注番号出力", sei_checkB_No, "商品数印刷", sei_cmB1, "TimeAdd", sei_checkB_time };
        }

        private object[] MapFuku()
        {
            return new object[] { "荷送人コード", fuku_niokuri, "保険金額", fuku_hoken,
                "品名記事1", fuku_kiji1, "品名記事2", fuku_kiji2, "品名記事3", fuku_kiji3, "商品数印刷", fuku_cmB1 };
        }

        // 行の値を欄へ
        private static void Show(DataRow r, object[] map)
        {
            // Even indexes are column names and odd ones are controls. A column name missing from
            // the row makes the indexer throw.
            for (int i = 0; i < map.Length; i += 2)
            {
                string v = r[(string)map[i]].ToString();
                CheckBox cb = map[i + 1] as CheckBox;
                // A check box is ticked only for "1", so "" or "0" leaves it unticked; any other
                // control simply takes the text.
                if (cb != null) cb.Checked = v == "1";
                else ((Control)map[i + 1]).Text = v;
            }
        }

        // 欄の値を「列名,値…」に（more：続けて書く列名と値）
        private static object[] Values(object[] map, params object[] more)
        {
            // The clone keeps the column names in place while each control is replaced by its
            // value. For example, {"会社名", textbox} becomes {"会社名", "text"}, and the map itself is
            // not changed.
            object[] nv = (object[])map.Clone();
            for (int i = 1; i < nv.Length; i += 2)
            {
                CheckBox cb = map[i] as CheckBox;
                nv[i] = cb != null ? (cb.Checked ? "1" : "0") : ((Control)map[i]).Text;
            }
            // Extra pairs go after the map's pairs, so callers can add columns that no map covers.
            return nv.Concat(more).ToArray();
        }

        // ラジオボタンの組　vals[i]がbtns[i]の値（当たらない値はデザイナーの選択のまま）
        private static void ShowRadio(string v, string[] vals, params RadioButton[] btns)
        {
            // Values are matched exactly, so "" matches when vals has an empty entry, as okuriVal
            // does.
            int i = Array.IndexOf(vals, v);
            if (i >= 0) btns[i].Checked = true;
        }

        private static string RadioValue(string[] vals, params RadioButton[] btns)
        {
            for (int i = 0; i < btns.Length; i++) if (btns[i].Checked) return vals[i];
            // Returns "" when no button in the group is checked.
            return "";
        }

        // 商品コード出力　0：なし 1：商品コード 2：商品名
        private static void ShowCodeOut(DataRow r, string col, CheckBox cb, RadioButton code, RadioButton name)
        {
            // "2" ticks the box and selects the name button, and "1" ticks it with the code
            // button. "0" or any other value leaves the box unticked with the code button
            // selected.
            string v = r[col].ToString();
            cb.Checked = v == "1" || v == "2";
            if (v == "2") name.Checked = true; else code.Checked = true;
        }

        private static string CodeOut(CheckBox cb, RadioButton code)
        {
            // The inverse of ShowCodeOut: an unticked box gives "0" whichever button is selected.
            return cb.Checked ? (code.Checked ? "1" : "2") : "0";
        }

        #endregion

        // 設定の読込
        private void ReadData()
        {
            // Each settings table is read through its ID=1 row, so an empty result makes Rows[0]
            // throw.
            DataRow com = sqlConfig.ExecuteDataTable("select * from 共通T where ID=1").Rows[0];
            DataRow day = sqlConfig.ExecuteDataTable("select * from 発送日T where ID=1").Rows[0];
            DataRow csv = sqlRobo.ExecuteDataTable("select * from robo_csvT where ID=1").Rows[0];

            // コンボの項目
            foreach (string s in com["配送会社list"].ToString().Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                lb_配送.Items.Add(s);
                // The list box and the default-method combo are kept in step here and in
                // btn_ListUp_Click and btn_ListDel_Click.
                x_CmbShipMethod.Items.Add(s);
            }
            foreach (ComboBox cb in new[] { comboB_y1, comboB_y2, comboB_y3 })
            {
                // The leading empty item lets an option value be left unset.
                cb.Items.Add("");
                foreach (DataColumn c in C_DataTableCommon.OrderDataTable().Columns)
                    if (c.DataType == typeof(string)) cb.Items.Add(c.ColumnName);   // YahooReadが文字で入れる
            }
            // dtStatus feeds both the status combos and the status grid, so both show the same
            // names.
            DataTable dtStatus = sqlRobo.ExecuteDataTable("select 名 from robo_SstatusT");
            object[] st = dtStatus.Rows.Cast<DataRow>().Select(r => r["名"]).ToArray();
            ComboBox[] csvCmb = StatusCombos();
            for (int i = 0; i < csvCmb.Length; i++)
            {
                // Index 0 is the label for a stored "0".
                csvCmb[i].Items.Add(i < 6 ? ST_TREE : ST_STAY);
                csvCmb[i].Items.AddRange(st);
                string v = csv[csvCols[i]].ToString();
                // Both "0" and "" show the label, and StatusValue turns the label back into "0" on
                // save.
                csvCmb[i].Text = v == "0" || v == "" ? (string)csvCmb[i].Items[0] : v;
            }

            // 共通設定
            Show(com, MapCommon());
            inPath = com["印パス"].ToString();
            int op;
            // If parsing fails, op stays 0: the page box is unticked and no print radio matches,
            // so the designer's choice stays.
            int.TryParse(com["印刷OP1"].ToString(), out op);
            // For example, 12 ticks the page box and selects radio "2". Saving adds the 10 back
            // when the box is ticked.
            checkB_page.Checked = op > 10;
            ShowRadio((op % 10).ToString(), new[] { "1", "2", "3" }, rBtn_P1, rBtn_P2, rBtn_P3);
            ShowRadio(com["okuri_flg"].ToString(), okuriVal, radioB_0, radioB_1, radioB_2, radioB_3, radioB_4, radioB_5);
            C_SetTable.Fill(dGV_Sstatus, dtStatus);
            C_SetTable.Fill(GridView1, sqlConfig.ExecuteDataTable("select " + string.Join(",", shipCols) + " from RMS配送会社T"));

            // 発送日
            Show(day, MapShipDay());
            // The keyword box is ticked exactly when a No計算項目 value is stored, and only then is
            // the combo text filled.
            cB_keyword.Checked = day["No計算項目"].ToString() != "";
            if (cB_keyword.Checked) comboBox_in.Text = day["No計算項目"].ToString();

            // モール
            Show(sqlConfig.ExecuteDataTable("select * from YahooT where ID=1").Rows[0], MapYahoo());
            ShowRadio(sqlConfig.ExecuteDataTable("select * from カラーミーT where ID=1").Rows[0]["ログイン方法"].ToString(),
                new[] { "ログインID", "ショップURL" }, rbColorMeLoginID, rbColorMeLoginURL);
            // These login fields come from CommonSetting and are written back only after all three
            // databases have saved.
            r_Login_ID1TextBox.Text = set.R_login_id;
            r_Pass1TextBox.Text = set.R_login_pass;
            r_User_IDTextBox.Text = set.R_user_id;
            r_User_PASS1TextBox.Text = set.R_user_pass;
            yah_IDTextBox.Text = set.Y_japan_id;
            yah_IDPassTextBox.Text = set.Y_japan_pass;
            a_IDtextBox.Text = set.A_id;
            a_PasstextBox.Text = set.A_pass;
            b_IDTextBox.Text = set.B_id;
            b_PassTextBox.Text = set.B_pass;
            c_IDtextBox.Text = set.C_id;
            c_PasstextBox.Text = set.C_pass;
            c_Pass2TextBox.Text = set.C_pass2;
            c_ShopURLtextBox.Text = set.C_shop_url;

            // 配送会社
            DataRow yam = sqlShip.ExecuteDataTable("select * from ヤマトT where ID=1").Rows[0];
            Show(yam, MapYamato());
            // An unmatched stored value leaves the designer's radio selection unchanged.
            ShowRadio(yam["送り状発行システム種類"].ToString(), new[] { "B2", "B2Web" }, yam_RBb2, yam_RBb2w);
            ShowCodeOut(yam, "コード出力", yam_CBin, rBtn_1, rBtn_2);
            DataRow yup = sqlShip.ExecuteDataTable("select * from 郵便T where ID=1").Rows[0];
            Show(yup, MapYupuri());
            ShowCodeOut(yup, "商品コード出力", yup_cBox_商品コード, rBtn1, rBtn2);
            DataRow sag = sqlShip.ExecuteDataTable("select * from 佐川T where ID=1").Rows[0];
            Show(sag, MapSagawa());
            ShowCodeOut(sag, "商品コード出力", s_checkB_商品コード, rBtn1s, rBtn2s);
            ShowRadio(sag["配達時間帯"].ToString(), new[] { "1", "2" }, radioBtn1, radioBtn2);
            // 出荷個数 stores "1" for rBtn_suu and "0" for rBtn_1suu.
            ShowRadio(sag["出荷個数"].ToString(), new[] { "1", "0" }, rBtn_suu, rBtn_1suu);
            DataRow sei = sqlShip.ExecuteDataTable("select * from 西濃T where ID=1").Rows[0];
            Show(sei, MapSeino());
            ShowCodeOut(sei, "商品コード出力", sei_checkB_商品コード, sei_rBtn1, sei_rBtn2);
            DataRow fuku = sqlShip.ExecuteDataTable("select * from 福山T where ID=1").Rows[0];
            Show(fuku, MapFuku());
            ShowCodeOut(fuku, "商品コード出力", fuku_checkB_商品コード, fuku_rBtn1, fuku_rBtn2);

            // 有効・無効
            cB_shipday_CheckedChanged(null, null);
            cB_timeset_CheckedChanged(null, null);
            cB_keyword_CheckedChanged(null, null);
            rbColorMeLoginID_CheckedChanged(null, null);
            yam_CBin_Click(null, null);
            // The clear button is usable only when a stamp path was loaded.
            button1.Enabled = inPath != "";
        }

        // robo_csvTの列(csvCols)の順
        private ComboBox[] StatusCombos()
        {
            // The order must match csvCols, because ReadData and btnSave_Click pair the two by
            // index.
            return new[] { R_CombStatus, Y_CombStatus, A_CombStatus, D_CombStatus, C_CombStatus, E_CombStatus,
                R_CombStatus2, Y_CombStatus2, A_CombStatus2, D_CombStatus2, E_CombStatus2 };
        }

        private static string StatusValue(ComboBox cb)
        {
            // Returns "0" for empty text or the index-0 label, and the status name otherwise; for
            // example, "保留" is saved as "保留".
            return cb.Text == "" || cb.Text == (string)cb.Items[0] ? "0" : cb.Text;
        }

        // 保存ボタン
        private void btnSave_Click(object sender, EventArgs e)
        {
            // All eight password boxes are checked again here because the Validated handlers only
            // warn. The first failing box stops the save before anything is written.
            foreach (TextBox tb in new[] { r_Pass1TextBox, r_User_PASS1TextBox, yah_IDPassTextBox, a_PasstextBox, b_PassTextBox,
                                            c_PasstextBox, c_Pass2TextBox, yam_PassTextBox })
            {
                if (!PassCheck(tb)) return;
            }
            List<object[]> status = new List<object[]>();
            foreach (DataRow r in C_SetTable.Rows(dGV_Sstatus))
            {
                // IDs are numbered 1, 2, and so on in grid order after blank rows are dropped, and
                // the test column gets "0".
                if (r["名"].ToString().Trim() != "") status.Add(new object[] { status.Count + 1, r["名"].ToString().Trim(), "0" });
            }
            List<string> names = status.Select(s => (string)s[1]).ToList();
            // For example, 新規, 保留, NG, 入金待, 出荷待, 売上請求, 全て, 処理済 passes. Putting 処理済 anywhere but
            // last, or leaving out 全て, shows the message and nothing is saved.
            if (names.Count == 0 || names[0] != "新規" || names[names.Count - 1] != "処理済" || needStatus.Any(n => !names.Contains(n)))
            {
                MessageBox.Show("ロボ店長ステータスには「" + string.Join("・", needStatus) + "」が必要です。\n新規は最初に、処理済は最後に置いてください。",
                    "入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            List<object[]> ships = new List<object[]>();
            foreach (DataRow r in C_SetTable.Rows(GridView1))
            {
                // Rows with a blank 運送会社 are dropped, and the rest are saved as text in shipCols
                // order.
                if (r["運送会社"].ToString().Trim() != "") ships.Add(shipCols.Select(c => (object)r[c].ToString()).ToArray());
            }
            // Each item is followed by a comma, so two items give "A,B,", which ReadData splits
            // back with empty entries removed.
            string list = string.Join("", lb_配送.Items.Cast<string>().Select(s => s + ","));

            // config_p.db
            List<SQLiteParameter> ps = new List<SQLiteParameter>();
            // All statements for config_p.db share ps and are sent in one ExecuteNonQuery call. ps
            // is rebuilt for each database so each call carries only its own parameters.
            string sql = C_SetTable.Rewrite("RMS配送会社T", ps, shipCols, ships)
                + C_SetTable.Update("共通T", ps, Values(MapCommon(), "配送会社list", list, "印パス", inPath,
                    "印刷OP1", (int.Parse(RadioValue(new[] { "1", "2", "3" }, rBtn_P1, rBtn_P2, rBtn_P3)) + (checkB_page.Checked ? 10 : 0)).ToString(),
                    "okuri_flg", RadioValue(okuriVal, radioB_0, radioB_1, radioB_2, radioB_3, radioB_4, radioB_5)))
                + C_SetTable.Update("発送日T", ps, Values(MapShipDay(), "No計算項目", cB_keyword.Checked ? comboBox_in.Text : ""))
                + C_SetTable.Update("YahooT", ps, Values(MapYahoo()))
                + C_SetTable.Update("カラーミーT", ps, "ログイン方法", RadioValue(new[] { "ログインID", "ショップURL" }, rbColorMeLoginID, rbColorMeLoginURL));
            // A failed write here stops before the robo and ship databases. A later failure leaves
            // this database already written.
            if (!C_SetTable.Saved(sqlConfig.ExecuteNonQuery(sql, ps))) return;

            // robo_p.db
            ps = new List<SQLiteParameter>();
            ComboBox[] csvCmb = StatusCombos();
            // Fills nv with column, value pairs: nv[0] is csvCols[0] and nv[1] is the value of the
            // first status combo.
            object[] nv = new object[csvCols.Length * 2];
            for (int i = 0; i < csvCols.Length; i++)
            {
                nv[i * 2] = csvCols[i];
                nv[i * 2 + 1] = StatusValue(csvCmb[i]);
            }
            // The status table and robo_csvT go to robo_p.db in one call, and the status rows fill
            // the columns ID, 名 and test.
            sql = C_SetTable.Rewrite("robo_SstatusT", ps, new[] { "ID", "名", "test" }, status) + C_SetTable.Update("robo_csvT", ps, nv);
            if (!C_SetTable.Saved(sqlRobo.ExecuteNonQuery(sql, ps))) return;

            // ship_p.db
            ps = new List<SQLiteParameter>();
            // Each carrier table is written from its map plus the radio and code-output columns
            // that the maps do not cover.
            sql = C_SetTable.Update("ヤマトT", ps, Values(MapYamato(), "送り状発行システム種類", RadioValue(new[] { "B2", "B2Web" }, yam_RBb2, yam_RBb2w),
                    "コード出力", CodeOut(yam_CBin, rBtn_1)))
                + C_SetTable.Update("郵便T", ps, Values(MapYupuri(), "商品コード出力", CodeOut(yup_cBox_商品コード, rBtn1)))
                + C_SetTable.Update("佐川T", ps, Values(MapSagawa(), "商品コード出力", CodeOut(s_checkB_商品コード, rBtn1s),
                    "配達時間帯", RadioValue(new[] { "1", "2" }, radioBtn1, radioBtn2), "出荷個数", RadioValue(new[] { "1", "0" }, rBtn_suu, rBtn_1suu)))
                + C_SetTable.Update("西濃T", ps, Values(MapSeino(), "商品コード出力", CodeOut(sei_checkB_商品コード, sei_rBtn1)))
                + C_SetTable.Update("福山T", ps, Values(MapFuku(), "商品コード出力", CodeOut(fuku_checkB_商品コード, fuku_rBtn1)));
            if (!C_SetTable.Saved(sqlShip.ExecuteNonQuery(sql, ps))) return;

            // ログイン情報
            set.R_login_id = r_Login_ID1TextBox.Text;
            set.R_login_pass = r_Pass1TextBox.Text;
            set.R_user_id = r_User_IDTextBox.Text;
            set.R_user_pass = r_User_PASS1TextBox.Text;
            set.Y_japan_id = yah_IDTextBox.Text;
            set.Y_japan_pass = yah_IDPassTextBox.Text;
            set.A_id = a_IDtextBox.Text;
            set.A_pass = a_PasstextBox.Text;
            set.B_id = b_IDTextBox.Text;
            set.B_pass = b_PassTextBox.Text;
            set.C_id = c_IDtextBox.Text;
            set.C_pass = c_PasstextBox.Text;
            set.C_pass2 = c_Pass2TextBox.Text;
            set.C_shop_url = c_ShopURLtextBox.Text;
            // Reached only after all three database writes succeed.
            set.Save();

            // Setting DialogResult closes the modal dialog with OK.
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        #region ロボ店長ステータス（選択行を上下に移動）

        private void btn_ue_Click(object sender, EventArgs e)
        {
            MoveStatus(-1);
        }

        private void btn_sita_Click(object sender, EventArgs e)
        {
            MoveStatus(1);
        }

        private void MoveStatus(int d)
        {
            C_SetTable.Rows(dGV_Sstatus);
            if (dGV_Sstatus.CurrentCell == null) return;
            // i is the current row and j is its neighbour above (d=-1) or below (d=1).
            int i = dGV_Sstatus.CurrentCell.RowIndex, j = i + d;
            // Moving past either end, or from or into the new-row placeholder, does nothing.
            if (j < 0 || j >= dGV_Sstatus.Rows.Count || dGV_Sstatus.Rows[i].IsNewRow || dGV_Sstatus.Rows[j].IsNewRow) return;
            // Only the 名 values are swapped, so the next save numbers the IDs by the new order.
            DataGridViewCell a = dGV_Sstatus.Rows[i].Cells["名"], b = dGV_Sstatus.Rows[j].Cells["名"];
            object v = a.Value;
            a.Value = b.Value;
            b.Value = v;
            // The current cell follows the moved name, so repeated clicks keep moving the same
            // status.
            dGV_Sstatus.CurrentCell = dGV_Sstatus.Rows[j].Cells[0];
        }

        #endregion

        #region 配送会社の登録（リストとメッセージ表の行）

        private void btn_ListUp_Click(object sender, EventArgs e)
        {
            string s = tB_配送会社.Text.Trim();
            // Blank names and names already in the list are ignored.
            if (s == "" || lb_配送.Items.Contains(s)) return;
            lb_配送.Items.Add(s);
            x_CmbShipMethod.Items.Add(s);
            // The new message row gets "0" and the name as its first two cell values.
            GridView1.Rows.Add("0", s);
            tB_配送会社.Text = "";
        }

        private void btn_ListDel_Click(object sender, EventArgs e)
        {
            string s = lb_配送.SelectedItem as string;
            if (s == null) return;
            lb_配送.Items.Remove(s);
            x_CmbShipMethod.Items.Remove(s);
            // ToList collects the matching rows before any are removed, so removal does not
            // disturb the enumeration and every row for that company goes.
            foreach (DataGridViewRow r in GridView1.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow && r.Cells["運送会社"].Value as string == s).ToList()) GridView1.Rows.Remove(r);
        }

        #endregion

        #region 発送日（県日数・店舗休日のファイル）

        private void btn_file2_Click(object sender, EventArgs e)
        {
            ChooseFile(r_prefecture, "各県日数ファイルを選んでください。");
        }

        private void btn_file3_Click(object sender, EventArgs e)
        {
            ChooseFile(r_holiday, "店舗休日ファイルを選んでください。");
        }

        private void btn_open2_Click(object sender, EventArgs e)
        {
            OpenFile(r_prefecture.Text);
        }

        private void btn_open3_Click(object sender, EventArgs e)
        {
            OpenFile(r_holiday.Text);
        }

        private static void ChooseFile(TextBox tb, string title)
        {
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.Filter = "テキストファイル|*.txt|すべてのファイル|*.*";
                ofd.Title = title;
                // The text box changes only when a file is chosen; cancelling keeps the old path.
                if (ofd.ShowDialog() == DialogResult.OK) tb.Text = ofd.FileName;
            }
        }

        private static void OpenFile(string path)
        {
            // An existing path is handed to Process.Start; otherwise the path is shown in a
            // message.
            if (File.Exists(path)) Process.Start(path);
            else MessageBox.Show("ファイルがありません。\n" + path, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void cB_shipday_CheckedChanged(object sender, EventArgs e)
        {
            // Ship-day settings are usable only while day calculation is ticked.
            groupBox_day.Enabled = cB_shipday.Checked;
        }

        private void cB_timeset_CheckedChanged(object sender, EventArgs e)
        {
            // The time-cutoff combos are usable only while the time setting is ticked.
            r_cmB_h.Enabled = r_cmB_m.Enabled = r_cmB_dey.Enabled = cB_timeset.Checked;
        }

        private void cB_keyword_CheckedChanged(object sender, EventArgs e)
        {
            // The keyword combo and the four keyword boxes are usable only while the keyword box
            // is ticked; saving then stores "" in No計算項目 if it is unticked.
            comboBox_in.Enabled = r_tB_w1.Enabled = r_tB_w2.Enabled = r_tB_w3.Enabled = r_tB_w4.Enabled = cB_keyword.Checked;
        }

        #endregion

        #region 印鑑データ（保存で印パスに書く）

        private void btn_stamp_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.Filter = "画像ファイル|*.bmp;*.jpg;*.jpeg;*.png;*.gif";
                ofd.Title = "印鑑の画像を選んでください。";
                // Only a confirmed choice replaces inPath, and it reaches 印パス in 共通T only when the
                // settings are saved.
                if (ofd.ShowDialog() == DialogResult.OK) inPath = ofd.FileName;
            }
            button1.Enabled = inPath != "";
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Clearing makes the next save write an empty 印パス.
            inPath = "";
            button1.Enabled = false;
        }

        #endregion

        private void yam_CBin_Click(object sender, EventArgs e)
        {
            // groupBox7 is usable only while the code output box is ticked.
            groupBox7.Enabled = yam_CBin.Checked;
        }

        // カラーミー　ログインID(2014年2月5日以前)かショップURL(以降)か
        private void rbColorMeLoginID_CheckedChanged(object sender, EventArgs e)
        {
            // Exactly one pair of credential boxes is enabled: ID and password for the login-ID
            // method, or shop URL and second password for the other.
            c_IDtextBox.Enabled = c_PasstextBox.Enabled = rbColorMeLoginID.Checked;
            c_ShopURLtextBox.Enabled = c_Pass2TextBox.Enabled = !rbColorMeLoginID.Checked;
        }

        #region パスワード（半角のみ）

        private bool PassCheck(TextBox tb)
        {
            // Returns true when C_Common.isOneByteChar accepts the text; otherwise it shows a
            // warning and returns false.
            if (C_Common.isOneByteChar(tb.Text)) return true;
            MessageBox.Show("パスワードは半角文字で入力してください。", "入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }

        /// <summary>
        /// The Validated handlers discard the result, so focus still moves on; btnSave_Click
        /// repeats the check to block saving.
        /// </summary>
        private void r_Pass1TextBox_Validated(object sender, EventArgs e)
        {
            PassCheck(r_Pass1TextBox);
        }

        private void r_User_PASS1TextBox_Validated(object sender, EventArgs e)
        {
            PassCheck(r_User_PASS1TextBox);
        }

        private void yahooIDPassTextBox_Validated(object sender, EventArgs e)
        {
            PassCheck(yah_IDPassTextBox);
        }

        private void Ama_PasstextBox_Validated(object sender, EventArgs e)
        {
            PassCheck(a_PasstextBox);
        }

        private void bid_PassTextBox_Validated(object sender, EventArgs e)
        {
            PassCheck(b_PassTextBox);
        }

        private void c_PasstextBox_Validated(object sender, EventArgs e)
        {
            PassCheck(c_PasstextBox);
        }

        private void c_Pass2TextBox_Validated(object sender, EventArgs e)
        {
            PassCheck(c_Pass2TextBox);
        }

        private void yam_PassTextBox_Validated(object sender, EventArgs e)
        {
            PassCheck(yam_PassTextBox);
        }

        #endregion
    }
}
