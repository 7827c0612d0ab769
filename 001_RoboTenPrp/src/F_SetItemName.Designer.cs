namespace RoboTenPrp
{
    partial class F_SetItemName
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
            this.dgv_repl = new System.Windows.Forms.DataGridView();
            this.label2 = new System.Windows.Forms.Label();
            this.tB_next = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tB_last = new System.Windows.Forms.TextBox();
            this.checkB_nokosu = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_repl)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(385, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "置換（先頭にチェックすると置換後の文字を商品名の先頭に付けます）";
            // 
            // dgv_repl
            // 
            this.dgv_repl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_repl.Location = new System.Drawing.Point(12, 32);
            this.dgv_repl.Name = "dgv_repl";
            this.dgv_repl.RowTemplate.Height = 21;
            this.dgv_repl.Size = new System.Drawing.Size(400, 240);
            this.dgv_repl.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 288);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "先頭ワード";
            // 
            // tB_next
            // 
            this.tB_next.Location = new System.Drawing.Point(84, 285);
            this.tB_next.Name = "tB_next";
            this.tB_next.Size = new System.Drawing.Size(100, 19);
            this.tB_next.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(200, 288);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(61, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "後尾ワード";
            // 
            // tB_last
            // 
            this.tB_last.Location = new System.Drawing.Point(272, 285);
            this.tB_last.Name = "tB_last";
            this.tB_last.Size = new System.Drawing.Size(100, 19);
            this.tB_last.TabIndex = 5;
            // 
            // checkB_nokosu
            // 
            this.checkB_nokosu.AutoSize = true;
            this.checkB_nokosu.Location = new System.Drawing.Point(14, 314);
            this.checkB_nokosu.Name = "checkB_nokosu";
            this.checkB_nokosu.Size = new System.Drawing.Size(377, 16);
            this.checkB_nokosu.TabIndex = 6;
            this.checkB_nokosu.Text = "間を残す（チェックなしは先頭ワードから後尾ワードまでを削除）";
            this.checkB_nokosu.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 340);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(301, 12);
            this.label4.TabIndex = 7;
            this.label4.Text = "※先頭ワード・後尾ワードは1文字で指定してください。";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(256, 366);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 8;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(337, 366);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // F_SetItemName
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(424, 401);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.checkB_nokosu);
            this.Controls.Add(this.tB_last);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tB_next);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dgv_repl);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_SetItemName";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "商品名変換設定";
            this.Load += new System.EventHandler(this.F_SetItemName_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_repl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dgv_repl;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tB_next;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tB_last;
        private System.Windows.Forms.CheckBox checkB_nokosu;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
    }
}
