namespace RoboTenPrp
{
    partial class F_SetRakuten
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
            this.label1 = new System.Windows.Forms.Label();
            this.dgv_status = new System.Windows.Forms.DataGridView();
            this.label2 = new System.Windows.Forms.Label();
            this.tB_newName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tB_newId = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tB_waitPay = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tB_list = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tB_fix = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.tB_read = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.tB_ship = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.dgv_thanks = new System.Windows.Forms.DataGridView();
            this.label5 = new System.Windows.Forms.Label();
            this.dgv_ng = new System.Windows.Forms.DataGridView();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_status)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_thanks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_ng)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(259, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "楽天のステータス（上から順）S_id：status_id";
            // 
            // dgv_status
            // 
            this.dgv_status.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_status.Location = new System.Drawing.Point(12, 30);
            this.dgv_status.Name = "dgv_status";
            this.dgv_status.RowTemplate.Height = 21;
            this.dgv_status.Size = new System.Drawing.Size(280, 200);
            this.dgv_status.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(310, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(121, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "新規読込ステータス名";
            // 
            // tB_newName
            // 
            this.tB_newName.Location = new System.Drawing.Point(310, 30);
            this.tB_newName.Name = "tB_newName";
            this.tB_newName.Size = new System.Drawing.Size(130, 19);
            this.tB_newName.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(450, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "status_id";
            // 
            // tB_newId
            // 
            this.tB_newId.Location = new System.Drawing.Point(450, 30);
            this.tB_newId.Name = "tB_newId";
            this.tB_newId.Size = new System.Drawing.Size(80, 19);
            this.tB_newId.TabIndex = 5;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(310, 62);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(289, 12);
            this.label6.TabIndex = 6;
            this.label6.Text = "入金待ちにする支払方法（例：銀行,ゆうちょ,前払）";
            // 
            // tB_waitPay
            // 
            this.tB_waitPay.Location = new System.Drawing.Point(310, 80);
            this.tB_waitPay.Name = "tB_waitPay";
            this.tB_waitPay.Size = new System.Drawing.Size(280, 19);
            this.tB_waitPay.TabIndex = 7;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(310, 112);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(85, 12);
            this.label7.TabIndex = 8;
            this.label7.Text = "出力ListStatus";
            // 
            // tB_list
            // 
            this.tB_list.Location = new System.Drawing.Point(420, 109);
            this.tB_list.Name = "tB_list";
            this.tB_list.Size = new System.Drawing.Size(170, 19);
            this.tB_list.TabIndex = 9;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(310, 137);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(73, 12);
            this.label8.TabIndex = 10;
            this.label8.Text = "修正先Status";
            // 
            // tB_fix
            // 
            this.tB_fix.Location = new System.Drawing.Point(420, 134);
            this.tB_fix.Name = "tB_fix";
            this.tB_fix.Size = new System.Drawing.Size(170, 19);
            this.tB_fix.TabIndex = 11;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(310, 162);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(61, 12);
            this.label9.TabIndex = 12;
            this.label9.Text = "読込Status";
            // 
            // tB_read
            // 
            this.tB_read.Location = new System.Drawing.Point(420, 159);
            this.tB_read.Name = "tB_read";
            this.tB_read.Size = new System.Drawing.Size(170, 19);
            this.tB_read.TabIndex = 13;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(310, 187);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(61, 12);
            this.label10.TabIndex = 14;
            this.label10.Text = "出荷Status";
            // 
            // tB_ship
            // 
            this.tB_ship.Location = new System.Drawing.Point(420, 184);
            this.tB_ship.Name = "tB_ship";
            this.tB_ship.Size = new System.Drawing.Size(170, 19);
            this.tB_ship.TabIndex = 15;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 240);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(205, 12);
            this.label4.TabIndex = 16;
            this.label4.Text = "サンクスメール（テンプレート番号）";
            // 
            // dgv_thanks
            // 
            this.dgv_thanks.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_thanks.Location = new System.Drawing.Point(12, 258);
            this.dgv_thanks.Name = "dgv_thanks";
            this.dgv_thanks.RowTemplate.Height = 21;
            this.dgv_thanks.Size = new System.Drawing.Size(280, 220);
            this.dgv_thanks.TabIndex = 17;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(310, 240);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(169, 12);
            this.label5.TabIndex = 18;
            this.label5.Text = "NGメール（テンプレート番号）";
            // 
            // dgv_ng
            // 
            this.dgv_ng.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_ng.Location = new System.Drawing.Point(310, 258);
            this.dgv_ng.Name = "dgv_ng";
            this.dgv_ng.RowTemplate.Height = 21;
            this.dgv_ng.Size = new System.Drawing.Size(280, 220);
            this.dgv_ng.TabIndex = 19;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(434, 490);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 20;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(515, 490);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 21;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // F_SetRakuten
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(602, 525);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.dgv_ng);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.dgv_thanks);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tB_ship);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.tB_read);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.tB_fix);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.tB_list);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.tB_waitPay);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.tB_newId);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tB_newName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dgv_status);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_SetRakuten";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "楽天詳細設定";
            this.Load += new System.EventHandler(this.F_SetRakuten_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_status)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_thanks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_ng)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dgv_status;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tB_newName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tB_newId;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tB_waitPay;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tB_list;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox tB_fix;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox tB_read;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox tB_ship;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DataGridView dgv_thanks;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DataGridView dgv_ng;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
    }
}
