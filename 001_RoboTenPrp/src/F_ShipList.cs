/*
 * Renders a read-only HTML report inside the form's browser control from DataTables handed in by
 * the caller. The constructor stores the rows, the grouping column name, a status label, a
 * per-group totals table and a mode number. Loading the form navigates to a blank page so that the
 * DocumentCompleted handler fires; depending on the mode, it writes either the quantity list from
 * make_html or the sales list from make_html2 into a fresh document. Both builders walk dt3 in
 * order, opening a new heading and table whenever the grouping column's value changes. Each group
 * is closed with its totals when the next group starts or the last row is reached.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;

namespace RoboTenPrp
{
    public partial class F_ShipList : Form
    {
        /// <summary>
        /// Status text shown in brackets on the report's top line; it is only displayed, never
        /// tested.
        /// </summary>
        String _status;
        /// <summary>
        /// Name of the column in dt3 and dt4 that rows are grouped by; it is also printed in the
        /// page heading and in the なし label used for an empty key.
        /// </summary>
        String _daimei;
        /// <summary>
        /// Detail rows, read in order by both builders; rows of one group must be adjacent, because
        /// a group closes whenever the key differs from the previous row's key.
        /// </summary>
        DataTable dt3 = new DataTable();
        /// <summary>
        /// Per-group totals for the sales list, one row per grouping value, looked up with
        /// DataTable.Select; make_html does not read it.
        /// </summary>
        DataTable dt4 = new DataTable();
        /// <summary>
        /// Selects what the DocumentCompleted handler writes: 1 is the quantity list, 2 the sales
        /// list, 3 the sales list plus the per-store breakdown; 80 and any other value leave the
        /// page blank.
        /// </summary>
        int DocCompCondition = 0;

        /// <summary>
        /// Only stores its arguments; nothing is rendered until the form loads and the browser
        /// finishes navigating.
        /// </summary>
        public F_ShipList(DataTable dt, String ss, String s2, DataTable dt1, int flg)
        {
            InitializeComponent();
            dt3 =dt;
            dt4 = dt1;
            _status = ss;
            _daimei = s2;
            DocCompCondition = flg;
        }

        private void F_ShipList_Load(object sender, EventArgs e)
        {
            // OpenNew needs a loaded document to act on, so the blank page is loaded first and its
            // DocumentCompleted event does the rendering.
            webB3.Navigate("about:blank");
        }

        private void webB3_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            try
            {
                switch (DocCompCondition)
                {
                    case 80:
                        break;
                    case 1:
                        // OpenNew(true) replaces the blank document, and Write pushes the whole
                        // HTML string that was built in memory.
                        HtmlDocument doc1 = webB3.Document.OpenNew(true);
                        doc1.Write(make_html());
                        break;
                    case 2:
                        HtmlDocument doc2 = webB3.Document.OpenNew(true);
                        doc2.Write(make_html2());
                        // Modes 2 and 3 share one builder; apart from this title, the only
                        // difference is the breakdown table that make_html2 adds for mode 3.
                        this.Text =  "売上リスト";
                        break;
                    case 3:
                        HtmlDocument doc3 = webB3.Document.OpenNew(true);
                        doc3.Write(make_html2());
                        this.Text = "売上月別リスト";
                        break;
                }
            }
            catch (Exception er)
            {
                // Any exception from either builder, such as a missing column or a dt4 lookup with
                // no match, ends here; the message carries the mode number and the full exception
                // text.
                MessageBox.Show("ページ表示エラー  コード:" + DocCompCondition + "\n" + "\n" + er, "注意", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private string make_html()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            string _daisaki;
            string _daimei1;
            // Stylesheet folder under the user's roaming application-data folder; the link below
            // points the page at w_list.css in that folder.
            string appdir = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + "\\MINEVIO\\ロボ店長Pro\\";
            int ksu, hozon;
            int meisai;

            hozon = 0;
            ksu = 0;
            // When dt3 has a 商品詳細 column, each code cell also shows that detail right-aligned
            // beneath the code.
            if (dt3.Columns.Contains("商品詳細")) meisai = 1; else meisai = 0;
  
            sb.Append("<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">");
            sb.Append("<html xmlns=\"http://www.w3.org/1999/xhtml\">");
            sb.Append("<head>");
            sb.Append("<meta http-equiv=\"Content-Type\" content=\"text/html; charset=shift_jis\">");
            sb.Append("<link rel=\"stylesheet\" href=\"" + appdir + "/w_list.css\" type=\"text/css\" />");
            sb.Append("<title>リスト一覧</title>");
            sb.Append("</head>");
            sb.Append("<body>■■ " + _daimei + "別リスト ■■　(ステータス：" + _status + ")<br />");
            sb.Append("<font size=\"2\" face=\"ＭＳ 明朝,平成明朝\">　　　※商品コード無しの場合：代表商品名とその単価が表示されます。</font><div><br />");
            
            // "0" marks that no group is open yet, so the first row opens a group without closing
            // a previous one.
            _daisaki = "0";
            _daimei1 = "";

            for (int i = 0; i < dt3.Rows.Count; i++)
            {
                if (_daisaki != dt3.Rows[i][_daimei].ToString())
                {
                    if (_daisaki != "0")
                    {
                        sb.Append("</table><br />");
                        // The total is only known once the group ends, so the heading text already
                        // in the builder is rewritten to append it; StringBuilder.Replace changes
                        // every occurrence of that heading text in what has been built so far.
                        sb.Replace(_daimei1, _daimei1 + "　計：" + ksu + "個");
                    }
                    _daisaki = dt3.Rows[i][_daimei].ToString();
                    // An empty key gets a label built from the column name; other keys are
                    // HTML-encoded so that values containing markup characters show as text.
                    if (_daisaki == "") _daimei1 = "★" + _daimei + "なし";
                    else _daimei1 = "★" + System.Net.WebUtility.HtmlEncode(_daisaki);
                    sb.Append(_daimei1 + "<br />");
                    sb.Append("<table><tr><th >個数</th><th  class=\"wide170\">商品コード</th><th  class=\"wide400\">商品名</th></tr>");
                    ksu = 0;
                }
                // A quantity that does not parse adds 0 to the group sum, while the cell below
                // still shows the raw text.
                int.TryParse(dt3.Rows[i]["個数"].ToString(), out hozon);
                ksu = ksu + hozon;
                sb.Append("<tr><td class=\"center\">" + System.Net.WebUtility.HtmlEncode(dt3.Rows[i]["個数"].ToString()) + "</td >");
                if (meisai == 1)
                {
                    sb.Append("<td class=\"wide170\">" + System.Net.WebUtility.HtmlEncode(dt3.Rows[i]["商品コード"].ToString()) + "<br />　<div Align=\"right\">" + System.Net.WebUtility.HtmlEncode(dt3.Rows[i]["商品詳細"].ToString()) +"</ div></td >");
                }
                else sb.Append("<td class=\"wide170\">" + System.Net.WebUtility.HtmlEncode(dt3.Rows[i]["商品コード"].ToString()) + "</td >");
                sb.Append("<td class=\"wide400\">" + System.Net.WebUtility.HtmlEncode(dt3.Rows[i]["商品名"].ToString()) + "</td ></tr>");

                // The last row closes the final table here, because the loop ends without another
                // key change; with no rows at all, the page has only the heading lines.
                if (dt3.Rows.Count == i + 1)
                {
                    sb.Append("</table>");
                    sb.Replace(_daimei1, _daimei1 + "　計：" + ksu + "個");
                } 
            }
            sb.Append("</div>");
            sb.Append("</body>");
            sb.Append("</html>");

            return sb.ToString();
        }

        /// <summary>
        /// Builds the sales list: for each group, a table of code, name, quantity and unit price,
        /// followed by a summary row from dt4 and, in mode 3, a row of per-store amounts. The
        /// summary total is 合計 − ポイント利用 − クーポン利用 + 代引き手数料; for example, 10000 − 500 − 300 + 330 =
        /// 9530, which the "#,0" format shows as 9,530.
        /// </summary>
        private string make_html2()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            string _daisaki;
            string _daimei1;
            string appdir = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + "\\MINEVIO\\ロボ店長Pro\\";

            sb.Append("<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">");
            sb.Append("<html xmlns=\"http://www.w3.org/1999/xhtml\">");
            sb.Append("<head>");
            sb.Append("<meta http-equiv=\"Content-Type\" content=\"text/html; charset=shift_jis\">");
            sb.Append("<link rel=\"stylesheet\" href=\"" + appdir + "/w_list.css\" type=\"text/css\" />");
            sb.Append("<title>売上リスト一覧</title>");
            sb.Append("</head>");
            sb.Append("<body>■■ " + _daimei + "別 売上リスト ■■　(ステータス：" + _status + ")<br />");
            sb.Append("<font size=\"2\" face=\"ＭＳ 明朝,平成明朝\">　　　※商品コード無しの場合：代表商品名とその単価が表示されます。</font><div><br />");
            
            _daisaki = "0";
            _daimei1 = "";
            // ksu sums the quantities of the open group, ryaku receives each parsed value, and
            // hozon accumulates the summary total.
            int ksu, ryaku, hozon;
            ksu = hozon = 0;
            
            for  (int i = 0;i < dt3.Rows.Count; i++)
            { 
                if (_daisaki != dt3.Rows[i][_daimei].ToString())
                {
                    if (_daisaki != "0")
                    {
                        DataRow[] drs;
                        // The group being closed belongs to the previous row, since row i already
                        // carries the new key; an empty key is matched in dt4 with IS NULL rather
                        // than with an empty-string comparison.
                        if (dt3.Rows[i - 1][_daimei].ToString() == "")
                        {
                            drs = dt4.Select(_daimei + " is NULL");
                        }
                        else
                        {
                            // Single quotes in the key are doubled so that the value stays one
                            // string literal inside the Select filter expression.
                            drs = dt4.Select(_daimei + " = '" + dt3.Rows[i - 1][_daimei].ToString().Replace("'", "''") + "'");
                        }

                        sb.Append("</table>");
                        sb.Append("<table class=\"top\"><tr><th class=\"wideA th1\">商品額計</th><th  class=\"wideA th1\">ポイント利用</th><th class=\"wideA th1\">クーポン利用</th><th class=\"wideA th1\">手数料</th><th class=\"th1\">数計</th><th class=\"wideA th1\">合計金額</th></tr>");
                        // Only the first matching dt4 row is used; if no row matches, drs[0]
                        // throws and the handler's error box is shown instead of the page. A value
                        // that fails to parse counts and displays as 0.
                        int.TryParse(drs[0]["合計"].ToString(), out ryaku);
                        hozon = ryaku;
                        sb.Append("<tr><td class=\"wideA right\">" + ryaku.ToString("#,0")+ "</td >");
                        int.TryParse(drs[0]["ポイント利用"].ToString(), out ryaku);
                        hozon = hozon - ryaku;
                        sb.Append("<td class=\"wideA  right\">" + ryaku.ToString("#,0") + "</td >");
                        int.TryParse(drs[0]["クーポン利用"].ToString(), out ryaku);
                        hozon = hozon - ryaku;
                        sb.Append("<td class=\"wideA  right\">" + ryaku.ToString("#,0") + "</td >");
                        int.TryParse(drs[0]["代引き手数料"].ToString(), out ryaku);
                        hozon = hozon + ryaku;
                        sb.Append("<td class=\"wideA  right\">" + ryaku.ToString("#,0") + "</td >");
                        // 数計 shows the quantity sum of the group's detail rows from dt3, not a
                        // value from dt4.
                        sb.Append("<td class=\"center\">" + ksu.ToString("#,0") + "</td >");
                        sb.Append("<td class=\"wideA  right\">" + hozon.ToString("#,0") + "</td >");
                        sb.Append("</table>");
                        // Mode 3 adds the six per-store amounts from the same dt4 row below the
                        // summary table.
                        if (DocCompCondition == 3)
                        {
                            sb.Append("<div class=\"top\" style=\"margin-left:30px\";>");
                            sb.Append("<<商品額内訳>>");
                            sb.Append("</div>");
                            sb.Append("<table style=\"width: 642px;\"");
                            sb.Append("<tr><th class=\"wide_3 th2\">楽天</th><th class=\"wide_3 th2\">Yahoo</th><th class=\"wide_3 th2\">Amazon</th><th class=\"wide_3 th2\">DENA</th><th class=\"wide_3 th2\">カラーミー</th><th class=\"wide_3 th2\">自サイト</th></tr>");
                            int.TryParse(drs[0]["楽天市場"].ToString(), out ryaku);
                            hozon = hozon + ryaku;
                            sb.Append("<tr><td class=\"wide_3 right\">" + ryaku.ToString("#,0") + "</td >");
                            int.TryParse(drs[0]["Yahoo!ショッピング"].ToString(), out ryaku);
                            hozon = hozon + ryaku;
                            sb.Append("<td class=\"wide_3 right\">" + ryaku.ToString("#,0") + "</td >");
                            int.TryParse(drs[0]["Amazon"].ToString(), out ryaku);
                            hozon = hozon + ryaku;
                            sb.Append("<td class=\"wide_3 right\">" + ryaku.ToString("#,0") + "</td >");
                            int.TryParse(drs[0]["DeNAショッピング"].ToString(), out ryaku);
                            hozon = hozon + ryaku;
                            sb.Append("<td class=\"wide_3 right\">" + ryaku.ToString("#,0") + "</td >");
                            int.TryParse(drs[0]["カラーミーショップ"].ToString(), out ryaku);
                            hozon = hozon + ryaku;
                            sb.Append("<td class=\"wide_3 right\">" + ryaku.ToString("#,0") + "</td >");
                            int.TryParse(drs[0]["自サイトショップ"].ToString(), out ryaku);
                            hozon = hozon + ryaku;
                            sb.Append("<td class=\"wide_3 right\">" + ryaku.ToString("#,0") + "</td >");
                            sb.Append("</tr>");
                            sb.Append("</table>");
                        }
                        sb.Append("<br />");
                    }
                    _daisaki = dt3.Rows[i][_daimei].ToString();
                    if (_daisaki == "") _daimei1 = "★" + _daimei + "なし";
                    else _daimei1 = "★" + System.Net.WebUtility.HtmlEncode(_daisaki);
                    sb.Append(_daimei1 + "<br />");
                    sb.Append("<table><tr><th  class=\"wide120\">商品コード</th><th  class=\"wide_1\">商品名</th><th >個数</th><th  class=\"wide_2\">単価</th></tr>");
                    // Reset only after the previous group's summary has been written with the old
                    // sum.
                    ksu = 0;
                }
                // Unlike make_html, this uses int.Parse, so a non-numeric quantity throws and the
                // whole page is replaced by the error box.
                ksu = ksu + int.Parse(dt3.Rows[i]["個数"].ToString());
                sb.Append("<tr><td class=\"wide120\">" + System.Net.WebUtility.HtmlEncode(dt3.Rows[i]["商品コード"].ToString()) + "</td >");
                sb.Append("<td class=\"wide_1\">" + System.Net.WebUtility.HtmlEncode(dt3.Rows[i]["商品名"].ToString()) + "</td >");
                sb.Append("<td class=\"center\">" + System.Net.WebUtility.HtmlEncode(dt3.Rows[i]["個数"].ToString()) + "</td >");
                // An unparsable unit price is shown as 0.
                int.TryParse(dt3.Rows[i]["単価"].ToString() , out ryaku);
                sb.Append("<td class=\"wide_2  right\">" + ryaku.ToString("#,0") + "</td ></tr>");
                // The last row closes its own group and looks up dt4 with row i's key, because no
                // later row exists; this block repeats the summary that is built at a key change.
                if(dt3.Rows.Count == i + 1 )
                {
                    DataRow[] drs;
                    if (dt3.Rows[i][_daimei].ToString() == "")
                    {
                        drs = dt4.Select(_daimei + " is NULL");
                    }
                    else
                    {
                        drs = dt4.Select(_daimei + " = '" + dt3.Rows[i][_daimei].ToString().Replace("'", "''") + "'");
                    }
                    sb.Append("</table>");
                    sb.Append("<table class=\"top\"><tr><th class=\"wideA th1\">商品額計</th><th  class=\"wideA th1\">ポイント利用</th><th class=\"wideA th1\">クーポン利用</th><th class=\"wideA th1\">手数料</th><th class=\"th1\">数計</th><th class=\"wideA th1\">合計金額</th></tr>");
                    int.TryParse(drs[0]["合計"].ToString(), out ryaku);
                    hozon = ryaku;
                    sb.Append("<tr><td class=\"wideA right\">" + ryaku.ToString("#,0") + "</td >");
                    int.TryParse(drs[0]["ポイント利用"].ToString(), out ryaku);
                    hozon = hozon - ryaku;
                    sb.Append("<td class=\"wideA  right\">" + ryaku.ToString("#,0") + "</td >");
                    int.TryParse(drs[0]["クーポン利用"].ToString(), out ryaku);
                    hozon = hozon - ryaku;
                    sb.Append("<td class=\"wideA  right\">" + ryaku.ToString("#,0") + "</td >");
                    int.TryParse(drs[0]["代引き手数料"].ToString(), out ryaku);
                    hozon = hozon + ryaku;
                    sb.Append("<td class=\"wideA  right\">" + ryaku.ToString("#,0") + "</td >");
                    sb.Append("<td class=\"center\">" + ksu.ToString("#,0") + "</td >");
                    sb.Append("<td class=\"wideA  right\">" + hozon.ToString("#,0") + "</td >");
                    sb.Append("</table>");
                    if (DocCompCondition == 3)
                    {
                        sb.Append("<div class=\"top\" style=\"margin-left:30px\";>");
                        sb.Append("<<商品額内訳>>");
                        sb.Append("</div>");
                        sb.Append("<table style=\"width: 642px;\"");
                        sb.Append("<tr><th class=\"wide_3 th2\">楽天</th><th class=\"wide_3 th2\">Yahoo</th><th class=\"wide_3 th2\">Amazon</th><th class=\"wide_3 th2\">DENA</th><th class=\"wide_3 th2\">カラーミー</th><th class=\"wide_3 th2\">自サイト</th></tr>");
                        int.TryParse(drs[0]["楽天市場"].ToString(), out ryaku);
                        hozon = hozon + ryaku;
                        sb.Append("<tr><td class=\"wide_3 right\">" + ryaku.ToString("#,0") + "</td >");
                        int.TryParse(drs[0]["Yahoo!ショッピング"].ToString(), out ryaku);
                        hozon = hozon + ryaku;
                        sb.Append("<td class=\"wide_3 right\">" + ryaku.ToString("#,0") + "</td >");
                        int.TryParse(drs[0]["Amazon"].ToString(), out ryaku);
                        hozon = hozon + ryaku;
                        sb.Append("<td class=\"wide_3 right\">" + ryaku.ToString("#,0") + "</td >");
                        int.TryParse(drs[0]["DeNAショッピング"].ToString(), out ryaku);
                        hozon = hozon + ryaku;
                        sb.Append("<td class=\"wide_3 right\">" + ryaku.ToString("#,0") + "</td >");
                        int.TryParse(drs[0]["カラーミーショップ"].ToString(), out ryaku);
                        hozon = hozon + ryaku;
                        sb.Append("<td class=\"wide_3 right\">" + ryaku.ToString("#,0") + "</td >");
                        int.TryParse(drs[0]["自サイトショップ"].ToString(), out ryaku);
                        hozon = hozon + ryaku;
                        sb.Append("<td class=\"wide_3 right\">" + ryaku.ToString("#,0") + "</td >");
                        sb.Append("</tr>");
                        sb.Append("</table>");
                    }
                }
            }
            sb.Append("</div>");
            sb.Append("</body>");
            sb.Append("</html>");

            return sb.ToString();
        }
    }
}
