namespace RoboTenPrp
{
    partial class F_YahooRequest
    {
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btn_go;
        private System.Windows.Forms.WebBrowser webB1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Label lblNoData;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_YahooRequest));
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_go = new System.Windows.Forms.Button();
            this.webB1 = new System.Windows.Forms.WebBrowser();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.lblNoData = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btn_go);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(713, 42);
            this.panel1.TabIndex = 11;
            // 
            // btn_go
            // 
            this.btn_go.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.btn_go.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_go.ForeColor = System.Drawing.Color.White;
            this.btn_go.Location = new System.Drawing.Point(11, 6);
            this.btn_go.Name = "btn_go";
            this.btn_go.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btn_go.Size = new System.Drawing.Size(260, 28);
            this.btn_go.TabIndex = 9;
            this.btn_go.Text = "チェックマークした受注を「完了」処理する";
            this.btn_go.UseVisualStyleBackColor = false;
            this.btn_go.Click += new System.EventHandler(this.btn_go_Click);
            // 
            // webB1
            // 
            this.webB1.Location = new System.Drawing.Point(482, 3);
            this.webB1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webB1.Name = "webB1";
            this.webB1.Size = new System.Drawing.Size(259, 124);
            this.webB1.TabIndex = 12;
            this.webB1.Visible = false;
            this.webB1.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webB1_DocumentCompleted);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 42);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowTemplate.Height = 21;
            this.dataGridView1.Size = new System.Drawing.Size(713, 348);
            this.dataGridView1.TabIndex = 13;
            // 
            // lblNoData
            // 
            this.lblNoData.BackColor = System.Drawing.Color.White;
            this.lblNoData.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblNoData.Location = new System.Drawing.Point(74, 184);
            this.lblNoData.Name = "lblNoData";
            this.lblNoData.Size = new System.Drawing.Size(564, 23);
            this.lblNoData.TabIndex = 14;
            this.lblNoData.Text = "ログイン中。　しばらくお待ち下さい。";
            this.lblNoData.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // F_YahooRequest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(713, 390);
            this.Controls.Add(this.lblNoData);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.webB1);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "F_YahooRequest";
            this.Text = " Yahoo！　注文ステータス変更処理";
            this.Load += new System.EventHandler(this.F_YahooRequest_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
