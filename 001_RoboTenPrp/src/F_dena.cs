/*
 * Drives the embedded browser through a seller site to download an order CSV, then imports a
 * chosen CSV into the caller's order table. DocCompCondition is a step counter read on every
 * DocumentCompleted event. The login button starts at step 1, which logs in with stored
 * credentials if needed and walks to the transaction list; the download button starts at step 20,
 * which ticks the list and clicks the CSV button. The import button reads the file through the Jet
 * text driver, turns each CSV row into an order row with order IDs and split numbers, saves the
 * next free order ID and closes the form with DialogResult.OK.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Data.OleDb;

namespace RoboTenPrp
{
    public partial class F_Dena : Form
    {
        /// <summary>
        /// Settings object that supplies the login id and password entered at step 2.
        /// </summary>
        CommonSettings.CommonSetting set = new CommonSettings.CommonSetting();

        private SQLiteConfigCommon sqlConfig = new SQLiteConfigCommon();

        /// <summary>
        /// Next order ID to assign; it is loaded from 共通T on import, advanced for each new
        /// transaction number, and written back afterwards.
        /// </summary>
        private int intOrderID;
        private DataTable dtConfig = new DataTable();
        private DataTable dtOrder = new DataTable();
        /// <summary>
        /// Current step of the page-load sequence; -1 makes the page the designer loads at startup
        /// do nothing, and 100 means idle.
        /// </summary>
        int DocCompCondition = -1;

        public F_Dena(DataTable dt)
        {
            InitializeComponent();

            dtOrder = C_DataTableCommon.OrderDataTable();
            // The first row of 共通T supplies the order ID counter and the default shipping method
            // and class.
            dtConfig = sqlConfig.ExecuteDataTable("select * from 共通T", null);

            // The template table is replaced by the caller's table, so rows added by
            // CreateDataTable land in the DataTable the caller passed in.
            dtOrder = dt;
        }

        private void webB1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            try
            {
                switch (DocCompCondition)
                {
                    case 1:
                        //ログインしているかどうか?
                        if (webB1.Document.Body.InnerHtml.Contains("ようこそゲストさん"))
                        {
                            // A guest greeting means the user is not logged in, so the first child
                            // of the my-page tool is clicked to reach the login form.
                            webB1.Document.GetElementById("tools-mypage").Children[0].InvokeMember("click");
                            DocCompCondition = 2;
                        }
                        else
                        {
                            // 「取引（売上）管理」から処理する
                            webB1.Navigate("http://www.bidders.co.jp/dap/sv/mycb259");
                            DocCompCondition = 4;
                        }
                        break;

                     case 2:
                        // ログイン画面
                        webB1.Document.GetElementById("login_id").InnerText = set.B_id;
                        webB1.Document.GetElementById("password").InnerText = set.B_pass;
                        // Submitting the form triggers another page load, which step 3 handles.
                        webB1.Document.Forms[0].InvokeMember("submit");
                        DocCompCondition = 3;
                        break;

                     case 3:
                        // 「取引（売上）管理」から処理する
                        webB1.Navigate("http://www.bidders.co.jp/dap/sv/mycb259");
                        DocCompCondition = 4;
                        break;

                     case 4:
                        // 「全て」で検索する
                        webB1.Navigate("https://www.bidders.co.jp/dap/sv/mycb260?os=0");
                        // The buttons are enabled only here, after the full list has been
                        // requested; the download button starts disabled in the designer.
                        DocCompCondition = 100;
                        ButtonEnabled();
                        break;

                    case 20:
                    // CSVファイル作成
                        if (webB1.Document.Body.InnerHtml.Contains("取引が見つかりませんでした。"))
                        {
                            MessageBox.Show("データはありませんでした。", "取り込み完了", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // An empty result skips the checkbox step and returns to idle.
                            DocCompCondition = 100;
                           break;
                        }
                        checkbox_all();
                        // The checkbox click and the CSV button click happen on separate page
                        // loads; step 21 runs on the next DocumentCompleted event.
                        DocCompCondition = 21;
                        break;

                    case 21:
                        webB1.Document.GetElementById("submit_csv_maskcard").InvokeMember("click");
                        DocCompCondition = 100;
                        break;

                     case 100:
                         break;
                }
            }
            catch (Exception)
            {
                MessageBox.Show("ページの読み込みに失敗しました。", "ページ読み込みエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCSV_R_Click(object sender, EventArgs e)
        {
            // Read before the import, so that CreateDataTable numbers orders starting from the
            // stored counter.
            intOrderID = Convert.ToInt32(dtConfig.Rows[0]["ID_No"]);

            DataTable dt = ReadCSV();
            if (dt == null) return;
            CreateDataTable(dt);

            // Stores the counter, which CreateDataTable leaves one past the last ID it used.
            C_Common.UpdateOrderId(intOrderID);

            // Counts every row of dtOrder with 受注連番 1 as one acquired item, including rows that
            // were already in the caller's table.
            DataRow[] drs = dtOrder.Select("受注連番='1'");
            MessageBox.Show(drs.Length.ToString() + "件 取得しました。", "取り込み完了", MessageBoxButtons.OK, MessageBoxIcon.Information);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCSV_W_Click(object sender, EventArgs e)
        {
            DocCompCondition = 20;
            webB1.Navigate("https://pki.bidders.co.jp/dap/sv/mycb260?lst=Cart&os=2");
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            DocCompCondition = 1;
            webB1.Navigate("http://www.bidders.co.jp/");
        }


        //ただのdocument.GetElementsByTagName()では、ダメだった。。なぜか拾えない。
        //なので階層分けして処理するしてチェックを入れる。
        private void checkbox_all()
        {
            //テーブルを探し出し、その中のinputをクリック(＝チェックOnにする)
            HtmlElementCollection tables = webB1.Document.GetElementsByTagName("table");
            HtmlElementCollection buttons;
            string obj2;

            foreach (HtmlElement obj in tables)
            {
                // The WebBrowser DOM exposes the HTML class attribute under the property name
                // className.
                obj2 = obj.GetAttribute("className");
                if (obj2 == "transactions")
                {
                    buttons = obj.GetElementsByTagName("input");
                    // Only the first input of the first table with class transactions is clicked,
                    // and then the search stops.
                    buttons[0].InvokeMember("click");
                    break;
                }
            }
        }

        private DataTable ReadCSV()
        {
            string strWFileName = "";
            DataTable dt2 = new DataTable();

            C_CsvFile csv = new C_CsvFile(C_CsvFile.TYPE_DENA);
            strWFileName = csv.Read(C_CsvFile.TYPE_DENA);
            // An empty path means no file was chosen, and the caller treats null as nothing to
            // import.
            if (strWFileName == "") return null;

            // ----- データベースがCSVの場所にある前提で作成
            // ----- CSVデータベース取得
            try
            {
                // The chosen file is copied under a fixed name into the schema folder, because the
                // Jet text provider treats that folder as the database and each file in it as a
                // table.
                File.Copy(strWFileName, sqlConfig.schema_path + "dena_csv\\read_file.csv", true);
                sqlConfig.CreateSchema_in("dena_csv\\"); //その都度でスキーマを作らないとエラーがでる。
                // HDR=YES makes the CSV header line supply the column names that CreateDataTable
                // reads by name.
                using (OleDbConnection conn =
                    new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0; Data Source=" + sqlConfig.schema_path + "dena_csv\\\\; Extended Properties=\"Text;HDR=YES;FMT=Delimited\""))
                using (OleDbDataAdapter adp =
                    new OleDbDataAdapter("SELECT * FROM [read_file.csv]", conn))
                    adp.Fill(dt2);
            }
            catch (Exception er)
            {
                MessageBox.Show("ファイルを読み込めませんでした。" + "\n" + er.Message, "読み込みエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }

            return dt2;
        }

        private void CreateDataTable(DataTable dt)
        {
            int intOrderRenban ;
            int intRenbanUniq = 1;// 同一の契約　連番
            int rows = dt.Rows.Count;
            string strOrderUniq = ""; // 同一の契約　ｵｰﾀﾞー番号

            for (int i = 0; i < rows; i++)
            {
                // 受注ｵｰﾀﾞ、同一、連番
                // 連番を数える
                if (strOrderUniq != "" && strOrderUniq != dt.Rows[i]["取引ナンバー"].ToString()) intOrderID++;
                // A new ID starts whenever the transaction number differs from the previous row's;
                // for example, numbers A, A, B with a starting ID of 10 get IDs 10, 10, 11, and
                // the counter ends at 12.
                strOrderUniq = dt.Rows[i]["取引ナンバー"].ToString();

                DataRow drO = dtOrder.NewRow();

                drO["ID"] = intOrderID;
                drO["受注番号"] = dt.Rows[i]["取引ナンバー"];
                drO["購入日時"] = dt.Rows[i]["購入日時"];
                drO["商品コード"] = dt.Rows[i]["ロットナンバー"];
                drO["商品名"] = dt.Rows[i]["商品タイトル"];
				drO["単価"] = dt.Rows[i]["割引前単価"];
                drO["メールアドレス"] = dt.Rows[i]["購入者メールアドレス"];
                drO["注文者氏名"] = dt.Rows[i]["購入者氏名"];
                drO["電話番号"] = dt.Rows[i]["購入者電話番号"];
                drO["お支払方法"] = dt.Rows[i]["購入者希望取引方法"];
                drO["備考"] = dt.Rows[i]["購入者コメント"];
                drO["個数"] = dt.Rows[i]["販売個数"];
                drO["消費税"] = dt.Rows[i]["消費税"];
                drO["代引き手数料"] = dt.Rows[i]["手数料"];
                drO["送料"] = dt.Rows[i]["送料"];
                drO["請求金額"] = dt.Rows[i]["請求金額"];
                drO["ひとことメモ"] = dt.Rows[i]["取引メモ"];
                drO["送付先氏名"] = dt.Rows[i]["送付先氏名"];
                drO["送付先電話番号"] = dt.Rows[i]["送付先電話番号"];
                drO["注文者フリガナ"] = dt.Rows[i]["購入者氏名カナ"];
                drO["送付先フリガナ"] = dt.Rows[i]["送付先氏名カナ"];
                drO["商品詳細"] = dt.Rows[i]["アイテムオプション"];
                drO["総合計"] = dt.Rows[i]["総合計"];
                drO["合計"] = dt.Rows[i]["小計"];
                // Both point columns are added together; int.Parse throws on an empty or
                // non-numeric cell, and nothing in this method catches it.
                drO["ポイント利用額"] = (int.Parse(dt.Rows[i]["ポイント利用額"].ToString()) + int.Parse(dt.Rows[i]["auポイント利用額"].ToString()));
                drO["郵便番号"] = dt.Rows[i]["購入者郵便番号"].ToString(); //スプレッドシートで0が頭に付かないので、文字列で計算する。
                drO["住所"] = dt.Rows[i]["購入者住所"].ToString(); 
                drO["送付先郵便番号"] = dt.Rows[i]["送付先郵便番号"].ToString();
                drO["送付先住所"] = dt.Rows[i]["送付先住所"].ToString();

                intOrderRenban = int.Parse(dt.Rows[i]["販売個数"].ToString());

                // A quantity of 1 gets sequence 1 and split number "1" and leaves intRenbanUniq
                // alone. For a larger quantity, consecutive rows count up: three rows with 販売個数 3
                // get 受注連番 1, 2, 3 and 分送番号 "1", "0", "0", after which the counter returns to 1.
                if (intOrderRenban == 1)
                {
                    drO["受注連番"] = 1;
                    drO["分送番号"] = "1"; // 大口対応
                }
                else
                {
                    if (intRenbanUniq == 1) drO["分送番号"] = "1";
                    else drO["分送番号"] = "0";
                    drO["受注連番"] = intRenbanUniq;

                    if (intOrderRenban == intRenbanUniq) intRenbanUniq = 1;
                    else intRenbanUniq++;
                }

                drO["レコードナンバー"] = drO["受注連番"].ToString();

                // Shipping defaults come from the first 共通T row, not from the CSV.
                drO["配送方法"] = dtConfig.Rows[0]["デフォルト配送方法"];
                drO["配送区分"] = dtConfig.Rows[0]["デフォルト配送区分"];
                drO["ロボ店長ステータス"] = "取得済み";
                drO["分類"] = "DeNAショッピング";
                drO["値引き"] = "0";

                drO["mail形式"] = "0";
                drO["領収書"] = "0";
                drO["請求書"] = "0";
				drO["ポイント付与"] = int.Parse(dt.Rows[i]["ポイント付与総数"].ToString());

                dtOrder.Rows.Add(drO);
            }
            // Leaves the counter one past the last ID used, so the next import starts on a fresh
            // ID.
            intOrderID++;
        }

        private void ButtonEnabled()
        {
            btnCSV_W.Enabled = true;
            btnCSV_R.Enabled = true;
            btnLogin.Enabled = true;
        }

        private void ButtonDisabled()
        {
            btnCSV_W.Enabled = false;
            btnCSV_R.Enabled = false;
            btnLogin.Enabled = false;
        }
    }
}
