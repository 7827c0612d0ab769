/*
 * Signs in to the marketplace's merchant back office in the hidden webB1 browser and lists the
 * orders of one status so the user can move the ticked ones to another status. Each page load
 * raises webB1_DocumentCompleted, which acts on intDocCompCondition: states 1 to 5 walk the
 * sign-in pages, 6 fills both status lists, 10 checks the result count and 11 reads the order rows
 * into dt_list. The buttons and move() set the next state and then navigate, so the following page
 * load runs the matching step. When the form is done, state 80 matches no case, so later loads do
 * nothing. btn_go ticks the chosen orders on the loaded page, selects the target status and
 * submits.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using System.Data.SQLite;
using CommonSettings;

namespace RoboTenPrp
{
    public class F_RakutenMove : Form
    {
        private SplitContainer splitContainer1;
        private ComboBox comboBox_in;
        private Label label1;
        private Button btn_relode;
        private ComboBox comboBox_out;
        private Button btn_go;
        private DataGridView dataGridView1;
        private WebBrowser webB1;
        private Label label;
        private Label label3;
        private Label label2;
        private RadioButton radioB_next;
        private RadioButton radioB_today;
        private Button btn_ship;
        private DataGridView dgvMain;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the form. webB1 is invisible, so the sign-in and order pages never show, and
        /// radioB_today starts checked, so the ship check targets today's orders by default.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_RakutenMove));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.radioB_next = new System.Windows.Forms.RadioButton();
            this.radioB_today = new System.Windows.Forms.RadioButton();
            this.btn_ship = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.webB1 = new System.Windows.Forms.WebBrowser();
            this.btn_relode = new System.Windows.Forms.Button();
            this.comboBox_out = new System.Windows.Forms.ComboBox();
            this.btn_go = new System.Windows.Forms.Button();
            this.comboBox_in = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.radioB_next);
            this.splitContainer1.Panel1.Controls.Add(this.radioB_today);
            this.splitContainer1.Panel1.Controls.Add(this.btn_ship);
            this.splitContainer1.Panel1.Controls.Add(this.label3);
            this.splitContainer1.Panel1.Controls.Add(this.label2);
            this.splitContainer1.Panel1.Controls.Add(this.webB1);
            this.splitContainer1.Panel1.Controls.Add(this.btn_relode);
            this.splitContainer1.Panel1.Controls.Add(this.comboBox_out);
            this.splitContainer1.Panel1.Controls.Add(this.btn_go);
            this.splitContainer1.Panel1.Controls.Add(this.comboBox_in);
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            this.splitContainer1.Panel2.Controls.Add(this.label);
            this.splitContainer1.Panel2.Controls.Add(this.dataGridView1);
            this.splitContainer1.Size = new System.Drawing.Size(762, 435);
            this.splitContainer1.SplitterDistance = 53;
            this.splitContainer1.TabIndex = 0;
            // 
            // radioB_next
            // 
            this.radioB_next.AutoSize = true;
            this.radioB_next.Location = new System.Drawing.Point(523, 31);
            this.radioB_next.Name = "radioB_next";
            this.radioB_next.Size = new System.Drawing.Size(125, 16);
            this.radioB_next.TabIndex = 17;
            this.radioB_next.Text = "あす以降発送の受注";
            this.radioB_next.UseVisualStyleBackColor = true;
            // 
            // radioB_today
            // 
            this.radioB_today.AutoSize = true;
            this.radioB_today.Checked = true;
            this.radioB_today.Location = new System.Drawing.Point(402, 32);
            this.radioB_today.Name = "radioB_today";
            this.radioB_today.Size = new System.Drawing.Size(105, 16);
            this.radioB_today.TabIndex = 16;
            this.radioB_today.TabStop = true;
            this.radioB_today.Text = "今日発送の受注";
            this.radioB_today.UseVisualStyleBackColor = true;
            // 
            // btn_ship
            // 
            this.btn_ship.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.btn_ship.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_ship.ForeColor = System.Drawing.Color.White;
            this.btn_ship.Location = new System.Drawing.Point(303, 31);
            this.btn_ship.Name = "btn_ship";
            this.btn_ship.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btn_ship.Size = new System.Drawing.Size(84, 19);
            this.btn_ship.TabIndex = 15;
            this.btn_ship.Text = "発送チェック";
            this.btn_ship.UseVisualStyleBackColor = false;
            this.btn_ship.Click += new System.EventHandler(this.btn_ship_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.SystemColors.Control;
            this.label3.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(174, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(46, 13);
            this.label3.TabIndex = 14;
            this.label3.Text = "移動先";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.SystemColors.Control;
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(12, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "読込み先";
            // 
            // webB1
            // 
            this.webB1.Location = new System.Drawing.Point(393, 44);
            this.webB1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webB1.Name = "webB1";
            this.webB1.Size = new System.Drawing.Size(124, 28);
            this.webB1.TabIndex = 13;
            this.webB1.Visible = false;
            this.webB1.WebBrowserShortcutsEnabled = false;
            this.webB1.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webB1_DocumentCompleted);
            // 
            // btn_relode
            // 
            this.btn_relode.BackColor = System.Drawing.Color.DarkBlue;
            this.btn_relode.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_relode.ForeColor = System.Drawing.Color.White;
            this.btn_relode.Location = new System.Drawing.Point(303, 10);
            this.btn_relode.Name = "btn_relode";
            this.btn_relode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btn_relode.Size = new System.Drawing.Size(84, 19);
            this.btn_relode.TabIndex = 12;
            this.btn_relode.Text = "データ読込";
            this.btn_relode.UseVisualStyleBackColor = false;
            this.btn_relode.Click += new System.EventHandler(this.btn_relode_Click);
            // 
            // comboBox_out
            // 
            this.comboBox_out.FormattingEnabled = true;
            this.comboBox_out.Location = new System.Drawing.Point(168, 24);
            this.comboBox_out.Name = "comboBox_out";
            this.comboBox_out.Size = new System.Drawing.Size(129, 20);
            this.comboBox_out.TabIndex = 11;
            // 
            // btn_go
            // 
            this.btn_go.BackColor = System.Drawing.Color.RoyalBlue;
            this.btn_go.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_go.ForeColor = System.Drawing.Color.White;
            this.btn_go.Location = new System.Drawing.Point(402, 10);
            this.btn_go.Name = "btn_go";
            this.btn_go.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btn_go.Size = new System.Drawing.Size(279, 19);
            this.btn_go.TabIndex = 10;
            this.btn_go.Text = "チェックマークした受注を指定ステータスへ移動する";
            this.btn_go.UseVisualStyleBackColor = false;
            this.btn_go.Click += new System.EventHandler(this.btn_go_Click);
            // 
            // comboBox_in
            // 
            this.comboBox_in.FormattingEnabled = true;
            this.comboBox_in.Location = new System.Drawing.Point(12, 24);
            this.comboBox_in.Name = "comboBox_in";
            this.comboBox_in.Size = new System.Drawing.Size(129, 20);
            this.comboBox_in.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(145, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "→";
            // 
            // label
            // 
            this.label.AutoSize = true;
            this.label.BackColor = System.Drawing.Color.White;
            this.label.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label.Location = new System.Drawing.Point(219, 132);
            this.label.Name = "label";
            this.label.Size = new System.Drawing.Size(208, 21);
            this.label.TabIndex = 1;
            this.label.Text = "しばらくお待ちください。";
            this.label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToOrderColumns = true;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 0);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowTemplate.Height = 21;
            this.dataGridView1.Size = new System.Drawing.Size(762, 378);
            this.dataGridView1.TabIndex = 0;
            // 
            // F_RakutenMove
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(762, 435);
            this.Controls.Add(this.splitContainer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "F_RakutenMove";
            this.Text = " 楽天RMS ステータス移動";
            this.Load += new System.EventHandler(this.F_RakutenMove_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Step for the next page load: 1-5 sign-in, 6 status setup, 10 count check, 11 read list;
        /// 80 matches no case and stops all further handling.
        /// </summary>
        private int intDocCompCondition = 1;


        /// <summary>
        /// Rows shown in dataGridView1. Its columns come from DataTable_TypeSet and it is cleared
        /// before each read.
        /// </summary>
        DataTable dt_list = new DataTable();
        /// <summary>
        /// Supplies the two pairs of sign-in credentials typed in states 1 and 2.
        /// </summary>
        CommonSetting set = new CommonSetting();

        /// <summary>
        /// The input controls stay disabled and the wait label stays visible until state 6 has
        /// filled the status lists.
        /// </summary>
        public F_RakutenMove(DataGridView dgv)
        {
            InitializeComponent();
            this.dgvMain = dgv;
            this.webB1.DocumentTitleChanged += new EventHandler(webB1_DocumentTitleChanged);
            ButtonEnabled(false);
            this.label.Visible = true;
        }

        //楽天専用設定ファイル読み込み
        SQLiteConfigCommon sqlConfig = new SQLiteConfigCommon();

        /// <summary>
        /// dtStatus1 feeds the source list and dtStatus2 the target list. dtStatus2 is copied in
        /// state 6 before dtStatus1 loses rows.
        /// </summary>
        DataTable dtStatus1 = new DataTable();
        DataTable dtStatus2 = new DataTable();
        /// <summary>
        /// formのLoad
        /// </summary>
        private void F_RakutenMove_Load(object sender, EventArgs e)
        {
            // Rows come back in ID order. That order becomes the combo order and the index order
            // searched in state 6.
            this.dtStatus1 = this.sqlConfig.ExecuteDataTable("select * from RMSstatusT order by ID asc", null);

            // With fewer than two statuses there is no source and target pair. The title handler
            // is unhooked first, so no idle hook is added while the form closes.
            if (this.dtStatus1.Rows.Count < 2)
            {
                MessageBox.Show("楽天の設定がされていません。\nメインメニュー[設定]-［楽天詳細設定］を実施してください。", "初期設定未処理通知", MessageBoxButtons.OK, MessageBoxIcon.Information);

                this.webB1.DocumentTitleChanged -= new EventHandler(webB1_DocumentTitleChanged);
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
            else
            {
                // Starts the chain: the completion of this page runs state 1.
                this.webB1.Navigate("https://glogin.rms.rakuten.co.jp/?sp_id=1");
                // The columns must exist before getOrderNum adds rows.
                DataTable_TypeSet();
            }
        }

        /// <summary>
        /// URL変更時の処理
        /// </summary>
        private void webB1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {

            // Any exception, such as a missing element at index 0 or a failed parse, is shown with
            // the current state and leaves that state unchanged.
            try
            {
                switch (intDocCompCondition)
                {
                    #region RMS認証定型処理
                    // Focuses each field, sets its text and raises onchange so the page script
                    // sees the value, then submits. The state moves forward before the next page
                    // completes.
                    case 1:
                        webB1.Document.All.GetElementsByName("login_id")[0].Focus();
                        webB1.Document.All.GetElementsByName("login_id")[0].InnerText = set.R_login_id;
                        webB1.Document.All.GetElementsByName("passwd")[0].Focus();
                        webB1.Document.All.GetElementsByName("passwd")[0].InnerText = set.R_login_pass;
                        webB1.Document.All.GetElementsByName("passwd")[0].RaiseEvent("onchange");
                        webB1.Document.All.GetElementsByName("submit")[0].InvokeMember("click");
                        intDocCompCondition += 1;
                        break;

                    case 2:
                        // A login_id field still on the page after the submit means the first
                        // sign-in was rejected.
                        if (webB1.Document.All.GetElementsByName("login_id").Count > 0)
                        {
                            MessageBox.Show("R-Loginの認証に失敗しました。ID/パスワードをご確認ください。", "ログインエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            Close();
                            return;
                        }
                        webB1.Document.All.GetElementsByName("user_id")[0].Focus();
                        webB1.Document.All.GetElementsByName("user_id")[0].InnerText = set.R_user_id;
                        webB1.Document.All.GetElementsByName("user_passwd")[0].Focus();
                        webB1.Document.All.GetElementsByName("user_passwd")[0].InnerText = set.R_user_pass;
                        webB1.Document.All.GetElementsByName("user_passwd")[0].RaiseEvent("onchange");
                        webB1.Document.All.GetElementsByName("submit")[0].InvokeMember("click");
                        intDocCompCondition += 1;
                        break;

                    case 3:
                        // A user_id field still present means the second sign-in was rejected.
                        if (webB1.Document.All.GetElementsByName("user_id").Count > 0)
                        {
                            MessageBox.Show("楽天会員の認証に失敗しました。ID/パスワードをご確認ください。", "ログインエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            Close();
                            return;
                        }

                        webB1.Document.All.GetElementsByName("submit")[0].InvokeMember("click");
                        intDocCompCondition += 1;
                        break;
                    case 4:
                        // Submits the first form on this page without filling anything in.
                        webB1.Document.Forms[0].InvokeMember("submit");
                        intDocCompCondition += 1;
                        break;
                    case 5:
                        // If a button to continue to the main menu was found and clicked, the
                        // state stays at 5, so the next page runs this case again. Otherwise the
                        // browser goes straight to the order search for status 1 and the state
                        // moves to 6.
                        webB1.Document.Body.SetAttribute("onLoad", "");
                        if (PlusOnePage()) break;
                        webB1.Navigate("https://order.rms.rakuten.co.jp/rms/mall/order/rb/vc?__event=BO01_001_001&status_id=1");

                        intDocCompCondition += 1;
                        //ここまでで認証終わり。

                        break;
                    #endregion

                    #region 動作

                    //動作1-1
                    case 6:
                        // The session check is made here, on the first order page after sign-in.
                        if (webB1.Document.Body.InnerText.Contains("認証エラーが発生しました"))
                        {
                            MessageBox.Show("RMS認証エラーです。しばらく経ってからボタンを押し直してください。", "RMS通信エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            this.DialogResult = DialogResult.Cancel;
                            Close();
                            return;
                        }

                        comboBox_in.DataSource = this.dtStatus1;
                        // Copied before the deletions below, so the target list keeps every status
                        // while the source list loses two names.
                        this.dtStatus2 = this.dtStatus1.Copy();
                        comboBox_out.DataSource = this.dtStatus2;

                        for (int i = 0; i < this.dtStatus1.Rows.Count; i++)
                        {

                            // Rows with these two names leave the source list only. AcceptChanges
                            // after the loop commits the deletions.
                            if (this.dtStatus1.Rows[i]["名"].ToString() == "処理済") this.dtStatus1.Rows[i].Delete();
                            else if (this.dtStatus1.Rows[i]["名"].ToString() == "キャンセル") dtStatus1.Rows[i].Delete();
                        }
                        this.dtStatus1.AcceptChanges();


                        // SelectedValue returns S_id, which move() puts into the search URL and
                        // getOrderNum uses to choose a cell layout.
                        comboBox_in.DisplayMember = "名";
                        comboBox_in.ValueMember = "S_id";
                        comboBox_out.DisplayMember = "名";
                        comboBox_out.ValueMember = "S_id";


                        // Preselects a default status in each list by name. If the name is absent,
                        // the selection stays where binding left it.
                        int j = 0;

                        comboBox_in.SelectedItem = "新規受付";
                        for (; j < this.dtStatus1.Rows.Count; j++)
                        {
                            if (this.dtStatus1.Rows[j]["名"].ToString() == "入荷待ち")
                            { comboBox_in.SelectedIndex = j; break; }
                        }

                        comboBox_out.SelectedItem = "新規受付";
                        j = 0;
                        for (; j < this.dtStatus2.Rows.Count; j++)
                        {
                            if (this.dtStatus2.Rows[j]["名"].ToString() == "確認済み")
                            { comboBox_out.SelectedIndex = j; break; }
                        }

                        ButtonEnabled(true);
                        this.label.Text = "読込み先のステータスを選択して、\n「データ読込」ボタンを押してください。";
                        break;


                    // Reached after btn_relode, through move(10).
                    case 10:
                        CheckDataCount();
                        break;
                    //動作1-2
                    case 11:
                        // Runs on the list page of up to 100 orders requested by CheckDataCount.
                        getOrderNum();
                        ButtonEnabled(true);
                        ListOrderNum();
                        break;
                    //最初のステータスへ戻し
                    case 20:
                        break;

                    // These states do nothing. State 80 matches no case at all.
                    case 7:
                        break;
                    case 8:
                        break;
                    case 9:
                        break;

                    #endregion


                }
            }
            catch (Exception exx)
            {
                // The state number at the front of the message shows which step failed.
                MessageBox.Show(intDocCompCondition + "：エラーが発生しました。\n\n----<詳細>----\n" + exx.Message
                    , "楽天市場エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 受注番号を順次取得
        /// </summary>
        private void getOrderNum()
        {
            // Gets [first, last, total] of the displayed range. If the page has no range cell, the
            // array is empty and nothing is read.
            string[] a = getPageInfo();
            if (a.Length == 0) return;
            string comstr;
            int start = int.Parse(a[0]);
            int end = int.Parse(a[1]);
            int max = int.Parse(a[2]);
            // テキストボックスを全て取得
            HtmlElementCollection cols = webB1.Document.GetElementsByTagName("input");
            // forでリストに一つずつ記憶
            foreach (HtmlElement col in cols)
            {
                // u is reset for every order. It is 1 normally and 0 when the expected cell has no
                // text, which shifts the read one cell to the left.
                int u = 1;
                //受注IDのinputのname=order_numberのみ
                if (col.GetAttribute("name") == "order_number")
                {
                    // The grandparent's children are the cells of the row that holds this order's
                    // checkbox.
                    HtmlElementCollection cols1 = col.Parent.Parent.Children;
                    // Single quotes are doubled for the DataTable filter syntax. An order number
                    // already in the list is skipped.
                    DataRow[] select1 = dt_list.Select("受注番号 = '" + col.GetAttribute("value").Replace("'", "''") + "'");
                    // 重複回避の処理
                    if (select1.Length == 0)
                    {
                        DataRow dr = dt_list.NewRow();
                        dr["チェック"] = false;
                        dr["受注番号"] = col.GetAttribute("value");
                        // あす・明後日はセル位置が１個ズレるので、対策
                        switch (comboBox_in.SelectedValue.ToString())
                        {
                            // For S_id 2, 3 and 4 there is no date cell, so the name sits one cell
                            // earlier: cell 3 (u=1), or cell 2 as the fallback. Other statuses
                            // read the date at cell 1 and the name at cell 4, or cell 3.
                            case "2":
                            case "3":
                            case "4":
                                dr["日付"] = "";
                                if ((comstr = cols1[u + 2].InnerText) == null)//なぜか違うこともある・・・
                                {
                                    u = 0;
                                    comstr = cols1[u + 2].InnerText;
                                }
                                // Keeps only the text before the first line break.
                                if (comstr.Contains("\r\n")) comstr = comstr.Remove(comstr.IndexOf('\r'));
                                dr["名前"] = comstr;
                                break;
                            default:
                                dr["日付"] = cols1[u].InnerText;
                                if ((comstr = cols1[u + 3].InnerText) == null)//なぜか違うこともある・・・
                                {
                                    u = 0;
                                    comstr = cols1[u + 3].InnerText;
                                }
                                if (comstr.Contains("\r\n")) comstr = comstr.Remove(comstr.IndexOf('\r'));
                                dr["名前"] = comstr;
                                break;
                        }


                        // Counted from the end of the row (8th and 7th from last), so these reads
                        // do not depend on the shift handled above.
                        dr["発送日"] = cols1[cols1.Count - 8].InnerText;
                        dr["ひとこと"] = cols1[cols1.Count - 7].InnerText;

                        dt_list.Rows.Add(dr);
                    }

                }
            }
            // Example: "1件～100件（全100件）" gives end 100 and max 100, so the state becomes 80. With a
            // total of 250 the state stays 11.
            if (end == max)
            {
                intDocCompCondition = 80;
            }
        }
        /// <summary>
        /// Ticks every order_number checkbox whose value contains one of the selected numbers. The
        /// change is made only in the loaded page.
        /// </summary>
        private void Checkbox_on(DataRow[] _select)
        {
            // テキストボックスを全て取得
            HtmlElementCollection cols = webB1.Document.GetElementsByTagName("input");

            foreach (HtmlElement col in cols)
            {
                //受注IDのinputにはname=order_number
                if (col.GetAttribute("name") == "order_number")
                {
                    for (int i = 0; i < _select.Length; i++)
                    {
                        if (col.GetAttribute("value").Contains(_select[i]["受注番号"].ToString()))
                        {
                            col.SetAttribute("checked", "true");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 指定ステータスを選択する
        /// </summary>
        /// <param name="_name">選択するステータス名（処理済み、発送待ち、キャンセル、等）</param>
        private bool ComboBox_select_status(string _name)
        {
            // ステータス選択のプルダウンメニューを取得
            HtmlElementCollection cols = webB1.Document.GetElementsByTagName("select");
            string name;

            // Looks for the select named status_id and marks the first option whose text equals
            // _name exactly. Returns false, leaving the page unchanged, when nothing matches.
            foreach (HtmlElement col in cols)
            {
                name = col.GetAttribute("name");
                if (name == "status_id")
                {
                    HtmlElementCollection cols1 = col.GetElementsByTagName("option");
                    foreach (HtmlElement H_col in cols1)
                    {
                        if (H_col.InnerText == _name)
                        {
                            H_col.SetAttribute("selected", "selected");
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Finds the first cell containing "件～" and splits it on the three markers. Example:
        /// "1件～100件（全250件）" gives "1", "100", "250". With no such cell, "" gives an empty array.
        /// </summary>
        private string[] getPageInfo()
        {
            string a = "";
            HtmlElementCollection col = webB1.Document.GetElementsByTagName("td");
            foreach (HtmlElement col1 in col)
            {
                if (col1.InnerText != null)
                {
                    if (col1.InnerText.Contains("件～"))
                    {
                        a = col1.InnerText;
                        break;
                    }
                }
            }
            string[] separate = { "件～", "件（全", "件）" };
            string[] s_array = a.Split(separate, StringSplitOptions.RemoveEmptyEntries);
            return s_array;

        }

        /// <summary>
        /// 対象注文の有無判定
        /// </summary>
        private void CheckDataCount()
        {
            // Decides from the search result text whether to load the list. The two stop cases set
            // state 80 and keep the current grid.
            if (webB1.Document.Body.InnerText.Contains("注文はありません"))//データが０件
            {
                MessageBox.Show("該当する注文はありませんでした。", "データなし", MessageBoxButtons.OK, MessageBoxIcon.Information);
                intDocCompCondition = 80;
            }
            else if (webB1.Document.Body.InnerText.Contains("結果が500件を越えている"))
            {
                MessageBox.Show("500件を超えているため取得できませんでした。", "500件を超え", MessageBoxButtons.OK, MessageBoxIcon.Error);
                intDocCompCondition = 80;
            }
            else
            {
                // Requests 100 rows per page. State 11 then reads them.
                this.webB1.Navigate("https://order.rms.rakuten.co.jp/rms/mall/order/rb/vc?__event=BO02_001_004&display_count=100");
                intDocCompCondition = 11;
            }
        }


        /// <summary>
        /// 指定文字列のアンカーURL取得
        /// </summary>
        /// <param name="s">アンカー先の文字列</param>
        /// <returns></returns>
        private string GetURL(string s)
        {
            // Returns the href of the first link whose text contains s, or "" if none does.
            HtmlElementCollection cols1 = webB1.Document.GetElementsByTagName("a");
            foreach (HtmlElement col1 in cols1)
            {
                if ((col1.InnerText != null) && (col1.InnerText.Contains(s)))
                {
                    return col1.GetAttribute("href");
                }
            }
            return "";
        }


        /// <summary>
        ///ステータス検索。読込み先ステータスの検索結果ページへ移動し、次の処理段階を設定
        /// </summary>
        private void move(int next)
        {

            // S_id of the selected source status.
            string b = comboBox_in.SelectedValue.ToString();

            // イベント検索結果ページへ移動
            string url = "https://order.rms.rakuten.co.jp/rms/mall/order/rb/vc?__event=BO01_001_001&status_id=" + b;
            this.webB1.Navigate(url);


            // Set right after Navigate. The completion event comes later through the message loop,
            // so it sees this new state.
            this.intDocCompCondition = next;
        }

        //続くボタンを押します
        private bool PlusOnePage()
        {
            // Clicks the input whose value equals this caption. The true result tells state 5 to
            // wait for another page.
            HtmlElementCollection cols1 = webB1.Document.Body.GetElementsByTagName("input");
            foreach (HtmlElement col1 in cols1)
            {
                if (col1.GetAttribute("value") == "RMSメインメニューへ進む")
                {
                    col1.InvokeMember("click");
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 指定テキストボタンをクリック
        /// </summary>
        /// <param name="s">ボタンに表示される文字列</param>
        private void Web_submit(string s)
        {
            // Clicks only the first input whose value equals s. Does nothing when none matches.
            HtmlElementCollection cols = webB1.Document.GetElementsByTagName("input");
            foreach (HtmlElement col in cols)
            {
                if (col.GetAttribute("value") == s)
                {
                    //Click()が直接はないため、InvokeメソッドでButton上のマウスのクリック操作を実行する
                    col.InvokeMember("click");
                    break;
                }
            }
        }

        #region サブ処理

        private void webB1_DocumentTitleChanged(object sender, EventArgs e)
        {
            // During sign-in, each title change adds one idle handler that blanks images once the
            // page is ready.
            if (this.intDocCompCondition < 6)
            {
                Application.Idle += new EventHandler(this.Application_Idle);
            }
        }

        /// <summary>
        /// キャッシュ対策
        /// </summary>
        private void Application_Idle(object sender, EventArgs e)
        {
            // Removing with a new delegate of the same target and method drops one matching
            // subscription, so each handler added runs until the page is ready, then leaves.
            if (this.webB1.IsDisposed)
            {
                Application.Idle -= new EventHandler(this.Application_Idle);
            }
            else if (this.webB1.ReadyState == WebBrowserReadyState.Complete ||
                 this.webB1.ReadyState == WebBrowserReadyState.Interactive)
            {

                // Empties every image source on the page, so the sign-in pages load no pictures.
                foreach (HtmlElement he in webB1.Document.GetElementsByTagName("img"))
                {
                    he.SetAttribute("src", "");
                }

                Application.Idle -= new EventHandler(this.Application_Idle);
            }
        }
        /// <summary>
        /// dt_listを作ります
        /// </summary>
        private void DataTable_TypeSet()
        {
            // Columns are added only on the first call. Rows are cleared on every call. Their
            // order is the grid's column order.
            if (dt_list.Columns.Count == 0)
            {
                dt_list.Columns.Add("チェック", Type.GetType("System.Boolean"));
                dt_list.Columns.Add("日付", Type.GetType("System.String"));
                dt_list.Columns.Add("受注番号", Type.GetType("System.String"));
                dt_list.Columns.Add("名前", Type.GetType("System.String"));
                dt_list.Columns.Add("発送日", Type.GetType("System.String"));
                dt_list.Columns.Add("ひとこと", Type.GetType("System.String"));
            }
            dt_list.Clear();
        }

        /// <summary>
        /// ボタンの有効/無効化
        /// </summary>
        /// <param name="b"></param>
        private void ButtonEnabled(bool b)
        {
            // All inputs switch together, so no button can start a step while a page step is
            // running.
            this.btn_relode.Enabled = b;
            this.btn_go.Enabled = b;
            this.comboBox_in.Enabled = b;
            this.comboBox_out.Enabled = b;
            this.btn_ship.Enabled = b;
        }

        private void ListOrderNum()
        {
            // Binding hides the wait label and shows the rows read. Later reads refill the same
            // table.
            this.label.Visible = false;
            dataGridView1.DataSource = dt_list;
            dataGridView1.Columns["チェック"].Width = 50;
            dataGridView1.Columns["受注番号"].Width = 220;
            dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridView1.AlternatingRowsDefaultCellStyle.BackColor = System.Drawing.Color.LightCyan;
        }
        #endregion

        private void btn_relode_Click(object sender, EventArgs e)
        {
            // Clears the grid rows, then searches the selected source status. State 10 makes the
            // result page run CheckDataCount.
            dt_list.Clear();
            move(10);
        }

        /// <summary>
        /// 発送日が、今日以前、明日以降で、
        /// 状態により、チェックのオンオフをおこなう
        /// </summary>
        private void btn_ship_Click(object sender, EventArgs e)
        {
            ButtonEnabled(false);
            DateTime d2;
            // The last second of today, used as the boundary for both modes.
            DateTime d1 = DateTime.Parse(DateTime.Today.ToString("yyyy/MM/dd") + " 23:59:59");
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                if (this.dataGridView1["発送日", i].Value.ToString() != "")
                {
                    // A failed parse leaves d2 at DateTime.MinValue, which is before d1: the row
                    // is ticked in today mode and unticked in the later mode. Rows with an empty
                    // date keep their tick.
                    DateTime.TryParse(this.dataGridView1["発送日", i].Value.ToString(), out d2);
                    // Example: a date of today at noon is before d1, so it is ticked for today. A
                    // date of tomorrow at 00:00 is after d1, so it is ticked only for later.
                    if (this.radioB_today.Checked)
                    { if (d2 < d1) this.dataGridView1["チェック", i].Value = true; else this.dataGridView1["チェック", i].Value = false; }
                    else
                    { if (d1 < d2) this.dataGridView1["チェック", i].Value = true; else this.dataGridView1["チェック", i].Value = false; }
                }
            }
            ButtonEnabled(true);
        }

        private void btn_go_Click(object sender, EventArgs e)
        {
            // The grid is bound to dt_list, so ticks made by hand or by btn_ship are seen here.
            DataRow[] d = this.dt_list.Select("チェック = true");

            // With nothing ticked, the state becomes 80 and the form stays open.
            if (d.Length == 0) { MessageBox.Show("チェックデータなし"); this.intDocCompCondition = 80; return; }

            this.Checkbox_on(d);
            // The target list's display text must equal the page's option text for a status to be
            // selected.
            if (!this.ComboBox_select_status(this.comboBox_out.Text))
            {
                MessageBox.Show("移動先のステータスが見つかりませんでした。", "ステータスなし", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            this.Web_submit("変更する");
            this.dt_list.Clear();
            // State 80 makes the page after the submit be ignored. Setting DialogResult closes the
            // form when it is shown as a dialog.
            this.intDocCompCondition = 80;
            this.DialogResult = DialogResult.OK;
        }

    }
}
