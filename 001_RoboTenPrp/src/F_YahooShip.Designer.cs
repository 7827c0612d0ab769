namespace RoboTenPrp
{
    partial class F_YahooShip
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_YahooShip));
            this.btn_待ち = new System.Windows.Forms.Button();
            this.btn_処理中 = new System.Windows.Forms.Button();
            this.webB1 = new System.Windows.Forms.WebBrowser();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_Cancell = new System.Windows.Forms.Button();
            this.btn_OK = new System.Windows.Forms.Button();
            this.btn_go = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_待ち
            // 
            this.btn_待ち.Location = new System.Drawing.Point(33, 20);
            this.btn_待ち.Name = "btn_待ち";
            this.btn_待ち.Size = new System.Drawing.Size(149, 50);
            this.btn_待ち.TabIndex = 0;
            this.btn_待ち.Text = "出荷待ちを表示";
            this.btn_待ち.UseVisualStyleBackColor = true;
            this.btn_待ち.Click += new System.EventHandler(this.btn_待ち_Click);
            // 
            // btn_処理中
            // 
            this.btn_処理中.Location = new System.Drawing.Point(221, 20);
            this.btn_処理中.Name = "btn_処理中";
            this.btn_処理中.Size = new System.Drawing.Size(149, 50);
            this.btn_処理中.TabIndex = 1;
            this.btn_処理中.Text = "出荷処理中を表示";
            this.btn_処理中.UseVisualStyleBackColor = true;
            this.btn_処理中.Click += new System.EventHandler(this.btn_処理中_Click);
            // 
            // webB1
            // 
            this.webB1.Location = new System.Drawing.Point(12, 209);
            this.webB1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webB1.Name = "webB1";
            this.webB1.ScriptErrorsSuppressed = true;
            this.webB1.Size = new System.Drawing.Size(735, 303);
            this.webB1.TabIndex = 18;
            this.webB1.TabStop = false;
            this.webB1.Url = new System.Uri("", System.UriKind.Relative);
            this.webB1.Visible = false;
            this.webB1.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webB1_DocumentCompleted);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btn_Cancell);
            this.panel1.Controls.Add(this.btn_OK);
            this.panel1.Controls.Add(this.btn_go);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(882, 42);
            this.panel1.TabIndex = 21;
            // 
            // btn_Cancell
            // 
            this.btn_Cancell.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancell.Location = new System.Drawing.Point(640, 14);
            this.btn_Cancell.Name = "btn_Cancell";
            this.btn_Cancell.Size = new System.Drawing.Size(69, 20);
            this.btn_Cancell.TabIndex = 11;
            this.btn_Cancell.Text = "Cancell";
            this.btn_Cancell.UseVisualStyleBackColor = true;
            this.btn_Cancell.Visible = false;
            this.btn_Cancell.Click += new System.EventHandler(this.btn_Cancell_Click);
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new System.Drawing.Point(565, 14);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(69, 20);
            this.btn_OK.TabIndex = 10;
            this.btn_OK.Text = "OK";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Visible = false;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click_1);
            // 
            // btn_go
            // 
            this.btn_go.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.btn_go.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_go.ForeColor = System.Drawing.Color.White;
            this.btn_go.Location = new System.Drawing.Point(11, 6);
            this.btn_go.Name = "btn_go";
            this.btn_go.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btn_go.Size = new System.Drawing.Size(362, 28);
            this.btn_go.TabIndex = 9;
            this.btn_go.Text = "チェックマークした受注を処理する";
            this.btn_go.UseVisualStyleBackColor = false;
            this.btn_go.Click += new System.EventHandler(this.btn_go_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(0, 42);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowTemplate.Height = 21;
            this.dataGridView1.Size = new System.Drawing.Size(882, 481);
            this.dataGridView1.TabIndex = 22;
            // 
            // F_YahooShip
            // 
            this.AcceptButton = this.btn_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Cancell;
            this.ClientSize = new System.Drawing.Size(882, 523);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.webB1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btn_処理中);
            this.Controls.Add(this.btn_待ち);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "F_YahooShip";
            this.Text = " Yahoo! 出荷待ち/出荷処理中";
            this.Load += new System.EventHandler(this.F_YahooShip_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button btn_待ち;
        private System.Windows.Forms.Button btn_処理中;
        private System.Windows.Forms.WebBrowser webB1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btn_go;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Button btn_OK;
        private System.Windows.Forms.Button btn_Cancell;
    }
}
