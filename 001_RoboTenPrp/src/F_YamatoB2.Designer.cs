namespace RoboTenPrp
{
    partial class F_YamatoB2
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

        #region Windows フォーム デザイナ で生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RoboTenPrp.F_YamatoB2));
            this.btnSave = new System.Windows.Forms.Button();
            this.dgvB2 = new System.Windows.Forms.DataGridView();
            this.btn_Csv_R = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_発行 = new System.Windows.Forms.Button();
            this.btn_asu = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgvB2)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.btnSave.Enabled = false;
            this.btnSave.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.Location = new System.Drawing.Point(12, 12);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 23);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "B2用CSV保存";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // dgvB2
            // 
            this.dgvB2.AllowUserToAddRows = false;
            this.dgvB2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvB2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvB2.Location = new System.Drawing.Point(0, 51);
            this.dgvB2.Name = "dgvB2";
            this.dgvB2.RowTemplate.Height = 21;
            this.dgvB2.Size = new System.Drawing.Size(892, 390);
            this.dgvB2.TabIndex = 1;
            this.dgvB2.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvB2_DataError);
            // 
            // btn_Csv_R
            // 
            this.btn_Csv_R.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btn_Csv_R.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_Csv_R.Location = new System.Drawing.Point(434, 12);
            this.btn_Csv_R.Name = "btn_Csv_R";
            this.btn_Csv_R.Size = new System.Drawing.Size(112, 23);
            this.btn_Csv_R.TabIndex = 17;
            this.btn_Csv_R.Text = "B2用CSV取り込み";
            this.btn_Csv_R.UseVisualStyleBackColor = false;
            this.btn_Csv_R.Click += new System.EventHandler(this.btn_Csv_R_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btn_発行);
            this.panel1.Controls.Add(this.btn_asu);
            this.panel1.Controls.Add(this.btn_Csv_R);
            this.panel1.Controls.Add(this.btnSave);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(892, 51);
            this.panel1.TabIndex = 18;
            // 
            // btn_発行
            // 
            this.btn_発行.Enabled = false;
            this.btn_発行.Location = new System.Drawing.Point(236, 12);
            this.btn_発行.Name = "btn_発行";
            this.btn_発行.Size = new System.Drawing.Size(100, 23);
            this.btn_発行.TabIndex = 22;
            this.btn_発行.Text = "発行枚数Set";
            this.toolTip1.SetToolTip(this.btn_発行, "商品数分、発行枚数を再セット（代引きは1枚とし、他は通常便として別途作成）");
            this.btn_発行.UseVisualStyleBackColor = true;
            this.btn_発行.Click += new System.EventHandler(this.btn_発行_Click);
            // 
            // btn_asu
            // 
            this.btn_asu.BackColor = System.Drawing.SystemColors.Control;
            this.btn_asu.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btn_asu.Location = new System.Drawing.Point(118, 12);
            this.btn_asu.Name = "btn_asu";
            this.btn_asu.Size = new System.Drawing.Size(112, 23);
            this.btn_asu.TabIndex = 21;
            this.btn_asu.Text = "あす楽→指定日";
            this.btn_asu.UseVisualStyleBackColor = false;
            this.btn_asu.Click += new System.EventHandler(this.btn_asu_Click);
            // 
            // F_YamatoB2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(892, 441);
            this.Controls.Add(this.dgvB2);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "F_YamatoB2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = " ヤマト B2";
            ((System.ComponentModel.ISupportInitialize)(this.dgvB2)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.DataGridView dgvB2;
        private System.Windows.Forms.Button btn_Csv_R;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btn_asu;
        private System.Windows.Forms.Button btn_発行;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
