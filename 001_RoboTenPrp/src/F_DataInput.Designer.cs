namespace RoboTenPrp
{
    partial class F_DataInput
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true、破棄しない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.Label クーポン利用額Label;
            System.Windows.Forms.Label 代引き手数料Label;
            System.Windows.Forms.Label 送料Label;
            System.Windows.Forms.Label 消費税Label;
            System.Windows.Forms.Label 請求金額Label;
            System.Windows.Forms.Label 総合計Label;
            System.Windows.Forms.Label ポイント利用法Label;
            System.Windows.Forms.Label ポイント利用額Label;
            System.Windows.Forms.Label bangouLabel;
            System.Windows.Forms.Label 商品名Label;
            System.Windows.Forms.Label 商品コードLabel;
            System.Windows.Forms.Label 商品詳細Label;
            System.Windows.Forms.Label 個数Label;
            System.Windows.Forms.Label 単価Label;
            System.Windows.Forms.Label のしLabel;
            System.Windows.Forms.Label ギフトメッセージLabel;
            System.Windows.Forms.Label のし名Label;
            System.Windows.Forms.Label ギフト包装Label;
            System.Windows.Forms.Label ギフト種類Label;
            System.Windows.Forms.Label 配送方法Label;
            System.Windows.Forms.Label お届け時間帯Label;
            System.Windows.Forms.Label お届け日指定Label;
            System.Windows.Forms.Label 配送区分Label;
            System.Windows.Forms.Label 備考Label;
            System.Windows.Forms.Label ひとことメモLabel;
            System.Windows.Forms.Label 領収書Label;
            System.Windows.Forms.Label 入金日Label;
            System.Windows.Forms.Label 発送日Label;
            System.Windows.Forms.Label 購入日時Label;
            System.Windows.Forms.Label 受注番号Label;
            System.Windows.Forms.Label 分類Label;
            System.Windows.Forms.Label iDLabel;
            System.Windows.Forms.Label 電話番号Label;
            System.Windows.Forms.Label メールアドレスLabel;
            System.Windows.Forms.Label 郵便番号Label;
            System.Windows.Forms.Label 注文者フリガナLabel;
            System.Windows.Forms.Label 注文者氏名Label;
            System.Windows.Forms.Label 住所Label;
            System.Windows.Forms.Label 送付先住所Label;
            System.Windows.Forms.Label 送付先郵便番号Label;
            System.Windows.Forms.Label 送付先氏名Label;
            System.Windows.Forms.Label 送付先フリガナLabel;
            System.Windows.Forms.Label 送付先電話番Label;
            System.Windows.Forms.Label お支払方法Label;
            System.Windows.Forms.Label お支払方法_カード会社_Label;
            System.Windows.Forms.Label お支払方法_分割回数_Label;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_DataInput));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.お支払方法TextBox = new System.Windows.Forms.TextBox();
            this.お支払方法_カード会社_TextBox = new System.Windows.Forms.TextBox();
            this.お支払方法_分割回数_TextBox = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.送付先フリガナTextBox = new System.Windows.Forms.TextBox();
            this.送付先住所TextBox = new System.Windows.Forms.TextBox();
            this.送付先氏名TextBox = new System.Windows.Forms.TextBox();
            this.送付先郵便番号TextBox = new System.Windows.Forms.TextBox();
            this.送付先電話番TextBox = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.注文者フリガナTextBox = new System.Windows.Forms.TextBox();
            this.住所TextBox = new System.Windows.Forms.TextBox();
            this.郵便番号TextBox = new System.Windows.Forms.TextBox();
            this.電話番号TextBox = new System.Windows.Forms.TextBox();
            this.注文者氏名TextBox = new System.Windows.Forms.TextBox();
            this.メールアドレスTextBox = new System.Windows.Forms.TextBox();
            this.入金日TextBox = new System.Windows.Forms.TextBox();
            this.発送日TextBox = new System.Windows.Forms.TextBox();
            this.cmbBunrui = new System.Windows.Forms.ComboBox();
            this.購入日時TextBox = new System.Windows.Forms.TextBox();
            this.iDTextBox = new System.Windows.Forms.TextBox();
            this.受注番号TextBox = new System.Windows.Forms.TextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.領収書TextBox = new System.Windows.Forms.TextBox();
            this.備考TextBox = new System.Windows.Forms.TextBox();
            this.ひとことメモTextBox = new System.Windows.Forms.TextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.のし名TextBox = new System.Windows.Forms.TextBox();
            this.ギフト包装TextBox = new System.Windows.Forms.TextBox();
            this.のしTextBox = new System.Windows.Forms.TextBox();
            this.ギフトメッセージTextBox = new System.Windows.Forms.TextBox();
            this.ギフト種類TextBox = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.お届け日指定TextBox = new System.Windows.Forms.TextBox();
            this.配送方法TextBox = new System.Windows.Forms.TextBox();
            this.お届け時間帯TextBox = new System.Windows.Forms.TextBox();
            this.配送区分TextBox = new System.Windows.Forms.TextBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.送料TextBox = new System.Windows.Forms.TextBox();
            this.クーポン利用額TextBox = new System.Windows.Forms.TextBox();
            this.代引き手数料TextBox = new System.Windows.Forms.TextBox();
            this.総合計TextBox = new System.Windows.Forms.TextBox();
            this.消費税TextBox = new System.Windows.Forms.TextBox();
            this.ポイント利用額TextBox = new System.Windows.Forms.TextBox();
            this.bangouTextBox = new System.Windows.Forms.TextBox();
            this.ポイント利用法TextBox = new System.Windows.Forms.TextBox();
            this.商品名TextBox = new System.Windows.Forms.TextBox();
            this.商品コードTextBox = new System.Windows.Forms.TextBox();
            this.商品詳細TextBox = new System.Windows.Forms.TextBox();
            this.請求金額TextBox = new System.Windows.Forms.TextBox();
            this.単価TextBox = new System.Windows.Forms.TextBox();
            this.個数TextBox = new System.Windows.Forms.TextBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            クーポン利用額Label = new System.Windows.Forms.Label();
            代引き手数料Label = new System.Windows.Forms.Label();
            送料Label = new System.Windows.Forms.Label();
            消費税Label = new System.Windows.Forms.Label();
            請求金額Label = new System.Windows.Forms.Label();
            総合計Label = new System.Windows.Forms.Label();
            ポイント利用法Label = new System.Windows.Forms.Label();
            ポイント利用額Label = new System.Windows.Forms.Label();
            bangouLabel = new System.Windows.Forms.Label();
            商品名Label = new System.Windows.Forms.Label();
            商品コードLabel = new System.Windows.Forms.Label();
            商品詳細Label = new System.Windows.Forms.Label();
            個数Label = new System.Windows.Forms.Label();
            単価Label = new System.Windows.Forms.Label();
            のしLabel = new System.Windows.Forms.Label();
            ギフトメッセージLabel = new System.Windows.Forms.Label();
            のし名Label = new System.Windows.Forms.Label();
            ギフト包装Label = new System.Windows.Forms.Label();
            ギフト種類Label = new System.Windows.Forms.Label();
            配送方法Label = new System.Windows.Forms.Label();
            お届け時間帯Label = new System.Windows.Forms.Label();
            お届け日指定Label = new System.Windows.Forms.Label();
            配送区分Label = new System.Windows.Forms.Label();
            備考Label = new System.Windows.Forms.Label();
            ひとことメモLabel = new System.Windows.Forms.Label();
            領収書Label = new System.Windows.Forms.Label();
            入金日Label = new System.Windows.Forms.Label();
            発送日Label = new System.Windows.Forms.Label();
            購入日時Label = new System.Windows.Forms.Label();
            受注番号Label = new System.Windows.Forms.Label();
            分類Label = new System.Windows.Forms.Label();
            iDLabel = new System.Windows.Forms.Label();
            電話番号Label = new System.Windows.Forms.Label();
            メールアドレスLabel = new System.Windows.Forms.Label();
            郵便番号Label = new System.Windows.Forms.Label();
            注文者フリガナLabel = new System.Windows.Forms.Label();
            注文者氏名Label = new System.Windows.Forms.Label();
            住所Label = new System.Windows.Forms.Label();
            送付先住所Label = new System.Windows.Forms.Label();
            送付先郵便番号Label = new System.Windows.Forms.Label();
            送付先氏名Label = new System.Windows.Forms.Label();
            送付先フリガナLabel = new System.Windows.Forms.Label();
            送付先電話番Label = new System.Windows.Forms.Label();
            お支払方法Label = new System.Windows.Forms.Label();
            お支払方法_カード会社_Label = new System.Windows.Forms.Label();
            お支払方法_分割回数_Label = new System.Windows.Forms.Label();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.SuspendLayout();
            // 
            // クーポン利用額Label
            // 
            クーポン利用額Label.AutoSize = true;
            クーポン利用額Label.Location = new System.Drawing.Point(250, 61);
            クーポン利用額Label.Name = "クーポン利用額Label";
            クーポン利用額Label.Size = new System.Drawing.Size(78, 12);
            クーポン利用額Label.TabIndex = 40;
            クーポン利用額Label.Text = "クーポン利用額";
            // 
            // 代引き手数料Label
            // 
            代引き手数料Label.AutoSize = true;
            代引き手数料Label.Location = new System.Drawing.Point(33, 95);
            代引き手数料Label.Name = "代引き手数料Label";
            代引き手数料Label.Size = new System.Drawing.Size(74, 12);
            代引き手数料Label.TabIndex = 24;
            代引き手数料Label.Text = "代引き手数料";
            // 
            // 送料Label
            // 
            送料Label.AutoSize = true;
            送料Label.Location = new System.Drawing.Point(33, 61);
            送料Label.Name = "送料Label";
            送料Label.Size = new System.Drawing.Size(29, 12);
            送料Label.TabIndex = 22;
            送料Label.Text = "送料";
            // 
            // 消費税Label
            // 
            消費税Label.AutoSize = true;
            消費税Label.Location = new System.Drawing.Point(34, 31);
            消費税Label.Name = "消費税Label";
            消費税Label.Size = new System.Drawing.Size(41, 12);
            消費税Label.TabIndex = 88;
            消費税Label.Text = "消費税";
            // 
            // 請求金額Label
            // 
            請求金額Label.AutoSize = true;
            請求金額Label.Location = new System.Drawing.Point(539, 351);
            請求金額Label.Name = "請求金額Label";
            請求金額Label.Size = new System.Drawing.Size(53, 12);
            請求金額Label.TabIndex = 80;
            請求金額Label.Text = "請求金額";
            // 
            // 総合計Label
            // 
            総合計Label.AutoSize = true;
            総合計Label.Location = new System.Drawing.Point(251, 92);
            総合計Label.Name = "総合計Label";
            総合計Label.Size = new System.Drawing.Size(41, 12);
            総合計Label.TabIndex = 82;
            総合計Label.Text = "総合計";
            // 
            // ポイント利用法Label
            // 
            ポイント利用法Label.AutoSize = true;
            ポイント利用法Label.Location = new System.Drawing.Point(9, 158);
            ポイント利用法Label.Name = "ポイント利用法Label";
            ポイント利用法Label.Size = new System.Drawing.Size(77, 12);
            ポイント利用法Label.TabIndex = 84;
            ポイント利用法Label.Text = "ポイント利用法";
            // 
            // ポイント利用額Label
            // 
            ポイント利用額Label.AutoSize = true;
            ポイント利用額Label.Location = new System.Drawing.Point(250, 31);
            ポイント利用額Label.Name = "ポイント利用額Label";
            ポイント利用額Label.Size = new System.Drawing.Size(77, 12);
            ポイント利用額Label.TabIndex = 86;
            ポイント利用額Label.Text = "ポイント利用額";
            // 
            // bangouLabel
            // 
            bangouLabel.AutoSize = true;
            bangouLabel.Location = new System.Drawing.Point(9, 73);
            bangouLabel.Name = "bangouLabel";
            bangouLabel.Size = new System.Drawing.Size(41, 12);
            bangouLabel.TabIndex = 100;
            bangouLabel.Text = "bangou";
            // 
            // 商品名Label
            // 
            商品名Label.AutoSize = true;
            商品名Label.Location = new System.Drawing.Point(9, 18);
            商品名Label.Name = "商品名Label";
            商品名Label.Size = new System.Drawing.Size(41, 12);
            商品名Label.TabIndex = 90;
            商品名Label.Text = "商品名";
            // 
            // 商品コードLabel
            // 
            商品コードLabel.AutoSize = true;
            商品コードLabel.Location = new System.Drawing.Point(484, 18);
            商品コードLabel.Name = "商品コードLabel";
            商品コードLabel.Size = new System.Drawing.Size(56, 12);
            商品コードLabel.TabIndex = 92;
            商品コードLabel.Text = "商品コード";
            // 
            // 商品詳細Label
            // 
            商品詳細Label.AutoSize = true;
            商品詳細Label.Location = new System.Drawing.Point(9, 46);
            商品詳細Label.Name = "商品詳細Label";
            商品詳細Label.Size = new System.Drawing.Size(53, 12);
            商品詳細Label.TabIndex = 93;
            商品詳細Label.Text = "商品詳細";
            // 
            // 個数Label
            // 
            個数Label.AutoSize = true;
            個数Label.Location = new System.Drawing.Point(9, 129);
            個数Label.Name = "個数Label";
            個数Label.Size = new System.Drawing.Size(29, 12);
            個数Label.TabIndex = 96;
            個数Label.Text = "個数";
            // 
            // 単価Label
            // 
            単価Label.AutoSize = true;
            単価Label.Location = new System.Drawing.Point(9, 102);
            単価Label.Name = "単価Label";
            単価Label.Size = new System.Drawing.Size(29, 12);
            単価Label.TabIndex = 98;
            単価Label.Text = "単価";
            // 
            // のしLabel
            // 
            のしLabel.AutoSize = true;
            のしLabel.Location = new System.Drawing.Point(22, 21);
            のしLabel.Name = "のしLabel";
            のしLabel.Size = new System.Drawing.Size(24, 12);
            のしLabel.TabIndex = 91;
            のしLabel.Text = "のし";
            // 
            // ギフトメッセージLabel
            // 
            ギフトメッセージLabel.AutoSize = true;
            ギフトメッセージLabel.Location = new System.Drawing.Point(22, 121);
            ギフトメッセージLabel.Name = "ギフトメッセージLabel";
            ギフトメッセージLabel.Size = new System.Drawing.Size(76, 12);
            ギフトメッセージLabel.TabIndex = 97;
            ギフトメッセージLabel.Text = "ギフトメッセージ";
            // 
            // のし名Label
            // 
            のし名Label.AutoSize = true;
            のし名Label.Location = new System.Drawing.Point(22, 46);
            のし名Label.Name = "のし名Label";
            のし名Label.Size = new System.Drawing.Size(36, 12);
            のし名Label.TabIndex = 99;
            のし名Label.Text = "のし名";
            // 
            // ギフト包装Label
            // 
            ギフト包装Label.AutoSize = true;
            ギフト包装Label.Location = new System.Drawing.Point(22, 96);
            ギフト包装Label.Name = "ギフト包装Label";
            ギフト包装Label.Size = new System.Drawing.Size(55, 12);
            ギフト包装Label.TabIndex = 93;
            ギフト包装Label.Text = "ギフト包装";
            // 
            // ギフト種類Label
            // 
            ギフト種類Label.AutoSize = true;
            ギフト種類Label.Location = new System.Drawing.Point(22, 71);
            ギフト種類Label.Name = "ギフト種類Label";
            ギフト種類Label.Size = new System.Drawing.Size(55, 12);
            ギフト種類Label.TabIndex = 95;
            ギフト種類Label.Text = "ギフト種類";
            // 
            // 配送方法Label
            // 
            配送方法Label.AutoSize = true;
            配送方法Label.Location = new System.Drawing.Point(24, 26);
            配送方法Label.Name = "配送方法Label";
            配送方法Label.Size = new System.Drawing.Size(53, 12);
            配送方法Label.TabIndex = 54;
            配送方法Label.Text = "配送方法";
            // 
            // お届け時間帯Label
            // 
            お届け時間帯Label.AutoSize = true;
            お届け時間帯Label.Location = new System.Drawing.Point(24, 99);
            お届け時間帯Label.Name = "お届け時間帯Label";
            お届け時間帯Label.Size = new System.Drawing.Size(73, 12);
            お届け時間帯Label.TabIndex = 70;
            お届け時間帯Label.Text = "お届け時間帯";
            // 
            // お届け日指定Label
            // 
            お届け日指定Label.AutoSize = true;
            お届け日指定Label.Location = new System.Drawing.Point(24, 74);
            お届け日指定Label.Name = "お届け日指定Label";
            お届け日指定Label.Size = new System.Drawing.Size(73, 12);
            お届け日指定Label.TabIndex = 68;
            お届け日指定Label.Text = "お届け日指定";
            // 
            // 配送区分Label
            // 
            配送区分Label.AutoSize = true;
            配送区分Label.Location = new System.Drawing.Point(24, 49);
            配送区分Label.Name = "配送区分Label";
            配送区分Label.Size = new System.Drawing.Size(53, 12);
            配送区分Label.TabIndex = 66;
            配送区分Label.Text = "配送区分";
            // 
            // 備考Label
            // 
            備考Label.AutoSize = true;
            備考Label.Location = new System.Drawing.Point(10, 20);
            備考Label.Name = "備考Label";
            備考Label.Size = new System.Drawing.Size(29, 12);
            備考Label.TabIndex = 114;
            備考Label.Text = "備考";
            // 
            // ひとことメモLabel
            // 
            ひとことメモLabel.AutoSize = true;
            ひとことメモLabel.Location = new System.Drawing.Point(10, 140);
            ひとことメモLabel.Name = "ひとことメモLabel";
            ひとことメモLabel.Size = new System.Drawing.Size(56, 12);
            ひとことメモLabel.TabIndex = 112;
            ひとことメモLabel.Text = "ひとことメモ";
            // 
            // 領収書Label
            // 
            領収書Label.AutoSize = true;
            領収書Label.Location = new System.Drawing.Point(10, 211);
            領収書Label.Name = "領収書Label";
            領収書Label.Size = new System.Drawing.Size(41, 12);
            領収書Label.TabIndex = 116;
            領収書Label.Text = "領収書";
            // 
            // 入金日Label
            // 
            入金日Label.AutoSize = true;
            入金日Label.Location = new System.Drawing.Point(478, 47);
            入金日Label.Name = "入金日Label";
            入金日Label.Size = new System.Drawing.Size(41, 12);
            入金日Label.TabIndex = 10;
            入金日Label.Text = "入金日";
            // 
            // 発送日Label
            // 
            発送日Label.AutoSize = true;
            発送日Label.Location = new System.Drawing.Point(245, 47);
            発送日Label.Name = "発送日Label";
            発送日Label.Size = new System.Drawing.Size(41, 12);
            発送日Label.TabIndex = 8;
            発送日Label.Text = "発送日";
            // 
            // 購入日時Label
            // 
            購入日時Label.AutoSize = true;
            購入日時Label.Location = new System.Drawing.Point(20, 47);
            購入日時Label.Name = "購入日時Label";
            購入日時Label.Size = new System.Drawing.Size(53, 12);
            購入日時Label.TabIndex = 4;
            購入日時Label.Text = "購入日時";
            // 
            // 受注番号Label
            // 
            受注番号Label.AutoSize = true;
            受注番号Label.Location = new System.Drawing.Point(478, 23);
            受注番号Label.Name = "受注番号Label";
            受注番号Label.Size = new System.Drawing.Size(53, 12);
            受注番号Label.TabIndex = 6;
            受注番号Label.Text = "受注番号";
            // 
            // 分類Label
            // 
            分類Label.AutoSize = true;
            分類Label.Location = new System.Drawing.Point(245, 23);
            分類Label.Name = "分類Label";
            分類Label.Size = new System.Drawing.Size(29, 12);
            分類Label.TabIndex = 17;
            分類Label.Text = "分類";
            // 
            // iDLabel
            // 
            iDLabel.AutoSize = true;
            iDLabel.Location = new System.Drawing.Point(20, 23);
            iDLabel.Name = "iDLabel";
            iDLabel.Size = new System.Drawing.Size(16, 12);
            iDLabel.TabIndex = 2;
            iDLabel.Text = "ID";
            // 
            // 電話番号Label
            // 
            電話番号Label.AutoSize = true;
            電話番号Label.Location = new System.Drawing.Point(15, 73);
            電話番号Label.Name = "電話番号Label";
            電話番号Label.Size = new System.Drawing.Size(53, 12);
            電話番号Label.TabIndex = 27;
            電話番号Label.Text = "電話番号";
            // 
            // メールアドレスLabel
            // 
            メールアドレスLabel.AutoSize = true;
            メールアドレスLabel.Location = new System.Drawing.Point(15, 185);
            メールアドレスLabel.Name = "メールアドレスLabel";
            メールアドレスLabel.Size = new System.Drawing.Size(69, 12);
            メールアドレスLabel.TabIndex = 82;
            メールアドレスLabel.Text = "メールアドレス";
            // 
            // 郵便番号Label
            // 
            郵便番号Label.AutoSize = true;
            郵便番号Label.Location = new System.Drawing.Point(15, 98);
            郵便番号Label.Name = "郵便番号Label";
            郵便番号Label.Size = new System.Drawing.Size(53, 12);
            郵便番号Label.TabIndex = 23;
            郵便番号Label.Text = "郵便番号";
            // 
            // 注文者フリガナLabel
            // 
            注文者フリガナLabel.AutoSize = true;
            注文者フリガナLabel.Location = new System.Drawing.Point(15, 48);
            注文者フリガナLabel.Name = "注文者フリガナLabel";
            注文者フリガナLabel.Size = new System.Drawing.Size(40, 12);
            注文者フリガナLabel.TabIndex = 15;
            注文者フリガナLabel.Text = "フリガナ";
            // 
            // 注文者氏名Label
            // 
            注文者氏名Label.AutoSize = true;
            注文者氏名Label.Location = new System.Drawing.Point(15, 23);
            注文者氏名Label.Name = "注文者氏名Label";
            注文者氏名Label.Size = new System.Drawing.Size(29, 12);
            注文者氏名Label.TabIndex = 13;
            注文者氏名Label.Text = "氏名";
            // 
            // 住所Label
            // 
            住所Label.AutoSize = true;
            住所Label.Location = new System.Drawing.Point(15, 123);
            住所Label.Name = "住所Label";
            住所Label.Size = new System.Drawing.Size(29, 12);
            住所Label.TabIndex = 25;
            住所Label.Text = "住所";
            // 
            // 送付先住所Label
            // 
            送付先住所Label.AutoSize = true;
            送付先住所Label.Location = new System.Drawing.Point(19, 124);
            送付先住所Label.Name = "送付先住所Label";
            送付先住所Label.Size = new System.Drawing.Size(29, 12);
            送付先住所Label.TabIndex = 96;
            送付先住所Label.Text = "住所";
            // 
            // 送付先郵便番号Label
            // 
            送付先郵便番号Label.AutoSize = true;
            送付先郵便番号Label.Location = new System.Drawing.Point(19, 99);
            送付先郵便番号Label.Name = "送付先郵便番号Label";
            送付先郵便番号Label.Size = new System.Drawing.Size(53, 12);
            送付先郵便番号Label.TabIndex = 94;
            送付先郵便番号Label.Text = "郵便番号";
            // 
            // 送付先氏名Label
            // 
            送付先氏名Label.AutoSize = true;
            送付先氏名Label.Location = new System.Drawing.Point(19, 23);
            送付先氏名Label.Name = "送付先氏名Label";
            送付先氏名Label.Size = new System.Drawing.Size(29, 12);
            送付先氏名Label.TabIndex = 90;
            送付先氏名Label.Text = "氏名";
            // 
            // 送付先フリガナLabel
            // 
            送付先フリガナLabel.AutoSize = true;
            送付先フリガナLabel.Location = new System.Drawing.Point(19, 49);
            送付先フリガナLabel.Name = "送付先フリガナLabel";
            送付先フリガナLabel.Size = new System.Drawing.Size(40, 12);
            送付先フリガナLabel.TabIndex = 92;
            送付先フリガナLabel.Text = "フリガナ";
            // 
            // 送付先電話番Label
            // 
            送付先電話番Label.AutoSize = true;
            送付先電話番Label.Location = new System.Drawing.Point(19, 74);
            送付先電話番Label.Name = "送付先電話番Label";
            送付先電話番Label.Size = new System.Drawing.Size(53, 12);
            送付先電話番Label.TabIndex = 98;
            送付先電話番Label.Text = "電話番号";
            // 
            // お支払方法Label
            // 
            お支払方法Label.AutoSize = true;
            お支払方法Label.Location = new System.Drawing.Point(15, 21);
            お支払方法Label.Name = "お支払方法Label";
            お支払方法Label.Size = new System.Drawing.Size(63, 12);
            お支払方法Label.TabIndex = 116;
            お支払方法Label.Text = "お支払方法";
            // 
            // お支払方法_カード会社_Label
            // 
            お支払方法_カード会社_Label.AutoSize = true;
            お支払方法_カード会社_Label.Location = new System.Drawing.Point(372, 50);
            お支払方法_カード会社_Label.Name = "お支払方法_カード会社_Label";
            お支払方法_カード会社_Label.Size = new System.Drawing.Size(127, 12);
            お支払方法_カード会社_Label.TabIndex = 120;
            お支払方法_カード会社_Label.Text = "お支払方法【カード会社】";
            // 
            // お支払方法_分割回数_Label
            // 
            お支払方法_分割回数_Label.AutoSize = true;
            お支払方法_分割回数_Label.Location = new System.Drawing.Point(372, 21);
            お支払方法_分割回数_Label.Name = "お支払方法_分割回数_Label";
            お支払方法_分割回数_Label.Size = new System.Drawing.Size(123, 12);
            お支払方法_分割回数_Label.TabIndex = 118;
            お支払方法_分割回数_Label.Text = "お支払方法【分割回数】";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Padding = new System.Drawing.Point(30, 3);
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(772, 413);
            this.tabControl1.TabIndex = 60;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox5);
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Controls.Add(this.入金日TextBox);
            this.tabPage1.Controls.Add(this.発送日TextBox);
            this.tabPage1.Controls.Add(this.cmbBunrui);
            this.tabPage1.Controls.Add(this.購入日時TextBox);
            this.tabPage1.Controls.Add(this.iDTextBox);
            this.tabPage1.Controls.Add(iDLabel);
            this.tabPage1.Controls.Add(分類Label);
            this.tabPage1.Controls.Add(受注番号Label);
            this.tabPage1.Controls.Add(this.受注番号TextBox);
            this.tabPage1.Controls.Add(購入日時Label);
            this.tabPage1.Controls.Add(発送日Label);
            this.tabPage1.Controls.Add(入金日Label);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(764, 387);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "受注情報①";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(お支払方法Label);
            this.groupBox5.Controls.Add(お支払方法_カード会社_Label);
            this.groupBox5.Controls.Add(this.お支払方法TextBox);
            this.groupBox5.Controls.Add(this.お支払方法_カード会社_TextBox);
            this.groupBox5.Controls.Add(this.お支払方法_分割回数_TextBox);
            this.groupBox5.Controls.Add(お支払方法_分割回数_Label);
            this.groupBox5.Location = new System.Drawing.Point(22, 296);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(715, 76);
            this.groupBox5.TabIndex = 9;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "■支払情報";
            // 
            // お支払方法TextBox
            // 
            this.お支払方法TextBox.Location = new System.Drawing.Point(93, 18);
            this.お支払方法TextBox.Name = "お支払方法TextBox";
            this.お支払方法TextBox.Size = new System.Drawing.Size(250, 19);
            this.お支払方法TextBox.TabIndex = 1;
            // 
            // お支払方法_カード会社_TextBox
            // 
            this.お支払方法_カード会社_TextBox.Location = new System.Drawing.Point(501, 47);
            this.お支払方法_カード会社_TextBox.Name = "お支払方法_カード会社_TextBox";
            this.お支払方法_カード会社_TextBox.Size = new System.Drawing.Size(195, 19);
            this.お支払方法_カード会社_TextBox.TabIndex = 3;
            // 
            // お支払方法_分割回数_TextBox
            // 
            this.お支払方法_分割回数_TextBox.Location = new System.Drawing.Point(501, 18);
            this.お支払方法_分割回数_TextBox.Name = "お支払方法_分割回数_TextBox";
            this.お支払方法_分割回数_TextBox.Size = new System.Drawing.Size(195, 19);
            this.お支払方法_分割回数_TextBox.TabIndex = 2;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(送付先電話番Label);
            this.groupBox2.Controls.Add(送付先フリガナLabel);
            this.groupBox2.Controls.Add(this.送付先フリガナTextBox);
            this.groupBox2.Controls.Add(this.送付先住所TextBox);
            this.groupBox2.Controls.Add(送付先氏名Label);
            this.groupBox2.Controls.Add(送付先郵便番号Label);
            this.groupBox2.Controls.Add(this.送付先氏名TextBox);
            this.groupBox2.Controls.Add(this.送付先郵便番号TextBox);
            this.groupBox2.Controls.Add(送付先住所Label);
            this.groupBox2.Controls.Add(this.送付先電話番TextBox);
            this.groupBox2.Location = new System.Drawing.Point(385, 81);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(352, 209);
            this.groupBox2.TabIndex = 8;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "■送付先";
            // 
            // 送付先フリガナTextBox
            // 
            this.送付先フリガナTextBox.Location = new System.Drawing.Point(83, 45);
            this.送付先フリガナTextBox.Name = "送付先フリガナTextBox";
            this.送付先フリガナTextBox.Size = new System.Drawing.Size(250, 19);
            this.送付先フリガナTextBox.TabIndex = 2;
            // 
            // 送付先住所TextBox
            // 
            this.送付先住所TextBox.Location = new System.Drawing.Point(83, 120);
            this.送付先住所TextBox.Multiline = true;
            this.送付先住所TextBox.Name = "送付先住所TextBox";
            this.送付先住所TextBox.Size = new System.Drawing.Size(250, 56);
            this.送付先住所TextBox.TabIndex = 5;
            // 
            // 送付先氏名TextBox
            // 
            this.送付先氏名TextBox.Location = new System.Drawing.Point(83, 20);
            this.送付先氏名TextBox.Name = "送付先氏名TextBox";
            this.送付先氏名TextBox.Size = new System.Drawing.Size(250, 19);
            this.送付先氏名TextBox.TabIndex = 1;
            // 
            // 送付先郵便番号TextBox
            // 
            this.送付先郵便番号TextBox.Location = new System.Drawing.Point(83, 95);
            this.送付先郵便番号TextBox.Name = "送付先郵便番号TextBox";
            this.送付先郵便番号TextBox.Size = new System.Drawing.Size(120, 19);
            this.送付先郵便番号TextBox.TabIndex = 4;
            // 
            // 送付先電話番TextBox
            // 
            this.送付先電話番TextBox.Location = new System.Drawing.Point(83, 70);
            this.送付先電話番TextBox.Name = "送付先電話番TextBox";
            this.送付先電話番TextBox.Size = new System.Drawing.Size(120, 19);
            this.送付先電話番TextBox.TabIndex = 3;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.注文者フリガナTextBox);
            this.groupBox1.Controls.Add(this.住所TextBox);
            this.groupBox1.Controls.Add(this.郵便番号TextBox);
            this.groupBox1.Controls.Add(this.電話番号TextBox);
            this.groupBox1.Controls.Add(this.注文者氏名TextBox);
            this.groupBox1.Controls.Add(this.メールアドレスTextBox);
            this.groupBox1.Controls.Add(住所Label);
            this.groupBox1.Controls.Add(注文者氏名Label);
            this.groupBox1.Controls.Add(注文者フリガナLabel);
            this.groupBox1.Controls.Add(郵便番号Label);
            this.groupBox1.Controls.Add(メールアドレスLabel);
            this.groupBox1.Controls.Add(電話番号Label);
            this.groupBox1.Location = new System.Drawing.Point(22, 81);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(357, 209);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "■注文者";
            // 
            // 注文者フリガナTextBox
            // 
            this.注文者フリガナTextBox.Location = new System.Drawing.Point(93, 45);
            this.注文者フリガナTextBox.Name = "注文者フリガナTextBox";
            this.注文者フリガナTextBox.Size = new System.Drawing.Size(250, 19);
            this.注文者フリガナTextBox.TabIndex = 2;
            // 
            // 住所TextBox
            // 
            this.住所TextBox.Location = new System.Drawing.Point(93, 120);
            this.住所TextBox.Multiline = true;
            this.住所TextBox.Name = "住所TextBox";
            this.住所TextBox.Size = new System.Drawing.Size(250, 56);
            this.住所TextBox.TabIndex = 5;
            // 
            // 郵便番号TextBox
            // 
            this.郵便番号TextBox.Location = new System.Drawing.Point(93, 95);
            this.郵便番号TextBox.Name = "郵便番号TextBox";
            this.郵便番号TextBox.Size = new System.Drawing.Size(120, 19);
            this.郵便番号TextBox.TabIndex = 4;
            // 
            // 電話番号TextBox
            // 
            this.電話番号TextBox.Location = new System.Drawing.Point(93, 70);
            this.電話番号TextBox.Name = "電話番号TextBox";
            this.電話番号TextBox.Size = new System.Drawing.Size(120, 19);
            this.電話番号TextBox.TabIndex = 3;
            // 
            // 注文者氏名TextBox
            // 
            this.注文者氏名TextBox.Location = new System.Drawing.Point(93, 20);
            this.注文者氏名TextBox.Name = "注文者氏名TextBox";
            this.注文者氏名TextBox.Size = new System.Drawing.Size(250, 19);
            this.注文者氏名TextBox.TabIndex = 1;
            // 
            // メールアドレスTextBox
            // 
            this.メールアドレスTextBox.Location = new System.Drawing.Point(93, 182);
            this.メールアドレスTextBox.Name = "メールアドレスTextBox";
            this.メールアドレスTextBox.Size = new System.Drawing.Size(250, 19);
            this.メールアドレスTextBox.TabIndex = 6;
            // 
            // 入金日TextBox
            // 
            this.入金日TextBox.Location = new System.Drawing.Point(537, 44);
            this.入金日TextBox.Name = "入金日TextBox";
            this.入金日TextBox.Size = new System.Drawing.Size(150, 19);
            this.入金日TextBox.TabIndex = 6;
            // 
            // 発送日TextBox
            // 
            this.発送日TextBox.Location = new System.Drawing.Point(303, 44);
            this.発送日TextBox.Name = "発送日TextBox";
            this.発送日TextBox.Size = new System.Drawing.Size(150, 19);
            this.発送日TextBox.TabIndex = 5;
            // 
            // cmbBunrui
            // 
            this.cmbBunrui.FormattingEnabled = true;
            this.cmbBunrui.Location = new System.Drawing.Point(303, 20);
            this.cmbBunrui.Name = "cmbBunrui";
            this.cmbBunrui.Size = new System.Drawing.Size(150, 20);
            this.cmbBunrui.TabIndex = 2;
            // 
            // 購入日時TextBox
            // 
            this.購入日時TextBox.Location = new System.Drawing.Point(80, 44);
            this.購入日時TextBox.Name = "購入日時TextBox";
            this.購入日時TextBox.Size = new System.Drawing.Size(150, 19);
            this.購入日時TextBox.TabIndex = 4;
            // 
            // iDTextBox
            // 
            this.iDTextBox.Enabled = false;
            this.iDTextBox.Location = new System.Drawing.Point(79, 20);
            this.iDTextBox.Name = "iDTextBox";
            this.iDTextBox.Size = new System.Drawing.Size(150, 19);
            this.iDTextBox.TabIndex = 1;
            // 
            // 受注番号TextBox
            // 
            this.受注番号TextBox.Location = new System.Drawing.Point(537, 20);
            this.受注番号TextBox.Name = "受注番号TextBox";
            this.受注番号TextBox.Size = new System.Drawing.Size(150, 19);
            this.受注番号TextBox.TabIndex = 3;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox6);
            this.tabPage2.Controls.Add(this.groupBox4);
            this.tabPage2.Controls.Add(this.groupBox3);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(764, 387);
            this.tabPage2.TabIndex = 4;
            this.tabPage2.Text = "受注情報②";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(領収書Label);
            this.groupBox6.Controls.Add(this.領収書TextBox);
            this.groupBox6.Controls.Add(備考Label);
            this.groupBox6.Controls.Add(this.備考TextBox);
            this.groupBox6.Controls.Add(ひとことメモLabel);
            this.groupBox6.Controls.Add(this.ひとことメモTextBox);
            this.groupBox6.Location = new System.Drawing.Point(366, 22);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(381, 335);
            this.groupBox6.TabIndex = 3;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "■その他";
            // 
            // 領収書TextBox
            // 
            this.領収書TextBox.Location = new System.Drawing.Point(71, 211);
            this.領収書TextBox.Name = "領収書TextBox";
            this.領収書TextBox.Size = new System.Drawing.Size(118, 19);
            this.領収書TextBox.TabIndex = 3;
            // 
            // 備考TextBox
            // 
            this.備考TextBox.Location = new System.Drawing.Point(70, 18);
            this.備考TextBox.Multiline = true;
            this.備考TextBox.Name = "備考TextBox";
            this.備考TextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.備考TextBox.Size = new System.Drawing.Size(305, 97);
            this.備考TextBox.TabIndex = 1;
            // 
            // ひとことメモTextBox
            // 
            this.ひとことメモTextBox.Location = new System.Drawing.Point(71, 137);
            this.ひとことメモTextBox.Multiline = true;
            this.ひとことメモTextBox.Name = "ひとことメモTextBox";
            this.ひとことメモTextBox.Size = new System.Drawing.Size(305, 54);
            this.ひとことメモTextBox.TabIndex = 2;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(のしLabel);
            this.groupBox4.Controls.Add(ギフトメッセージLabel);
            this.groupBox4.Controls.Add(this.のし名TextBox);
            this.groupBox4.Controls.Add(this.ギフト包装TextBox);
            this.groupBox4.Controls.Add(ギフト包装Label);
            this.groupBox4.Controls.Add(this.のしTextBox);
            this.groupBox4.Controls.Add(this.ギフトメッセージTextBox);
            this.groupBox4.Controls.Add(のし名Label);
            this.groupBox4.Controls.Add(this.ギフト種類TextBox);
            this.groupBox4.Controls.Add(ギフト種類Label);
            this.groupBox4.Location = new System.Drawing.Point(19, 162);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(317, 195);
            this.groupBox4.TabIndex = 2;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "■のし＆ギフト";
            // 
            // のし名TextBox
            // 
            this.のし名TextBox.Location = new System.Drawing.Point(111, 43);
            this.のし名TextBox.Name = "のし名TextBox";
            this.のし名TextBox.Size = new System.Drawing.Size(176, 19);
            this.のし名TextBox.TabIndex = 2;
            // 
            // ギフト包装TextBox
            // 
            this.ギフト包装TextBox.Location = new System.Drawing.Point(111, 93);
            this.ギフト包装TextBox.Name = "ギフト包装TextBox";
            this.ギフト包装TextBox.Size = new System.Drawing.Size(176, 19);
            this.ギフト包装TextBox.TabIndex = 4;
            this.ギフト包装TextBox.Text = "0";
            // 
            // のしTextBox
            // 
            this.のしTextBox.Location = new System.Drawing.Point(111, 18);
            this.のしTextBox.Name = "のしTextBox";
            this.のしTextBox.Size = new System.Drawing.Size(176, 19);
            this.のしTextBox.TabIndex = 1;
            // 
            // ギフトメッセージTextBox
            // 
            this.ギフトメッセージTextBox.Location = new System.Drawing.Point(111, 118);
            this.ギフトメッセージTextBox.Multiline = true;
            this.ギフトメッセージTextBox.Name = "ギフトメッセージTextBox";
            this.ギフトメッセージTextBox.Size = new System.Drawing.Size(176, 50);
            this.ギフトメッセージTextBox.TabIndex = 5;
            // 
            // ギフト種類TextBox
            // 
            this.ギフト種類TextBox.Location = new System.Drawing.Point(111, 68);
            this.ギフト種類TextBox.Name = "ギフト種類TextBox";
            this.ギフト種類TextBox.Size = new System.Drawing.Size(176, 19);
            this.ギフト種類TextBox.TabIndex = 3;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(お届け日指定TextBox);
            this.groupBox3.Controls.Add(配送方法Label);
            this.groupBox3.Controls.Add(this.配送方法TextBox);
            this.groupBox3.Controls.Add(お届け時間帯Label);
            this.groupBox3.Controls.Add(this.お届け時間帯TextBox);
            this.groupBox3.Controls.Add(お届け日指定Label);
            this.groupBox3.Controls.Add(this.配送区分TextBox);
            this.groupBox3.Controls.Add(配送区分Label);
            this.groupBox3.Location = new System.Drawing.Point(17, 22);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(319, 134);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "■配送";
            // 
            // お届け日指定TextBox
            // 
            this.お届け日指定TextBox.Location = new System.Drawing.Point(113, 71);
            this.お届け日指定TextBox.Name = "お届け日指定TextBox";
            this.お届け日指定TextBox.Size = new System.Drawing.Size(176, 19);
            this.お届け日指定TextBox.TabIndex = 3;
            // 
            // 配送方法TextBox
            // 
            this.配送方法TextBox.Location = new System.Drawing.Point(113, 23);
            this.配送方法TextBox.Name = "配送方法TextBox";
            this.配送方法TextBox.Size = new System.Drawing.Size(176, 19);
            this.配送方法TextBox.TabIndex = 1;
            // 
            // お届け時間帯TextBox
            // 
            this.お届け時間帯TextBox.Location = new System.Drawing.Point(113, 96);
            this.お届け時間帯TextBox.Name = "お届け時間帯TextBox";
            this.お届け時間帯TextBox.Size = new System.Drawing.Size(176, 19);
            this.お届け時間帯TextBox.TabIndex = 4;
            // 
            // 配送区分TextBox
            // 
            this.配送区分TextBox.Location = new System.Drawing.Point(113, 46);
            this.配送区分TextBox.Name = "配送区分TextBox";
            this.配送区分TextBox.Size = new System.Drawing.Size(176, 19);
            this.配送区分TextBox.TabIndex = 2;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.label1);
            this.tabPage3.Controls.Add(単価Label);
            this.tabPage3.Controls.Add(this.groupBox7);
            this.tabPage3.Controls.Add(bangouLabel);
            this.tabPage3.Controls.Add(this.bangouTextBox);
            this.tabPage3.Controls.Add(ポイント利用法Label);
            this.tabPage3.Controls.Add(this.ポイント利用法TextBox);
            this.tabPage3.Controls.Add(商品名Label);
            this.tabPage3.Controls.Add(this.商品名TextBox);
            this.tabPage3.Controls.Add(this.商品コードTextBox);
            this.tabPage3.Controls.Add(商品コードLabel);
            this.tabPage3.Controls.Add(this.商品詳細TextBox);
            this.tabPage3.Controls.Add(商品詳細Label);
            this.tabPage3.Controls.Add(this.請求金額TextBox);
            this.tabPage3.Controls.Add(this.単価TextBox);
            this.tabPage3.Controls.Add(請求金額Label);
            this.tabPage3.Controls.Add(個数Label);
            this.tabPage3.Controls.Add(this.個数TextBox);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(764, 387);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "受注情報③";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label1.Location = new System.Drawing.Point(148, 73);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(486, 16);
            this.label1.TabIndex = 103;
            this.label1.Text = "※同じ受注番号で複数の商品をご購入の際には、「bangou」を1から順に設定してください";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(クーポン利用額Label);
            this.groupBox7.Controls.Add(this.送料TextBox);
            this.groupBox7.Controls.Add(this.クーポン利用額TextBox);
            this.groupBox7.Controls.Add(送料Label);
            this.groupBox7.Controls.Add(this.代引き手数料TextBox);
            this.groupBox7.Controls.Add(ポイント利用額Label);
            this.groupBox7.Controls.Add(代引き手数料Label);
            this.groupBox7.Controls.Add(総合計Label);
            this.groupBox7.Controls.Add(this.総合計TextBox);
            this.groupBox7.Controls.Add(this.消費税TextBox);
            this.groupBox7.Controls.Add(消費税Label);
            this.groupBox7.Controls.Add(this.ポイント利用額TextBox);
            this.groupBox7.Location = new System.Drawing.Point(288, 202);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(470, 137);
            this.groupBox7.TabIndex = 8;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "■金額設定";
            // 
            // 送料TextBox
            // 
            this.送料TextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.送料TextBox.Location = new System.Drawing.Point(116, 58);
            this.送料TextBox.Name = "送料TextBox";
            this.送料TextBox.Size = new System.Drawing.Size(100, 19);
            this.送料TextBox.TabIndex = 3;
            this.送料TextBox.Text = "0";
            this.送料TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // クーポン利用額TextBox
            // 
            this.クーポン利用額TextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.クーポン利用額TextBox.Location = new System.Drawing.Point(333, 58);
            this.クーポン利用額TextBox.Name = "クーポン利用額TextBox";
            this.クーポン利用額TextBox.Size = new System.Drawing.Size(100, 19);
            this.クーポン利用額TextBox.TabIndex = 4;
            this.クーポン利用額TextBox.Text = "0";
            this.クーポン利用額TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // 代引き手数料TextBox
            // 
            this.代引き手数料TextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.代引き手数料TextBox.Location = new System.Drawing.Point(115, 92);
            this.代引き手数料TextBox.Name = "代引き手数料TextBox";
            this.代引き手数料TextBox.Size = new System.Drawing.Size(100, 19);
            this.代引き手数料TextBox.TabIndex = 5;
            this.代引き手数料TextBox.Text = "0";
            this.代引き手数料TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // 総合計TextBox
            // 
            this.総合計TextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.総合計TextBox.Location = new System.Drawing.Point(333, 89);
            this.総合計TextBox.Name = "総合計TextBox";
            this.総合計TextBox.Size = new System.Drawing.Size(100, 19);
            this.総合計TextBox.TabIndex = 6;
            this.総合計TextBox.Text = "0";
            this.総合計TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // 消費税TextBox
            // 
            this.消費税TextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.消費税TextBox.Location = new System.Drawing.Point(116, 28);
            this.消費税TextBox.Name = "消費税TextBox";
            this.消費税TextBox.Size = new System.Drawing.Size(100, 19);
            this.消費税TextBox.TabIndex = 1;
            this.消費税TextBox.Text = "0";
            this.消費税TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // ポイント利用額TextBox
            // 
            this.ポイント利用額TextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.ポイント利用額TextBox.Location = new System.Drawing.Point(333, 28);
            this.ポイント利用額TextBox.Name = "ポイント利用額TextBox";
            this.ポイント利用額TextBox.Size = new System.Drawing.Size(100, 19);
            this.ポイント利用額TextBox.TabIndex = 2;
            this.ポイント利用額TextBox.Text = "0";
            this.ポイント利用額TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // bangouTextBox
            // 
            this.bangouTextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.bangouTextBox.Location = new System.Drawing.Point(91, 70);
            this.bangouTextBox.Name = "bangouTextBox";
            this.bangouTextBox.Size = new System.Drawing.Size(51, 19);
            this.bangouTextBox.TabIndex = 4;
            this.bangouTextBox.Text = "1";
            // 
            // ポイント利用法TextBox
            // 
            this.ポイント利用法TextBox.Location = new System.Drawing.Point(92, 155);
            this.ポイント利用法TextBox.Name = "ポイント利用法TextBox";
            this.ポイント利用法TextBox.Size = new System.Drawing.Size(100, 19);
            this.ポイント利用法TextBox.TabIndex = 7;
            // 
            // 商品名TextBox
            // 
            this.商品名TextBox.Location = new System.Drawing.Point(91, 15);
            this.商品名TextBox.Name = "商品名TextBox";
            this.商品名TextBox.Size = new System.Drawing.Size(372, 19);
            this.商品名TextBox.TabIndex = 1;
            // 
            // 商品コードTextBox
            // 
            this.商品コードTextBox.Location = new System.Drawing.Point(548, 15);
            this.商品コードTextBox.Name = "商品コードTextBox";
            this.商品コードTextBox.Size = new System.Drawing.Size(138, 19);
            this.商品コードTextBox.TabIndex = 2;
            // 
            // 商品詳細TextBox
            // 
            this.商品詳細TextBox.Location = new System.Drawing.Point(91, 43);
            this.商品詳細TextBox.Name = "商品詳細TextBox";
            this.商品詳細TextBox.Size = new System.Drawing.Size(372, 19);
            this.商品詳細TextBox.TabIndex = 3;
            // 
            // 請求金額TextBox
            // 
            this.請求金額TextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.請求金額TextBox.Location = new System.Drawing.Point(622, 348);
            this.請求金額TextBox.Name = "請求金額TextBox";
            this.請求金額TextBox.Size = new System.Drawing.Size(100, 19);
            this.請求金額TextBox.TabIndex = 9;
            this.請求金額TextBox.Text = "0";
            this.請求金額TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // 単価TextBox
            // 
            this.単価TextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.単価TextBox.Location = new System.Drawing.Point(91, 99);
            this.単価TextBox.Name = "単価TextBox";
            this.単価TextBox.Size = new System.Drawing.Size(100, 19);
            this.単価TextBox.TabIndex = 5;
            this.単価TextBox.Text = "0";
            this.単価TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // 個数TextBox
            // 
            this.個数TextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.個数TextBox.Location = new System.Drawing.Point(91, 126);
            this.個数TextBox.Name = "個数TextBox";
            this.個数TextBox.Size = new System.Drawing.Size(100, 19);
            this.個数TextBox.TabIndex = 6;
            this.個数TextBox.Text = "1";
            this.個数TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(613, 436);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(80, 30);
            this.btnAdd.TabIndex = 61;
            this.btnAdd.Text = "追加";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(704, 436);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 30);
            this.btnCancel.TabIndex = 62;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // F_DataInput
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(804, 478);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_DataInput";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = " データ入力";
            this.Load += new System.EventHandler(this.DataInput_F_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TextBox bangouTextBox;
        private System.Windows.Forms.TextBox 商品名TextBox;
        private System.Windows.Forms.TextBox 商品コードTextBox;
        private System.Windows.Forms.TextBox 商品詳細TextBox;
        private System.Windows.Forms.TextBox 個数TextBox;
        private System.Windows.Forms.TextBox 単価TextBox;
        private System.Windows.Forms.TextBox 消費税TextBox;
        private System.Windows.Forms.TextBox 請求金額TextBox;
        private System.Windows.Forms.TextBox 総合計TextBox;
        private System.Windows.Forms.TextBox ポイント利用額TextBox;
        private System.Windows.Forms.TextBox ポイント利用法TextBox;
        private System.Windows.Forms.TextBox クーポン利用額TextBox;
        private System.Windows.Forms.TextBox 代引き手数料TextBox;
        private System.Windows.Forms.TextBox 送料TextBox;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TextBox のし名TextBox;
        private System.Windows.Forms.TextBox のしTextBox;
        private System.Windows.Forms.TextBox 備考TextBox;
        private System.Windows.Forms.TextBox ひとことメモTextBox;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TextBox ギフト包装TextBox;
        private System.Windows.Forms.TextBox ギフトメッセージTextBox;
        private System.Windows.Forms.TextBox ギフト種類TextBox;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox お届け日指定TextBox;
        private System.Windows.Forms.TextBox 配送方法TextBox;
        private System.Windows.Forms.TextBox お届け時間帯TextBox;
        private System.Windows.Forms.TextBox 配送区分TextBox;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.TextBox お支払方法TextBox;
        private System.Windows.Forms.TextBox お支払方法_カード会社_TextBox;
        private System.Windows.Forms.TextBox お支払方法_分割回数_TextBox;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox 送付先フリガナTextBox;
        private System.Windows.Forms.TextBox 送付先住所TextBox;
        private System.Windows.Forms.TextBox 送付先氏名TextBox;
        private System.Windows.Forms.TextBox 送付先郵便番号TextBox;
        private System.Windows.Forms.TextBox 送付先電話番TextBox;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox 注文者フリガナTextBox;
        private System.Windows.Forms.TextBox 住所TextBox;
        private System.Windows.Forms.TextBox 郵便番号TextBox;
        private System.Windows.Forms.TextBox 電話番号TextBox;
        private System.Windows.Forms.TextBox 注文者氏名TextBox;
        private System.Windows.Forms.TextBox メールアドレスTextBox;
        private System.Windows.Forms.TextBox 入金日TextBox;
        private System.Windows.Forms.TextBox 発送日TextBox;
        private System.Windows.Forms.ComboBox cmbBunrui;
        private System.Windows.Forms.TextBox 購入日時TextBox;
        private System.Windows.Forms.TextBox iDTextBox;
        private System.Windows.Forms.TextBox 受注番号TextBox;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.TextBox 領収書TextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.DataGridView dgvMain;
    }
}
