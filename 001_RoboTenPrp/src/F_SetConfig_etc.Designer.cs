namespace RoboTenPrp
{
    partial class F_SetConfig_etc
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
            this.tB_main = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tB_change = new System.Windows.Forms.TextBox();
            this.checkB_check = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tB_sort = new System.Windows.Forms.TextBox();
            this.checkB_code = new System.Windows.Forms.CheckBox();
            this.checkB_syosai = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tB_code1 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tB_code2 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tB_code3 = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(307, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "メイン画面の表示列（列名:幅::列名:幅…　空欄は標準）";
            // 
            // tB_main
            // 
            this.tB_main.Location = new System.Drawing.Point(12, 30);
            this.tB_main.Name = "tB_main";
            this.tB_main.Size = new System.Drawing.Size(520, 19);
            this.tB_main.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 60);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(295, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "修正画面の表示列（列名:幅::列名:幅…　空欄は標準）";
            // 
            // tB_change
            // 
            this.tB_change.Location = new System.Drawing.Point(12, 78);
            this.tB_change.Name = "tB_change";
            this.tB_change.Size = new System.Drawing.Size(520, 19);
            this.tB_change.TabIndex = 3;
            // 
            // checkB_check
            // 
            this.checkB_check.AutoSize = true;
            this.checkB_check.Location = new System.Drawing.Point(14, 108);
            this.checkB_check.Name = "checkB_check";
            this.checkB_check.Size = new System.Drawing.Size(245, 16);
            this.checkB_check.TabIndex = 4;
            this.checkB_check.Text = "修正画面を開いた時にチェックを入れない";
            this.checkB_check.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 138);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(277, 12);
            this.label3.TabIndex = 5;
            this.label3.Text = "並び順（0:なし　1:ID順　または並べ替える列名）";
            // 
            // tB_sort
            // 
            this.tB_sort.Location = new System.Drawing.Point(12, 156);
            this.tB_sort.Name = "tB_sort";
            this.tB_sort.Size = new System.Drawing.Size(250, 19);
            this.tB_sort.TabIndex = 6;
            // 
            // checkB_code
            // 
            this.checkB_code.AutoSize = true;
            this.checkB_code.Location = new System.Drawing.Point(14, 186);
            this.checkB_code.Name = "checkB_code";
            this.checkB_code.Size = new System.Drawing.Size(221, 16);
            this.checkB_code.TabIndex = 7;
            this.checkB_code.Text = "商品コードを変換する（売上リスト）";
            this.checkB_code.UseVisualStyleBackColor = true;
            // 
            // checkB_syosai
            // 
            this.checkB_syosai.AutoSize = true;
            this.checkB_syosai.Location = new System.Drawing.Point(260, 186);
            this.checkB_syosai.Name = "checkB_syosai";
            this.checkB_syosai.Size = new System.Drawing.Size(101, 16);
            this.checkB_syosai.TabIndex = 8;
            this.checkB_syosai.Text = "商品詳細も使う";
            this.checkB_syosai.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 215);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(79, 12);
            this.label4.TabIndex = 9;
            this.label4.Text = "変換ファイル1";
            // 
            // tB_code1
            // 
            this.tB_code1.Location = new System.Drawing.Point(100, 212);
            this.tB_code1.Name = "tB_code1";
            this.tB_code1.Size = new System.Drawing.Size(432, 19);
            this.tB_code1.TabIndex = 10;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 240);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(79, 12);
            this.label5.TabIndex = 11;
            this.label5.Text = "変換ファイル2";
            // 
            // tB_code2
            // 
            this.tB_code2.Location = new System.Drawing.Point(100, 237);
            this.tB_code2.Name = "tB_code2";
            this.tB_code2.Size = new System.Drawing.Size(432, 19);
            this.tB_code2.TabIndex = 12;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 265);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(79, 12);
            this.label6.TabIndex = 13;
            this.label6.Text = "変換ファイル3";
            // 
            // tB_code3
            // 
            this.tB_code3.Location = new System.Drawing.Point(100, 262);
            this.tB_code3.Name = "tB_code3";
            this.tB_code3.Size = new System.Drawing.Size(432, 19);
            this.tB_code3.TabIndex = 14;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(376, 296);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 15;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(457, 296);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 16;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // F_SetConfig_etc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(544, 331);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.tB_code3);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.tB_code2);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tB_code1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.checkB_syosai);
            this.Controls.Add(this.checkB_code);
            this.Controls.Add(this.tB_sort);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.checkB_check);
            this.Controls.Add(this.tB_change);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tB_main);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_SetConfig_etc";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "その他の設定";
            this.Load += new System.EventHandler(this.F_SetConfig_etc_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tB_main;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tB_change;
        private System.Windows.Forms.CheckBox checkB_check;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tB_sort;
        private System.Windows.Forms.CheckBox checkB_code;
        private System.Windows.Forms.CheckBox checkB_syosai;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tB_code1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tB_code2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tB_code3;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
    }
}
