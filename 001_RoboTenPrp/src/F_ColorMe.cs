/*
 * Drives a login on the shop's admin page in the embedded browser and imports order CSV lines into
 * the caller's order table. The login button sets DocCompCondition to 1 before navigating, so only
 * the next completed page fills the login fields and submits. The state then becomes 100, and
 * later loads are ignored. CSV import starts from ID_No in 共通T, turns each CSV line into one
 * dtOrder row, saves the next ID and closes with OK. Both buttons are disabled during each step
 * and re-enabled when it fails or the login is submitted.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RoboTenPrp
{
    /// <summary>
    /// カラーミーショップ　受注CSV取込
    /// </summary>
    public partial class F_ColorMe : Form
    {
        //設定ファイル
        SQLiteConfigCommon sqlConfig = new SQLiteConfigCommon();
        /// <summary>
        /// Holds the rows of 共通T; only the first row is read, for ID_No and the default shipping
        /// method and class.
        /// </summary>
        DataTable dtConfig = new DataTable();
        private CommonSettings.CommonSetting set = new CommonSettings.CommonSetting(); //ユーザー設定
        /// <summary>
        /// Decides which fields fill the login form: "ログインID" uses the login ID, and any other
        /// value uses the shop URL with the second password.
        /// </summary>
        string strLogin = ""; //ログイン方法（カラーミーT）

        /// <summary>
        /// The order ID for the next order. It advances once per distinct order in CreateDataTable
        /// and is saved back after a successful import.
        /// </summary>
        int intOrderID; //発注ID
        /// <summary>
        /// The state is 0 when idle, 1 while waiting for the login page and 100 after submit;
        /// DocumentCompleted acts only on 1.
        /// </summary>
        int DocCompCondition = 0; //ページの読み込み状況

        //データテーブル
        DataTable dtOrder = new DataTable();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="dt"></param>
        public F_ColorMe(DataTable dt)
        {
            InitializeComponent();
            dtConfig = sqlConfig.ExecuteDataTable("select * from 共通T", null);
            strLogin = sqlConfig.ExecuteDataTable("select * from カラーミーT", null).Rows[0]["ログイン方法"].ToString();
            // dtOrder is the caller's table itself, so imported rows land there directly. It must
            // already have every column that CreateDataTable writes.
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
            try
            {
                // DocumentCompleted also fires for later pages, and this check makes the login run
                // only once per button press.
                if (DocCompCondition != 1) return;

                //ログイン画面（ログインIDかショップURLで入る）
                if (strLogin == "ログインID")
                {
                    webBrowser.Document.GetElementById("login_id").InnerText = set.C_id;
                    webBrowser.Document.GetElementById("password").InnerText = set.C_pass;
                }
                else
                {
                    webBrowser.Document.GetElementById("login_id").InnerText = set.C_shop_url + ".shop-pro.jp";
                    webBrowser.Document.GetElementById("password").InnerText = set.C_pass2;
                }
                // The state moves to 100 right after submit, so the page load caused by the submit
                // does not fill and submit again.
                webBrowser.Document.Forms[0].InvokeMember("submit");
                DocCompCondition = 100;
                ButtonEnabled();
            }
            catch (Exception)
            {
                // A missing element or form throws above and is reported here as a load failure.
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
            ButtonDisabled();
            // State 1 is set before Navigate, so the completion event of the login page is the one
            // that acts.
            DocCompCondition = 1;
            webBrowser.Navigate("https://admin.shop-pro.jp/");
        }

        /// <summary>
        /// CSV取込クリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCSV_R_Click(object sender, EventArgs e)
        {
            ButtonDisabled();

            // The counter is reset from the config row on each click, so a failed import that
            // advanced it does not carry over.
            intOrderID = Convert.ToInt32(dtConfig.Rows[0]["ID_No"]);

            if (ReadCSV())
            {
                // Counts rows whose line number is 1, one per order, across the whole caller's
                // table, including any rows it held before.
                DataRow[] drs = dtOrder.Select("受注連番='1'");
                MessageBox.Show(drs.Length.ToString() + "件 取得しました。", "取り込み完了", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // intOrderID now points one past the last imported order and is stored as the next
                // ID to use.
                C_Common.UpdateOrderId(intOrderID);
                this.DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                ButtonEnabled(); //エラーの場合のみ
            }
        }

        /// <summary>
        /// 受注CSVの読み込み
        /// </summary>
        /// <returns></returns>
        private bool ReadCSV()
        {
            C_CsvFile csv = new C_CsvFile(C_CsvFile.TYPE_COLORME);
            string strPath = csv.Read(C_CsvFile.TYPE_COLORME);
            // An empty path means no file was read, so nothing is imported and the buttons are
            // re-enabled by the caller.
            if (strPath == "") return false;

            try
            {
                CreateDataTable(csv.ins_csv(strPath));
                if (dtOrder.Rows.Count > 0) return true;

                MessageBox.Show("処理するデータがありません。", "ファイルエラー", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                // Clear empties all of dtOrder, not only the rows added by this import.
                dtOrder.Clear(); //途中まで作った行は取り込まない
                MessageBox.Show("受注CSVを読み込めませんでした。\n" + ex.Message, "読み込みエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return false;
        }

        /// <summary>
        /// データテーブルの作成（1行1商品、同じ売上IDが続く間は同じ受注）
        /// </summary>
        /// <param name="dt"></param>
        private void CreateDataTable(DataTable dt)
        {
            string strOrderUniq = "";
            int intRenban = 0;

            foreach (DataRow c in dt.Rows)
            {
                //受注番号の判定
                if (strOrderUniq != "" && strOrderUniq != c["売上ID"].ToString())
                {
                    intOrderID++;
                    intRenban = 0;
                }
                strOrderUniq = c["売上ID"].ToString();
                intRenban++;

                int intSeikyu = C_Common.ToInt(c["合計金額"]);
                int intPoint = C_Common.ToInt(c["使用ポイント"]);

                DataRow dr = dtOrder.NewRow();

                dr["ID"] = intOrderID;
                dr["受注番号"] = c["売上ID"];
                // An unreadable date throws here, and ReadCSV's catch aborts the whole import.
                dr["購入日時"] = DateTime.Parse(c["受注日"].ToString());
                dr["注文者氏名"] = c["購入者名"];
                dr["注文者フリガナ"] = c["購入者フリガナ"];
                dr["郵便番号"] = c["購入者郵便番号"];
                // The prefecture and address are joined with no separator.
                dr["住所"] = c["購入者都道府県"].ToString() + c["購入者住所"].ToString();
                dr["電話番号"] = c["購入者電話番号"];
                dr["メールアドレス"] = c["購入者メールアドレス"];
                dr["送付先氏名"] = c["配送先名"];
                dr["送付先フリガナ"] = c["配送先フリガナ"];
                dr["送付先郵便番号"] = c["配送先郵便番号"];
                dr["送付先住所"] = c["配送先都道府県"].ToString() + c["配送先住所"].ToString();
                dr["送付先電話番号"] = c["配送先電話番号"];
                dr["お届け日指定"] = c["配送希望日"];
                dr["お届け時間帯"] = c["配送希望時間"];
                dr["お支払方法"] = c["決済方法"];
                dr["備考"] = c["備考"];

                //金額
                dr["合計"] = C_Common.ToInt(c["商品合計"]);
                dr["送料"] = C_Common.ToInt(c["送料"]);
                dr["代引き手数料"] = C_Common.ToInt(c["決済手数料"]);
                dr["ポイント利用額"] = intPoint;
                dr["クーポン利用額"] = 0;
                dr["消費税"] = 0;
                dr["値引き"] = 0;
                dr["請求金額"] = intSeikyu;
                // The grand total adds back the points used. For example, 合計金額 5000 with 300
                // points gives 請求金額 5000 and 総合計 5300.
                dr["総合計"] = intSeikyu + intPoint;

                //商品
                dr["商品コード"] = c["型番"];
                dr["商品名"] = c["商品名"];
                dr["商品詳細"] = c["オプション"];
                dr["単価"] = C_Common.ToInt(c["販売価格"]);
                dr["個数"] = C_Common.ToInt(c["販売個数"]);

                dr["受注連番"] = intRenban;
                dr["レコードナンバー"] = intRenban;
                // Only the first line of an order gets 分送番号 "1"; later lines get "0".
                dr["分送番号"] = (intRenban == 1) ? "1" : "0";

                dr["配送方法"] = dtConfig.Rows[0]["デフォルト配送方法"];
                dr["配送区分"] = dtConfig.Rows[0]["デフォルト配送区分"];
                dr["分類"] = "カラーミーショップ";
                dr["ロボ店長ステータス"] = "取得済み";
                dr["mail形式"] = "0";
                dr["領収書"] = "0";
                dr["請求書"] = "0";

                dtOrder.Rows.Add(dr);
            }

            // The counter is advanced past the last order's ID only when there were rows; an empty
            // CSV leaves it unchanged.
            if (dt.Rows.Count > 0) intOrderID++;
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
