namespace RoboTenPrp
{
    partial class F_SetMail
    {
        /// <summary>
        /// 必要なデザイナー変数です。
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

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.checkB_R = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tB_Rmail = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tB_Rname = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tB_Rid = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tB_Rpass = new System.Windows.Forms.TextBox();
            this.checkB_E = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tB_host = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tB_port = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tB_user = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tB_pass = new System.Windows.Forms.TextBox();
            this.checkB_SSL = new System.Windows.Forms.CheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.tB_timeout = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.tB_bcc = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.tB_cun = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.tB_Interval = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.tB_testTo = new System.Windows.Forms.TextBox();
            this.btn_test = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // checkB_R
            // 
            this.checkB_R.AutoSize = true;
            this.checkB_R.Location = new System.Drawing.Point(14, 12);
            this.checkB_R.Name = "checkB_R";
            this.checkB_R.Size = new System.Drawing.Size(167, 16);
            this.checkB_R.TabIndex = 0;
            this.checkB_R.Text = "楽天（RMS）のメールを送る";
            this.checkB_R.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(24, 41);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(85, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "送信元アドレス";
            // 
            // tB_Rmail
            // 
            this.tB_Rmail.Location = new System.Drawing.Point(140, 38);
            this.tB_Rmail.Name = "tB_Rmail";
            this.tB_Rmail.Size = new System.Drawing.Size(310, 19);
            this.tB_Rmail.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(24, 66);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "送信者名";
            // 
            // tB_Rname
            // 
            this.tB_Rname.Location = new System.Drawing.Point(140, 63);
            this.tB_Rname.Name = "tB_Rname";
            this.tB_Rname.Size = new System.Drawing.Size(310, 19);
            this.tB_Rname.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(24, 91);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(61, 12);
            this.label3.TabIndex = 5;
            this.label3.Text = "SMTP認証ID";
            // 
            // tB_Rid
            // 
            this.tB_Rid.Location = new System.Drawing.Point(140, 88);
            this.tB_Rid.Name = "tB_Rid";
            this.tB_Rid.Size = new System.Drawing.Size(310, 19);
            this.tB_Rid.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(24, 116);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(109, 12);
            this.label4.TabIndex = 7;
            this.label4.Text = "SMTP認証パスワード";
            // 
            // tB_Rpass
            // 
            this.tB_Rpass.Location = new System.Drawing.Point(140, 113);
            this.tB_Rpass.Name = "tB_Rpass";
            this.tB_Rpass.PasswordChar = '*';
            this.tB_Rpass.Size = new System.Drawing.Size(310, 19);
            this.tB_Rpass.TabIndex = 8;
            // 
            // checkB_E
            // 
            this.checkB_E.AutoSize = true;
            this.checkB_E.Location = new System.Drawing.Point(14, 146);
            this.checkB_E.Name = "checkB_E";
            this.checkB_E.Size = new System.Drawing.Size(149, 16);
            this.checkB_E.TabIndex = 9;
            this.checkB_E.Text = "楽天以外のメールを送る";
            this.checkB_E.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(24, 175);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(73, 12);
            this.label5.TabIndex = 10;
            this.label5.Text = "SMTPサーバー";
            // 
            // tB_host
            // 
            this.tB_host.Location = new System.Drawing.Point(140, 172);
            this.tB_host.Name = "tB_host";
            this.tB_host.Size = new System.Drawing.Size(190, 19);
            this.tB_host.TabIndex = 11;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(342, 175);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(37, 12);
            this.label6.TabIndex = 12;
            this.label6.Text = "ポート";
            // 
            // tB_port
            // 
            this.tB_port.Location = new System.Drawing.Point(390, 172);
            this.tB_port.Name = "tB_port";
            this.tB_port.Size = new System.Drawing.Size(60, 19);
            this.tB_port.TabIndex = 13;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(24, 200);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(49, 12);
            this.label7.TabIndex = 14;
            this.label7.Text = "ユーザー";
            // 
            // tB_user
            // 
            this.tB_user.Location = new System.Drawing.Point(140, 197);
            this.tB_user.Name = "tB_user";
            this.tB_user.Size = new System.Drawing.Size(190, 19);
            this.tB_user.TabIndex = 15;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(24, 225);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(61, 12);
            this.label8.TabIndex = 16;
            this.label8.Text = "パスワード";
            // 
            // tB_pass
            // 
            this.tB_pass.Location = new System.Drawing.Point(140, 222);
            this.tB_pass.Name = "tB_pass";
            this.tB_pass.PasswordChar = '*';
            this.tB_pass.Size = new System.Drawing.Size(190, 19);
            this.tB_pass.TabIndex = 17;
            // 
            // checkB_SSL
            // 
            this.checkB_SSL.AutoSize = true;
            this.checkB_SSL.Location = new System.Drawing.Point(344, 223);
            this.checkB_SSL.Name = "checkB_SSL";
            this.checkB_SSL.Size = new System.Drawing.Size(35, 16);
            this.checkB_SSL.TabIndex = 18;
            this.checkB_SSL.Text = "SSL";
            this.checkB_SSL.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(24, 250);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(97, 12);
            this.label9.TabIndex = 19;
            this.label9.Text = "タイムアウト(ms)";
            // 
            // tB_timeout
            // 
            this.tB_timeout.Location = new System.Drawing.Point(140, 247);
            this.tB_timeout.Name = "tB_timeout";
            this.tB_timeout.Size = new System.Drawing.Size(80, 19);
            this.tB_timeout.TabIndex = 20;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(24, 275);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(109, 12);
            this.label10.TabIndex = 21;
            this.label10.Text = "BCC(0:なし 1:店舗)";
            // 
            // tB_bcc
            // 
            this.tB_bcc.Location = new System.Drawing.Point(140, 272);
            this.tB_bcc.Name = "tB_bcc";
            this.tB_bcc.Size = new System.Drawing.Size(190, 19);
            this.tB_bcc.TabIndex = 22;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(24, 300);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(145, 12);
            this.label11.TabIndex = 23;
            this.label11.Text = "連続送信件数(0:待たない)";
            // 
            // tB_cun
            // 
            this.tB_cun.Location = new System.Drawing.Point(170, 297);
            this.tB_cun.Name = "tB_cun";
            this.tB_cun.Size = new System.Drawing.Size(60, 19);
            this.tB_cun.TabIndex = 24;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(250, 300);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(73, 12);
            this.label12.TabIndex = 25;
            this.label12.Text = "待ち時間(ms)";
            // 
            // tB_Interval
            // 
            this.tB_Interval.Location = new System.Drawing.Point(340, 297);
            this.tB_Interval.Name = "tB_Interval";
            this.tB_Interval.Size = new System.Drawing.Size(80, 19);
            this.tB_Interval.TabIndex = 26;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(24, 336);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(73, 12);
            this.label13.TabIndex = 27;
            this.label13.Text = "テスト送信先";
            // 
            // tB_testTo
            // 
            this.tB_testTo.Location = new System.Drawing.Point(140, 333);
            this.tB_testTo.Name = "tB_testTo";
            this.tB_testTo.Size = new System.Drawing.Size(190, 19);
            this.tB_testTo.TabIndex = 28;
            // 
            // btn_test
            // 
            this.btn_test.Location = new System.Drawing.Point(344, 331);
            this.btn_test.Name = "btn_test";
            this.btn_test.Size = new System.Drawing.Size(106, 23);
            this.btn_test.TabIndex = 29;
            this.btn_test.Text = "テスト送信";
            this.btn_test.UseVisualStyleBackColor = true;
            this.btn_test.Click += new System.EventHandler(this.btn_test_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(294, 370);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 30;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(375, 370);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 31;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // F_SetMail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(464, 405);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btn_test);
            this.Controls.Add(this.tB_testTo);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.tB_Interval);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.tB_cun);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.tB_bcc);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.tB_timeout);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.checkB_SSL);
            this.Controls.Add(this.tB_pass);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.tB_user);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.tB_port);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.tB_host);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.checkB_E);
            this.Controls.Add(this.tB_Rpass);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tB_Rid);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tB_Rname);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tB_Rmail);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.checkB_R);
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_SetMail";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "メール設定";
            this.Load += new System.EventHandler(this.F_SetMail_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox checkB_R;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tB_Rmail;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tB_Rname;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tB_Rid;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tB_Rpass;
        private System.Windows.Forms.CheckBox checkB_E;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tB_host;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tB_port;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tB_user;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox tB_pass;
        private System.Windows.Forms.CheckBox checkB_SSL;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox tB_timeout;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox tB_bcc;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox tB_cun;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox tB_Interval;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox tB_testTo;
        private System.Windows.Forms.Button btn_test;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
    }
}
