namespace RoboTenPrp
{
    partial class F_Dena
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Dena));
            this.webB1 = new System.Windows.Forms.WebBrowser();
            this.btnCSV_W = new System.Windows.Forms.Button();
            this.btnCSV_R = new System.Windows.Forms.Button();
            this.btnLogin = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // webB1
            // 
            this.webB1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webB1.Location = new System.Drawing.Point(0, 33);
            this.webB1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webB1.Name = "webB1";
            this.webB1.Size = new System.Drawing.Size(543, 279);
            this.webB1.TabIndex = 1;
            this.webB1.Url = new System.Uri("http://www.bidders.co.jp/", System.UriKind.Absolute);
            this.webB1.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webB1_DocumentCompleted);
            // 
            // btnCSV_W
            // 
            this.btnCSV_W.Enabled = false;
            this.btnCSV_W.Location = new System.Drawing.Point(81, 3);
            this.btnCSV_W.Name = "btnCSV_W";
            this.btnCSV_W.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnCSV_W.Size = new System.Drawing.Size(105, 21);
            this.btnCSV_W.TabIndex = 6;
            this.btnCSV_W.Text = "CSVダウンロード";
            this.btnCSV_W.UseVisualStyleBackColor = true;
            this.btnCSV_W.Click += new System.EventHandler(this.btnCSV_W_Click);
            // 
            // btnCSV_R
            // 
            this.btnCSV_R.Location = new System.Drawing.Point(192, 3);
            this.btnCSV_R.Name = "btnCSV_R";
            this.btnCSV_R.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnCSV_R.Size = new System.Drawing.Size(104, 21);
            this.btnCSV_R.TabIndex = 7;
            this.btnCSV_R.Text = "CSVデータ取込";
            this.btnCSV_R.UseVisualStyleBackColor = true;
            this.btnCSV_R.Click += new System.EventHandler(this.btnCSV_R_Click);
            // 
            // btnLogin
            // 
            this.btnLogin.Location = new System.Drawing.Point(3, 3);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnLogin.Size = new System.Drawing.Size(72, 21);
            this.btnLogin.TabIndex = 6;
            this.btnLogin.Text = "ログイン";
            this.btnLogin.UseVisualStyleBackColor = true;
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnLogin);
            this.panel1.Controls.Add(this.btnCSV_R);
            this.panel1.Controls.Add(this.btnCSV_W);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(543, 33);
            this.panel1.TabIndex = 8;
            // 
            // F_Dena
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(543, 312);
            this.Controls.Add(this.webB1);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "F_Dena";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = " DeNAショッピング";
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.WebBrowser webB1;
        private System.Windows.Forms.Button btnCSV_W;
        private System.Windows.Forms.Button btnCSV_R;
        private System.Windows.Forms.Button btnLogin;
        private System.Windows.Forms.Panel panel1;
    }
}
