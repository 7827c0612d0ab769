namespace RoboTenPrp
{
    partial class F_DataReWrite
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// コンポーネント設計デザイナでコードを編集しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_DataReWrite));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.webB2 = new System.Windows.Forms.WebBrowser();
            this.dGridV = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_RMSread = new System.Windows.Forms.Button();
            this.l_ken = new System.Windows.Forms.Label();
            this.btn_YahooCSV = new System.Windows.Forms.Button();
            this.btn_1mail = new System.Windows.Forms.Button();
            this.btn_shipMail = new System.Windows.Forms.Button();
            this.btn_peyMail = new System.Windows.Forms.Button();
            this.btn_RMSwrite = new System.Windows.Forms.Button();
            this.btn_CheckClear = new System.Windows.Forms.Button();
            this.btn_まとめ選択 = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btn_adr = new System.Windows.Forms.Button();
            this.l_送付name = new System.Windows.Forms.Label();
            this.btn_1更新 = new System.Windows.Forms.Button();
            this.btn_all更新 = new System.Windows.Forms.Button();
            this.btn_all表示 = new System.Windows.Forms.Button();
            this.label38 = new System.Windows.Forms.Label();
            this.btn_Clear = new System.Windows.Forms.Button();
            this.label36 = new System.Windows.Forms.Label();
            this.la_レコード番号 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.l_送付先住所 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btn_1表示 = new System.Windows.Forms.Button();
            this.l_名前 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.l_受注番号 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.l_注文者adr = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.btn_next = new System.Windows.Forms.Button();
            this.btn_back = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tB_nosi名 = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.l_gift = new System.Windows.Forms.Label();
            this.tB_名義 = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.tB_請 = new System.Windows.Forms.TextBox();
            this.tB_領 = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label_coupon = new System.Windows.Forms.Label();
            this.tB_nosi = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.comB_包装タイトル = new System.Windows.Forms.ComboBox();
            this.comB_送料税 = new System.Windows.Forms.ComboBox();
            this.label30 = new System.Windows.Forms.Label();
            this.radioB_消費税on = new System.Windows.Forms.RadioButton();
            this.comB_包装税別 = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.tB_包装名 = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.tB_項目選択肢 = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.tB_請求金額 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.tB_クーポン = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.tB_ポイント = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.tB_消費税 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.tB_合計 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.tB_ラッピング料 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.tB_数量 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tB_単価 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tB_送料 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.radioB_消費税off = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cB_bunso = new System.Windows.Forms.CheckBox();
            this.label42 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.cB_kubun = new System.Windows.Forms.ComboBox();
            this.label40 = new System.Windows.Forms.Label();
            this.cB_jikan = new System.Windows.Forms.ComboBox();
            this.dTimePicker_指定日 = new System.Windows.Forms.DateTimePicker();
            this.dateTime_入金 = new System.Windows.Forms.DateTimePicker();
            this.tB_入金日 = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.comB_RoboStatus = new System.Windows.Forms.ComboBox();
            this.tB_支払 = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.tB_商品名 = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.comB_配送会社 = new System.Windows.Forms.ComboBox();
            this.tB_配送番号 = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.dTimePicker_発送日 = new System.Windows.Forms.DateTimePicker();
            this.label20 = new System.Windows.Forms.Label();
            this.tB_着指定 = new System.Windows.Forms.TextBox();
            this.tB_URL = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.tB_商品ID = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.comB_Rstatus = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tB_発送日 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tB_ひとこと = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.tB_備考 = new System.Windows.Forms.TextBox();
            this.tB_お客メッセージ = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.link_Save = new System.Windows.Forms.LinkLabel();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.rd_ken = new System.Windows.Forms.RadioButton();
            this.rd_all = new System.Windows.Forms.RadioButton();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.rdAND = new System.Windows.Forms.RadioButton();
            this.rdOR = new System.Windows.Forms.RadioButton();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label39 = new System.Windows.Forms.Label();
            this.gB_商品 = new System.Windows.Forms.GroupBox();
            this.label43 = new System.Windows.Forms.Label();
            this.t_品名 = new System.Windows.Forms.TextBox();
            this.cmB_品名 = new System.Windows.Forms.ComboBox();
            this.gB_項目 = new System.Windows.Forms.GroupBox();
            this.t_項目 = new System.Windows.Forms.TextBox();
            this.cb_select = new System.Windows.Forms.CheckBox();
            this.gB_etc = new System.Windows.Forms.GroupBox();
            this.label45 = new System.Windows.Forms.Label();
            this.cmB_etc = new System.Windows.Forms.ComboBox();
            this.t_etc = new System.Windows.Forms.TextBox();
            this.btn_pickup = new System.Windows.Forms.Button();
            this.gB_name = new System.Windows.Forms.GroupBox();
            this.label44 = new System.Windows.Forms.Label();
            this.cmB_name = new System.Windows.Forms.ComboBox();
            this.t_name = new System.Windows.Forms.TextBox();
            this.gB_ship = new System.Windows.Forms.GroupBox();
            this.cmB_gold = new System.Windows.Forms.ComboBox();
            this.rB_dou = new System.Windows.Forms.RadioButton();
            this.rB_ika = new System.Windows.Forms.RadioButton();
            this.rB_ijyo = new System.Windows.Forms.RadioButton();
            this.label48 = new System.Windows.Forms.Label();
            this.tB_souryo = new System.Windows.Forms.TextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.label52 = new System.Windows.Forms.Label();
            this.checkB_time1 = new System.Windows.Forms.CheckBox();
            this.label51 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.btn_daytime = new System.Windows.Forms.Button();
            this.label49 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.tB_memo1 = new System.Windows.Forms.TextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dGridV)).BeginInit();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.gB_商品.SuspendLayout();
            this.gB_項目.SuspendLayout();
            this.gB_etc.SuspendLayout();
            this.gB_name.SuspendLayout();
            this.gB_ship.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.webB2);
            this.splitContainer1.Panel1.Controls.Add(this.dGridV);
            this.splitContainer1.Panel1.Controls.Add(this.panel1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.AutoScroll = true;
            this.splitContainer1.Panel2.Controls.Add(this.btn_adr);
            this.splitContainer1.Panel2.Controls.Add(this.l_送付name);
            this.splitContainer1.Panel2.Controls.Add(this.btn_1更新);
            this.splitContainer1.Panel2.Controls.Add(this.btn_all更新);
            this.splitContainer1.Panel2.Controls.Add(this.btn_all表示);
            this.splitContainer1.Panel2.Controls.Add(this.label38);
            this.splitContainer1.Panel2.Controls.Add(this.btn_Clear);
            this.splitContainer1.Panel2.Controls.Add(this.label36);
            this.splitContainer1.Panel2.Controls.Add(this.la_レコード番号);
            this.splitContainer1.Panel2.Controls.Add(this.label31);
            this.splitContainer1.Panel2.Controls.Add(this.l_送付先住所);
            this.splitContainer1.Panel2.Controls.Add(this.label22);
            this.splitContainer1.Panel2.Controls.Add(this.btnCancel);
            this.splitContainer1.Panel2.Controls.Add(this.btn_1表示);
            this.splitContainer1.Panel2.Controls.Add(this.l_名前);
            this.splitContainer1.Panel2.Controls.Add(this.label4);
            this.splitContainer1.Panel2.Controls.Add(this.l_受注番号);
            this.splitContainer1.Panel2.Controls.Add(this.label2);
            this.splitContainer1.Panel2.Controls.Add(this.l_注文者adr);
            this.splitContainer1.Panel2.Controls.Add(this.tabControl1);
            this.splitContainer1.Size = new System.Drawing.Size(1321, 839);
            this.splitContainer1.SplitterDistance = 283;
            this.splitContainer1.TabIndex = 0;
            // 
            // webB2
            // 
            this.webB2.Location = new System.Drawing.Point(682, 172);
            this.webB2.MinimumSize = new System.Drawing.Size(20, 20);
            this.webB2.Name = "webB2";
            this.webB2.ScriptErrorsSuppressed = true;
            this.webB2.Size = new System.Drawing.Size(199, 153);
            this.webB2.TabIndex = 0;
            this.webB2.Visible = false;
            this.webB2.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webB2_DocumentCompleted);
            // 
            // dGridV
            // 
            this.dGridV.AllowUserToAddRows = false;
            this.dGridV.AllowUserToOrderColumns = true;
            this.dGridV.BackgroundColor = System.Drawing.Color.White;
            this.dGridV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dGridV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dGridV.Location = new System.Drawing.Point(0, 30);
            this.dGridV.Name = "dGridV";
            this.dGridV.RowTemplate.Height = 21;
            this.dGridV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dGridV.Size = new System.Drawing.Size(1321, 253);
            this.dGridV.TabIndex = 0;
            this.dGridV.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dGridV_CellClick);
            this.dGridV.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dGridV_CellMouseLeave_1);
            this.dGridV.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dGridV_CellMouseMove_1);
            this.dGridV.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dGridV_DataError);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btn_RMSread);
            this.panel1.Controls.Add(this.l_ken);
            this.panel1.Controls.Add(this.btn_YahooCSV);
            this.panel1.Controls.Add(this.btn_1mail);
            this.panel1.Controls.Add(this.btn_shipMail);
            this.panel1.Controls.Add(this.btn_peyMail);
            this.panel1.Controls.Add(this.btn_RMSwrite);
            this.panel1.Controls.Add(this.btn_CheckClear);
            this.panel1.Controls.Add(this.btn_まとめ選択);
            this.panel1.Controls.Add(this.btnSave);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1321, 30);
            this.panel1.TabIndex = 1;
            // 
            // btn_RMSread
            // 
            this.btn_RMSread.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.btn_RMSread.Enabled = false;
            this.btn_RMSread.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_RMSread.ForeColor = System.Drawing.Color.Black;
            this.btn_RMSread.Location = new System.Drawing.Point(993, 4);
            this.btn_RMSread.Name = "btn_RMSread";
            this.btn_RMSread.Size = new System.Drawing.Size(76, 20);
            this.btn_RMSread.TabIndex = 58;
            this.btn_RMSread.Text = "RMS読込";
            this.toolTip1.SetToolTip(this.btn_RMSread, "選択した受注のみ楽天RMSから読込ます。\r\n1受注ずつ上書きするため、時間がかかります。");
            this.btn_RMSread.UseVisualStyleBackColor = false;
            this.btn_RMSread.Click += new System.EventHandler(this.btn_RMSread_Click);
            // 
            // l_ken
            // 
            this.l_ken.AutoSize = true;
            this.l_ken.Location = new System.Drawing.Point(274, 9);
            this.l_ken.Name = "l_ken";
            this.l_ken.Size = new System.Drawing.Size(41, 12);
            this.l_ken.TabIndex = 57;
            this.l_ken.Text = "label48";
            this.toolTip1.SetToolTip(this.l_ken, "行の数");
            // 
            // btn_YahooCSV
            // 
            this.btn_YahooCSV.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.btn_YahooCSV.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_YahooCSV.ForeColor = System.Drawing.Color.Black;
            this.btn_YahooCSV.Location = new System.Drawing.Point(756, 4);
            this.btn_YahooCSV.Name = "btn_YahooCSV";
            this.btn_YahooCSV.Size = new System.Drawing.Size(139, 20);
            this.btn_YahooCSV.TabIndex = 55;
            this.btn_YahooCSV.Text = "Yahoo金額修正CSV";
            this.toolTip1.SetToolTip(this.btn_YahooCSV, "Yahooアップロード用のCSVを出力します。");
            this.btn_YahooCSV.UseVisualStyleBackColor = false;
            this.btn_YahooCSV.Click += new System.EventHandler(this.btn_YahooCSV_Click);
            // 
            // btn_1mail
            // 
            this.btn_1mail.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btn_1mail.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_1mail.ForeColor = System.Drawing.Color.Black;
            this.btn_1mail.Location = new System.Drawing.Point(335, 5);
            this.btn_1mail.Name = "btn_1mail";
            this.btn_1mail.Size = new System.Drawing.Size(92, 19);
            this.btn_1mail.TabIndex = 51;
            this.btn_1mail.Text = "個別メール";
            this.toolTip1.SetToolTip(this.btn_1mail, "指定した受注に個別メール可能。");
            this.btn_1mail.UseVisualStyleBackColor = false;
            this.btn_1mail.Click += new System.EventHandler(this.btn_1mail_Click);
            // 
            // btn_shipMail
            // 
            this.btn_shipMail.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btn_shipMail.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_shipMail.ForeColor = System.Drawing.Color.Black;
            this.btn_shipMail.Location = new System.Drawing.Point(531, 5);
            this.btn_shipMail.Name = "btn_shipMail";
            this.btn_shipMail.Size = new System.Drawing.Size(92, 19);
            this.btn_shipMail.TabIndex = 53;
            this.btn_shipMail.Text = "出荷メール";
            this.toolTip1.SetToolTip(this.btn_shipMail, "「出荷待＋発送日有」時に出荷メール、ステータス移動を行います。");
            this.btn_shipMail.UseVisualStyleBackColor = false;
            this.btn_shipMail.Click += new System.EventHandler(this.btn_shipMail_Click);
            // 
            // btn_peyMail
            // 
            this.btn_peyMail.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btn_peyMail.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_peyMail.ForeColor = System.Drawing.Color.Black;
            this.btn_peyMail.Location = new System.Drawing.Point(433, 5);
            this.btn_peyMail.Name = "btn_peyMail";
            this.btn_peyMail.Size = new System.Drawing.Size(92, 19);
            this.btn_peyMail.TabIndex = 52;
            this.btn_peyMail.Text = "入金メール";
            this.toolTip1.SetToolTip(this.btn_peyMail, "「入金ステータス+入金日有」時にメールとステータス移動を行います。");
            this.btn_peyMail.UseVisualStyleBackColor = false;
            this.btn_peyMail.Click += new System.EventHandler(this.btn_peyMail_Click);
            // 
            // btn_RMSwrite
            // 
            this.btn_RMSwrite.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.btn_RMSwrite.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_RMSwrite.ForeColor = System.Drawing.Color.Black;
            this.btn_RMSwrite.Location = new System.Drawing.Point(645, 4);
            this.btn_RMSwrite.Name = "btn_RMSwrite";
            this.btn_RMSwrite.Size = new System.Drawing.Size(105, 20);
            this.btn_RMSwrite.TabIndex = 54;
            this.btn_RMSwrite.Text = "RMSへ書込み";
            this.toolTip1.SetToolTip(this.btn_RMSwrite, "楽天RMSへ選択した受注のみ更新します。\r\nただし、「変更がない」or「オーソリー取り消しになって" +
                    "いる」受注は変更できません。\r\nなお、送料などの２つ目枠は、このウインドウを開いてから修" +
                    "正された場合のみ\r\n書込みするので、修正してない場合は書込みしません。");
            this.btn_RMSwrite.UseVisualStyleBackColor = false;
            this.btn_RMSwrite.Click += new System.EventHandler(this.btn_RMSwrite_Click);
            // 
            // btn_CheckClear
            // 
            this.btn_CheckClear.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_CheckClear.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.btn_CheckClear.Location = new System.Drawing.Point(12, 4);
            this.btn_CheckClear.Name = "btn_CheckClear";
            this.btn_CheckClear.Size = new System.Drawing.Size(117, 19);
            this.btn_CheckClear.TabIndex = 1;
            this.btn_CheckClear.Text = "チェック全クリア";
            this.toolTip1.SetToolTip(this.btn_CheckClear, "チェック欄を全てクリアにします。");
            this.btn_CheckClear.UseVisualStyleBackColor = true;
            this.btn_CheckClear.Click += new System.EventHandler(this.btn_CheckClear_Click);
            // 
            // btn_まとめ選択
            // 
            this.btn_まとめ選択.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_まとめ選択.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.btn_まとめ選択.Location = new System.Drawing.Point(138, 4);
            this.btn_まとめ選択.Name = "btn_まとめ選択";
            this.btn_まとめ選択.Size = new System.Drawing.Size(117, 19);
            this.btn_まとめ選択.TabIndex = 2;
            this.btn_まとめ選択.Text = "全てチェック";
            this.toolTip1.SetToolTip(this.btn_まとめ選択, "全てにチェックつけます。");
            this.btn_まとめ選択.UseVisualStyleBackColor = true;
            this.btn_まとめ選択.Click += new System.EventHandler(this.btn_まとめ選択_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(901, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(82, 23);
            this.btnSave.TabIndex = 56;
            this.btnSave.Text = "終了(反映)";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btn_adr
            // 
            this.btn_adr.BackColor = System.Drawing.Color.Navy;
            this.btn_adr.Enabled = false;
            this.btn_adr.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_adr.ForeColor = System.Drawing.Color.White;
            this.btn_adr.Location = new System.Drawing.Point(362, 5);
            this.btn_adr.Name = "btn_adr";
            this.btn_adr.Size = new System.Drawing.Size(53, 24);
            this.btn_adr.TabIndex = 303;
            this.btn_adr.Text = "住所";
            this.toolTip1.SetToolTip(this.btn_adr, "住所の詳細情報を大きい文字で表示(コピー可能)");
            this.btn_adr.UseVisualStyleBackColor = false;
            this.btn_adr.Click += new System.EventHandler(this.btn_adr_Click);
            // 
            // l_送付name
            // 
            this.l_送付name.AutoSize = true;
            this.l_送付name.ForeColor = System.Drawing.Color.Black;
            this.l_送付name.Location = new System.Drawing.Point(862, 27);
            this.l_送付name.Name = "l_送付name";
            this.l_送付name.Size = new System.Drawing.Size(29, 12);
            this.l_送付name.TabIndex = 69;
            this.l_送付name.Text = "名前";
            // 
            // btn_1更新
            // 
            this.btn_1更新.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.btn_1更新.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_1更新.ForeColor = System.Drawing.Color.White;
            this.btn_1更新.Location = new System.Drawing.Point(103, 5);
            this.btn_1更新.Name = "btn_1更新";
            this.btn_1更新.Size = new System.Drawing.Size(114, 24);
            this.btn_1更新.TabIndex = 30;
            this.btn_1更新.Text = "1件更新(上の表)";
            this.toolTip1.SetToolTip(this.btn_1更新, "入力した情報を上の一覧へ更新します。");
            this.btn_1更新.UseVisualStyleBackColor = false;
            this.btn_1更新.Click += new System.EventHandler(this.btn_1更新_Click);
            // 
            // btn_all更新
            // 
            this.btn_all更新.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btn_all更新.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_all更新.ForeColor = System.Drawing.Color.Black;
            this.btn_all更新.Location = new System.Drawing.Point(223, 5);
            this.btn_all更新.Name = "btn_all更新";
            this.btn_all更新.Size = new System.Drawing.Size(130, 24);
            this.btn_all更新.TabIndex = 31;
            this.btn_all更新.Text = "まとめて更新(上の表)";
            this.toolTip1.SetToolTip(this.btn_all更新, "入力された部分をチェックのついている上の表を更新します。");
            this.btn_all更新.UseVisualStyleBackColor = false;
            this.btn_all更新.Click += new System.EventHandler(this.btn_all更新_Click);
            // 
            // btn_all表示
            // 
            this.btn_all表示.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btn_all表示.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_all表示.ForeColor = System.Drawing.Color.Black;
            this.btn_all表示.Location = new System.Drawing.Point(1250, 8);
            this.btn_all表示.Name = "btn_all表示";
            this.btn_all表示.Size = new System.Drawing.Size(92, 19);
            this.btn_all表示.TabIndex = 300;
            this.btn_all表示.Text = "まとめて修正";
            this.toolTip1.SetToolTip(this.btn_all表示, "チェックした全件。");
            this.btn_all表示.UseVisualStyleBackColor = false;
            this.btn_all表示.Visible = false;
            this.btn_all表示.Click += new System.EventHandler(this.btn_all表示_Click);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.ForeColor = System.Drawing.Color.Gray;
            this.label38.Location = new System.Drawing.Point(804, 27);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(59, 12);
            this.label38.TabIndex = 68;
            this.label38.Text = "送付先名：";
            // 
            // btn_Clear
            // 
            this.btn_Clear.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_Clear.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.btn_Clear.Location = new System.Drawing.Point(11, 5);
            this.btn_Clear.Name = "btn_Clear";
            this.btn_Clear.Size = new System.Drawing.Size(76, 24);
            this.btn_Clear.TabIndex = 3;
            this.btn_Clear.Text = "クリア";
            this.toolTip1.SetToolTip(this.btn_Clear, "修正項目欄をクリアします。");
            this.btn_Clear.UseVisualStyleBackColor = true;
            this.btn_Clear.Click += new System.EventHandler(this.btn_Clear_Click);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.ForeColor = System.Drawing.Color.Gray;
            this.label36.Location = new System.Drawing.Point(470, 8);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(71, 12);
            this.label36.TabIndex = 66;
            this.label36.Text = "注文者住所：";
            // 
            // la_レコード番号
            // 
            this.la_レコード番号.AutoSize = true;
            this.la_レコード番号.ForeColor = System.Drawing.Color.Gray;
            this.la_レコード番号.Location = new System.Drawing.Point(1050, 23);
            this.la_レコード番号.Name = "la_レコード番号";
            this.la_レコード番号.Size = new System.Drawing.Size(65, 12);
            this.la_レコード番号.TabIndex = 63;
            this.la_レコード番号.Text = "レコード番号";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.ForeColor = System.Drawing.Color.Gray;
            this.label31.Location = new System.Drawing.Point(978, 23);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(71, 12);
            this.label31.TabIndex = 62;
            this.label31.Text = "レコード番号：";
            // 
            // l_送付先住所
            // 
            this.l_送付先住所.AutoSize = true;
            this.l_送付先住所.ForeColor = System.Drawing.Color.Black;
            this.l_送付先住所.Location = new System.Drawing.Point(541, 26);
            this.l_送付先住所.Name = "l_送付先住所";
            this.l_送付先住所.Size = new System.Drawing.Size(29, 24);
            this.l_送付先住所.TabIndex = 58;
            this.l_送付先住所.Text = "住所\r\n\r\n";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.ForeColor = System.Drawing.Color.Gray;
            this.label22.Location = new System.Drawing.Point(438, 26);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(103, 12);
            this.label22.TabIndex = 57;
            this.label22.Text = "送付先住所(一部)：";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(1234, 15);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 301;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Visible = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btn_1表示
            // 
            this.btn_1表示.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.btn_1表示.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_1表示.ForeColor = System.Drawing.Color.White;
            this.btn_1表示.Location = new System.Drawing.Point(1278, 56);
            this.btn_1表示.Name = "btn_1表示";
            this.btn_1表示.Size = new System.Drawing.Size(110, 20);
            this.btn_1表示.TabIndex = 302;
            this.btn_1表示.Text = "１件修正表示";
            this.toolTip1.SetToolTip(this.btn_1表示, "チェックした１件のみ表示させます。");
            this.btn_1表示.UseVisualStyleBackColor = false;
            this.btn_1表示.Visible = false;
            this.btn_1表示.Click += new System.EventHandler(this.btn_1表示_Click);
            // 
            // l_名前
            // 
            this.l_名前.AutoSize = true;
            this.l_名前.ForeColor = System.Drawing.Color.Black;
            this.l_名前.Location = new System.Drawing.Point(862, 8);
            this.l_名前.Name = "l_名前";
            this.l_名前.Size = new System.Drawing.Size(29, 12);
            this.l_名前.TabIndex = 6;
            this.l_名前.Text = "名前";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Gray;
            this.label4.Location = new System.Drawing.Point(804, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 12);
            this.label4.TabIndex = 5;
            this.label4.Text = "注文者名：";
            // 
            // l_受注番号
            // 
            this.l_受注番号.AutoSize = true;
            this.l_受注番号.ForeColor = System.Drawing.Color.Black;
            this.l_受注番号.Location = new System.Drawing.Point(1050, 8);
            this.l_受注番号.Name = "l_受注番号";
            this.l_受注番号.Size = new System.Drawing.Size(29, 12);
            this.l_受注番号.TabIndex = 4;
            this.l_受注番号.Text = "番号";
            this.toolTip1.SetToolTip(this.l_受注番号, "ダブルクリックでデフォルトブラウザにて表示できます(あらかじめログインが必要)");
            this.l_受注番号.DoubleClick += new System.EventHandler(this.l_受注番号_DoubleClick);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Gray;
            this.label2.Location = new System.Drawing.Point(990, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "受注番号：";
            // 
            // l_注文者adr
            // 
            this.l_注文者adr.AutoSize = true;
            this.l_注文者adr.ForeColor = System.Drawing.Color.Black;
            this.l_注文者adr.Location = new System.Drawing.Point(541, 8);
            this.l_注文者adr.Name = "l_注文者adr";
            this.l_注文者adr.Size = new System.Drawing.Size(29, 24);
            this.l_注文者adr.TabIndex = 67;
            this.l_注文者adr.Text = "住所\r\n\r\n";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(12, 35);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1291, 474);
            this.tabControl1.TabIndex = 38;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.btn_next);
            this.tabPage1.Controls.Add(this.btn_back);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1283, 448);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = " 修正項目 ";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // btn_next
            // 
            this.btn_next.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btn_next.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_next.Location = new System.Drawing.Point(122, 6);
            this.btn_next.Name = "btn_next";
            this.btn_next.Size = new System.Drawing.Size(62, 19);
            this.btn_next.TabIndex = 5;
            this.btn_next.Text = "進む >>";
            this.btn_next.UseVisualStyleBackColor = false;
            this.btn_next.Click += new System.EventHandler(this.btn_next_Click);
            // 
            // btn_back
            // 
            this.btn_back.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btn_back.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_back.Location = new System.Drawing.Point(46, 6);
            this.btn_back.Name = "btn_back";
            this.btn_back.Size = new System.Drawing.Size(56, 19);
            this.btn_back.TabIndex = 4;
            this.btn_back.Text = "<< 戻る";
            this.btn_back.UseVisualStyleBackColor = false;
            this.btn_back.Click += new System.EventHandler(this.btn_back_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Silver;
            this.groupBox1.Controls.Add(this.tB_nosi名);
            this.groupBox1.Controls.Add(this.label47);
            this.groupBox1.Controls.Add(this.label37);
            this.groupBox1.Controls.Add(this.label35);
            this.groupBox1.Controls.Add(this.l_gift);
            this.groupBox1.Controls.Add(this.tB_名義);
            this.groupBox1.Controls.Add(this.label34);
            this.groupBox1.Controls.Add(this.label33);
            this.groupBox1.Controls.Add(this.tB_請);
            this.groupBox1.Controls.Add(this.tB_領);
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.tB_備考);
            this.groupBox1.Controls.Add(this.tB_お客メッセージ);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Location = new System.Drawing.Point(3, 18);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1271, 424);
            this.groupBox1.TabIndex = 56;
            this.groupBox1.TabStop = false;
            // 
            // tB_nosi名
            // 
            this.tB_nosi名.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.tB_nosi名.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tB_nosi名.Location = new System.Drawing.Point(1139, 262);
            this.tB_nosi名.Name = "tB_nosi名";
            this.tB_nosi名.Size = new System.Drawing.Size(102, 19);
            this.tB_nosi名.TabIndex = 109;
            this.tB_nosi名.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(1079, 265);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(54, 12);
            this.label47.TabIndex = 103;
            this.label47.Text = "のし名入：";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(896, 15);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(82, 12);
            this.label37.TabIndex = 108;
            this.label37.Text = "ギフトメッセージ：";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(1074, 241);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(59, 12);
            this.label35.TabIndex = 107;
            this.label35.Text = "口座名義：";
            // 
            // l_gift
            // 
            this.l_gift.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.l_gift.Location = new System.Drawing.Point(978, 15);
            this.l_gift.Name = "l_gift";
            this.l_gift.Size = new System.Drawing.Size(282, 48);
            this.l_gift.TabIndex = 70;
            this.l_gift.Text = "ギフトメッセージ";
            // 
            // tB_名義
            // 
            this.tB_名義.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tB_名義.Location = new System.Drawing.Point(1139, 238);
            this.tB_名義.Name = "tB_名義";
            this.tB_名義.Size = new System.Drawing.Size(102, 19);
            this.tB_名義.TabIndex = 27;
            this.tB_名義.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(902, 265);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(47, 12);
            this.label34.TabIndex = 105;
            this.label34.Text = "請求書：";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(901, 243);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(47, 12);
            this.label33.TabIndex = 103;
            this.label33.Text = "領収書：";
            // 
            // tB_請
            // 
            this.tB_請.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tB_請.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tB_請.Location = new System.Drawing.Point(949, 262);
            this.tB_請.Name = "tB_請";
            this.tB_請.Size = new System.Drawing.Size(102, 19);
            this.tB_請.TabIndex = 28;
            this.tB_請.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tB_領
            // 
            this.tB_領.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tB_領.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tB_領.Location = new System.Drawing.Point(949, 240);
            this.tB_領.Name = "tB_領";
            this.tB_領.Size = new System.Drawing.Size(102, 19);
            this.tB_領.TabIndex = 26;
            this.tB_領.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label_coupon);
            this.groupBox3.Controls.Add(this.tB_nosi);
            this.groupBox3.Controls.Add(this.label46);
            this.groupBox3.Controls.Add(this.comB_包装タイトル);
            this.groupBox3.Controls.Add(this.comB_送料税);
            this.groupBox3.Controls.Add(this.label30);
            this.groupBox3.Controls.Add(this.radioB_消費税on);
            this.groupBox3.Controls.Add(this.comB_包装税別);
            this.groupBox3.Controls.Add(this.label24);
            this.groupBox3.Controls.Add(this.tB_包装名);
            this.groupBox3.Controls.Add(this.label23);
            this.groupBox3.Controls.Add(this.label21);
            this.groupBox3.Controls.Add(this.tB_項目選択肢);
            this.groupBox3.Controls.Add(this.label17);
            this.groupBox3.Controls.Add(this.tB_請求金額);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Controls.Add(this.tB_クーポン);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.tB_ポイント);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.tB_消費税);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.tB_合計);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.tB_ラッピング料);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.tB_数量);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.tB_単価);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.tB_送料);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.radioB_消費税off);
            this.groupBox3.Location = new System.Drawing.Point(512, 18);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(378, 383);
            this.groupBox3.TabIndex = 97;
            this.groupBox3.TabStop = false;
            // 
            // label_coupon
            // 
            this.label_coupon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_coupon.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_coupon.Location = new System.Drawing.Point(210, 124);
            this.label_coupon.Name = "label_coupon";
            this.label_coupon.Size = new System.Drawing.Size(154, 15);
            this.label_coupon.TabIndex = 103;
            this.label_coupon.Text = "店舗発行";
            this.label_coupon.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tB_nosi
            // 
            this.tB_nosi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.tB_nosi.Location = new System.Drawing.Point(150, 261);
            this.tB_nosi.Name = "tB_nosi";
            this.tB_nosi.Size = new System.Drawing.Size(214, 19);
            this.tB_nosi.TabIndex = 101;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(114, 264);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(30, 12);
            this.label46.TabIndex = 102;
            this.label46.Text = "のし：";
            // 
            // comB_包装タイトル
            // 
            this.comB_包装タイトル.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.comB_包装タイトル.FormattingEnabled = true;
            this.comB_包装タイトル.Items.AddRange(new object[] {
            "包装紙",
            "リボン"});
            this.comB_包装タイトル.Location = new System.Drawing.Point(150, 211);
            this.comB_包装タイトル.Name = "comB_包装タイトル";
            this.comB_包装タイトル.Size = new System.Drawing.Size(214, 20);
            this.comB_包装タイトル.TabIndex = 23;
            // 
            // comB_送料税
            // 
            this.comB_送料税.FormattingEnabled = true;
            this.comB_送料税.Items.AddRange(new object[] {
            "込",
            "別"});
            this.comB_送料税.Location = new System.Drawing.Point(134, 45);
            this.comB_送料税.Name = "comB_送料税";
            this.comB_送料税.Size = new System.Drawing.Size(53, 20);
            this.comB_送料税.TabIndex = 18;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(53, 51);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(79, 12);
            this.label30.TabIndex = 100;
            this.label30.Text = "税込別(送料)：";
            // 
            // radioB_消費税on
            // 
            this.radioB_消費税on.AutoSize = true;
            this.radioB_消費税on.Checked = true;
            this.radioB_消費税on.Location = new System.Drawing.Point(262, 46);
            this.radioB_消費税on.Name = "radioB_消費税on";
            this.radioB_消費税on.Size = new System.Drawing.Size(78, 16);
            this.radioB_消費税on.TabIndex = 92;
            this.radioB_消費税on.TabStop = true;
            this.radioB_消費税on.Text = "再計算する";
            this.radioB_消費税on.UseVisualStyleBackColor = true;
            this.radioB_消費税on.Visible = false;
            // 
            // comB_包装税別
            // 
            this.comB_包装税別.FormattingEnabled = true;
            this.comB_包装税別.Items.AddRange(new object[] {
            "込",
            "別"});
            this.comB_包装税別.Location = new System.Drawing.Point(150, 185);
            this.comB_包装税別.Name = "comB_包装税別";
            this.comB_包装税別.Size = new System.Drawing.Size(53, 20);
            this.comB_包装税別.TabIndex = 22;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(53, 189);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(91, 12);
            this.label24.TabIndex = 89;
            this.label24.Text = "税込別(包装紙)：";
            // 
            // tB_包装名
            // 
            this.tB_包装名.ForeColor = System.Drawing.Color.Red;
            this.tB_包装名.Location = new System.Drawing.Point(150, 236);
            this.tB_包装名.Name = "tB_包装名";
            this.tB_包装名.Size = new System.Drawing.Size(214, 19);
            this.tB_包装名.TabIndex = 24;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(35, 239);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(109, 12);
            this.label23.TabIndex = 87;
            this.label23.Text = "ラッピング名(包装紙)：";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(12, 214);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(132, 12);
            this.label21.TabIndex = 85;
            this.label21.Text = "ラッピングタイトル(包装紙)：";
            // 
            // tB_項目選択肢
            // 
            this.tB_項目選択肢.AcceptsReturn = true;
            this.tB_項目選択肢.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tB_項目選択肢.Location = new System.Drawing.Point(85, 294);
            this.tB_項目選択肢.Multiline = true;
            this.tB_項目選択肢.Name = "tB_項目選択肢";
            this.tB_項目選択肢.Size = new System.Drawing.Size(279, 81);
            this.tB_項目選択肢.TabIndex = 25;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(8, 297);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(71, 12);
            this.label17.TabIndex = 76;
            this.label17.Text = "項目選択肢：";
            // 
            // tB_請求金額
            // 
            this.tB_請求金額.Location = new System.Drawing.Point(262, 145);
            this.tB_請求金額.Name = "tB_請求金額";
            this.tB_請求金額.ReadOnly = true;
            this.tB_請求金額.Size = new System.Drawing.Size(102, 19);
            this.tB_請求金額.TabIndex = 71;
            this.tB_請求金額.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(199, 148);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(59, 12);
            this.label14.TabIndex = 70;
            this.label14.Text = "請求金額：";
            // 
            // tB_クーポン
            // 
            this.tB_クーポン.Location = new System.Drawing.Point(262, 101);
            this.tB_クーポン.Name = "tB_クーポン";
            this.tB_クーポン.ReadOnly = true;
            this.tB_クーポン.Size = new System.Drawing.Size(102, 19);
            this.tB_クーポン.TabIndex = 69;
            this.tB_クーポン.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(208, 104);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(48, 12);
            this.label13.TabIndex = 68;
            this.label13.Text = "クーポン：";
            // 
            // tB_ポイント
            // 
            this.tB_ポイント.Location = new System.Drawing.Point(262, 76);
            this.tB_ポイント.Name = "tB_ポイント";
            this.tB_ポイント.ReadOnly = true;
            this.tB_ポイント.Size = new System.Drawing.Size(102, 19);
            this.tB_ポイント.TabIndex = 67;
            this.tB_ポイント.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(209, 79);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(47, 12);
            this.label12.TabIndex = 66;
            this.label12.Text = "ポイント：";
            // 
            // tB_消費税
            // 
            this.tB_消費税.Location = new System.Drawing.Point(262, 24);
            this.tB_消費税.Name = "tB_消費税";
            this.tB_消費税.ReadOnly = true;
            this.tB_消費税.Size = new System.Drawing.Size(102, 19);
            this.tB_消費税.TabIndex = 65;
            this.tB_消費税.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(209, 27);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(47, 12);
            this.label11.TabIndex = 64;
            this.label11.Text = "消費税：";
            // 
            // tB_合計
            // 
            this.tB_合計.Location = new System.Drawing.Point(85, 120);
            this.tB_合計.Name = "tB_合計";
            this.tB_合計.ReadOnly = true;
            this.tB_合計.Size = new System.Drawing.Size(102, 19);
            this.tB_合計.TabIndex = 63;
            this.tB_合計.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(44, 123);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(35, 12);
            this.label10.TabIndex = 62;
            this.label10.Text = "合計：";
            // 
            // tB_ラッピング料
            // 
            this.tB_ラッピング料.Location = new System.Drawing.Point(85, 145);
            this.tB_ラッピング料.Name = "tB_ラッピング料";
            this.tB_ラッピング料.Size = new System.Drawing.Size(102, 19);
            this.tB_ラッピング料.TabIndex = 21;
            this.tB_ラッピング料.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(14, 148);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 60;
            this.label9.Text = "ラッピング料：";
            // 
            // tB_数量
            // 
            this.tB_数量.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.tB_数量.Location = new System.Drawing.Point(85, 95);
            this.tB_数量.Name = "tB_数量";
            this.tB_数量.Size = new System.Drawing.Size(102, 19);
            this.tB_数量.TabIndex = 20;
            this.tB_数量.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(44, 98);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(35, 12);
            this.label8.TabIndex = 58;
            this.label8.Text = "数量：";
            // 
            // tB_単価
            // 
            this.tB_単価.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tB_単価.Location = new System.Drawing.Point(85, 70);
            this.tB_単価.Name = "tB_単価";
            this.tB_単価.Size = new System.Drawing.Size(102, 19);
            this.tB_単価.TabIndex = 19;
            this.tB_単価.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(44, 73);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 12);
            this.label7.TabIndex = 56;
            this.label7.Text = "単価：";
            // 
            // tB_送料
            // 
            this.tB_送料.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tB_送料.Location = new System.Drawing.Point(85, 23);
            this.tB_送料.Name = "tB_送料";
            this.tB_送料.Size = new System.Drawing.Size(102, 19);
            this.tB_送料.TabIndex = 17;
            this.tB_送料.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(44, 27);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 12);
            this.label5.TabIndex = 9;
            this.label5.Text = "送料：";
            // 
            // radioB_消費税off
            // 
            this.radioB_消費税off.AutoSize = true;
            this.radioB_消費税off.Location = new System.Drawing.Point(262, 61);
            this.radioB_消費税off.Name = "radioB_消費税off";
            this.radioB_消費税off.Size = new System.Drawing.Size(88, 16);
            this.radioB_消費税off.TabIndex = 93;
            this.radioB_消費税off.Text = "再計算しない";
            this.radioB_消費税off.UseVisualStyleBackColor = true;
            this.radioB_消費税off.Visible = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cB_bunso);
            this.groupBox2.Controls.Add(this.label42);
            this.groupBox2.Controls.Add(this.label41);
            this.groupBox2.Controls.Add(this.cB_kubun);
            this.groupBox2.Controls.Add(this.label40);
            this.groupBox2.Controls.Add(this.cB_jikan);
            this.groupBox2.Controls.Add(this.dTimePicker_指定日);
            this.groupBox2.Controls.Add(this.dateTime_入金);
            this.groupBox2.Controls.Add(this.tB_入金日);
            this.groupBox2.Controls.Add(this.label28);
            this.groupBox2.Controls.Add(this.label27);
            this.groupBox2.Controls.Add(this.comB_RoboStatus);
            this.groupBox2.Controls.Add(this.tB_支払);
            this.groupBox2.Controls.Add(this.label32);
            this.groupBox2.Controls.Add(this.tB_商品名);
            this.groupBox2.Controls.Add(this.label29);
            this.groupBox2.Controls.Add(this.comB_配送会社);
            this.groupBox2.Controls.Add(this.tB_配送番号);
            this.groupBox2.Controls.Add(this.label26);
            this.groupBox2.Controls.Add(this.label25);
            this.groupBox2.Controls.Add(this.dTimePicker_発送日);
            this.groupBox2.Controls.Add(this.label20);
            this.groupBox2.Controls.Add(this.tB_着指定);
            this.groupBox2.Controls.Add(this.tB_URL);
            this.groupBox2.Controls.Add(this.label19);
            this.groupBox2.Controls.Add(this.tB_商品ID);
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.Controls.Add(this.comB_Rstatus);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.tB_発送日);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.tB_ひとこと);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Location = new System.Drawing.Point(15, 18);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(479, 383);
            this.groupBox2.TabIndex = 96;
            this.groupBox2.TabStop = false;
            // 
            // cB_bunso
            // 
            this.cB_bunso.AutoSize = true;
            this.cB_bunso.Location = new System.Drawing.Point(114, 120);
            this.cB_bunso.Name = "cB_bunso";
            this.cB_bunso.Size = new System.Drawing.Size(96, 16);
            this.cB_bunso.TabIndex = 14;
            this.cB_bunso.Text = "運送伝票印刷";
            this.toolTip1.SetToolTip(this.cB_bunso, "受注連番が「1」の時は外さないでください。\r\nまた「まとめて更新」の場合、チェックした時だ" +
                    "け更新します。");
            this.cB_bunso.UseVisualStyleBackColor = true;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label42.Location = new System.Drawing.Point(216, 123);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(204, 12);
            this.label42.TabIndex = 113;
            this.label42.Text = "(別途荷物を送りたい場合にチェック付ける)";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(284, 93);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(59, 12);
            this.label41.TabIndex = 112;
            this.label41.Text = "時間指定：";
            this.label41.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cB_kubun
            // 
            this.cB_kubun.FormattingEnabled = true;
            this.cB_kubun.Items.AddRange(new object[] {
            "",
            "通常",
            "メール",
            "冷蔵",
            "冷凍",
            "コンパクト",
            "DM",
            "DM-2",
            "ネコポス",
            "ゆうメール",
            "ゆうパケット",
            "定形外(通常)",
            "コンビニ受取"});
            this.cB_kubun.Location = new System.Drawing.Point(91, 97);
            this.cB_kubun.Name = "cB_kubun";
            this.cB_kubun.Size = new System.Drawing.Size(92, 20);
            this.cB_kubun.TabIndex = 13;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(27, 100);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(59, 12);
            this.label40.TabIndex = 111;
            this.label40.Text = "配送区分：";
            // 
            // cB_jikan
            // 
            this.cB_jikan.FormattingEnabled = true;
            this.cB_jikan.Location = new System.Drawing.Point(345, 90);
            this.cB_jikan.Name = "cB_jikan";
            this.cB_jikan.Size = new System.Drawing.Size(98, 20);
            this.cB_jikan.TabIndex = 11;
            // 
            // dTimePicker_指定日
            // 
            this.dTimePicker_指定日.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dTimePicker_指定日.Location = new System.Drawing.Point(440, 68);
            this.dTimePicker_指定日.MinDate = new System.DateTime(2010, 1, 1, 0, 0, 0, 0);
            this.dTimePicker_指定日.Name = "dTimePicker_指定日";
            this.dTimePicker_指定日.Size = new System.Drawing.Size(21, 19);
            this.dTimePicker_指定日.TabIndex = 109;
            this.dTimePicker_指定日.CloseUp += new System.EventHandler(this.dTimePicker_指定日_CloseUp);
            // 
            // dateTime_入金
            // 
            this.dateTime_入金.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTime_入金.Location = new System.Drawing.Point(440, 17);
            this.dateTime_入金.MinDate = new System.DateTime(2010, 1, 1, 0, 0, 0, 0);
            this.dateTime_入金.Name = "dateTime_入金";
            this.dateTime_入金.Size = new System.Drawing.Size(21, 19);
            this.dateTime_入金.TabIndex = 108;
            this.dateTime_入金.CloseUp += new System.EventHandler(this.dateTime_入金_CloseUp);
            // 
            // tB_入金日
            // 
            this.tB_入金日.Location = new System.Drawing.Point(345, 17);
            this.tB_入金日.Name = "tB_入金日";
            this.tB_入金日.Size = new System.Drawing.Size(93, 19);
            this.tB_入金日.TabIndex = 8;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(296, 22);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(47, 12);
            this.label28.TabIndex = 106;
            this.label28.Text = "入金日：";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(13, 48);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(99, 12);
            this.label27.TabIndex = 105;
            this.label27.Text = "ロボ店長ステータス：";
            // 
            // comB_RoboStatus
            // 
            this.comB_RoboStatus.FormattingEnabled = true;
            this.comB_RoboStatus.Location = new System.Drawing.Point(114, 43);
            this.comB_RoboStatus.Name = "comB_RoboStatus";
            this.comB_RoboStatus.Size = new System.Drawing.Size(124, 20);
            this.comB_RoboStatus.TabIndex = 7;
            // 
            // tB_支払
            // 
            this.tB_支払.Location = new System.Drawing.Point(91, 165);
            this.tB_支払.Name = "tB_支払";
            this.tB_支払.ReadOnly = true;
            this.tB_支払.Size = new System.Drawing.Size(259, 19);
            this.tB_支払.TabIndex = 102;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(15, 168);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(69, 12);
            this.label32.TabIndex = 101;
            this.label32.Text = "お支払方法：";
            // 
            // tB_商品名
            // 
            this.tB_商品名.Location = new System.Drawing.Point(91, 244);
            this.tB_商品名.Multiline = true;
            this.tB_商品名.Name = "tB_商品名";
            this.tB_商品名.ReadOnly = true;
            this.tB_商品名.Size = new System.Drawing.Size(328, 95);
            this.tB_商品名.TabIndex = 100;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(39, 248);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(47, 12);
            this.label29.TabIndex = 99;
            this.label29.Text = "商品名：";
            // 
            // comB_配送会社
            // 
            this.comB_配送会社.FormattingEnabled = true;
            this.comB_配送会社.Location = new System.Drawing.Point(91, 73);
            this.comB_配送会社.Name = "comB_配送会社";
            this.comB_配送会社.Size = new System.Drawing.Size(147, 20);
            this.comB_配送会社.TabIndex = 12;
            this.comB_配送会社.TextChanged += new System.EventHandler(this.comB_配送会社_TextChanged);
            // 
            // tB_配送番号
            // 
            this.tB_配送番号.Location = new System.Drawing.Point(91, 141);
            this.tB_配送番号.Name = "tB_配送番号";
            this.tB_配送番号.Size = new System.Drawing.Size(259, 19);
            this.tB_配送番号.TabIndex = 15;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(27, 143);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(59, 12);
            this.label26.TabIndex = 96;
            this.label26.Text = "配送番号：";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(27, 76);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(59, 12);
            this.label25.TabIndex = 94;
            this.label25.Text = "配送会社：";
            // 
            // dTimePicker_発送日
            // 
            this.dTimePicker_発送日.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dTimePicker_発送日.Location = new System.Drawing.Point(440, 40);
            this.dTimePicker_発送日.MinDate = new System.DateTime(2010, 1, 1, 0, 0, 0, 0);
            this.dTimePicker_発送日.Name = "dTimePicker_発送日";
            this.dTimePicker_発送日.Size = new System.Drawing.Size(21, 19);
            this.dTimePicker_発送日.TabIndex = 84;
            this.dTimePicker_発送日.CloseUp += new System.EventHandler(this.dTimePicker_発送日_CloseUp);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(264, 73);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(79, 12);
            this.label20.TabIndex = 83;
            this.label20.Text = "お届け日指定：";
            // 
            // tB_着指定
            // 
            this.tB_着指定.Location = new System.Drawing.Point(345, 68);
            this.tB_着指定.Name = "tB_着指定";
            this.tB_着指定.Size = new System.Drawing.Size(93, 19);
            this.tB_着指定.TabIndex = 10;
            this.toolTip1.SetToolTip(this.tB_着指定, "備考欄に書かれた指定日を記載");
            // 
            // tB_URL
            // 
            this.tB_URL.Location = new System.Drawing.Point(90, 215);
            this.tB_URL.Name = "tB_URL";
            this.tB_URL.ReadOnly = true;
            this.tB_URL.Size = new System.Drawing.Size(260, 19);
            this.tB_URL.TabIndex = 81;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(27, 218);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(57, 12);
            this.label19.TabIndex = 80;
            this.label19.Text = "商品URL：";
            // 
            // tB_商品ID
            // 
            this.tB_商品ID.Location = new System.Drawing.Point(91, 190);
            this.tB_商品ID.Name = "tB_商品ID";
            this.tB_商品ID.ReadOnly = true;
            this.tB_商品ID.Size = new System.Drawing.Size(259, 19);
            this.tB_商品ID.TabIndex = 79;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(39, 194);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(46, 12);
            this.label18.TabIndex = 78;
            this.label18.Text = "商品ID：";
            // 
            // comB_Rstatus
            // 
            this.comB_Rstatus.FormattingEnabled = true;
            this.comB_Rstatus.Location = new System.Drawing.Point(113, 17);
            this.comB_Rstatus.Name = "comB_Rstatus";
            this.comB_Rstatus.Size = new System.Drawing.Size(125, 20);
            this.comB_Rstatus.TabIndex = 6;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(32, 20);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(80, 12);
            this.label6.TabIndex = 54;
            this.label6.Text = "楽天ステータス：";
            // 
            // tB_発送日
            // 
            this.tB_発送日.Location = new System.Drawing.Point(345, 40);
            this.tB_発送日.Name = "tB_発送日";
            this.tB_発送日.Size = new System.Drawing.Size(93, 19);
            this.tB_発送日.TabIndex = 9;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(296, 45);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 12);
            this.label3.TabIndex = 7;
            this.label3.Text = "発送日：";
            // 
            // tB_ひとこと
            // 
            this.tB_ひとこと.Location = new System.Drawing.Point(34, 355);
            this.tB_ひとこと.Multiline = true;
            this.tB_ひとこと.Name = "tB_ひとこと";
            this.tB_ひとこと.Size = new System.Drawing.Size(385, 20);
            this.tB_ひとこと.TabIndex = 16;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 340);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(45, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "ひとこと：";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(896, 54);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(35, 12);
            this.label15.TabIndex = 72;
            this.label15.Text = "備考：";
            // 
            // tB_備考
            // 
            this.tB_備考.Location = new System.Drawing.Point(910, 69);
            this.tB_備考.Multiline = true;
            this.tB_備考.Name = "tB_備考";
            this.tB_備考.ReadOnly = true;
            this.tB_備考.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tB_備考.Size = new System.Drawing.Size(331, 165);
            this.tB_備考.TabIndex = 73;
            // 
            // tB_お客メッセージ
            // 
            this.tB_お客メッセージ.AcceptsReturn = true;
            this.tB_お客メッセージ.Location = new System.Drawing.Point(910, 303);
            this.tB_お客メッセージ.Multiline = true;
            this.tB_お客メッセージ.Name = "tB_お客メッセージ";
            this.tB_お客メッセージ.Size = new System.Drawing.Size(331, 98);
            this.tB_お客メッセージ.TabIndex = 29;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(896, 288);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(225, 12);
            this.label16.TabIndex = 74;
            this.label16.Text = "お客様へのメッセージ(新たに入れる場合のみ)：";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.link_Save);
            this.tabPage3.Controls.Add(this.groupBox6);
            this.tabPage3.Controls.Add(this.checkBox1);
            this.tabPage3.Controls.Add(this.groupBox5);
            this.tabPage3.Controls.Add(this.groupBox4);
            this.tabPage3.Controls.Add(this.gB_etc);
            this.tabPage3.Controls.Add(this.btn_pickup);
            this.tabPage3.Controls.Add(this.gB_name);
            this.tabPage3.Controls.Add(this.gB_ship);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(1283, 448);
            this.tabPage3.TabIndex = 1;
            this.tabPage3.Text = " 抽出条件 ";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // link_Save
            // 
            this.link_Save.AutoSize = true;
            this.link_Save.Location = new System.Drawing.Point(30, 294);
            this.link_Save.Name = "link_Save";
            this.link_Save.Size = new System.Drawing.Size(52, 12);
            this.link_Save.TabIndex = 81;
            this.link_Save.TabStop = true;
            this.link_Save.Text = "CSV保存";
            this.toolTip1.SetToolTip(this.link_Save, "現在表示されている情報をCSV保存します。");
            this.link_Save.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.link_Save_LinkClicked);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.rd_ken);
            this.groupBox6.Controls.Add(this.rd_all);
            this.groupBox6.Location = new System.Drawing.Point(15, 90);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(110, 74);
            this.groupBox6.TabIndex = 80;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "【対象】";
            // 
            // rd_ken
            // 
            this.rd_ken.AutoSize = true;
            this.rd_ken.Location = new System.Drawing.Point(17, 44);
            this.rd_ken.Name = "rd_ken";
            this.rd_ken.Size = new System.Drawing.Size(71, 16);
            this.rd_ken.TabIndex = 1;
            this.rd_ken.Text = "件数表示";
            this.toolTip1.SetToolTip(this.rd_ken, "受注件数(受注連番=1のみ)表示");
            this.rd_ken.UseVisualStyleBackColor = true;
            // 
            // rd_all
            // 
            this.rd_all.AutoSize = true;
            this.rd_all.Checked = true;
            this.rd_all.Location = new System.Drawing.Point(17, 22);
            this.rd_all.Name = "rd_all";
            this.rd_all.Size = new System.Drawing.Size(83, 16);
            this.rd_all.TabIndex = 0;
            this.rd_all.TabStop = true;
            this.rd_all.Text = "商品数表示";
            this.toolTip1.SetToolTip(this.rd_all, "商品数全て表示");
            this.rd_all.UseVisualStyleBackColor = true;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(481, 213);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(101, 16);
            this.checkBox1.TabIndex = 304;
            this.checkBox1.Text = "金額で絞り込み";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.rdAND);
            this.groupBox5.Controls.Add(this.rdOR);
            this.groupBox5.Location = new System.Drawing.Point(15, 170);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(110, 74);
            this.groupBox5.TabIndex = 79;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "【①/②/③ 条件】";
            // 
            // rdAND
            // 
            this.rdAND.AutoSize = true;
            this.rdAND.Location = new System.Drawing.Point(23, 45);
            this.rdAND.Name = "rdAND";
            this.rdAND.Size = new System.Drawing.Size(42, 16);
            this.rdAND.TabIndex = 1;
            this.rdAND.Text = "かつ";
            this.rdAND.UseVisualStyleBackColor = true;
            // 
            // rdOR
            // 
            this.rdOR.AutoSize = true;
            this.rdOR.Checked = true;
            this.rdOR.Location = new System.Drawing.Point(23, 23);
            this.rdOR.Name = "rdOR";
            this.rdOR.Size = new System.Drawing.Size(51, 16);
            this.rdOR.TabIndex = 0;
            this.rdOR.TabStop = true;
            this.rdOR.Text = "または";
            this.rdOR.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label39);
            this.groupBox4.Controls.Add(this.gB_商品);
            this.groupBox4.Controls.Add(this.gB_項目);
            this.groupBox4.Controls.Add(this.cb_select);
            this.groupBox4.Location = new System.Drawing.Point(180, 3);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(612, 109);
            this.groupBox4.TabIndex = 78;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "①";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.ForeColor = System.Drawing.Color.Black;
            this.label39.Location = new System.Drawing.Point(286, 67);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(24, 12);
            this.label39.TabIndex = 303;
            this.label39.Text = "かつ";
            // 
            // gB_商品
            // 
            this.gB_商品.Controls.Add(this.label43);
            this.gB_商品.Controls.Add(this.t_品名);
            this.gB_商品.Controls.Add(this.cmB_品名);
            this.gB_商品.Location = new System.Drawing.Point(15, 18);
            this.gB_商品.Name = "gB_商品";
            this.gB_商品.Size = new System.Drawing.Size(265, 84);
            this.gB_商品.TabIndex = 75;
            this.gB_商品.TabStop = false;
            this.gB_商品.Text = " ■ 商品（商品名/商品コード） 選択";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(147, 26);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(57, 12);
            this.label43.TabIndex = 11;
            this.label43.Text = "で絞り込む";
            // 
            // t_品名
            // 
            this.t_品名.Location = new System.Drawing.Point(64, 46);
            this.t_品名.Multiline = true;
            this.t_品名.Name = "t_品名";
            this.t_品名.Size = new System.Drawing.Size(190, 32);
            this.t_品名.TabIndex = 35;
            // 
            // cmB_品名
            // 
            this.cmB_品名.FormattingEnabled = true;
            this.cmB_品名.Items.AddRange(new object[] {
            "商品名",
            "商品コード",
            "商品URL"});
            this.cmB_品名.Location = new System.Drawing.Point(11, 23);
            this.cmB_品名.Name = "cmB_品名";
            this.cmB_品名.Size = new System.Drawing.Size(130, 20);
            this.cmB_品名.TabIndex = 32;
            this.cmB_品名.Text = "商品コード";
            // 
            // gB_項目
            // 
            this.gB_項目.Controls.Add(this.t_項目);
            this.gB_項目.Enabled = false;
            this.gB_項目.Location = new System.Drawing.Point(318, 40);
            this.gB_項目.Name = "gB_項目";
            this.gB_項目.Size = new System.Drawing.Size(231, 62);
            this.gB_項目.TabIndex = 76;
            this.gB_項目.TabStop = false;
            this.gB_項目.Text = " ■  商品詳細(項目選択肢) ";
            // 
            // t_項目
            // 
            this.t_項目.Location = new System.Drawing.Point(67, 20);
            this.t_項目.Multiline = true;
            this.t_項目.Name = "t_項目";
            this.t_項目.Size = new System.Drawing.Size(149, 32);
            this.t_項目.TabIndex = 43;
            // 
            // cb_select
            // 
            this.cb_select.AutoSize = true;
            this.cb_select.Location = new System.Drawing.Point(331, 18);
            this.cb_select.Name = "cb_select";
            this.cb_select.Size = new System.Drawing.Size(206, 16);
            this.cb_select.TabIndex = 40;
            this.cb_select.Text = "商品詳細(項目選択肢)も条件に追加";
            this.cb_select.UseVisualStyleBackColor = true;
            this.cb_select.Click += new System.EventHandler(this.cb_select_Click);
            // 
            // gB_etc
            // 
            this.gB_etc.Controls.Add(this.label45);
            this.gB_etc.Controls.Add(this.cmB_etc);
            this.gB_etc.Controls.Add(this.t_etc);
            this.gB_etc.Location = new System.Drawing.Point(180, 235);
            this.gB_etc.Name = "gB_etc";
            this.gB_etc.Size = new System.Drawing.Size(265, 91);
            this.gB_etc.TabIndex = 77;
            this.gB_etc.TabStop = false;
            this.gB_etc.Text = "③ ■その他 選択";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(147, 24);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(57, 12);
            this.label45.TabIndex = 13;
            this.label45.Text = "で絞り込む";
            // 
            // cmB_etc
            // 
            this.cmB_etc.FormattingEnabled = true;
            this.cmB_etc.Items.AddRange(new object[] {
            "備考",
            "商品名",
            "変換商品名",
            "ひとことメモ",
            "受注番号",
            "配送番号",
            "お支払方法"});
            this.cmB_etc.Location = new System.Drawing.Point(11, 21);
            this.cmB_etc.Name = "cmB_etc";
            this.cmB_etc.Size = new System.Drawing.Size(130, 20);
            this.cmB_etc.TabIndex = 44;
            this.cmB_etc.Text = "備考";
            // 
            // t_etc
            // 
            this.t_etc.Location = new System.Drawing.Point(64, 52);
            this.t_etc.Multiline = true;
            this.t_etc.Name = "t_etc";
            this.t_etc.Size = new System.Drawing.Size(190, 32);
            this.t_etc.TabIndex = 47;
            // 
            // btn_pickup
            // 
            this.btn_pickup.BackColor = System.Drawing.Color.Navy;
            this.btn_pickup.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_pickup.ForeColor = System.Drawing.Color.White;
            this.btn_pickup.Location = new System.Drawing.Point(14, 16);
            this.btn_pickup.Name = "btn_pickup";
            this.btn_pickup.Size = new System.Drawing.Size(111, 44);
            this.btn_pickup.TabIndex = 48;
            this.btn_pickup.Text = "絞込み開始";
            this.toolTip1.SetToolTip(this.btn_pickup, "指定条件でデータを抽出する");
            this.btn_pickup.UseVisualStyleBackColor = false;
            this.btn_pickup.Click += new System.EventHandler(this.btn_pickup_Click);
            // 
            // gB_name
            // 
            this.gB_name.Controls.Add(this.label44);
            this.gB_name.Controls.Add(this.cmB_name);
            this.gB_name.Controls.Add(this.t_name);
            this.gB_name.Location = new System.Drawing.Point(180, 128);
            this.gB_name.Name = "gB_name";
            this.gB_name.Size = new System.Drawing.Size(265, 91);
            this.gB_name.TabIndex = 76;
            this.gB_name.TabStop = false;
            this.gB_name.Text = "② ■名前 選択";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(147, 24);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(57, 12);
            this.label44.TabIndex = 13;
            this.label44.Text = "で絞り込む";
            // 
            // cmB_name
            // 
            this.cmB_name.FormattingEnabled = true;
            this.cmB_name.Items.AddRange(new object[] {
            "注文者氏名",
            "注文者フリガナ",
            "送付先氏名",
            "送付先フリガナ ",
            "備考",
            "電話番号",
            "送付先電話番号"});
            this.cmB_name.Location = new System.Drawing.Point(11, 21);
            this.cmB_name.Name = "cmB_name";
            this.cmB_name.Size = new System.Drawing.Size(130, 20);
            this.cmB_name.TabIndex = 36;
            this.cmB_name.Text = "注文者氏名";
            // 
            // t_name
            // 
            this.t_name.Location = new System.Drawing.Point(64, 52);
            this.t_name.Multiline = true;
            this.t_name.Name = "t_name";
            this.t_name.Size = new System.Drawing.Size(190, 32);
            this.t_name.TabIndex = 39;
            // 
            // gB_ship
            // 
            this.gB_ship.Controls.Add(this.cmB_gold);
            this.gB_ship.Controls.Add(this.rB_dou);
            this.gB_ship.Controls.Add(this.rB_ika);
            this.gB_ship.Controls.Add(this.rB_ijyo);
            this.gB_ship.Controls.Add(this.label48);
            this.gB_ship.Controls.Add(this.tB_souryo);
            this.gB_ship.Enabled = false;
            this.gB_ship.Location = new System.Drawing.Point(481, 235);
            this.gB_ship.Name = "gB_ship";
            this.gB_ship.Size = new System.Drawing.Size(265, 91);
            this.gB_ship.TabIndex = 78;
            this.gB_ship.TabStop = false;
            this.gB_ship.Text = "④ \u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000";
            // 
            // cmB_gold
            // 
            this.cmB_gold.FormattingEnabled = true;
            this.cmB_gold.Items.AddRange(new object[] {
            "送料",
            "代引き手数料",
            "請求金額",
            "合計",
            "単価",
            "個数"});
            this.cmB_gold.Location = new System.Drawing.Point(27, -1);
            this.cmB_gold.Name = "cmB_gold";
            this.cmB_gold.Size = new System.Drawing.Size(130, 20);
            this.cmB_gold.TabIndex = 48;
            this.cmB_gold.Text = "送料";
            // 
            // rB_dou
            // 
            this.rB_dou.AutoSize = true;
            this.rB_dou.Checked = true;
            this.rB_dou.Location = new System.Drawing.Point(62, 52);
            this.rB_dou.Name = "rB_dou";
            this.rB_dou.Size = new System.Drawing.Size(47, 16);
            this.rB_dou.TabIndex = 306;
            this.rB_dou.TabStop = true;
            this.rB_dou.Text = "同額";
            this.rB_dou.UseVisualStyleBackColor = true;
            // 
            // rB_ika
            // 
            this.rB_ika.AutoSize = true;
            this.rB_ika.Location = new System.Drawing.Point(186, 52);
            this.rB_ika.Name = "rB_ika";
            this.rB_ika.Size = new System.Drawing.Size(47, 16);
            this.rB_ika.TabIndex = 305;
            this.rB_ika.Text = "以下";
            this.rB_ika.UseVisualStyleBackColor = true;
            // 
            // rB_ijyo
            // 
            this.rB_ijyo.AutoSize = true;
            this.rB_ijyo.Location = new System.Drawing.Point(124, 52);
            this.rB_ijyo.Name = "rB_ijyo";
            this.rB_ijyo.Size = new System.Drawing.Size(47, 16);
            this.rB_ijyo.TabIndex = 2;
            this.rB_ijyo.Text = "以上";
            this.rB_ijyo.UseVisualStyleBackColor = true;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(25, 32);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(35, 12);
            this.label48.TabIndex = 13;
            this.label48.Text = "金額：";
            // 
            // tB_souryo
            // 
            this.tB_souryo.Location = new System.Drawing.Point(62, 28);
            this.tB_souryo.Multiline = true;
            this.tB_souryo.Name = "tB_souryo";
            this.tB_souryo.Size = new System.Drawing.Size(96, 19);
            this.tB_souryo.TabIndex = 47;
            this.toolTip1.SetToolTip(this.tB_souryo, "半角数値で入力");
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.textBox4);
            this.tabPage2.Controls.Add(this.textBox3);
            this.tabPage2.Controls.Add(this.label52);
            this.tabPage2.Controls.Add(this.checkB_time1);
            this.tabPage2.Controls.Add(this.label51);
            this.tabPage2.Controls.Add(this.label50);
            this.tabPage2.Controls.Add(this.btn_daytime);
            this.tabPage2.Controls.Add(this.label49);
            this.tabPage2.Controls.Add(this.textBox2);
            this.tabPage2.Controls.Add(this.textBox1);
            this.tabPage2.Controls.Add(this.tB_memo1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(1283, 448);
            this.tabPage2.TabIndex = 2;
            this.tabPage2.Text = " 日時指定 ";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(1031, 256);
            this.textBox4.Multiline = true;
            this.textBox4.Name = "textBox4";
            this.textBox4.ReadOnly = true;
            this.textBox4.Size = new System.Drawing.Size(185, 91);
            this.textBox4.TabIndex = 75;
            this.textBox4.Text = "<<福山運送の場合>>\r\n　10時-12時（午前中）\r\n　12時-14時\r\n　14時-16時\t\r\n　16時-18時" +
                "\t\r\n　18時-20時";
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(831, 256);
            this.textBox3.Multiline = true;
            this.textBox3.Name = "textBox3";
            this.textBox3.ReadOnly = true;
            this.textBox3.Size = new System.Drawing.Size(194, 66);
            this.textBox3.TabIndex = 74;
            this.textBox3.Text = "<<西濃運輸の場合>>\r\n　9時-12時\t\r\n　12時-17時\t\r\n　17時-20時（通販便のみ）\r\n";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.ForeColor = System.Drawing.Color.Blue;
            this.label52.Location = new System.Drawing.Point(14, 100);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(125, 48);
            this.label52.TabIndex = 73;
            this.label52.Text = "　　↑\r\n既に値が入っているが、\r\n運送会社を変更した際に\r\n☑を付けて実施する";
            // 
            // checkB_time1
            // 
            this.checkB_time1.AutoSize = true;
            this.checkB_time1.Location = new System.Drawing.Point(14, 81);
            this.checkB_time1.Name = "checkB_time1";
            this.checkB_time1.Size = new System.Drawing.Size(124, 16);
            this.checkB_time1.TabIndex = 72;
            this.checkB_time1.Text = "時間のみ再設定する";
            this.checkB_time1.UseVisualStyleBackColor = true;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label51.Location = new System.Drawing.Point(224, 94);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(187, 72);
            this.label51.TabIndex = 71;
            this.label51.Text = "※下記の場合は、変更されません！\r\n　①日付・時間の順になってない\r\n　②数値や「-」が" +
                "全角文字\r\n　③前提条件のフォーマットでない文字\r\n　④前提条件でない運送会社\r\n　⑤すでに値が入" +
                "っている";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.ForeColor = System.Drawing.Color.Black;
            this.label50.Location = new System.Drawing.Point(164, 16);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(324, 60);
            this.label50.TabIndex = 70;
            this.label50.Text = "チェックした受注に対し、備考の[配送日時指定:]の次に書かれている\r\n\u3000・日付\r\n\u3000・時間\r\nに" +
                "ついて設定する\r\n\u3000※前提条件に応じた設定をしておくこと。";
            // 
            // btn_daytime
            // 
            this.btn_daytime.BackColor = System.Drawing.Color.Maroon;
            this.btn_daytime.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_daytime.ForeColor = System.Drawing.Color.White;
            this.btn_daytime.Location = new System.Drawing.Point(14, 16);
            this.btn_daytime.Name = "btn_daytime";
            this.btn_daytime.Size = new System.Drawing.Size(111, 44);
            this.btn_daytime.TabIndex = 69;
            this.btn_daytime.Text = "日時変更";
            this.toolTip1.SetToolTip(this.btn_daytime, "指定条件でデータを抽出する");
            this.btn_daytime.UseVisualStyleBackColor = false;
            this.btn_daytime.Click += new System.EventHandler(this.btn_daytime_Click);
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.ForeColor = System.Drawing.Color.Black;
            this.label49.Location = new System.Drawing.Point(805, 24);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(65, 12);
            this.label49.TabIndex = 68;
            this.label49.Text = "※前提条件";
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(1031, 142);
            this.textBox2.Multiline = true;
            this.textBox2.Name = "textBox2";
            this.textBox2.ReadOnly = true;
            this.textBox2.Size = new System.Drawing.Size(185, 108);
            this.textBox2.TabIndex = 2;
            this.textBox2.Text = "<<佐川急便の場合>>\r\n--⑤--\u3000\u3000\u3000\u3000\u3000--⑥--\u3000\u3000\u3000\r\n\u3000午前中\u3000\u3000\u3000\u3000\u3000\u3000午前中\u3000\u3000\u3000\u3000\u3000\r\n" +
                "\u300012時-14時\u3000\u3000\u300012時-14時\u3000\u3000\u3000\r\n\u300014時-16時\u3000\u3000\u300014時-16時\u3000\u3000\u3000\r\n\u300016時-18時\u3000\u3000\u300016時-18時" +
                "\u3000\u3000\u3000\r\n\u300018時-21時\u3000\u3000\u300018時-20時\u3000\u3000\r\n\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u300019時-21時\u3000\u3000\r\n\r\n";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(831, 142);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(194, 108);
            this.textBox1.TabIndex = 1;
            this.textBox1.Text = "<<ヤマト運輸・日本郵便の場合>>\r\n　午前中\t\t\r\n　14時-16時\t\r\n　16時-18時\t\r\n　1" +
                "8時-20時\t\r\n　19時-21時\t\r\n";
            // 
            // tB_memo1
            // 
            this.tB_memo1.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tB_memo1.Location = new System.Drawing.Point(807, 43);
            this.tB_memo1.Multiline = true;
            this.tB_memo1.Name = "tB_memo1";
            this.tB_memo1.ReadOnly = true;
            this.tB_memo1.Size = new System.Drawing.Size(426, 93);
            this.tB_memo1.TabIndex = 0;
            this.tB_memo1.Text = "●楽天の配送日時設定\r\n\r\n\u3000RMSメインメニュー「1-4基本設定」-「配送日時設定」-「配" +
                "送日時設定」\r\n\u3000において、下記の配送会社による設定を行う \r\n\u3000 （※半角数値と「" +
                "○時-○時」のフォーマット時のみ処理）\r\n\r\n";
            // 
            // F_DataReWrite
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(1321, 839);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1327, 753);
            this.Controls.Add(this.splitContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "F_DataReWrite";
            this.Text = " 受注の修正処理";
            this.Load += new System.EventHandler(this.F_DataReWrite_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dGridV)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.gB_商品.ResumeLayout(false);
            this.gB_商品.PerformLayout();
            this.gB_項目.ResumeLayout(false);
            this.gB_項目.PerformLayout();
            this.gB_etc.ResumeLayout(false);
            this.gB_etc.PerformLayout();
            this.gB_name.ResumeLayout(false);
            this.gB_name.PerformLayout();
            this.gB_ship.ResumeLayout(false);
            this.gB_ship.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
