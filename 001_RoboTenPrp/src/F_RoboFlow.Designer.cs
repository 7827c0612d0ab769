namespace RoboTenPrp
{
    partial class F_RoboFlow
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_RoboFlow));
            this.btn_Template = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.combo_mail = new System.Windows.Forms.ComboBox();
            this.btn_inMail = new System.Windows.Forms.Button();
            this.tB_No = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tB_name = new System.Windows.Forms.TextBox();
            this.tB_件名 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.btn_TemplateIn = new System.Windows.Forms.Button();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Template
            // 
            this.btn_Template.Location = new System.Drawing.Point(476, 26);
            this.btn_Template.Name = "btn_Template";
            this.btn_Template.Size = new System.Drawing.Size(119, 51);
            this.btn_Template.TabIndex = 0;
            this.btn_Template.Text = "テンプレートを使用\r\nしてメール送信";
            this.btn_Template.UseVisualStyleBackColor = true;
            this.btn_Template.Click += new System.EventHandler(this.btn_Template_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(196, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "■使用するテンプレートを選んでください。";
            // 
            // combo_mail
            // 
            this.combo_mail.FormattingEnabled = true;
            this.combo_mail.Location = new System.Drawing.Point(22, 57);
            this.combo_mail.Name = "combo_mail";
            this.combo_mail.Size = new System.Drawing.Size(436, 20);
            this.combo_mail.TabIndex = 3;
            // 
            // btn_inMail
            // 
            this.btn_inMail.Location = new System.Drawing.Point(654, 33);
            this.btn_inMail.Name = "btn_inMail";
            this.btn_inMail.Size = new System.Drawing.Size(119, 51);
            this.btn_inMail.TabIndex = 4;
            this.btn_inMail.Text = "入力した文で\r\nメール送信";
            this.btn_inMail.UseVisualStyleBackColor = true;
            this.btn_inMail.Click += new System.EventHandler(this.btn_inMail_Click);
            // 
            // tB_No
            // 
            this.tB_No.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.tB_No.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tB_No.Location = new System.Drawing.Point(89, 12);
            this.tB_No.Name = "tB_No";
            this.tB_No.Size = new System.Drawing.Size(266, 19);
            this.tB_No.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(24, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 12);
            this.label2.TabIndex = 6;
            this.label2.Text = "受注番号：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(403, 15);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 12);
            this.label3.TabIndex = 7;
            this.label3.Text = "注文者：";
            // 
            // tB_name
            // 
            this.tB_name.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.tB_name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tB_name.Location = new System.Drawing.Point(447, 12);
            this.tB_name.Name = "tB_name";
            this.tB_name.Size = new System.Drawing.Size(175, 19);
            this.tB_name.TabIndex = 8;
            // 
            // tB_件名
            // 
            this.tB_件名.Location = new System.Drawing.Point(21, 49);
            this.tB_件名.Name = "tB_件名";
            this.tB_件名.Size = new System.Drawing.Size(381, 19);
            this.tB_件名.TabIndex = 9;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(13, 34);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 12);
            this.label4.TabIndex = 10;
            this.label4.Text = "件名：";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(21, 100);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(381, 163);
            this.textBox1.TabIndex = 11;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(13, 85);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 12);
            this.label5.TabIndex = 12;
            this.label5.Text = "本文1：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(413, 85);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(43, 12);
            this.label6.TabIndex = 13;
            this.label6.Text = "本文２：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(13, 279);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 12);
            this.label7.TabIndex = 14;
            this.label7.Text = "署名：";
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(421, 100);
            this.textBox2.Multiline = true;
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(381, 139);
            this.textBox2.TabIndex = 15;
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(21, 294);
            this.textBox3.Multiline = true;
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(381, 127);
            this.textBox3.TabIndex = 16;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(13, 13);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(206, 12);
            this.label8.TabIndex = 17;
            this.label8.Text = "■送信する内容を書きに記入してください。";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(12, 51);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(822, 458);
            this.tabControl1.TabIndex = 18;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.btn_TemplateIn);
            this.tabPage1.Controls.Add(this.combo_mail);
            this.tabPage1.Controls.Add(this.btn_Template);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(814, 432);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = " テンプレートを使用する場合 ";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // btn_TemplateIn
            // 
            this.btn_TemplateIn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btn_TemplateIn.Location = new System.Drawing.Point(610, 26);
            this.btn_TemplateIn.Name = "btn_TemplateIn";
            this.btn_TemplateIn.Size = new System.Drawing.Size(119, 51);
            this.btn_TemplateIn.TabIndex = 4;
            this.btn_TemplateIn.Text = "テンプレートを使用\r\nして文章を入力";
            this.btn_TemplateIn.UseVisualStyleBackColor = false;
            this.btn_TemplateIn.Click += new System.EventHandler(this.btn_TemplateIn_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.textBox1);
            this.tabPage2.Controls.Add(this.label8);
            this.tabPage2.Controls.Add(this.btn_inMail);
            this.tabPage2.Controls.Add(this.textBox3);
            this.tabPage2.Controls.Add(this.tB_件名);
            this.tabPage2.Controls.Add(this.textBox2);
            this.tabPage2.Controls.Add(this.label4);
            this.tabPage2.Controls.Add(this.label7);
            this.tabPage2.Controls.Add(this.label5);
            this.tabPage2.Controls.Add(this.label6);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(814, 432);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = " 文章を入力する場合 ";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // F_RoboFlow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(839, 517);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.tB_name);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tB_No);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "F_RoboFlow";
            this.Text = " ロボ店長Pro　メール処理";
            this.Load += new System.EventHandler(this.F_RoboFlow_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btn_Template;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox combo_mail;
        private System.Windows.Forms.Button btn_inMail;
        private System.Windows.Forms.TextBox tB_No;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tB_name;
        private System.Windows.Forms.TextBox tB_件名;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Button btn_TemplateIn;
    }
}
