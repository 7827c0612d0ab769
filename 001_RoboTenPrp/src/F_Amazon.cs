/*
 * Imports a tab-separated order report into the order table passed in by the caller, and can drive
 * the embedded browser through a sign-in page first. Sign-in uses DocCompCondition as a small
 * state shared by btnLogin_Click and webBrowser_DocumentCompleted: the click sets 1, the
 * completed-page handler fills the form and moves to 2, then to 100 when no more work is needed.
 * Import runs btnCSV_R_Click → ReadTextFile → ConvertTextToDataTable → CreateDataTable →
 * ReCalculate, with intOrderID carried through as the running order ID. Both buttons are disabled
 * while work runs and are re-enabled whenever a step ends without closing the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace RoboTenPrp
{
    public partial class F_Amazon : Form
    {
        //設定ファイル
        SQLiteConfigCommon sqlConfig = new SQLiteConfigCommon();
        /// <summary>
        /// Only row 0 of this table is read (ID_No and the default shipping columns), so the code
        /// expects 共通T to hold at least one row.
        /// </summary>
        System.Data.DataTable dtConfig = new System.Data.DataTable();

        //int
        int intOrderID; //発注ID
        /// <summary>
        /// A_id and A_pass from this object are typed into the sign-in form in state 1 of
        /// webBrowser_DocumentCompleted.
        /// </summary>
        private CommonSettings.CommonSetting set = new CommonSettings.CommonSetting(); //ユーザー設定
        /// <summary>
        /// 0 means no login requested, so pages loaded before the login click (such as the
        /// designer's start Url) match no case and are ignored; 1 means login requested, 2 means
        /// credentials submitted, and 100 means later pages are ignored.
        /// </summary>
        int DocCompCondition = 0; //ページの読み込み状況

        //データテーブル
        DataTable dtOrder = new DataTable();

        //フラグ
        bool flgDaibiki = false;
        /// <summary>
        /// Both flags are switched on by ConvertTextToDataTable when the header has the matching
        /// column, and nothing here sets them back to false.
        /// </summary>
        bool flgGift = false;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="dt"></param>
        public F_Amazon(DataTable dt)
        {
            InitializeComponent();
            // The settings are read once, when the form is built; a later import reuses the same
            // snapshot.
            dtConfig = sqlConfig.ExecuteDataTable("select * from 共通T", null);
            // dtOrder refers to the caller's table, so rows added by CreateDataTable are visible
            // to the caller; that table must already define every column written here (受注番号, 受注連番,
            // のし and the rest), or the indexers throw.
            dtOrder = dt;
            webBrowser.ScriptErrorsSuppressed = true; //Webブラウザのスクリプトエラーを抑止する
        }

        /// <summary>
        /// ドキュメントロード完了
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void webBrowser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // A missing element makes GetElementById return null, so the resulting exception lands
            // in the catch below, which shows an error and re-enables the buttons.
            try
            {
                //処理状況
                switch (DocCompCondition)
                {
                    case 1:
                        // State 1: the sign-in page is recognised by its body text; any other page
                        // is taken as already signed in and ends the sequence at 100.
                        if (this.webBrowser.Document.Body.InnerText.Contains("サインインする"))
                        {
                            // The email and password fields are filled and the submit button is
                            // clicked through InvokeMember, which starts a new navigation.
                            this.webBrowser.Document.GetElementById("ap_email").InnerText = this.set.A_id;
                            this.webBrowser.Document.GetElementById("ap_password").InnerText = this.set.A_pass;
                            this.webBrowser.Document.GetElementById("signInSubmit").InvokeMember("click");
                            // The state must change before the next DocumentCompleted fires, so
                            // the page after submission is handled by case 2 and not by case 1
                            // again.
                            DocCompCondition = 2;
                        }
                        else
                        {
                            DocCompCondition = 100;
                            ButtonEnabled();
                        }
                        break;
                    case 2:
                        Console.WriteLine(e.Url.ToString());
                        // The full URL, query string included, must match exactly; any other page
                        // leaves the state at 2 but still re-enables the buttons so the user can
                        // carry on by hand in the browser.
                        if (e.Url.ToString() == "https://sellercentral.amazon.co.jp/gp/homepage.html?ie=UTF8&*Version*=1&*entries*=0&")
                        {
                            DocCompCondition = 100;
                            ButtonEnabled();                            
                        }
                        else
                        {
                            ButtonEnabled();
                        }
                        break;
                    // Once at 100, later navigations, including those the user makes by hand,
                    // trigger no automatic action.
                    case 100:
                        break;
                }
                
            }
            catch (Exception)
            {
                // Buttons are re-enabled so the user can retry login or go straight to the import.
                MessageBox.Show("ページの読み込みに失敗しました。", "ページ読み込みエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ButtonEnabled();
            }        
        }

        /// <summary>
        /// ログインクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLogin_Click(object sender, EventArgs e)
        {
            // Disabling first stops a second click from restarting the sequence while pages are
            // still loading.
            ButtonDisabled();
            // The state is set before Navigate so the first page that completes is handled by case
            // 1.
            DocCompCondition = 1;
            this.webBrowser.Navigate("https://sellercentral.amazon.co.jp/gp/homepage.html");
        }

        /// <summary>
        /// CSV取込クリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCSV_R_Click(object sender, EventArgs e)
        {
            ButtonDisabled();

            // ID_No is the first ID given to imported orders; CreateDataTable raises it once per
            // new order number. This conversion sits outside any try block.
            intOrderID = Convert.ToInt32(dtConfig.Rows[0]["ID_No"]);

            // On success the count of imported orders is shown, the advanced ID is saved through
            // C_Common.UpdateOrderId, and the form closes with OK, so the buttons are left
            // disabled.
            if (ReadTextFile())
            {
                DataCountMessage(); //受注インポート件数のメッセージを出す
                C_Common.UpdateOrderId(intOrderID);
                this.DialogResult = DialogResult.OK;
                Close();                
            }
            else
            {
                // Failure covers both a cancelled file choice and an exception, and in both cases
                // the form stays open for another try.
                ButtonEnabled(); //エラーの場合のみ...ボタン転換
            }            
        }

        /// <summary>
        /// ファイル読み込み
        /// </summary>
        /// <returns></returns>
        private bool ReadTextFile()
        {
            DataTable dtWork = new DataTable();
            string[] strWork;
            string strPath = "";

            // Entries in listGift and listSouryou are added together, so index i of one belongs to
            // index i of the other; ReCalculate reads them by that shared index.
            List<string[]> listGift = new List<string[]>(); //のし付きギフト用（IDと内容の2次元リスト）
            List<int> listSouryou = new List<int>(); //送料加算の場合(送料の入ったリスト)

            try
            {
                //CSV読込
                C_CsvFile obj = new C_CsvFile(C_CsvFile.TYPE_AMAZON); //ファイル名の設定あり
                // C_CsvFile picks the report file; an empty path means none was chosen, which
                // returns false with no message.
                strPath = obj.ReadAmazonData();
                if (strPath == "") return false;

                System.Text.Encoding enc = System.Text.Encoding.GetEncoding("shift_jis");
                strWork = System.IO.File.ReadAllLines(strPath, enc);

                //DataTableへ変換
                dtWork = ConvertTextToDataTable(strWork);

                //データテーブルの作成
                CreateDataTable(dtWork, listGift, listSouryou);

                //再計算
                ReCalculate(listGift, listSouryou);

                // Reaching here means every row has been added to dtOrder and the totals have been
                // recalculated.
                return true;
            }
            catch (Exception ex)
            {
                // Any exception from reading, parsing or recalculating ends up here, so a single
                // bad field rejects the whole file; rows already added to dtOrder are not removed
                // here.
                MessageBox.Show("注文レポートを読み込めませんでした。\n" + ex.Message, "読み込みエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// テキストファイルを作業用DataTableに変換
        /// </summary>
        /// <param name="strWork"></param>
        /// <returns></returns>
        private DataTable ConvertTextToDataTable(string[] strWork)
        {
            //ヘッダー
            DataTable dtWork = new DataTable();
            // listHeader keeps the header order so each data field can be matched to its column by
            // position.
            List<string> listHeader = new List<string>();
            // An empty file has no element 0, and the resulting exception is caught by
            // ReadTextFile.
            string wHeader = strWork[0];
            // Two identical header names would make Columns.Add throw, which fails the import.
            string[] aryHeader = wHeader.Split('\t');
            foreach (string str in aryHeader)
            {
                DataColumn column = new DataColumn();
                column.ColumnName = str;
                dtWork.Columns.Add(column);
                listHeader.Add(str);
                //代引き手数料が入っているか
                if (str == "payment-method") flgDaibiki = true;
                // The flags depend on whether the columns exist, not on their values.
                if (str == "gift-wrap-price") flgGift = true;
            }

            // Starting at 1 skips the header line. A blank line still becomes a row, with every
            // column empty.
            for (int i = 1; i < strWork.Length; i++)
            {
                DataRow dr = dtWork.NewRow();
                string[] aryData = strWork[i].Split('\t');

                // A line with more fields than header columns makes listHeader[j] throw; a line
                // with fewer leaves the remaining columns as DBNull, which reads back as an empty
                // string.
                for (int j = 0; j < aryData.Length; j++)
                {
                    // Every value is stored as text; CreateDataTable does all numeric parsing.
                    dr[listHeader[j]] = aryData[j];
                }
                dtWork.Rows.Add(dr);
            }
            return dtWork;
        }

        /// <summary>
        /// データテーブルの作成
        /// </summary>
        /// <param name="data_t"></param>
        /// <param name="_ID"></param>
        /// <param name="_souryou"></param>
        private void CreateDataTable(DataTable data_t,List<string[]> _ID, List<int> _souryou)
        {
            DataRow dr;

            //項目
            int b, c, e;  //クーポン利用額,代引き手数料,ギフト包装料
            // strWork is reused for the delivery notes and then for the delivery-time text.
            string strWork = "";
            string strOrderNo = ""; //受注番号の判定用（strWorkは備考の作成にも使うため別にする）
            // intRNo counts lines within the current order number and goes back to 1 when the
            // number changes.
            int intRNo = 0; //カウント用
            DateTime Kinouhiduke;   //配送希望日格納用

            //行数分ループ
            foreach (DataRow dr_item in data_t.Rows)
            {
                //受注番号の判定
                if (strOrderNo != "" && strOrderNo != dr_item["order-id"].ToString())
                {
                    // A new ID is given only when order-id differs from the previous row, so an
                    // order's lines must be adjacent. Example: order-ids A, A, B starting at ID
                    // 100 give IDs 100, 100, 101 and intRNo 1, 2, 1.
                    intOrderID += 1;
                    intRNo = 1;
                }
                else
                {
                    intRNo++;
                }

                strOrderNo = dr_item["order-id"].ToString();

                //行の追加
                dr = dtOrder.NewRow();

                //ID
                dr["ID"] = intOrderID;

                int wkUnitPrice;
                int wkSouryou;
                // A missing column gives 0, and so does text TryParse can't read, such as a value
                // with a decimal point.
                if (dr_item.Table.Columns.Contains("item-price"))
                {
                    int.TryParse(dr_item["item-price"].ToString(), out wkUnitPrice);
                }
                else wkUnitPrice = 0;
                if (dr_item.Table.Columns.Contains("shipping-price"))
                {
                    int.TryParse(dr_item["shipping-price"].ToString(), out wkSouryou);
                }
                else wkSouryou = 0;

                //プロモーション適用時
                if (dr_item["purchase-date"].ToString() == "")
                {
                    // A row with an empty purchase-date adds no order row; it only records
                    // promotion discounts against the current intOrderID, so it must follow the
                    // order lines it belongs to.
                    int wkPromotion; //割引額
                    int wkSouryouP;

                    //配列のみ定義
                    string[] strOrder = new string[] { "", "", "", "0" };

                    //商品プロモーションID
                    wkPromotion = 0;
                    wkSouryouP = 0;
                    // strOrder holds [0] the order ID, [1] the item promotion id, [2] the ship
                    // promotion id and [3] the item discount amount as text; [0] stays empty
                    // unless one of the discounts is present.
                    if (dr_item.Table.Columns.Contains("item-promotion-discount"))
                    {
                        // Any text other than exactly "0", an empty field included, counts as a
                        // discount; text that can't be parsed records an amount of 0.
                        if (dr_item["item-promotion-discount"].ToString() != "0")
                        {
                            int.TryParse(dr_item["item-promotion-discount"].ToString(), out wkPromotion);
                            strOrder[0] = intOrderID.ToString();
                            // The amount is kept with the sign it has in the report, and
                            // ReCalculate adds it to the totals, so "-300" lowers them by 300.
                            strOrder[3] = wkPromotion.ToString();
                            strOrder[1] = dr_item["item-promotion-id"].ToString();
                        }
                    }

                    //送料プロモーションID
                    if (dr_item.Table.Columns.Contains("ship-promotion-discount"))
                    {
                        if (dr_item["ship-promotion-discount"].ToString() != "0")
                        {
                            // The ship discount is not stored in strOrder; it goes into the
                            // parallel list below.
                            int.TryParse(dr_item["ship-promotion-discount"].ToString(), out wkSouryouP);
                            strOrder[0] = intOrderID.ToString();
                            strOrder[2] = dr_item["ship-promotion-id"].ToString();
                        }
                    }

                    //存在チェック
                    if (strOrder[0] != "")
                    {
                        // Both lists are added to in the same step, which keeps their indexes
                        // aligned.
                        _ID.Add(strOrder);
                        _souryou.Add(wkSouryouP);
                    }

                }
                else //通常のデータ
                {
                    //購入日時
                    dr["購入日時"] = DateTime.Parse(dr_item["purchase-date"].ToString()).ToString("yyyy/MM/dd HH:mm:ss");
                    
                    //受注番号
                    dr["受注番号"] = dr_item["order-id"];

                    //注文者氏名
                    dr["注文者氏名"] = dr_item["buyer-name"];

                    //住所
                    if (dr_item.Table.Columns.Contains("bill-address-1"))
                    {
                        // When bill-address-1 exists, the other bill columns used here are assumed
                        // to exist too, or the indexer throws.
                        dr["住所"] = dr_item["bill-state"].ToString() + dr_item["bill-city"].ToString() + dr_item["bill-address-1"].ToString() + dr_item["bill-address-2"].ToString() + dr_item["bill-address-3"].ToString();

                        //郵便番号
                        dr["郵便番号"] = dr_item["bill-postal-code"];
                    }

                    //クーポン利用額
                    b = 0;
                    if (dr_item.Table.Columns.Contains("already-paid"))
                    {
                        // b is the amount already paid by gift certificate; ReCalculate later
                        // subtracts it from the billed and grand totals.
                        int.TryParse(dr_item["already-paid"].ToString(), out b);
                    }
                    if (b > 0) dr["クーポン利用方法"] = "ギフト券使用 ";
                    dr["クーポン利用額"] = b;
                    //電話番号
                    dr["電話番号"] = dr_item["buyer-phone-number"];

                    //ポイント
                    dr["ポイント利用額"] = 0;

                    //合計
                    dr["合計"] = wkUnitPrice;

                    //請求金額
                    dr["請求金額"] = wkUnitPrice + wkSouryou;

                    //総合計
                    dr["総合計"] = wkUnitPrice + wkSouryou;

                    //代引き手数料
                    if (flgDaibiki)
                    {
                        // Only the value COD sets the payment method; the fee is added whatever
                        // the method.
                        if (dr_item["payment-method"].ToString() == "COD") dr["お支払方法"] = "代引き";
                        // Text TryParse can't read gives a fee of 0.
                        int.TryParse(dr_item["payment-method-fee"].ToString(), out c);
                        dr["代引き手数料"] = c;
                        // The fee is added on top of price plus shipping. Example: 3000 + 500 +
                        // 330 gives a billed amount of 3830.
                        dr["請求金額"] = int.Parse(dr["請求金額"].ToString()) + c;
                        dr["総合計"] = int.Parse(dr["総合計"].ToString()) + c;
                    }

                    //ギフト料
                    if (flgGift)
                    {
                        e = 0;
                        // Unlike the other amounts, int.Parse is used here, so non-integer text
                        // throws and fails the whole import.
                        if (dr_item["gift-wrap-price"].ToString() != "") e = int.Parse(dr_item["gift-wrap-price"].ToString());
                        dr["ギフト包装料"] = e;
                        dr["ギフト種類"] = dr_item["gift-wrap-type"];
                        dr["ギフトメッセージ"] = dr_item["gift-message-text"];
                        dr["請求金額"] = int.Parse(dr["請求金額"].ToString()) + e;
                        dr["総合計"] = int.Parse(dr["総合計"].ToString()) + e;
                    }

                    //送付先氏名
                    dr["送付先氏名"] = dr_item["recipient-name"];

                    //送付先郵便番号
                    dr["送付先郵便番号"] = dr_item["ship-postal-code"];

                    //送付先住所
                    dr["送付先住所"] = dr_item["ship-state"].ToString() + dr_item["ship-city"].ToString() + dr_item["ship-address-1"].ToString() + dr_item["ship-address-2"].ToString() + dr_item["ship-address-3"].ToString();

                    //送付先電話番号
                    if (dr_item.Table.Columns.Contains("ship-phone-number"))
                    {
                        dr["送付先電話番号"] = dr_item["ship-phone-number"];
                    }
                    else dr["送付先電話番号"] = 0;

                    //消費税
                    dr["消費税"] = 0;

                    //送料
                    dr["送料"] = wkSouryou;

                    //分類
                    dr["分類"] = "Amazon";

                    //メールアドレス
                    dr["メールアドレス"] = dr_item["buyer-email"];

                    //商品名
                    dr["商品名"] = dr_item["product-name"];

                    //商品番号
                    dr["商品コード"] = dr_item["sku"];

                    //個数
                    dr["個数"] = dr_item["quantity-purchased"];

                    //単価
                    if (wkUnitPrice == 0) dr["単価"] = 0;
                    else dr["単価"] = wkUnitPrice / int.Parse(dr_item["quantity-purchased"].ToString());

                    //配送方法
                    dr["配送方法"] = dtConfig.Rows[0]["デフォルト配送方法"];

                    //配送区分
                    dr["配送区分"] = dtConfig.Rows[0]["デフォルト配送区分"];

                    //分類
                    dr["分類"] = "Amazon";

                    //レコードナンバー
                    dr["レコードナンバー"] = intRNo.ToString();

                    //ギフトメッセージ
                    if (dr_item.Table.Columns.Contains("gift-message-text"))
                    {
                        // When the column exists, this overwrites the message written in the gift
                        // block, adding a trailing newline.
                        dr["ギフトメッセージ"] = dr_item["gift-message-text"].ToString() + "\n";
                    }

                    //備考
                    if (dr_item.Table.Columns.Contains("delivery-Instructions"))
                    {
                        strWork = dr_item["delivery-Instructions"].ToString();
                    }
                    else strWork = "";
                    
                    // The notes always end with the order-id in parentheses, even when there are
                    // no delivery instructions.
                    dr["備考"] = strWork + "\n(" + dr_item["order-id"].ToString() + ")";

                    //配送希望時間設定セットする
                    strWork = "";
                    // Delivery-window text is built from the start and end columns and appended to
                    // the notes only when something was found.
                    if (dr_item.Table.Columns.Contains("scheduled-delivery-start-date"))
                    {
                        // A start value that parses gives its date and hour, such as "14時-", and
                        // also fills お届け日指定; text that doesn't parse is copied as it stands.
                        if (DateTime.TryParse(dr_item["scheduled-delivery-start-date"].ToString(), out Kinouhiduke))
                        {
                            strWork = "[配送日時指定:]\r\n" + Kinouhiduke.ToShortDateString() +"\r\n"+ Kinouhiduke.ToString("HH") + "時-";
                            dr["お届け日指定"] = Kinouhiduke.ToShortDateString();
                        }
                        else if (dr_item["scheduled-delivery-start-date"].ToString().Length > 0)
                        {
                            strWork = "[配送日時指定:]\r\n" + dr_item["scheduled-delivery-start-date"].ToString() + "\r\n";
                        }
                    }
                    if (dr_item.Table.Columns.Contains("scheduled-delivery-end-date"))
                    {
                        // A parsed end hour completes the range, so a 14:00 start and a 16:00 end
                        // give "14時-16時".
                        if (DateTime.TryParse(dr_item["scheduled-delivery-end-date"].ToString(), out Kinouhiduke))
                        {
                            strWork = strWork + Kinouhiduke.ToString("HH") + "時\r\n";
                        }
                        else if (dr_item["scheduled-delivery-end-date"].ToString().Length > 0)
                        {
                            strWork = strWork + dr_item["scheduled-delivery-end-date"].ToString() + "\r\n";
                        }
                    }

                    // Delivery-time text goes on its own line after the notes and the order-id.
                    if (strWork.Length > 0) dr["備考"] = dr["備考"].ToString() + "\r\n" + strWork;

                    //分送番号
                    dr["分送番号"] = "0";

                    //ロボ店長ステータス
                    dr["ロボ店長ステータス"] = "取得済み";

                    //値引き
                    dr["値引き"] = "0";

                    //メール形式
                    dr["mail形式"] = "0";

                    //領収書
                    dr["領収書"] = "0";

                    //請求書
                    dr["請求書"] = "0";

                    //最後に行追加
                    dtOrder.Rows.Add(dr);
                }

            }

            // After the loop intOrderID is one past the last ID given out, and that value is
            // saved. Example: start 100, orders A and B get 100 and 101, and 102 is stored.
            intOrderID++;
        }

        /// <summary>
        /// 作成したデータテーブルの再計算
        /// </summary>
        /// <param name="_ID"></param>
        /// <param name="_souryou"></param>
        private void ReCalculate(List<string[]> _ID, List<int> _souryou)
        {
            DataRow[] drOrder;
            int saikeisanSouryou = 0;
            int saikeisanSeikyu = 0;
            int saikeisanKei = 0;
            //同じ受注番号は合計金額の再計算
            //分送番号、クーポン割引の設定
            string strCode;
            int intCoupon;
            // Rows are grouped by 受注番号 through Select, so each row sees every line of its order,
            // wherever it sits in the table.
            foreach (DataRow item in dtOrder.Rows)
            {
                strCode = "";
                intCoupon = 0;
                saikeisanSeikyu = 0;
                saikeisanKei = 0;

                //同じ受注番号があるかチェック
                drOrder = dtOrder.Select("受注番号='" + item["受注番号"].ToString() + "'");
                // Orders with several lines are merged so that every line holds the order's
                // totals, not its own line amounts.
                if (drOrder.Length > 1)
                {
                    // An empty 受注連番 marks a group not yet processed; the first row of a group
                    // handles every row and sets 受注連番, so the group's other rows skip this block.
                    if (item["受注連番"] == DBNull.Value)
                    {
                        //保存用
                        int saikeisanGoukei = 0;
                        int saikeisanTesuuryou = 0;
                        int wk = 0;
                        saikeisanSouryou = 0;
                        //1件目の処理(複数件を一つにまとめる)
                        for (int i = 0; i < drOrder.Length; i++)
                        {
                            // The sums cover all lines. Example: billed 2500 and 1500 with a
                            // coupon of 500 give 3500 on both rows.
                            saikeisanSeikyu = saikeisanSeikyu + int.Parse(drOrder[i]["請求金額"].ToString());
                            saikeisanKei = saikeisanKei + int.Parse(drOrder[i]["総合計"].ToString());
                            strCode = strCode + drOrder[i]["商品コード"].ToString();
                            int.TryParse(drOrder[i]["合計"].ToString(), out wk);
                            saikeisanGoukei += wk;
                            wk = 0;
                            int.TryParse(drOrder[i]["代引き手数料"].ToString(), out wk);
                            saikeisanTesuuryou += wk;
                            wk = 0;
                            int.TryParse(drOrder[i]["送料"].ToString(), out wk);
                            saikeisanSouryou += wk;
                        }
                        drOrder[0]["分送番号"] = "1";
                        // The coupon is read from the first line only and subtracted once from the
                        // order's totals.
                        intCoupon = int.Parse(drOrder[0]["クーポン利用額"].ToString());

                        //2件目以降の処理(件数分処理に回して連番・クーポン値引き反映・請求金額引戻し)
                        for (int i = 0; i < drOrder.Length; i++)
                        {
                            drOrder[i]["請求金額"] = saikeisanSeikyu - intCoupon;
                            drOrder[i]["総合計"] = saikeisanKei - intCoupon;
                            // The sequence numbers follow the order that Select returns the rows
                            // in, and DataCountMessage counts each order by its row numbered 1.
                            drOrder[i]["受注連番"] = i + 1;
                            drOrder[i]["レコードナンバー"] = i + 1;
                            drOrder[i]["合計"] = saikeisanGoukei;
                            drOrder[i]["代引き手数料"] = saikeisanTesuuryou;
                            drOrder[i]["送料"] = saikeisanSouryou;
                        }
                    }
                }
                else //1件の場合(直）
                {
                    // A single-line order only needs its coupon subtracted and its sequence and
                    // shipment numbers set to 1.
                    intCoupon = int.Parse(item["クーポン利用額"].ToString());
                    saikeisanSeikyu = int.Parse(item["請求金額"].ToString());
                    saikeisanKei = int.Parse(item["総合計"].ToString());
                    item["請求金額"] = saikeisanSeikyu - intCoupon;
                    item["総合計"] = saikeisanKei - intCoupon;
                    strCode = drOrder[0]["商品コード"].ToString();
                    item["受注連番"] = 1;
                    item["分送番号"] = "1";
                }
            }

            //プロモーションの値引き適用
            if (_ID.Count > 0)
            {
                int wk;
                for (int i = 0; i < _ID.Count; i++)
                {
                    string[] aryWork = _ID[i];
                    // The ID is compared as text, and at least one order row must carry it, or
                    // drOrder[0] throws and the import fails.
                    drOrder = dtOrder.Select("ID='" + aryWork[0] + "'");
                    wk = 0;
                    // The first row's values stand for the order, since ReCalculate has already
                    // given every row of a group the same totals.
                    int.TryParse(drOrder[0]["送料"].ToString(), out wk);

                    saikeisanSeikyu = int.Parse(drOrder[0]["請求金額"].ToString());
                    saikeisanKei = int.Parse(drOrder[0]["総合計"].ToString());
                    // Both discounts are added as signed amounts. Example: totals 3500 and
                    // shipping 500, with a ship discount of -500 and an item discount of -300,
                    // give totals 2700 and shipping 0.
                    wk += _souryou[i]; //送料
                    saikeisanSeikyu += _souryou[i]; //請求金額
                    saikeisanKei += _souryou[i]; //総合計
                    int wkDiscount = int.Parse(aryWork[3]);
                    saikeisanSeikyu += wkDiscount; //商品値引き
                    saikeisanKei += wkDiscount;

                    for (int j = 0; j < drOrder.Length; j++)
                    {
                        drOrder[j]["送料"] = wk;
                        drOrder[j]["請求金額"] = saikeisanSeikyu;
                        drOrder[j]["総合計"] = saikeisanKei;
                        // Every line of the order gets the item promotion id appended to のし.
                        if (aryWork[1].Length > 0) drOrder[j]["のし"] = drOrder[j]["のし"].ToString() + aryWork[1];
                    }
                }
            }
        }

        /// <summary>
        /// インポート件数表示
        /// </summary>
        private void DataCountMessage()
        {
            // Only the first line of each order has 受注連番 1, so the count shown is the number of
            // orders, not of lines.
            DataRow[] woDrM = dtOrder.Select("受注連番='1'");
            MessageBox.Show(woDrM.Length.ToString() + "件 取得しました。", "取り込み完了", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// ボタンを押せる状態に
        /// </summary>
        private void ButtonEnabled()
        {
            btnLogin.Enabled = true;
            btnCSV_R.Enabled = true;
        }

        /// <summary>
        /// ボタンが押せない状態に
        /// </summary>
        private void ButtonDisabled()
        {
            btnLogin.Enabled = false;
            btnCSV_R.Enabled = false;
        }
    }
}
