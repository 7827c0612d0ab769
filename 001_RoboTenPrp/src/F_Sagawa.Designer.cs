namespace RoboTenPrp
{
    partial class F_Sagawa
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RoboTenPrp.F_Sagawa));
            this.btnSave = new System.Windows.Forms.Button();
            this.dgvSagawa = new System.Windows.Forms.DataGridView();
            this.btn_Csv_R = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSagawa)).BeginInit();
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
            this.btnSave.Size = new System.Drawing.Size(132, 23);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "e飛伝Ⅱ用CSV保存";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // dgvSagawa
            // 
            this.dgvSagawa.AllowUserToAddRows = false;
            this.dgvSagawa.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSagawa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSagawa.Location = new System.Drawing.Point(0, 51);
            this.dgvSagawa.Name = "dgvSagawa";
            this.dgvSagawa.RowTemplate.Height = 21;
            this.dgvSagawa.Size = new System.Drawing.Size(892, 390);
            this.dgvSagawa.TabIndex = 1;
            // 
            // btn_Csv_R
            // 
            this.btn_Csv_R.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btn_Csv_R.Enabled = false;
            this.btn_Csv_R.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_Csv_R.Location = new System.Drawing.Point(434, 12);
            this.btn_Csv_R.Name = "btn_Csv_R";
            this.btn_Csv_R.Size = new System.Drawing.Size(132, 23);
            this.btn_Csv_R.TabIndex = 17;
            this.btn_Csv_R.Text = "e飛伝用CSV取り込み";
            this.btn_Csv_R.UseVisualStyleBackColor = false;
            this.btn_Csv_R.Click += new System.EventHandler(this.btn_Csv_R_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btn_Csv_R);
            this.panel1.Controls.Add(this.btnSave);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(892, 51);
            this.panel1.TabIndex = 18;
            // 
            // F_Sagawa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(892, 441);
            this.Controls.Add(this.dgvSagawa);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "F_Sagawa";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = " 佐川急便 e飛伝";
            ((System.ComponentModel.ISupportInitialize)(this.dgvSagawa)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.DataGridView dgvSagawa;
        private System.Windows.Forms.Button btn_Csv_R;
        private System.Windows.Forms.Panel panel1;
    }
}
