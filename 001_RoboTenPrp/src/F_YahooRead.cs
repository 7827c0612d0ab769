/*
 * Imports Yahoo! Shopping order and item CSV files into the order table the caller passes in,
 * adding one row per purchased item. The click handler reads the starting ID from the config
 * table, then ReadCSV loads both files and passes them to CreateDataTable, which joins items to
 * their order by OrderId and calls SetOption on each new row. intOrderID is shared by these steps:
 * it rises by one for each order that has items, and it is saved back only after a successful
 * import. dtOrder is the caller's table object, so rows added here are visible to the caller.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RoboTenPrp
{
    /// <summary>
    /// Yahoo!ショッピング　注文データ(default_all_orders / default_all_items)取込
    /// </summary>
    public partial class F_YahooRead : Form
    {
        //設定ファイル
        SQLiteConfigCommon sqlConfig = new SQLiteConfigCommon();
        /// <summary>
        /// Row 0 supplies the starting ID_No and the default shipping method and shipping class
        /// copied into every row.
        /// </summary>
        DataTable dtConfig = new DataTable();
        DataTable dtYahoo = new DataTable(); //オプションの格納設定

        /// <summary>
        /// Next ID to assign. It is reloaded on each click and advanced once per imported order.
        /// </summary>
        int intOrderID; //発注ID

        //データテーブル
        DataTable dtOrder = new DataTable();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="dt"></param>
        public F_YahooRead(DataTable dt)
        {
            InitializeComponent();
            dtConfig = sqlConfig.ExecuteDataTable("select * from 共通T", null);
            dtYahoo = sqlConfig.ExecuteDataTable("select * from YahooT", null);
            dtOrder = dt;
        }

        /// <summary>
        /// CSV取込クリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCSV_R_Click(object sender, EventArgs e)
        {
            btnCSV_R.Enabled = false;

            // Read again on every click, so a retry after a failed import starts from the stored
            // value, not from a counter that the failed run already advanced.
            intOrderID = Convert.ToInt32(dtConfig.Rows[0]["ID_No"]);

            if (ReadCSV())
            {
                // Each order gets exactly one row with 受注連番 1, so this counts orders, not item
                // rows. For example, orders with 3 items and 1 item add 4 rows but report 2件.
                DataRow[] drs = dtOrder.Select("受注連番='1'");
                MessageBox.Show(drs.Length.ToString() + "件 取得しました。", "取り込み完了", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // intOrderID already points past the last order used, so the stored value is the
                // next free ID.
                C_Common.UpdateOrderId(intOrderID);
                this.DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                btnCSV_R.Enabled = true; //エラーの場合のみ
            }
        }

        /// <summary>
        /// 注文ファイルと商品ファイルを読み込む
        /// </summary>
        /// <returns></returns>
        private bool ReadCSV()
        {
            C_CsvFile csvO = new C_CsvFile(C_CsvFile.TYPE_YAHOO_ORDERS);
            string strOrders = csvO.Read(C_CsvFile.TYPE_YAHOO_ORDERS);
            // An empty result from Read ends the import with false. No message is shown here.
            if (strOrders == "") return false;

            C_CsvFile csvI = new C_CsvFile(C_CsvFile.TYPE_YAHOO_ITEMS);
            string strItems = csvI.Read(C_CsvFile.TYPE_YAHOO_ITEMS);
            // The items file is read only after the orders file succeeds.
            if (strItems == "") return false;

            try
            {
                CreateDataTable(csvO.ins_csv(strOrders), csvI.ins_csv(strItems));
                if (dtOrder.Rows.Count > 0) return true;

                MessageBox.Show("処理するデータがありません。", "ファイルエラー", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                // Clear empties the whole table, not only the rows added in this run.
                dtOrder.Clear(); //途中まで作った行は取り込まない
                MessageBox.Show("注文データを読み込めませんでした。\n" + ex.Message, "読み込みエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return false;
        }

        /// <summary>
        /// データテーブルの作成（商品1行につき1行）
        /// </summary>
        /// <param name="dtO">注文ファイル</param>
        /// <param name="dtI">商品ファイル</param>
        private void CreateDataTable(DataTable dtO, DataTable dtI)
        {
            foreach (DataRow o in dtO.Rows)
            {
                // Single quotes are doubled so that an OrderId containing ' does not break the
                // Select filter expression.
                DataRow[] items = dtI.Select("OrderId='" + o["OrderId"].ToString().Replace("'", "''") + "'");
                // An order with no items is skipped before the ID increment, so it uses no ID.
                if (items.Length == 0) continue;

                //商品合計
                int intGoukei = 0;
                // Item total for the order. For example, 1200×2 + 500×1 = 2900, and that value is
                // stored in 合計 on every item row.
                foreach (DataRow it in items) intGoukei += C_Common.ToInt(it["UnitPrice"]) * C_Common.ToInt(it["Quantity"]);

                int intSeikyu = C_Common.ToInt(o["TotalPrice"]);
                int intPoint = C_Common.ToInt(o["UsePoint"]);

                for (int i = 0; i < items.Length; i++)
                {
                    DataRow dr = dtOrder.NewRow();

                    dr["ID"] = intOrderID;
                    dr["受注番号"] = o["OrderId"];
                    // DateTime.Parse throws on an unreadable OrderTime. ReadCSV catches the
                    // exception and clears the table.
                    dr["購入日時"] = DateTime.Parse(o["OrderTime"].ToString());
                    // Name parts are joined with a space. Address parts below are joined without
                    // one.
                    dr["注文者氏名"] = o["BillLastName"].ToString() + " " + o["BillFirstName"].ToString();
                    dr["注文者フリガナ"] = o["BillLastNameKana"].ToString() + " " + o["BillFirstNameKana"].ToString();
                    dr["郵便番号"] = o["BillZipCode"];
                    dr["住所"] = o["BillPrefecture"].ToString() + o["BillCity"].ToString() + o["BillAddress1"].ToString() + o["BillAddress2"].ToString();
                    dr["電話番号"] = o["BillPhoneNumber"];
                    dr["メールアドレス"] = o["BillMailAddress"];
                    dr["送付先氏名"] = o["ShipLastName"].ToString() + " " + o["ShipFirstName"].ToString();
                    dr["送付先フリガナ"] = o["ShipLastNameKana"].ToString() + " " + o["ShipFirstNameKana"].ToString();
                    dr["送付先郵便番号"] = o["ShipZipCode"];
                    dr["送付先住所"] = o["ShipPrefecture"].ToString() + o["ShipCity"].ToString() + o["ShipAddress1"].ToString() + o["ShipAddress2"].ToString();
                    dr["送付先電話番号"] = o["ShipPhoneNumber"];
                    dr["お届け日指定"] = o["ShipRequestDate"];
                    dr["お届け時間帯"] = o["ShipRequestTime"];
                    dr["お支払方法"] = o["PayMethodName"];
                    dr["備考"] = o["BuyerComments"];

                    //金額（F_Yahoo_CSVで書き戻す項目）
                    dr["送料"] = C_Common.ToInt(o["ShipCharge"]);
                    dr["代引き手数料"] = C_Common.ToInt(o["PayCharge"]);
                    dr["ギフト包装料"] = C_Common.ToInt(o["GiftWrapCharge"]);
                    dr["値引き"] = C_Common.ToInt(o["Discount"]);
                    dr["ポイント利用額"] = intPoint;
                    // Coupon and tax are always 0 for this source.
                    dr["クーポン利用額"] = 0;
                    dr["消費税"] = 0;
                    dr["合計"] = intGoukei;
                    dr["請求金額"] = intSeikyu;
                    // Billed amount plus points used. For example, 9000 + 500 gives 9500.
                    dr["総合計"] = intSeikyu + intPoint;

                    //商品
                    dr["商品コード"] = items[i]["ItemId"];
                    dr["商品名"] = items[i]["Title"];
                    dr["単価"] = C_Common.ToInt(items[i]["UnitPrice"]);
                    dr["個数"] = C_Common.ToInt(items[i]["Quantity"]);
                    dr["レコードナンバー"] = items[i]["LineId"];

                    // 1-based item position within the order. 分送番号 is "1" only on the first item
                    // row.
                    dr["受注連番"] = i + 1;
                    dr["分送番号"] = (i == 0) ? "1" : "0";

                    dr["配送方法"] = dtConfig.Rows[0]["デフォルト配送方法"];
                    dr["配送区分"] = dtConfig.Rows[0]["デフォルト配送区分"];
                    dr["分類"] = "Yahoo!ショッピング";
                    dr["ロボ店長ステータス"] = "取得済み";
                    dr["mail形式"] = "0";
                    dr["領収書"] = "0";
                    dr["請求書"] = "0";
                    // Runs after the fixed columns are set, so an option mapped to one of those
                    // columns overwrites its value.
                    SetOption(dr, items[i]);

                    dtOrder.Rows.Add(dr);
                }
                // All item rows of one order share the same ID.
                intOrderID++;
            }
        }

        /// <summary>
        /// 商品オプション1,2を商品詳細に入れ、YahooTのキーワードがタイトルにあれば指定の場所に値を入れる
        /// </summary>
        /// <param name="dr"></param>
        /// <param name="item"></param>
        private void SetOption(DataRow dr, DataRow item)
        {
            // Collects "name:value" lines for options 1 and 2. An option with an empty name is
            // skipped.
            string strDetail = "";
            for (int k = 1; k <= 2; k++)
            {
                string strName = item["ItemOptionName" + k].ToString();
                string strValue = item["ItemOptionValue" + k].ToString();
                if (strName == "") continue;
                strDetail += strName + ":" + strValue + "\n";

                // For each of the three keyword/column pairs in YahooT row 0, a non-empty keyword
                // found in the option name copies the option value into that column, if the column
                // exists. For example, with option name "名入れ文字", value "ABC", keyword "名入れ" and
                // column X, X gets "ABC". A later match overwrites an earlier one.
                for (int n = 1; n <= 3; n++)
                {
                    string strKey = dtYahoo.Rows[0]["op_Field" + n].ToString();
                    string strCol = dtYahoo.Rows[0]["op_Value" + n].ToString();
                    if (strKey != "" && strName.Contains(strKey) && dtOrder.Columns.Contains(strCol)) dr[strCol] = strValue;
                }
            }
            // The trailing newline is trimmed. The result is empty when the item has no named
            // options.
            dr["商品詳細"] = strDetail.TrimEnd('\n');
        }
    }
}
