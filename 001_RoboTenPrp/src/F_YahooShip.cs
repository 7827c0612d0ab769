/*
 * Drives an embedded browser through a store-management site to mark orders as shipped in bulk.
 * Page loads advance a state machine held in DocCompCondition: the form logs in with stored
 * credentials, opens order management, then, when the user picks one of the two view buttons,
 * reads the site's order table into dt_list and shows it in a grid for checking and editing. On
 * the go button, the checked rows are written back into the page's inputs, the site's own link or
 * script is triggered, and an Application.Idle poll waits for the page's Ajax update before
 * submitting the form to the action chosen by the view button. Ship dates and tracking numbers are
 * read from, and written back to, the order table handed to the constructor.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Text;
using CommonSettings;

namespace RoboTenPrp
{
    public partial class F_YahooShip : Form
    {
        /// <summary>
        /// Source of the login ID and password that Yahoo_Login types into the login form.
        /// </summary>
        CommonSetting set = new CommonSetting();
        SQLiteOrderCommon sqlOrder = new SQLiteOrderCommon();
        /// <summary>
        /// Set in states 60/61 to the text from the last '/' of the loaded URL to its end, so the
        /// leading slash is included.
        /// </summary>
        String storeID = "";
        /// <summary>
        /// State of the page-load sequence: each DocumentCompleted handles the value in effect and
        /// usually sets the next one. 50–53 walk through login, 60/61 reach order management, 81
        /// means ready with the view buttons enabled, 63/66 mean the next load holds an order list
        /// to parse, and 80 makes loads do nothing.
        /// </summary>
        int DocCompCondition = 0;
        /// <summary>
        /// Ajax poll step: 0 reads the success count, 1 submits the form on the next idle; it is
        /// reset to 0 after submitting.
        /// </summary>
        int intAjaxCondition = 0;
        /// <summary>
        /// Counts exceptions caught in the Ajax poll, rising to 3 and staying there; reset to 0
        /// before each poll starts.
        /// </summary>
        int retrycnt = 0;
        /// <summary>
        /// Success count read from the page in Ajax step 0 and shown in the completion message.
        /// </summary>
        int strNum = 0;
        /// <summary>
        /// 1 after the waiting-list button, 2 after the in-progress button; btn_go switches on it,
        /// and at 0 the go button only hides the grid.
        /// </summary>
        int btn_flg = 0;
        /// <summary>
        /// Form action assigned to form "f" just before its submit in the Ajax poll; it stays null
        /// until a view button is clicked.
        /// </summary>
        String ship_action;
        /// <summary>
        /// Data source of the grid; rows are rebuilt from the page table by YahooWeb_id_get and
        /// matched back to page rows by order number.
        /// </summary>
        DataTable dt_list = new DataTable();
        /// <summary>
        /// The constructor replaces this with the caller's table reference, so ship dates and
        /// tracking numbers written in YahooWeb_id_select change the caller's table.
        /// </summary>
        DataTable dtOrder = new DataTable();

        public F_YahooShip(DataTable dt)
        {
            InitializeComponent();
            // Starts in the compact 400x120 layout with the grid and panel hidden.
            Display_Change(false);

            dtOrder = dt;
            // The columns must exist before YahooWeb_id_get adds rows by column name.
            DataTable_TypeSet();
        }

        // ***************************************************************************************************
        //                                          URL
        // ***************************************************************************************************

        // ログイン ==  https://login.bizmanager.yahoo.co.jp/login
        // ヤフーIDログイン  https://login.yahoo.co.jp/config/login

        // ***************************************************************************************************
        // ***************************************************************************************************

        private void F_YahooShip_Load(object sender, EventArgs e)
        {
            // The view buttons stay disabled until the login chain reaches state 81, where
            // DocumentCompleted enables them.
            btn_待ち.Enabled = false;
            btn_処理中.Enabled = false;

            webB1.Navigate("https://login.bizmanager.yahoo.co.jp/login");
            // State 50 makes the first completed load continue to the second login page.
            DocCompCondition = 50;
        }

        /// <summary>
        /// true switches to list mode (panel and grid shown, view buttons disabled, 890x550); false
        /// returns to the compact view and re-enables the view buttons, which is how they come back
        /// after go or an empty list.
        /// </summary>
        private void Display_Change(Boolean b)
        {
            panel1.Visible = b;
            dataGridView1.Visible = b;
            btn_待ち.Enabled = !b;
            btn_処理中.Enabled = !b;

            if (b == false)
            {
                this.Width = 400;
                this.Height = 120;
            }
            else
            {
                this.Width = 890;
                this.Height = 550;
            }

        }

        private void btn_待ち_Click(object sender, EventArgs e)
        {
            // btn_flg and ship_action are set before the click so btn_go and the Ajax poll later
            // know which list is shown.
            btn_flg = 1;
            btn_待ち.Enabled  = false;
            btn_処理中.Enabled  = false;
            ship_action = "/pro.weldavia/order/manage/shipping/update";

            // Clicks the first link whose text contains the label; the state set next is read by
            // the DocumentCompleted of the page it opens, which then parses the table.
            YahooWeb_aTag("出荷待ち");
            DocCompCondition = 63;
        }

        private void btn_処理中_Click(object sender, EventArgs e)
        {
            btn_flg = 2;
            btn_待ち.Enabled = false;
            btn_処理中.Enabled = false;
            ship_action = "/pro.weldavia/order/manage/shipped/update";

            YahooWeb_aTag("出荷処理中");
            DocCompCondition = 66;
        }

        private void btn_go_Click(object sender, EventArgs e)
        {
            // Commits a pending checkbox edit in the grid so the Select filters in the helpers see
            // it.
            dataGridView1.EndEdit();
            Object[] obj;

            switch (btn_flg)
            {
                case 1:
                    if (YahooWeb_id_select("出荷待ち"))
                    {
                        // 出荷待ち処理
                        if (YahooWeb_id_check())
                        {
                            // YahooWeb_id_select has already clicked the update link; if any
                            // checked order is still listed on the page, the site's
                            // confirmExchange script is called with 2, whereas the in-progress
                            // branch passes 1 inside YahooWeb_id_select.
                            obj = new Object[1] { 2 };
                            webB1.Document.InvokeScript("confirmExchange", obj);
                        }

                        strNum = 0;
                        retrycnt = 0;
                        // The Ajax poll is started only when at least one checked row matched a
                        // page row.
                        Application.Idle += new EventHandler(ApplicationIdle_AjaxWait);
                    }
                    break;
                case 2:
                    if (YahooWeb_id_select("出荷処理中"))
                    {
                        // 出荷処理中

                        strNum = 0;
                        retrycnt = 0;
                        Application.Idle += new EventHandler(ApplicationIdle_AjaxWait);
                    }
                    else
                    {
                        // With nothing to process the in-progress branch closes the form with
                        // Cancel, while the waiting-list branch just falls through to the compact
                        // view.
                        MessageBox.Show("処理するデータがありません。　終了します。", "終了", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        End_page(DialogResult.Cancel);
                    }                    
                    break;
            }

            Display_Change(false);
            // Whatever branch ran, the grid is hidden and state 80 keeps later page loads, such as
            // the one after the form submit, from acting.
            DocCompCondition = 80;
        }

        private void btn_OK_Click_1(object sender, EventArgs e)
        {
            End_page(DialogResult.OK);
        }

        private void btn_Cancell_Click(object sender, EventArgs e)
        {
            End_page(DialogResult.Cancel);
        }

        /// <summary>
        /// Every exit goes through here so the idle handlers are detached before the form closes;
        /// removing a handler that is not attached leaves the event unchanged.
        /// </summary>
        private void End_page(DialogResult judg)
        {
            Application.Idle -= new EventHandler(Application_Idle);
            Application.Idle -= new EventHandler(ApplicationIdle_AjaxWait);
            DialogResult = judg;
            Close();
        }

        // IE関連 **************************************************************
        //
        private void webB1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {

            try
            {
                // Each completed load is handled by the state in effect; any exception shows the
                // state code and exception text and leaves the state unchanged.
                switch (DocCompCondition)
                {
                    case 80:
                        break;
                    case 81:
                        // Final step after login and after each list parse: the view buttons
                        // become usable again.
                        btn_待ち.Enabled  = true;
                        btn_処理中.Enabled  = true;
                        break;
                    // ヤフーログイン
                    case 50:
                        webB1.Navigate("https://login.yahoo.co.jp/config/login?.slogin=&.lg=jp&.intl=jp&.src=bizmgr&.done=http%3A%2F%2Flogin.bizmanager.yahoo.co.jp%2Fyidlogin.php%3F.scrumb%3D0%26.done%3Dhttp%253A%252F%252Frdsig.yahoo.co.jp%252Fbizmanager%252Flogin%252Fyid_login%252FRV%253D1%252FRU%253DaHR0cDovL2J1c2luZXNzLnlhaG9vLmNvLmpwLw--");
                        // State 51 fills the credentials once this second login page has loaded.
                        DocCompCondition = 51;
                        break;
                    case 51:
                        // Fills and submits the form; state 52 judges the page that comes back.
                        Yahoo_Login();
                        DocCompCondition = 52;
                        break;
                    case 52:
                        // If the returned page still contains the login word, the login failed and
                        // the form closes with Cancel; a password re-confirmation page is
                        // submitted again staying at 52; any other page leads on to the store top
                        // with state 53.
                        if (webB1.Document.Body.InnerHtml.Contains("ログイン"))
                        {
                            MessageBox.Show("ログイン出来ませんでした。ID、パスワードを確認してください。", "注意", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            DocCompCondition = 80;
                            End_page(DialogResult.Cancel);
                        }
                        else
                        {
                            if (webB1.Document.Body.InnerHtml.Contains("パスワードの再確認"))
                            {
                                Yahoo_Login();
                                DocCompCondition = 52;
                                break;
                            }

                            webB1.Navigate("https://pro.store.yahoo.co.jp/protop");
                            DocCompCondition = 53;
                        }
                        break;
                    case 53:
                        // 秘密のコトバ改定通知
                        SecurityMessageClick();
                        
                        // SecurityMessageClick may click a notice button and set 60, in which case
                        // the next load is handled by case 60; otherwise, if this load is on the
                        // store host, control jumps straight into case 61 within the same event.
                        if ((DocCompCondition == 53) & (e.Url.ToString().Contains("pro.store.yahoo")))
                        {
                            DocCompCondition = 61;
                            goto case 61;
                        }
                        break;
                    case 60:
                    case 61:
                        // The top page itself is skipped; on the first other page the
                        // order-management link is clicked and storeID taken from the URL, e.g.
                        // ".../abc" gives "/abc".
                        if (e.Url.ToString().Contains("/protop") == false)
                        {
                            YahooWeb_aTag("注文管理");
                            storeID = e.Url.ToString().Substring(e.Url.ToString().LastIndexOf("/"));
                            DocCompCondition = 81;
                        }
                        break;
                    case 63:
                        // YahooWeb_id_get sets 80 on success, but the state is overwritten with 81
                        // here either way so the view buttons are enabled for the next choice.
                        if (YahooWeb_id_get("出荷待ち") == false)
                        {
                            MessageBox.Show("処理するデータはありませんでした。", "終了", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            Display_Change(false);
                        }
                        DocCompCondition = 81;
                        break;
                    case 66:
                        if (YahooWeb_id_get("出荷処理中") == false)
                        {
                            MessageBox.Show("処理するデータはありませんでした。", "終了", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            Display_Change(false);
                        }
                        DocCompCondition = 81;
                        break;
                    case 67:
                        // Repeats the in-progress branch of btn_go: select the checked rows and
                        // start the Ajax poll, or close with Cancel when none match.
                        if (YahooWeb_id_select("出荷処理中"))
                        {
                            strNum = 0;
                            retrycnt = 0;
                            Application.Idle += new EventHandler(ApplicationIdle_AjaxWait);
                        }
                        else
                        {
                            MessageBox.Show("処理するデータがありません。　終了します。", "終了", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            End_page(DialogResult.Cancel);
                            DocCompCondition = 80;
                        }
                        break;
                    // States 62, 64 and 65 let a load pass with no action.
                    case 62:
                        break;
                    case 64:
                        break;
                    case 65:
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("ページ表示エラー  コード:" + DocCompCondition + "\n\n" + ex, "注意", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }


        }

        /// <summary>
        /// Fills the ID and password fields found by element id, sets the "checked" attribute on
        /// the persistent box and clicks the save button. Any exception, such as a missing element
        /// making GetElementById return null, shows the login error and closes with Cancel.
        /// </summary>
        private void Yahoo_Login()
        {
            try
            {
                webB1.Document.GetElementById("username").InnerText = set.Y_japan_id;
                webB1.Document.GetElementById("passwd").InnerText = set.Y_japan_pass;
                webB1.Document.GetElementById("persistent").SetAttribute("checked", "");
                webB1.Document.GetElementById(".save").InvokeMember("click");
            }
            catch
            {
                MessageBox.Show("ログイン出来ませんでした。ID、パスワードを確認してください。", "注意", MessageBoxButtons.OK, MessageBoxIcon.Error);
                End_page(DialogResult.Cancel);
            }
        }


        /// <summary>
        /// Clicks the first input whose value attribute equals the notice button text and sets
        /// state 60 so the page it loads continues the chain; with no such input nothing changes.
        /// </summary>
        private void SecurityMessageClick()
        {
            HtmlElementCollection theElementCollection = webB1.Document.GetElementsByTagName("input");
            foreach (HtmlElement curElement in theElementCollection)
            {
                if (curElement.GetAttribute("value") == "ストアマネージャーを利用します")
                {
                    curElement.InvokeMember("click");
                    DocCompCondition = 60;
                    break;
                }
            }
        }

        /// <summary>
        /// Clicks the first anchor whose inner text contains s; anchors with no text are skipped
        /// and no match does nothing.
        /// </summary>
        private void YahooWeb_aTag(String s)
        {
            HtmlElementCollection theElementCollection = webB1.Document.GetElementsByTagName("a");
            foreach (HtmlElement curElement in theElementCollection)
            {
                if (curElement.InnerText != null)
                {
                    if (curElement.InnerText.Contains(s))
                    {
                        curElement.InvokeMember("click");
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Same scan as YahooWeb_aTag but needs the whole inner text to equal s, and reports
        /// whether a link was clicked.
        /// </summary>
        private Boolean YahooWeb_aTag_Just(String s)
        {
            HtmlElementCollection theElementCollection = webB1.Document.GetElementsByTagName("a");
            foreach (HtmlElement curElement in theElementCollection)
            {
                if (curElement.InnerText != null)
                {
                    if (curElement.InnerText == s)
                    {
                        curElement.InvokeMember("click");
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Clicks the first anchor whose id attribute equals s and reports whether one was found.
        /// </summary>
        private Boolean YahooWeb_aTag_id(String s)
        {
            HtmlElementCollection theElementCollection = webB1.Document.GetElementsByTagName("a");
            foreach (HtmlElement curElement in theElementCollection)
            {
                if (curElement.GetAttribute("id") == s)
                {
                    curElement.InvokeMember("click");
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Reads the order rows of the table with id orderTable into dt_list for the chosen list,
        /// binds the grid through ListOrderNum and returns true; returns false when no such table
        /// exists or it holds only the two rows the loops skip.
        /// </summary>
        private Boolean YahooWeb_id_get(String sWord)
        {
            String g1; // 受注番号1
            String road_mday = ""; // 発送日
            String haisou_num = ""; // 配送番号
            DataRow[] drO;

            HtmlElementCollection theElementCollection = webB1.Document.GetElementsByTagName("table");
            foreach (HtmlElement curElement2 in theElementCollection)
            {
                if (curElement2.GetAttribute("id") == "orderTable")
                {
                    // Rows are the children of the table's first child; the loops skip the first
                    // and last rows, so more than two rows means at least one order, e.g. 5 rows
                    // give orders from rows 1, 2 and 3.
                    HtmlElementCollection css = curElement2.Children[0].Children;
                    if (css.Count > 2)
                    {
                        // dt_list is cleared only when the page has orders, so a false return
                        // leaves the previous rows in place.
                        dt_list.Clear();

                        switch (sWord)
                        {
                            case "出荷待ち":
                                for (int j = 1; j < css.Count - 1; j++)
                                {
                                    //受注番号  
                                    g1 = css[j].Children[1].Children[0].InnerText;

                                    DataRow dr = dt_list.NewRow();
                                    // Every row starts checked; the cell indexes are fixed
                                    // positions in the page layout and differ between the two
                                    // lists.
                                    dr["チェック"] = true;
                                    dr["受注番号"] = g1;
                                    dr["日付"] = css[j].Children[1].Children[1].InnerText; // 受注日時
                                    dr["お届け希望日"] = css[j].Children[3].Children[0].InnerText; // お届け日
                                    dr["配送メモ"] = css[j].Children[4].Children[0].InnerText; // 配送指示
                                    dr["名前"] = css[j].Children[7].Children[0].InnerText; // お届け先
                                    dr["支払方法"] = css[j].Children[9].Children[0].InnerText; // 支払方法
                                    dr["請求金額"] = css[j].Children[10].Children[0].InnerText; // 請求金額

                                    dt_list.Rows.Add(dr);
                                }
                                break;
                            case "出荷処理中":
                                for (int i = 1; i < css.Count - 1; i++)
                                {
                                    //受注番号  
                                    g1 = css[i].Children[1].Children[0].InnerText;
                                    road_mday = "";
                                    haisou_num = "";

                                    // Looks up the local order by the part after the last '-',
                                    // e.g. "xyz-10025" gives "10025"; with no hyphen LastIndexOf
                                    // returns -1 and the whole text is used.
                                    drO = dtOrder.Select("受注番号 = '" + g1.Substring(g1.LastIndexOf("-") + 1) + "'");
                                    if (drO.Length > 0)
                                    {
                                        // The local ship date is used only if it parses,
                                        // reformatted as a short date; the tracking number is
                                        // copied as text, and a DBNull becomes "".
                                        if (DateTime.TryParse(drO[0]["発送日"].ToString(), out DateTime dat)) road_mday = dat.ToShortDateString();

                                        haisou_num = drO[0]["配送番号"].ToString();
                                    }

                                    DataRow dr = dt_list.NewRow();
                                    dr["チェック"] = true;
                                    dr["受注番号"] = g1;
                                    dr["日付"] = css[i].Children[1].Children[1].InnerText; // 受注日時
                                    dr["名前"] = css[i].Children[5].Children[0].InnerText; // お届け先
                                    dr["支払方法"] = css[i].Children[7].Children[0].InnerText; // 支払方法
                                    dr["請求金額"] = css[i].Children[8].Children[0].InnerText; // 請求金額

                                    // 未登録
                                    if (road_mday == "")
                                    {
                                        // With no local date, the page's date input value is used,
                                        // and if that is blank too, today's date.
                                        road_mday = css[i].Children[10].Children[1].Children[0].GetAttribute("value").ToString(); // 出荷日

                                        if (road_mday == "")
                                            dr["出荷日"] = DateTime.Today.ToShortDateString();
                                        else
                                            dr["出荷日"] = css[i].Children[10].Children[1].Children[0].GetAttribute("value").ToString();
                                    }
                                    else
                                        dr["出荷日"] = road_mday;

                                    // The first tracking number prefers the local value over the
                                    // page input; the second always comes from the page.
                                    if (haisou_num == "")
                                        dr["配送番号1"] = css[i].Children[11].Children[0].Children[1].Children[0].Children[0].GetAttribute("value").ToString(); // 配送番号1
                                    else
                                        dr["配送番号1"] = haisou_num;

                                    dr["配送番号2"] = css[i].Children[11].Children[0].Children[3].Children[0].Children[0].GetAttribute("value").ToString(); // 配送番号2

                                    dt_list.Rows.Add(dr);
                                }
                                break;
                        }

                        // Binds and shows the grid; the 80 set here is overwritten with 81 by the
                        // DocumentCompleted case that called this method.
                        ListOrderNum(sWord);
                        DocCompCondition = 80;
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Copies the user's grid choices into the page for every checked row, ticks that row's
        /// checkbox, then triggers the site's action once for all of them; returns true only if at
        /// least one row matched.
        /// </summary>
        private Boolean YahooWeb_id_select(String sWord)
        {
            String g1; // 受注番号1
            String g2 = ""; // 出荷日
            String naiyou = "";

            int judg_sw = 0;
            DataRow[] drC;
            DataRow[] drO;

            dataGridView1.EndEdit();
            // Commits grid edits and accepts changes so the チェック filter below reflects the latest
            // ticks.
            dt_list.AcceptChanges();
            HtmlElementCollection theElementCollection = webB1.Document.GetElementsByTagName("table");
            foreach (HtmlElement curElement3 in theElementCollection)
            {
                if (curElement3.GetAttribute("id") == "orderTable")
                {
                    HtmlElementCollection css = curElement3.Children[0].Children;
                    for (int i = 1; i < css.Count - 1; i++)
                    {
                        //受注番号  
                        g1 = css[i].Children[1].Children[0].InnerText;

                        // A page row is handled only if dt_list has a checked row with the same
                        // order number; unchecked or unknown orders are left untouched.
                        drC = dt_list.Select("受注番号 = '" + g1 + "' AND チェック = true");

                        if (drC.Length > 0)
                        {
                            switch (sWord)
                            {
                                case "出荷待ち":
                                    judg_sw = 1;
                                    naiyou = "ShipDisposalU";
                                    // The memo is cut to at most 300 Shift_JIS bytes by Mix_Check
                                    // before being written into the page cell, then the row's
                                    // first input is clicked.
                                    css[i].Children[4].Children[0].Children[0].InnerText = Mix_Check(drC[0]["配送メモ"].ToString(), 300);
                                    css[i].Children[0].GetElementsByTagName("input")[0].InvokeMember("click");
                                    break;
                                case "出荷処理中":
                                    g2 = "";
                                    drO = dtOrder.Select("受注番号 = '" + g1.Substring(g1.LastIndexOf("-") + 1) + "'");
                                    // The grid's ship date is used if it parses, otherwise today;
                                    // it and both tracking numbers are written into the row's
                                    // inputs before the row checkbox is clicked.
                                    if (DateTime.TryParse(drC[0]["出荷日"].ToString(), out DateTime shipDate))
                                    {
                                        g2 = shipDate.ToShortDateString();
                                    }
                                    else
                                    {
                                        g2 = DateTime.Today.ToShortDateString();
                                    }
                                    css[i].Children[10].Children[1].Children[0].SetAttribute("value", g2);
                                    css[i].Children[11].Children[0].Children[1].Children[0].Children[0].SetAttribute("value", drC[0]["配送番号1"].ToString());
                                    css[i].Children[11].Children[0].Children[3].Children[0].Children[0].SetAttribute("value", drC[0]["配送番号2"].ToString());
                                    css[i].Children[0].GetElementsByTagName("input")[0].InvokeMember("click");
                                    // Written back to the caller's order table so a later parse of
                                    // this list prefers these values.
                                    if (drO.Length > 0)
                                    {
                                        drO[0]["発送日"] = g2;
                                        drO[0]["配送番号"] = drC[0]["配送番号1"].ToString();
                                    }
                                    judg_sw = 1;
                                    naiyou = "ShipFinishU";
                                    break;
                            }
                        }
                    }
                    // Only the first orderTable is processed, since both outcomes return from
                    // inside the loop.
                    if (judg_sw == 1)
                    {
                        switch (sWord)
                        {
                            case "出荷待ち":
                                // The waiting list clicks the anchor whose id is in naiyou; the
                                // in-progress list calls the page's confirmExchange script with 1
                                // instead.
                                HtmlElementCollection theElementCollection2 = webB1.Document.GetElementsByTagName("a");
                                foreach (HtmlElement elemnt in theElementCollection2)
                                {
                                    if (elemnt.GetAttribute("id") == naiyou)
                                    {
                                        elemnt.InvokeMember("click");
                                        break;
                                    }
                                }
                                break;
                            case "出荷処理中":
                                Object[] obj ={ 1 };
                                webB1.Document.InvokeScript("confirmExchange", obj);
                                break;
                        }
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Returns true as soon as any page row's order number equals that of a checked dt_list
        /// row; the descending sort does not affect the result.
        /// </summary>
        private Boolean YahooWeb_id_check()
        {
            String g1; // 受注番号1
            DataRow[] dr;
            dr = dt_list.Select("チェック = true", "受注番号 DESC");

            HtmlElementCollection theElementCollection = webB1.Document.GetElementsByTagName("table");
            foreach (HtmlElement curElement2 in theElementCollection)
            {
                if (curElement2.GetAttribute("id") == "orderTable")
                {
                    HtmlElementCollection css = curElement2.Children[0].Children;
                    for (int i = 1; i < css.Count - 1; i++)
                    {
                        //受注番号  
                        g1 = css[i].Children[1].Children[0].InnerText;

                        for (int j = 0; j < dr.Length; j++)
                        {
                            if (g1 == dr[j]["受注番号"].ToString()) return true;
                        }
                    }
                }
            }
            return false;
        }

        // *******************************************************************

        private void DataTable_TypeSet()
        {
            // Column order here is the grid's column order once bound, and the Boolean チェック column
            // shows as a checkbox.
            dt_list.Columns.Add("チェック", Type.GetType("System.Boolean"));
            dt_list.Columns.Add("日付", Type.GetType("System.String"));
            dt_list.Columns.Add("受注番号", Type.GetType("System.String"));
            dt_list.Columns.Add("名前", Type.GetType("System.String"));
            dt_list.Columns.Add("入金日", Type.GetType("System.String"));
            dt_list.Columns.Add("配送メモ", Type.GetType("System.String"));
            dt_list.Columns.Add("お届け希望日", Type.GetType("System.String"));
            dt_list.Columns.Add("出荷日", Type.GetType("System.String"));
            dt_list.Columns.Add("配送番号1", Type.GetType("System.String"));
            dt_list.Columns.Add("配送番号2", Type.GetType("System.String"));
            dt_list.Columns.Add("請求金額", Type.GetType("System.String"));
            dt_list.Columns.Add("支払方法", Type.GetType("System.String"));
            dt_list.Clear();
        }

        private void ListOrderNum(String sWord)
        {
            // An empty list shows the no-data message and returns to the compact view without
            // binding.
            if (dt_list.Rows.Count <= 0)
            {
                MessageBox.Show("処理するデータはありませんでした。", "終了", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Display_Change(false);
                return;
            }
            switch (sWord)
            {
                case "出荷待ち":
                    // Taller rows leave room for the wrapped delivery memo; the in-progress list
                    // uses 30 and shows the date and tracking columns instead.
                    dataGridView1.RowTemplate.Height = 100;
                    dataGridView1.DataSource = dt_list;
                    dataGridView1.Columns["入金日"].Visible = false;
                    dataGridView1.Columns["出荷日"].Visible = false;
                    dataGridView1.Columns["配送番号1"].Visible = false;
                    dataGridView1.Columns["配送番号2"].Visible = false;
                    dataGridView1.Columns["配送メモ"].Visible = true;
                    dataGridView1.Columns["お届け希望日"].Visible = true;
                    break;
                case "出荷処理中":
                    dataGridView1.RowTemplate.Height = 30;
                    dataGridView1.DataSource = dt_list;
                    dataGridView1.Columns["入金日"].Visible = false;
                    dataGridView1.Columns["配送メモ"].Visible = false;
                    dataGridView1.Columns["お届け希望日"].Visible = false;
                    dataGridView1.Columns["出荷日"].Visible = true;
                    dataGridView1.Columns["配送番号1"].Visible = true;
                    dataGridView1.Columns["配送番号2"].Visible = true;
                    break;
            }

            // Widths and styles applied to both lists after the visible columns are chosen, then
            // list mode is switched on.
            dataGridView1.Columns["チェック"].Width = 50;
            dataGridView1.Columns["受注番号"].Width = 160;
            dataGridView1.Columns["配送メモ"].Width = 200;
            dataGridView1.Columns["請求金額"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridView1.Columns["請求金額"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridView1.Columns["請求金額"].DefaultCellStyle.Format = "C0";
            dataGridView1.Columns["請求金額"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridView1.Columns["配送メモ"].DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            Display_Change(true);
        }

        /// <summary>
        /// Clicks the first input whose value attribute equals s; with no match nothing happens.
        /// </summary>
        private void YahooWeb_submit(String s)
        {
            HtmlElementCollection theElementCollection = webB1.Document.GetElementsByTagName("input");
            foreach (HtmlElement curElement in theElementCollection)
            {
                if (curElement.GetAttribute("value") == s)
                {
                    curElement.InvokeMember("click");
                    break;
                }
            }
        }

        /// <summary>
        /// Shortens ss until its Shift_JIS byte count is at most num. It first removes half the
        /// excess bytes' worth of characters, rounded up, then trims one character at a time. E.g.
        /// 155 double-byte characters (310 bytes) with num 300: excess 10, 5 characters removed,
        /// 300 bytes left and the loop never runs; 310 single-byte characters lose 5 at first,
        /// leaving 305 bytes, and the loop removes 5 more.
        /// </summary>
        private String Mix_Check(String ss, int num)
        {
            int byteCount;
            int abc;

            byteCount = Encoding.GetEncoding("Shift_JIS").GetByteCount(ss);
            // A string of num bytes or fewer is returned unchanged.
            if (byteCount < num + 1) return ss;

            double d = float.Parse((byteCount - num).ToString());

            d = d / 2;
            abc = int.Parse(Math.Ceiling(d).ToString());
            ss = ss.Substring(0, ss.Length - abc);
            while (Encoding.GetEncoding("Shift_JIS").GetByteCount(ss) > num) ss = ss.Substring(0, ss.Length - 1);
            return ss;
        }

        // アイドル中の処理　******************************************************

        // Webブラウザの読み込みが完了したら、取得した画像のソースをクリアする
        private void Application_Idle(object sender, EventArgs e)
        {
            // フォームが閉じられていたら、アイドル処理の登録を解除して処理を抜ける
            if (webB1.IsDisposed)
            {
                Application.Idle -= new EventHandler(Application_Idle);
                return;
            }
            // Once the page is interactive or complete, every img src is blanked and the handler
            // detaches itself, so it runs this work once per subscription.
            if (webB1.ReadyState == WebBrowserReadyState.Complete || webB1.ReadyState == WebBrowserReadyState.Interactive)
            {
                foreach (HtmlElement element in webB1.Document.GetElementsByTagName("img"))
                {
                    element.SetAttribute("src", "");
                }
                Application.Idle -= new EventHandler(Application_Idle);
            }
        }

        // Ajax通信の完了待ち後の処理　*********************************************
        //
        private void ApplicationIdle_AjaxWait(object sender, EventArgs e)
        {
            int intTmp = 0;

            try
            {
                // Runs on each idle until the outer HTML of doneUpdateButton no longer contains
                // "none", ignoring case; while the element is missing, GetElementById returns null
                // and the exception is caught, so polling simply continues.
                if (webB1.Document.GetElementById("doneUpdateButton").OuterHtml.IndexOf("none", StringComparison.OrdinalIgnoreCase) < 0)
                {
                    // Detaches first; step 0 re-attaches only when the success count is positive.
                    Application.Idle -= new EventHandler(ApplicationIdle_AjaxWait);
                    switch (intAjaxCondition)
                    {
                        case 0:
                            // Takes the leading digits of the success text, e.g. text starting
                            // "12" gives 12; text starting with a non-digit gives 0, and then the
                            // poll ends with no submit and no message.
                            int.TryParse(new string(webB1.Document.GetElementById("successNum").InnerText.TakeWhile(char.IsDigit).ToArray()), out intTmp);
                            strNum = intTmp;
                            if (intTmp > 0)
                            {
                                intAjaxCondition = 1;
                                Application.Idle += new EventHandler(ApplicationIdle_AjaxWait);
                            }
                            break;
                        case 1:
                            // Step 1 sets the action of the form named "f" to ship_action, submits
                            // it and reports the count; if no such form exists, an error is shown
                            // and the form closes with Cancel.
                            intAjaxCondition = 0;
                            int shori_flg = 0;
                            foreach (HtmlElement curElement4 in webB1.Document.GetElementsByTagName("form"))
                            {
                                if (curElement4.GetAttribute("name") == "f")
                                {
                                    curElement4.SetAttribute("action", ship_action);
                                    curElement4.InvokeMember("submit");
                                    MessageBox.Show(strNum + "件、正常に処理しました。", "更新終了", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    shori_flg = 1;
                                    break;
                                }
                            }
                            if (shori_flg == 0)
                            {
                                MessageBox.Show("ページを更新できませんでした。\n処理を終了します。", "更新エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                End_page(DialogResult.Cancel);
                            }
                            break;
                    }
                }
            }
            catch (Exception)
            {
                // Exceptions are swallowed and the handler stays attached, so the next idle tries
                // again.
                if (retrycnt < 3)
                {
                    retrycnt += 1;
                }
            }
        }
    }
}
