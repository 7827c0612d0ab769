/*
 * Drives an embedded browser through a shipping website in one of two modes chosen at
 * construction. In import mode it logs in and clicks the external-data import button. In
 * number-fetch mode it logs in, opens the issue search page and waits for the user to run a
 * search. It then scrapes tracking numbers for one ship date and writes them into the caller's
 * grid. The constructor reads one settings row from SQLite, Load starts navigation, and each
 * DocumentCompleted event runs the step held in DocCompCondition, a counter shared with the fetch
 * button; checked failures show a message and close the dialog with Cancel, a successful fetch
 * closes it with OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RoboTenPrp {
    public class F_YamatoB2Web : Form {
        // Режимы работы окна
        public const int B2_PROCESS_READCSV = 1; // импорт CSV
        public const int B2_PROCESS_GETNUMBER = 2; // получение номеров накладных

        private DataGridView dgvMain;
        /// <summary>
        /// Mode given to the constructor; only the two B2_PROCESS constants change the panel state
        /// or the columns of dtB2Web.
        /// </summary>
        private int intProcessType;
        private SplitContainer splitContainer1;
        private Button btnGetNumber;
        private WebBrowser webB1;
        private DateTimePicker dateTimePicker1;
        private RadioButton radioB_day;
        private RadioButton radioB_today;
        private Button btn_Cancel;
        private SQLiteShipCommon sqlShip = new SQLiteShipCommon(); // Объект соединения с БД для настроек Yamato Transport
        private System.Data.DataTable dtConfig = new System.Data.DataTable(); // таблица настроек Yamato заказов, данные с БД 
        private System.Data.DataTable dtB2Web = new System.Data.DataTable(); // таблица заказов данные с Yamato
        /// <summary>
        /// Step counter for webB1_DocumentCompleted: 1 login form, 2 after login, 3 mode branch, 4
        /// and 5 search page, 20 import button. btnGetNumber_Click also advances it, and the value
        /// 0 set after an exception matches no case, so later page loads do nothing.
        /// </summary>
        private int DocCompCondition; // шаг обработки загруженной страницы
        private IContainer components = null;

        public F_YamatoB2Web(DataGridView dgv, int type) {
            InitializeComponent();
            dgvMain = dgv;
            intProcessType = type;
            // Starts at the login step, which the first page load after Load's navigation handles.
            DocCompCondition = 1;
            switch (type) {
                case B2_PROCESS_READCSV:
                    // Import mode needs no user input, so the date choice and fetch button are
                    // disabled.
                    splitContainer1.Panel1.Enabled = false;
                    break;
                case B2_PROCESS_GETNUMBER:
                    splitContainer1.Panel1.Enabled = true;
                    // Параметры получения данных
                    dtB2Web.Columns.Add("配送番号", Type.GetType("System.String")); // Номер накладной
                    dtB2Web.Columns.Add("ID", Type.GetType("System.String")); // Номер заказа
                    dtB2Web.Columns.Add("名前", Type.GetType("System.String")); // Клиент
                    dtB2Web.Columns.Add("発送日", Type.GetType("System.String")); // Дата отгрузки
                    break;
                default:
                    break;
            }
            // Load and the login step index Rows[0], so an empty result here would throw there.
            dtConfig = sqlShip.ExecuteDataTable("select * from `ヤマトT` where ID=1", null); // данные настроек из БД
            // Keeps script error dialogs from the loaded pages from interrupting the automated
            // steps.
            webB1.ScriptErrorsSuppressed = true;
        }

        // Вход и поиск с браузером
        private void F_yamatoB2web_Load(object sender, EventArgs e) {
            // The joined string is empty only when both codes are empty; without navigation no
            // DocumentCompleted fires and the form stays idle.
            string strTest = dtConfig.Rows[0]["お客様コード1"].ToString() + dtConfig.Rows[0]["お客様コード2"].ToString(); // объединяется в строку код1 и код2 

            if (strTest.Length == 0) {
                MessageBox.Show("お客様コードが設定されていません", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            } else
                // Navigate - Переход на указанную веб-страницу
                webB1.Navigate("https://bmypage.kuronekoyamato.co.jp/bmypage/servlet/jp.co.kuronekoyamato.wur.hmp.servlet.user.HMPLGI0010JspServlet");
        }

        /*****************************
        *  DocumentCompleted - описывает действия вебстраниц при загрузке Document
        *  после загрузки страницы программа заполняет вебстраницу основными параметрами для входа:
        *  ввод кода и пароля
        *  после входа в систему программа переходит в меню B2 и ждет поиска заказов пользователем
        * **********************************/
        private void webB1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e) {
            // Each completed page load runs the step named by DocCompCondition and moves it on, so
            // the flow relies on the pages loading in this order.
            try {
                switch (DocCompCondition) {
                    case 1:
                        // Fills the two customer codes and the password from the settings row into
                        // the page fields by id, then clicks the link whose text is exactly the
                        // login label.
                        webB1.Document.GetElementById("code1").InnerText = dtConfig.Rows[0]["お客様コード1"].ToString(); // код 1
                        webB1.Document.GetElementById("code2").InnerText = dtConfig.Rows[0]["お客様コード2"].ToString(); // код 2
                        webB1.Document.GetElementById("password").InnerText = dtConfig.Rows[0]["ビジネスメンバーズパスワード"].ToString(); // пароль
                        if (!Tag_Just("a", "ログイン")) { // поиск кнопки входа в систему
                            ERR_processing(DocCompCondition + "：ログインできませんでした。", "エラー", MessageBoxIcon.Error);
                            return;
                        }
                        // Advanced only after the click, so the page that the login loads is
                        // handled by case 2.
                        DocCompCondition++;
                        break;
                    case 2:
                        // When web_err returns false it has already shown its message and closed
                        // with Cancel.
                        if (!web_err()) { FormClose(DialogResult.Cancel); return; } // false в случае ошибки
                        webB1.Navigate("https://newb2web.kuronekoyamato.co.jp/main_menu.html");
                        DocCompCondition = 3;
                        break;
                    case 3:
                        // Branches within the same event, without waiting for another load, to the
                        // import step 20 or the search-page step 4.
                        if (intProcessType == B2_PROCESS_READCSV)
                            DocCompCondition = 20; // необходимо выполнить импорт при СSV
                        else
                            DocCompCondition = 4; // необходимо проверить информацию на заказы, при вызове "伝票取得"
                        if (DocCompCondition == 20) goto case 20;
                        goto case 4;
                    case 4:
                        // The load of the search page is handled by case 5.
                        webB1.Navigate("https://newb2web.kuronekoyamato.co.jp/issue_search.html");
                        DocCompCondition++;
                        break;
                    case 5: // Заход на страницу B2 при выводе ЗАКАЗОВ
                        if (!web_err()) { FormClose(DialogResult.Cancel); return; } // false в случае ошибки
                        // The search itself is left to the user; the fetch button is enabled only
                        // here, after the search page loaded without error text.
                        MessageBox.Show(
                            "検索ボタンを押して該当の件数を表示させてください。" + "\n" +
                            "その後、データ取得ボタンにて伝票番号を取得します。", "手動で表示させる",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                        btnGetNumber.Enabled = true; // данные получены, можно дальше работать
                        // Becomes 6, so page loads caused by the user's search fall into case 6,
                        // which does nothing.
                        DocCompCondition++;
                        break;
                    case 7: //日付のページが読み込まれた時
                        DocCompCondition++;
                        break;
                    case 20: // нажимает кнопку импорта внешних данных
                        // Step 21 that follows ignores any further page loads.
                        if (!Button_altClick("input", "外部データ取込み")) {
                            ERR_processing(DocCompCondition + "：外部データ取込みボタンを押せません。", "エラー", MessageBoxIcon.Warning);
                            return;
                        }
                        DocCompCondition++;
                        break;
                    case 21:
                        break;
                    case 6:
                        break;
                }
            } catch (Exception ex) {
                // Catches failures such as GetElementById returning null for a missing field; the
                // step number is shown and the form stays open.
                MessageBox.Show(DocCompCondition + "：ページ読み込み中にエラーが発生いたしました。" + "\n" + "\n" +
                                "----<詳細>----" + "\n" + ex.Message, "ページ読み込みエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // No case matches 0, so the automation stops here.
                DocCompCondition = 0;
            }
        }

        /***********************************
        * Функция выбирает шаблон импорта CSV в списке torikomi_pattern
        * ************************************/
        private bool ComboBox_select_style(string _name) {
            // Finds the select with id torikomi_pattern and marks the first option whose value
            // equals _name as selected; false if the list or option is absent.
            var hec1 = webB1.Document.GetElementsByTagName("select");

            foreach (HtmlElement he in hec1) {
                var strName = he.GetAttribute("id");

                if (strName == "torikomi_pattern") {
                    var hec2 = he.GetElementsByTagName("option");
                    foreach (HtmlElement oneClass in hec2) {
                        if (oneClass.GetAttribute("value") == _name) {
                            oneClass.SetAttribute("selected", "selected"); // выбирает нужный пункт
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /*************************************
        * Ищет на странице элемент tag с атрибутом alt, равным tag_name,
        * и выполняет по нему клик.
        * **************************************/
        private bool Button_altClick(string tag, string tag_name) {
            // Clicks only the first element of this tag whose alt equals tag_name exactly; false
            // when none matches, which the import step turns into an error and close.
            var hec = webB1.Document.GetElementsByTagName(tag); // содержит коллекцию элементов
            foreach (HtmlElement he in hec) {
                if (he.GetAttribute("alt") == tag_name) { // если атрибут alt совпадает
                    he.InvokeMember("click"); // выполняет клик по элементу
                    return true;
                }
            }
            return false;
        }

        // tagで指定したタグのうち、テキストがs文字と一致するエレメントをクリックする
        private bool Tag_Just(string _tag, string s) {
            // Same first-match click, but on the element's whole inner text, so extra whitespace
            // or nested text makes the match fail.
            var hec = webB1.Document.GetElementsByTagName(_tag);
            foreach (HtmlElement he in hec) {
                if (he.InnerText != null) {
                    if (he.InnerText == s) {
                        he.InvokeMember("click");
                        return true;
                    }
                }
            }
            return false;
        }

        // "Получить" номер накладной, вызывает функцию DataGet сбор информации
        private void btnGetNumber_Click(object sender, EventArgs e) {
            // Looks for the results table by id list_table_body and treats its first child as the
            // row container.
            var hec1 = webB1.Document.GetElementsByTagName("table"); // находит все таблицы на странице
            foreach (HtmlElement he in hec1) {
                if (he.GetAttribute("id") == "list_table_body") {
                    // проверяет есть ли в документе таблица с атрибутом list_table_body и содержит ли список <tbody> элементы <td>
                    var numTD = he.Children[0].Children.Count > 0 ? he.Children[0].Children[0].GetElementsByTagName("td").Count : 0;
                    if (numTD > 0) {
                        DataGet(he.Children[0]);
                        // Rows are added only when a ship date matched, so zero here means no
                        // shipments on that day.
                        if (dtB2Web.Rows.Count > 0) {
                            WriteDataGridView();
                            DocCompCondition++;
                            FormClose(DialogResult.OK);
                            return;
                        } else {
                            ERR_processing("指定日の発送データがありません", "指定日確認", MessageBoxIcon.Information);
                            return;
                        }
                    }
                }
            }
            // Reached when no results table exists or its first row has no cells.
            ERR_processing("検索ボタンが押されてないか、データがありません", "情報取得失敗", MessageBoxIcon.Information);
        }

        /*****************************
        *  Метод  DataGet - получает данные с вебстраницы по накладной
        * **********************************/
        private void DataGet(HtmlElement heTbody) {
            string strLogin;
            int count = 0;
            string strDay = "";
            // The ship date must equal the page text exactly; today is formatted yyyy/MM/dd, while
            // the picker gives its short-format Text, which follows the current culture.
            if (radioB_today.Checked)
                strDay = DateTime.Today.ToString("yyyy/MM/dd");
            else
                strDay = dateTimePicker1.Text;  // Дата отгрузки

            // Each row's fourth cell must carry id tracking_number-N, N being the 1-based row
            // position; the third row, for example, needs tracking_number-3 or it is skipped.
            // Cells 3, 6, 7 and 14 give tracking number, order ID, ship date and name.
            foreach (HtmlElement heTd in heTbody.Children) {
                count++;
                var stridCnt = "tracking_number-" + count; // накладная со tracking_number-1

                strLogin = heTd.Children[3].InnerText; // Номер накладной
                if (heTd.Children[3].GetAttribute("id") == stridCnt) { // если в тэге ячейка <td> есть необходимый атрибут
                    if (heTd.Children[7].InnerText == strDay) {
                        var dr = dtB2Web.NewRow();
                        dr["配送番号"] = heTd.Children[3].InnerText; // tracking_number-1
                        dr["ID"] = heTd.Children[6].InnerText;
                        dr["名前"] = heTd.Children[14].InnerText;
                        dr["発送日"] = heTd.Children[7].InnerText;
                        dtB2Web.Rows.Add(dr); // каждую строку загоняем в таблицу dtB2Web
                    }
                }
            }
        }

        /*****************************
        *  Процедура WriteDataGridView - переносит полученные данные в DataGridView
        * **********************************/
        private void WriteDataGridView() {
            // Compares every fetched row with every grid row, so one fetched row can fill several
            // grid rows.
            foreach (System.Data.DataRow dr in dtB2Web.Rows) {
                for (var i = 0; i < dgvMain.RowCount; i++) {
                    var strCell1 = dgvMain.Rows[i].Cells["ID"].Value.ToString();
                    var strCell2 = dgvMain.Rows[i].Cells["分送番号"].Value.ToString();

                    var strUserCell1 = dr["ID"].ToString(); // номер заказа со страницы B2
                    var strUserCell2 = dr["ID"].ToString(); // номер заказа со страницы B2

                    // A grid row matches when its ID equals the page ID minus its first two
                    // characters and its 分送番号 equals the first character. Page ID "2-5001" gives
                    // "5001" and "2". IDs under two characters, or null grid cells, throw here.
                    if (strCell1 == strUserCell1.Substring(2) && strCell2 == strUserCell2.Substring(0, 1)) { // сравнивает номер заказа со страницы и строки DataGridView
                        dgvMain.Rows[i].Cells["配送番号"].Value = dr["配送番号"].ToString(); // подставляет из B2 номер накладной в DataGridView
                        // Resets the filled cell's background to white.
                        dgvMain.Rows[i].Cells["配送番号"].Style.BackColor = System.Drawing.Color.White;
                        dgvMain.Rows[i].Cells["発送日"].Value = dr["発送日"].ToString(); // подставляет дату отгрузки из B2 в DataGridView
                    }
                }
            }
        }

        /*****************************
        *  OTHER METHODS
        * **********************************/
        private void ERR_processing(string msg1, string title, MessageBoxIcon icon) {
            // Callers return right after this, since the form is already closing.
            MessageBox.Show(msg1, title, MessageBoxButtons.OK, icon); // Только кнопочка ОК
            FormClose(DialogResult.Cancel);
        }

        private void FormClose(DialogResult dr) {
            // Setting DialogResult ends a modal dialog; Close also ends a modeless one.
            DialogResult = dr;
            Close();
        }

        private void radioB_day_CheckedChanged(object sender, EventArgs e) {
            // DataGet uses radioB_today to choose between today and the picker, and the picker is
            // enabled only with the specific-date option.
            if (radioB_day.Checked)
                dateTimePicker1.Enabled = true;
            else
                dateTimePicker1.Enabled = false;
        }

        /// <summary>
        /// This button is hidden but set as the form's CancelButton, with DialogResult Cancel.
        /// </summary>
        private void btn_Cancel_Click(object sender, EventArgs e) {
            FormClose(DialogResult.Cancel);
        }

        // Проверяет тэги ошибок на вебстранице по набору строки "エラー"
        private bool web_err() {
            // Either error phrase in the body text shows a message with the step number and closes
            // with Cancel.
            if (webB1.Document.Body.InnerText.Contains("エラー")) {
                ERR_processing(DocCompCondition + "：正しく表示できなかったため、やり直してください。", "エラー", MessageBoxIcon.Error);
                return false;
            } else if (webB1.Document.Body.InnerText.Contains("表示できませんでした")) {
                ERR_processing(DocCompCondition + "：正しく表示できなかったため、やり直してください。", "エラー", MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the fetch controls in the upper panel and the browser in the lower one. It
        /// starts with the fetch button disabled and the today option checked, and wires Load,
        /// DocumentCompleted and the button handlers.
        /// </summary>
        private void InitializeComponent() {
            var resources = new ComponentResourceManager(typeof(F_YamatoB2Web));
            splitContainer1 = new SplitContainer();
            btn_Cancel = new Button();
            dateTimePicker1 = new DateTimePicker();
            radioB_day = new RadioButton();
            radioB_today = new RadioButton();
            btnGetNumber = new Button();
            webB1 = new WebBrowser();
            ((ISupportInitialize)splitContainer1).BeginInit();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            SuspendLayout();
            // splitContainer1
            splitContainer1.Dock = DockStyle.Fill;
            splitContainer1.Location = new Point(0, 0);
            splitContainer1.Name = "splitContainer1";
            splitContainer1.Orientation = Orientation.Horizontal;
            splitContainer1.Panel1.Controls.Add(btn_Cancel);
            splitContainer1.Panel1.Controls.Add(dateTimePicker1);
            splitContainer1.Panel1.Controls.Add(radioB_day);
            splitContainer1.Panel1.Controls.Add(radioB_today);
            splitContainer1.Panel1.Controls.Add(btnGetNumber);
            splitContainer1.Panel2.Controls.Add(webB1);
            splitContainer1.Size = new Size(958, 642);
            splitContainer1.SplitterDistance = 63;
            splitContainer1.TabIndex = 0;
            // btn_Cancel
            btn_Cancel.DialogResult = DialogResult.Cancel;
            btn_Cancel.Location = new Point(704, 12);
            btn_Cancel.Name = "btn_Cancel";
            btn_Cancel.Size = new Size(109, 29);
            btn_Cancel.TabIndex = 23;
            btn_Cancel.Text = "キャンセル非表示";
            btn_Cancel.UseVisualStyleBackColor = true;
            btn_Cancel.Visible = false;
            btn_Cancel.Click += btn_Cancel_Click;
            // dateTimePicker1
            dateTimePicker1.Enabled = false;
            dateTimePicker1.Format = DateTimePickerFormat.Short;
            dateTimePicker1.Location = new Point(345, 17);
            dateTimePicker1.Name = "dateTimePicker1";
            dateTimePicker1.Size = new Size(132, 19);
            dateTimePicker1.TabIndex = 22;
            // radioB_day
            radioB_day.AutoSize = true;
            radioB_day.Location = new Point(272, 19);
            radioB_day.Name = "radioB_day";
            radioB_day.Size = new Size(71, 16);
            radioB_day.TabIndex = 21;
            radioB_day.Text = "日付指定";
            radioB_day.UseVisualStyleBackColor = true;
            radioB_day.CheckedChanged += radioB_day_CheckedChanged;
            // radioB_today
            radioB_today.AutoSize = true;
            radioB_today.Checked = true;
            radioB_today.Location = new Point(153, 19);
            radioB_today.Name = "radioB_today";
            radioB_today.Size = new Size(83, 16);
            radioB_today.TabIndex = 20;
            radioB_today.TabStop = true;
            radioB_today.Text = "本日発送分";
            radioB_today.UseVisualStyleBackColor = true;
            // btnGetNumber
            btnGetNumber.Enabled = false;
            btnGetNumber.Location = new Point(12, 12);
            btnGetNumber.Name = "btnGetNumber";
            btnGetNumber.Size = new Size(109, 29);
            btnGetNumber.TabIndex = 19;
            btnGetNumber.Text = "伝票番号取得";
            btnGetNumber.UseVisualStyleBackColor = true;
            btnGetNumber.Click += btnGetNumber_Click;
            // webB1
            webB1.Dock = DockStyle.Fill;
            webB1.Location = new Point(0, 0);
            webB1.MinimumSize = new Size(20, 20);
            webB1.Name = "webB1";
            webB1.Size = new Size(958, 575);
            webB1.TabIndex = 18;
            webB1.TabStop = false;
            webB1.DocumentCompleted += webB1_DocumentCompleted;
            // F_YamatoB2Web
            AutoScaleDimensions = new SizeF(6f, 12f);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btn_Cancel;
            ClientSize = new Size(958, 642);
            Controls.Add(splitContainer1);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "F_YamatoB2Web";
            StartPosition = FormStartPosition.CenterParent;
            Text = " ヤマトB2web\u3000操作画面";
            Load += F_yamatoB2web_Load;
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel1.PerformLayout();
            splitContainer1.Panel2.ResumeLayout(false);
            ((ISupportInitialize)splitContainer1).EndInit();
            splitContainer1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
