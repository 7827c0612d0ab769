namespace RoboTenPrp
{
    partial class F_Main
    {
        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.ファイルToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ReadCSVToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SaveCSVToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.楽天CSV読込ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.楽天CSV保存ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.楽天ペイ用CSV読込ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.楽天ペイアップロード用CSV保存ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.受注CSV読込ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.配送番号CSVToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.受注CSV取込ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.配送番号出力ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.福山運送CSV出力ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.福山運送CSV読込ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.b2csvToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.b2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.ExitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.編集ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.楽天用データ修正ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.簡単置換ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.受注入力ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SelectMainTblStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.リストToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.購入リストToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.売上リストコード変換ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.売上月別リストToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.送料情報CSV出力ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.設定ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SettingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.その他の設定ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RMS_ThanksMailToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MailSetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mailTempToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ItemNameSetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.BlackListSetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.処理済データ移動ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.対象6ヶ月より前ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.対象12ヶ月より前ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ヘルプToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ロボ店長マニュアルToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.roboToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.バージョン情報ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel4 = new System.Windows.Forms.Panel();
            this.PBRMSNew = new System.Windows.Forms.PictureBox();
            this.PBRMSrequest = new System.Windows.Forms.PictureBox();
            this.PBRMSList = new System.Windows.Forms.PictureBox();
            this.PBRMSUp = new System.Windows.Forms.PictureBox();
            this.PBRMS = new System.Windows.Forms.PictureBox();
            this.PBYahoo = new System.Windows.Forms.PictureBox();
            this.PBYa_request = new System.Windows.Forms.PictureBox();
            this.PBYahooUp = new System.Windows.Forms.PictureBox();
            this.PBamazon = new System.Windows.Forms.PictureBox();
            this.PBBidders = new System.Windows.Forms.PictureBox();
            this.PBColorMe = new System.Windows.Forms.PictureBox();
            this.PBYamato1 = new System.Windows.Forms.PictureBox();
            this.PBYamato2 = new System.Windows.Forms.PictureBox();
            this.PBPost2 = new System.Windows.Forms.PictureBox();
            this.PBPost1 = new System.Windows.Forms.PictureBox();
            this.PBSagawa1 = new System.Windows.Forms.PictureBox();
            this.PBSagawa3 = new System.Windows.Forms.PictureBox();
            this.PBSagawa2 = new System.Windows.Forms.PictureBox();
            this.PBSeino1 = new System.Windows.Forms.PictureBox();
            this.PBSeino2 = new System.Windows.Forms.PictureBox();
            this.PBPrint = new System.Windows.Forms.PictureBox();
            this.pictureB_kani = new System.Windows.Forms.PictureBox();
            this.link_New = new System.Windows.Forms.LinkLabel();
            this.link_PayMail = new System.Windows.Forms.LinkLabel();
            this.link_shipMail = new System.Windows.Forms.LinkLabel();
            this.link_修正 = new System.Windows.Forms.LinkLabel();
            this.link_payList = new System.Windows.Forms.LinkLabel();
            this.link_print請 = new System.Windows.Forms.LinkLabel();
            this.link_print領 = new System.Windows.Forms.LinkLabel();
            this.link_atena = new System.Windows.Forms.LinkLabel();
            this.link_print1 = new System.Windows.Forms.LinkLabel();
            this.link_shiplist = new System.Windows.Forms.LinkLabel();
            this.link_kobetu = new System.Windows.Forms.LinkLabel();
            this.link_修正2 = new System.Windows.Forms.LinkLabel();
            this.link_YahooCSV1 = new System.Windows.Forms.LinkLabel();
            this.link_YahooCSV2 = new System.Windows.Forms.LinkLabel();
            this.link_AmazonCSV = new System.Windows.Forms.LinkLabel();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.comB_RoboStatus = new System.Windows.Forms.ComboBox();
            this.btn_Move = new System.Windows.Forms.Button();
            this.but_adr = new System.Windows.Forms.Button();
            this.btn_1out = new System.Windows.Forms.Button();
            this.btn_test = new System.Windows.Forms.Button();
            this.dgvMain = new System.Windows.Forms.DataGridView();
            this.testdGV = new System.Windows.Forms.DataGridView();
            this.bindingNavigator1 = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.main_tblBindingNaviSaveItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripComboBox1 = new System.Windows.Forms.ToolStripComboBox();
            this.menuStrip1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.testdGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator1)).BeginInit();
            this.bindingNavigator1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ファイルToolStripMenuItem,
            this.編集ToolStripMenuItem,
            this.リストToolStripMenuItem,
            this.設定ToolStripMenuItem,
            this.処理済データ移動ToolStripMenuItem,
            this.ヘルプToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1140, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // ファイルToolStripMenuItem
            // 
            this.ファイルToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ReadCSVToolStripMenuItem,
            this.SaveCSVToolStripMenuItem,
            this.toolStripSeparator1,
            this.楽天CSV読込ToolStripMenuItem1,
            this.楽天CSV保存ToolStripMenuItem1,
            this.楽天ペイ用CSV読込ToolStripMenuItem,
            this.楽天ペイアップロード用CSV保存ToolStripMenuItem,
            this.toolStripSeparator3,
            this.受注CSV読込ToolStripMenuItem,
            this.配送番号CSVToolStripMenuItem,
            this.受注CSV取込ToolStripMenuItem,
            this.配送番号出力ToolStripMenuItem,
            this.toolStripSeparator4,
            this.福山運送CSV出力ToolStripMenuItem,
            this.福山運送CSV読込ToolStripMenuItem,
            this.b2csvToolStripMenuItem,
            this.toolStripSeparator2,
            this.b2ToolStripMenuItem,
            this.toolStripSeparator5,
            this.ExitToolStripMenuItem});
            this.ファイルToolStripMenuItem.Name = "ファイルToolStripMenuItem";
            this.ファイルToolStripMenuItem.Text = "ファイル(&F)";
            // 
            // ReadCSVToolStripMenuItem
            // 
            this.ReadCSVToolStripMenuItem.Name = "ReadCSVToolStripMenuItem";
            this.ReadCSVToolStripMenuItem.Text = "ロボ店長CSV読込";
            this.ReadCSVToolStripMenuItem.Click += new System.EventHandler(this.ReadCSVToolStripMenuItem_Click);
            // 
            // SaveCSVToolStripMenuItem
            // 
            this.SaveCSVToolStripMenuItem.Name = "SaveCSVToolStripMenuItem";
            this.SaveCSVToolStripMenuItem.Text = "ロボ店長CSV保存";
            this.SaveCSVToolStripMenuItem.Click += new System.EventHandler(this.SaveCSVToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // 楽天CSV読込ToolStripMenuItem1
            // 
            this.楽天CSV読込ToolStripMenuItem1.Name = "楽天CSV読込ToolStripMenuItem1";
            this.楽天CSV読込ToolStripMenuItem1.Text = "楽天CSV読込";
            this.楽天CSV読込ToolStripMenuItem1.Click += new System.EventHandler(this.楽天CSV読込ToolStripMenuItem1_Click);
            // 
            // 楽天CSV保存ToolStripMenuItem1
            // 
            this.楽天CSV保存ToolStripMenuItem1.Name = "楽天CSV保存ToolStripMenuItem1";
            this.楽天CSV保存ToolStripMenuItem1.Text = "楽天CSV保存";
            this.楽天CSV保存ToolStripMenuItem1.Click += new System.EventHandler(this.楽天CSV保存ToolStripMenuItem1_Click);
            // 
            // 楽天ペイ用CSV読込ToolStripMenuItem
            // 
            this.楽天ペイ用CSV読込ToolStripMenuItem.Name = "楽天ペイ用CSV読込ToolStripMenuItem";
            this.楽天ペイ用CSV読込ToolStripMenuItem.Text = "楽天ペイ用CSV読込";
            this.楽天ペイ用CSV読込ToolStripMenuItem.Click += new System.EventHandler(this.楽天ペイ用CSV読込ToolStripMenuItem_Click);
            // 
            // 楽天ペイアップロード用CSV保存ToolStripMenuItem
            // 
            this.楽天ペイアップロード用CSV保存ToolStripMenuItem.Name = "楽天ペイアップロード用CSV保存ToolStripMenuItem";
            this.楽天ペイアップロード用CSV保存ToolStripMenuItem.Text = "楽天ペイアップロード用CSV保存";
            this.楽天ペイアップロード用CSV保存ToolStripMenuItem.Click += new System.EventHandler(this.楽天ペイアップロード用CSV保存ToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // 受注CSV読込ToolStripMenuItem
            // 
            this.受注CSV読込ToolStripMenuItem.Name = "受注CSV読込ToolStripMenuItem";
            this.受注CSV読込ToolStripMenuItem.Text = "受注CSV読込";
            this.受注CSV読込ToolStripMenuItem.Click += new System.EventHandler(this.受注CSV読込ToolStripMenuItem_Click);
            // 
            // 配送番号CSVToolStripMenuItem
            // 
            this.配送番号CSVToolStripMenuItem.Name = "配送番号CSVToolStripMenuItem";
            this.配送番号CSVToolStripMenuItem.Text = "配送番号CSV";
            this.配送番号CSVToolStripMenuItem.Click += new System.EventHandler(this.配送番号CSVToolStripMenuItem_Click);
            // 
            // 受注CSV取込ToolStripMenuItem
            // 
            this.受注CSV取込ToolStripMenuItem.Name = "受注CSV取込ToolStripMenuItem";
            this.受注CSV取込ToolStripMenuItem.Text = "受注CSV取込";
            this.受注CSV取込ToolStripMenuItem.Click += new System.EventHandler(this.受注CSV取込ToolStripMenuItem_Click);
            // 
            // 配送番号出力ToolStripMenuItem
            // 
            this.配送番号出力ToolStripMenuItem.Name = "配送番号出力ToolStripMenuItem";
            this.配送番号出力ToolStripMenuItem.Text = "配送番号出力";
            this.配送番号出力ToolStripMenuItem.Click += new System.EventHandler(this.配送番号出力ToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            // 
            // 福山運送CSV出力ToolStripMenuItem
            // 
            this.福山運送CSV出力ToolStripMenuItem.Name = "福山運送CSV出力ToolStripMenuItem";
            this.福山運送CSV出力ToolStripMenuItem.Text = "福山運送CSV出力";
            this.福山運送CSV出力ToolStripMenuItem.Click += new System.EventHandler(this.福山運送CSV出力ToolStripMenuItem_Click);
            // 
            // 福山運送CSV読込ToolStripMenuItem
            // 
            this.福山運送CSV読込ToolStripMenuItem.Name = "福山運送CSV読込ToolStripMenuItem";
            this.福山運送CSV読込ToolStripMenuItem.Text = "福山運送CSV読込";
            this.福山運送CSV読込ToolStripMenuItem.Click += new System.EventHandler(this.福山運送CSV読込ToolStripMenuItem_Click);
            // 
            // b2csvToolStripMenuItem
            // 
            this.b2csvToolStripMenuItem.Name = "b2csvToolStripMenuItem";
            this.b2csvToolStripMenuItem.Text = "B2 CSV取込";
            this.b2csvToolStripMenuItem.Click += new System.EventHandler(this.b2csvToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // b2ToolStripMenuItem
            // 
            this.b2ToolStripMenuItem.Name = "b2ToolStripMenuItem";
            this.b2ToolStripMenuItem.Text = "B2Web 送り状番号取得";
            this.b2ToolStripMenuItem.Click += new System.EventHandler(this.b2ToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            // 
            // ExitToolStripMenuItem
            // 
            this.ExitToolStripMenuItem.Name = "ExitToolStripMenuItem";
            this.ExitToolStripMenuItem.Text = "終了(&X)";
            this.ExitToolStripMenuItem.Click += new System.EventHandler(this.ExitToolStripMenuItem_Click);
            // 
            // 編集ToolStripMenuItem
            // 
            this.編集ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.楽天用データ修正ToolStripMenuItem,
            this.簡単置換ToolStripMenuItem,
            this.受注入力ToolStripMenuItem,
            this.SelectMainTblStripMenuItem});
            this.編集ToolStripMenuItem.Name = "編集ToolStripMenuItem";
            this.編集ToolStripMenuItem.Text = "編集(&E)";
            // 
            // 楽天用データ修正ToolStripMenuItem
            // 
            this.楽天用データ修正ToolStripMenuItem.Name = "楽天用データ修正ToolStripMenuItem";
            this.楽天用データ修正ToolStripMenuItem.Text = "楽天用データ修正";
            this.楽天用データ修正ToolStripMenuItem.Click += new System.EventHandler(this.楽天用データ修正ToolStripMenuItem_Click);
            // 
            // 簡単置換ToolStripMenuItem
            // 
            this.簡単置換ToolStripMenuItem.Name = "簡単置換ToolStripMenuItem";
            this.簡単置換ToolStripMenuItem.Text = "簡単置換";
            this.簡単置換ToolStripMenuItem.Click += new System.EventHandler(this.簡単置換ToolStripMenuItem_Click);
            // 
            // 受注入力ToolStripMenuItem
            // 
            this.受注入力ToolStripMenuItem.Name = "受注入力ToolStripMenuItem";
            this.受注入力ToolStripMenuItem.Text = "受注入力";
            this.受注入力ToolStripMenuItem.Click += new System.EventHandler(this.受注入力ToolStripMenuItem_Click);
            // 
            // SelectMainTblStripMenuItem
            // 
            this.SelectMainTblStripMenuItem.Name = "SelectMainTblStripMenuItem";
            this.SelectMainTblStripMenuItem.Text = "受注検索";
            this.SelectMainTblStripMenuItem.Click += new System.EventHandler(this.SelectMainTblStripMenuItem_Click);
            // 
            // リストToolStripMenuItem
            // 
            this.リストToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.購入リストToolStripMenuItem,
            this.売上リストコード変換ToolStripMenuItem,
            this.売上月別リストToolStripMenuItem,
            this.送料情報CSV出力ToolStripMenuItem});
            this.リストToolStripMenuItem.Name = "リストToolStripMenuItem";
            this.リストToolStripMenuItem.Text = "リスト(&L)";
            // 
            // 購入リストToolStripMenuItem
            // 
            this.購入リストToolStripMenuItem.Name = "購入リストToolStripMenuItem";
            this.購入リストToolStripMenuItem.Text = "購入リスト";
            this.購入リストToolStripMenuItem.Click += new System.EventHandler(this.購入リストToolStripMenuItem_Click);
            // 
            // 売上リストコード変換ToolStripMenuItem
            // 
            this.売上リストコード変換ToolStripMenuItem.Name = "売上リストコード変換ToolStripMenuItem";
            this.売上リストコード変換ToolStripMenuItem.Text = "売上リストコード変換";
            this.売上リストコード変換ToolStripMenuItem.Click += new System.EventHandler(this.売上リストコード変換ToolStripMenuItem_Click);
            // 
            // 売上月別リストToolStripMenuItem
            // 
            this.売上月別リストToolStripMenuItem.Name = "売上月別リストToolStripMenuItem";
            this.売上月別リストToolStripMenuItem.Text = "売上月別リスト";
            this.売上月別リストToolStripMenuItem.Click += new System.EventHandler(this.売上月別リストToolStripMenuItem_Click);
            // 
            // 送料情報CSV出力ToolStripMenuItem
            // 
            this.送料情報CSV出力ToolStripMenuItem.Name = "送料情報CSV出力ToolStripMenuItem";
            this.送料情報CSV出力ToolStripMenuItem.Text = "送料情報CSV出力";
            this.送料情報CSV出力ToolStripMenuItem.Click += new System.EventHandler(this.送料情報CSV出力ToolStripMenuItem_Click);
            // 
            // 設定ToolStripMenuItem
            // 
            this.設定ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SettingToolStripMenuItem,
            this.その他の設定ToolStripMenuItem,
            this.RMS_ThanksMailToolStripMenuItem,
            this.MailSetToolStripMenuItem,
            this.mailTempToolStripMenuItem,
            this.ItemNameSetToolStripMenuItem,
            this.BlackListSetToolStripMenuItem});
            this.設定ToolStripMenuItem.Name = "設定ToolStripMenuItem";
            this.設定ToolStripMenuItem.Text = "設定(&S)";
            // 
            // SettingToolStripMenuItem
            // 
            this.SettingToolStripMenuItem.Name = "SettingToolStripMenuItem";
            this.SettingToolStripMenuItem.Text = "基本設定";
            this.SettingToolStripMenuItem.Click += new System.EventHandler(this.SettingToolStripMenuItem_Click);
            // 
            // その他の設定ToolStripMenuItem
            // 
            this.その他の設定ToolStripMenuItem.Name = "その他の設定ToolStripMenuItem";
            this.その他の設定ToolStripMenuItem.Text = "その他の設定";
            this.その他の設定ToolStripMenuItem.Click += new System.EventHandler(this.その他の設定ToolStripMenuItem_Click);
            // 
            // RMS_ThanksMailToolStripMenuItem
            // 
            this.RMS_ThanksMailToolStripMenuItem.Name = "RMS_ThanksMailToolStripMenuItem";
            this.RMS_ThanksMailToolStripMenuItem.Text = "楽天詳細設定";
            this.RMS_ThanksMailToolStripMenuItem.Click += new System.EventHandler(this.RMS_ThanksMailToolStripMenuItem_Click);
            // 
            // MailSetToolStripMenuItem
            // 
            this.MailSetToolStripMenuItem.Name = "MailSetToolStripMenuItem";
            this.MailSetToolStripMenuItem.Text = "メールサーバー設定";
            this.MailSetToolStripMenuItem.Click += new System.EventHandler(this.MailSetToolStripMenuItem_Click);
            // 
            // mailTempToolStripMenuItem
            // 
            this.mailTempToolStripMenuItem.Name = "mailTempToolStripMenuItem";
            this.mailTempToolStripMenuItem.Text = "メールテンプレート";
            this.mailTempToolStripMenuItem.Click += new System.EventHandler(this.mailTempToolStripMenuItem_Click);
            // 
            // ItemNameSetToolStripMenuItem
            // 
            this.ItemNameSetToolStripMenuItem.Name = "ItemNameSetToolStripMenuItem";
            this.ItemNameSetToolStripMenuItem.Text = "商品名変換設定";
            this.ItemNameSetToolStripMenuItem.Click += new System.EventHandler(this.ItemNameSetToolStripMenuItem_Click);
            // 
            // BlackListSetToolStripMenuItem
            // 
            this.BlackListSetToolStripMenuItem.Name = "BlackListSetToolStripMenuItem";
            this.BlackListSetToolStripMenuItem.Text = "ブラックリスト設定";
            this.BlackListSetToolStripMenuItem.Click += new System.EventHandler(this.BlackListSetToolStripMenuItem_Click);
            // 
            // 処理済データ移動ToolStripMenuItem
            // 
            this.処理済データ移動ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.対象6ヶ月より前ToolStripMenuItem,
            this.対象12ヶ月より前ToolStripMenuItem});
            this.処理済データ移動ToolStripMenuItem.Name = "処理済データ移動ToolStripMenuItem";
            this.処理済データ移動ToolStripMenuItem.Text = "処理済データ移動(&D)";
            // 
            // 対象6ヶ月より前ToolStripMenuItem
            // 
            this.対象6ヶ月より前ToolStripMenuItem.Name = "対象6ヶ月より前ToolStripMenuItem";
            this.対象6ヶ月より前ToolStripMenuItem.Text = "対象6ヶ月より前";
            this.対象6ヶ月より前ToolStripMenuItem.Click += new System.EventHandler(this.対象6ヶ月より前ToolStripMenuItem_Click);
            // 
            // 対象12ヶ月より前ToolStripMenuItem
            // 
            this.対象12ヶ月より前ToolStripMenuItem.Name = "対象12ヶ月より前ToolStripMenuItem";
            this.対象12ヶ月より前ToolStripMenuItem.Text = "対象12ヶ月より前";
            this.対象12ヶ月より前ToolStripMenuItem.Click += new System.EventHandler(this.対象12ヶ月より前ToolStripMenuItem_Click);
            // 
            // ヘルプToolStripMenuItem
            // 
            this.ヘルプToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ロボ店長マニュアルToolStripMenuItem,
            this.roboToolStripMenuItem,
            this.バージョン情報ToolStripMenuItem});
            this.ヘルプToolStripMenuItem.Name = "ヘルプToolStripMenuItem";
            this.ヘルプToolStripMenuItem.Text = "ヘルプ(&H)";
            // 
            // ロボ店長マニュアルToolStripMenuItem
            // 
            this.ロボ店長マニュアルToolStripMenuItem.Name = "ロボ店長マニュアルToolStripMenuItem";
            this.ロボ店長マニュアルToolStripMenuItem.Text = "ロボ店長マニュアル";
            this.ロボ店長マニュアルToolStripMenuItem.Click += new System.EventHandler(this.ロボ店長マニュアルToolStripMenuItem_Click);
            // 
            // roboToolStripMenuItem
            // 
            this.roboToolStripMenuItem.Name = "roboToolStripMenuItem";
            this.roboToolStripMenuItem.Text = "ロボ店長ページ";
            this.roboToolStripMenuItem.Click += new System.EventHandler(this.roboToolStripMenuItem_Click);
            // 
            // バージョン情報ToolStripMenuItem
            // 
            this.バージョン情報ToolStripMenuItem.Name = "バージョン情報ToolStripMenuItem";
            this.バージョン情報ToolStripMenuItem.Text = "バージョン情報";
            this.バージョン情報ToolStripMenuItem.Click += new System.EventHandler(this.バージョン情報ToolStripMenuItem_Click);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.PBRMSNew);
            this.panel4.Controls.Add(this.PBRMSrequest);
            this.panel4.Controls.Add(this.PBRMSList);
            this.panel4.Controls.Add(this.PBRMSUp);
            this.panel4.Controls.Add(this.PBRMS);
            this.panel4.Controls.Add(this.PBYahoo);
            this.panel4.Controls.Add(this.PBYa_request);
            this.panel4.Controls.Add(this.PBYahooUp);
            this.panel4.Controls.Add(this.PBamazon);
            this.panel4.Controls.Add(this.PBBidders);
            this.panel4.Controls.Add(this.PBColorMe);
            this.panel4.Controls.Add(this.PBYamato1);
            this.panel4.Controls.Add(this.PBYamato2);
            this.panel4.Controls.Add(this.PBPost2);
            this.panel4.Controls.Add(this.PBPost1);
            this.panel4.Controls.Add(this.PBSagawa1);
            this.panel4.Controls.Add(this.PBSagawa3);
            this.panel4.Controls.Add(this.PBSagawa2);
            this.panel4.Controls.Add(this.PBSeino1);
            this.panel4.Controls.Add(this.PBSeino2);
            this.panel4.Controls.Add(this.PBPrint);
            this.panel4.Controls.Add(this.pictureB_kani);
            this.panel4.Controls.Add(this.link_New);
            this.panel4.Controls.Add(this.link_PayMail);
            this.panel4.Controls.Add(this.link_shipMail);
            this.panel4.Controls.Add(this.link_修正);
            this.panel4.Controls.Add(this.link_payList);
            this.panel4.Controls.Add(this.link_print請);
            this.panel4.Controls.Add(this.link_print領);
            this.panel4.Controls.Add(this.link_atena);
            this.panel4.Controls.Add(this.link_print1);
            this.panel4.Controls.Add(this.link_shiplist);
            this.panel4.Controls.Add(this.link_kobetu);
            this.panel4.Controls.Add(this.link_修正2);
            this.panel4.Controls.Add(this.link_YahooCSV1);
            this.panel4.Controls.Add(this.link_YahooCSV2);
            this.panel4.Controls.Add(this.link_AmazonCSV);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 24);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1140, 160);
            this.panel4.TabIndex = 1;
            this.panel4.MouseEnter += new System.EventHandler(this.MenuIconEnter);
            // 
            // PBRMSNew
            // 
            this.PBRMSNew.Image = global::RoboTenPrp.Properties.Resources.rakuten_1;
            this.PBRMSNew.Location = new System.Drawing.Point(8, 4);
            this.PBRMSNew.Name = "PBRMSNew";
            this.PBRMSNew.Size = new System.Drawing.Size(72, 52);
            this.PBRMSNew.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PBRMSNew.TabIndex = 0;
            this.PBRMSNew.TabStop = false;
            this.toolTip1.SetToolTip(this.PBRMSNew, "楽天 新規受注");
            this.PBRMSNew.Click += new System.EventHandler(this.PBRMSNew_Click);
            this.PBRMSNew.MouseEnter += new System.EventHandler(this.MenuIconHover);
            this.PBRMSNew.MouseLeave += new System.EventHandler(this.MenuIconLeave);
            // 
            // PBRMSrequest
            // 
            this.PBRMSrequest.Image = global::RoboTenPrp.Properties.Resources.rakuten_1;
            this.PBRMSrequest.Location = new System.Drawing.Point(86, 4);
            this.PBRMSrequest.Name = "PBRMSrequest";
            this.PBRMSrequest.Size = new System.Drawing.Size(72, 52);
            this.PBRMSrequest.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PBRMSrequest.TabIndex = 1;
            this.PBRMSrequest.TabStop = false;
            this.toolTip1.SetToolTip(this.PBRMSrequest, "楽天 売上請求");
            this.PBRMSrequest.Click += new System.EventHandler(this.PBRMSrequest_Click);
            this.PBRMSrequest.MouseEnter += new System.EventHandler(this.MenuIconHover);
            this.PBRMSrequest.MouseLeave += new System.EventHandler(this.MenuIconLeave);
            // 
            // PBRMSList
            // 
            this.PBRMSList.Image = global::RoboTenPrp.Properties.Resources.rakuten_1;
            this.PBRMSList.Location = new System.Drawing.Point(164, 4);
            this.PBRMSList.Name = "PBRMSList";
            this.PBRMSList.Size = new System.Drawing.Size(72, 52);
            this.PBRMSList.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PBRMSList.TabIndex = 2;
            this.PBRMSList.TabStop = false;
            this.toolTip1.SetToolTip(this.PBRMSList, "楽天 受注読込");
            this.PBRMSList.Click += new System.EventHandler(this.PBRMSList_Click);
            this.PBRMSList.MouseEnter += new System.EventHandler(this.MenuIconHover);
            this.PBRMSList.MouseLeave += new System.EventHandler(this.MenuIconLeave);
            // 
            // PBRMSUp
            // 
            this.PBRMSUp.Image = global::RoboTenPrp.Properties.Resources.rakuten_out_1;
            this.PBRMSUp.Location = new System.Drawing.Point(242, 4);
            this.PBRMSUp.Name = "PBRMSUp";
            this.PBRMSUp.Size = new System.Drawing.Size(72, 52);
            this.PBRMSUp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PBRMSUp.TabIndex = 3;
            this.PBRMSUp.TabStop = false;
            this.toolTip1.SetToolTip(this.PBRMSUp, "楽天 ステータス移動");
            this.PBRMSUp.Click += new System.EventHandler(this.PBRMSUp_Click);
            this.PBRMSUp.MouseEnter += new System.EventHandler(this.MenuIconHover);
            this.PBRMSUp.MouseLeave += new System.EventHandler(this.MenuIconLeave);
            // 
            // PBRMS
            // 
            this.PBRMS.Image = global::RoboTenPrp.Properties.Resources.rakuten_in_1;
            this.PBRMS.Location = new System.Drawing.Point(320, 4);
            this.PBRMS.Name = "PBRMS";
            this.PBRMS.Size = new System.Drawing.Size(72, 52);
            this.PBRMS.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PBRMS.TabIndex = 4;
            this.PBRMS.TabStop = false;
            this.toolTip1.SetToolTip(this.PBRMS, "楽天ペイ CSV読込");
            this.PBRMS.Click += new System.EventHandler(this.PBRMS_Click);
            this.PBRMS.MouseEnter += new System.EventHandler(this.MenuIconHover);
            this.PBRMS.MouseLeave += new System.EventHandler(this.MenuIconLeave);
            // 
            // PBYahoo
            // 
            this.PBYahoo.Image = global::RoboTenPrp.Properties.Resources.yahoo_in_1;
            this.PBYahoo.Location = new System.Drawing.Point(398, 4);
            this.PBYahoo.Name = "PBYahoo";
            this.PBYahoo.Size = new System.Drawing.Size(72, 52);
            this.PBYahoo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PBYahoo.TabIndex = 5;
            this.PBYahoo.TabStop = false;
            this.toolTip1.SetToolTip(this.PBYahoo, "Yahoo! 受注読込");
            this.PBYahoo.Click += new System.EventHandler(this.PBYahoo_Click);
            this.PBYahoo.MouseEnter += new System.EventHandler(this.MenuIconHover);
            this.PBYahoo.MouseLeave += new System.EventHandler(this.MenuIconLeave);
            // 
            // PBYa_request
            // 
            this.PBYa_request.Image = global::RoboTenPrp.Properties.Resources.yahoo_1;
            this.PBYa_request.Location = new System.Drawing.Point(476, 4);
            this.PBYa_request.Name = "PBYa_request";
            this.PBYa_request.Size = new System.Drawing.Size(72, 52);
            this.PBYa_request.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PBYa_request.TabIndex = 6;
            this.PBYa_request.TabStop = false;
            this.toolTip1.SetToolTip(this.PBYa_request, "Yahoo! 注文ステータス変更");
            this.PBYa_request.Click += new System.EventHandler(this.PBYa_request_Click);
            this.PBYa_request.MouseEnter += new System.EventHandler(this.MenuIconHover);
            this.PBYa_request.MouseLeave += new System.EventHandler(this.MenuIconLeave);
            // 
            // PBYahooUp
            // 
            this.PBYahooUp.Image = global::RoboTenPrp.Properties.Resources.yahoo_out_1;
            this.PBYahooUp.Location = new System.Drawing.Point(554, 4);
            this.PBYahooUp.Name = "PBYahooUp";
            this.PBYahooUp.Size = new System.Drawing.Size(72, 52);
            this.PBYahooUp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PBYahooUp.TabIndex = 7;
            this.PBYahooUp.TabStop = false;
            this.toolTip1.SetToolTip(this.PBYahooUp, "Yahoo! 出荷処理");
            this.PBYahooUp.Click += new System.EventHandler(this.PBYahooUp_Click);
            this.PBYahooUp.MouseEnter += new System.EventHandler(this.MenuIconHover);
            this.PBYahooUp.MouseLeave += new System.EventHandler(this.MenuIconLeave);
            // 
            // PBamazon
            // 
            this.PBamazon.Image = global::RoboTenPrp.Properties.Resources.amazon_in_1;
            this.PBamazon.Location = new System.Drawing.Point(632, 4);
            this.PBamazon.Name = "PBamazon";
            this.PBamazon.Size = new System.Drawing.Size(72, 52);
            this.PBamazon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PBamazon.TabIndex = 8;
            this.PBamazon.TabStop = false;
            this.toolTip1.SetToolTip(this.PBamazon, "Amazon 受注読込");
            this.PBamazon.Click += new System.EventHandler(this.PBamazon_Click);
            this.PBamazon.MouseEnter += new System.EventHandler(this.MenuIconHover);
            this.PBamazon.MouseLeave += new System.EventHandler(this.MenuIconLeave);
            // 
            // PBBidders
            // 
            this.PBBidders.Image = global::RoboTenPrp.Properties.Resources.biddars_out_1_15;
            this.PBBidders.Location = new System.Drawing.Point(710, 4);
            this.PBBidders.Name = "PBBidders";
            this.PBBidders.Size = new System.Drawing.Size(72, 52);
            this.PBBidders.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PBBidders.TabIndex = 9;
            this.PBBidders.TabStop = false;
            this.toolTip1.SetToolTip(this.PBBidders, "DeNA 受注読込");
            this.PBBidders.Click += new System.EventHandler(this.PBBidders_Click);
            this.PBBidders.MouseEnter += new System.EventHandler(this.MenuIconHover);
            this.PBBidders.MouseLeave += new System.EventHandler(this.MenuIconLeave);
            // 
            // PBColorMe
            // 
            this.PBColorMe.Image = global::RoboTenPrp.Properties.Resources.karame_in_1;
            this.PBColorMe.Location = new System.Drawing.Point(788, 4);
            this.PBColorMe.Name = "PBColorMe";
            this.PBColorMe.Size = new System.Drawing.Size(72, 52);
            this.PBColorMe.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PBColorMe.TabIndex = 10;
            this.PBColorMe.TabStop = false;
            this.toolTip1.SetToolTip(this.PBColorMe, "カラーミー 受注読込");
            this.PBColorMe.Click += new System.EventHandler(this.PBColorMe_Click);
            this.PBColorMe.MouseEnter += new System.EventHandler(this.MenuIconHover);
            this.PBColorMe.MouseLeave += new System.EventHandler(this.MenuIconLeave);
            // 
            // PBYamato1
            // 
            this.PBYamato1.Image = global::RoboTenPrp.Properties.Resources.yamato_in_1;
            this.PBYamato1.Location = new System.Drawing.Point(8, 60);
            this.PBYamato1.Name = "PBYamato1";
            this.PBYamato1.Size = new System.Drawing.Size(72, 52);
            this.PBYamato1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PBYamato1.TabIndex = 11;
            this.PBYamato1.TabStop = false;
            this.toolTip1.SetToolTip(this.PBYamato1, "ヤマトB2 送り状CSV出力");
            this.PBYamato1.Click += new System.EventHandler(this.PBYamato1_Click);
            this.PBYamato1.MouseEnter += new System.EventHandler(this.MenuIconHover);
            this.PBYamato1.MouseLeave += new System.EventHandler(this.MenuIconLeave);
            // 
            // PBYamato2
            // 
            this.PBYamato2.Image = global::RoboTenPrp.Properties.Resources.yamato_out_1;
            this.PBYamato2.Location = new System.Drawing.Point(86, 60);
            this.PBYamato2.Name = "PBYamato2";
            this.PBYamato2.Size = new System.Drawing.Size(72, 52);
            this.PBYamato2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PBYamato2.TabIndex = 12;
            this.PBYamato2.TabStop = false;
            this.toolTip1.SetToolTip(this.PBYamato2, "ヤマトB2 配送番号読込");
            this.PBYamato2.Click += new System.EventHandler(this.PBYamato2_Click);
            this.PBYamato2.MouseEnter += new System.EventHandler(this.MenuIconHover);
            this.PBYamato2.MouseLeave += new System.EventHandler(this.MenuIconLeave);
            // 
            // PBPost2
            // 
            this.PBPost2.Image = global::RoboTenPrp.Properties.Resources.post_in_1;
            this.PBPost2.Location = new System.Drawing.Point(164, 60);
            this.PBPost2.Name = "PBPost2";
            this.PBPost2.Size = new System.Drawing.Size(72, 52);
            this.PBPost2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PBPost2.TabIndex = 13;
            this.PBPost2.TabStop = false;
            this.toolTip1.SetToolTip(this.PBPost2, "ゆうプリR 送り状CSV出力");
            this.PBPost2.Click += new System.EventHandler(this.PBPost2_Click);
            this.PBPost2.MouseEnter += new System.EventHandler(this.MenuIconHover);
            this.PBPost2.MouseLeave += new System.EventHandler(this.MenuIconLeave);
            // 
            // PBPost1
            // 
            this.PBPost1.Image = global::RoboTenPrp.Properties.Resources.post_1;
            this.PBPost1.Location = new System.Drawing.Point(242, 60);
            this.PBPost1.Name = "PBPost1";
            this.PBPost1.Size = new System.Drawing.Size(72, 52);
            this.PBPost1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PBPost1.TabIndex = 14;
            this.PBPost1.TabStop = false;
            this.toolTip1.SetToolTip(this.PBPost1, "ゆうプリR 配送番号読込");
            this.PBPost1.Click += new System.EventHandler(this.PBPost1_Click);
            this.PBPost1.MouseEnter += new System.EventHandler(this.MenuIconHover);
            this.PBPost1.MouseLeave += new System.EventHandler(this.MenuIconLeave);
            // 
            // PBSagawa1
            // 
            this.PBSagawa1.Image = global::RoboTenPrp.Properties.Resources.sagawa_in_1;
            this.PBSagawa1.Location = new System.Drawing.Point(320, 60);
            this.PBSagawa1.Name = "PBSagawa1";
            this.PBSagawa1.Size = new System.Drawing.Size(72, 52);
            this.PBSagawa1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PBSagawa1.TabIndex = 15;
            this.PBSagawa1.TabStop = false;
            this.toolTip1.SetToolTip(this.PBSagawa1, "佐川e飛伝 送り状CSV出力");
            this.PBSagawa1.Click += new System.EventHandler(this.PBSagawa1_Click);
            this.PBSagawa1.MouseEnter += new System.EventHandler(this.MenuIconHover);
            this.PBSagawa1.MouseLeave += new System.EventHandler(this.MenuIconLeave);
            // 
            // PBSagawa3
            // 
            this.PBSagawa3.Image = global::RoboTenPrp.Properties.Resources.sagawa_out_1;
            this.PBSagawa3.Location = new System.Drawing.Point(398, 60);
            this.PBSagawa3.Name = "PBSagawa3";
            this.PBSagawa3.Size = new System.Drawing.Size(72, 52);
            this.PBSagawa3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PBSagawa3.TabIndex = 16;
            this.PBSagawa3.TabStop = false;
            this.toolTip1.SetToolTip(this.PBSagawa3, "佐川e飛伝 配送番号読込");
            this.PBSagawa3.Click += new System.EventHandler(this.PBSagawa3_Click);
            this.PBSagawa3.MouseEnter += new System.EventHandler(this.MenuIconHover);
            this.PBSagawa3.MouseLeave += new System.EventHandler(this.MenuIconLeave);
            // 
            // PBSagawa2
            // 
            this.PBSagawa2.Image = global::RoboTenPrp.Properties.Resources.sagawa_in_1;
            this.PBSagawa2.Location = new System.Drawing.Point(476, 60);
            this.PBSagawa2.Name = "PBSagawa2";
            this.PBSagawa2.Size = new System.Drawing.Size(72, 52);
            this.PBSagawa2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PBSagawa2.TabIndex = 17;
            this.PBSagawa2.TabStop = false;
            this.toolTip1.SetToolTip(this.PBSagawa2, "佐川（未対応）");
            this.PBSagawa2.Click += new System.EventHandler(this.PBSagawa2_Click);
            this.PBSagawa2.MouseEnter += new System.EventHandler(this.MenuIconHover);
            this.PBSagawa2.MouseLeave += new System.EventHandler(this.MenuIconLeave);
            // 
            // PBSeino1
            // 
            this.PBSeino1.Image = global::RoboTenPrp.Properties.Resources.seino1;
            this.PBSeino1.Location = new System.Drawing.Point(554, 60);
            this.PBSeino1.Name = "PBSeino1";
            this.PBSeino1.Size = new System.Drawing.Size(72, 52);
            this.PBSeino1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PBSeino1.TabIndex = 18;
            this.PBSeino1.TabStop = false;
            this.toolTip1.SetToolTip(this.PBSeino1, "西濃 送り状CSV出力");
            this.PBSeino1.Click += new System.EventHandler(this.PBSeino1_Click);
            this.PBSeino1.MouseEnter += new System.EventHandler(this.MenuIconHover);
            this.PBSeino1.MouseLeave += new System.EventHandler(this.MenuIconLeave);
            // 
            // PBSeino2
            // 
            this.PBSeino2.Image = global::RoboTenPrp.Properties.Resources.seino1;
            this.PBSeino2.Location = new System.Drawing.Point(632, 60);
            this.PBSeino2.Name = "PBSeino2";
            this.PBSeino2.Size = new System.Drawing.Size(72, 52);
            this.PBSeino2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PBSeino2.TabIndex = 19;
            this.PBSeino2.TabStop = false;
            this.toolTip1.SetToolTip(this.PBSeino2, "西濃 配送番号読込");
            this.PBSeino2.Click += new System.EventHandler(this.PBSeino2_Click);
            this.PBSeino2.MouseEnter += new System.EventHandler(this.MenuIconHover);
            this.PBSeino2.MouseLeave += new System.EventHandler(this.MenuIconLeave);
            // 
            // PBPrint
            // 
            this.PBPrint.Image = global::RoboTenPrp.Properties.Resources.output_1;
            this.PBPrint.Location = new System.Drawing.Point(710, 60);
            this.PBPrint.Name = "PBPrint";
            this.PBPrint.Size = new System.Drawing.Size(72, 52);
            this.PBPrint.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PBPrint.TabIndex = 20;
            this.PBPrint.TabStop = false;
            this.toolTip1.SetToolTip(this.PBPrint, "納品書印刷");
            this.PBPrint.Click += new System.EventHandler(this.PBPrint_Click);
            this.PBPrint.MouseEnter += new System.EventHandler(this.MenuIconHover);
            this.PBPrint.MouseLeave += new System.EventHandler(this.MenuIconLeave);
            // 
            // pictureB_kani
            // 
            this.pictureB_kani.Image = global::RoboTenPrp.Properties.Resources.icon_sikaku;
            this.pictureB_kani.Location = new System.Drawing.Point(788, 60);
            this.pictureB_kani.Name = "pictureB_kani";
            this.pictureB_kani.Size = new System.Drawing.Size(72, 52);
            this.pictureB_kani.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureB_kani.TabIndex = 21;
            this.pictureB_kani.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureB_kani, "簡易修正");
            this.pictureB_kani.Click += new System.EventHandler(this.pictureB_kani_Click);
            // 
            // link_New
            // 
            this.link_New.AutoSize = true;
            this.link_New.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.link_New.Location = new System.Drawing.Point(10, 118);
            this.link_New.Name = "link_New";
            this.link_New.TabIndex = 22;
            this.link_New.TabStop = true;
            this.link_New.Text = "新規受付メール";
            this.link_New.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.link_New_LinkClicked);
            // 
            // link_PayMail
            // 
            this.link_PayMail.AutoSize = true;
            this.link_PayMail.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.link_PayMail.Location = new System.Drawing.Point(130, 118);
            this.link_PayMail.Name = "link_PayMail";
            this.link_PayMail.TabIndex = 23;
            this.link_PayMail.TabStop = true;
            this.link_PayMail.Text = "入金確認メール";
            this.link_PayMail.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.link_PayMail_LinkClicked);
            // 
            // link_shipMail
            // 
            this.link_shipMail.AutoSize = true;
            this.link_shipMail.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.link_shipMail.Location = new System.Drawing.Point(250, 118);
            this.link_shipMail.Name = "link_shipMail";
            this.link_shipMail.TabIndex = 24;
            this.link_shipMail.TabStop = true;
            this.link_shipMail.Text = "発送メール";
            this.link_shipMail.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.link_shipMail_LinkClicked);
            // 
            // link_修正
            // 
            this.link_修正.AutoSize = true;
            this.link_修正.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.link_修正.Location = new System.Drawing.Point(370, 118);
            this.link_修正.Name = "link_修正";
            this.link_修正.TabIndex = 25;
            this.link_修正.TabStop = true;
            this.link_修正.Text = "データ修正";
            this.link_修正.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.link_修正_LinkClicked);
            // 
            // link_payList
            // 
            this.link_payList.AutoSize = true;
            this.link_payList.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.link_payList.Location = new System.Drawing.Point(490, 118);
            this.link_payList.Name = "link_payList";
            this.link_payList.TabIndex = 26;
            this.link_payList.TabStop = true;
            this.link_payList.Text = "入金待ちリスト";
            this.link_payList.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.link_payList_LinkClicked);
            // 
            // link_print請
            // 
            this.link_print請.AutoSize = true;
            this.link_print請.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.link_print請.Location = new System.Drawing.Point(610, 118);
            this.link_print請.Name = "link_print請";
            this.link_print請.TabIndex = 27;
            this.link_print請.TabStop = true;
            this.link_print請.Text = "請求書";
            this.link_print請.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.link_print請_LinkClicked);
            // 
            // link_print領
            // 
            this.link_print領.AutoSize = true;
            this.link_print領.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.link_print領.Location = new System.Drawing.Point(730, 118);
            this.link_print領.Name = "link_print領";
            this.link_print領.TabIndex = 28;
            this.link_print領.TabStop = true;
            this.link_print領.Text = "領収書";
            this.link_print領.Click += new System.EventHandler(this.link_print領_Click);
            // 
            // link_atena
            // 
            this.link_atena.AutoSize = true;
            this.link_atena.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.link_atena.Location = new System.Drawing.Point(850, 118);
            this.link_atena.Name = "link_atena";
            this.link_atena.TabIndex = 29;
            this.link_atena.TabStop = true;
            this.link_atena.Text = "宛名ラベル";
            this.link_atena.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.link_atena_LinkClicked);
            // 
            // link_print1
            // 
            this.link_print1.AutoSize = true;
            this.link_print1.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.link_print1.Location = new System.Drawing.Point(10, 138);
            this.link_print1.Name = "link_print1";
            this.link_print1.TabIndex = 30;
            this.link_print1.TabStop = true;
            this.link_print1.Text = "個別出荷リスト";
            this.link_print1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.link_print1_LinkClicked);
            // 
            // link_shiplist
            // 
            this.link_shiplist.AutoSize = true;
            this.link_shiplist.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.link_shiplist.Location = new System.Drawing.Point(130, 138);
            this.link_shiplist.Name = "link_shiplist";
            this.link_shiplist.TabIndex = 31;
            this.link_shiplist.TabStop = true;
            this.link_shiplist.Text = "売上リスト";
            this.link_shiplist.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.link_shiplist_LinkClicked);
            // 
            // link_kobetu
            // 
            this.link_kobetu.AutoSize = true;
            this.link_kobetu.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.link_kobetu.Location = new System.Drawing.Point(250, 138);
            this.link_kobetu.Name = "link_kobetu";
            this.link_kobetu.TabIndex = 32;
            this.link_kobetu.TabStop = true;
            this.link_kobetu.Text = "個別CSV出力";
            this.link_kobetu.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.link_kobetu_LinkClicked);
            // 
            // link_修正2
            // 
            this.link_修正2.AutoSize = true;
            this.link_修正2.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.link_修正2.Location = new System.Drawing.Point(370, 138);
            this.link_修正2.Name = "link_修正2";
            this.link_修正2.TabIndex = 33;
            this.link_修正2.TabStop = true;
            this.link_修正2.Text = "楽天ペイ発送CSV";
            this.link_修正2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.link_修正2_LinkClicked);
            // 
            // link_YahooCSV1
            // 
            this.link_YahooCSV1.AutoSize = true;
            this.link_YahooCSV1.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.link_YahooCSV1.Location = new System.Drawing.Point(490, 138);
            this.link_YahooCSV1.Name = "link_YahooCSV1";
            this.link_YahooCSV1.TabIndex = 34;
            this.link_YahooCSV1.TabStop = true;
            this.link_YahooCSV1.Text = "Yahoo受注確定";
            this.link_YahooCSV1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.link_YahooCSV1_LinkClicked);
            // 
            // link_YahooCSV2
            // 
            this.link_YahooCSV2.AutoSize = true;
            this.link_YahooCSV2.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.link_YahooCSV2.Location = new System.Drawing.Point(610, 138);
            this.link_YahooCSV2.Name = "link_YahooCSV2";
            this.link_YahooCSV2.TabIndex = 35;
            this.link_YahooCSV2.TabStop = true;
            this.link_YahooCSV2.Text = "Yahoo CSV出力";
            this.link_YahooCSV2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.link_YahooCSV2_LinkClicked);
            // 
            // link_AmazonCSV
            // 
            this.link_AmazonCSV.AutoSize = true;
            this.link_AmazonCSV.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.link_AmazonCSV.Location = new System.Drawing.Point(730, 138);
            this.link_AmazonCSV.Name = "link_AmazonCSV";
            this.link_AmazonCSV.TabIndex = 36;
            this.link_AmazonCSV.TabStop = true;
            this.link_AmazonCSV.Text = "Amazon CSV出力";
            this.link_AmazonCSV.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.link_AmazonCSV_LinkClicked);
            // 
            // treeView1
            // 
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Left;
            this.treeView1.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.treeView1.HideSelection = false;
            this.treeView1.Location = new System.Drawing.Point(0, 184);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(170, 471);
            this.treeView1.TabIndex = 2;
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.comB_RoboStatus);
            this.panel1.Controls.Add(this.btn_Move);
            this.panel1.Controls.Add(this.but_adr);
            this.panel1.Controls.Add(this.btn_1out);
            this.panel1.Controls.Add(this.btn_test);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(170, 184);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(970, 32);
            this.panel1.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "移動先ステータス";
            // 
            // comB_RoboStatus
            // 
            this.comB_RoboStatus.FormattingEnabled = true;
            this.comB_RoboStatus.Location = new System.Drawing.Point(104, 6);
            this.comB_RoboStatus.Name = "comB_RoboStatus";
            this.comB_RoboStatus.Size = new System.Drawing.Size(121, 20);
            this.comB_RoboStatus.TabIndex = 1;
            // 
            // btn_Move
            // 
            this.btn_Move.Location = new System.Drawing.Point(232, 4);
            this.btn_Move.Name = "btn_Move";
            this.btn_Move.Size = new System.Drawing.Size(90, 24);
            this.btn_Move.TabIndex = 2;
            this.btn_Move.Text = "ステータス移動";
            this.btn_Move.UseVisualStyleBackColor = true;
            this.btn_Move.Click += new System.EventHandler(this.btn_Move_Click);
            // 
            // but_adr
            // 
            this.but_adr.Location = new System.Drawing.Point(352, 4);
            this.but_adr.Name = "but_adr";
            this.but_adr.Size = new System.Drawing.Size(90, 24);
            this.but_adr.TabIndex = 3;
            this.but_adr.Text = "住所確認";
            this.but_adr.UseVisualStyleBackColor = true;
            this.but_adr.Click += new System.EventHandler(this.but_adr_Click);
            // 
            // btn_1out
            // 
            this.btn_1out.Location = new System.Drawing.Point(448, 4);
            this.btn_1out.Name = "btn_1out";
            this.btn_1out.Size = new System.Drawing.Size(90, 24);
            this.btn_1out.TabIndex = 4;
            this.btn_1out.Text = "1件表示";
            this.btn_1out.UseVisualStyleBackColor = true;
            this.btn_1out.Click += new System.EventHandler(this.btn_1out_Click);
            // 
            // btn_test
            // 
            this.btn_test.Location = new System.Drawing.Point(544, 4);
            this.btn_test.Name = "btn_test";
            this.btn_test.Size = new System.Drawing.Size(90, 24);
            this.btn_test.TabIndex = 5;
            this.btn_test.Text = "ID空データ削除";
            this.btn_test.UseVisualStyleBackColor = true;
            this.btn_test.Click += new System.EventHandler(this.btn_test_Click);
            // 
            // dgvMain
            // 
            this.dgvMain.AllowUserToAddRows = false;
            this.dgvMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMain.Location = new System.Drawing.Point(170, 216);
            this.dgvMain.Name = "dgvMain";
            this.dgvMain.RowTemplate.Height = 21;
            this.dgvMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMain.Size = new System.Drawing.Size(970, 439);
            this.dgvMain.TabIndex = 4;
            this.dgvMain.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvMain_CellFormatting);
            this.dgvMain.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMain_CellValueChanged);
            this.dgvMain.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvMain_ColumnHeaderMouseClick);
            this.dgvMain.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvMain_DataError);
            // 
            // testdGV
            // 
            this.testdGV.AllowUserToAddRows = false;
            this.testdGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.testdGV.Location = new System.Drawing.Point(600, 400);
            this.testdGV.Name = "testdGV";
            this.testdGV.RowTemplate.Height = 21;
            this.testdGV.Size = new System.Drawing.Size(240, 150);
            this.testdGV.TabIndex = 5;
            this.testdGV.Visible = false;
            // 
            // bindingNavigator1
            // 
            this.bindingNavigator1.AddNewItem = null;
            this.bindingNavigator1.CountItem = this.bindingNavigatorCountItem;
            this.bindingNavigator1.CountItemFormat = "/ {0}";
            this.bindingNavigator1.DeleteItem = null;
            this.bindingNavigator1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bindingNavigator1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem,
            this.bindingNavigatorMovePreviousItem,
            this.bindingNavigatorSeparator,
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator1,
            this.bindingNavigatorMoveNextItem,
            this.bindingNavigatorMoveLastItem,
            this.bindingNavigatorSeparator2,
            this.main_tblBindingNaviSaveItem,
            this.bindingNavigatorSeparator3,
            this.toolStripLabel1,
            this.toolStripComboBox1});
            this.bindingNavigator1.Location = new System.Drawing.Point(0, 655);
            this.bindingNavigator1.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.bindingNavigator1.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavigator1.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.bindingNavigator1.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.bindingNavigator1.Name = "bindingNavigator1";
            this.bindingNavigator1.PositionItem = this.bindingNavigatorPositionItem;
            this.bindingNavigator1.Size = new System.Drawing.Size(1140, 25);
            this.bindingNavigator1.TabIndex = 6;
            this.bindingNavigator1.Text = "bindingNavigator1";
            // 
            // bindingNavigatorMoveFirstItem
            // 
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            this.bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.bindingNavigatorMoveFirstItem.Text = "|<";
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.bindingNavigatorMovePreviousItem.Text = "<";
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            // 
            // bindingNavigatorPositionItem
            // 
            this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            this.bindingNavigatorPositionItem.AccessibleName = "位置";
            this.bindingNavigatorPositionItem.Size = new System.Drawing.Size(50, 25);
            this.bindingNavigatorPositionItem.Text = "0";
            this.bindingNavigatorPositionItem.ToolTipText = "現在の場所";
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Text = "/ {0}";
            this.bindingNavigatorCountItem.ToolTipText = "項目の総数";
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            // 
            // bindingNavigatorMoveNextItem
            // 
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            this.bindingNavigatorMoveNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.bindingNavigatorMoveNextItem.Text = ">";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.bindingNavigatorMoveLastItem.Text = ">|";
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            // 
            // main_tblBindingNaviSaveItem
            // 
            this.main_tblBindingNaviSaveItem.Name = "main_tblBindingNaviSaveItem";
            this.main_tblBindingNaviSaveItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.main_tblBindingNaviSaveItem.Text = "保存";
            this.main_tblBindingNaviSaveItem.Click += new System.EventHandler(this.main_tblBindingNaviSaveItem_Click);
            // 
            // bindingNavigatorSeparator3
            // 
            this.bindingNavigatorSeparator3.Name = "bindingNavigatorSeparator3";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Text = "列へ移動";
            // 
            // toolStripComboBox1
            // 
            this.toolStripComboBox1.Name = "toolStripComboBox1";
            this.toolStripComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboBox1.Size = new System.Drawing.Size(160, 25);
            this.toolStripComboBox1.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBox1_SelectedIndexChanged);
            // 
            // F_Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1140, 680);
            this.Controls.Add(this.dgvMain);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.testdGV);
            this.Controls.Add(this.treeView1);
            this.Controls.Add(this.bindingNavigator1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.menuStrip1);
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "F_Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ロボ店長Pro";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.F_Main_FormClosing);
            this.Shown += new System.EventHandler(this.F_Main_Shown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.testdGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator1)).EndInit();
            this.bindingNavigator1.ResumeLayout(false);
            this.bindingNavigator1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ファイルToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ReadCSVToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SaveCSVToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem 楽天CSV読込ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 楽天CSV保存ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 楽天ペイ用CSV読込ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 楽天ペイアップロード用CSV保存ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem 受注CSV読込ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 配送番号CSVToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 受注CSV取込ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 配送番号出力ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem 福山運送CSV出力ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 福山運送CSV読込ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem b2csvToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem b2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem ExitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 編集ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 楽天用データ修正ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 簡単置換ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 受注入力ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SelectMainTblStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem リストToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 購入リストToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 売上リストコード変換ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 売上月別リストToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 送料情報CSV出力ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 設定ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SettingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem その他の設定ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem RMS_ThanksMailToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MailSetToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mailTempToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ItemNameSetToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem BlackListSetToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 処理済データ移動ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 対象6ヶ月より前ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 対象12ヶ月より前ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ヘルプToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ロボ店長マニュアルToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem roboToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem バージョン情報ToolStripMenuItem;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.PictureBox PBRMSNew;
        private System.Windows.Forms.PictureBox PBRMSrequest;
        private System.Windows.Forms.PictureBox PBRMSList;
        private System.Windows.Forms.PictureBox PBRMSUp;
        private System.Windows.Forms.PictureBox PBRMS;
        private System.Windows.Forms.PictureBox PBYahoo;
        private System.Windows.Forms.PictureBox PBYa_request;
        private System.Windows.Forms.PictureBox PBYahooUp;
        private System.Windows.Forms.PictureBox PBamazon;
        private System.Windows.Forms.PictureBox PBBidders;
        private System.Windows.Forms.PictureBox PBColorMe;
        private System.Windows.Forms.PictureBox PBYamato1;
        private System.Windows.Forms.PictureBox PBYamato2;
        private System.Windows.Forms.PictureBox PBPost2;
        private System.Windows.Forms.PictureBox PBPost1;
        private System.Windows.Forms.PictureBox PBSagawa1;
        private System.Windows.Forms.PictureBox PBSagawa3;
        private System.Windows.Forms.PictureBox PBSagawa2;
        private System.Windows.Forms.PictureBox PBSeino1;
        private System.Windows.Forms.PictureBox PBSeino2;
        private System.Windows.Forms.PictureBox PBPrint;
        private System.Windows.Forms.PictureBox pictureB_kani;
        private System.Windows.Forms.LinkLabel link_New;
        private System.Windows.Forms.LinkLabel link_PayMail;
        private System.Windows.Forms.LinkLabel link_shipMail;
        private System.Windows.Forms.LinkLabel link_修正;
        private System.Windows.Forms.LinkLabel link_payList;
        private System.Windows.Forms.LinkLabel link_print請;
        private System.Windows.Forms.LinkLabel link_print領;
        private System.Windows.Forms.LinkLabel link_atena;
        private System.Windows.Forms.LinkLabel link_print1;
        private System.Windows.Forms.LinkLabel link_shiplist;
        private System.Windows.Forms.LinkLabel link_kobetu;
        private System.Windows.Forms.LinkLabel link_修正2;
        private System.Windows.Forms.LinkLabel link_YahooCSV1;
        private System.Windows.Forms.LinkLabel link_YahooCSV2;
        private System.Windows.Forms.LinkLabel link_AmazonCSV;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comB_RoboStatus;
        private System.Windows.Forms.Button btn_Move;
        private System.Windows.Forms.Button but_adr;
        private System.Windows.Forms.Button btn_1out;
        private System.Windows.Forms.Button btn_test;
        private System.Windows.Forms.DataGridView dgvMain;
        private System.Windows.Forms.DataGridView testdGV;
        private System.Windows.Forms.BindingNavigator bindingNavigator1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        private System.Windows.Forms.ToolStripButton main_tblBindingNaviSaveItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator3;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBox1;

        // ReadDatabaseで設定（処理済の抽出SQL、列の表示設定）
        private string sql_endMonths;
        private string[] swork;
    }
}
