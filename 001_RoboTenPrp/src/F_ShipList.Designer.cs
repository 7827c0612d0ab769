namespace RoboTenPrp
{
    partial class F_ShipList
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_ShipList));
            this.webB3 = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // webB3
            // 
            this.webB3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webB3.Location = new System.Drawing.Point(0, 0);
            this.webB3.MinimumSize = new System.Drawing.Size(20, 20);
            this.webB3.Name = "webB3";
            this.webB3.Size = new System.Drawing.Size(839, 511);
            this.webB3.TabIndex = 0;
            this.webB3.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webB3_DocumentCompleted);
            // 
            // F_ShipList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(839, 511);
            this.Controls.Add(this.webB3);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "F_ShipList";
            this.Text = " 出荷リスト";
            this.Load += new System.EventHandler(this.F_ShipList_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.WebBrowser webB3;
    }
}
