/*
 * Drives a hidden WebBrowser through the merchant back office and turns each order page it reaches
 * into rows of the caller's order table. webB1_DocumentCompleted is a state machine keyed by
 * intDocCompCondition: every finished page runs one case, which fills a form, clicks or navigates,
 * and usually advances the state so the next load lands in the next case. List pages, or pages for
 * chosen orders, go through ReadNormalData, which writes plain orders at once and queues bundled
 * and split orders in arrBundle and arrBasket. Those queues are later opened one detail page at a
 * time and read by ReadBundleData and ReadBasketData. Every reader builds a string dictionary plus
 * a flat item list for CreateDataTable, and the run ends in GetDataComplete or GetDataComplete2,
 * which report orders with "--" amounts and close the form with DialogResult OK.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;

namespace RoboTenPrp
{
    public partial class F_RakutenRead : Form
    {
        /// <summary>
        /// Reads the shared settings table; row 0 of dtConfig supplies the starting "ID_No" and the
        /// default delivery method and delivery category used when a page gives none.
        /// </summary>
        SQLiteConfigCommon sqlConfig = new SQLiteConfigCommon();
        DataTable dtConfig = new DataTable();
        /// <summary>
        /// Holds the two pairs of login IDs and passwords typed into the forms in states 1 and 2.
        /// </summary>
        CommonSettings.CommonSetting set = new CommonSettings.CommonSetting();


        /// <summary>
        /// The caller's table itself, not a copy, so every row added by CreateDataTable is visible
        /// to the caller after the form closes.
        /// </summary>
        DataTable dtOrder = new DataTable();

        /// <summary>
        /// Next order ID to hand out: the configured ID_No plus the rows already in the table, e.g.
        /// ID_No 100 with 5 existing rows gives 105. Only GetDataComplete assigns IDs from it and
        /// stores the result.
        /// </summary>
        int intOrderID = 0;
        /// <summary>
        /// Current step of the page state machine. 1 starts the login flow and 61 starts the
        /// chosen-orders flow. 0 and 80 match no case, so page loads after a cancel or finish do
        /// nothing.
        /// </summary>
        int intDocCompCondition = 1;

        /// <summary>
        /// Order numbers held back while list pages are read: arrBundle for entries showing the
        /// package image, and arrBasket for entries with more than one shipping number.
        /// </summary>
        List<string> arrBundle = new List<string>();
        List<string> arrBasket = new List<string>();
        /// <summary>
        /// Runs parallel to arrBasket and holds how many shipping_number inputs each split order
        /// showed; ReadBasketData stops collecting destinations once it has read that many.
        /// </summary>
        List<int> arrBasketCount = new List<int>();
        /// <summary>
        /// Cursors into arrBundle and arrBasket. Each is incremented right after navigating to an
        /// order, so the reader for the loaded page uses index minus one.
        /// </summary>
        int mintBundleIdx = 0;
        int mintBasketIdx = 0;

        /// <summary>
        /// Order list address for the chosen status, built in the status constructor; its
        /// "status..." tail is also used in case 6 to check that the status exists on the page.
        /// </summary>
        string STATUS_url = "";
        /// <summary>
        /// Payment method names read from the settlement_method select, skipping its first option.
        /// ReadMainTable takes the first name contained in the payment text, so list order decides
        /// ties.
        /// </summary>
        List<string> lstPayment = new List<string>();

        /// <summary>
        /// Order numbers with a "--" amount cell. Such amounts are stored as 0 and the list is
        /// shown at the end; Contains checks keep each number once.
        /// </summary>
        List<string> NgOrder = new List<string>();

        /// <summary>
        /// Position in iRow of the next chosen order to open in single-fetch mode.
        /// </summary>
        int indx = 0;


        /// <summary>
        /// Status-mode constructor. STATUS must look like "label::id": the label becomes readSTATUS
        /// and the id goes into the list address. Without "::" the split yields one piece and
        /// arrStt[1] throws.
        /// </summary>
        public F_RakutenRead(DataTable dt, string STATUS)
        {
            InitializeComponent();

            // Settings must have at least one row, since ID_No and the delivery defaults are read
            // from Rows[0].
            dtConfig=sqlConfig.ExecuteDataTable("select * from 共通T");

            dtOrder = dt;

            string[] sttArr = { "::" };
            string[] arrStt = STATUS.Split(sttArr, StringSplitOptions.RemoveEmptyEntries);
            readSTATUS = arrStt[0];
            STATUS_url = "https://order.rms.rakuten.co.jp/rms/mall/order/rb/vc?__event=BO01_001_001&status_id=" + arrStt[1];
            NgOrder.Clear();

            // The order IDs that AddOrderId assigns later continue after the rows already in the
            // table.
            intOrderID = int.Parse(dtConfig.Rows[0]["ID_No"].ToString())+ dtOrder.Rows.Count;

            //ブラウザにタイトルのイベントを登録
            webB1.DocumentTitleChanged += new EventHandler(webB1_DocumentTitleChanged);

            // Opens the login page; its DocumentCompleted runs case 1.
            webB1.Navigate("https://glogin.rms.rakuten.co.jp/?sp_id=1");
        }


        //一件抜き取り用
        string readSTATUS;
        /// <summary>
        /// Rows picked by the caller; only their "受注番号" column is used, to open each order in turn
        /// in Next_Process.
        /// </summary>
        DataRow[] iRow;

        /// <summary>
        /// Constructor for fetching chosen orders. It skips the login cases and starts at state 61
        /// on the order list page. intOrderID stays 0 here, and this flow ends in GetDataComplete2,
        /// which assigns no IDs.
        /// </summary>
        public F_RakutenRead(DataTable dt, DataRow[] i_Row)
        {
            InitializeComponent();
            dtConfig=sqlConfig.ExecuteDataTable("select * from 共通T");

            // An empty readSTATUS switches the readers to take each order's status from its page
            // and stops CreateDataTable from stamping one fixed status.
            readSTATUS = "";
            dtOrder = dt;
            NgOrder.Clear();

            iRow = i_Row;
            intDocCompCondition = 61;

            indx = 0;
            // The load of this page runs case 61.
            webB1.Navigate("https://order.rms.rakuten.co.jp/rms/mall/order/rb/vc?__event=BO01_001_001&status_id=1");

        }


        /// <summary>
        /// Each page load runs exactly one case. A step that starts a new page normally sets the
        /// state for that page before returning. Exceptions are shown with the current state number
        /// and then swallowed without changing the state, so the next page load re-enters the same
        /// case.
        /// </summary>
        private void webB1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            try
            {
                switch (intDocCompCondition)
                {
                    case 1:     //R-Loginログイン画面への入力
                        // Case 1 fills the first login form and submits it. The password field
                        // gets an onchange event so the page's own scripts see the value set
                        // through InnerText.
                        webB1.Document.All.GetElementsByName("login_id")[0].Focus();
                        webB1.Document.All.GetElementsByName("login_id")[0].InnerText = set.R_login_id;

                        webB1.Document.All.GetElementsByName("passwd")[0].Focus();
                        webB1.Document.All.GetElementsByName("passwd")[0].InnerText = set.R_login_pass;
                        webB1.Document.All.GetElementsByName("passwd")[0].RaiseEvent("onchange");

                        webB1.Document.All.GetElementsByName("submit")[0].InvokeMember("click");
                        // Moves to state 2 before the result page loads, so the check for a failed
                        // first login happens in case 2.
                        intDocCompCondition++;

                        break;
                    case 2:     //楽天会員用ログイン画面への入力
                        //入力画面になっていないときは、R-ログインエラーとして返す。
                        if (webB1.Document.All.GetElementsByName("login_id").Count > 0)
                        {
                            // The first login form is still on the page after submitting, so the
                            // credentials were rejected and the form closes without setting a
                            // DialogResult.
                            System.Windows.Forms.MessageBox.Show("R-Loginの認証に失敗しました。ID/パスワードをご確認ください。", "ログインエラー",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            Close();
                            break;

                        }

                        // Second login form; filled and submitted the same way as case 1.
                        webB1.Document.All.GetElementsByName("user_id")[0].Focus();
                        webB1.Document.All.GetElementsByName("user_id")[0].InnerText = set.R_user_id;

                        webB1.Document.All.GetElementsByName("user_passwd")[0].Focus();
                        webB1.Document.All.GetElementsByName("user_passwd")[0].InnerText = set.R_user_pass;
                        webB1.Document.All.GetElementsByName("user_passwd")[0].RaiseEvent("onchange");

                            webB1.Document.All.GetElementsByName("submit")[0].InvokeMember("click");

                        intDocCompCondition++;

                        break;
                    case 3:
                        //入力画面になっていないときは、楽天エラーとして返す。
                        if (webB1.Document.All.GetElementsByName("user_id").Count > 0)
                        {
                            // The second login form is still present after submitting, so that
                            // login failed.
                            System.Windows.Forms.MessageBox.Show("楽天会員の認証に失敗しました。ID/パスワードをご確認ください。", "ログインエラー",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            Close();
                            break;

                        }
                        // Case 3 only clicks the submit button of the page that follows the second
                        // login.
                        webB1.Document.All.GetElementsByName("submit")[0].InvokeMember("click");

                        intDocCompCondition++;
                        break;
                    case 4:
                        // Case 4 submits the first form on the page as it stands.
                        webB1.Document.Forms[0].InvokeMember("submit");
                        intDocCompCondition++;
                        break;
                    case 5:
                        // Clears the body's onLoad attribute before the page is searched for the
                        // main-menu button.
                        webB1.Document.Body.SetAttribute("onLoad", "");

                        // While PlusOnePage finds and clicks the main-menu button, the state stays
                        // 5, so each following page is searched again; once no button is found,
                        // the order list loads and the flow moves to state 6.
                        if (PlusOnePage())
                        {
                            break;
                        }
                        else
                        {
                            webB1.Navigate("https://order.rms.rakuten.co.jp/rms/mall/order/rb/vc?__event=BO01_001_001&status_id=1");
                            intDocCompCondition++;

                            break;

                        }
                    case 6:
                        // The order list page shows an authentication error text; the run is
                        // cancelled and state 0 makes later loads do nothing.
                        if (webB1.Document.Body.InnerText.Contains("認証エラーが発生しました"))
                        {
                            System.Windows.Forms.MessageBox.Show("RMS認証エラーです。しばらく経ってからボタンを押し直してください。", "RMS通信エラー",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                            intDocCompCondition = 0;
                            DialogResult = System.Windows.Forms.DialogResult.Cancel;
                            Close();
                            break;
                        }
                        // The payment method list is read from this list page's filter select
                        // before any order is parsed, because ReadMainTable depends on it.
                        GetLstPayment();


                        // sttcheck is the "status_id=..." tail of STATUS_url. If the list page's
                        // HTML holds no link with that query, the chosen status has nothing to
                        // show and the run is cancelled.
                        string sttcheck = STATUS_url.Substring(STATUS_url.LastIndexOf("status"));
                        if (!(webB1.Document.Body.InnerHtml.Contains(sttcheck)))
                        {

                            System.Windows.Forms.MessageBox.Show("0件:対象の「" + readSTATUS + "」項目が見つかりませんでした。");
                            intDocCompCondition = 0;
                            DialogResult = System.Windows.Forms.DialogResult.Cancel;
                            Close();
                            break;

                        }

                        // Opens the list for the chosen status; its load runs case 7.
                        webB1.Navigate(STATUS_url);
                        intDocCompCondition++;

                        break;
                    case 7:
                        // Clicks the first link whose text is exactly "詳細一覧表示". The result is
                        // ignored and the state advances whether or not a link was found.
                        Tag_Just("a", "詳細一覧表示");
                        intDocCompCondition++;
                        break;
                    case 8:
                        // Reloads the detailed list with 30 entries per page, the page size that
                        // the page-number formula in case 9 assumes.
                        webB1.Navigate("https://order.rms.rakuten.co.jp/rms/mall/order/rb/vc?__event=BO02_001_004&display_count=30");
                        intDocCompCondition++;
                        break;
                    //ページ情報の取得
                    case 9:
                        // getPageInfo returns an empty array when no cell contains "件～", which is
                        // treated as zero orders and cancels the run.
                        var strarr = getPageInfo();
                        if (strarr.Length == 0)
                        {
                            System.Windows.Forms.MessageBox.Show("0件");
                            intDocCompCondition = 0;
                            DialogResult = System.Windows.Forms.DialogResult.Cancel;
                            Close();
                            break;
                        }
                        // The three pieces are used in order as total count, first shown and last
                        // shown; int.Parse throws on a non-numeric piece and the dispatcher's
                        // catch reports it.
                        var int_count = int.Parse(strarr[0]);    //データの総数を取得

                        var int_dispFrom = int.Parse(strarr[1]);
                        var int_dispTo = int.Parse(strarr[2]);  

                        label_status.Text = "Data処理中";
                        // Every list page that loads in state 9 is parsed here before the code
                        // decides where to go next, so each page's orders are written as soon as
                        // it appears.
                        ReadNormalData();
                        label_status.Text = "処理中";

                        // The only way out of state 9 is when the first and last shown positions
                        // are equal. Queued bundles are then opened first (state 10), otherwise
                        // queued splits (state 11), otherwise the run finishes at once.
                        if (int_dispFrom == int_dispTo)
                        {
                            if (arrBundle.Count == 0 )
                            {
                                if (arrBasket.Count == 0)
                                {
                                    intDocCompCondition = 0;
                                    GetDataComplete();
                                    break;
                                }
                                // There are no bundles but there are splits, so the first split
                                // order opens and control jumps straight to state 11.
                                webB1.Navigate("https://order.rms.rakuten.co.jp/rms/mall/order/rb/vc?__event=BO23_001_001&order_number=" + arrBasket[mintBasketIdx]);
                                mintBasketIdx++;
                                intDocCompCondition = 11;
                                break;
                            }

                            // Opens the first bundled order; state 10 reads it.
                            webB1.Navigate("https://order.rms.rakuten.co.jp/rms/mall/order/rb/vc?__event=BO23_001_001&order_number=" + arrBundle[mintBundleIdx] );
                            mintBundleIdx++;
                            intDocCompCondition++;
                            break;
                        }

                        // Page number from the total at 30 per page, plus 2 as the comment states:
                        // a total of 75 gives (74/30)+2 = 2+2 = 4. The state stays 9, so that
                        // page's load parses it and runs this check again.
                        int int_pageno = ((int_count-1) / 30) + 2;     //ページ数の取得 1ページに30件  初期ページが2ページ目なので+2  

                        webB1.Navigate("https://order.rms.rakuten.co.jp/rms/mall/order/rb/vc?__event=BO02_001_005&page_number=" +int_pageno.ToString());

                        break;
                    case 10:
                        label_status.Text = "同梱処理中";
                        // Reads the bundled order just loaded, which is
                        // arrBundle[mintBundleIdx-1], then opens the next one or moves on.
                        ReadBundleData();
                        if (mintBundleIdx < arrBundle.Count)
                        {
                            webB1.Navigate("https://order.rms.rakuten.co.jp/rms/mall/order/rb/vc?__event=BO23_001_001&order_number=" + arrBundle[mintBundleIdx]);
                            mintBundleIdx++;
                        }
                        else
                        {
                            // Every bundle is done. The run finishes if nothing is split;
                            // otherwise the first split order opens in state 11.
                            if (arrBasket.Count == 0)
                                GetDataComplete();
                            else
                            {
                                webB1.Navigate("https://order.rms.rakuten.co.jp/rms/mall/order/rb/vc?__event=BO23_001_001&order_number=" + arrBasket[mintBasketIdx]);
                                mintBasketIdx++;
                                intDocCompCondition = 11;
                            }

                        }
                        break;
                    case 11:
                        label_status.Text = "分送処理中";
                        // Reads the split order just loaded, arrBasket[mintBasketIdx-1], then
                        // opens the next one or finishes.
                        ReadBasketData();
                        if (mintBasketIdx < arrBasket.Count)
                        {
                            webB1.Navigate("https://order.rms.rakuten.co.jp/rms/mall/order/rb/vc?__event=BO23_001_001&order_number=" + arrBasket[mintBasketIdx]);
                            mintBasketIdx++;
                        }
                        else
                            GetDataComplete();
                        break;

                    //一件取得用のメソッド
                    case 61:

                        // Case 61 is the first page of the chosen-orders flow. The error image
                        // cancels it, and state 80, which matches no case, makes later loads do
                        // nothing.
                        if (webB1.Document.Body.InnerHtml.Contains("error38.gif"))
                        {
                            System.Windows.Forms.MessageBox.Show("表示エラーのためもう一度やり直してください。");
                            intDocCompCondition = 80;
                            DialogResult = System.Windows.Forms.DialogResult.Cancel;
                            Close();
                        }
                        else
                        {
                            // The payment list has to be read before the first chosen order loads;
                            // Next_Process then opens that order and sets state 62.
                            GetLstPayment();
                            Next_Process();
                        }
                        break;
                    case 62:
                        // Case 62 handles one chosen order. If the page shows the error image, the
                        // order is skipped without being read or added to NgOrder, and the next
                        // one opens.
                        if (webB1.Document.Body.InnerHtml.Contains("error38.gif"))
                        {
                            Next_Process();
                            break;
                        }
                        // A chosen order's page is parsed like a list page, so a bundled or split
                        // order found here is queued for the later states instead of being written
                        // now.
                        ReadNormalData();
                        label_status.Text = "処理中";
                        Next_Process();
                        break;
                    // State 70 mirrors state 10 for the chosen-orders flow: it reads one bundle,
                    // opens the next, and once bundles run out either finishes through
                    // GetDataComplete2 or opens the first split order.
                    case 70:
                        label_status.Text = "同梱処理中";
                        ReadBundleData();
                        if (mintBundleIdx < arrBundle.Count)
                        {
                            webB1.Navigate("https://order.rms.rakuten.co.jp/rms/mall/order/rb/vc?__event=BO23_001_001&order_number=" + arrBundle[mintBundleIdx]);
                            mintBundleIdx++;
                        }
                        else
                        {
                            if (arrBasket.Count == 0)
                                GetDataComplete2();
                            else
                            {
                                webB1.Navigate("https://order.rms.rakuten.co.jp/rms/mall/order/rb/vc?__event=BO23_001_001&order_number=" + arrBasket[mintBasketIdx]);
                                mintBasketIdx++;
                                intDocCompCondition = 11;
                            }

                        }
                        break;
                    case 71:
                        // State 71 mirrors state 11 but finishes through GetDataComplete2, so no
                        // order IDs are assigned.
                        label_status.Text = "分送処理中";
                        ReadBasketData();
                        if (mintBasketIdx < arrBasket.Count)
                        {
                            webB1.Navigate("https://order.rms.rakuten.co.jp/rms/mall/order/rb/vc?__event=BO23_001_001&order_number=" + arrBasket[mintBasketIdx]);
                            mintBasketIdx++;
                        }
                        else
                            GetDataComplete2();
                        break;
                }

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(intDocCompCondition + "：エラーが発生しました。\n\n" +
                                                     "----<詳細>----\n" + ex.Message, "楽天市場エラー",
                                                   MessageBoxButtons.OK, MessageBoxIcon.Error);

            }

        }

        /// <summary>
        /// Empties the queues in a fixed order: all chosen orders first (state 62), then bundles
        /// (70), then splits (71), then finishing. Each return leaves the rest for the next page
        /// load.
        /// </summary>
        private void Next_Process()
        {
            if (indx < iRow.Length)
            {
                intDocCompCondition = 62;
                // The order number comes from the caller's row; indx advances only after the
                // navigation is started.
                webB1.Navigate("https://order.rms.rakuten.co.jp/rms/mall/order/rb/vc?__event=BO02_001_013&order_number=" + iRow[indx]["受注番号"].ToString());
                indx++;
                return;

            }


            // Bundles take priority over splits; only when arrBundle is empty are split orders
            // considered.
            if (arrBundle.Count == 0)
            {
                if (arrBasket.Count == 0)
                {
                    intDocCompCondition = 0;
                    // With both queues empty, GetDataComplete2 sets DialogResult and closes;
                    // control then falls through to the two lines below, which set OK and call
                    // Close a second time.
                    GetDataComplete2();
                }
                else
                {
                    webB1.Navigate("https://order.rms.rakuten.co.jp/rms/mall/order/rb/vc?__event=BO23_001_001&order_number=" + arrBasket[mintBasketIdx]);
                    mintBasketIdx++;
                    intDocCompCondition = 71;
                    return;
                }
            }
            else
            {
                webB1.Navigate("https://order.rms.rakuten.co.jp/rms/mall/order/rb/vc?__event=BO23_001_001&order_number=" + arrBundle[mintBundleIdx]);
                mintBundleIdx++;
                intDocCompCondition = 70;
                return;

            }
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();

        }



        /// <summary>
        /// RMSトップページの中からメインメニューを押す
        /// </summary>
        private bool PlusOnePage()
        {
            // Searches every input for one whose value is exactly the main-menu caption and clicks
            // the first match; true tells case 5 to wait for the next page.
            foreach (HtmlElement input in webB1.Document.Body.GetElementsByTagName("input"))
            {
                if (input.GetAttribute("value") == "RMSメインメニューへ進む")
                {
                    input.InvokeMember("click");
                    return true;
                }
            }
            return false;
        }


        /// <summary>
        /// 通常受注のページから注文情報を引っこ抜く
        /// </summary>
        private void ReadNormalData()
        {
            // Parses every order block on the current page. Each div whose class is "orderItem"
            // yields one dictionary of order values and one flat item list, which CreateDataTable
            // turns into rows. Bundled and split blocks are only queued.
            string work;
            string[] work2 = null;

            // couponFlg is set when the main table is read and used later by the shipInfo table of
            // the same block. It is not reset per div, so a block without an order-number header
            // keeps the previous value.
            bool couponFlg = false;
            int daibiki = 0;

            int codPrice;
            int couponPrice;
            int clcCodPrice;
            List<string> itemArray = new List<string>();

            Dictionary<string, string> arrMainData = new Dictionary<string, string>();


            foreach (HtmlElement div in webB1.Document.GetElementsByTagName("div"))
            {
                // Cleared for every div, including divs that are not order blocks, so no values
                // leak from one order into the next.
                arrMainData.Clear();
                itemArray.Clear();
                daibiki = 0;
                if (div.GetAttribute("className") == "orderItem")
                {

                    // The first input in the block carries the order number. "レコードナンバー" starts as
                    // "0" and is replaced by the basket_id value if the shipInfo table has one.
                    arrMainData.Add("受注番号", div.GetElementsByTagName("input")[0].GetAttribute("value"));
                    arrMainData.Add("レコードナンバー", "0");


                    //同梱リスト作成（NOコード:87）
                    if (div.InnerHtml.Contains("/package.gif"))
                    {
                        //同梱の画像を見つけました
                        arrBundle.Add(arrMainData["受注番号"]);
                        // A bundled order is only queued; its values are read later from its own
                        // page by ReadBundleData.
                        continue;	//次の同梱受注へ
                    }

                    if (div.InnerHtml.Contains("asuraku_on.gif"))
                    {
                        //スーパーDEあすらくの画像を見っけました。
                        arrMainData.Add("即日発送", "1");
                    }

                    // "mail形式" is always set, to 1 when the mobile image is in the block and 0
                    // otherwise.
                    if (div.InnerHtml.Contains("mobile.gif"))
                    {
                        arrMainData.Add("mail形式", "1");
                    }
                    else
                        arrMainData.Add("mail形式", "0");



                    //ループで取得していく
                    foreach (HtmlElement work1 in div.GetElementsByTagName("table"))
                    {
                        //メイン情報
                        if (work1.GetAttribute("className") == "main")
                        {

                            // ReadMainTable adds the buyer, date and payment keys and returns
                            // whether the order-number cell mentions a coupon.
                            couponFlg = ReadMainTable(arrMainData, work1, couponFlg);

                            // For cash on delivery, daibiki = 1 widens each item row in the
                            // shipInfo table by one cell and makes the totals read a fee cell.
                            if (arrMainData["お支払方法"] == "代金引換")
                            {
                                daibiki = 1;
                            }

                            //クレジット支払いでオーソリ未のもの
                            if (arrMainData["お支払方法"] == "クレジット" & arrMainData["オーソリ"] != "済")
                            {
                                arrMainData.Clear();
                                continue;
                            }

                            //離島に住んでる人
                            if (div.InnerHtml.Contains("island.png"))
                            {
                                if (arrMainData.Keys.Contains("ひとこと"))
                                    arrMainData["ひとこと"] = "離島：" + arrMainData["ひとこと"];
                                else
                                    arrMainData.Add("ひとこと", "離島：");
                            }
                            if (div.InnerHtml.Contains("premium.gif"))
                            {
                                if (arrMainData.Keys.Contains("ひとこと"))
                                    arrMainData["ひとこと"] = "P対象：" + arrMainData["ひとこと"];
                                else
                                    arrMainData.Add("ひとこと", "P対象：");
                            }
                            if (div.InnerHtml.Contains("gakuwari.gif"))
                            {
                                if (arrMainData.Keys.Contains("ひとこと"))
                                    arrMainData["ひとこと"] = "学割：" + arrMainData["ひとこと"];
                                else
                                    arrMainData.Add("ひとこと", "学割：");
                            }

                        }

                        //備考
                        if (work1.GetAttribute("className") == "subInfo")
                        {
                            // When there are several pre elements, each overwrites "備考", so the
                            // last one wins.
                            foreach (HtmlElement raw in work1.GetElementsByTagName("pre"))
                            {
                                arrMainData["備考"] = raw.InnerText;
                            }
                        }

                        // Only in single-fetch mode, where readSTATUS is empty, is the order's
                        // status read from the selected option of its status_id_ select; otherwise
                        // CreateDataTable writes readSTATUS.
                        if (readSTATUS == "")
                        {
                            foreach (HtmlElement select in work1.GetElementsByTagName("select"))
                            {
                                if (select.GetAttribute("name").Contains("status_id_"))
                                {
                                    foreach (HtmlElement option in select.GetElementsByTagName("option"))
                                    {
                                        if (option.GetAttribute("selected").ToUpper() == "TRUE")
                                        {
                                            if (option.InnerText != "")
                                            {
                                                arrMainData["Rステータス"] = option.InnerText;
                                            }
                                        }
                                    }
                                }
                            }
                        }


                        // The shipInfo table holds the basket id, the shipping numbers, the
                        // destination, the items and the totals.
                        if (work1.GetAttribute("className") == "shipInfo")
                        {

                            // bCount counts the shipping_number inputs; only the first one's value
                            // is kept as "配送番号".
                            int bCount = 0;
                            foreach (HtmlElement input in work1.GetElementsByTagName("input"))
                            {
                                if (input.GetAttribute("name").Contains("basket_id_"))
                                {
                                    arrMainData["レコードナンバー"] = input.GetAttribute("value");
                                }

                                if (input.GetAttribute("name").Contains("shipping_number"))
                                {
                                    if (bCount == 0)
                                        arrMainData.Add("配送番号", input.GetAttribute("value"));
                                    bCount++;
                                }
                            }

                            //分送リスト作成（NOコード:67）
                            if (bCount > 1)
                            {
                                arrBasket.Add(arrMainData["受注番号"]);
                                arrBasketCount.Add(bCount);
                                arrMainData.Clear();
                                break;
                            }

                            //配送方法
                            foreach (HtmlElement select in work1.GetElementsByTagName("select"))
                            {
                                if (select.GetAttribute("name").Contains("deliver_company_"))
                                {
                                    foreach (HtmlElement option in select.GetElementsByTagName("option"))
                                    {
                                        if (option.GetAttribute("selected").ToUpper() == "TRUE")
                                        {
                                            if (option.InnerText != "")
                                            {
                                                if (!arrMainData.ContainsKey("配送方法"))
                                                {
                                                    arrMainData.Add("配送方法", option.InnerText);
                                                }
                                            }
                                        }
                                    }
                                }
                            }

                            // td[0] is the destination cell, whose rowspan is the number of item
                            // rows, and td[1] is the noshi cell. From the total row onward, cells
                            // are checked for coupon labels.
                            HtmlElementCollection td = work1.GetElementsByTagName("td");
                            int rowspan = 0;
                            int roundCount = 0;

                            bool flgF = false;

                            for (int i = 0; i < td.Count; i++)
                            {
                                if (i == 0)
                                {
                                    // int.Parse throws if td[0] has no numeric rowspan, and the
                                    // dispatcher's catch reports it.
                                    rowspan = int.Parse(td[0].GetAttribute("rowspan"));
                                    work = td[0].InnerHtml;

                                    //郵便番号・送付先その他
                                    string[] work3 = { "<BR>" };
                                    // Splitting on "<BR>" gives the name line, the postal line
                                    // (first 2 characters dropped), the address and the phone line
                                    // (first 5 characters dropped). The name line "X [Y]" split on
                                    // " [" and "]" gives the name X and the reading Y.
                                    work2 = work.Split(work3, StringSplitOptions.RemoveEmptyEntries);
                                    arrMainData.Add("送付先郵便番号", work2[1].Remove(0, 2));
                                    arrMainData.Add("送付先住所", work2[2]);
                                    arrMainData.Add("送付先電話番号", work2[3].Remove(0, 5));

                                    //送付先のシメイ
                                    string[] work4 = { " [", "]" };
                                    work2 = work2[0].Split(work4, StringSplitOptions.RemoveEmptyEntries);
                                    arrMainData["送付先氏名"] = work2[0];
                                    arrMainData["送付先フリガナ"] = work2[1];
                                }
                                if (i == 1)
                                {
                                    arrMainData["のし"] = td[1].InnerText;
                                }

                                //<td>そのもの（合計のところまで進んだら進む）
                                if (i == (10 + roundCount * (9 + daibiki)))
                                {
                                    if (roundCount < rowspan - 1)
                                    {
                                        roundCount++;
                                    }
                                    else
                                    {
                                        flgF = true;
                                    }

                                }

                                //合計だ。ここからデータを抜き取る。
                                if (flgF)
                                {
                                    // In the total area every cell is compared with the two coupon
                                    // labels, and the amount is read 4 cells after the label.
                                    // Repeated coupons of one kind are summed: "500円" then
                                    // "1,000円" give 1500. A text that TryParse cannot read counts
                                    // as 0.
                                    if (couponFlg)
                                    {
                                        if (td[i].InnerText == "店舗発行クーポン")
                                        {
                                            if (!arrMainData.Keys.Contains("店クーポン利用方法"))
                                                arrMainData.Add("店クーポン利用方法", td[i].InnerText);

                                            work = td[i + 4].InnerText;
                                            work = work.Replace("円", "");
                                            work = work.Replace(",", "");

                                            if (!arrMainData.Keys.Contains("店クーポン利用額"))
                                                arrMainData.Add("店クーポン利用額", work);
                                            else
                                            {
                                                int.TryParse(arrMainData["店クーポン利用額"].ToString(), out codPrice);
                                                int.TryParse(work, out couponPrice);

                                                arrMainData["店クーポン利用額"] = (codPrice + couponPrice).ToString();
                                            }

                                        }

                                        if (td[i].InnerText == "楽天発行クーポン")
                                        {
                                            if (!arrMainData.Keys.Contains("楽クーポン利用方法"))
                                                arrMainData.Add("楽クーポン利用方法", td[i].InnerText);
                                            work = td[i + 4].InnerText;
                                            work = work.Replace("円", "");
                                            work = work.Replace(",", "");

                                            if (!arrMainData.Keys.Contains("楽クーポン利用額"))
                                                arrMainData.Add("楽クーポン利用額", work);
                                            else
                                            {
                                                int.TryParse(arrMainData["楽クーポン利用額"].ToString(), out codPrice);
                                                int.TryParse(work, out couponPrice);

                                                arrMainData["楽クーポン利用額"] = (codPrice + couponPrice).ToString();
                                            }
                                        }
                                    }


                                }
                            }


                            // Each "[商品ページへ]" link marks one item. Its grandparent is the name
                            // cell, and fixed sibling offsets give detail +1, price +2, quantity
                            // +3, subtotal +6 and shipping class +8. Exactly 8 strings are
                            // appended per item in the order CreateDataTable reads them.
                            foreach (HtmlElement work5 in work1.GetElementsByTagName("a"))
                            {
                                if (work5.InnerText == "[商品ページへ]")
                                {

                                    //商品のURL
                                    itemArray.Add(work5.GetAttribute("href"));

                                    HtmlElement work9 = work5.Parent.Parent;

                                    work = work9.InnerText;       //商品名を取得

                                    work = work.Replace("[商品ページへ]", "");
                                    work = work.Replace("\r", "");

                                    //商品名
                                    itemArray.Add(work);

                                    //商品コード
                                    string work7 = "";
                                    // The code is the text from the last "(" to the end, e.g.
                                    // "Shirt (ab-1)" gives "(ab-1)". A "(" at index 0 or no "(" at
                                    // all gives a single space.
                                    int intIndex = work.LastIndexOf('(');
                                    if (intIndex > 0)
                                    {
                                        work7 = work.Substring(intIndex);
                                        itemArray.Add(work7.Trim());
                                    }
                                    else
                                        itemArray.Add(" ");


                                    //商品詳細
                                    work =work9.NextSibling.InnerText;
                                    itemArray.Add(work);

                                    //単価
                                    work = work9.NextSibling.NextSibling.InnerText;
                                    work = work.Replace("円", "");
                                    work = work.Replace(",", "");
                                    itemArray.Add(work);

                                    //個数
                                    work = work9.NextSibling.NextSibling.NextSibling.InnerText;
                                    itemArray.Add(work);

                                    //小計
                                    work = work9.NextSibling.NextSibling.NextSibling.NextSibling.NextSibling.NextSibling.InnerText;
                                    work = work.Replace("円", "");
                                    work = work.Replace(",", "");
                                    itemArray.Add(work);

                                    //送料区分
                                    work = work9.NextSibling.NextSibling.NextSibling.NextSibling.NextSibling.NextSibling.NextSibling.NextSibling.InnerText;
                                    itemArray.Add(work);

                                }
                            }


                            // The "合計" header row gives total, tax, shipping and, for cash on
                            // delivery, the COD fee from the following cells. Any "--" value is
                            // stored as 0 and the order goes into NgOrder.
                            foreach (HtmlElement th in work1.GetElementsByTagName("th"))
                            {
                                if (th.InnerText == "合計")
                                {
                                    #region 合計、消費税、送料、代引き手数料
                                    work = th.NextSibling.InnerText;
                                    work = work.Replace("円", "");
                                    work = work.Replace(",", "");
                                    arrMainData.Add("合計金額", work);

                                    work = th.NextSibling.NextSibling.InnerText;
                                    work = work.Replace("円", "");
                                    work = work.Replace(",", "");
                                    arrMainData.Add("消費税", work);

                                    work = th.NextSibling.NextSibling.NextSibling.InnerText;
                                    work = work.Replace("円", "");
                                    work = work.Replace(",", "");
                                    if (work.Contains("--"))
                                    {
                                        if (!NgOrder.Contains(arrMainData["受注番号"]))
                                            NgOrder.Add(arrMainData["受注番号"]);

                                        arrMainData.Add("送料", "0");
                                    }
                                    else
                                        arrMainData.Add("送料", work);

                                    if (daibiki == 1)
                                    {
                                        work = th.NextSibling.NextSibling.NextSibling.NextSibling.InnerText;
                                        work = work.Replace("円", "");
                                        work = work.Replace(",", "");
                                        if (work.Contains("--"))
                                        {
                                            if (!NgOrder.Contains(arrMainData["受注番号"]))
                                                NgOrder.Add(arrMainData["受注番号"]);

                                            arrMainData.Add("代引き手数料", "0");
                                        }
                                        else
                                            arrMainData.Add("代引き手数料", work);
                                    }

                                    #endregion
                                }

                                // Fee, points and billed amount each come from the cell right
                                // after their header. "決済手数料" and "ポイント利用" match by Contains,
                                // while "請求金額" must match exactly.
                                if (th.InnerText.Contains("決済手数料"))
                                {
                                    work = th.NextSibling.InnerText;
                                    work = work.Replace("円", "");
                                    work = work.Replace(",", "");
                                    if (work.Contains("--"))
                                    {
                                        if (!NgOrder.Contains(arrMainData["受注番号"]))
                                            NgOrder.Add(arrMainData["受注番号"]);

                                        arrMainData.Add("決済手数料", "0");
                                    }
                                    else
                                        arrMainData.Add("決済手数料", work);
                                }

                                if (th.InnerText.Contains("ポイント利用"))
                                {
                                    work = th.NextSibling.InnerText;
                                    work = work.Replace("円", "");
                                    work = work.Replace(",", "");
                                    if (work.Contains("--"))
                                    {
                                        if (!NgOrder.Contains(arrMainData["受注番号"]))
                                            NgOrder.Add(arrMainData["受注番号"]);

                                        arrMainData.Add("ポイント利用額", "0");
                                    }
                                    else
                                        arrMainData.Add("ポイント利用額", work);
                                }
                                if (th.InnerText == "請求金額")
                                {
                                    work = th.NextSibling.InnerText;
                                    work = work.Replace("円", "");
                                    work = work.Replace(",", "");
                                    if (work.Contains("--"))
                                    {
                                        if (!NgOrder.Contains(arrMainData["受注番号"]))
                                            NgOrder.Add(arrMainData["受注番号"]);

                                        arrMainData.Add("請求金額", "0");
                                    }
                                    else
                                        arrMainData.Add("請求金額", work);
                                }
                            }

                            #region 総合計の取得
                            // The grand total adds the points and both coupon amounts back onto
                            // the billed amount: billed 3000, points 200 and a shop coupon of 500
                            // give 3700. int.Parse throws if "請求金額" is missing or non-numeric.
                            clcCodPrice = int.Parse(arrMainData["請求金額"]);
                            if (arrMainData.ContainsKey("ポイント利用額"))
                            {
                                clcCodPrice += int.Parse(arrMainData["ポイント利用額"]);
                            }
                            if (arrMainData.ContainsKey("店クーポン利用額"))
                            {
                                clcCodPrice += int.Parse(arrMainData["店クーポン利用額"]);
                            }
                            if (arrMainData.ContainsKey("楽クーポン利用額"))
                            {
                                clcCodPrice += int.Parse(arrMainData["楽クーポン利用額"]);
                            }
                            arrMainData.Add("総合計", clcCodPrice.ToString());
                            #endregion


                            

                            #region デフォルトの配送区分と方法を入れる
                            // When the page named no delivery company, the configured default is
                            // used. The delivery category is replaced by the configured default
                            // unless the page said "コンビニ受取".
                            if (!arrMainData.ContainsKey("配送方法"))
                            {
                                arrMainData.Add("配送方法", dtConfig.Rows[0]["デフォルト配送方法"].ToString());
                            }
                            if (!arrMainData.ContainsKey("配送区分"))
                                arrMainData.Add("配送区分", dtConfig.Rows[0]["デフォルト配送区分"].ToString());
                            else
                            {
                                if (arrMainData["配送区分"] != "コンビニ受取")
                                    arrMainData["配送区分"]=dtConfig.Rows[0]["デフォルト配送区分"].ToString();
                            }
                            #endregion

                        }

                    }


                    // Cleared dictionaries, from rejected credit orders or from split orders that
                    // were only queued, produce no rows.
                    if (arrMainData.Count > 0)
                    {
                        CreateDataTable(arrMainData, itemArray,0,1);
                    }

                }
            }





        }

        /// <summary>
        /// ページごとのメイン情報を抜き取る
        /// </summary>
        private bool ReadMainTable(Dictionary<string, string> arr_Data, HtmlElement work1, bool flgCoupon)
        {
            string work;
            string[] work2 = null;
            int i;

            //th1個につき一つのサイクルで回します
            foreach (HtmlElement work2Th in work1.GetElementsByTagName("th"))
            {
                // Each th in the main table is matched by its trimmed text, and its value is the
                // next sibling cell. Keys are added with Add, so a header seen twice throws a
                // duplicate-key exception.
                switch (work2Th.InnerText.Trim())
                {
                    case "受注番号":
                        // The coupon flag depends only on whether the order-number cell text
                        // contains "クーポン"; if that header is absent, the incoming flag is returned
                        // unchanged.
                        if (work2Th.NextSibling.InnerText.Contains("クーポン"))
                            flgCoupon = true;
                        else
                            flgCoupon = false;
                        break;

                    case "注文日時":
                        arr_Data.Add("購入日時", work2Th.NextSibling.InnerText);
                        break;

                    case "注文者情報":

                        work = work2Th.NextSibling.InnerText;
                        work2 = work.Split('\r');
                        if (work2[1].IndexOf("@") >= 0)
                        {
                            arr_Data.Add("メールアドレス", work2[1].Trim());
                        }
                        work2 = work2[0].Split('[');
                        work2[1] = work2[1].Replace("]", "");
                        arr_Data.Add("注文者氏名", work2[0].Trim());
                        arr_Data.Add("注文者フリガナ", work2[1]);
                        break;

                    case "注文者住所":
                        work = work2Th.NextSibling.InnerText;
                        // The address is split on single spaces: word 2 is the postal code and
                        // words 3 onward are joined back with single spaces. For example, "P
                        // 1234567 City Town" gives "1234567" and "City Town"; the first word is
                        // dropped.
                        work2 = work.Split(' ');
                        arr_Data.Add("郵便番号", work2[1]);
                        work = work2[2];
                        for (i = 3; i < work2.Length; i++)
                        {
                            work = work + " " + work2[i];
                        }
                        arr_Data.Add("住所", work.Trim());
                        break;

                    case "注文者電話番号":
                        arr_Data.Add("電話番号", work2Th.NextSibling.InnerText);
                        break;

                    case "お支払い方法":
                        work = work2Th.NextSibling.InnerText;
                        // All four payment keys are created empty first, so later checks such as
                        // the credit test in ReadNormalData and reads in CreateDataTable always
                        // find them.
                        arr_Data.Add("お支払方法", "");
                        arr_Data.Add("オーソリ", "");
                        arr_Data.Add("お支払方法【分割回数】", "");
                        arr_Data.Add("お支払方法【カード会社】", "");

                        //支払方法の取得
                        //とりあえずの支払方法を決める
                        foreach (string payment in lstPayment)
                        {
                            if (work.IndexOf(payment) >= 0)
                            {
                                arr_Data["お支払方法"] = payment;
                                break;
                            }
                        }

                        //「クレジットカード」支払いの場合の設定
                        if (!((work.IndexOf("クレジットカード")) < 0))
                        {
                            work2 = work.Split('\r');
                            arr_Data["お支払方法【分割回数】"] = work2[3].Remove(0, 8);
                            work2 = work.Split(' ');
                            arr_Data["お支払方法【カード会社】"] = work2[1];
                            if (!((work.IndexOf("オーソリ済")) < 0))
                            {
                                arr_Data["オーソリ"] = "済";
                            }
                        }

                        break;

                    case "配送方法":
                        work = work2Th.NextSibling.InnerText;
                        arr_Data.Add("配送区分", work);
                        break;


                    default:
                        break;
                }

                // Text inputs in the value cell supply the payment, shipping, delivery and memo
                // dates or text by name substring. CreateDataTable later reads "発送日", "入金日",
                // "お届け日指定" and "ひとことメモ" directly, so a page missing one of them throws there.
                foreach (HtmlElement input in work2Th.NextSibling.GetElementsByTagName("input"))
                {
                    if (input.GetAttribute("type") == "text")
                    {

                        if (input.GetAttribute("name").Contains("payment_date_"))
                        {
                            arr_Data.Add("入金日", input.GetAttribute("value"));
                        }
                        if (input.GetAttribute("name").Contains("shipping_date"))
                        {
                            arr_Data.Add("発送日", input.GetAttribute("value"));
                        }
                        if (input.GetAttribute("name").Contains("delivery"))
                        {
                            arr_Data.Add("お届け日指定", input.GetAttribute("value"));
                        }
                        if (input.GetAttribute("name").Contains("memo"))
                        {
                            arr_Data.Add("ひとことメモ", input.GetAttribute("value"));

                        }
                    }
                }

            }
            return flgCoupon;
        }

        /// <summary>
        /// 同梱のページから注文情報を引っこ抜く
        /// </summary>
        private void ReadBundleData()
        {
            // Reads one bundled order from its detail page. The "detail" table gives totals and
            // coupons; each "parent" table is one combined order, with the first supplying buyer
            // and payment data; the "shipInfo" tables give shipping, destination and items; and
            // "subInfo" tables give notes. The result is a single row set under the bundle's order
            // number.
            string work;
            string[] work2 = null;
            int daibiki = 0;



            Dictionary<string, string> arrMainData = new Dictionary<string, string>();
            List<string> arrItem = new List<string>();
            // memoStr collects numbered memos from every parent table after a bundle prefix, and
            // chuuStr collects numbered notes from every subInfo table; both replace the per-order
            // memo and note.
            string memoStr = "【同梱】 ";
            string chuuStr = "";

            int countP = 1;
            int countC = 1;
            bool Ireki = false;

            // The bundle being read is the one the caller just opened, which is why the index is
            // mintBundleIdx minus one.
            arrMainData.Add("受注番号", arrBundle[mintBundleIdx - 1]);
            arrMainData.Add("レコードナンバー", "0");

            foreach (HtmlElement container in webB1.Document.GetElementsByTagName("table"))
            {
                #region メインデータ
                if (container.GetAttribute("className") == "detail")
                {
                    //ループで取得していく
                    HtmlElementCollection td = container.GetElementsByTagName("th");

                    // Headers from index 8 onward are scanned. If header 8 is the COD fee label,
                    // Ireki is set and scanning starts at 9, and the total row then reads the COD
                    // fee from its fourth cell.
                    int ii=8;

                    if (td[ii].InnerText == "代引き手数料")
                    {
                        Ireki = true;
                        ii++;
                    }

                    for (; ii < td.Count; ii++)
                    {
                        if (td[ii].InnerText.Contains("合計"))
                        {
                            // The total comes from the cell's text, but tax, shipping and the COD
                            // fee come from the value attribute of the first input in their cells,
                            // since those cells hold inputs on this page.
                            work = td[ii].NextSibling.InnerText;
                            work = work.Replace("円", "");
                            work = work.Replace(",", "");
                            arrMainData.Add("合計金額", work);

                            work = td[ii].NextSibling.NextSibling.GetElementsByTagName("input")[0].GetAttribute("value");
                            work = work.Replace("円", "");
                            work = work.Replace(",", "");

                            if (work.Contains("--"))
                            {
                                if (!NgOrder.Contains(arrMainData["受注番号"]))
                                    NgOrder.Add(arrMainData["受注番号"]);

                                arrMainData.Add("消費税", "0");
                            }
                            else
                                arrMainData.Add("消費税", work);

                            work = td[ii].NextSibling.NextSibling.NextSibling.GetElementsByTagName("input")[0].GetAttribute("value");
                            work = work.Replace("円", "");
                            work = work.Replace(",", "");

                            if (work.Contains("--"))
                            {
                                if (!NgOrder.Contains(arrMainData["受注番号"]))
                                    NgOrder.Add(arrMainData["受注番号"]);

                                arrMainData.Add("送料", "0");
                            }
                            else
                                arrMainData.Add("送料", work);


                            if (Ireki)
                            {
                                work = td[ii].NextSibling.NextSibling.NextSibling.NextSibling.GetElementsByTagName("input")[0].GetAttribute("value");
                                work = work.Replace("円", "");
                                work = work.Replace(",", "");
                                if (work.Contains("--"))
                                {
                                    if (!NgOrder.Contains(arrMainData["受注番号"]))
                                        NgOrder.Add(arrMainData["受注番号"]);

                                    arrMainData.Add("代引き手数料", "0");
                                }
                                else
                                    arrMainData.Add("代引き手数料", work);
                            }
                        }
                        if (td[ii].InnerText.Contains("ポイント利用"))
                        {
                            work = td[ii].NextSibling.InnerText;
                            work = work.Replace("円", "");
                            work = work.Replace(",", "");
                            if (work.Contains("--"))
                            {
                                if (!NgOrder.Contains(arrMainData["受注番号"]))
                                    NgOrder.Add(arrMainData["受注番号"]);

                                arrMainData.Add("ポイント利用額", "0");
                            }
                            else
                            arrMainData.Add("ポイント利用額", work);
                        }
                        if (td[ii].InnerText == "請求金額")
                        {
                            work = td[ii].NextSibling.InnerText;
                            work = work.Replace("円", "");
                            work = work.Replace(",", "");
                            if (work.Contains("--"))
                            {
                                if (!NgOrder.Contains(arrMainData["受注番号"]))
                                    NgOrder.Add(arrMainData["受注番号"]);

                                arrMainData.Add("請求金額", "0");
                            }
                            else
                                arrMainData.Add("請求金額", work);
                        }
                        if (td[ii].InnerText.Contains("決済手数料"))
                        {
                            work = td[ii].NextSibling.InnerText;
                            work = work.Replace("円", "");
                            work = work.Replace(",", "");
                            if (work.Contains("--"))
                            {
                                if (!NgOrder.Contains(arrMainData["受注番号"]))
                                    NgOrder.Add(arrMainData["受注番号"]);
                                arrMainData.Add("決済手数料", "0");
                            }
                            else
                                arrMainData.Add("決済手数料", work);
                        }
                    }

                    int couponPrice;
                    int clacList;
                    work = "";

                    // A coupon label anywhere in the detail table records that coupon kind and
                    // sums amounts into its key, in the same shape ReadNormalData produces, so the
                    // grand total and CreateDataTable treat both alike.
                    if (container.InnerHtml.Contains("店舗発行クーポン"))
                    {
                        if (!arrMainData.Keys.Contains("店クーポン利用方法"))
                            arrMainData.Add("店クーポン利用方法", "店舗発行クーポン");

                        td = container.GetElementsByTagName("td");
                        for (int count = 0; count < td.Count; count++)
                        {

                            work = td[count + 4].InnerText;
                            work = work.Replace("円", "");
                            work = work.Replace(",", "");

                            if (!arrMainData.Keys.Contains("店クーポン利用額"))
                                arrMainData.Add("店クーポン利用額", work);
                            else
                            {
                                int.TryParse(arrMainData["店クーポン利用額"].ToString(), out clacList);
                                int.TryParse(work, out couponPrice);

                                arrMainData["店クーポン利用額"] = (clacList + couponPrice).ToString();
                            }

                        }
                    }
                    if (container.InnerHtml.Contains("楽天発行クーポン"))
                    {
                        if (!arrMainData.Keys.Contains("楽クーポン利用方法"))
                            arrMainData.Add("楽クーポン利用方法", "楽天発行クーポン");

                        td = container.GetElementsByTagName("td");
                        for (int count = 0; count < td.Count; count++)
                        {

                            work = td[count + 4].InnerText;
                            work = work.Replace("円", "");
                            work = work.Replace(",", "");

                            if (!arrMainData.Keys.Contains("楽クーポン利用額"))
                                arrMainData.Add("楽クーポン利用額", work);
                            else
                            {
                                int.TryParse(arrMainData["楽クーポン利用額"].ToString(), out clacList);
                                int.TryParse(work, out couponPrice);

                                arrMainData["楽クーポン利用額"] = (clacList + couponPrice).ToString();
                            }

                        }
                    }
            }
            #endregion

            //親の情報の取得
            if (container.GetAttribute("className") == "parent")
            {

                // Only the first parent table (countP 1) fills buyer, date and payment keys. Later
                // parent tables add only their memo text, so the bundle takes the first order's
                // buyer data.
                if (countP == 1)
                {
                    foreach (HtmlElement work2Th in container.GetElementsByTagName("th"))
                    {
                        switch (work2Th.InnerText.Trim())
                        {
                            case "注文日時":
                                arrMainData.Add("購入日時", work2Th.NextSibling.InnerText);
                                break;
                            case "注文者情報":


                                work = work2Th.NextSibling.InnerText;

                                work2 = work.Split('\r');
                                if (work2[1].IndexOf("@") >= 0)
                                {
                                    arrMainData.Add("メールアドレス", work2[1].Trim());
                                }

                                work2 = work2[0].Split('[');
                                work2[1] = work2[1].Replace("]", "");
                                arrMainData.Add("注文者氏名", work2[0].Trim());
                                arrMainData.Add("注文者フリガナ", work2[1]);

 

                                break;
                            case "注文者住所":
                                work = work2Th.NextSibling.InnerText;
                                work2 = work.Split(' ');
                                arrMainData.Add("郵便番号", work2[1]);
                                work = work2[2];
                                for (int j = 3; j < work2.Length; j++)
                                {
                                    work = work + " " + work2[j];
                                }
                                arrMainData.Add("住所", work.Trim());
                                break;
                            case "注文者電話番号":
                                arrMainData.Add("電話番号", work2Th.NextSibling.InnerText);
                                break;

                            case "お支払い方法":
                                work = work2Th.NextSibling.InnerText;
                                arrMainData.Add("お支払方法", "");
                                arrMainData.Add("オーソリ", "");
                                arrMainData.Add("お支払方法【分割回数】", "");
                                arrMainData.Add("お支払方法【カード会社】", "");

                                //支払方法の取得
                                foreach (string payment in lstPayment)
                                {
                                    if (work.IndexOf(payment) >= 0)
                                    {
                                        arrMainData["お支払方法"] = payment;
                                        break;
                                    }
                                }

                                //「クレジットカード」支払いの場合の設定
                                if (!((work.IndexOf("クレジットカード")) < 0))
                                {
                                    work2 = work.Split('\r');
                                    arrMainData["お支払方法【分割回数】"] = work2[3].Remove(0, 8);
                                    work2 = work.Split(' ');
                                    arrMainData["お支払方法【カード会社】"] = work2[1];
                                    if (!((work.IndexOf("オーソリ済")) < 0))
                                    {
                                        arrMainData["オーソリ"] = "済";
                                    }
                                    else
                                    {
                                        // For a card payment without "オーソリ済", continue skips that
                                        // header's input scan and moves to the next header; the
                                        // order itself is dropped at the end of this method.
                                        continue;
                                    }
                                }
                                else if (!((work.IndexOf("代金引換")) < 0))
                                    daibiki = 1;

                                break;

                            case "配送方法":
                                work = work2Th.NextSibling.InnerText;

                                arrMainData.Add("配送区分", work);
                                break;

                            default:
                                break;
                        }

                        foreach (HtmlElement input in work2Th.NextSibling.GetElementsByTagName("input"))
                        {
                            if (input.GetAttribute("type") == "text")
                            {

                                if (input.GetAttribute("name").Contains("payment_date_"))
                                {
                                    arrMainData.Add("入金日", input.GetAttribute("value"));
                                }
                                if (input.GetAttribute("name").Contains("shipping_date"))
                                {
                                    arrMainData.Add("発送日", input.GetAttribute("value"));

                                }
                                if (input.GetAttribute("name").Contains("delivery"))
                                {

                                    arrMainData.Add("お届け日指定", input.GetAttribute("value"));

                                }
                            }
                        }
                    }
                }

                foreach (HtmlElement input in container.GetElementsByTagName("input"))
                {
                    if (input.GetAttribute("name").Contains("memo_"))
                    {
                        memoStr = memoStr + "＜" + countP + "＞" + input.GetAttribute("value") + "　";
                    }
                }
                countP++;

            }


            //子の情報の取得
            if (container.GetAttribute("className") == "shipInfo")
            {
                // Shipping number and delivery company are taken only while "配送番号" is still
                // missing, so the first shipInfo table supplies them.
                if (!arrMainData.ContainsKey("配送番号"))
                {
                    foreach (HtmlElement input in container.GetElementsByTagName("input"))
                    {
                        if (input.GetAttribute("name").Contains("shipping_number"))
                        {
                            arrMainData.Add("配送番号", input.GetAttribute("value"));
                        }
                    }
                    //配送方法取得
                    foreach (HtmlElement select in container.GetElementsByTagName("select"))
                    {
                        if (select.GetAttribute("name").Contains("deliver_company_"))
                        {
                            foreach (HtmlElement option in select.GetElementsByTagName("option"))
                            {
                                if (option.GetAttribute("selected").ToUpper() == "TRUE")
                                {
                                    if (option.InnerText != "")
                                    {
                                        arrMainData.Add("配送方法", option.InnerText);
                                    }
                                }
                            }
                        }
                    }
                }

                if (container.GetElementsByTagName("th")[11].InnerText == "代引")
                {
                    daibiki = 1;
                }

                HtmlElementCollection td = container.GetElementsByTagName("td");
                int rowspan = 0;

                // Only td[0] and td[1] are used here. The destination and noshi are set only if
                // not already present, so the first shipInfo table decides them.
                for (int i = 0; i < td.Count; i++)
                {
                    if (i == 0)
                    {
                        rowspan = int.Parse(td[0].GetAttribute("rowspan"));
                        if (!arrMainData.ContainsKey("送付先郵便番号"))
                        {
                            work = td[0].InnerHtml;
                            string[] work3 = { "<BR>" };
                            work2 = work.Split(work3, StringSplitOptions.RemoveEmptyEntries);
                            arrMainData.Add("送付先郵便番号", work2[1].Remove(0, 2));
                            arrMainData.Add("送付先住所", work2[2]);
                            arrMainData.Add("送付先電話番号", work2[3].Remove(0, 5));
                            string[] work4 = { " [", "]" };
                            work2 = work2[0].Split(work4, StringSplitOptions.RemoveEmptyEntries);
                            arrMainData["送付先氏名"] = work2[0];
                            arrMainData["送付先フリガナ"] = work2[1];
                        }
                    }

                    if (i == 1)
                    {
                        if (!arrMainData.ContainsKey("のし"))
                        {
                            arrMainData["のし"] = td[1].InnerText;
                        }
                    }
                }

                // Items are collected from every link on the whole page, not just from this table,
                // in the same 8-string layout as ReadNormalData, so each shipInfo table appends
                // the full item set again.
                foreach (HtmlElement work5 in webB1.Document.GetElementsByTagName("a"))
                {
                    if (work5.InnerText == "[商品ページへ]")
                    {
                        //商品のURL
                        arrItem.Add(work5.GetAttribute("href"));

                        HtmlElement work9 = work5.Parent.Parent;

                        //商品名
                        work = work9.InnerText;
                        work = work.Replace("[商品ページへ]", "");
                        work = work.Replace("\r", "");
                        arrItem.Add(work);

                        //商品コード
                        int intIndex = work.LastIndexOf('(');
                        if (intIndex > 0)
                        {
                            work = work.Substring(intIndex);
                            arrItem.Add(work.Trim());
                        }
                        else
                            arrItem.Add(" ");

                        //商品詳細
                        work = work9.NextSibling.InnerText;
                        arrItem.Add(work);

                        //単価
                        work = work9.NextSibling.NextSibling.InnerText;
                        work = work.Replace("円", "");
                        work = work.Replace(",", "");
                        arrItem.Add(work);

                        //個数
                        work = work9.NextSibling.NextSibling.NextSibling.InnerText;
                        arrItem.Add(work);

                        //小計
                        work = work9.NextSibling.NextSibling.NextSibling.NextSibling.NextSibling.NextSibling.InnerText;
                        work = work.Replace("円", "");
                        work = work.Replace(",", "");
                        arrItem.Add(work);

                        //送料区分
                        work = work9.NextSibling.NextSibling.NextSibling.NextSibling.NextSibling.NextSibling.NextSibling.NextSibling.InnerText;
                        arrItem.Add(work);
                    }
                }

                foreach (HtmlElement input in container.GetElementsByTagName("input"))
                {
                    if (input.GetAttribute("name").Contains("basket_id_"))
                    {
                        arrMainData["レコードナンバー"] = arrMainData["レコードナンバー"] + ":" + input.GetAttribute("value");
                        break;
                    }
                }
            }

            if (container.GetAttribute("className") == "subInfo")
            {
                foreach (HtmlElement raw in container.GetElementsByTagName("pre"))
                {
                    chuuStr = chuuStr + "＜" + countC + "＞" + raw.InnerText + "\r";
                }

                countC++;

            }

            }

            arrMainData.Add("ひとことメモ", memoStr);
            arrMainData.Add("備考", chuuStr);

            var strArr = arrMainData["レコードナンバー"].Split(':');
            // At least one shipInfo table with a basket_id_ input is required; otherwise there is
            // no second piece and indexing throws.
            arrMainData["レコードナンバー"] = strArr[1];
    
            #region 変な数値や空白の入力

            // An empty shipping amount becomes "0" so it stores as a number.
            if (arrMainData["送料"] == "")
                    arrMainData["送料"] = "0";

            #endregion

            #region 総合計の取得
            // Same grand-total rule as ReadNormalData: billed amount plus points plus both coupon
            // amounts; int.Parse throws if "請求金額" was never found.
            int totalUp = 0;
            totalUp = int.Parse(arrMainData["請求金額"]);
            if (arrMainData.ContainsKey("ポイント利用額"))
            {
                totalUp += int.Parse(arrMainData["ポイント利用額"]);
            }
            if (arrMainData.ContainsKey("店クーポン利用額"))
            {
                totalUp += int.Parse(arrMainData["店クーポン利用額"]);
            }
            if (arrMainData.ContainsKey("楽クーポン利用額"))
            {
                totalUp += int.Parse(arrMainData["楽クーポン利用額"]);
            }
            arrMainData.Add("総合計", totalUp.ToString());
            #endregion

            #region デフォルトの配送区分と方法を入れる
            if (!arrMainData.ContainsKey("配送方法"))
            {
                arrMainData.Add("配送方法", dtConfig.Rows[0]["デフォルト配送方法"].ToString());
            }
            if (!arrMainData.ContainsKey("配送区分"))
                arrMainData.Add("配送区分", dtConfig.Rows[0]["デフォルト配送区分"].ToString());
            else
            {
                if (arrMainData["配送区分"] != "コンビニ受取")
                    arrMainData["配送区分"] = dtConfig.Rows[0]["デフォルト配送区分"].ToString();
            }
            #endregion


            // Keeps only the first half of the collected item strings. With two shipInfo tables
            // and two items, 32 strings are collected and the first 16, one full copy of both
            // items, are kept.
            List<string> arrImg = new List<string>();
            for (int temp = 0; temp < arrItem.Count / 2; temp++)
                arrImg.Add(arrItem[temp]);

            arrItem.Clear();

            // An unauthorised card payment produces no rows for the whole bundle.
            if (arrMainData["お支払方法"] == "クレジット" & arrMainData["オーソリ"] != "済")
            {
                arrMainData.Clear();
            }
            else
            CreateDataTable(arrMainData, arrImg, 0, 1);


        }


        /// <summary>
        /// 分送のページから注文情報を引っこ抜く
        /// </summary>
        private void ReadBasketData()
        {
            // Reads one split order, whose shipInfo table lists several destinations, each with
            // its own items. Each item becomes a row in the scratch table dtBasket, with the
            // destination values copied onto it, and each dtBasket row is then written through
            // CreateDataTable using the order-level dictionary overwritten with that row's
            // destination.
            Dictionary<string, string> arrMainData = new Dictionary<string, string>();
            Dictionary<string, string> arrShipData = new Dictionary<string, string>();

            List<string> arrNumber = new List<string>();
            List<string> arrItem = new List<string>();
            DataTable dtBasket = new DataTable();
            arrMainData.Clear();

                arrShipData.Clear();
                arrItem.Clear();
                // The split order being read is the one just opened, so the index is mintBasketIdx
                // minus one.
                arrMainData.Add("受注番号", arrBasket[mintBasketIdx - 1]);
                arrMainData.Add("レコードナンバー", "0");
                // dtBasket gets one string column for every destination and item value that
                // DataTableSet1 fills.
                DataTable_TypeSet(dtBasket);
                int daibiki = 0;
                string work;
                string[] work2 = null;
                bool flgCoupon = false;
                int countShip = 0;
                int couponPrice = 0;
                int countClc = 0;

                foreach (HtmlElement container in webB1.Document.GetElementsByTagName("table"))
                {
                    //メイン情報
                    if (container.GetAttribute("className") == "main")
                    {

                        flgCoupon = ReadMainTable(arrMainData, container, flgCoupon);
  

                        //代金引換の処理
                        if (arrMainData["お支払方法"] == "代金引換")
                        {
                            daibiki = 1;
                        }

                        if (container.InnerHtml.Contains("asuraku_on.gif"))
                        {
                            //スーパーDEあすらくの画像を見っけました。
                            arrMainData.Add("即日発送", "1");
                        }

                        if (container.InnerHtml.Contains("mobile.gif"))
                        {
                            arrMainData.Add("mail形式", "1");
                        }
                        else
                            arrMainData.Add("mail形式", "0");

                        if (container.InnerHtml.Contains("island.png"))
                        {
                            if (arrMainData.Keys.Contains("ひとこと"))
                                arrMainData["ひとこと"] = "離島：" + arrMainData["ひとこと"];
                            else
                                arrMainData.Add("ひとこと", "離島：");
                        }
                        if (container.InnerHtml.Contains("premium.gif"))
                        {
                            if (arrMainData.Keys.Contains("ひとこと"))
                                arrMainData["ひとこと"] = "P対象：" + arrMainData["ひとこと"];
                            else
                                arrMainData.Add("ひとこと", "P対象：");
                        }
                        if (container.InnerHtml.Contains("gakuwari.gif"))
                        {
                            if (arrMainData.Keys.Contains("ひとこと"))
                                arrMainData["ひとこと"] = "学割：" + arrMainData["ひとこと"];
                            else
                                arrMainData.Add("ひとこと", "学割：");
                        }
                    }
                    //備考
                    if (container.GetAttribute("className") == "subInfo")
                    {
                        foreach (HtmlElement raw in container.GetElementsByTagName("pre"))
                        {
                            arrMainData["備考"] = raw.InnerText;
                        }
                    }

                    if (readSTATUS == "")
                    {
                        foreach (HtmlElement select in container.GetElementsByTagName("select"))
                        {
                            if (select.GetAttribute("name").Contains("status_id_"))
                            {
                                foreach (HtmlElement option in select.GetElementsByTagName("option"))
                                {
                                    if (option.GetAttribute("selected").ToUpper() == "TRUE")
                                    {
                                        if (option.InnerText != "")
                                        {
                                            arrMainData["Rステータス"] = option.InnerText;
                                        }
                                    }
                                }
                            }
                        }
                    }

                    //メイン情報終了。ここから配送情報の抜き取りに入る。
                    if (container.GetAttribute("className") == "shipInfo")
                    {

                        // dtBasket is emptied at the start of each shipInfo table, so only the
                        // last such table's destinations are written.
                        dtBasket.Clear();

                        HtmlElementCollection tbody = container.GetElementsByTagName("tbody");
                        int rowspan = 0;
                        int roundCount = 0;
                        int k = 0;
                        int dtCount = 0;
                        bool flgEnd = false;

                        //配送番号
                        foreach (HtmlElement tbodys in container.GetElementsByTagName("input"))
                        {
                            if (tbodys.GetAttribute("name").Contains("basket_id_"))
                            {
                                arrNumber.Add(tbodys.GetAttribute("value"));
                            }
                        }

                        //配送先の取得のループ
                        HtmlElementCollection td;

                        // Rows without th cells are destination and item rows. The column counter
                        // k is declared outside this loop, so a position reached in one row
                        // carries on into the next.
                        foreach (HtmlElement tr in container.GetElementsByTagName("tr"))
                        {
                            work = tr.InnerHtml;
                            HtmlElementCollection th = tr.GetElementsByTagName("th");

                            if (th.Count == 0)
                            {
                                //商品明細
                                td = tr.GetElementsByTagName("td");
                                string strImg = td[0].InnerText;

                                for (; k < td.Count; k++)
                                {
                                    // Once every destination has been read and the order has a
                                    // coupon, the next row is checked for a coupon label at k+1,
                                    // with its amount at k+5. Amounts of one kind are summed, and
                                    // break ends the scan of that row.
                                    if (flgEnd && flgCoupon)             //クーポンチェック
                                    {
                                        if (td[k + 1].InnerText == "店舗発行クーポン")
                                        {
                                            if (!arrMainData.Keys.Contains("店クーポン利用方法"))
                                                arrMainData.Add("店クーポン利用方法", td[k + 1].InnerText);

                                            work = td[k + 5].InnerText;
                                            work = work.Replace("円", "");
                                            work = work.Replace(",", "");
                                            if (!arrMainData.Keys.Contains("店クーポン利用額"))
                                                arrMainData.Add("店クーポン利用額", work);
                                            else
                                            {
                                                int.TryParse(arrMainData["店クーポン利用額"].ToString(), out couponPrice);
                                                int.TryParse(work, out countClc);

                                                arrMainData["店クーポン利用額"] = (couponPrice + countClc).ToString();

                                            }
                                        }

                                        if (td[k + 1].InnerText == "楽天発行クーポン")
                                        {
                                            if (!arrMainData.Keys.Contains("楽クーポン利用方法"))
                                                arrMainData.Add("楽クーポン利用方法", td[k + 1].InnerText);

                                            work = td[k + 5].InnerText;
                                            work = work.Replace("円", "");
                                            work = work.Replace(",", "");
                                            if (!arrMainData.Keys.Contains("楽クーポン利用額"))
                                                arrMainData.Add("楽クーポン利用額", work);
                                            else
                                            {
                                                int.TryParse(arrMainData["楽クーポン利用額"].ToString(), out couponPrice);
                                                int.TryParse(work, out countClc);

                                                arrMainData["楽クーポン利用額"] = (couponPrice + countClc).ToString();

                                            }
                                        }


                                        break;

                                    }


                                    // Position 0 starts a destination: its rowspan gives the
                                    // number of item rows, the cell is split on "<BR>" like the
                                    // other readers, and its first input and select give the
                                    // shipping number and delivery company.
                                    if (k == 0)
                                    {
                                        rowspan = int.Parse(td[0].GetAttribute("rowspan"));

                                        countShip++;
                                        work = td[0].InnerHtml;
                                        string[] strArray = { "<BR>" };
                                        work2 = work.Split(strArray, StringSplitOptions.RemoveEmptyEntries);
                                        arrShipData.Add("送付先郵便番号", work2[1].Remove(0, 2));
                                        arrShipData.Add("送付先住所", work2[2]);
                                        arrShipData.Add("送付先電話番号", work2[3].Remove(0, 5));
                                        string[] strArray1 = { " [", "]" };
                                        work2 = work2[0].Split(strArray1, StringSplitOptions.RemoveEmptyEntries);
                                        arrShipData["送付先氏名"] = work2[0];
                                        arrShipData["送付先フリガナ"] = work2[1];

                                        HtmlElementCollection input = td[0].GetElementsByTagName("input");
                                        arrShipData.Add("配送番号", input[0].GetAttribute("value"));

                                        HtmlElementCollection select = td[0].GetElementsByTagName("select");
                                        foreach (HtmlElement option in select[0].GetElementsByTagName("option"))
                                        {
                                            if (option.GetAttribute("selected").ToUpper() == "TRUE")
                                            {
                                                if (option.InnerText != "")
                                                {
                                                    if (!arrShipData.ContainsKey("配送方法"))
                                                    {
                                                        arrShipData.Add("配送方法", option.InnerText);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    if (k==1)
                                    {
                                        arrShipData["のし"] = td[1].InnerText;
                                    }

                                    if (k == 2)
                                    {
                                        // Item cells are addressed as k minus dtCount.
                                        // Continuation rows have no destination and noshi cells,
                                        // so with dtCount 2, position 2 reads td[0].
                                        foreach (HtmlElement raw in td[k - dtCount].GetElementsByTagName("a"))
                                        {
                                            if (raw.InnerText == "[商品ページへ]")
                                            {
                                                arrItem.Add(raw.GetAttribute("href"));
                                            }
                                        }
                                        work = td[k - dtCount].InnerText;
                                        work = work.Replace("[商品ページへ]", "");
                                        work = work.Replace("\r", "");
                                        arrItem.Add(work);
                                        int intIndex = work.LastIndexOf('(');
                                        if (intIndex > 0)
                                        {
                                            work = work.Substring(intIndex);
                                            arrItem.Add(work.Trim());
                                        }
                                        else
                                            arrItem.Add(" ");
                                    }
                                    if (k == (3))               //商品詳細
                                    {
                                        arrItem.Add(td[k - dtCount].InnerText);
                                    }
                                    if (k == (4))              //単価
                                    {
                                        work = td[k - dtCount].InnerText;
                                        work = work.Replace("円", "");
                                        work = work.Replace(",", "");
                                        arrItem.Add(work);
                                    }
                                    if (k == (5))              //個数
                                    {
                                        arrItem.Add(td[k - dtCount].InnerText);
                                    }

                                    // Positions 8 and 10 give the subtotal and shipping class;
                                    // positions 6, 7 and 9 are not read. Together with name, code,
                                    // detail, price and quantity they make the 8 strings per item.
                                    if (k == (8))
                                    {
                                        work = td[k - dtCount].InnerText;
                                        work = work.Replace("円", "");
                                        work = work.Replace(",", "");
                                        arrItem.Add(work);
                                    }

                                    if (k == (10))
                                    {
                                        work = td[k - dtCount].InnerText;
                                        arrItem.Add(work);
                                    }
                                }

                                // The row end is detected when k reaches 11, plus 1 with cash on
                                // delivery, minus dtCount. A first row of 11 cells ends at 11.
                                // While more item rows remain, k restarts at 2 with dtCount 2, so
                                // a continuation row of 9 cells ends at 9.
                                if (k == (11 + daibiki - dtCount))
                                {
                                    if (roundCount < rowspan - 1)
                                    {
                                        roundCount++;
                                        dtCount = 2;
                                        k = 2;
                                    }
                                    else
                                    {
                                        k = 0;
                                        dtCount = 0;

                                        //20140812   配送なしの受注も追加することに
                                        if (!arrShipData.ContainsKey("配送方法"))
                                        {
                                            // After the last item row of a destination, missing
                                            // delivery values are filled from the defaults,
                                            // keeping "コンビニ受取" from the main table.
                                            arrShipData.Add("配送方法", dtConfig.Rows[0]["デフォルト配送方法"].ToString());
                                        }
                                        if (!arrMainData.ContainsKey("配送区分"))
                                            arrShipData.Add("配送区分", dtConfig.Rows[0]["デフォルト配送区分"].ToString());
                                        else
                                        {
                                            if (arrMainData["配送区分"] == "コンビニ受取")
                                                arrShipData.Add("配送区分", "コンビニ受取");
                                            else
                                                arrShipData.Add("配送区分", dtConfig.Rows[0]["デフォルト配送区分"].ToString());
                                        }

                                        // Copies the destination's items into dtBasket and clears
                                        // the buffers for the next destination. flgEnd is set once
                                        // the count read from the list page is reached, which
                                        // switches the cell scan to the coupon rows.
                                        DataTableSet1(dtBasket, arrShipData, arrItem);


                                        arrShipData.Clear();
                                        arrItem.Clear();
                                        if (countShip >= arrBasketCount[mintBasketIdx - 1])
                                            flgEnd = true;

                                    }
                                }
                            }
                        }
                        #region 総合計、消費税、送料、代引き手数料、決済手数料
                        int k1 = 0;

                        // The totals use the same header rules as ReadNormalData but come only
                        // from the first tbody. Here the points amount has no "--" check, so such
                        // text reaches int.Parse below.
                        foreach (HtmlElement th in tbody[0].GetElementsByTagName("th"))
                        {
                            if (th.InnerText == "合計")
                            {
                                work = th.NextSibling.InnerText;
                                work = work.Replace("円", "");
                                work = work.Replace(",", "");
                                arrMainData.Add("合計金額", work);

                                work = th.NextSibling.NextSibling.InnerText;
                                work = work.Replace("円", "");
                                work = work.Replace(",", "");
                                if (work.Contains("--"))
                                {
                                    if (!NgOrder.Contains(arrMainData["受注番号"]))
                                        NgOrder.Add(arrMainData["受注番号"]);

                                    arrMainData.Add("消費税", "0");
                                }
                                else
                                    arrMainData.Add("消費税", work);


                                work = th.NextSibling.NextSibling.NextSibling.InnerText;
                                work = work.Replace("円", "");
                                work = work.Replace(",", "");
                                if (work.Contains("--"))
                                {
                                    if (!NgOrder.Contains(arrMainData["受注番号"]))
                                        NgOrder.Add(arrMainData["受注番号"]);

                                    arrMainData.Add("送料", "0");
                                }
                                else
                                    arrMainData.Add("送料", work);


                                if (daibiki == 1)
                                {
                                    work = th.NextSibling.NextSibling.NextSibling.NextSibling.InnerText;
                                    work = work.Replace("円", "");
                                    work = work.Replace(",", "");
                                    if (work.Contains("--"))
                                    {
                                        if (!NgOrder.Contains(arrMainData["受注番号"]))
                                            NgOrder.Add(arrMainData["受注番号"]);

                                        arrMainData.Add("代引き手数料", "0");
                                    }
                                    else
                                        arrMainData.Add("代引き手数料", work);
                                }
                            }
                            if (th.InnerText.Contains("決済手数料"))
                            {
                                work = th.NextSibling.InnerText;
                                work = work.Replace("円", "");
                                work = work.Replace(",", "");
                                if (work.Contains("--"))
                                {
                                    if (!NgOrder.Contains(arrMainData["受注番号"]))
                                        NgOrder.Add(arrMainData["受注番号"]);

                                    arrMainData.Add("決済手数料", "0");
                                }
                                else
                                    arrMainData.Add("決済手数料", work);
                            }
                            if (th.InnerText.Contains("ポイント利用"))
                            {
                                work = th.NextSibling.InnerText;
                                work = work.Replace("円", "");
                                work = work.Replace(",", "");
                                arrMainData.Add("ポイント利用額", work);
                            }
                            if (th.InnerText == "請求金額")
                            {
                                work = th.NextSibling.InnerText;
                                work = work.Replace("円", "");
                                work = work.Replace(",", "");
                                if (work.Contains("--"))
                                {
                                    if (!NgOrder.Contains(arrMainData["受注番号"]))
                                        NgOrder.Add(arrMainData["受注番号"]);

                                    arrMainData.Add("請求金額", "0");
                                }
                                else
                                    arrMainData.Add("請求金額", work);
                            }
                        }
                        #endregion

                        #region 総合計の取得
                        // Grand total = billed amount + points + shop coupon + mall coupon, as in
                        // the other readers.
                        k1 = int.Parse(arrMainData["請求金額"]);
                        if (arrMainData.ContainsKey("ポイント利用額"))
                        {
                            k1 += int.Parse(arrMainData["ポイント利用額"]);
                        }
                        if (arrMainData.ContainsKey("店クーポン利用額"))
                        {
                            k1 += int.Parse(arrMainData["店クーポン利用額"]);
                        }
                        if (arrMainData.ContainsKey("楽クーポン利用額"))
                        {
                            k1 += int.Parse(arrMainData["楽クーポン利用額"]);
                        }
                        arrMainData.Add("総合計", k1.ToString());
                        #endregion
                    }
                }
                arrItem.Clear();
                // The row count is passed to CreateDataTable as its multiplier for the gift-wrap
                // figure, and j serves as the offset for the sequence number.
                int radius = dtBasket.Rows.Count;
                for (int j = 0; j < dtBasket.Rows.Count; j++)
                {
                    // Each dtBasket row is paired with the basket id at the same index; fewer ids
                    // than rows makes the index throw.
                    arrMainData["レコードナンバー"] = arrNumber[j];
                    arrMainData["配送番号"] = dtBasket.Rows[j]["配送番号"].ToString();
                    arrMainData["配送方法"] = dtBasket.Rows[j]["配送方法"].ToString();
                    arrMainData["配送区分"] = dtBasket.Rows[j]["配送区分"].ToString();
                    arrMainData["送付先郵便番号"] = dtBasket.Rows[j]["送付先郵便番号"].ToString();
                    arrMainData["送付先住所"] = dtBasket.Rows[j]["送付先住所"].ToString();
                    arrMainData["送付先電話番号"] = dtBasket.Rows[j]["送付先電話番号"].ToString();
                    arrMainData["送付先氏名"] = dtBasket.Rows[j]["送付先氏名"].ToString();
                    arrMainData["送付先フリガナ"] = dtBasket.Rows[j]["送付先フリガナ"].ToString();
                    arrMainData["のし"] = dtBasket.Rows[j]["のし"].ToString();
                    arrItem.Add(dtBasket.Rows[j]["商品URL"].ToString());
                    arrItem.Add(dtBasket.Rows[j]["商品名"].ToString());
                    arrItem.Add(dtBasket.Rows[j]["商品コード"].ToString());
                    arrItem.Add(dtBasket.Rows[j]["商品詳細"].ToString());
                    arrItem.Add(dtBasket.Rows[j]["単価"].ToString());
                    arrItem.Add(dtBasket.Rows[j]["個数"].ToString());
                    arrItem.Add(dtBasket.Rows[j]["小計"].ToString());
                    arrItem.Add(dtBasket.Rows[j]["送料"].ToString());

                    CreateDataTable(arrMainData, arrItem, j, radius);
                    arrItem.Clear();

                }
                dtBasket.Dispose();

        }

        /// <summary>
        /// 要素をDataTableに突っ込む
        /// </summary>
        private void CreateDataTable(Dictionary<string, string> arrMainData, List<string> arrItemData, int renban, int bunso_No)
        {
            // Writes one dtOrder row per item. The item list holds 8 strings per item (URL, name,
            // code, detail, price, quantity, subtotal, shipping class). The dictionary must
            // contain every key read without a ContainsKey check, including the three date keys
            // and "ひとことメモ", or a KeyNotFoundException follows.
            string work;
            DataRow dr;
            int itemRowCount = 8;
            string[] itemStr;


            // Integer division drops a partial item: 16 strings give 2 rows, 12 give 1.
            int logisCount = arrItemData.Count / itemRowCount;

            int urlposition = 0;
            int position1;
            int position3;
            int position4;
            int position5;
            int position7;
            decimal codPrice = 0;
            decimal itemCount;
            decimal itemPrice;
            decimal totalPrice = 0;

            int recordNumber;
            // A record number that is not numeric becomes 0; each item row gets this number plus
            // its item index.
            int.TryParse(arrMainData["レコードナンバー"], out recordNumber);

            for (int i = 0; i < logisCount; i++)
            {
                urlposition = i * itemRowCount;
                position1 = i * itemRowCount+1;
                position3 = i * itemRowCount + 3;
                position4 = i * itemRowCount + 4;
                position5 = i * itemRowCount + 5;
                position7 = i * itemRowCount + 7;

                dr = dtOrder.NewRow();
                dr["購入日時"] = arrMainData["購入日時"];
                dr["受注番号"] = arrMainData["受注番号"];



                // A page date is parsed with DateTime.Parse in the current culture. With no
                // shipping date, only the "確認済み" status run fills in today's date.
                if (arrMainData["発送日"] != "")
                {
                    dr["発送日"] = DateTime.Parse(arrMainData["発送日"]).ToShortDateString();
                }
                else
                {
                    if (readSTATUS == "確認済み") dr["発送日"] = DateTime.Today.ToShortDateString();
                }

                // A run for a fixed status stamps that label on every row; in single-fetch mode
                // the status read from the page is used when present.
                if (readSTATUS != "") dr["Rステータス"] = readSTATUS;
                else
                {
                    if (arrMainData.Keys.Contains("Rステータス")) dr["Rステータス"] = arrMainData["Rステータス"];
                }

                if (arrMainData["入金日"] != "") dr["入金日"] = DateTime.Parse(arrMainData["入金日"]);
                dr["ひとことメモ"] = arrMainData["ひとことメモ"];
                dr["注文者氏名"] = arrMainData["注文者氏名"];
                dr["注文者フリガナ"] = arrMainData["注文者フリガナ"];
                dr["郵便番号"] = arrMainData["郵便番号"].ToString().Trim();
                dr["住所"] = arrMainData["住所"];
                dr["電話番号"] = arrMainData["電話番号"];
                if (arrMainData.ContainsKey("即日発送"))
                {
                    dr["即日発送"] = arrMainData["即日発送"];
                }
                if (arrMainData.ContainsKey("mail形式"))
                {
                    dr["mail形式"] = arrMainData["mail形式"];
                }
                else
                    dr["mail形式"] = "0";

                dr["請求金額"] = arrMainData["請求金額"];
                dr["総合計"] = arrMainData["総合計"];

                // An amount that cannot be parsed becomes 0; totalPrice keeps the last parsed
                // value for the gift-wrap calculation after the loop.
                decimal.TryParse(arrMainData["合計金額"], out totalPrice);
                dr["合計"] = totalPrice;

                if (arrMainData.ContainsKey("ポイント利用額"))
                {
                    dr["ポイント利用額"] = arrMainData["ポイント利用額"];
                }
                else
                {
                    dr["ポイント利用額"] = "0";
                }

                dr["お支払方法"] = arrMainData["お支払方法"];
                if (arrMainData.ContainsKey("お支払方法【分割回数】")) dr["お支払方法【分割回数】"] = arrMainData["お支払方法【分割回数】"];
                if (arrMainData.ContainsKey("お支払方法【カード会社】")) dr["お支払方法【カード会社】"] = arrMainData["お支払方法【カード会社】"];

                dr["配送方法"] = arrMainData["配送方法"];
                dr["配送区分"] = arrMainData["配送区分"];

                if (arrMainData["お届け日指定"] != "") dr["お届け日指定"] = DateTime.Parse(arrMainData["お届け日指定"]).ToShortDateString();
                dr["送付先氏名"] = arrMainData["送付先氏名"];
                dr["送付先フリガナ"] = arrMainData["送付先フリガナ"];
                dr["送付先郵便番号"] = arrMainData["送付先郵便番号"].ToString().Trim();
                dr["送付先住所"] = arrMainData["送付先住所"];
                dr["送付先電話番号"] = arrMainData["送付先電話番号"];
                dr["のし"] = arrMainData["のし"];
                dr["領収書"] = "0";
                dr["請求書"] = "0";

                if (arrMainData.ContainsKey("備考"))
                {
                    if (arrMainData["備考"] == null)
                    {
                        dr["備考"] = "";
                    }
                    else
                    {
                        work = arrMainData["備考"].ToString();
                        dr["備考"] = work;
                        // The receipt and invoice flags are set purely from words found in the
                        // buyer's note.
                        if (work.Contains("領収"))
                        {
                            dr["領収書"] = "1";
                        }
                        if (work.Contains("請求書"))
                        {
                            dr["請求書"] = "1";
                        }

                    }
                }
                else
                {
                    dr["備考"] = "";
                }


                if (arrMainData.ContainsKey("消費税")) dr["消費税"] = arrMainData["消費税"];
                if (arrMainData.ContainsKey("送料")) dr["送料"] = arrMainData["送料"];
                if (arrMainData.ContainsKey("代引き手数料"))
                {
                    dr["代引き手数料"] = arrMainData["代引き手数料"];
                }
                else
                { 
                    dr["代引き手数料"] = "0";
                }

                if (arrMainData.ContainsKey("決済手数料"))
                {
                    dr["決済手数料"] = arrMainData["決済手数料"];
                }
                else
                {
                    dr["決済手数料"] = "0";
                }

                dr["分類"] = "楽天市場";
                if (arrMainData.ContainsKey("メールアドレス")) dr["メールアドレス"] = arrMainData["メールアドレス"];

                #region クーポンのチェックを行い、データを入れるブロック

                // With both coupon kinds, the amounts are summed under a combined label. With one
                // kind, its key prefix ("楽" or "店") selects its label and amount. With none, the
                // amount is "0" and no method is set.
                if ((arrMainData.ContainsKey("楽クーポン利用額")) || (arrMainData.ContainsKey("店クーポン利用額")))
                {
                    int codValue = 0;
                    int totalValue = 0;

                    if ((arrMainData.Keys.Contains("楽クーポン利用額")) & (arrMainData.Keys.Contains("店クーポン利用額")))
                    {
                        dr["クーポン利用方法"] = "楽天発行・店舗発行";
                        int.TryParse(arrMainData["楽クーポン利用額"].ToString(), out codValue);
                        int.TryParse(arrMainData["店クーポン利用額"].ToString(), out totalValue);
                        dr["クーポン利用額"] = (codValue + totalValue).ToString();
                    }
                    else
                    {
                        if (arrMainData.ContainsKey("楽クーポン利用額"))
                            work  = "楽";
                        else
                            work = "店";

                        dr["クーポン利用方法"] = arrMainData[work + "クーポン利用方法"];
                        dr["クーポン利用額"] = arrMainData[work + "クーポン利用額"];
                    }
                }
                else
                {
                    dr["クーポン利用額"] = "0";
                }





                #endregion

                // The product URL is cut to its last two path segments, and a trailing slash is
                // skipped: "x/shop/item/" and "x/shop/item" both give "shop/item".
                itemStr = arrItemData[urlposition].Split('/');


                if (itemStr[itemStr.Length - 1] == "")
                    dr["商品URL"] = itemStr[itemStr.Length - 3] + "/" + itemStr[itemStr.Length - 2];
                else
                    dr["商品URL"] = itemStr[itemStr.Length - 2] + "/" + itemStr[itemStr.Length - 1];

 
                dr["商品名"] = arrItemData[position1];
                dr["商品コード"] = arrItemData[position1 + 1];
                dr["商品詳細"] = arrItemData[position3];
                dr["個数"] = arrItemData[position5];
                decimal.TryParse(arrItemData[position5],out itemCount);

                dr["単価"] = arrItemData[position4];
                decimal.TryParse(arrItemData[position4], out itemPrice);
 

                // codPrice sums price × quantity over this call's items for the gift-wrap figure
                // below; a value that TryParse cannot read counts as 0.
                codPrice = codPrice + (itemCount * itemPrice);



                dr["送料区別"] = arrItemData[position7];
                // The sequence number is the item index plus 1 plus renban, so a split write-out
                // with j = 2 gives 3. GetDataComplete counts orders by the rows numbered 1.
                dr["受注連番"] = i + 1 + renban;
                dr["レコードナンバー"] = i + recordNumber;

                // Only the first item row of each call is marked split number 1; the others get 0.
                if (i == 0)
                    dr["分送番号"] = "1";
                else
                    dr["分送番号"] = "0";
                dr["配送番号"] = arrMainData["配送番号"];
                dr["ロボ店長ステータス"] = "取得済み";
                dr["値引き"] = "0";
                dtOrder.Rows.Add(dr);
            }
            if (logisCount > 0)
            {
                // Every row with this order number, including rows from earlier calls, gets total
                // minus (item sum × bunso_No). For example, total 5000 with one item at 2000 × 2
                // and bunso_No 1 gives 1000. The order number is placed inside quotes in the
                // filter text.
                DataRow[] caCheck = dtOrder.Select("受注番号 = '" + arrMainData["受注番号"] + "'");
                for (int j = 0; j < caCheck.Length; j++)
                    caCheck[j]["ギフト包装料"] = totalPrice - (codPrice * bunso_No);
            }




        }

        /// <summary>
        /// Finishing step of the status flow: renumbers split destinations, assigns order IDs,
        /// reports NgOrder, stores the next ID, and closes with OK.
        /// </summary>
        private void GetDataComplete()
        {
            if (arrBasket.Count > 0)
                BasketNoChange();

            C_Csv_RMS c_Csv_rms = new C_Csv_RMS();

            // AddOrderId is given the table and the starting ID and returns the value stored
            // afterwards as the next ID.
            intOrderID=c_Csv_rms.AddOrderId(dtOrder,intOrderID);

            if (NgOrder.Count > 0)
            {
                string str = "正しい値が入ってない受注がありました。ご確認ください。" + "\n";
                for (int i = 0; i < NgOrder.Count; i++)
                {
                    str = str + NgOrder[i] + "\n";
                }

                System.Windows.Forms.MessageBox.Show(str, "データ不正", System.Windows.Forms.MessageBoxButtons.OK,
                            System.Windows.Forms.MessageBoxIcon.Exclamation);
            }

            label_status.Text = "★終了★";
            C_Common.UpdateOrderId(intOrderID);

            // The count shown is the number of rows with sequence number 1 in the whole table, so
            // rows the caller passed in are counted too.
            DataRow[] drCount = dtOrder.Select("受注連番='1'");
            System.Windows.Forms.MessageBox.Show(drCount.Length.ToString() + "件 取得しました。", "取り込み完了", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                DialogResult = System.Windows.Forms.DialogResult.OK;
                Close();
        }


        /// <summary>
        /// Finishing step of the chosen-orders flow; it is the same as GetDataComplete except that
        /// no order IDs are assigned or stored.
        /// </summary>
        private void GetDataComplete2()
        {
            if (arrBasket.Count > 0)
                BasketNoChange();




            if (NgOrder.Count > 0)
            {
                string str = "正しい値が入ってない受注がありました。ご確認ください。" + "\n";
                for (int i = 0; i < NgOrder.Count; i++)
                {
                    str = str + NgOrder[i] + "\n";
                }

                System.Windows.Forms.MessageBox.Show(str, "データ不正", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }

            label_status.Text = "★終了★";

            DataRow[] drCount = dtOrder.Select("受注連番='1'");
            System.Windows.Forms.MessageBox.Show(drCount.Length.ToString() + "件 取得しました。", "取り込み完了",
                 MessageBoxButtons.OK, MessageBoxIcon.Information);
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

        /// <summary>
        /// The loop body takes one split order's rows sorted by sequence number, gives the first
        /// split number 1, and raises the number each time the destination address differs from the
        /// previous row. Addresses A, A, B give 1, unchanged, 2.
        /// </summary>
        private void BasketNoChange()
        {
            mintBasketIdx = 0;
            for (; arrBasket.Count < mintBasketIdx; mintBasketIdx++)
            {
                DataRow[] drGet = dtOrder.Select("受注番号 ='" + arrBasket[mintBasketIdx] + "'", "受注連番 asc");
                int i = 0;
                int bunsoNo = 1;
                drGet[i]["分送番号"] = bunsoNo.ToString();
                for (; i < drGet.Length - 1; i++)
                {
                    string address = drGet[i]["送付先住所"].ToString();
                    if (address != drGet[i + 1]["送付先住所"].ToString())
                    {
                        bunsoNo++;
                        drGet[i + 1]["分送番号"] = bunsoNo.ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Finds the first td whose text contains "件～" and splits it on the three count markers,
        /// dropping empty pieces. With no such cell the text stays empty and the result is an empty
        /// array, which case 9 treats as zero orders.
        /// </summary>
        private string[] getPageInfo()
        {
            string str = "";

            HtmlElementCollection tdEle = webB1.Document.GetElementsByTagName("td");

            foreach (HtmlElement tdObj in tdEle)
            {
                if (tdObj.InnerText != null)
                {
                    if (tdObj.InnerText.Contains("件～"))
                    {
                        str = tdObj.InnerText;
                        break;
                    }

                }
            }
            string[] strsp = { "件～", "件（全", "件）" };
            string[] strS = str.Split(strsp, StringSplitOptions.RemoveEmptyEntries);

            return strS;


        }

        /// <summary>
        /// Clicks the first element of the given tag whose text matches exactly; false means
        /// nothing was clicked.
        /// </summary>
        private bool Tag_Just(string _tag, string s)
        {
            HtmlElementCollection LiEle = webB1.Document.GetElementsByTagName(_tag);
            foreach (HtmlElement liObj in LiEle)
            {
                if (liObj.InnerText != null)
                {
                    if (liObj.InnerText == s)
                    {
                        liObj.InvokeMember("click");
                        return true;
                    }
                }
            }
            return false;
        }


        /// <summary>
        /// Returns the href of the first link whose text contains s, or an empty string if none
        /// does.
        /// </summary>
        private string GetURL(string s)
        {
            HtmlElementCollection LiEle = webB1.Document.GetElementsByTagName("a");
            foreach (HtmlElement liObj in LiEle)
            {
                if (liObj.InnerText != null)
                    if (liObj.InnerText.Contains(s))
                    {
                        return liObj.GetAttribute("href");
                    }
            }
            return "";

        }

        /// <summary>
        /// Turns one destination's items into scratch rows: the same 8-string layout as
        /// CreateDataTable, with the destination values copied onto every item row. Subtotal and
        /// shipping class sit at offsets 6 and 7.
        /// </summary>
        private void DataTableSet1(DataTable dt1, Dictionary<string, string> arrD, List<string> arrItem)
        {

            DataRow dr;

            int itemRowCount = 8;
            int logisCount = arrItem.Count / itemRowCount;

            int urlposition = 0;
            int position1;
            int position3;
            int position4;
            int position5;

            for (int i = 0; i < logisCount; i++)
            {
                urlposition = i * itemRowCount;
                position1 = i * itemRowCount + 2;
                position3 = i * itemRowCount + 3;
                position4 = i * itemRowCount + 4;
                position5 = i * itemRowCount + 5;

                dr = dt1.NewRow();
                dr["配送番号"] = arrD["配送番号"];
                dr["配送方法"] = arrD["配送方法"];
                dr["配送区分"] = arrD["配送区分"];
                dr["送付先郵便番号"] = arrD["送付先郵便番号"];
                dr["送付先住所"] = arrD["送付先住所"];
                dr["送付先電話番号"] = arrD["送付先電話番号"];
                dr["送付先氏名"] = arrD["送付先氏名"];
                dr["送付先フリガナ"] = arrD["送付先フリガナ"];
                dr["のし"] = arrD["のし"];

                dr["商品URL"] = arrItem[urlposition];
                dr["商品名"] = arrItem[urlposition + 1];
                dr["商品コード"] = arrItem[position1];
                dr["商品詳細"] = arrItem[position3];
                dr["単価"] = arrItem[position4];
                dr["個数"] = arrItem[position5];
                dr["小計"] = arrItem[position5+1];
                dr["送料"] = arrItem[position5+2];


                dt1.Rows.Add(dr);
            }
        }


        /// <summary>
        /// Adds the string columns that DataTableSet1 writes and the write-out loop in
        /// ReadBasketData reads by name; both depend on these exact column names.
        /// </summary>
        private void DataTable_TypeSet(DataTable dt1)
        {
            dt1.Columns.Add("配送番号", System.Type.GetType("System.String"));
            dt1.Columns.Add("配送方法", System.Type.GetType("System.String"));
            dt1.Columns.Add("配送区分", System.Type.GetType("System.String"));

            dt1.Columns.Add("送付先郵便番号", System.Type.GetType("System.String"));
            dt1.Columns.Add("送付先住所", System.Type.GetType("System.String"));
            dt1.Columns.Add("送付先電話番号", System.Type.GetType("System.String"));
            dt1.Columns.Add("送付先氏名", System.Type.GetType("System.String"));
            dt1.Columns.Add("送付先フリガナ", System.Type.GetType("System.String"));
            dt1.Columns.Add("のし", System.Type.GetType("System.String"));

            dt1.Columns.Add("商品URL", System.Type.GetType("System.String"));
            dt1.Columns.Add("商品名", System.Type.GetType("System.String"));
            dt1.Columns.Add("商品コード", System.Type.GetType("System.String"));
            dt1.Columns.Add("商品詳細", System.Type.GetType("System.String"));

            dt1.Columns.Add("単価", System.Type.GetType("System.String"));
            dt1.Columns.Add("個数", System.Type.GetType("System.String"));
            dt1.Columns.Add("小計", System.Type.GetType("System.String"));
            dt1.Columns.Add("送料", System.Type.GetType("System.String"));
        }


        /// <summary>
        /// Rebuilds the payment list from every settlement_method element, taking the text of each
        /// child except the first.
        /// </summary>
        private void GetLstPayment()
        {
            lstPayment.Clear();
            foreach (HtmlElement select in webB1.Document.All.GetElementsByName("settlement_method"))
            {
                for (int i = 1; i < select.Children.Count; i++)
                    lstPayment.Add(select.Children[i].InnerText);
            }
        }

        void webB1_DocumentTitleChanged(object sender, EventArgs e)
        {
            // Only during the login states, below 6, does a title change hook the idle handler.
            // Each title change adds one more registration, and each idle pass that finds the page
            // ready removes one.
            if (intDocCompCondition < 6)
            {
                //webブラウザがアイドル状態になったら、アイドル状態のイベント追加処理に向かい
                //webブラウザがアイドル状態のとき、アイドル状態のイベント削除処理で「Idle」イベントから削除
                Application.Idle += new EventHandler(Application_Idle);
            }

        }
                

        /// <summary>
        /// Once the page is ready or interactive, every image's src is blanked and this
        /// registration is removed. A disposed browser only removes the handler.
        /// </summary>
        void Application_Idle(object sender, EventArgs e)
        {
            //画像表示の処理が終わったら「Idle」イベントから削除
            if (webB1.IsDisposed)
            {
                Application.Idle -= new EventHandler(Application_Idle);
            }
            else if (webB1.ReadyState == WebBrowserReadyState.Complete || webB1.ReadyState == WebBrowserReadyState.Interactive)
            {
                foreach (HtmlElement img in webB1.Document.GetElementsByTagName("img"))
                {
                    img.SetAttribute("src", "");
                }
                Application.Idle -= new EventHandler(Application_Idle);
            }

        }

        private void F_RakutenRead_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
    }
}
