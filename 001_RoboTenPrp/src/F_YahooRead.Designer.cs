namespace RoboTenPrp
{
    partial class F_YahooRead
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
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
            this.btnCSV_R = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(300, 36);
            this.label1.TabIndex = 0;
            this.label1.Text = "Yahoo!ショッピングからダウンロードした\r\ndefault_all_orders と default_all_items を順に選択してください。";
            // 
            // btnCSV_R
            // 
            this.btnCSV_R.Location = new System.Drawing.Point(12, 52);
            this.btnCSV_R.Name = "btnCSV_R";
            this.btnCSV_R.Size = new System.Drawing.Size(140, 21);
            this.btnCSV_R.TabIndex = 1;
            this.btnCSV_R.Text = "注文データ取込";
            this.btnCSV_R.UseVisualStyleBackColor = true;
            this.btnCSV_R.Click += new System.EventHandler(this.btnCSV_R_Click);
            // 
            // F_YahooRead
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(324, 85);
            this.Controls.Add(this.btnCSV_R);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_YahooRead";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = " Yahoo!ショッピング";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnCSV_R;
    }
}
