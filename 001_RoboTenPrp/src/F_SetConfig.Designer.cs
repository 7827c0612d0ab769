namespace RoboTenPrp
{
    public partial class F_SetConfig : System.Windows.Forms.Form
    {
        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SetConfig));
            System.Windows.Forms.Label label158 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label166 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label167 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label170 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label173 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label175 = new System.Windows.Forms.Label();
            // 
            // groupBox32
            // 
            this.groupBox32.Location = new System.Drawing.Point(23, 17);
            this.groupBox32.Name = "groupBox32";
            this.groupBox32.Size = new System.Drawing.Size(771, 302);
            this.groupBox32.TabIndex = 25;
            this.groupBox32.TabStop = false;
            this.groupBox32.Text = "CSV出力設定";
            // 
            // sei_checkB_time
            // 
            this.sei_checkB_time.AutoSize = true;
            this.sei_checkB_time.Location = new System.Drawing.Point(354, 217);
            this.sei_checkB_time.Name = "sei_checkB_time";
            this.sei_checkB_time.Size = new System.Drawing.Size(173, 16);
            this.sei_checkB_time.TabIndex = 84;
            this.sei_checkB_time.Text = "時間指定を記載(時間指定時)";
            this.sei_checkB_time.UseVisualStyleBackColor = true;
            // 
            // groupBox34
            // 
            this.groupBox34.Controls.Add(this.label148);
            this.groupBox34.Location = new System.Drawing.Point(461, 18);
            this.groupBox34.Name = "groupBox34";
            this.groupBox34.Size = new System.Drawing.Size(304, 142);
            this.groupBox34.TabIndex = 82;
            this.groupBox34.TabStop = false;
            // 
            // label148
            // 
            this.label148.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label148.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label148.ForeColor = System.Drawing.Color.Black;
            this.label148.Location = new System.Drawing.Point(3, 15);
            this.label148.Name = "label148";
            this.label148.Size = new System.Drawing.Size(298, 124);
            this.label148.TabIndex = 81;
            this.label148.Text = "★原票区分により\r\n　<通販便の場合>　　<それ以外>\t\r\n　　0：希望なし　　　　 0：希望なし\r\n　　5：9時-12時 　　　　1：午前\r\n　　6：12時-17時　　　　2：午後\r\n　　7：17時-20時\t\r\n\r\n上記指定だが、ロボ店長上では通販便" +
    "表示とし、\r\nCSV保存にて変換する";
            // 
            // label143
            // 
            this.label143.AutoSize = true;
            this.label143.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label143.ForeColor = System.Drawing.Color.Blue;
            this.label143.Location = new System.Drawing.Point(691, 274);
            this.label143.Name = "label143";
            this.label143.Size = new System.Drawing.Size(60, 11);
            this.label143.TabIndex = 80;
            this.label143.Text = "※半角数値";
            // 
            // label142
            // 
            this.label142.AutoSize = true;
            this.label142.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label142.ForeColor = System.Drawing.Color.Blue;
            this.label142.Location = new System.Drawing.Point(215, 122);
            this.label142.Name = "label142";
            this.label142.Size = new System.Drawing.Size(60, 11);
            this.label142.TabIndex = 79;
            this.label142.Text = "※半角数値";
            // 
            // label139
            // 
            this.label139.AutoSize = true;
            this.label139.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label139.ForeColor = System.Drawing.Color.Blue;
            this.label139.Location = new System.Drawing.Point(215, 97);
            this.label139.Name = "label139";
            this.label139.Size = new System.Drawing.Size(60, 11);
            this.label139.TabIndex = 53;
            this.label139.Text = "※半角数値";
            // 
            // sei_hoken
            // 
            this.sei_hoken.Location = new System.Drawing.Point(568, 270);
            this.sei_hoken.Name = "sei_hoken";
            this.sei_hoken.Size = new System.Drawing.Size(117, 19);
            this.sei_hoken.TabIndex = 77;
            // 
            // label133
            // 
            this.label133.AutoSize = true;
            this.label133.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label133.ForeColor = System.Drawing.Color.Red;
            this.label133.Location = new System.Drawing.Point(215, 73);
            this.label133.Name = "label133";
            this.label133.Size = new System.Drawing.Size(41, 11);
            this.label133.TabIndex = 76;
            this.label133.Text = "※必須";
            // 
            // sei_jyuryo2
            // 
            this.sei_jyuryo2.Location = new System.Drawing.Point(92, 118);
            this.sei_jyuryo2.Name = "sei_jyuryo2";
            this.sei_jyuryo2.Size = new System.Drawing.Size(117, 19);
            this.sei_jyuryo2.TabIndex = 74;
            // 
            // sei_kubun2cmB
            // 
            this.sei_kubun2cmB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sei_kubun2cmB.FormattingEnabled = true;
            this.sei_kubun2cmB.Items.AddRange(new object[] {
            "",
            "0 : 一般",
            "1 : 宅配",
            "3 : ミニ",
            "8 : 通販便",
            "9 : ビジネス便"});
            this.sei_kubun2cmB.Location = new System.Drawing.Point(92, 68);
            this.sei_kubun2cmB.Name = "sei_kubun2cmB";
            this.sei_kubun2cmB.Size = new System.Drawing.Size(117, 20);
            this.sei_kubun2cmB.TabIndex = 73;
            // 
            // sei_kubun1cmB
            // 
            this.sei_kubun1cmB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sei_kubun1cmB.FormattingEnabled = true;
            this.sei_kubun1cmB.Items.AddRange(new object[] {
            "",
            "1 : 元払",
            "3 : 着払"});
            this.sei_kubun1cmB.Location = new System.Drawing.Point(92, 43);
            this.sei_kubun1cmB.Name = "sei_kubun1cmB";
            this.sei_kubun1cmB.Size = new System.Drawing.Size(117, 20);
            this.sei_kubun1cmB.TabIndex = 72;
            // 
            // label125
            // 
            this.label125.AutoSize = true;
            this.label125.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label125.ForeColor = System.Drawing.Color.Red;
            this.label125.Location = new System.Drawing.Point(215, 49);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(41, 11);
            this.label125.TabIndex = 71;
            this.label125.Text = "※必須";
            // 
            // label124
            // 
            this.label124.AutoSize = true;
            this.label124.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label124.ForeColor = System.Drawing.Color.Red;
            this.label124.Location = new System.Drawing.Point(215, 24);
            this.label124.Name = "label124";
            this.label124.Size = new System.Drawing.Size(41, 11);
            this.label124.TabIndex = 70;
            this.label124.Text = "※必須";
            // 
            // sei_rBtn2
            // 
            this.sei_rBtn2.AutoSize = true;
            this.sei_rBtn2.Location = new System.Drawing.Point(496, 173);
            this.sei_rBtn2.Name = "sei_rBtn2";
            this.sei_rBtn2.Size = new System.Drawing.Size(100, 16);
            this.sei_rBtn2.TabIndex = 69;
            this.sei_rBtn2.Text = "商品名を入れる";
            this.sei_rBtn2.UseVisualStyleBackColor = true;
            // 
            // label138
            // 
            this.label138.AutoSize = true;
            this.label138.Location = new System.Drawing.Point(478, 251);
            this.label138.Name = "label138";
            this.label138.Size = new System.Drawing.Size(88, 12);
            this.label138.TabIndex = 2;
            this.label138.Text = "輸送指示コード1:";
            // 
            // sei_rBtn1
            // 
            this.sei_rBtn1.AutoSize = true;
            this.sei_rBtn1.Checked = true;
            this.sei_rBtn1.Location = new System.Drawing.Point(375, 173);
            this.sei_rBtn1.Name = "sei_rBtn1";
            this.sei_rBtn1.Size = new System.Drawing.Size(115, 16);
            this.sei_rBtn1.TabIndex = 68;
            this.sei_rBtn1.TabStop = true;
            this.sei_rBtn1.Text = "商品コードを入れる";
            this.sei_rBtn1.UseVisualStyleBackColor = true;
            // 
            // sei_checkB_No
            // 
            this.sei_checkB_No.AutoSize = true;
            this.sei_checkB_No.Location = new System.Drawing.Point(354, 195);
            this.sei_checkB_No.Name = "sei_checkB_No";
            this.sei_checkB_No.Size = new System.Drawing.Size(113, 16);
            this.sei_checkB_No.TabIndex = 67;
            this.sei_checkB_No.Text = "受注番号を入れる";
            this.sei_checkB_No.UseVisualStyleBackColor = true;
            // 
            // sei_yuso1cmB
            // 
            this.sei_yuso1cmB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sei_yuso1cmB.FormattingEnabled = true;
            this.sei_yuso1cmB.Items.AddRange(new object[] {
            "",
            "01 : 止商品",
            "02 : 配達指定",
            "03 : 取扱注意",
            "04 : ワレモノ注意",
            "05 : ガラス注意",
            "06 : コワレモノ",
            "07 : 水漏れ注意",
            "08 : 精密機械",
            "09 : 下積厳禁",
            "10 : 横積厳禁",
            "11 : 平積厳禁",
            "12 : 立積厳禁",
            "13 : 天地無用",
            "14 : 角つき厳禁",
            "15 : 貴重品",
            "16 : 高価品"});
            this.sei_yuso1cmB.Location = new System.Drawing.Point(568, 245);
            this.sei_yuso1cmB.Name = "sei_yuso1cmB";
            this.sei_yuso1cmB.Size = new System.Drawing.Size(157, 20);
            this.sei_yuso1cmB.TabIndex = 5;
            // 
            // sei_jyuryo1
            // 
            this.sei_jyuryo1.Location = new System.Drawing.Point(92, 93);
            this.sei_jyuryo1.Name = "sei_jyuryo1";
            this.sei_jyuryo1.Size = new System.Drawing.Size(117, 19);
            this.sei_jyuryo1.TabIndex = 4;
            // 
            // sei_niokuri
            // 
            this.sei_niokuri.Location = new System.Drawing.Point(92, 19);
            this.sei_niokuri.Name = "sei_niokuri";
            this.sei_niokuri.Size = new System.Drawing.Size(117, 19);
            this.sei_niokuri.TabIndex = 1;
            // 
            // sei_checkB_商品コード
            // 
            this.sei_checkB_商品コード.AutoSize = true;
            this.sei_checkB_商品コード.Location = new System.Drawing.Point(354, 173);
            this.sei_checkB_商品コード.Name = "sei_checkB_商品コード";
            this.sei_checkB_商品コード.Size = new System.Drawing.Size(15, 14);
            this.sei_checkB_商品コード.TabIndex = 64;
            this.sei_checkB_商品コード.UseVisualStyleBackColor = true;
            // 
            // label129
            // 
            this.label129.ForeColor = System.Drawing.Color.Blue;
            this.label129.Location = new System.Drawing.Point(84, 260);
            this.label129.Name = "label129";
            this.label129.Size = new System.Drawing.Size(260, 27);
            this.label129.TabIndex = 53;
            this.label129.Text = "※ 品名1～5はすべて全角か半角で記入してください。　(全角：15文字以内、半角：30文字以内)";
            // 
            // sei_kiji1
            // 
            this.sei_kiji1.Location = new System.Drawing.Point(92, 145);
            this.sei_kiji1.Name = "sei_kiji1";
            this.sei_kiji1.Size = new System.Drawing.Size(233, 19);
            this.sei_kiji1.TabIndex = 55;
            // 
            // sei_kiji5
            // 
            this.sei_kiji5.Location = new System.Drawing.Point(92, 236);
            this.sei_kiji5.Name = "sei_kiji5";
            this.sei_kiji5.Size = new System.Drawing.Size(233, 19);
            this.sei_kiji5.TabIndex = 62;
            // 
            // sei_kiji2
            // 
            this.sei_kiji2.Location = new System.Drawing.Point(92, 168);
            this.sei_kiji2.Name = "sei_kiji2";
            this.sei_kiji2.Size = new System.Drawing.Size(233, 19);
            this.sei_kiji2.TabIndex = 57;
            // 
            // sei_kiji3
            // 
            this.sei_kiji3.Location = new System.Drawing.Point(92, 191);
            this.sei_kiji3.Name = "sei_kiji3";
            this.sei_kiji3.Size = new System.Drawing.Size(233, 19);
            this.sei_kiji3.TabIndex = 59;
            // 
            // sei_kiji4
            // 
            this.sei_kiji4.Location = new System.Drawing.Point(92, 213);
            this.sei_kiji4.Name = "sei_kiji4";
            this.sei_kiji4.Size = new System.Drawing.Size(233, 19);
            this.sei_kiji4.TabIndex = 60;
            // 
            // sei_yuso2cmB
            // 
            this.sei_yuso2cmB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sei_yuso2cmB.FormattingEnabled = true;
            this.sei_yuso2cmB.Items.AddRange(new object[] {
            "",
            "0 : 通常便",
            "1 : クール冷凍",
            "2 : クール冷蔵"});
            this.sei_yuso2cmB.Location = new System.Drawing.Point(618, 348);
            this.sei_yuso2cmB.Name = "sei_yuso2cmB";
            this.sei_yuso2cmB.Size = new System.Drawing.Size(157, 20);
            this.sei_yuso2cmB.TabIndex = 6;
            this.sei_yuso2cmB.Visible = false;
            // 
            // label123
            // 
            this.label123.AutoSize = true;
            this.label123.Location = new System.Drawing.Point(392, 378);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(224, 12);
            this.label123.TabIndex = 50;
            this.label123.Text = "商品数分伝票印刷したい 送り状種別を指定:";
            this.label123.Visible = false;
            // 
            // sei_cmB1
            // 
            this.sei_cmB1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sei_cmB1.FormattingEnabled = true;
            this.sei_cmB1.Items.AddRange(new object[] {
            "",
            "0 : 発払い",
            "2 : コレクト",
            "3 : DM便",
            "1 : DM-2便(仮)",
            "4 : タイムサービス",
            "5 : 着払",
            "6 : メール便速達サービス",
            "7 : ネコポス",
            "8 : コンパクト"});
            this.sei_cmB1.Location = new System.Drawing.Point(618, 374);
            this.sei_cmB1.Name = "sei_cmB1";
            this.sei_cmB1.Size = new System.Drawing.Size(117, 20);
            this.sei_cmB1.TabIndex = 51;
            this.sei_cmB1.Visible = false;
            // 
            // label141
            // 
            this.label141.AutoSize = true;
            this.label141.Location = new System.Drawing.Point(528, 351);
            this.label141.Name = "label141";
            this.label141.Size = new System.Drawing.Size(88, 12);
            this.label141.TabIndex = 3;
            this.label141.Text = "輸送指示コード2:";
            this.label141.Visible = false;
            // 
            // label122
            // 
            this.label122.AutoSize = true;
            this.label122.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label122.ForeColor = System.Drawing.Color.Blue;
            this.label122.Location = new System.Drawing.Point(640, 378);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(135, 11);
            this.label122.TabIndex = 52;
            this.label122.Text = "※必要ない場合は空欄にする";
            this.label122.Visible = false;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(671, 496);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 50;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(754, 496);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 51;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // tabFukuyama
            // 
            this.tabFukuyama.Controls.Add(this.groupBox36);
            this.tabFukuyama.Location = new System.Drawing.Point(4, 24);
            this.tabFukuyama.Name = "tabFukuyama";
            this.tabFukuyama.Size = new System.Drawing.Size(877, 450);
            this.tabFukuyama.TabIndex = 18;
            this.tabFukuyama.Text = " 福山通運 ";
            this.tabFukuyama.UseVisualStyleBackColor = true;
            // 
            // groupBox36
            // 
            this.groupBox36.Controls.Add(this.label153);
            this.groupBox36.Controls.Add(this.groupBox37);
            this.groupBox36.Controls.Add(this.fuku_cmB1);
            this.groupBox36.Controls.Add(this.label155);
            this.groupBox36.Controls.Add(this.label157);
            this.groupBox36.Controls.Add(label158);
            this.groupBox36.Controls.Add(this.fuku_hoken);
            this.groupBox36.Controls.Add(this.label162);
            this.groupBox36.Controls.Add(this.fuku_rBtn2);
            this.groupBox36.Controls.Add(this.fuku_rBtn1);
            this.groupBox36.Controls.Add(label166);
            this.groupBox36.Controls.Add(label167);
            this.groupBox36.Controls.Add(this.fuku_niokuri);
            this.groupBox36.Controls.Add(this.fuku_checkB_商品コード);
            this.groupBox36.Controls.Add(this.label168);
            this.groupBox36.Controls.Add(label170);
            this.groupBox36.Controls.Add(this.fuku_kiji1);
            this.groupBox36.Controls.Add(this.fuku_kiji2);
            this.groupBox36.Controls.Add(this.fuku_kiji3);
            this.groupBox36.Controls.Add(label173);
            this.groupBox36.Controls.Add(label175);
            this.groupBox36.Location = new System.Drawing.Point(23, 17);
            this.groupBox36.Name = "groupBox36";
            this.groupBox36.Size = new System.Drawing.Size(771, 302);
            this.groupBox36.TabIndex = 26;
            this.groupBox36.TabStop = false;
            this.groupBox36.Text = "CSV出力設定";
            // 
            // label153
            // 
            this.label153.AutoSize = true;
            this.label153.Enabled = false;
            this.label153.Location = new System.Drawing.Point(406, 262);
            this.label153.Name = "label153";
            this.label153.Size = new System.Drawing.Size(224, 12);
            this.label153.TabIndex = 52;
            this.label153.Text = "商品数分伝票印刷したい 送り状種別を指定:";
            this.label153.Visible = false;
            // 
            // groupBox37
            // 
            this.groupBox37.Controls.Add(this.label154);
            this.groupBox37.Location = new System.Drawing.Point(461, 18);
            this.groupBox37.Name = "groupBox37";
            this.groupBox37.Size = new System.Drawing.Size(304, 87);
            this.groupBox37.TabIndex = 82;
            this.groupBox37.TabStop = false;
            // 
            // label154
            // 
            this.label154.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label154.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label154.ForeColor = System.Drawing.Color.Black;
            this.label154.Location = new System.Drawing.Point(3, 15);
            this.label154.Name = "label154";
            this.label154.Size = new System.Drawing.Size(298, 69);
            this.label154.TabIndex = 81;
            this.label154.Text = "★送付先電話番号の「-」は福山通運のSW上で修正してください。";
            // 
            // label155
            // 
            this.label155.AutoSize = true;
            this.label155.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label155.ForeColor = System.Drawing.Color.Blue;
            this.label155.Location = new System.Drawing.Point(215, 124);
            this.label155.Name = "label155";
            this.label155.Size = new System.Drawing.Size(60, 11);
            this.label155.TabIndex = 80;
            this.label155.Text = "※半角数値";
            // 
            // label157
            // 
            this.label157.AutoSize = true;
            this.label157.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label157.ForeColor = System.Drawing.Color.Blue;
            this.label157.Location = new System.Drawing.Point(262, 23);
            this.label157.Name = "label157";
            this.label157.Size = new System.Drawing.Size(60, 11);
            this.label157.TabIndex = 53;
            this.label157.Text = "※半角数値";
            // 
            // label158
            // 
            label158.AutoSize = true;
            label158.Location = new System.Drawing.Point(31, 123);
            label158.Name = "label158";
            label158.Size = new System.Drawing.Size(55, 12);
            label158.TabIndex = 78;
            label158.Text = "保険金額:";
            // 
            // fuku_hoken
            // 
            this.fuku_hoken.Location = new System.Drawing.Point(92, 120);
            this.fuku_hoken.Name = "fuku_hoken";
            this.fuku_hoken.Size = new System.Drawing.Size(117, 19);
            this.fuku_hoken.TabIndex = 77;
            // 
            // label162
            // 
            this.label162.AutoSize = true;
            this.label162.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label162.ForeColor = System.Drawing.Color.Red;
            this.label162.Location = new System.Drawing.Point(215, 24);
            this.label162.Name = "label162";
            this.label162.Size = new System.Drawing.Size(41, 11);
            this.label162.TabIndex = 70;
            this.label162.Text = "※必須";
            // 
            // fuku_rBtn2
            // 
            this.fuku_rBtn2.AutoSize = true;
            this.fuku_rBtn2.Location = new System.Drawing.Point(496, 173);
            this.fuku_rBtn2.Name = "fuku_rBtn2";
            this.fuku_rBtn2.Size = new System.Drawing.Size(100, 16);
            this.fuku_rBtn2.TabIndex = 69;
            this.fuku_rBtn2.Text = "商品名を入れる";
            this.fuku_rBtn2.UseVisualStyleBackColor = true;
            // 
            // fuku_rBtn1
            // 
            this.fuku_rBtn1.AutoSize = true;
            this.fuku_rBtn1.Checked = true;
            this.fuku_rBtn1.Location = new System.Drawing.Point(375, 173);
            this.fuku_rBtn1.Name = "fuku_rBtn1";
            this.fuku_rBtn1.Size = new System.Drawing.Size(115, 16);
            this.fuku_rBtn1.TabIndex = 68;
            this.fuku_rBtn1.TabStop = true;
            this.fuku_rBtn1.Text = "商品コードを入れる";
            this.fuku_rBtn1.UseVisualStyleBackColor = true;
            // 
            // label166
            // 
            label166.AutoSize = true;
            label166.Location = new System.Drawing.Point(16, 24);
            label166.Name = "label166";
            label166.Size = new System.Drawing.Size(70, 12);
            label166.TabIndex = 3;
            label166.Text = "荷送人コード:";
            // 
            // label167
            // 
            label167.AutoSize = true;
            label167.Location = new System.Drawing.Point(331, 173);
            label167.Name = "label167";
            label167.Size = new System.Drawing.Size(17, 12);
            label167.TabIndex = 65;
            label167.Text = "←";
            // 
            // fuku_niokuri
            // 
            this.fuku_niokuri.Location = new System.Drawing.Point(92, 19);
            this.fuku_niokuri.Name = "fuku_niokuri";
            this.fuku_niokuri.Size = new System.Drawing.Size(117, 19);
            this.fuku_niokuri.TabIndex = 1;
            // 
            // fuku_checkB_商品コード
            // 
            this.fuku_checkB_商品コード.AutoSize = true;
            this.fuku_checkB_商品コード.Location = new System.Drawing.Point(354, 173);
            this.fuku_checkB_商品コード.Name = "fuku_checkB_商品コード";
            this.fuku_checkB_商品コード.Size = new System.Drawing.Size(15, 14);
            this.fuku_checkB_商品コード.TabIndex = 64;
            this.fuku_checkB_商品コード.UseVisualStyleBackColor = true;
            // 
            // label168
            // 
            this.label168.ForeColor = System.Drawing.Color.Blue;
            this.label168.Location = new System.Drawing.Point(88, 222);
            this.label168.Name = "label168";
            this.label168.Size = new System.Drawing.Size(260, 27);
            this.label168.TabIndex = 53;
            this.label168.Text = "※ 記事1～3はすべて全角か半角で記入してください。　(全角：15文字以内、半角：30文字以内)";
            // 
            // label170
            // 
            label170.AutoSize = true;
            label170.Location = new System.Drawing.Point(49, 148);
            label170.Name = "label170";
            label170.Size = new System.Drawing.Size(37, 12);
            label170.TabIndex = 54;
            label170.Text = "記事1:";
            // 
            // fuku_kiji1
            // 
            this.fuku_kiji1.Location = new System.Drawing.Point(92, 145);
            this.fuku_kiji1.Name = "fuku_kiji1";
            this.fuku_kiji1.Size = new System.Drawing.Size(233, 19);
            this.fuku_kiji1.TabIndex = 55;
            // 
            // fuku_kiji2
            // 
            this.fuku_kiji2.Location = new System.Drawing.Point(92, 168);
            this.fuku_kiji2.Name = "fuku_kiji2";
            this.fuku_kiji2.Size = new System.Drawing.Size(233, 19);
            this.fuku_kiji2.TabIndex = 57;
            // 
            // fuku_kiji3
            // 
            this.fuku_kiji3.Location = new System.Drawing.Point(92, 191);
            this.fuku_kiji3.Name = "fuku_kiji3";
            this.fuku_kiji3.Size = new System.Drawing.Size(233, 19);
            this.fuku_kiji3.TabIndex = 59;
            // 
            // label173
            // 
            label173.AutoSize = true;
            label173.Location = new System.Drawing.Point(49, 171);
            label173.Name = "label173";
            label173.Size = new System.Drawing.Size(37, 12);
            label173.TabIndex = 56;
            label173.Text = "記事2:";
            // 
            // label175
            // 
            label175.AutoSize = true;
            label175.Location = new System.Drawing.Point(49, 193);
            label175.Name = "label175";
            label175.Size = new System.Drawing.Size(37, 12);
            label175.TabIndex = 58;
            label175.Text = "記事3:";
            // 
            // fuku_cmB1
            // 
            this.fuku_cmB1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.fuku_cmB1.Enabled = false;
            this.fuku_cmB1.FormattingEnabled = true;
            this.fuku_cmB1.Items.AddRange(new object[] {
            "",
            "0 : 発払い",
            "2 : コレクト",
            "3 : DM便",
            "1 : DM-2便(仮)",
            "4 : タイムサービス",
            "5 : 着払",
            "6 : メール便速達サービス",
            "7 : ネコポス",
            "8 : コンパクト"});
            this.fuku_cmB1.Location = new System.Drawing.Point(632, 258);
            this.fuku_cmB1.Name = "fuku_cmB1";
            this.fuku_cmB1.Size = new System.Drawing.Size(117, 20);
            this.fuku_cmB1.TabIndex = 53;
            this.fuku_cmB1.Visible = false;
            // 
            // F_SetConfig
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(909, 526);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_SetConfig";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = " 環境設定";
            this.tabControl1.ResumeLayout(false);
            this.tabNormal.ResumeLayout(false);
            this.tabNormal.PerformLayout();
            this.groupBox21.ResumeLayout(false);
            this.groupBox21.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dGV_Sstatus)).EndInit();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.tabNormal2.ResumeLayout(false);
            this.tabNormal2.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox_day.ResumeLayout(false);
            this.groupBox_day.PerformLayout();
            this.tabRakuten.ResumeLayout(false);
            this.groupBox29.ResumeLayout(false);
            this.groupBox29.PerformLayout();
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.tabYahoo.ResumeLayout(false);
            this.groupBox31.ResumeLayout(false);
            this.groupBox31.PerformLayout();
            this.groupBox24.ResumeLayout(false);
            this.groupBox24.PerformLayout();
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tabAmazon.ResumeLayout(false);
            this.groupBox25.ResumeLayout(false);
            this.groupBox25.PerformLayout();
            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.tabDena.ResumeLayout(false);
            this.groupBox26.ResumeLayout(false);
            this.groupBox26.PerformLayout();
            this.groupBox20.ResumeLayout(false);
            this.groupBox20.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.tabColorMe.ResumeLayout(false);
            this.groupBox27.ResumeLayout(false);
            this.groupBox27.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabSite.ResumeLayout(false);
            this.groupBox28.ResumeLayout(false);
            this.groupBox28.PerformLayout();
            this.groupBox23.ResumeLayout(false);
            this.groupBox23.PerformLayout();
            this.tabShip.ResumeLayout(false);
            this.groupBox35.ResumeLayout(false);
            this.groupBox35.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridView1)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.tabYamato.ResumeLayout(false);
            this.tabYamato.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.tabYupuri.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.tabSagawa.ResumeLayout(false);
            this.tabSagawa.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox30.ResumeLayout(false);
            this.groupBox30.PerformLayout();
            this.groupBox22.ResumeLayout(false);
            this.groupBox22.PerformLayout();
            this.tabSeino.ResumeLayout(false);
            this.tabSeino.PerformLayout();
            this.groupBox33.ResumeLayout(false);
            this.groupBox33.PerformLayout();
            this.groupBox32.ResumeLayout(false);
            this.groupBox32.PerformLayout();
            this.groupBox34.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.x_sagawaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.x_yupuriBindingSource)).EndInit();
            this.tabFukuyama.ResumeLayout(false);
            this.groupBox36.ResumeLayout(false);
            this.groupBox36.PerformLayout();
            this.groupBox37.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
