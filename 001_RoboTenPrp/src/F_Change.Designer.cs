namespace RoboTenPrp
{
    partial class F_Change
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
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cmb_column = new System.Windows.Forms.ComboBox();
            this.tB_find = new System.Windows.Forms.TextBox();
            this.tB_replace = new System.Windows.Forms.TextBox();
            this.btn_replace = new System.Windows.Forms.Button();
            this.btn_close = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "対象列";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "検索文字";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 71);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "置換文字";
            // 
            // cmb_column
            // 
            this.cmb_column.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_column.Location = new System.Drawing.Point(80, 12);
            this.cmb_column.Name = "cmb_column";
            this.cmb_column.Size = new System.Drawing.Size(200, 20);
            this.cmb_column.TabIndex = 1;
            // 
            // tB_find
            // 
            this.tB_find.Location = new System.Drawing.Point(80, 40);
            this.tB_find.Name = "tB_find";
            this.tB_find.Size = new System.Drawing.Size(200, 19);
            this.tB_find.TabIndex = 3;
            // 
            // tB_replace
            // 
            this.tB_replace.Location = new System.Drawing.Point(80, 68);
            this.tB_replace.Name = "tB_replace";
            this.tB_replace.Size = new System.Drawing.Size(200, 19);
            this.tB_replace.TabIndex = 5;
            // 
            // btn_replace
            // 
            this.btn_replace.Location = new System.Drawing.Point(124, 100);
            this.btn_replace.Name = "btn_replace";
            this.btn_replace.Size = new System.Drawing.Size(75, 23);
            this.btn_replace.TabIndex = 6;
            this.btn_replace.Text = "置換";
            this.btn_replace.UseVisualStyleBackColor = true;
            this.btn_replace.Click += new System.EventHandler(this.btn_replace_Click);
            // 
            // btn_close
            // 
            this.btn_close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_close.Location = new System.Drawing.Point(205, 100);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(75, 23);
            this.btn_close.TabIndex = 7;
            this.btn_close.Text = "閉じる";
            this.btn_close.UseVisualStyleBackColor = true;
            // 
            // F_Change
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_close;
            this.ClientSize = new System.Drawing.Size(294, 136);
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.btn_replace);
            this.Controls.Add(this.tB_replace);
            this.Controls.Add(this.tB_find);
            this.Controls.Add(this.cmb_column);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_Change";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "簡単置換";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmb_column;
        private System.Windows.Forms.TextBox tB_find;
        private System.Windows.Forms.TextBox tB_replace;
        private System.Windows.Forms.Button btn_replace;
        private System.Windows.Forms.Button btn_close;
    }
}
