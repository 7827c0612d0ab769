/*
 * Drives a hidden embedded browser through the shop's web back office as a state machine: every
 * DocumentCompleted runs the case chosen by DocCompCondition, which fills fields, clicks inputs or
 * navigates and sets the next state. After a scripted login the form waits in state 80 for a
 * button: pre-authorisation, card cancellation or sales billing each run their own chain of
 * states. A listing of new orders is read into dt_list and shown in the grid for the user to
 * untick. Jump_do then takes the kept orders group by group, mailing them (tracked by deleting
 * rows from dt_copy) and then setting their status (deleting rows from dt_list), and returns to
 * itself through state 219 after each group.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using CommonSettings;

namespace RoboTenPrp
{
    /// <summary>
    /// Besides the buttons and the grid, the only input is the pages loaded into webB1. Depending
    /// on sw_flg, the form either closes itself when a run ends or stays open for another one.
    /// </summary>
    public class F_RakutenNewOrder : Form
    {
        /// <summary>
        /// The only place page-driven work happens is this control's DocumentCompleted handler, so
        /// code that clicks or navigates sets DocCompCondition to the state that should handle the
        /// resulting page.
        /// </summary>
        private System.Windows.Forms.WebBrowser webB1;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Button btn_Earnings;
        private System.Windows.Forms.Label Status;
        private System.Windows.Forms.Button btn_Authorize;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Button btn_go;
        private System.Windows.Forms.Button btn_Rewrite;
        private System.Windows.Forms.Button btn_CardCancel;
        /// <summary>
        /// Settings come from row 0 of the table read in the constructor: the status setting, the
        /// thanks and NG mail template lists and the list of wait-for-payment methods.
        /// </summary>
        private SQLiteConfigCommon sqlConfig = new SQLiteConfigCommon();
        private DataTable dtConfig = new DataTable();
        /// <summary>
        /// Starts at 1 so the first page loaded is handled as the login form. 80 is the idle state,
        /// 219 re-runs Jump_do, and 0 (set after errors and some run ends) matches no case, so
        /// later page loads are ignored until a button sets a new state.
        /// </summary>
        private int DocCompCondition = 1;
        /// <summary>
        /// State to return to once a mail has been sent: case 302 reloads the order list and puts
        /// this value back, so the same payment group's handler sees what is left.
        /// </summary>
        private int i_Repeat = 0;
        /// <summary>
        /// Orders read from the listing. A row is deleted once its order's status has been updated,
        /// so the rows left are the orders whose status step is still to come.
        /// </summary>
        private DataTable dt_list = new DataTable();
        /// <summary>
        /// Snapshot of the kept orders taken in StartJoB. A row is deleted once its mail has been
        /// sent, so within a payment group the mail steps run until no rows of that group remain
        /// here, and only then the status step.
        /// </summary>
        private DataTable dt_copy = new DataTable();
        /// <summary>
        /// Second snapshot, used only for the free-shipping cash-on-delivery fix-ups. It is
        /// consumed one order per pass and cleared once none is left.
        /// </summary>
        private DataTable dt0_copy = new DataTable();
        /// <summary>
        /// Holds the one order number being settled in the payment-page loops (252–255 and
        /// 280–285).
        /// </summary>
        private List<string> arrOrderNum = new List<string>();
        private List<string> arrNG_Order = new List<string>();
        /// <summary>
        /// Set true only when the listing has been read up to its last row. Case 212 shows the grid
        /// only when it is true.
        /// </summary>
        private Boolean flgOrderGet = false;
        /// <summary>
        /// Bounds captured right after construction. Resizing never makes the browser smaller than
        /// recWebB1, and StartJoB puts the form back to recThisForm.
        /// </summary>
        private Rectangle recThisForm;
        private Rectangle recWebB1;
        /// <summary>
        /// Start row, end row and total parsed from the billing list's paging text. Case 313 uses
        /// them to decide whether another page of 100 follows.
        /// </summary>
        private int intPageStart;
        private int intPageEnd;
        private int intPageTotal;
        /// <summary>
        /// Day-by-day billing cursor: s_day is the day being filtered, and e_day is the last day to
        /// walk in the current month.
        /// </summary>
        private int s_day;
        private int e_day;
        /// <summary>
        /// Run mode: 0 closes the form when a run ends, and 1 keeps it open once and then becomes
        /// 2. The mode is also passed as the layout selector to ButtonEnabled (3 enables only the
        /// billing button), and the action buttons set it to 1.
        /// </summary>
        private int sw_flg = 0;
        /// <summary>
        /// Count of orders whose status was updated during the current run. It is shown in the
        /// final message.
        /// </summary>
        private int total = 0;
        /// <summary>
        /// Names of the from and to year, month and day selects. The order matters:
        /// ComboBoxGet_YYMMDD reads them in this sequence, so strComboBox indexes 0–5 follow it.
        /// </summary>
        private string[] tag_name = { "from_year", "from_month", "from_day", "to_year", "to_month", "to_day" };
        /// <summary>
        /// Status label chosen in the status_id select before pre-authorisation.
        /// </summary>
        private string readSTATUS;
        /// <summary>
        /// Order list filtered by the configured status id. Most payment-group steps reload it so
        /// the next handler sees only the orders still shown there.
        /// </summary>
        private string new_url;
        /// <summary>
        /// Saved date parts for billing or for the over-limit listing. Billing fills six (from
        /// year, month, day, then to year, month, day), OneDay fills three. Count 0 means no
        /// day-by-day walk is active.
        /// </summary>
        private List<string> strComboBox = new List<string>();
        private CommonSetting set = new CommonSetting();
        /// <summary>
        /// flg becomes sw_flg, which decides the button layout and whether the form closes after a
        /// run. Reading Rows[0] throws if the settings table has no row. The title-change hook and
        /// the saved sizes are only set up when the status setting is filled in.
        /// </summary>
        public F_RakutenNewOrder(int flg)
        {
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            InitializeComponent();

            string[] selectOrders;
            dtConfig = sqlConfig.ExecuteDataTable("select * from 楽天T", null);

            string st = dtConfig.Rows[0]["新規読込Status"].ToString();
            if (st.Length == 0 || st == null)
            {
                MessageBox.Show("楽天の設定がされていません。\nメインメニュー[設定]-［楽天詳細設定］を実施してください。", "初期設定未処理通知", MessageBoxButtons.OK, MessageBoxIcon.Information); ;
            }
            else
            {
                // The setting holds either a status id alone or 'label::id'. With one part a fixed
                // default label is used; for example 'L::N' gives label L and status_id N.
                selectOrders = st.Split(new[] { "::" }, StringSplitOptions.RemoveEmptyEntries);
                if (selectOrders.Length == 1){
                    readSTATUS = "新規受付"; 
                    new_url = "https://order.rms.rakuten.co.jp/rms/mall/order/rb/vc?__event=BO01_001_001&status_id=" + selectOrders[0];
                }
                else
                {
                    readSTATUS = selectOrders[0];
                    new_url = "https://order.rms.rakuten.co.jp/rms/mall/order/rb/vc?__event=BO01_001_001&status_id=" + selectOrders[1];
                }

                // Taken here, after InitializeComponent, so the designer sizes become the baseline
                // that RMS_F_Resize measures growth from.
                getInitialPartsSize();
                sw_flg = flg;
                // While login is in progress, title changes arrange for page images to be blanked
                // on idle (see Application_Idle).
                webB1.DocumentTitleChanged += new EventHandler(webB1_DocumentTitleChanged);
            }
        }

        #region // 資源の破棄
        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer container. InitializeComponent never assigns it, so the null check in Dispose
        /// skips it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        #endregion

        /// <summary>
        /// Designer layout: the action buttons start disabled until login finishes, and the grid's
        /// go button, the new-order and rewrite buttons start hidden. The browser is hidden and
        /// suppresses script errors, and its DocumentCompleted drives every step.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_RakutenNewOrder));
            this.btnNew = new System.Windows.Forms.Button();
            this.btn_Earnings = new System.Windows.Forms.Button();
            this.Status = new System.Windows.Forms.Label();
            this.btn_Authorize = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.btn_go = new System.Windows.Forms.Button();
            this.webB1 = new System.Windows.Forms.WebBrowser();
            this.btn_Rewrite = new System.Windows.Forms.Button();
            this.btn_CardCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnNew
            // 
            this.btnNew.BackColor = System.Drawing.SystemColors.Control;
            this.btnNew.Enabled = false;
            this.btnNew.Location = new System.Drawing.Point(169, 60);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(92, 19);
            this.btnNew.TabIndex = 2;
            this.btnNew.Text = "新規受付処理";
            this.btnNew.UseVisualStyleBackColor = false;
            this.btnNew.Visible = false;
            // 
            // btn_Earnings
            // 
            this.btn_Earnings.Enabled = false;
            this.btn_Earnings.Location = new System.Drawing.Point(318, 35);
            this.btn_Earnings.Name = "btn_Earnings";
            this.btn_Earnings.Size = new System.Drawing.Size(92, 19);
            this.btn_Earnings.TabIndex = 21;
            this.btn_Earnings.Text = "売上請求処理";
            this.btn_Earnings.UseVisualStyleBackColor = true;
            this.btn_Earnings.Click += new System.EventHandler(this.btn_Earnings_Click);
            // 
            // Status
            // 
            this.Status.AutoSize = true;
            this.Status.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Status.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.Status.Location = new System.Drawing.Point(21, 9);
            this.Status.Name = "Status";
            this.Status.Size = new System.Drawing.Size(150, 16);
            this.Status.TabIndex = 22;
            this.Status.Text = "しばらくお待ちください。";
            // 
            // btn_Authorize
            // 
            this.btn_Authorize.BackColor = System.Drawing.Color.LightSkyBlue;
            this.btn_Authorize.Enabled = false;
            this.btn_Authorize.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_Authorize.ForeColor = System.Drawing.Color.Black;
            this.btn_Authorize.Location = new System.Drawing.Point(24, 35);
            this.btn_Authorize.Name = "btn_Authorize";
            this.btn_Authorize.Size = new System.Drawing.Size(123, 19);
            this.btn_Authorize.TabIndex = 23;
            this.btn_Authorize.Text = "事前オーソリ処理";
            this.btn_Authorize.UseVisualStyleBackColor = false;
            this.btn_Authorize.Click += new System.EventHandler(this.btn_Authorize_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(12, 96);
            this.dataGridView1.Name = "dataGridView1";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Purple;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Purple;
            this.dataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView1.RowTemplate.Height = 21;
            this.dataGridView1.Size = new System.Drawing.Size(857, 388);
            this.dataGridView1.TabIndex = 24;
            // 
            // btn_go
            // 
            this.btn_go.BackColor = System.Drawing.Color.Navy;
            this.btn_go.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_go.ForeColor = System.Drawing.Color.White;
            this.btn_go.Location = new System.Drawing.Point(478, 36);
            this.btn_go.Name = "btn_go";
            this.btn_go.Size = new System.Drawing.Size(201, 34);
            this.btn_go.TabIndex = 26;
            this.btn_go.Text = "チェックされた受注を処理";
            this.btn_go.UseVisualStyleBackColor = false;
            this.btn_go.Visible = false;
            this.btn_go.Click += new System.EventHandler(this.btn_go_Click);
            // 
            // webB1
            // 
            this.webB1.Location = new System.Drawing.Point(407, 350);
            this.webB1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webB1.Name = "webB1";
            this.webB1.ScriptErrorsSuppressed = true;
            this.webB1.Size = new System.Drawing.Size(260, 73);
            this.webB1.TabIndex = 20;
            this.webB1.Visible = false;
            this.webB1.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webB1_DocumentCompleted);
            // 
            // btn_Rewrite
            // 
            this.btn_Rewrite.BackColor = System.Drawing.Color.PowderBlue;
            this.btn_Rewrite.Enabled = false;
            this.btn_Rewrite.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_Rewrite.ForeColor = System.Drawing.Color.Black;
            this.btn_Rewrite.Location = new System.Drawing.Point(24, 60);
            this.btn_Rewrite.Name = "btn_Rewrite";
            this.btn_Rewrite.Size = new System.Drawing.Size(123, 19);
            this.btn_Rewrite.TabIndex = 27;
            this.btn_Rewrite.Text = "事前修正処理";
            this.btn_Rewrite.UseVisualStyleBackColor = false;
            this.btn_Rewrite.Visible = false;
            // 
            // btn_CardCancel
            // 
            this.btn_CardCancel.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btn_CardCancel.Enabled = false;
            this.btn_CardCancel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_CardCancel.ForeColor = System.Drawing.Color.Black;
            this.btn_CardCancel.Location = new System.Drawing.Point(169, 35);
            this.btn_CardCancel.Name = "btn_CardCancel";
            this.btn_CardCancel.Size = new System.Drawing.Size(123, 19);
            this.btn_CardCancel.TabIndex = 28;
            this.btn_CardCancel.Text = "カード取消処理";
            this.btn_CardCancel.UseVisualStyleBackColor = false;
            this.btn_CardCancel.Click += new System.EventHandler(this.btn_CardCancel_Click);
            // 
            // F_RakutenNewOrder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(433, 88);
            this.Controls.Add(this.btn_CardCancel);
            this.Controls.Add(this.btn_Rewrite);
            this.Controls.Add(this.btn_go);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.btn_Authorize);
            this.Controls.Add(this.Status);
            this.Controls.Add(this.btn_Earnings);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.webB1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "F_RakutenNewOrder";
            this.Text = " 楽天RMS";
            this.Load += new System.EventHandler(this.RMS_F_Load);
            this.Resize += new System.EventHandler(this.RMS_F_Resize);
            
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        /// <summary>
        /// The columns are created before any listing is read. The login page then loads and enters
        /// state 1.
        /// </summary>
        private void RMS_F_Load(object sender, EventArgs e)
        {
            DataTable_TypeSet();
            webB1.Navigate("https://glogin.rms.rakuten.co.jp/?sp_id=1");
        }

        #region // ブラウザコントロールイベント
        // Web文書作成完了イベントハンドラ
        
        private void webB1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // Each case acts on the page that has just finished loading and sets the next state
            // together with the click or navigation that loads the next page. Cases that neither
            // click nor navigate leave the machine waiting.
            try
            {
                HtmlElementCollection htmlTags;
                string[] valueColumn;
                DataRow[] selectOrders;

                // State ranges: 1–5 login, 80 idle, 210–212 reading new orders, 219–286 payment
                // groups, 301–302 mail sending, 310–313 billing, 400–402 card cancellation.
                switch (DocCompCondition)
                {
                    case 1:
                        // First login form: the id and password come from settings, onchange is
                        // fired on the password field so the page's script sees the value, and
                        // then the form is submitted.
                        webB1.Document.All.GetElementsByName("login_id")[0].Focus();            // ログインID取得
                        webB1.Document.All.GetElementsByName("login_id")[0].InnerText = set.R_login_id;
                        webB1.Document.All.GetElementsByName("passwd")[0].Focus();              // パスワード取得
                        webB1.Document.All.GetElementsByName("passwd")[0].InnerText = set.R_login_pass;
                        webB1.Document.All.GetElementsByName("passwd")[0].RaiseEvent("onchange");
                        webB1.Document.All.GetElementsByName("submit")[0].InvokeMember("click");  // SUBMIT
                        DocCompCondition++;
                        break;
                    case 2:
                        // If the first login form appears again, those credentials were rejected
                        // and the form closes.
                        if (webB1.Document.All.GetElementsByName("login_id").Count > 0)
                        {
                            MessageBox.Show("R-Loginの認証に失敗しました。ID/パスワードをご確認ください。", "ログインエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            this.Close();
                            return;
                        }
                        else
                        {
                            // Second login form: same steps with the user id and password from
                            // settings.
                            webB1.Document.All.GetElementsByName("user_id")[0].Focus();             // ログインユーザーID取得
                            webB1.Document.All.GetElementsByName("user_id")[0].InnerText = set.R_user_id;
                            webB1.Document.All.GetElementsByName("user_passwd")[0].Focus();         // ログインユーザーパスワード取得
                            webB1.Document.All.GetElementsByName("user_passwd")[0].InnerText = set.R_user_pass;
                            webB1.Document.All.GetElementsByName("user_passwd")[0].RaiseEvent("onchange");
                            webB1.Document.All.GetElementsByName("submit")[0].InvokeMember("click");  // SUBMIT
                            DocCompCondition++;
                        }
                        break;
                    case 3:
                        // If the second form is still shown its credentials were rejected.
                        // Otherwise the page reached has a submit input, and clicking it moves on.
                        if (webB1.Document.All.GetElementsByName("user_id").Count > 0)
                        {
                            MessageBox.Show("楽天会員の認証に失敗しました。ID/パスワードをご確認ください。", "ログインエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            this.Close();
                            return;
                        }
                        else
                        {
                            webB1.Document.All.GetElementsByName("submit")[0].InvokeMember("click");
                            DocCompCondition ++;
                        }
                        break;
                    case 4:
                        // The page's first form is submitted without looking at its fields.
                        webB1.Document.Forms[0].InvokeMember("submit");       // SUBMIT
                        DocCompCondition ++;
                        break;
                    case 5:
                        // Clears the body's onLoad attribute. If a main-menu button is present, it
                        // is clicked and the state stays 5 for the next page. Once no such button
                        // remains, login is complete and the buttons are enabled for the current
                        // mode.
                        webB1.Document.Body.SetAttribute("onLoad", "");
                        if (PlusOnePage())
                            break;
                        ButtonEnabled(true, sw_flg);
                        DocCompCondition = 80;
                        break;
                    case 80:
                        break;
# region //---- 楽天バンク・楽天Edy・口座振替通知・・・---
                    case 210:
                        // Reading new orders: when the listing has any order, it is sorted first
                        // and then switched to 100 per page (211 to 212) before it is read.
                        arrNG_Order.Clear();
                        strComboBox.Clear();
                        if (DataExistsCheck())
                        {
                            NextUrlNavigate(211,"https://order.rms.rakuten.co.jp/rms/mall/order/rb/vc?__event=BO02_001_015&sort_id=2&sort_type=0");
                            break;
                        }
                        DocCompCondition = 80;
                        END_processing("新着のデータはありませんでした。");
                        break;
                    case 211:
                        NextUrlNavigate(212,"https://order.rms.rakuten.co.jp/rms/mall/order/rb/vc?__event=BO02_001_004&display_count=100");
                        break;
                    case 212:
                        // The listing is over its size limit. The user picks one day through
                        // OneDay and the list is filtered again. If a date was already picked, a
                        // second over-limit page is reported as an error and closes the form.
                        if (webB1.Document.Body.InnerText.Contains("500件を越えているため"))
                        {
                            if (!OneDay())
                            {
                                ERR_processing("500件越えの指定日付が正しくありません。", "日付指定エラー");
                                break;
                            }
                            Button_ValueClick("絞り込み表示");
                            break;
                        }
                        // When unread markers are present, ApprovePointCheck ticks them and
                        // ApprovePoint clicks B011; the page that follows runs 212 again.
                        // Otherwise the rows on the current page are read. The grid is shown
                        // only if flgOrderGet says the last row was reached.
                        if (ApprovePointCheck() && !flgOrderGet)
                            getOrderNum();
                        else { ApprovePoint(); if (!flgOrderGet) break; }
                        if (flgOrderGet)
                        {
                            ListOrderNum();
                        }
                        else END_processing("ページ情報を正しく取得できませんでした。もう一度試行してください。");
                        break;
#endregion
# region //---- START・・・---
                    // Re-entry point after a status update or a free-shipping fix-up: Jump_do
                    // picks the next group.
                    case 219:
                        Jump_do();
                        break;
# region // 送料０確認
                    // Free-shipping cash-on-delivery chain: on the order edit page B003 is
                    // clicked. Then 221 sets the payment fields, 222 opens the linked detail page,
                    // and 223 adds a note to the mail text and returns to 219.
                    case 220:
                        DocCompCondition = 221;
                        Button_Click("B003");
                        break;
                    case 221:
                        souryo0_1();
                        break;
                    case 222:
                        souryo0_2();
                        break;
                    case 223:
                        souryo0_3();
                        break;
# endregion
                    // 請求金額ゼロ円処理
                    case 230:
                        // seikyu0 returns -1 only when no zero-billed rows remain to mail or to
                        // update.
                        if (seikyu0() < 0)
                            END_processing("請求金額ゼロ円をエラー処理する件数がありません。");
                        break;
                    // オーソリ処理
                    case 240:
	                    // Pre-authorisation: if the list has orders, the configured status label
	                    // and a from-date one month back are selected and the list is filtered.
	                    // 241 then ticks every order through the page's allCheck script and clicks
	                    // B001.
	                    if (webB1.Document.Body.InnerText.Contains("注文はありません"))
		                {
                            END_processing("クレジットのオーソリ処理する件数がありません。");
		                    break;
		                }
                        ComboBox_select_status(readSTATUS);                              //楽天RMSには存在しないがクリックされていると未登録でも処理OK。
                        // Month and year are formatted without padding, so the option values must
                        // match that form (for example '3', not '03'). In January the month
                        // becomes 12 and the year the previous one, because both come from the
                        // same AddMonths(-1).
                        DateTime dt;
                        dt = System.DateTime.Today;
                        dt = dt.AddMonths(-1);
                        ComboBox_selectMM1(dt.Month.ToString(), tag_name[1]);
                        dt = System.DateTime.Today;
                        dt = dt.AddMonths(-1);
                        ComboBox_selectMM1(dt.Year.ToString(), tag_name[0]);
                        DocCompCondition ++;
                        Button_ValueClick("絞り込み表示");
                        break;
                    case 241:
	                    if (webB1.Document.Body.InnerText.Contains("注文はありません"))
		                {
                            END_processing("クレジットのオーソリ処理する件数がありません。");
		                    break;
		                }
                        webB1.Document.InvokeScript("allCheck");
                        DocCompCondition = 80;
                        Button_Click("B001");
                        MessageBox.Show("正常終了。しばらくしてから「新規受付処理」ボタンを押してください。");
                        ButtonEnabled(true, sw_flg);
                        break;
                    // クレジット処理
                    case 242:
                        // Copies the current payment status of credit rows from the list page into
                        // both tables before the authorised ones are selected.
                        Credit_StatusGet();
                        DocCompCondition = 243;
                        webB1.Navigate(new_url);
                        break;
                    case 243:
                        // Authorised credit orders: Status_Credit mails the PC rows, then the
                        // mobile rows, then sets the status. A negative result ends the run.
                        selectOrders = dt_list.Select("支払方法 = 'クレジット' AND Pay_Status = 'オーソリ済み'");
                        if (selectOrders.Length > 0)
                        {
                            // クレジット処理
                            if (Status_Credit() < 0)
                                END_processing("クレジットのメール処理する件数がありません。");
                            break;
                        }
                        END_processing("クレジットのメール処理する件数がないか、メールを送信しませんでした。");
                        break;
                    // オーソリNG処理
                    case 245:
                        // Credit rows whose authorisation failed get the NG mail and then the NG
                        // status.
                        if (Status_NG("支払方法 = 'クレジット' AND Pay_Status = 'オーソリNG'", "オーソリNG") < 0)
                            END_processing("オーソリNGのメール処理する件数がありません。");
                        break;
                    // 楽天Edy決済5万円以上処理
                    case 250:
                        // Orders of this method billed 50000 or more get the NG mail and NG
                        // status. The quoted literal is converted to the column's Int32 type, so
                        // the comparison is numeric.
                        if (Status_NG("支払方法 = '楽天Edy決済' AND 請求金額 >= '50000'", "方法変更") < 0)
                            END_processing("楽天Edy決済するNG件数がありません。");
                        break;
                    case 252:
                        // On the order detail page the payment form's action is pointed at the
                        // payment-management event and the form is submitted. If the form is not
                        // found exactly once, nothing is clicked and the state stays 252.
                        htmlTags = webB1.Document.All.GetElementsByName("frmParamPaymentManage0");
                        if (htmlTags.Count == 1)
                        {
                            DocCompCondition = 253;
                            htmlTags[0].SetAttribute("action", "https://order.rms.rakuten.co.jp/rms/mall/order/rb/vc?__event=BO06_001_001");
                            htmlTags[0].InvokeMember("submit");
                        }
                        break;
                    case 253:
                        // Only the expected payment-page address advances the state. Any other
                        // page that completes in between is ignored.
                        if (e.Url.ToString() == "https://payment.rakuten-card.co.jp/shop/CME093700Action.do")
                        {
                            DocCompCondition = 254;
                            Button_ValueClick("確認画面へ");
                        }
                        break;
                    case 254:
                        DocCompCondition = 255;
                        Button_ValueClick("決済情報を登録する");
                        break;
                    case 255:
                        // Marks the settled order as '済' in both tables so the '----' query stops
                        // returning it. Then the next unsettled order restarts the loop at 252, or
                        // the list is reloaded for the mail and status step at 256. For example,
                        // two unsettled orders go round 252–255 twice.
                        selectOrders = dt_list.Select("受注番号 = '" + arrOrderNum[0] + "'");
                        selectOrders[0]["Pay_Status"] = "済";
                        selectOrders = dt_copy.Select("受注番号 = '" + arrOrderNum[0] + "'");
                        selectOrders[0]["Pay_Status"] = "済";
                        selectOrders = dt_list.Select("支払方法 = '楽天Edy決済' AND Pay_Status = '----'");
                        if (selectOrders.Length > 0)
                        {
                            arrOrderNum.Clear();
                            DocCompCondition = 252;
                            arrOrderNum.Add(selectOrders[0]["受注番号"].ToString());
                            webB1.Navigate("https://order.rms.rakuten.co.jp/rms/mall/order/rb/vc?__event=BO02_001_013&order_number=" + arrOrderNum[0]);
                            break;
                        }
                        DocCompCondition = 256;
                        webB1.Navigate(new_url);
                        break;
                    case 256:
                        if (Status_Normal("支払方法 = '楽天Edy決済'", "楽天Edy") < 0)
                            END_processing("楽天Edy決済のメール処理する件数がありません。");
                        break;
                    // 楽天バンク決済1万円以上処理
                    case 260:
                        // Orders of this method billed under 150 get the NG mail and status. All
                        // others go through the transfer request in 262.
                        if (Status_NG("支払方法 = '楽天バンク決済' AND 請求金額 < '150'", "方法変更") < 0)
                            END_processing("楽天バンク決済のNG処理する件数がないか、メールを送信しませんでした。");
                        break;
                    case 262:
                        // R_Bank ticks every order of this method on the request page and clicks
                        // the request button, moving to 263. 263 reloads the list for the mail and
                        // status step in 264.
                        if (R_Bank() < 0)
                            END_processing("楽天バンク口座振替依頼する件数がないか、メールを送信しませんでした。");
                        break;
                    case 263:
                        DocCompCondition = 264;
                        webB1.Navigate(new_url);
                        break;
                    case 264:
                        if (Status_Normal("支払方法 = '楽天バンク決済'", "天バンク") < 0)
                            END_processing("楽天バンク決済のメール処理する件数がないか、メールを送信しませんでした。");
                        break;
                    case 270:
                        if (Status_Normal("支払方法 = 'ゆうちょ振替'", "ゆうちょ") < 0)
                            END_processing("ゆうちょ振替のメール処理する件数がないか、メールを送信しませんでした。");
                        break;
                    // The pattern matches the text anywhere in the method name, while Jump_do
                    // chooses this group with a prefix match.
                    case 273:
                        if (Status_Normal("支払方法 LIKE '*銀行*'", "銀行") < 0)
                            END_processing("銀行振替のメール処理する件数がないか、メールを送信しませんでした。");
                        break;
                    case 275:
                        if (Status_Normal("支払方法 LIKE '*代金*'", "代金") < 0)
                            END_processing("代金引換のメール処理する件数がないか、メールを送信しませんでした。");
                        break;
                    case 280:
                        // Same payment-page loop as 252–255, for methods ending in 前払, using a
                        // different payment page and button labels.
                        htmlTags = webB1.Document.All.GetElementsByName("frmParamPaymentManage0");
                        if (htmlTags.Count == 1)
                        {
                            DocCompCondition = 283;
                            htmlTags[0].SetAttribute("action", "https://order.rms.rakuten.co.jp/rms/mall/order/rb/vc?__event=BO06_001_001");
                            htmlTags[0].InvokeMember("submit");
                        }
                        break;
                    case 283:
                        if (e.Url.ToString() == "https://payment.rakuten-card.co.jp/shop/CME093300Action.do")
                        {
                            DocCompCondition = 284;
                            Button_ValueClick("確認画面へ");
                        }
                        break;
                    case 284:
                        DocCompCondition = 285;
                        Button_ValueClick("収納を依頼する");
                        break;
                    case 285:
                        selectOrders = dt_list.Select("受注番号 = '" + arrOrderNum[0] + "'");
                        selectOrders[0]["Pay_Status"] = "済";
                        selectOrders = dt_copy.Select("受注番号 = '" + arrOrderNum[0] + "'");
                        selectOrders[0]["Pay_Status"] = "済";
                        // Marks the order settled in both tables. Then either the next unsettled
                        // prepaid order goes back to 280, or the list reloads for 286.
                        selectOrders = dt_list.Select("支払方法 LIKE '*前払' AND Pay_Status = '----'");
                        if (selectOrders.Length > 0)
                        {
                            arrOrderNum.Clear();
                            DocCompCondition = 280;
                            arrOrderNum.Add(selectOrders[0]["受注番号"].ToString());
                            webB1.Navigate("https://order.rms.rakuten.co.jp/rms/mall/order/rb/vc?__event=BO02_001_013&order_number=" + arrOrderNum[0]);
                            break;
                        }
                        DocCompCondition = 286;
                        webB1.Navigate(new_url);
                        break;
                    case 286:
                        if (Status_Normal("支払方法 LIKE '*前払'", "前払") < 0)
                            END_processing("前払のメール処理する件数がありません。");
                        break;
# endregion
# endregion
                    // メール送信
                    case 301:
                        // After B009 the next page lands here. MailSend clicks its B003 input and
                        // moves to 302.
                        MailSend(302);
                        break;
                    case 302:
                        // Returns to the group's state through the list page. Rows already mailed
                        // were deleted from dt_copy, so the handler moves on to the other device
                        // type or to the status step.
                        DocCompCondition = i_Repeat;
                        webB1.Navigate(new_url);
                        break;
                    // 売上請求処理
                    case 310:
                        // Billing: an authentication-error page cancels and closes the form.
                        if (webB1.Document.Body.InnerText.Contains("認証エラーが発生しました"))
                        {
                            MessageBox.Show("RMS認証エラーです。しばらく経ってからボタンを押し直してください。", "RMS通信エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            this.DialogResult = DialogResult.Cancel;
                            this.Close();
                            return;
                        }
                        // If the processed-status option is not in the select, billing ends at
                        // once.
                        if (!ComboBox_select_status("処理済"))
                        {
                            END_processing("処理済み項目なし");
                            DocCompCondition = 80;
                            return;
                        }
                        // Chooses the term radio with value 3 and a from-date one month back, then
                        // filters. 311 checks the result.
                        Radio_Button_Value("term_sDate", "3");
                        DateTime dt3;
                        dt3 = System.DateTime.Today;
                        dt3 = dt3.AddMonths(-1);
                        ComboBox_selectMM1(dt3.Month.ToString(), tag_name[1]);
                        dt3 = System.DateTime.Today;
                        dt3 = dt3.AddMonths(-1);
                        ComboBox_selectMM1(dt3.Year.ToString(), tag_name[0]);
                        Web_submit("絞り込み表示");
                        DocCompCondition = 311;
                        break;
                    case 311:
                        // Data_check returns false after it has itself handled an over-limit or
                        // empty result, either by walking to the next day or by ending the run.
                        if (!Data_check())
                        {
                            DocCompCondition = 80;
                            return;
                        }
                        // 100 per page, which the next-page arithmetic in 313 relies on.
                        webB1.Navigate("https://order.rms.rakuten.co.jp/rms/mall/order/rb/vc?__event=RP01_001_004&display_count=100");
                        DocCompCondition = 312;
                        break;
                    case 312:
                        // Paging text such as '1件～100件（全250件）' gives start 1, end 100 and total
                        // 250.
                        valueColumn = getPageInfo();
                        if (valueColumn.Length == 0)
                        {
                            END_processing("処理データなし");
                            DocCompCondition = 80;
                            return;
                        }
                        intPageStart = int.Parse(valueColumn[0]);
                        intPageEnd = int.Parse(valueColumn[1]);
                        intPageTotal = int.Parse(valueColumn[2]);
                        htmlTags = webB1.Document.GetElementsByTagName("input");
                        // Checks the term_type radio whose value is 3, ticks every order through
                        // allCheck, and submits the billing.
                        foreach (HtmlElement htmlTag in htmlTags)
                        {
                            if (htmlTag.GetAttribute("name") == "term_type")
                            {
                                if (htmlTag.GetAttribute("value") == "3")
                                {
                                    htmlTag.SetAttribute("checked", "true");
                                    break;
                                }
                            }
                        }
                        webB1.Document.InvokeScript("allCheck");
                        Web_submit("売上請求を実行");
                        DocCompCondition = 313;
                        break;
                    case 313:
                        // The last page is reached when end equals total. In day-by-day mode
                        // (strComboBox filled) the next day is filtered and the state goes back to
                        // 311 instead of ending.
                        if (intPageEnd == intPageTotal)
                        {
                            if (strComboBox.Count == 0)
                                END_processing("＊＊ 売上請求処理終了 ＊＊");
                            else
                            {
                                Day_up();
                                DocCompCondition = 311;
                            }
                        }
                        else
                        {
                            // The next page number comes from the current start row. Start 1 gives
                            // 0/100+2 = 2, and start 101 gives 100/100+2 = 3.
                            int nextPage = (intPageStart - 1) / 100 + 2;
                            webB1.Navigate("https://order.rms.rakuten.co.jp/rms/mall/order/rb/vc?__event=RP01_001_005&page_number=" + nextPage.ToString());
                            DocCompCondition = 312;
                        }
                        break;
# region // カード取消処理
                    case 400:
                        // Card cancellation: an empty list ends the run at once.
                        if (webB1.Document.Body.InnerText.Contains("注文はありません"))
                        {
                            END_processing("クレジットの取消処理する件数がありません。");
                            break;
                        }
                        DateTime dt2;
                        dt2 = System.DateTime.Today;
                        // Looks two months back for cancellations, then shows the orders. 401
                        // ticks all and clicks B003, and 402 submits the cancellation and returns
                        // to idle.
                        dt2 = dt2.AddMonths(-2);
                        ComboBox_selectMM1(dt2.Month.ToString(), tag_name[1]);
                        dt2 = System.DateTime.Today;
                        dt2 = dt2.AddMonths(-2);
                        ComboBox_selectMM1(dt2.Year.ToString(), tag_name[0]);
                        DocCompCondition = 401;
                        Button_ValueClick("注文を表示する");
                        break;
                    case 401:
                        if (webB1.Document.Body.InnerText.Contains("注文はありません"))
                        {
                            END_processing("クレジットの取消処理する件数がありません。");
                            break;
                        }
                        webB1.Document.InvokeScript("allCheck");
                        DocCompCondition = 402;
                        Button_Click("B003");
                        break;
                    case 402:
                        Web_submit("取消を実行する");
                        DocCompCondition = 80;
                        MessageBox.Show("正常終了。しばらくしてから「新規受付処理」ボタンを押してください。");
                        ButtonEnabled(true, sw_flg);
                        break;
# endregion
                }
            }
            catch (Exception ex)
            {
                // Any exception shows the state it happened in and sets the state to 0. No case
                // handles 0, so later loads do nothing until a button starts a new chain.
                MessageBox.Show(DocCompCondition.ToString() + "：ページ読み込み中にエラーが発生いたしました。\n\n----<詳細>----\n" + ex.Message, "ページ読み込みエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                DocCompCondition = 0;
            }
        }

        /// <summary>
        /// 次ページリンク
        /// 
        /// </summary>
        private bool PlusOnePage()
        {
            // Clicks the first input whose value is the main-menu button text. Returning true
            // tells state 5 to wait for the page that click loads.
            foreach (HtmlElement htmlvoid in webB1.Document.Body.GetElementsByTagName("input"))
            {
                if ((htmlvoid.GetAttribute("value") == "RMSメインメニューへ進む"))
                {
                    htmlvoid.InvokeMember("click");
                    return true;
                }
            }
            return false;
        }

# region //---- ボタンｸﾘｯｸ ▽▽▽ ---
        /// <summary>
        /// 事前オーソリ処理
        /// </summary>
        void btn_Authorize_Click(object sender, EventArgs e)
        {
            // Mode 1 keeps the form open when this run ends. All buttons stay disabled until
            // END_processing enables them again.
            sw_flg = 1;
            ButtonEnabled(false, 0);
            NextUrlNavigate(240,"https://order.rms.rakuten.co.jp/rms/mall/rj/vc?__event=RP00_001_001&status_g=1&link_flag=1");
        }

        /// <summary>
        /// カード取消処理
        /// </summary>
        private void btn_CardCancel_Click(object sender, EventArgs e)
        {
            // Same start as pre-authorisation, but the list shown is the cancellation group and
            // the chain begins at 400.
            sw_flg = 1;
            ButtonEnabled(false, 0);
            NextUrlNavigate(400,"https://order.rms.rakuten.co.jp/rms/mall/order/rb/vc?__event=RP00_001_001&status_g=3");
        }
# endregion
        
        #region New-Touten-LIST
        /// <summary>
        /// Returns true when no '未&lt;BR&gt;' marker is in the page. Otherwise it goes through
        /// every td of the whole document (not only the orderList table) whose HTML is exactly that
        /// marker, ticks the first child of the next cell, and returns false so the caller clicks
        /// B011.
        /// </summary>
        private Boolean ApprovePointCheck()
        {
            Boolean b = true;
            if (webB1.Document.Body.InnerHtml.Contains("未<BR>"))
            {
                b = false;
                HtmlElementCollection htmltables = webB1.Document.GetElementsByTagName("table");
                foreach (HtmlElement htmltag in htmltables)
                {
                    if (htmltag.GetAttribute("className") == "orderList")
                    {
                        HtmlElementCollection tds = htmltag.Document.GetElementsByTagName("td");
                        foreach (HtmlElement td in tds)
                        {
                            if (td.InnerHtml == "未<BR>")
                            {
                                td.NextSibling.Children[0].SetAttribute("checked", "true");
                            }
                        }
                    }
                }
            }
            return b;
        }


        /// <summary>
        /// 
        /// 他人購入チェックリンク
        /// </summary>
        private void ApprovePoint()
        {
            // Clicks the first input named B011. If there is none, the page is left as it is.
            HtmlElementCollection htmlTags = webB1.Document.GetElementsByTagName("input");
            foreach (HtmlElement htmlTag in htmlTags)
            {
                if (htmlTag.GetAttribute("name") == "B011")
                {
                    htmlTag.InvokeMember("click");
                    break;
                }
            }
        }

        /// <summary>
        /// The state changes only when a B003 input is found. A page without one leaves the state
        /// as it was.
        /// </summary>
        private void MailSend(int intCondition)
        {
            HtmlElementCollection htmlTags = webB1.Document.GetElementsByTagName("input");
            foreach (HtmlElement htmlTag in htmlTags)
            {
                if (htmlTag.GetAttribute("name") == "B003")
                {
                    DocCompCondition = intCondition;
                    htmlTag.InvokeMember("click");
                    break;
                }
            }
        }

        /// <summary>
        /// The state is set before navigating so the coming DocumentCompleted runs it. Building the
        /// Uri throws on a malformed address.
        /// </summary>
        private void NextUrlNavigate(int intCondition, string strUrl)
        {
            DocCompCondition = intCondition;
            Uri uri = new Uri(strUrl);
            webB1.Navigate(uri);
        }

        // 正規表現置換
        private string RegReplace(string strWork)
        {
            // Tidies spaces next to square brackets. Any run of whitespace after '[' becomes one
            // space, and one or more whitespace characters before ']' become one. For example, '[
            // A  ]' becomes '[ A ]', and '[A]' becomes '[ A]' because the first pattern also
            // matches zero spaces.
            string strRet = strWork;

            if (Regex.IsMatch(strRet, @"\[[\s]*"))
            {
                strRet = Regex.Replace(strRet, @"\[[\s]*", @"[ ");
            }
            if (Regex.IsMatch(strRet, @"[\s]+]"))
            {
                strRet = Regex.Replace(strRet, @"[\s]+]", @" ]");
            }

            return strRet;
        }

        /// <summary>
        /// 受注番号の取得
        /// </summary>
        private void getOrderNum()
        {
            // Reads only the page currently shown. Start, end and total come from the paging text,
            // and when there is none flgOrderGet is cleared and nothing is read.
            string[] pageInfo = getPageInfo();
            if (pageInfo.Length == 0)
            {
                flgOrderGet = false;
                return;
            }
            int start = int.Parse(pageInfo[0]);
            int end = int.Parse(pageInfo[1]);
            int count = int.Parse(pageInfo[2]);

            string strWork;
            int i = 0;
            HtmlElementCollection htmlTags = webB1.Document.GetElementsByTagName("input");
            foreach (HtmlElement htmlTag in htmlTags)
            {
                strWork = "";
                i = 0;
                int o = 1;
                // The cells are the children of the checkbox's grandparent row, and o is the
                // offset of the date cell. All later cells are read relative to o.
                if (htmlTag.GetAttribute("name") == "order_number")
                {
                    // Status更新分のみの場合があるので抜く。
                    HtmlElementCollection contrltr = htmlTag.Parent.Parent.Children;
                    // Orders already in dt_list are skipped, so reading the same page again adds
                    // no duplicates.
                    DataRow[] _dir = dt_list.Select("受注番号 = '" + htmlTag.GetAttribute("value") + "'");
                    if (_dir.Length == 0)
                    {
                        // 行追加
                        DataRow _dr = dt_list.NewRow();
                        _dr["チェック"] = true;
                        _dr["受注番号"] = htmlTag.GetAttribute("value");
                        _dr["日付"] = contrltr[o].InnerText;
                        // If the name cell at o+3 has no text, the row is taken to start one cell
                        // earlier and all offsets shift by one.
                        strWork = contrltr[o + 3].InnerText;
                        if (strWork == null)
                        {
                            o = 0;
                            strWork = contrltr[o + 3].InnerText;
                        }
                        // Only the first line of a multi-line name cell is kept.
                        if (strWork.Contains("\r\n"))
                            strWork = strWork.Remove(strWork.IndexOf('\r'));
                        _dr["名前"] = strWork;
                        // An image in the o+6 cell marks a mobile order. An image in the payment
                        // cell marks credit, whatever the cell's text says.
                        if (contrltr[o + 6].GetElementsByTagName("img").Count > 0)
                            _dr["Mobile"] = 1;
                        else _dr["Mobile"] = 0;
                        _dr["支払方法"] = contrltr[o + 7].InnerText;
                        if (contrltr[o + 7].GetElementsByTagName("img").Count > 0)
                            _dr["支払方法"] = "クレジット";
                        _dr["Pay_Status"] = contrltr[o + 8].InnerText;
                        // Commas are removed before parsing, so '12,800' gives 12800. Text that
                        // still fails to parse leaves 0, because TryParse sets its output to 0 on
                        // failure.
                        strWork = contrltr[o +9].InnerText.Replace(",", "");
                        Int32.TryParse(strWork, out i);
                        _dr["Total"] = i;
                        strWork = contrltr[o + 10].InnerText.Replace(",", "");
                        Int32.TryParse(strWork, out i);
                        _dr["請求金額"] = i;
                        _dr["Point"] = contrltr[o + 17].InnerText;
                        dt_list.Rows.Add(_dr);
                    }
                }
            }
            // flgOrderGet becomes true only when the last row shown is the last row in total.
            // State 0 then stops further page loads from running 212 again.
            if (end == count)
            {
                flgOrderGet = true;
                DocCompCondition = 0;
            }
        }

        /// <summary>
        /// ページ情報
        /// </summary>
        /// <returns></returns>
        private string[] getPageInfo()
        {
            // Takes the first td containing '件～' and splits it on the three markers. With
            // RemoveEmptyEntries, '1件～100件（全250件）' yields [1, 100, 250]. When no cell matches, the
            // result is empty and callers treat that as no data.
            String Status = "";
            HtmlElementCollection htmlTDs = webB1.Document.GetElementsByTagName("td");
            foreach (HtmlElement htmlInfo in htmlTDs)
            {
                if (htmlInfo.InnerText != null)
                {
                    if (htmlInfo.InnerText.Contains("件～"))
                    {
                        Status = htmlInfo.InnerText;
                        break;
                    }
                }
            }
            String[] strInfoNums = { "件～", "件（全", "件）" };
            String[] Info = Status.Split(strInfoNums, StringSplitOptions.RemoveEmptyEntries);
            return Info;
        }

        /// <summary>
        /// ページ情報ＯＫ？ページ情報がない場合はぐるぐる廻る？
        /// </summary>
        /// <returns></returns>
        private Boolean DataExistsCheck()
        {
            // True unless the page shows the no-matching-orders message.
            if (webB1.Document.Body.InnerHtml.Contains("指定された条件に該当する注文はありません。"))
            {
                return false;
            }
            else
                return true;
        }
        #endregion

        #region //FormResize
        /// <summary>
        /// フォームリサイズ
        /// </summary>
        private void RMS_F_Resize(object sender, EventArgs e)
        {
            // Growth of the form beyond its starting size is added to the browser's size. A form
            // at or below its starting size keeps the browser at its starting size. For example, a
            // form 100 px wider than at start gives the browser recWebB1.Width + 100.
            int thisWidth = this.Width - recThisForm.Width;
            int thisHeight = this.Height - recThisForm.Height;
            if (thisWidth > 0)
            {
                webB1.Width = recWebB1.Width + thisWidth;
            }
            else
            {
                webB1.Width = recWebB1.Width;
            }

            if (thisHeight > 0)
            {
                webB1.Height = recWebB1.Height + thisHeight;
            }
            else
            {
                webB1.Height = recWebB1.Height;
            }
        }
        /// <summary>
        /// 初期サイズ保存
        /// </summary>
        private void getInitialPartsSize()
        {
            // Location is stored too, but only Width and Height are read later.
            recThisForm = new Rectangle(this.Location, this.Size);
            recWebB1 = new Rectangle(webB1.Location, webB1.Size);
        }

        #endregion

        #region //メソッド
        /// <summary>
        /// flg 0 sets every button to b and shows the wait text. flg 1 or 2 sets the order buttons
        /// to b and the billing button to the opposite, and flg 3 does the reverse. For example,
        /// (true, 1) enables pre-authorisation and cancellation and disables billing.
        /// </summary>
        private void ButtonEnabled(Boolean b, int flg)
        {
            string stSt = "";
            switch (flg)
            {
                case 0:
                    btnNew.Enabled = b;
                    btn_Authorize.Enabled = b;
                    btn_Rewrite.Enabled = b;
                    btn_Earnings.Enabled = b;
                    btn_CardCancel.Enabled = b;
                    stSt = "しばらくお待ちください。";
                    break;
                case 1:
                case 2:
                    btnNew.Enabled = b;
                    btn_Authorize.Enabled = b;
                    btn_Rewrite.Enabled = b;
                    btn_Earnings.Enabled = !b;
                    btn_CardCancel.Enabled = b;
                    stSt = "下記のボタンで処理できます。";
                    break;
                case 3:
                    btnNew.Enabled = !b;
                    btn_Authorize.Enabled = !b;
                    btn_Rewrite.Enabled = !b;
                    btn_CardCancel.Enabled = !b;
                    btn_Earnings.Enabled = b;
                    stSt = "下記のボタンで処理できます。";
                    break;
            }
            Status.Text = stSt;
        }
        
# region //-」▽▽▽▽ 売上請求処理 ▽▽▽▽--
        private void btn_Earnings_Click(object sender, EventArgs e)
        {
            // Billing starts at state 310 on the processed-orders list. The page counters and the
            // saved dates are reset so a new day-by-day walk starts from nothing.
            webB1.Navigate("https://order.rms.rakuten.co.jp/rms/mall/order/rb/vc?__event=RP00_001_001&status_g=2");
            DocCompCondition = 310;
            intPageStart = 0;
            intPageEnd = 0;
            intPageTotal = 0;
            strComboBox.Clear();
            ButtonEnabled(false, 0);
        }
        #endregion
# region //-」▽▽▽▽ 一覧表示して受注された物件を処理する。 ▽▽▽▽--
        private void btn_go_Click(object sender, EventArgs e)
        {
            StartJoB();
        }
#endregion

        private void END_processing(string msg)
        {
            // Buttons are enabled again using the mode as it was before this call. In mode 1 the
            // form stays open and idle and the mode becomes 2, so the next run's end closes it.
            // Every other mode closes the form now.
            MessageBox.Show(msg);
            ButtonEnabled(true, sw_flg);
            if (sw_flg == 1)
            {
                sw_flg = 2;
                DocCompCondition = 80;
            }
            else
                this.Close();
        }

        private void ERR_processing(string msg1, string title)
        {
            // Always closes the form after reporting.
            MessageBox.Show("詳細ページをご確認ください。\n\n----<詳細>----\n" + msg1, title, MessageBoxButtons.OK, MessageBoxIcon.Error);
            ButtonEnabled(true, sw_flg);
            this.Close();
        }

        private bool ComboBox_select_status(string _name)
        {
            // Selects the first status_id option whose text equals _name and returns true. It
            // returns false when no option has that text, which callers use to detect a status
            // missing from the page.
            HtmlElementCollection htmlSelects = webB1.Document.GetElementsByTagName("select");
            string strName;
            foreach (HtmlElement htmlSelect in htmlSelects)
            {
                strName = htmlSelect.GetAttribute("name");
                if (strName == "status_id")
                {
                    HtmlElementCollection htmlOptions = htmlSelect.GetElementsByTagName("option");
                    foreach (HtmlElement htmlOption in htmlOptions)
                    {
                        if (htmlOption.InnerText == _name)
                        {
                            htmlOption.SetAttribute("selected", "selected");
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        private bool ComboBox_select_status_check(string _name)
        {
            // Finds the first status_id option whose selected attribute reads TRUE in any case and
            // that has text, and returns whether that text equals _name. Returns false when no
            // such option exists.
            HtmlElementCollection htmlSelects = webB1.Document.GetElementsByTagName("select");
            string strName;
            foreach (HtmlElement htmlSelect in htmlSelects)
            {
                strName = htmlSelect.GetAttribute("name");
                if (strName == "status_id")
                {
                    foreach (HtmlElement htmlOption in htmlSelect.GetElementsByTagName("option"))
                    {
                        if (htmlOption.GetAttribute("selected").ToUpper() == "TRUE")
                        {
                            if (htmlOption.InnerText != "")
                            {
                               if (htmlOption.InnerText == _name)
                                   return true;
                               else
                                   return false;
                            }
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// 指定コンボボックスの値チェック
        /// </summary>
        private bool Data_check()
        {
            // Over-limit results: on the first one the date range is saved and the day walk
            // starts. On a later one the current day is reported for manual handling, and the walk moves on
            // to the next day.
            if (webB1.Document.Body.InnerText.Contains("件を超えているため"))
            {
                if (strComboBox.Count == 0)
                {
                    ComboBox_Store();
                }
                else
                {
                    MessageBox.Show(s_day.ToString() + "日：500件超えのため手動にてお願います。");
                    Day_up();
                }
            }
            else
            {
                // An empty result ends billing when no day walk is active, or moves the walk to
                // the next day.
                if (webB1.Document.Body.InnerText.Contains("注文はありませ"))
                {
                    if (strComboBox.Count == 0)
                    {
                        MessageBox.Show("処理するデータはありませんでした。");
                        END_processing("＊＊ 売上請求処理終了 ＊＊");
                    }
                    else
                    {
                        Day_up();
                    }
                }
                else
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// ComboBoxのValue保存
        /// </summary>
        private void ComboBox_Store()
        {
            // Saves the page's from/to dates, then narrows the filter to the single from-day. The
            // walk ends at the to-day when both dates are in the same month; otherwise it ends at
            // the last day of the from-month, and the to year and month are set to the from-month.
            // Only the months are compared, not the years. For example, from 28 to 2 of the next
            // month in a 30-day month gives e_day 30.
            if (strComboBox.Count == 0)
            {
                ComboBoxGet_YYMMDD();
                s_day = int.Parse(strComboBox[2]);
                if (strComboBox[1] == strComboBox[4])
                {
                    e_day = int.Parse(strComboBox[5]);
                }
                else
                {
                    e_day = System.DateTime.DaysInMonth(int.Parse(strComboBox[0]), int.Parse(strComboBox[1]));
                    ComboBox_selectYY(strComboBox[0], tag_name[0], tag_name[3]);
                    ComboBox_selectMM(strComboBox[1], tag_name[1], tag_name[4]);
                }
                ComboBox_selectDD(s_day.ToString(), s_day.ToString(), tag_name[2], tag_name[5]);
                Web_submit("絞り込み表示");
                DocCompCondition = 311;
            }
            else
            {
                Day_up();
            }
        }

        private void ComboBoxGet_YYMMDD()
        {
            // r moves on only when the select named tag_name[r] is met, so the page must list the
            // selects in tag_name order. The value of every selected option is appended, which
            // gives six parts when each select has exactly one selected option.
            int r = 0;
            HtmlElementCollection htmlSelects = webB1.Document.GetElementsByTagName("select");
            string strName;
            foreach (HtmlElement htmlSelect in htmlSelects)
            {
                strName = htmlSelect.GetAttribute("name");
                if (strName == tag_name[r])
                {
                    HtmlElementCollection htmlOptions = htmlSelect.GetElementsByTagName("option");
                    foreach (HtmlElement htmlOption in htmlOptions)
                    {
                        if (htmlOption.GetAttribute("selected").ToUpper() == "TRUE")
                        {
                            strComboBox.Add(htmlOption.GetAttribute("value"));
                        }
                    }
                    r ++;
                    if (r > 5) break;
                }
            }
        }

        private void Day_up()
        {
            // Moves to the next day and filters. Past e_day, the walk ends if it is already in the
            // to-month; otherwise it switches to day 1 of the to-month and ends at the saved
            // to-day. Setting strComboBox[1] to the to-month makes the next overflow end the walk.
            // For example, 28, 29, 30 of the from-month, then 1 and 2, then the end.
            s_day ++;
            if (s_day > e_day)
            {
                if (strComboBox[1] == strComboBox[4])
                {
                    END_processing("＊＊ 売上請求処理終了 ＊＊");
                    return;
                }
                s_day = 1;
                e_day = int.Parse(strComboBox[5]);
                ComboBox_selectYY(strComboBox[3], tag_name[0], tag_name[3]);
                ComboBox_selectMM(strComboBox[4], tag_name[1], tag_name[4]);
                strComboBox[1] = strComboBox[4];
            }
            ComboBox_selectDD(s_day.ToString(), s_day.ToString(), tag_name[2], tag_name[5]);
            Web_submit("絞り込み表示");
        }
        
        private void ComboBox_selectYY(string YY, string tag_name_s, string tag_name_e)
        {
            // Options are matched by value, so any select can be set this way. Scanning stops once
            // the end select is set, so the start select must come earlier in the page to be set
            // as well.
            int R = 0;
            HtmlElementCollection htmlSelects = webB1.Document.GetElementsByTagName("select");
            string htmlName;
            foreach (HtmlElement htmlSelect in htmlSelects)
            {
                htmlName = htmlSelect.GetAttribute("name");
                if (htmlName == tag_name_s)
                {
                    HtmlElementCollection htmlOptions = htmlSelect.GetElementsByTagName("option");
                    foreach (HtmlElement htmlOption in htmlOptions)
                    {
                        if (htmlOption.GetAttribute("value") == YY)
                        {
                            htmlOption.SetAttribute("selected", "selected");
                            break;
                        }
                    }
                }
                if (htmlName == tag_name_e)
                {
                    HtmlElementCollection htmlOptions = htmlSelect.GetElementsByTagName("option");
                    foreach (HtmlElement htmlOption in htmlOptions)
                    {
                        if (htmlOption.GetAttribute("value") == YY)
                        {
                            htmlOption.SetAttribute("selected", "selected");
                            R = 1;
                            break;
                        }
                    }
                }
                if (R == 1) break;
            }
        }

        private void ComboBox_selectMM(string MM, string tag_name_s, string tag_name_e)
        {
            // Same matching as ComboBox_selectYY, but it always scans every select.
            HtmlElementCollection htmlSelects = webB1.Document.GetElementsByTagName("select");
            string htmlName;
            foreach (HtmlElement htmlSelect in htmlSelects)
            {
                htmlName = htmlSelect.GetAttribute("name");
                if (htmlName == tag_name_s)
                {
                    HtmlElementCollection htmlOptions = htmlSelect.GetElementsByTagName("option");
                    foreach (HtmlElement htmlOption in htmlOptions)
                    {
                        if (htmlOption.GetAttribute("value") == MM)
                        {
                            htmlOption.SetAttribute("selected", "selected");
                            break;
                        }
                    }
                }
                if (htmlName == tag_name_e)
                {
                    HtmlElementCollection htmlOptions = htmlSelect.GetElementsByTagName("option");
                    foreach (HtmlElement htmlOption in htmlOptions)
                    {
                        if (htmlOption.GetAttribute("value") == MM)
                        {
                            htmlOption.SetAttribute("selected", "selected");
                            break;
                        }
                    }
                }
            }
        }

        private void ComboBox_selectDD(string fromday, string lastday, string tag_name_s, string tag_name_e)
        {
            // Unlike the year and month helpers, the start and end selects may get different
            // values.
            HtmlElementCollection htmlSelects = webB1.Document.GetElementsByTagName("select");
            string htmlName;
            foreach (HtmlElement htmlSelect in htmlSelects)
            {
                htmlName = htmlSelect.GetAttribute("name");
                if (htmlName == tag_name_s)
                {
                    HtmlElementCollection htmlOptions = htmlSelect.GetElementsByTagName("option");
                    foreach (HtmlElement htmlOption in htmlOptions)
                    {
                        if (htmlOption.GetAttribute("value") == fromday)
                        {
                            htmlOption.SetAttribute("selected", "selected");
                            break;
                        }
                    }
                }
                if (htmlName == tag_name_e)
                {
                    HtmlElementCollection htmlOptions = htmlSelect.GetElementsByTagName("option");
                    foreach (HtmlElement htmlOption in htmlOptions)
                    {
                        if (htmlOption.GetAttribute("value") == lastday)
                        {
                            htmlOption.SetAttribute("selected", "selected");
                            break;
                        }
                    }
                }
            }
        }

        private void ComboBox_selectMM1(string MM, string tag_name_s)
        {
            // Sets only the one named select, leaving its partner (for example the to-date) as the
            // page had it.
            HtmlElementCollection htmlSelects = webB1.Document.GetElementsByTagName("select");
            string htmlName;
            foreach (HtmlElement htmlSelect in htmlSelects)
            {
                htmlName = htmlSelect.GetAttribute("name");
                if (htmlName == tag_name_s)
                {
                    HtmlElementCollection htmlOptions = htmlSelect.GetElementsByTagName("option");
                    foreach (HtmlElement htmlOption in htmlOptions)
                    {
                        if (htmlOption.GetAttribute("value") == MM)
                        {
                            htmlOption.SetAttribute("selected", "selected");
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Aタグ指定クリック
        /// </summary>
        /// <param name="s"></param>
        private bool Web_aTag(string s)
        {
            // Clicks the first link whose text contains s and reports whether one was found.
            HtmlElementCollection htmlTags = webB1.Document.GetElementsByTagName("a");
            foreach (HtmlElement htmlTag in htmlTags)
            {
                if (htmlTag.InnerText != null)
                {
                    if (htmlTag.InnerText.Contains(s))
                    {
                        htmlTag.InvokeMember("click");
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// 処理名Submit
        /// </summary>
        /// <param name="s"></param>
        private void Web_submit(string s)
        {
            // Clicks the first input whose value equals s exactly. If none matches, nothing is
            // clicked.
            HtmlElementCollection htmlTags = webB1.Document.GetElementsByTagName("input");
            foreach (HtmlElement htmlTag in htmlTags)
            {
                if (htmlTag.GetAttribute("value") == s)
                {
                    htmlTag.InvokeMember("click");
                    break;
                }
            }
        }

        /// <summary>
        /// 条件済み一覧表
        /// </summary>
        private void ListOrderNum()
        {
            // Enlarges the form to show the grid and the go button, and binds dt_list so that
            // unticking a row writes to its チェック column. Columns used only by queries are hidden.
            this.Width = 890;
            this.Height = 521;
            btn_go.Visible = true;
            Status.Text = "下記の一覧より処理しない物件はチェックを外し、青ボタンを押してください。";
            dataGridView1.DataSource = dt_list;
            dataGridView1.Columns["チェック"].Width = 50;
            dataGridView1.Columns["受注番号"].Width = 230;
            dataGridView1.Columns["Mobile"].Visible = false;
            dataGridView1.Columns["Total"].Visible = false;
            dataGridView1.Columns["Point"].Visible = false;

            dataGridView1.Columns["請求金額"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridView1.Columns["請求金額"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            // C0 shows the amount as currency with no decimals, in the current culture.
            dataGridView1.Columns["請求金額"].DefaultCellStyle.Format = "C0";
            dataGridView1.Columns["請求金額"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            // ------- オーソリの結果が未だの物件は赤にする ----------
            string stSt;
            // Credit rows whose status is neither authorisation result are painted red, and a
            // warning box appears once for each such row.
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                if (Convert.ToString(dataGridView1.Rows[i].Cells["支払方法"].Value) == "クレジット")
                {
                    stSt = Convert.ToString(dataGridView1.Rows[i].Cells["Pay_Status"].Value);
                    if (stSt != "オーソリNG" & stSt != "オーソリ済み")
                    {
                        dataGridView1.Rows[i].Cells["Pay_Status"].Style.BackColor = Color.Red;
                        MessageBox.Show("オーソリの結果が反映されてません。\nこのウィンドウを終了し取得し直してください。", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            // ---------------------------------------------------
            dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;     // 選択列の選択
        }

        /// <summary>
        /// 対象外を省き始める
        /// </summary>
        private void StartJoB()
        {
            // Unticked rows are removed through the grid, which deletes them from the bound
            // dt_list. i steps back so the row that moved into slot i is checked too. For example,
            // with A unticked and B ticked: A is removed at 0, i returns to 0, and B is checked
            // next.
            this.Width = recThisForm.Width;
            this.Height = recThisForm.Height;
            for(int i = 0; i < dt_list.Rows.Count; i ++)
            {
                if (!(bool)dataGridView1.Rows[i].Cells["チェック"].Value)
                {
                    dataGridView1.Rows.Remove(dataGridView1.Rows[i]);
                    i--;
                }
            }
            if (dt_list.Rows.Count == 0)
            {
                END_processing("処理データなし");
                DocCompCondition = 80;
            }
            else
            {
                ButtonEnabled(false, 0);
                // The grid is unbound before the tables start to change. The kept rows are then
                // copied into both snapshots, and the counters are reset for this run.
                dataGridView1.DataSource = "";
                total = 0;
                arrOrderNum.Clear();
                dt_copy = dt_list.Copy();
                dt0_copy = dt_list.Copy();
                Jump_do();
            }
        }

        /// <summary>
        /// Picks the first group that still has rows, in a fixed priority, and navigates with that
        /// group's state. Each group comes back here through state 219 after its status update.
        /// When every group is empty, the run ends with the processed count, or with the count of
        /// rows that matched no group.
        /// </summary>
        private void Jump_do()
        {
            // 送料０が優先されるので先にする
            DataRow[] selectOrders = dt0_copy.Select("請求金額 = '0' AND Total < '10000' AND 支払方法 LIKE '*引換'");
            DataRow[] selectOrders1;
            if (selectOrders.Length > 0)
            {
                DocCompCondition = 220;
                webB1.Navigate("https://order.rms.rakuten.co.jp/rms/mall/order/rb/vc?__event=BO03_001_011&order_number=" + selectOrders[0]["受注番号"]);
                del_list(selectOrders);
                return;
            }
            // Cleared once no such order is left, so this step is not repeated later in the same
            // run.
            dt0_copy.Clear();
            // 送料０で且つ１万以上は、代引、ＥＤＹ、並み処理（請求金額ゼロ円処理）
            selectOrders = dt_list.Select("請求金額 = '0'");
            // Zero-billed orders of any method come next, starting at 230.
            if (selectOrders.Length > 0)
            {
                DocCompCondition = 230;
                i_Repeat = 230;
                webB1.Navigate(new_url);            //一覧画面へ移動
                return;
            }
            selectOrders = dt_list.Select("支払方法 = '楽天Edy決済'");
            if (selectOrders.Length > 0)
            {
                // 楽天Edy決済の決済金額５万円との比較
                selectOrders1 = dt_list.Select("支払方法 = '楽天Edy決済' AND 請求金額 >= '50000'");
                if (selectOrders1.Length > 0)
                {
                    DocCompCondition = 250;
                    i_Repeat = 250;
                    webB1.Navigate(new_url);                //一覧画面へ移動
                    return;
                }
                // 楽天Edy決済の決済済処理
                selectOrders1 = dt_list.Select("支払方法 = '楽天Edy決済' AND Pay_Status = '----'");
                // Unsettled rows ('----') go one at a time through the payment-page loop from 252.
                // The order number taken is that of the first unsettled row.
                if (selectOrders1.Length > 0)
                {
                    DocCompCondition = 252;
                    i_Repeat = 256;
                    arrOrderNum.Add(selectOrders1[0]["受注番号"].ToString());
                    webB1.Navigate("https://order.rms.rakuten.co.jp/rms/mall/order/rb/vc?__event=BO02_001_013&order_number=" + selectOrders1[0]["受注番号"]);
                    return;
                }
                // 楽天Edy決済のメール処理
                selectOrders1 = dt_list.Select("支払方法 = '楽天Edy決済' AND Pay_Status = '済'");
                if (selectOrders1.Length > 0)
                {
                    DocCompCondition = 256;
                    i_Repeat = 256;
                    webB1.Navigate(new_url);                //一覧画面へ移動
                    return;
                }
            }
            // From here the groups form an if–else chain, so only one of them navigates in each
            // pass.
            selectOrders = dt_list.Select("支払方法 = '楽天バンク決済'");
            if (selectOrders.Length > 0)
            {
                // 楽天バンク決済の決済金額１万円との比較
                selectOrders1 = dt_list.Select("支払方法 = '楽天バンク決済' AND 請求金額 < '150'");
                if (selectOrders1.Length > 0)
                {
                    DocCompCondition = 260;
                    i_Repeat = 260;
                    webB1.Navigate(new_url);                //一覧画面へ移動
                }
                else
                {
                    // Request page first (262). After the transfer request, the list reload leads
                    // to the mail and status step at 264.
                    DocCompCondition = 262;
                    i_Repeat = 264;
                    webB1.Navigate("https://order.rms.rakuten.co.jp/rms/mall/rj/vc?__event=RB01_001_001&rbank_tabstatus=0");
                }
            }
            else
            {
                // ゆうちょ振替処理
                selectOrders = dt_list.Select("支払方法 = 'ゆうちょ振替'");
                if (selectOrders.Length > 0)
                {
                    DocCompCondition = 270;
                    i_Repeat = 270;
                    webB1.Navigate(new_url);            //一覧画面へ移動
                }
                else
                {
                    // 銀行処理
                    selectOrders = dt_list.Select("支払方法 LIKE '銀行*'");
                    if (selectOrders.Length > 0)
                    {
                        DocCompCondition = 273;
                        i_Repeat = 273;
                        webB1.Navigate(new_url);            //一覧画面へ移動
                    }
                    else
                    {
                        // 代引処理
                        selectOrders = dt_list.Select("支払方法 LIKE '*引換'");
                        if (selectOrders.Length > 0)
                        {
                            DocCompCondition = 275;
                            i_Repeat = 275;
                            webB1.Navigate(new_url);            //一覧画面へ移動
                        }
                        else
                        {
                            // 前払処理
                            selectOrders = dt_list.Select("支払方法 LIKE '*前払' AND Pay_Status = '----'");
                            if (selectOrders.Length > 0)
                            {
                                DocCompCondition = 280;
                                i_Repeat = 286;
                                arrOrderNum.Clear();
                                arrOrderNum.Add(selectOrders[0]["受注番号"].ToString());
                                webB1.Navigate("https://order.rms.rakuten.co.jp/rms/mall/order/rb/vc?__event=BO02_001_013&order_number=" + selectOrders[0]["受注番号"]);
                            }
							
                            else
                            {
                                // クレジット処理（Status購入処理）
                                selectOrders = dt_list.Select("支払方法 = 'クレジット' AND Pay_Status = 'オーソリ済み'");
                                if (selectOrders.Length > 0)
                                {
                                    DocCompCondition = 242;
                                    i_Repeat = 243;
                                    webB1.Navigate(new_url);            //一覧画面へ移動
                                }
                                else
                                {
                                    // オーソリNG処理
                                    selectOrders = dt_list.Select("支払方法 = 'クレジット' AND Pay_Status = 'オーソリNG'");
                                    if (selectOrders.Length > 0)
                                    {
                                        DocCompCondition = 245;
                                        i_Repeat = 245;
                                        webB1.Navigate(new_url);            //一覧画面へ移動
                                    }
                                    else
                                    {
                                        // Every group is empty: an empty dt_list means all orders
                                        // were handled. Otherwise the rows left matched no group,
                                        // and both tables are cleared.
                                        if (dt_list.Rows.Count == 0)
                                        {
                                            DocCompCondition = 0;
                                            END_processing(total.ToString() + "件　処理しました。");
                                            return;
                                        }
                                        END_processing(dt_list.Rows.Count.ToString() + "件　処理できませんでした。\n新規受注をご確認ください。");
                                        dt_list.Clear();
                                        dt_copy.Clear();
                                        DocCompCondition = 0;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

# region //-」▽▽▽▽ 処理に使われるクリック ▽▽▽▽--
        /// <summary>
        /// 送料０１：支払区分込に変更
        /// </summary>
        private void souryo0_1()
        {
            // 支払区分込処理
            HtmlElementCollection htmlTags = webB1.Document.GetElementsByTagName("select");
            // Sets the first select whose name contains daibiki_type to the option '込' and the
            // first sum_daibiki input to 0, then clicks B002 with state 222.
            HtmlElement htmlTag;
            foreach (object o in htmlTags)
            {
                htmlTag = (HtmlElement)o;
                if (htmlTag.GetAttribute("name").Contains("daibiki_type"))
                {
                    HtmlElementCollection htmlOptions = htmlTag.GetElementsByTagName("option");
                    foreach (HtmlElement htmlOption in htmlOptions)
                    {
                        if (htmlOption.InnerText == "込")
                        {
                            htmlOption.SetAttribute("selected", "selected");
                            break;
                        }
                    }
                    break;
                }
            }
            htmlTags = webB1.Document.GetElementsByTagName("input");
            foreach (object o in htmlTags)
            {
                htmlTag = (HtmlElement)o;
                if (htmlTag.GetAttribute("name") == "sum_daibiki")
                {
                    htmlTag.SetAttribute("value", "0");
                    break;
                }
            }
            DocCompCondition = 222;
            Button_Click("B002");
        }

        /// <summary>
        /// メール送信
        /// </summary>
        private void souryo0_2()
        {
            // Follows the first link that opens in a new window, swapping the edit-page event code
            // in its address for the detail-page one, so the page loads in this browser.
            string strUrl = "";
            HtmlElementCollection htmlTags = webB1.Document.GetElementsByTagName("a");
            foreach (HtmlElement htmlTag in htmlTags)
            {
                if (htmlTag.GetAttribute("target") == "_new")
                {
                    strUrl = htmlTag.GetAttribute("href").ToString();
                    strUrl = strUrl.Replace("BO03_001_011", "BO02_001_013");
                    webB1.Navigate(strUrl);
                    break;
                }
            }
        }

        /// <summary>
        /// メール送信間処理
        /// </summary>
        private void souryo0_3()
        {
            // Adds a fixed note to the first textarea whose name contains mail_plu, then clicks
            // B016 and returns to Jump_do through state 219. Without such a textarea nothing is
            // clicked.
            HtmlElementCollection htmlTags = webB1.Document.GetElementsByTagName("textarea");
            string htmlName;
            foreach (HtmlElement htmlTag in htmlTags)
            {
                if (htmlTag.GetAttribute("name").Contains("mail_plu"))
                {
                    htmlName = htmlTag.InnerText;
                    htmlName += "\nポイントにて全額支払いのため、代金引換時の手数料をゼロに修正致しました(ポイントで還元されます)。";
                    htmlTag.InnerText = htmlName;
                    DocCompCondition = 219;
                    Button_Click("B016");
                    break;
                }
            }
        }

        /// <summary>
        /// PC rows are mailed first, then mobile rows, both from dt_copy. When both are done, the
        /// status of the remaining zero-billed rows in dt_list is set to confirmed. Returns -1 when
        /// nothing is left.
        /// </summary>
        private int seikyu0()
        {
            // 携帯用
            DataRow[] selectOrders = dt_copy.Select("請求金額 = '0' AND Mobile = '0'");
            if (selectOrders.Length > 0)
                return Check_mail(selectOrders, 0, "全額ポイント支払", 0);
            else
            {
                selectOrders = dt_copy.Select("請求金額 = '0' AND Mobile = '1'");
                if (selectOrders.Length > 0)
                    return Check_mail(selectOrders, 0, "全額ポイント支払", 1);
                else
                {
                    selectOrders = dt_list.Select("請求金額 = '0'");
                    if (selectOrders.Length > 0)
                        return Check_Status(selectOrders, "確認済み");
                    else
                        return -1;
                }
            }
        }

        private void Credit_StatusGet()
        {
            // On the list page, an image in cell 8 of an order row marks a credit order and cell 9
            // holds its payment status, which matches getOrderNum's layout with offset 1. The
            // status is copied to the matching rows of both tables, and orders not in dt_list are
            // ignored.
            HtmlElementCollection htmlTags = webB1.Document.GetElementsByTagName("input");
            string strOrder;
            string Status;
            foreach (HtmlElement htmlTag in htmlTags)
            {
                strOrder = "";
                Status = "";
                if (htmlTag.GetAttribute("name") == "order_number")
                {
                    HtmlElementCollection contrltr = htmlTag.Parent.Parent.Children;
                    if (contrltr[8].GetElementsByTagName("img").Count > 0)  // クレジットの行
                    {
                        strOrder = htmlTag.GetAttribute("value");
                        DataRow[] _dir = dt_list.Select("受注番号 = '" + strOrder + "'");
                        if (_dir.Length > 0)
                        {
                            Status = contrltr[9].InnerText;     // Pay_Status    
                            _dir[0]["Pay_Status"] = Status;
                            _dir = dt_copy.Select("受注番号 = '" + strOrder + "'");
                            _dir[0]["Pay_Status"] = Status;
                        }
                    }
                }
            }
        }

        private int Status_Credit()
        {
            // Same three steps as Status_Normal for authorised credit orders. It returns 0 when
            // neither table has such rows.
            DataRow[] selectOrders = dt_copy.Select("支払方法 = 'クレジット' AND Mobile = '0' AND Pay_Status = 'オーソリ済み'");
            if (selectOrders.Length > 0)
            {
                return Check_mail(selectOrders, 0, "クレジット", 0);
            }
            else
            {
                selectOrders = dt_copy.Select("支払方法 = 'クレジット' AND Mobile = '1' AND Pay_Status = 'オーソリ済み'");
                if (selectOrders.Length > 0)
                {
                    return Check_mail(selectOrders, 0, "クレジット", 1);
                }
                else
                {
                    selectOrders = dt_list.Select("支払方法 = 'クレジット'AND Pay_Status = 'オーソリ済み'");
                    if (selectOrders.Length > 0)
                    {
                        return Check_Status(selectOrders, "確認済み");
                    }
                    else return 0;
                }
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sample"></param>
        /// <param name="s_mail"></param>
        private int Status_Normal(string sample, string s_mail)
        {
            // PC rows (Mobile 0) are mailed first, then mobile rows, each taken from dt_copy. Only
            // when both are mailed is the status set on the dt_list rows. That status is
            // wait-for-payment if the configured method list contains s_mail, and confirmed
            // otherwise.
            string stSt;
            DataRow[] selectOrders = dt_copy.Select(sample + "AND Mobile = '0'");
            if (selectOrders.Length > 0)
                return Check_mail(selectOrders, 0, s_mail, 0);
            else
            {
                selectOrders = dt_copy.Select(sample + "AND Mobile = '1'");
                if (selectOrders.Length > 0)
                    return Check_mail(selectOrders, 0, s_mail, 1);
                else
                {
                    selectOrders = dt_list.Select(sample);
                    if (selectOrders.Length > 0)
                    {
                        stSt = "";
                        if (dtConfig.Rows[0]["入金待ち支払方法"].ToString().Contains(s_mail))
                            stSt = "発送前入金待ち";
                        else stSt = "確認済み";
                        return Check_Status(selectOrders, stSt);
                    }
                    else return 0;
                }
            }
        }

        /// <summary>
        /// 指定のSELとメール処理
        /// </summary>
        /// <param name="sample">SELECTのサンプル</param>
        /// <param name="s_mail">メール内容検索名</param>
        private int Status_NG(string sample, string s_mail)
        {
            // Same order as Status_Normal, but it uses the NG template list and always sets the NG
            // status.
            DataRow[] selectOrders = dt_copy.Select(sample + "AND Mobile = '0'");
            if (selectOrders.Length > 0)
                return Check_mail(selectOrders, 1, s_mail, 0);
            else
            {
                selectOrders = dt_copy.Select(sample + "AND Mobile = '1'");
                if (selectOrders.Length > 0)
                    return Check_mail(selectOrders, 1, s_mail, 1);
                else
                {
                    selectOrders = dt_list.Select(sample);
                    if (selectOrders.Length > 0)
                        return Check_Status(selectOrders, "NG");
                    else return 0;
                }
            }
        }

        private int Check_mail(DataRow[] _select, int type_mail, string s_mail, int _Mobile)
        {
            // Returns -1 when none of the rows' checkboxes is on the page, or when no template
            // option has the chosen value. Otherwise the mail is started and the rows leave
            // dt_copy.
            int i = Checkbox_on(_select);
            if (i == 0)
                return -1;
            string s = Mail_Num(type_mail, s_mail, _Mobile);
            if (!itiran_Mail(s))
                return -1;
            del_list(_select);
            return 0;
        }

        private int Check_Status(DataRow[] _select, string s_Status)
        {
            // On success the rows leave dt_list and count towards total. The return value is the
            // number of checkboxes ticked, not the number of rows.
            int i = 0;
            i = Checkbox_on(_select);
            if (i == 0)
                return -1;
            if (!itiran_Status(s_Status))
                return -1;
            del_list(_select);
            total = total + i;
            return i;
        }

        private int R_Bank()
        {
            // Ticks every order of this method on the request page. With none found it returns -1,
            // and the caller ends the run.
            int i = 0;
            DataRow[] selectOrders = dt_copy.Select("支払方法 = '楽天バンク決済'");
            i = Checkbox_on(selectOrders);
            if (i == 0)
                return -1;
            else
            {
                DocCompCondition = 263;
                Button_ValueClick("口座振替を依頼する");
                return i;
            }
        }

        private string Mail_Num(int mail_type, string ss, int mobile_flg)
        {
            // The setting is split on '::' into groups of three: name, PC template, mobile
            // template. The first group whose name contains ss is used, and mobile_flg picks the
            // template. For example, in 'X::p::m' a mobile order gets 'm'.
            string good_Status = "";
            if (mail_type == 0)
                good_Status = dtConfig.Rows[0]["サンクスメール"].ToString().ToString();
            else good_Status = dtConfig.Rows[0]["NGメール"].ToString().ToString();
            string[] good_Statuss = good_Status.Split(new[] { "::" }, StringSplitOptions.RemoveEmptyEntries);
            int rr = good_Statuss.Length;
            for (int jj = 0; jj < rr; jj += 3)
            {
                if (good_Statuss[jj].Contains(ss))
                {
                    return good_Statuss[jj + mobile_flg + 1];
                }
            }
            return "";
        }

        /// <summary>
        /// Orderリスト削除
        /// </summary>
        private void del_list(DataRow[] _select)
        {
            // Deletes from the end. Rows that were added and never accepted leave their table at
            // once, so later Select calls no longer return them.
            for (int i = _select.Length - 1; i >= 0; i--)
            {
                _select[i].Delete();
            }
        }

        /// <summary>
        /// 該当Orderのチェック
        /// </summary>
        private int Checkbox_on(DataRow[] _select)
        {
            // Ticks each page checkbox whose value contains one of the wanted order numbers. Each
            // number is dropped once matched, together with any repeats of it, so it is counted
            // only once. Returns how many were ticked, stopping early once all are found. For
            // example, three rows of which two appear on the page give 2.
            int r = 0;
            int rr;
            List<string> arrOrderNum = new List<string>();
            for (rr = 0; rr < _select.Length; rr++)
            {
                arrOrderNum.Add(_select[rr]["受注番号"].ToString());
            }
            HtmlElementCollection htmlTags = webB1.Document.GetElementsByTagName("input");
            foreach (HtmlElement htmlTag in htmlTags)
            {
                if (htmlTag.GetAttribute("name") == "order_number")
                {
                    for (rr = 0; rr < arrOrderNum.Count; rr++)
                    {
                        if (htmlTag.GetAttribute("value").Contains(arrOrderNum[rr]))
                        {
                            htmlTag.SetAttribute("checked", "true");
                            arrOrderNum.RemoveAll(s => s == arrOrderNum[rr]);
                            rr--;
                            r++;
                            break;
                        }
                    }
                }
                if (arrOrderNum.Count < 1)
                    return r;
            }
            return r;
        }

        private bool itiran_Mail(string mail_no)
        {
            // Selects the mail_template_id option whose value is mail_no and clicks B009, moving
            // to state 301. Returns false when no option matches, and then nothing is clicked.
            HtmlElementCollection htmlTags = webB1.Document.GetElementsByTagName("select");
            foreach (HtmlElement htmlTag in htmlTags)
            {
                if (htmlTag.GetAttribute("name") == "mail_template_id")
                {
                    HtmlElementCollection htmlOptions = htmlTag.GetElementsByTagName("option");
                    foreach (HtmlElement htmlOption in htmlOptions)
                    {
                        if (htmlOption.GetAttribute("value") == mail_no)
                        {
                            htmlOption.SetAttribute("selected", "selected");
                            DocCompCondition = 301;
                            Button_Click("B009");
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        private bool itiran_Status(string s)
        {
            // Selects the status_id option whose text is s and clicks B007, with state 219 leading
            // back to Jump_do.
            HtmlElementCollection htmlTags = webB1.Document.GetElementsByTagName("select");
            foreach (HtmlElement htmlTag in htmlTags)
            {
                if (htmlTag.GetAttribute("name") == "status_id")
                {
                    HtmlElementCollection htmlOptions = htmlTag.GetElementsByTagName("option");
                    foreach (HtmlElement htmlOption in htmlOptions)
                    {
                        if (htmlOption.InnerText == s)
                        {
                            htmlOption.SetAttribute("selected", "selected");
                            DocCompCondition = 219;
                            Button_Click("B007");
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        private bool OneDay()
        {
            // Only on the first over-limit listing: the user picks a day in a modal dialog, its
            // text is split on '/' into year, month and day, and each part is set as both the from
            // and the to value. Text with fewer than three parts throws, and the page handler
            // reports it. Returns false if a date was already saved.
            if (strComboBox.Count == 0)
            {
                TextBox t1 = new TextBox();
                F_RakutenSetDay setday = new F_RakutenSetDay(t1, 1);
                setday.ShowDialog();
                setday.Dispose();
                setday = null;
                string[] datee = t1.Text.Split( '/' );
                strComboBox.Add(datee[0]);
                strComboBox.Add(datee[1]);
                strComboBox.Add(datee[2]);
                ComboBox_selectYY(strComboBox[0], tag_name[0], tag_name[3]);
                ComboBox_selectYY(strComboBox[1], tag_name[1], tag_name[4]);
                ComboBox_selectYY(strComboBox[2], tag_name[2], tag_name[5]);
                return true;
            }
            else return false;
        }

        /// <summary>
        /// 指定のクリック
        /// </summary>
        private void Button_Click(string tag_name)
        {
            // Clicks the first input whose name equals tag_name. Nothing happens when there is
            // none.
            HtmlElementCollection htmlTags = webB1.Document.GetElementsByTagName("input");
            foreach (HtmlElement htmlTag in htmlTags)
            {
                if (htmlTag.GetAttribute("name") == tag_name)
                {
                    htmlTag.InvokeMember("click");
                    break;
                }
            }
        }

        /// <summary>
        /// 指定のバリュークリック
        /// </summary>
        private void Button_ValueClick(string _name)
        {
            // Clicks the first input whose value equals _name exactly.
            HtmlElementCollection htmlTags = webB1.Document.GetElementsByTagName("input");
            foreach (HtmlElement htmlTag in htmlTags)
            {
                if (htmlTag.GetAttribute("value") == _name)
                {
                    htmlTag.InvokeMember("click");
                    break;
                }
            }
        }

        /// <summary>
        /// ラジオボタン
        /// </summary>
        private void Radio_Button(string IDname)
        {
            // Clicks the first input whose id equals IDname.
            HtmlElementCollection htmlTags = webB1.Document.GetElementsByTagName("input");
            foreach (HtmlElement htmlTag in htmlTags)
            {
                if (htmlTag.GetAttribute("id") == IDname)
                {
                    htmlTag.InvokeMember("click");
                    break;
                }
            }
        }

        private void Radio_Button_Value(string IDname,string val)
        {
            // Clicks the first input with this id that also carries the given value.
            HtmlElementCollection htmlTags = webB1.Document.GetElementsByTagName("input");
            foreach (HtmlElement htmlTag in htmlTags)
            {
                if (htmlTag.GetAttribute("id") == IDname)
                {
                    if (htmlTag.GetAttribute("value") == val)
                    {
                        htmlTag.InvokeMember("click");
                        break;
                    }
                }
            }
        }

        private string GetURL(string s)
        {
            // Returns the href of the first link whose text contains s, or an empty string if
            // there is none.
            HtmlElementCollection htmlTags = webB1.Document.GetElementsByTagName("a");
            foreach (HtmlElement htmlTag in htmlTags)
            {
                if (htmlTag.InnerText != null)
                if (htmlTag.InnerText.Contains(s))
                {
                    return htmlTag.GetAttribute("href");
                }
            }
            return "";
        }

# endregion

# endregion
# region //-」▽▽▽▽ データテーブルタイプ設定 ▽▽▽▽--

        private void DataTable_TypeSet()
        {
            // Columns are added only on the first call. Every call empties the rows.
            if (dt_list.Columns.Count == 0)
            {
                dt_list.Columns.Add("チェック", typeof(Boolean));            // True/False
                dt_list.Columns.Add("日付", typeof(String));             // YYYYMMDD  String
                dt_list.Columns.Add("受注番号", typeof(String));             // 9999999999  String
                dt_list.Columns.Add("名前", typeof(String));
                dt_list.Columns.Add("Mobile", typeof(Int32));            // 1:携帯 0:PC
                dt_list.Columns.Add("支払方法", typeof(String));             // XXXXXXXXX
                dt_list.Columns.Add("Pay_Status", typeof(String));             // オーソリ済み
                dt_list.Columns.Add("Total", typeof(Int32));            // 合計金額
                dt_list.Columns.Add("請求金額", typeof(Int32));            // 請求金額
                dt_list.Columns.Add("Point", typeof(String));
            }
            dt_list.Clear();
        }

# endregion

# region //-」▽▽▽▽ Webブラウザコントロール用 ▽▽▽▽--

        private void ApplicationIdle_AjaxWait(object sender, EventArgs e)
        {
            try
            {
                // Looks for the preparing text in the first TFOOT and unhooks itself once it
                // appears. Any exception, including a page with no TFOOT, shows a message box.
                if (webB1.Document.GetElementsByTagName("TFOOT")[0].OuterHtml.IndexOf("表示準備中", System.StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    string Str = webB1.Document.Body.InnerHtml;
                    Application.Idle -= new EventHandler(this.ApplicationIdle_AjaxWait);
                }
            }
            catch
            {
                MessageBox.Show("err");
            }
        }

        private void webB1_DocumentTitleChanged(object sender, EventArgs e)
        {
            // Only during login (states below 6). Each title change adds another idle
            // subscription.
            if (DocCompCondition < 6)
            {
                Application.Idle += new EventHandler(Application_Idle);
            }
        }
        private void Application_Idle(object sender, EventArgs e)
        {
            // If the browser has been disposed, it unhooks and stops. Once the page is interactive
            // or complete, every image source is cleared and one subscription is removed.
            if (webB1.IsDisposed)
            {
                Application.Idle -= new EventHandler(Application_Idle);
                return;
            }
            if (webB1.ReadyState == WebBrowserReadyState.Complete
                    || webB1.ReadyState == WebBrowserReadyState.Interactive)
            {
                foreach (HtmlElement head in webB1.Document.GetElementsByTagName("img"))
                {
                    head.SetAttribute("src", "");
                }
                Application.Idle -= new EventHandler(Application_Idle);
            }

        }
#endregion

    }
}
