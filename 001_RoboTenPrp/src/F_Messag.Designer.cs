namespace RoboTenPrp
{
    partial class F_Messag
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Messag));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tB_tel1 = new System.Windows.Forms.TextBox();
            this.tB_adr1 = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tB_adr2 = new System.Windows.Forms.TextBox();
            this.tB_tel2 = new System.Windows.Forms.TextBox();
            this.tB_name1 = new System.Windows.Forms.TextBox();
            this.tB_name2 = new System.Windows.Forms.TextBox();
            this.btn_next = new System.Windows.Forms.Button();
            this.btn_back = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.tB_tel1);
            this.groupBox1.Controls.Add(this.tB_adr1);
            this.groupBox1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox1.Location = new System.Drawing.Point(21, 22);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(555, 185);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "購入者：　　　";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(16, 150);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 19);
            this.label1.TabIndex = 5;
            this.label1.Text = "TEL：";
            // 
            // tB_tel1
            // 
            this.tB_tel1.BackColor = System.Drawing.Color.White;
            this.tB_tel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tB_tel1.Font = new System.Drawing.Font("ＭＳ ゴシック", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tB_tel1.Location = new System.Drawing.Point(73, 148);
            this.tB_tel1.Name = "tB_tel1";
            this.tB_tel1.Size = new System.Drawing.Size(391, 26);
            this.tB_tel1.TabIndex = 5;
            // 
            // tB_adr1
            // 
            this.tB_adr1.BackColor = System.Drawing.Color.White;
            this.tB_adr1.Font = new System.Drawing.Font("ＭＳ 明朝", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tB_adr1.Location = new System.Drawing.Point(15, 26);
            this.tB_adr1.Multiline = true;
            this.tB_adr1.Name = "tB_adr1";
            this.tB_adr1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tB_adr1.Size = new System.Drawing.Size(523, 117);
            this.tB_adr1.TabIndex = 3;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.tB_adr2);
            this.groupBox2.Controls.Add(this.tB_tel2);
            this.groupBox2.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox2.Location = new System.Drawing.Point(22, 242);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(554, 186);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "送付先：　　　";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.Location = new System.Drawing.Point(15, 150);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 19);
            this.label2.TabIndex = 7;
            this.label2.Text = "TEL：";
            // 
            // tB_adr2
            // 
            this.tB_adr2.BackColor = System.Drawing.Color.White;
            this.tB_adr2.Font = new System.Drawing.Font("ＭＳ 明朝", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tB_adr2.Location = new System.Drawing.Point(15, 22);
            this.tB_adr2.Multiline = true;
            this.tB_adr2.Name = "tB_adr2";
            this.tB_adr2.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tB_adr2.Size = new System.Drawing.Size(523, 120);
            this.tB_adr2.TabIndex = 0;
            // 
            // tB_tel2
            // 
            this.tB_tel2.BackColor = System.Drawing.Color.White;
            this.tB_tel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tB_tel2.Font = new System.Drawing.Font("ＭＳ ゴシック", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tB_tel2.Location = new System.Drawing.Point(72, 148);
            this.tB_tel2.Name = "tB_tel2";
            this.tB_tel2.Size = new System.Drawing.Size(391, 26);
            this.tB_tel2.TabIndex = 2;
            // 
            // tB_name1
            // 
            this.tB_name1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.tB_name1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tB_name1.Font = new System.Drawing.Font("ＭＳ ゴシック", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tB_name1.Location = new System.Drawing.Point(101, 16);
            this.tB_name1.Name = "tB_name1";
            this.tB_name1.Size = new System.Drawing.Size(280, 26);
            this.tB_name1.TabIndex = 4;
            // 
            // tB_name2
            // 
            this.tB_name2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.tB_name2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tB_name2.Font = new System.Drawing.Font("ＭＳ ゴシック", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tB_name2.Location = new System.Drawing.Point(101, 231);
            this.tB_name2.Name = "tB_name2";
            this.tB_name2.Size = new System.Drawing.Size(280, 26);
            this.tB_name2.TabIndex = 1;
            // 
            // btn_next
            // 
            this.btn_next.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btn_next.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_next.Enabled = false;
            this.btn_next.Location = new System.Drawing.Point(479, 3);
            this.btn_next.Name = "btn_next";
            this.btn_next.Size = new System.Drawing.Size(62, 19);
            this.btn_next.TabIndex = 7;
            this.btn_next.Text = "進む >>";
            this.btn_next.UseVisualStyleBackColor = false;
            this.btn_next.Click += new System.EventHandler(this.btn_next_Click);
            // 
            // btn_back
            // 
            this.btn_back.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btn_back.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_back.Enabled = false;
            this.btn_back.Location = new System.Drawing.Point(410, 3);
            this.btn_back.Name = "btn_back";
            this.btn_back.Size = new System.Drawing.Size(56, 19);
            this.btn_back.TabIndex = 6;
            this.btn_back.Text = "<< 戻る";
            this.btn_back.UseVisualStyleBackColor = false;
            this.btn_back.Click += new System.EventHandler(this.btn_back_Click);
            // 
            // F_Messag
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(587, 444);
            this.Controls.Add(this.btn_next);
            this.Controls.Add(this.btn_back);
            this.Controls.Add(this.tB_name2);
            this.Controls.Add(this.tB_name1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "F_Messag";
            this.Text = " 住所情報";
            this.Load += new System.EventHandler(this.F_Messag_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox tB_adr1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox tB_adr2;
        private System.Windows.Forms.TextBox tB_name1;
        private System.Windows.Forms.TextBox tB_name2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tB_tel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tB_tel2;
        private System.Windows.Forms.Button btn_next;
        private System.Windows.Forms.Button btn_back;
    }
}
