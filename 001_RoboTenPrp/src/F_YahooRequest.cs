/*
 * Drives a hidden web browser through the store manager site to list orders and mark the ticked
 * ones as "完了". The steps run as a state machine: each navigation ends in webB1_DocumentCompleted,
 * which reads DocCompCondition, acts on the loaded page (fills the login form, clicks through,
 * runs the search, reads the result table or changes a status), and sets the next state. Found
 * orders are kept in dt_list, which is bound to dataGridView1. btn_go_Click starts the second
 * phase, which visits one order detail page per row. Any success or failure ends by showing a
 * message and closing the form.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RoboTenPrp
{
    /// <summary>
    /// Yahoo！　注文ステータス変更処理
    /// </summary>
    public partial class F_YahooRequest : Form
    {
        /// <summary>
        /// Designer component container, disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Source of the login ID and password entered by Login.
        /// </summary>
        CommonSettings.CommonSetting set = new CommonSettings.CommonSetting();

        /// <summary>
        /// Tells the next DocumentCompleted which page is expected: 1 login form, 2 after login
        /// submit, 3 manager top, 4 store page, 5 search form, 6 search results, 10 order detail,
        /// 11 after update, 80 idle. The initial -1 matches no case, so loads before Form Load do
        /// nothing.
        /// </summary>
        int DocCompCondition = -1;
        /// <summary>
        /// Position in dt_list of the order being updated; only the status-change phase (states 10
        /// and 11) moves it.
        /// </summary>
        int indx = 0;
        /// <summary>
        /// Last URL path segment with its leading slash, taken in state 4 and inserted between the
        /// host and "/order/manage/..." in later URLs.
        /// </summary>
        string storeID = "";
        /// <summary>
        /// Order list shared by Id_get, the grid binding and the update loop; its column names are
        /// set once in DataTable_TypeSet.
        /// </summary>
        DataTable dt_list = new DataTable();

        public F_YahooRequest()
        {
            // The controls must exist before the button is touched below.
            this.InitializeComponent();

            DataTable_TypeSet();
            // Stays disabled until state 6 has filled the list, so a run cannot start on an empty
            // or partial table.
            btn_go.Enabled = false;

            // Keeps script error dialogs from the hidden browser off the screen.
            this.webB1.ScriptErrorsSuppressed = true;
        }

        private void F_YahooRequest_Load(object sender, System.EventArgs e)
        {
            // Set before Navigate so the first completed page is treated as the login form.
            DocCompCondition = 1;
            this.webB1.Navigate("https://login.yahoo.co.jp/config/login?.slogin=&.lg=jp&.intl=jp&.src=bizmgr&.done=http%3A%2F%2Flogin.bizmanager.yahoo.co.jp%2Fyidlogin.php%3F.scrumb%3D0%26.done%3Dhttp%253A%252F%252Frdsig.yahoo.co.jp%252Fbizmanager%252Flogin%252Fyid_login%252FRV%253D1%252FRU%253DaHR0cDovL2J1c2luZXNzLnlhaG9vLmNvLmpwLw--");
        }

        //実行ボタン
        private void btn_go_Click(object sender, System.EventArgs e)
        {
            // Every run starts again from the first remaining row.
            indx = 0;
            lblNoData.Visible = false;
            // Commits a pending checkbox edit so the cell values read below match what the user
            // ticked.
            dataGridView1.EndEdit();
            // Blocks a second click while the detail pages are being processed.
            btn_go.Enabled = false;

            for (int i = 0; i < dt_list.Rows.Count; i++)
            {
                // Unticked rows are taken out of the grid. Because the grid is bound to dt_list,
                // this also takes the row out of dt_list, so i is decreased to look again at the
                // row that moved into position i.
                if (!(bool)dataGridView1.Rows[i].Cells["チェック"].Value)
                {
                    dataGridView1.Rows.Remove(dataGridView1.Rows[i]);
                    i--;
                }
            }

            if (dt_list.Rows.Count == 0)
            {
                // Nothing ticked: later page loads are ignored and only the message is shown.
                DocCompCondition = 80;
                lblNoData.Text = "処理するデータがありません。";
                lblNoData.Visible = true;
            }
            else
            {
                // Opens the detail page of the first remaining order; its completed event arrives
                // later through the message loop, so setting state 10 right after the call is in
                // time.
                webB1.Navigate("https://pro.store.yahoo.co.jp" + storeID + "/order/manage/detail/" + dt_list.Rows[indx]["受注番号"].ToString());
                DocCompCondition = 10;
            }
        }

        #region　WebBrowser　Document Completedイベント
        /// <summary>
        /// WebDocument完了後の処理
        /// </summary>
        private void webB1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // Any exception from a step, for example a missing element on an unexpected page, is
            // caught at the end and closes the form with an error.
            try
            {
                switch (DocCompCondition)
                {
                    // Goes back to the login page and expects the login form next.
                    case 0:
                        webB1.Navigate("https://login.yahoo.co.jp/config/login?.slogin=&.lg=jp&.intl=jp&.src=bizmgr&.done=http%3A%2F%2Flogin.bizmanager.yahoo.co.jp%2Fyidlogin.php%3F.scrumb%3D0%26.done%3Dhttp%253A%252F%252Frdsig.yahoo.co.jp%252Fbizmanager%252Flogin%252Fyid_login%252FRV%253D1%252FRU%253DaHR0cDovL2J1c2luZXNzLnlhaG9vLmNvLmpwLw--");
                        DocCompCondition = 1;
                        break;
                    case 1:
                        Login();                                    //ログイン画面　IDとパスワード入力
                        DocCompCondition = 2;
                        break;
                    case 2:
                        // A password re-confirmation page is filled in and submitted again,
                        // staying in state 2; any other page counts as logged in.
                        if (webB1.Document.Body.InnerHtml.Contains("パスワードの再確認"))
                        {
                            Login();
                            DocCompCondition = 2;
                        }
                        else
                        {
                            // Sets state 3 itself.
                            ManagerTopPage();
                        }
                        break;
                    case 3:

                        // If the security notice button is found it is clicked and the state
                        // becomes 4, so the check below fails and the next load goes to case 4.
                        SecurityMessageClick();
                        // Without the notice, a store page other than the top page already is the
                        // store page, so case 4 runs at once on this same load.
                        if (DocCompCondition == 3 & e.Url.ToString().Contains("pro.store.yahoo") & !e.Url.ToString().Contains("/protop"))
                        {
                            DocCompCondition = 4;
                            goto case 4;
                        }
                        break;
                    case 4:
                        // For a URL ending in "/abc", storeID becomes "/abc".
                        storeID = e.Url.ToString().Substring(e.Url.ToString().LastIndexOf("/"));

                        // Clicks the first link whose text contains "注文検索" to open the order
                        // search.
                        Tag_click("a","注文検索");
                        DocCompCondition = 5;
                        break;
                    case 5:
                        Search_input();
                        DocCompCondition = 6;
                        break;
                    case 6:
                        // An empty search result ends the flow without loading the list.
                        if (webB1.Document.Body.InnerText.Contains("一致する注文はありません"))
                        {
                            DocCompCondition = 80;
                            lblNoData.Text = "処理するデータはありません。";
                            lblNoData.Visible = true;
                            MessageBox.Show("処理するデータはありません。");
                            break;
                        }

                        // Id_get returns false when the order table is missing or has no data
                        // rows; ERR_processing then closes the form.
                        if (!Id_get())
                        {
                            ERR_processing("正しくデータを取得できませんでした。", "エラー");
                            break;
                        }

                        btn_go.Enabled = true;
                        lblNoData.Visible = false;
                        ListOrderNum();
                        // The list waits for the button; loads until then do nothing.
                        DocCompCondition = 80;
                        break;
                    case 10:
                        // Status_Change selects "完了" and clicks the update link; the page that
                        // loads next is handled by state 11.
                        if (!Status_Change())
                        {
                            ERR_processing("正しくステータスを変更できませんでした。\nしばらくしてから再度実行してください。", "ページ表示不正");
                            break;
                        }
                        DocCompCondition = 11;
                        break;
                    case 11:
                        // The update of row indx has loaded, so move to the next row.
                        indx++;
                        if (indx < dt_list.Rows.Count)
                        {
                            // Same URL form as in btn_go_Click, for the next order.
                            webB1.Navigate("https://pro.store.yahoo.co.jp" + storeID + "/order/manage/detail/" + dt_list.Rows[indx]["受注番号"].ToString());
                            DocCompCondition = 10;
                        }
                        else
                        {
                            // All rows done: the list is emptied and END_processing closes the
                            // form.
                            dt_list.Clear();
                            DocCompCondition = 80;
                            END_processing("正常終了");
                        }
                        break;
                    case 80:
                        break;
                }
            }
            catch (Exception)
            {
                ERR_processing("ページの読み込みに失敗しました。", "ページ読み込みエラー");
            }
        }

        /// <summary>
        /// ログイン画面入力
        /// </summary>
        private void Login()
        {
            // Element IDs of the login page; if any is missing the call throws and the handler's
            // catch closes the form.
            webB1.Document.GetElementById("username").InnerText = set.Y_japan_id;
            webB1.Document.GetElementById("passwd").InnerText = set.Y_japan_pass;
            webB1.Document.GetElementById("persistent").SetAttribute("checked", "");
            // Submits the form; the resulting page arrives as state 2.
            webB1.Document.GetElementById(".save").InvokeMember("click");
        }

        //マネージャーTOPページのURIを指定する
        private void ManagerTopPage()
        {
            // Opens the manager top page; case 3 then handles the security notice or the store
            // page.
            webB1.Navigate("https://pro.store.yahoo.co.jp/protop");
            DocCompCondition = 3;
        }

        /// <summary>
        /// セキュリティメッセージのページに行っていたら「ストアマネージャーを利用する」のボタンを押す
        /// </summary>
        private void SecurityMessageClick()
        {
            HtmlElementCollection htmlElements = webB1.Document.GetElementsByTagName("input");

            foreach (HtmlElement element in htmlElements)
            {
                // Matches the button by its exact value text.
                if (element.GetAttribute("value") == "ストアマネージャーを利用します")
                {
                    element.InvokeMember("click");
                    // Tells case 3 the click already led to the next page.
                    DocCompCondition = 4;
                    break;
                }
            }
        }

        /// <summary>
        /// 検索画面入力　ｽﾃｰﾀｽを入力して検索ﾎﾞﾀﾝ押下
        /// </summary>
        public void Search_input()
        {
            DateTime dtnow;
            // Base for the search start date: the order date "from" field gets today minus four
            // months, written in the current culture's short date format.
            dtnow = DateTime.Today;

            HtmlElementCollection htmlElements = webB1.Document.GetElementsByTagName("span");

            foreach (HtmlElement element in htmlElements)
            {
                // Clicks every span whose text is exactly "詳細検索" to open the detailed search
                // fields before they are filled.
                if (element.InnerText != "")
                {
                    if (element.InnerText == "詳細検索")
                    {
                        element.InvokeMember("click");
                    }
                }
            }

            HtmlElementCollection htmlElements1 = webB1.Document.GetElementsByTagName("input");
            foreach (HtmlElement element in htmlElements1)
            {
                if (element.GetAttribute("id") == "OrderTimeFromDay")
                {
                    element.SetAttribute("value", dtnow.AddMonths(-4).ToShortDateString());
                    break;
                }
            }
            
            HtmlElementCollection htmlElements2 = webB1.Document.GetElementsByTagName("select");
            foreach (HtmlElement element in htmlElements2)
            {
                if (element.GetAttribute("name") == "OrderStatus")
                {
                    // Picks "処理中" as the order status filter.
                    foreach (HtmlElement element1 in element.GetElementsByTagName("option"))
                    {
                        if (element1.InnerText == "処理中")
                        {
                            element1.SetAttribute("selected", "selected");
                            break;
                        }
                    }
                }

                if (element.GetAttribute("name") == "ShipStatus")
                {
                    // Picks "出荷済み" as the shipping status filter; together the search lists orders
                    // still in progress but already shipped.
                    foreach (HtmlElement element1 in element.GetElementsByTagName("option"))
                    {
                        if (element1.InnerText == "出荷済み")
                        {
                            element1.SetAttribute("selected", "selected");
                            break;
                        }
                    }
                }

            }

            // Runs the page's own searchStart script with the store's search path instead of
            // clicking a button; the results arrive as state 6.
            object[] args = { storeID + "/order/manage/index/search" };

            webB1.Document.InvokeScript("searchStart", args);
        }

        /// <summary>
        /// 受注IDｺﾚｸｼｮﾝを取得し、注文番号を取得する
        /// </summary>
        private bool Id_get()
        {
            // Every read starts from an empty list, so rows are never doubled.
            dt_list.Clear();
            string ret_str;

            HtmlElementCollection htmlElements = webB1.Document.GetElementsByTagName("table");
            //注文一覧のテーブルを探し出す
            foreach (HtmlElement element in htmlElements)
            {
                if (element.GetAttribute("id") == "orderTable")
                {
                    // Children of the table's first child element are taken as rows.
                    HtmlElementCollection htmlTrs = element.Children[0].Children;

                    // The first and last rows are skipped; with 5 rows, rows 1 to 3 give three
                    // orders.
                    for (int i = 1; i < htmlTrs.Count - 1; i++)
                    {
                        // The second cell holds the order number as its first child and the date
                        // as its second; the other cells used are 5 name, 6 payment, 7 amount and
                        // 9 store status.
                        ret_str = htmlTrs[i].Children[1].Children[0].InnerText;

                        DataRow dr = dt_list.NewRow();

                        // New rows start ticked, so by default every listed order is processed.
                        dr["チェック"] = true;
                        dr["受注番号"] = ret_str;
                        dr["日付"] = htmlTrs[i].Children[1].Children[1].InnerText;
                        dr["名前"] = htmlTrs[i].Children[5].Children[0].InnerText;
                        dr["支払方法"] = htmlTrs[i].Children[6].Children[0].InnerText;
                        dr["請求金額"] = htmlTrs[i].Children[7].Children[0].InnerText;
                        dr["ストアステータス"] = htmlTrs[i].Children[9].Children[0].InnerText;

                        dt_list.Rows.Add(dr);
                    }

                    // True only with at least one data row, i.e. more than two rows in all.
                    if (htmlTrs.Count > 2)
                    {
                        return true;
                    }

                    return false;
                }
            }
            // No table with id orderTable on the page.
            return false;
        }

        private bool Status_Change()
        {
            int i = 0;
            bool retr = false;

            HtmlElementCollection htmlElements = webB1.Document.GetElementsByTagName("select");

            foreach (HtmlElement element in htmlElements)
            {
                // Only the first select named formOrderStatus is used; the outer loop stops after
                // it.
                if (element.GetAttribute("name") == "formOrderStatus")
                {
                    foreach (HtmlElement element1 in element.GetElementsByTagName("option"))
                    {
                        if (element1.InnerText == "完了")
                        {
                            element1.SetAttribute("selected", "selected");
                            // The state stays 10 here; case 10 moves it to 11 once this returns
                            // true.
                            DocCompCondition = 10;
                            i = 1;
                            break;
                        }
                    }
                    break;
                }
            }

            if (i == 1)
            {
                // Succeeds only if "完了" was selected and a link containing "更新" was found and
                // clicked.
                if(Tag_click("a", "更新"))retr = true;
            }
            return retr;
        }




        #endregion

        #region メッセージ出力、共通クラス

        /// <summary>
        /// 終了
        /// </summary>
        private void END_processing(string msg)
        {
            MessageBox.Show(msg);
            // Closing ends the run; the form is not reused after either message.
            this.Close();
        }

        /// <summary>
        /// エラー用
        /// </summary>
        private void ERR_processing(string msg1, string title)
        {
            // Every error path also closes the form, so a failed run has to be started again from
            // login.
            MessageBox.Show("詳細ページをご確認ください。\n\n----<詳細>----\n" + msg1, title, MessageBoxButtons.OK, MessageBoxIcon.Error);
            this.Close();
        }
        #endregion

        #region テーブル列幅などのの設定
        /// <summary>
        /// DataTableのTypeを設定する。
        /// </summary>
        private void DataTable_TypeSet()
        {
            // These column names are the keys used by Id_get, btn_go_Click and ListOrderNum; the
            // order here is the grid's column order.
            dt_list.Columns.Add("チェック", System.Type.GetType("System.Boolean"));
            dt_list.Columns.Add("日付", System.Type.GetType("System.String"));
            dt_list.Columns.Add("受注番号", System.Type.GetType("System.String"));
            dt_list.Columns.Add("名前", System.Type.GetType("System.String"));
            dt_list.Columns.Add("支払方法", System.Type.GetType("System.String"));
            dt_list.Columns.Add("請求金額", System.Type.GetType("System.String"));
            dt_list.Columns.Add("ストアステータス", System.Type.GetType("System.String"));
            dt_list.Clear();
        }

        /// <summary>
        /// データグリッドビューをセットし列幅設定
        /// </summary>
        private void ListOrderNum()
        {
            // Binding lets btn_go_Click change dt_list by removing grid rows.
            dataGridView1.DataSource = dt_list;

            dataGridView1.Columns["チェック"].Width = 50;

            dataGridView1.Columns["受注番号"].Width = 160;

            dataGridView1.Columns["請求金額"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridView1.Columns["請求金額"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridView1.Columns["請求金額"].DefaultCellStyle.Format = "C0";
            dataGridView1.Columns["請求金額"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

            dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            
        }
        #endregion


        //テンプレ化したInnerTextボタンクリック
        bool Tag_click(string _tag,string s)
        {
            // Only the first element of the given tag whose text contains s is clicked; returns
            // false when none matches.
            bool retr = false;

            HtmlElementCollection htmlElements = webB1.Document.GetElementsByTagName(_tag);

            foreach (HtmlElement element in htmlElements)
            {
                // Elements without text are skipped before the Contains check.
                if (element.InnerText != null)
                {
                    if (element.InnerText.Contains(s))
                    {
                        element.InvokeMember("click");
                        retr = true;
                        break;
                    }
                }
            }
            return retr;
        }

    }
}
