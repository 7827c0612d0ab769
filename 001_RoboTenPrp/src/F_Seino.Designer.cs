namespace RoboTenPrp
{
    partial class F_Seino
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Seino));
            this.btnSave = new System.Windows.Forms.Button();
            this.dgv_seino = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_Csv_R = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_seino)).BeginInit();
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
            this.btnSave.Size = new System.Drawing.Size(146, 23);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "マジックⅡ用CSV保存";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // dgv_seino
            // 
            this.dgv_seino.AllowUserToAddRows = false;
            this.dgv_seino.AllowUserToOrderColumns = true;
            this.dgv_seino.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_seino.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_seino.Location = new System.Drawing.Point(0, 51);
            this.dgv_seino.Name = "dgv_seino";
            this.dgv_seino.RowTemplate.Height = 21;
            this.dgv_seino.Size = new System.Drawing.Size(892, 390);
            this.dgv_seino.TabIndex = 21;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btn_Csv_R);
            this.panel1.Controls.Add(this.btnSave);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(892, 51);
            this.panel1.TabIndex = 22;
            // 
            // btn_Csv_R
            // 
            this.btn_Csv_R.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btn_Csv_R.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_Csv_R.Location = new System.Drawing.Point(412, 12);
            this.btn_Csv_R.Name = "btn_Csv_R";
            this.btn_Csv_R.Size = new System.Drawing.Size(159, 23);
            this.btn_Csv_R.TabIndex = 17;
            this.btn_Csv_R.Text = "マジックⅡ用CSV取り込み";
            this.btn_Csv_R.UseVisualStyleBackColor = false;
            this.btn_Csv_R.Click += new System.EventHandler(this.btn_Csv_R_Click);
            // 
            // F_Seino
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(892, 441);
            this.Controls.Add(this.dgv_seino);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "F_Seino";
            this.Text = " 西濃運輸\u3000カンガルーマジックⅡ";
            this.Load += new System.EventHandler(this.F_Seino_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_seino)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.DataGridView dgv_seino;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btn_Csv_R;
    }
}
