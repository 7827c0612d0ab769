/*
 * Shows the orders that carry a given status as a checkbox list in an embedded browser, and
 * applies one set of field values to every checked order. The constructor takes the caller's order
 * table and status. Load reads the lookup tables, fills delivery dates and times from the notes,
 * writes a generated HTML page to disk and navigates to it. Checkbox clicks in the page set the
 * document title, and the title-changed handler keeps check_cunt and the edit fields in step. The
 * update button then copies every non-blank field into all lines of each checked order.
 */
using System;
using System.Drawing;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using System.Text;
using System.IO;
using System.Net;

namespace RoboTenPrp
{
    /// <summary>
    /// Edits the rows of the caller's DataTable in place, and the end button closes the form with
    /// DialogResult.OK after accepting the table's changes.
    /// </summary>
    public class F_DataReWrite2 : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.WebBrowser webB4;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.ComboBox cB_kubun;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.ComboBox cB_jikan;
        private System.Windows.Forms.DateTimePicker dTimePicker_指定日;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.ComboBox comB_RoboStatus;
        private System.Windows.Forms.ComboBox comB_配送会社;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.DateTimePicker dTimePicker_発送日;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox tB_着指定;
        private System.Windows.Forms.ComboBox comB_Rstatus;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tB_発送日;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tB_ひとこと;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tB_送料;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tB_お客メッセージ;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox tB_備考;
        private System.Windows.Forms.TextBox tB_nosi名;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label35;

        private System.Windows.Forms.TextBox tB_名義;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox tB_請;
        private System.Windows.Forms.TextBox tB_領;
        private System.Windows.Forms.TextBox tB_送付adr;
        private System.Windows.Forms.TextBox tB_送付name;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox pictureB3;
        private System.Windows.Forms.PictureBox pictureB1;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Database helpers used to read the status lists, the shared settings, per-user settings
        /// and carrier settings during Load.
        /// </summary>
        private SQLiteConfigCommon sqlConfig = new SQLiteConfigCommon();
        private SQLiteRoboCommon sqlRobo = new SQLiteRoboCommon();
        private SQLiteShipCommon sqlShip = new SQLiteShipCommon();
        /// <summary>
        /// The caller's order table, one row per order line; every edit made here lands directly in
        /// the caller's rows.
        /// </summary>
        private System.Data.DataTable dtOrder;
        /// <summary>
        /// Status rows bound to comB_Rstatus; Input_data matches the row's status against the 名
        /// column to pick the index.
        /// </summary>
        private System.Data.DataTable dtStatus1 = new System.Data.DataTable();
        private System.Data.DataTable dtStatus_robo = new System.Data.DataTable();
        private System.Data.DataTable dtRoboF = new System.Data.DataTable();
        private System.Data.DataTable dtConfig2 = new System.Data.DataTable();
        /// <summary>
        /// Time-slot tables filled by sqlShip.unsou_time during Load; ShipChange binds one of them
        /// to cB_jikan, and time_time maps parsed hours onto their 時間帯 values.
        /// </summary>
        private System.Data.DataTable Yamato_time = new System.Data.DataTable();
        private System.Data.DataTable Yupri_time = new System.Data.DataTable();
        private System.Data.DataTable Sagawa_time = new System.Data.DataTable();
        private System.Data.DataTable Seino_time = new System.Data.DataTable();
        private System.Data.DataTable Fukuyama_time = new System.Data.DataTable();
        /// <summary>
        /// Empty table with the 時間帯 and 区分値 columns, bound to cB_jikan whenever no carrier list
        /// applies, so the time combo shows no choices.
        /// </summary>
        private System.Data.DataTable Dummy_time = new System.Data.DataTable();

        /// <summary>
        /// Status value passed to the constructor; Load uses it to choose which orders are listed.
        /// </summary>
        private string status;
        /// <summary>
        /// First line of each listed order, ordered by ID; index i here matches the checkbox id
        /// "check"+i and the toggle ids "label"+i and "menu"+i in the generated page.
        /// </summary>
        private DataRow[] iRow;
        private System.Windows.Forms.TextBox textB_No;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textB_day;
        private System.Windows.Forms.Button btn_all;
        /// <summary>
        /// Carrier settings whose first row's 配達時間帯 value is passed to unsou_time.
        /// </summary>
        private System.Data.DataTable dtCfgSagawa = new System.Data.DataTable();
        private System.Windows.Forms.TextBox tB_支払;
        private System.Windows.Forms.LinkLabel linkL_open;
        /// <summary>
        /// Set to 2 before navigation, but webB4_DocumentCompleted takes no action for either
        /// value.
        /// </summary>
        private int DocCompCondition = 0;
        private Label label8;
        private TextBox tB_gift;
        private Label label9;
        private ToolTip toolTip1;
        private Label label_all;
        private Label label_kazu;
        /// <summary>
        /// Number of checked boxes as the form understands it; kept by title-change events from the
        /// page and set directly by the check-all and uncheck-all buttons.
        /// </summary>
        private int check_cunt = 0;
        private Button btn_Description;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires their events; the page-to-form channel
        /// (DocumentTitleChanged) is wired in the constructor instead.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_DataReWrite2));
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_Description = new System.Windows.Forms.Button();
            this.linkL_open = new System.Windows.Forms.LinkLabel();
            this.label_all = new System.Windows.Forms.Label();
            this.label_kazu = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.pictureB3 = new System.Windows.Forms.PictureBox();
            this.pictureB1 = new System.Windows.Forms.PictureBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.label8 = new System.Windows.Forms.Label();
            this.tB_gift = new System.Windows.Forms.TextBox();
            this.tB_支払 = new System.Windows.Forms.TextBox();
            this.btn_all = new System.Windows.Forms.Button();
            this.textB_day = new System.Windows.Forms.TextBox();
            this.textB_No = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tB_送付adr = new System.Windows.Forms.TextBox();
            this.tB_送付name = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tB_nosi名 = new System.Windows.Forms.TextBox();
            this.tB_名義 = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.tB_請 = new System.Windows.Forms.TextBox();
            this.tB_領 = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.tB_備考 = new System.Windows.Forms.TextBox();
            this.tB_お客メッセージ = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.tB_送料 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tB_ひとこと = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cB_kubun = new System.Windows.Forms.ComboBox();
            this.label40 = new System.Windows.Forms.Label();
            this.cB_jikan = new System.Windows.Forms.ComboBox();
            this.dTimePicker_指定日 = new System.Windows.Forms.DateTimePicker();
            this.comB_RoboStatus = new System.Windows.Forms.ComboBox();
            this.comB_配送会社 = new System.Windows.Forms.ComboBox();
            this.label25 = new System.Windows.Forms.Label();
            this.dTimePicker_発送日 = new System.Windows.Forms.DateTimePicker();
            this.tB_着指定 = new System.Windows.Forms.TextBox();
            this.comB_Rstatus = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tB_発送日 = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.webB4 = new System.Windows.Forms.WebBrowser();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureB3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureB1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.panel1.Controls.Add(this.btn_Description);
            this.panel1.Controls.Add(this.linkL_open);
            this.panel1.Controls.Add(this.label_all);
            this.panel1.Controls.Add(this.label_kazu);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.pictureB3);
            this.panel1.Controls.Add(this.pictureB1);
            this.panel1.Controls.Add(this.btnSave);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1017, 30);
            this.panel1.TabIndex = 2;
            // 
            // btn_Description
            // 
            this.btn_Description.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btn_Description.Location = new System.Drawing.Point(13, 4);
            this.btn_Description.Name = "btn_Description";
            this.btn_Description.Size = new System.Drawing.Size(82, 23);
            this.btn_Description.TabIndex = 159;
            this.btn_Description.Text = "簡易説明";
            this.btn_Description.UseVisualStyleBackColor = false;
            this.btn_Description.Click += new System.EventHandler(this.btn_Description_Click);
            // 
            // linkL_open
            // 
            this.linkL_open.AutoSize = true;
            this.linkL_open.Location = new System.Drawing.Point(756, 10);
            this.linkL_open.Name = "linkL_open";
            this.linkL_open.Size = new System.Drawing.Size(26, 12);
            this.linkL_open.TabIndex = 59;
            this.linkL_open.TabStop = true;
            this.linkL_open.Text = "全て";
            this.toolTip1.SetToolTip(this.linkL_open, "受注のレ点状態を変更可能");
            this.linkL_open.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkL_open_LinkClicked);
            // 
            // label_all
            // 
            this.label_all.AutoSize = true;
            this.label_all.Location = new System.Drawing.Point(583, 11);
            this.label_all.Name = "label_all";
            this.label_all.Size = new System.Drawing.Size(27, 12);
            this.label_all.TabIndex = 158;
            this.label_all.Text = "/ 件";
            // 
            // label_kazu
            // 
            this.label_kazu.Location = new System.Drawing.Point(555, 11);
            this.label_kazu.Name = "label_kazu";
            this.label_kazu.Size = new System.Drawing.Size(30, 12);
            this.label_kazu.TabIndex = 158;
            this.label_kazu.Text = "数";
            this.label_kazu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(853, 10);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(115, 12);
            this.label9.TabIndex = 158;
            this.label9.Text = "※「Ctl+F」で検索可能";
            // 
            // pictureB3
            // 
            this.pictureB3.Image = Properties.Resources.チェックボタン3;
            this.pictureB3.Location = new System.Drawing.Point(403, 4);
            this.pictureB3.Name = "pictureB3";
            this.pictureB3.Size = new System.Drawing.Size(73, 22);
            this.pictureB3.TabIndex = 58;
            this.pictureB3.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureB3, "レ点を外す");
            this.pictureB3.Click += new System.EventHandler(this.pictureB3_Click);
            // 
            // pictureB1
            // 
            this.pictureB1.Image = Properties.Resources.チェックボタン1;
            this.pictureB1.Location = new System.Drawing.Point(482, 4);
            this.pictureB1.Name = "pictureB1";
            this.pictureB1.Size = new System.Drawing.Size(73, 22);
            this.pictureB1.TabIndex = 57;
            this.pictureB1.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureB1, "レ点を付ける");
            this.pictureB1.Click += new System.EventHandler(this.pictureB1_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.btnSave.Location = new System.Drawing.Point(298, 4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(82, 23);
            this.btnSave.TabIndex = 56;
            this.btnSave.Text = "終了";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 30);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.splitContainer1.Panel1.Controls.Add(this.label8);
            this.splitContainer1.Panel1.Controls.Add(this.tB_gift);
            this.splitContainer1.Panel1.Controls.Add(this.tB_支払);
            this.splitContainer1.Panel1.Controls.Add(this.btn_all);
            this.splitContainer1.Panel1.Controls.Add(this.textB_day);
            this.splitContainer1.Panel1.Controls.Add(this.textB_No);
            this.splitContainer1.Panel1.Controls.Add(this.label7);
            this.splitContainer1.Panel1.Controls.Add(this.tB_送付adr);
            this.splitContainer1.Panel1.Controls.Add(this.tB_送付name);
            this.splitContainer1.Panel1.Controls.Add(this.label4);
            this.splitContainer1.Panel1.Controls.Add(this.label2);
            this.splitContainer1.Panel1.Controls.Add(this.tB_nosi名);
            this.splitContainer1.Panel1.Controls.Add(this.tB_名義);
            this.splitContainer1.Panel1.Controls.Add(this.label34);
            this.splitContainer1.Panel1.Controls.Add(this.label33);
            this.splitContainer1.Panel1.Controls.Add(this.tB_請);
            this.splitContainer1.Panel1.Controls.Add(this.tB_領);
            this.splitContainer1.Panel1.Controls.Add(this.label15);
            this.splitContainer1.Panel1.Controls.Add(this.tB_備考);
            this.splitContainer1.Panel1.Controls.Add(this.tB_お客メッセージ);
            this.splitContainer1.Panel1.Controls.Add(this.label16);
            this.splitContainer1.Panel1.Controls.Add(this.tB_送料);
            this.splitContainer1.Panel1.Controls.Add(this.label5);
            this.splitContainer1.Panel1.Controls.Add(this.tB_ひとこと);
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            this.splitContainer1.Panel1.Controls.Add(this.cB_kubun);
            this.splitContainer1.Panel1.Controls.Add(this.label40);
            this.splitContainer1.Panel1.Controls.Add(this.cB_jikan);
            this.splitContainer1.Panel1.Controls.Add(this.dTimePicker_指定日);
            this.splitContainer1.Panel1.Controls.Add(this.comB_RoboStatus);
            this.splitContainer1.Panel1.Controls.Add(this.comB_配送会社);
            this.splitContainer1.Panel1.Controls.Add(this.label25);
            this.splitContainer1.Panel1.Controls.Add(this.dTimePicker_発送日);
            this.splitContainer1.Panel1.Controls.Add(this.tB_着指定);
            this.splitContainer1.Panel1.Controls.Add(this.comB_Rstatus);
            this.splitContainer1.Panel1.Controls.Add(this.label6);
            this.splitContainer1.Panel1.Controls.Add(this.tB_発送日);
            this.splitContainer1.Panel1.Controls.Add(this.label41);
            this.splitContainer1.Panel1.Controls.Add(this.label20);
            this.splitContainer1.Panel1.Controls.Add(this.label3);
            this.splitContainer1.Panel1.Controls.Add(this.label47);
            this.splitContainer1.Panel1.Controls.Add(this.label35);
            this.splitContainer1.Panel1.Controls.Add(this.label27);
            this.splitContainer1.Panel2.Controls.Add(this.webB4);
            this.splitContainer1.Size = new System.Drawing.Size(1017, 598);
            this.splitContainer1.SplitterDistance = 391;
            this.splitContainer1.TabIndex = 3;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(8, 470);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(82, 12);
            this.label8.TabIndex = 157;
            this.label8.Text = "ギフトメッセージ：";
            // 
            // tB_gift
            // 
            this.tB_gift.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.tB_gift.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tB_gift.Location = new System.Drawing.Point(42, 487);
            this.tB_gift.Multiline = true;
            this.tB_gift.Name = "tB_gift";
            this.tB_gift.ReadOnly = true;
            this.tB_gift.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tB_gift.Size = new System.Drawing.Size(331, 91);
            this.tB_gift.TabIndex = 156;
            // 
            // tB_支払
            // 
            this.tB_支払.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.tB_支払.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tB_支払.ForeColor = System.Drawing.Color.Gray;
            this.tB_支払.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tB_支払.Location = new System.Drawing.Point(70, 23);
            this.tB_支払.Name = "tB_支払";
            this.tB_支払.ReadOnly = true;
            this.tB_支払.Size = new System.Drawing.Size(105, 12);
            this.tB_支払.TabIndex = 155;
            this.tB_支払.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btn_all
            // 
            this.btn_all.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.btn_all.Location = new System.Drawing.Point(322, 4);
            this.btn_all.Name = "btn_all";
            this.btn_all.Size = new System.Drawing.Size(58, 20);
            this.btn_all.TabIndex = 59;
            this.btn_all.Text = "更新";
            this.btn_all.UseVisualStyleBackColor = false;
            this.btn_all.Click += new System.EventHandler(this.btn_all_Click);
            // 
            // textB_day
            // 
            this.textB_day.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.textB_day.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textB_day.ForeColor = System.Drawing.Color.Gray;
            this.textB_day.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.textB_day.Location = new System.Drawing.Point(184, 23);
            this.textB_day.Name = "textB_day";
            this.textB_day.ReadOnly = true;
            this.textB_day.Size = new System.Drawing.Size(124, 12);
            this.textB_day.TabIndex = 154;
            this.textB_day.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textB_No
            // 
            this.textB_No.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.textB_No.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textB_No.ForeColor = System.Drawing.Color.Gray;
            this.textB_No.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.textB_No.Location = new System.Drawing.Point(70, 5);
            this.textB_No.Name = "textB_No";
            this.textB_No.ReadOnly = true;
            this.textB_No.Size = new System.Drawing.Size(246, 12);
            this.textB_No.TabIndex = 153;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.Gray;
            this.label7.Location = new System.Drawing.Point(6, 5);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 152;
            this.label7.Text = "<受注番号>";
            // 
            // tB_送付adr
            // 
            this.tB_送付adr.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.tB_送付adr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tB_送付adr.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tB_送付adr.Location = new System.Drawing.Point(13, 64);
            this.tB_送付adr.Name = "tB_送付adr";
            this.tB_送付adr.ReadOnly = true;
            this.tB_送付adr.Size = new System.Drawing.Size(351, 19);
            this.tB_送付adr.TabIndex = 151;
            this.toolTip1.SetToolTip(this.tB_送付adr, "最初のレコード情報を記載");
            // 
            // tB_送付name
            // 
            this.tB_送付name.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.tB_送付name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tB_送付name.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tB_送付name.Location = new System.Drawing.Point(83, 42);
            this.tB_送付name.Name = "tB_送付name";
            this.tB_送付name.ReadOnly = true;
            this.tB_送付name.Size = new System.Drawing.Size(281, 19);
            this.tB_送付name.TabIndex = 150;
            this.toolTip1.SetToolTip(this.tB_送付name, "最初のレコード情報を記載");
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 45);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 12);
            this.label4.TabIndex = 149;
            this.label4.Text = "<送付先情報>";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 87);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 12);
            this.label2.TabIndex = 148;
            this.label2.Text = "<ステータス>";
            // 
            // tB_nosi名
            // 
            this.tB_nosi名.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.tB_nosi名.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tB_nosi名.Location = new System.Drawing.Point(239, 448);
            this.tB_nosi名.Name = "tB_nosi名";
            this.tB_nosi名.Size = new System.Drawing.Size(102, 19);
            this.tB_nosi名.TabIndex = 147;
            this.tB_nosi名.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tB_名義
            // 
            this.tB_名義.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tB_名義.Location = new System.Drawing.Point(239, 426);
            this.tB_名義.Name = "tB_名義";
            this.tB_名義.Size = new System.Drawing.Size(102, 19);
            this.tB_名義.TabIndex = 141;
            this.tB_名義.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(23, 451);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(47, 12);
            this.label34.TabIndex = 145;
            this.label34.Text = "請求書：";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(22, 429);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(47, 12);
            this.label33.TabIndex = 143;
            this.label33.Text = "領収書：";
            // 
            // tB_請
            // 
            this.tB_請.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.tB_請.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tB_請.Location = new System.Drawing.Point(70, 448);
            this.tB_請.Name = "tB_請";
            this.tB_請.Size = new System.Drawing.Size(102, 19);
            this.tB_請.TabIndex = 142;
            this.tB_請.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tB_領
            // 
            this.tB_領.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.tB_領.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tB_領.Location = new System.Drawing.Point(70, 426);
            this.tB_領.Name = "tB_領";
            this.tB_領.Size = new System.Drawing.Size(102, 19);
            this.tB_領.TabIndex = 140;
            this.tB_領.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(6, 308);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(35, 12);
            this.label15.TabIndex = 138;
            this.label15.Text = "備考：";
            // 
            // tB_備考
            // 
            this.tB_備考.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.tB_備考.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tB_備考.Location = new System.Drawing.Point(42, 308);
            this.tB_備考.Multiline = true;
            this.tB_備考.Name = "tB_備考";
            this.tB_備考.ReadOnly = true;
            this.tB_備考.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tB_備考.Size = new System.Drawing.Size(331, 114);
            this.tB_備考.TabIndex = 139;
            // 
            // tB_お客メッセージ
            // 
            this.tB_お客メッセージ.AcceptsReturn = true;
            this.tB_お客メッセージ.Location = new System.Drawing.Point(42, 234);
            this.tB_お客メッセージ.Multiline = true;
            this.tB_お客メッセージ.Name = "tB_お客メッセージ";
            this.tB_お客メッセージ.Size = new System.Drawing.Size(331, 70);
            this.tB_お客メッセージ.TabIndex = 136;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(6, 219);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(225, 12);
            this.label16.TabIndex = 137;
            this.label16.Text = "お客様へのメッセージ(新たに入れる場合のみ)：";
            // 
            // tB_送料
            // 
            this.tB_送料.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tB_送料.Location = new System.Drawing.Point(70, 173);
            this.tB_送料.Name = "tB_送料";
            this.tB_送料.Size = new System.Drawing.Size(102, 19);
            this.tB_送料.TabIndex = 135;
            this.tB_送料.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(35, 177);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 12);
            this.label5.TabIndex = 134;
            this.label5.Text = "送料：";
            // 
            // tB_ひとこと
            // 
            this.tB_ひとこと.Location = new System.Drawing.Point(50, 195);
            this.tB_ひとこと.Multiline = true;
            this.tB_ひとこと.Name = "tB_ひとこと";
            this.tB_ひとこと.Size = new System.Drawing.Size(323, 20);
            this.tB_ひとこと.TabIndex = 133;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 198);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(45, 12);
            this.label1.TabIndex = 132;
            this.label1.Text = "ひとこと：";
            // 
            // cB_kubun
            // 
            this.cB_kubun.FormattingEnabled = true;
            this.cB_kubun.Items.AddRange(new object[] {
            "",
            "通常",
            "メール",
            "冷蔵",
            "冷凍",
            "コンパクト",
            "DM",
            "DM-2",
            "ネコポス",
            "ゆうメール",
            "ゆうパケット",
            "定形外(通常)",
            "コンビニ受取"});
            this.cB_kubun.Location = new System.Drawing.Point(70, 150);
            this.cB_kubun.Name = "cB_kubun";
            this.cB_kubun.Size = new System.Drawing.Size(92, 20);
            this.cB_kubun.TabIndex = 121;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(11, 153);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(59, 12);
            this.label40.TabIndex = 130;
            this.label40.Text = "配送区分：";
            // 
            // cB_jikan
            // 
            this.cB_jikan.FormattingEnabled = true;
            this.cB_jikan.Location = new System.Drawing.Point(248, 172);
            this.cB_jikan.Name = "cB_jikan";
            this.cB_jikan.Size = new System.Drawing.Size(116, 20);
            this.cB_jikan.TabIndex = 119;
            // 
            // dTimePicker_指定日
            // 
            this.dTimePicker_指定日.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dTimePicker_指定日.Location = new System.Drawing.Point(343, 150);
            this.dTimePicker_指定日.MinDate = new System.DateTime(2010, 1, 1, 0, 0, 0, 0);
            this.dTimePicker_指定日.Name = "dTimePicker_指定日";
            this.dTimePicker_指定日.Size = new System.Drawing.Size(21, 19);
            this.dTimePicker_指定日.TabIndex = 129;
            this.dTimePicker_指定日.CloseUp += new System.EventHandler(this.dTimePicker_指定日_CloseUp);
            // 
            // comB_RoboStatus
            // 
            this.comB_RoboStatus.FormattingEnabled = true;
            this.comB_RoboStatus.Location = new System.Drawing.Point(248, 96);
            this.comB_RoboStatus.Name = "comB_RoboStatus";
            this.comB_RoboStatus.Size = new System.Drawing.Size(124, 20);
            this.comB_RoboStatus.TabIndex = 115;
            // 
            // comB_配送会社
            // 
            this.comB_配送会社.FormattingEnabled = true;
            this.comB_配送会社.Location = new System.Drawing.Point(70, 126);
            this.comB_配送会社.Name = "comB_配送会社";
            this.comB_配送会社.Size = new System.Drawing.Size(115, 20);
            this.comB_配送会社.TabIndex = 120;
            this.comB_配送会社.TextChanged += new System.EventHandler(this.comB_配送会社_TextChanged);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(11, 129);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(59, 12);
            this.label25.TabIndex = 125;
            this.label25.Text = "配送会社：";
            // 
            // dTimePicker_発送日
            // 
            this.dTimePicker_発送日.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dTimePicker_発送日.Location = new System.Drawing.Point(343, 126);
            this.dTimePicker_発送日.MinDate = new System.DateTime(2010, 1, 1, 0, 0, 0, 0);
            this.dTimePicker_発送日.Name = "dTimePicker_発送日";
            this.dTimePicker_発送日.Size = new System.Drawing.Size(21, 19);
            this.dTimePicker_発送日.TabIndex = 124;
            this.dTimePicker_発送日.CloseUp += new System.EventHandler(this.dTimePicker_発送日_CloseUp);
            // 
            // tB_着指定
            // 
            this.tB_着指定.Location = new System.Drawing.Point(248, 150);
            this.tB_着指定.Name = "tB_着指定";
            this.tB_着指定.Size = new System.Drawing.Size(93, 19);
            this.tB_着指定.TabIndex = 118;
            // 
            // comB_Rstatus
            // 
            this.comB_Rstatus.FormattingEnabled = true;
            this.comB_Rstatus.Location = new System.Drawing.Point(70, 96);
            this.comB_Rstatus.Name = "comB_Rstatus";
            this.comB_Rstatus.Size = new System.Drawing.Size(125, 20);
            this.comB_Rstatus.TabIndex = 113;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(34, 99);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(35, 12);
            this.label6.TabIndex = 122;
            this.label6.Text = "楽天：";
            // 
            // tB_発送日
            // 
            this.tB_発送日.Location = new System.Drawing.Point(248, 126);
            this.tB_発送日.Name = "tB_発送日";
            this.tB_発送日.Size = new System.Drawing.Size(93, 19);
            this.tB_発送日.TabIndex = 117;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(191, 175);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(59, 12);
            this.label41.TabIndex = 131;
            this.label41.Text = "時間指定：";
            this.label41.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(171, 155);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(79, 12);
            this.label20.TabIndex = 123;
            this.label20.Text = "お届け日指定：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(203, 131);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 12);
            this.label3.TabIndex = 114;
            this.label3.Text = "発送日：";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(187, 451);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(54, 12);
            this.label47.TabIndex = 144;
            this.label47.Text = "のし名入：";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(182, 429);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(59, 12);
            this.label35.TabIndex = 146;
            this.label35.Text = "口座名義：";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(195, 99);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(54, 12);
            this.label27.TabIndex = 126;
            this.label27.Text = "ロボ店長：";
            // 
            // webB4
            // 
            this.webB4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webB4.Location = new System.Drawing.Point(0, 0);
            this.webB4.MinimumSize = new System.Drawing.Size(20, 20);
            this.webB4.Name = "webB4";
            this.webB4.Size = new System.Drawing.Size(622, 598);
            this.webB4.TabIndex = 0;
            this.webB4.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webB4_DocumentCompleted);
            // 
            // F_DataReWrite2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1017, 628);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "F_DataReWrite2";
            this.Text = " 受注の簡易修正";
            this.Load += new System.EventHandler(this.F_DataReWrite2_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureB3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureB1)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public F_DataReWrite2(DataTable dt, string word)
        {
            InitializeComponent();
            // The table is kept by reference, so rows changed by daytime_Click and Output_data are
            // the caller's rows.
            dtOrder = dt;
            status = word;
            // Each checkbox in the generated page writes "index true" or "index false" into
            // document.title when clicked, so this handler is how the form learns about clicks.
            webB4.DocumentTitleChanged += new EventHandler(webB4_DocumentTitleChanged);
        }
        private void F_DataReWrite2_Load(object sender, System.EventArgs e)
        {


            // Lookup tables must be loaded before the combos are bound and before make_html4 reads
            // dtRoboF.
            dtStatus1 = sqlConfig.ExecuteDataTable("select * from RMSstatusT order by ID asc", null);
            dtStatus_robo = sqlRobo.ExecuteDataTable("select * from robo_SstatusT order by ID asc", null);
            dtRoboF = sqlRobo.ExecuteDataTable("select * from 個別_fileT", null);
            dtConfig2 = sqlConfig.ExecuteDataTable("select * from 共通T", null);
            dtCfgSagawa = sqlShip.ExecuteDataTable("select * from 佐川T", null);

            comB_Rstatus.DataSource = dtStatus1;
            comB_Rstatus.ValueMember = "名";
            comB_Rstatus.DisplayMember = "名";

            comB_RoboStatus.DataSource = dtStatus_robo;
            comB_RoboStatus.ValueMember = "名";
            comB_RoboStatus.DisplayMember = "名";
            comB_配送会社.Items.Clear();
            // The carrier list is one comma-separated string in the first row of the shared
            // settings.
            string Value = dtConfig2.Rows[0]["配送会社list"].ToString();
            if (Value == "" | Value == null)
            {
            }
            else
            {
                if (Value.Contains(","))
                {
                    string[] comb = Value.Split(',');
                    // The loop stops one short of the last piece, so a list written as "A,B," adds
                    // A and B and skips the empty tail; a list with no comma is added whole.
                    for (int i = 0;i < comb.Length -1;i++)
                    {
                        comB_配送会社.Items.Add(comb[i]);
                    }
                }
                else
                    comB_配送会社.Items.Add(Value);
            }
            // Fills the five carrier time tables that ShipChange and time_time read.
            sqlShip.unsou_time(Yamato_time, Yupri_time, Sagawa_time, dtCfgSagawa.Rows[0]["配達時間帯"].ToString(), Seino_time, Fukuyama_time);
            // Gives the placeholder the same column names as the real time tables, so binding it
            // with DisplayMember 時間帯 works.
            Dummy_time.Columns.Add("時間帯",System.Type.GetType("System.String"));
            Dummy_time.Columns.Add("区分値", System.Type.GetType("System.String"));
            Dummy_time.Clear();

            iRow = dtOrder.Select("ロボ店長ステータス = '" + status + "' and 受注連番='1'", "ID");
            // Must run before make_html4, because make_html4 may call Input_data on the first row
            // and should show the delivery date and time parsed from the notes.
            daytime_Click();
            //HTMLを作成し、WebBrawserに
            string path = sqlConfig.schema_path + "robo_dataRW.html";
            try
            {
                // The page is written as Shift_JIS to match the charset declared in its meta tag.
                File.WriteAllText(path, make_html4(), Encoding.GetEncoding("shift_jis"));
            }
            catch (Exception ex)
            {
                // A write failure is only logged, and the browser still navigates to whatever file
                // is at the path.
                Console.Write(ex);
            }
            // Shows the total number of listed orders next to the checked count in label_kazu.
            label_all.Text = "/ " + iRow.Length.ToString() + "件";
            // The page starts with every order expanded, so the link first offers to collapse them
            // all.
            linkL_open.Text = "△を全て収納";
            DocCompCondition = 2;
            webB4.Navigate(path);
        }

        /// <summary>
        /// Unchecks every order. The form is blanked and check_cunt is reset directly, because
        /// setting the attribute from code does not run the page's onclick and so raises no title
        /// event.
        /// </summary>
        private void pictureB3_Click(object sender, System.EventArgs e)
        {
            pictureB3.Image = Properties.Resources.チェックボタン4;
            ButtonEnabled(false);
            // With nothing checked, the edit fields are cleared so no single order's values remain
            // on screen.
            SetZero();
            check_cunt = 0;
            check_check(0);
            label_kazu.Text = check_cunt.ToString();
            ButtonEnabled(true);
            pictureB3.Image = Properties.Resources.チェックボタン3;
        }

        /// <summary>
        /// Checks every order and sets check_cunt to the list length, for the same reason as the
        /// uncheck button.
        /// </summary>
        private void pictureB1_Click(object sender, System.EventArgs e)
        {
            pictureB1.Image = Properties.Resources.チェックボタン2;
            ButtonEnabled(false);
            // With many orders checked, the fields start blank, and Output_data treats blank
            // fields as "leave unchanged".
            SetZero();
            check_cunt = iRow.Length;
            check_check(1);
            label_kazu.Text = check_cunt.ToString();
            ButtonEnabled(true);
            pictureB1.Image = Properties.Resources.チェックボタン1;
        }

        private void btnSave_Click(object sender, System.EventArgs e)
        {
            // Commits every row edit made while the form was open.
            dtOrder.AcceptChanges();
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Applies the current field values to each checked order after confirmation; the buttons
        /// stay disabled until the work ends.
        /// </summary>
        private void btn_all_Click(object sender, EventArgs e)
        {
            ButtonEnabled(false);
            // check_cunt is the gate here, so it must match the page; with zero checked, the user
            // is asked to check orders.
            if (check_cunt > 0)
            {
                if (MessageBox.Show("チェックした受注に更新します。よいですか？",
                    "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    ButtonEnabled(true);
                    return;
                }
                // Reads the checked state straight from the page; upper-casing lets the attribute
                // text "true" match in any case.
                for (int i = 0; i < iRow.Length; i++)
                {
                    string chekAtt = webB4.Document.GetElementById("check" + i.ToString()).GetAttribute("checked").ToUpper();
                    if (chekAtt == "TRUE")
                    {
                        // Selects every line that shares the order number, so all lines of one
                        // order get the same values.
                        DataRow[] Rowsf = dtOrder.Select("受注番号 = '" + iRow[i]["受注番号"] + "'", "受注連番");
                        Output_data(Rowsf);
                    }
                }
                MessageBox.Show("更新終了");
            }
            else
                MessageBox.Show("対象受注をチェック(レ点)してください。");
            ButtonEnabled(true);
        }
        /// <summary>
        /// Copies one order line into the edit fields; called when exactly one order is checked, or
        /// for the first order when make_html4 pre-checks it.
        /// </summary>
        private void Input_data(System.Data.DataRow r)
        {

            DateTime _d;
            string s = r["送付先住所"].ToString();
            // Only the first 30 characters of the address are shown.
            if (s.Length > 30)
                tB_送付adr.Text = s.Substring(0, 30);
            else
                tB_送付adr.Text = s;

            textB_day.Text = r["購入日時"].ToString();
            textB_No.Text = r["受注番号"].ToString() + "[" + r["分類"].ToString() + "]";
            tB_送付name.Text = r["送付先氏名"].ToString();
            tB_支払.Text = r["お支払方法"].ToString();
            tB_ひとこと.Text = r["ひとことメモ"].ToString();
            // Setting the carrier text raises comB_配送会社_TextChanged, which already calls
            // ShipChange.
            comB_配送会社.Text = r["配送方法"].ToString();
            // The placeholder is bound first so a carrier that matches no time table leaves the
            // time list empty; ShipChange then rebinds for a known carrier, and only then is the
            // row's time slot set, so the rebinding cannot wipe it.
            cB_jikan.DataSource = Dummy_time;
            ShipChange();
            cB_jikan.Text = r["お届け時間帯"].ToString();
            // Cleared first, so a blank or unparsable ship date never leaves the previous order's
            // date in the field.
            tB_発送日.Text = "";
            if (r["発送日"].ToString() != "")
            {
                // Only a parsable date is shown, in short date form, and the picker is moved to
                // it; an unparsable value shows a message and leaves the field blank.
                if (DateTime.TryParse(r["発送日"].ToString(), out _d))
                {
                    tB_発送日.Text = _d.ToShortDateString();
                    if (tB_発送日.Text.Length > 0)
                        dTimePicker_発送日.Text = tB_発送日.Text;
                }
                else
                    MessageBox.Show("発送日の値が不正です。");
            }
            cB_kubun.Text = r["配送区分"].ToString();
            tB_送料.Text = r["送料"].ToString();
            tB_着指定.Text = r["お届け日指定"].ToString();
            tB_備考.Text = r["備考"].ToString();
            tB_お客メッセージ.Text = r["お客様へ"].ToString();
            tB_nosi名.Text = r["のし名入れ"].ToString();
            tB_領.Text = r["領収書"].ToString();
            tB_請.Text = r["請求書"].ToString();
            tB_名義.Text = r["口座名義"].ToString();
            tB_gift.Text = r["ギフトメッセージ"].ToString();

            //システムステータスを使用
            for (int i = 0; i < dtStatus1.Rows.Count; i++)
            {
                // Selects the combo row whose 名 equals the row's status; if none matches, the
                // combo keeps whatever it showed before.
                if (dtStatus1.Rows[i]["名"].ToString() == r["Rステータス"].ToString())
                {
                    comB_Rstatus.SelectedIndex = i;
                    comB_Rstatus.Text = r["Rステータス"].ToString();
                    break;
                }
            }
            //ロボ店長ステータスを使用
            for (int i = 0; i < dtStatus_robo.Rows.Count; i++)
            {
                // Same matching for the robo status combo against dtStatus_robo.
                if (dtStatus_robo.Rows[i]["名"].ToString() == r["ロボ店長ステータス"].ToString())
                {
                    comB_RoboStatus.SelectedIndex = i;
                    comB_RoboStatus.Text = r["ロボ店長ステータス"].ToString();
                    break;
                }
            }
        }
        /// <summary>
        /// Writes the edit fields into every given row, skipping each field whose text is blank; a
        /// blank field means "keep the row's value", so this path cannot clear a value.
        /// </summary>
        private void Output_data(System.Data.DataRow[] r1)
        {
            for (int i = 0; i < r1.Length; i++)
            {
                if (comB_Rstatus.Text != "")
                {
                    r1[i]["Rステータス"] = comB_Rstatus.Text;
                }
                if (comB_RoboStatus.Text != "")
                {
                    r1[i]["ロボ店長ステータス"] = comB_RoboStatus.Text;
                }
                if (comB_配送会社.Text != "")    
                    r1[i]["配送方法"] = comB_配送会社.Text;
                if (cB_kubun.Text != "")
                    r1[i]["配送区分"] = cB_kubun.Text;
                // Dates are stored as the text in the boxes, which the picker CloseUp handlers
                // keep in step with the pickers.
                if (tB_発送日.Text != "")
                    r1[i]["発送日"] = tB_発送日.Text;
                if (tB_着指定.Text != "")
                    r1[i]["お届け日指定"] = tB_着指定.Text;
                if (cB_jikan.Text != "")
                    r1[i]["お届け時間帯"] = cB_jikan.Text;
                if (tB_送料.Text != "")
                    r1[i]["送料"] = tB_送料.Text;
                if (tB_ひとこと.Text != "")
                    r1[i]["ひとことメモ"] = tB_ひとこと.Text;
                if (tB_お客メッセージ.Text != "")
                    r1[i]["お客様へ"] = tB_お客メッセージ.Text;
                if (tB_領.Text != "")
                    r1[i]["領収書"] = tB_領.Text;
                if (tB_請.Text != "")
                    r1[i]["請求書"] = tB_請.Text;
                if (tB_名義.Text != "")
                    r1[i]["口座名義"] = tB_名義.Text;
                // The notes and gift message boxes are read-only and are never written back.
                if (tB_nosi名.Text != "")
                    r1[i]["のし名入れ"] = tB_nosi名.Text;
            }
        }
        /// <summary>
        /// Builds the list page. Each order gets a checkbox, a toggle arrow, orderer and recipient,
        /// and a block of its lines. It also sets check_cunt and the edit fields for the first
        /// order, so it must run after the lookup tables are loaded.
        /// </summary>
        private string make_html4()
        {
            System.Text.StringBuilder html = new System.Text.StringBuilder();
            // The stylesheet is linked from the user's application-data folder rather than the
            // schema folder the page is written to.
            string linkPath = System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\SampleWorks\ロボ店長Pro\";

            html.Append("<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">");
            html.Append("<html xmlns=\"http://www.w3.org/1999/xhtml\">");
            html.Append("<head>");
            html.Append("<meta http-equiv=\"Content-Type\" content=\"text/html; charset=shift_jis\">");
            html.Append("<link rel=\"stylesheet\" href=\"" + linkPath + "/w_list.css\" type=\"text/css\" />");
            html.Append("<title>受注一覧</title>");
            html.Append("</head>");
            html.Append("<body><br />\r\n");

            int J = 0;
            for (; J < iRow.Length; J++)
            {
                //チェック箇所作成
                if (J < 1)
                {
                    // A per-user setting decides the first order's box: when it equals "1", the
                    // box starts unchecked with blank fields and a count of 0; otherwise it starts
                    // checked, its values are loaded and the count is 1.
                    if (dtRoboF.Rows[0]["check_ONOFF"].ToString() == "1")
                    {
                        SetZero();
                        // The onclick puts "index checked-state" into document.title, for example
                        // "3 true", which webB4_DocumentTitleChanged parses.
                        html.Append("<div><input type=\"checkbox\" id=\"check" + J.ToString() + "\" value=\"" + J.ToString() 
                            + "\" onclick=\"document.title=this.value +' '+this.checked;\">");
                        check_cunt = 0;
                    }
                    else
                    {
                        Input_data(iRow[J]);
                        html.Append("<div><input type=\"checkbox\" id=\"check" + J.ToString()  + "\" value=\"" + J.ToString() 
                            + "\" checked=\"checked\" onclick=\"document.title=this.value +' '+this.checked;\">");
                        check_cunt = 1;
                    }
                }
                else
                {
                    html.Append("<div><input type=\"checkbox\" id=\"check" + J.ToString() + "\" value=\"" + J.ToString() 
                        + "\" onclick=\"document.title=this.value +' '+this.checked;\">");
                }
                // The outer span toggles the display of menu J and the inner span flips the arrow
                // text between "▼ " and "△ ". A single click on the arrow bubbles through both, so
                // "△ " means shown and "▼ " means hidden; linkL_open_LinkClicked depends on this
                // pairing.
                html.Append("<span onclick=\"obj=document.getElementById('menu" + J.ToString()
                    + "').style; obj.display=(obj.display=='none')?'block':'none';\">"
                    + "<span onclick=\"obj=document.getElementById('label" + J.ToString() + "'); obj.innerText=(obj.innerText=='▼ ')?'△ ':'▼ ';\">" 
                    + "<a id=\"label" + J.ToString() + "\" style=\"cursor:pointer;\">△ </a>"
                    + "</span></span>");
                if (J > 0)
                    html.Append("\r\n");
                // Order data is HTML-encoded so names or addresses containing markup characters
                // show as text.
                html.Append("<font size=\"3\" face=\"ＭＳ 明朝,平成明朝\">" + WebUtility.HtmlEncode(iRow[J]["注文者氏名"].ToString()) + "</font>");
                // The first line's address is kept to spot lines shipped to a different address
                // below.
                string _name = iRow[J]["送付先住所"].ToString();
                html.Append("<font size=\"2\" color=\"slategray\" face=\"ＭＳ 明朝,平成明朝\"> →" + WebUtility.HtmlEncode(iRow[J]["送付先氏名"].ToString()) + "：" +
                WebUtility.HtmlEncode(_name));
                html.Append("</font><br />");
                html.Append("</div>\r\n");

                html.Append("<div id=\"menu" + J.ToString() + "\" style=\"display:block;clear:both;\">");

                //一覧の明細表示
                DataRow[] M1 = dtOrder.Select("ID = '" + iRow[J]["ID"] + "'", "受注連番");
                for (int j = 0; j < M1.Length; j++)
                {
                    html.Append("<table style=\"margin-left:20px\">");
                    // Orders with more than one line get a different row color.
                    if (M1.Length > 1)
                        html.Append("<tr bgcolor=\"#e6e6fa\">");
                    else
                        html.Append("<tr bgcolor=\"#fbf8f0\">");
                    //商品名・種類
                    string s1 = M1[j]["商品コード"].ToString();
                    // The product code is appended in parentheses unless it already contains one;
                    // for example "A12" shows as "(A12)" and "A(1)" is left off.
                    if (s1.Contains("("))
                        s1 = "";
                    else
                        s1 = "(" + s1 + ")";
                    html.Append("<td class=\"wide400\">" + WebUtility.HtmlEncode(M1[j]["変換商品名"].ToString() + s1) +
                        "</td ><td class=\"wideA\">" + WebUtility.HtmlEncode(M1[j]["ギフト種類"].ToString()) + "</td ></tr></table>"
                        );
                    //個数・詳細・単価・のし
                    html.Append("<table style=\"margin-left:20px\">");
                    // Quantities other than 1 or 0 get a highlighted cell.
                    if (M1[j]["個数"].ToString() == "1" || M1[j]["個数"].ToString() == "0")
                    {
                        html.Append("<tr><td class=\"wide_20\">");
                    }
                    else
                    {
                        html.Append("<tr><td class=\"wide_20\" bgcolor=\"#ffc0cb\">");
                    }
                    html.Append(WebUtility.HtmlEncode(M1[j]["個数"].ToString()) +
                        "</td ><td class=\"wide_80\">" + WebUtility.HtmlEncode(M1[j]["単価"].ToString()) + "</td ><td class=\"wide_285\">（" + WebUtility.HtmlEncode(M1[j]["商品詳細"].ToString()) + "）" +
                        "</td ><td class=\"wideA\">" + WebUtility.HtmlEncode(M1[j]["のし"].ToString()) + "</td ></tr></table>\r\n"
                        );
                    //送付先が異なる場合表示する
                    if (_name != M1[j]["送付先住所"].ToString())
                    {
                        html.Append("<div style=\"margin-left:30px\"><font size=\"2\" color=\"slategray\" face=\"ＭＳ 明朝,平成明朝\">↑" +
                        WebUtility.HtmlEncode(M1[j]["送付先氏名"].ToString()) + "：" + WebUtility.HtmlEncode(M1[j]["送付先住所"].ToString()));
                        html.Append("</font></div><br />");
                    }
                }
                html.Append("<br /></div>\r\n");

            }
            html.Append("</body></html>");
            string htmlText = html.ToString();
            return htmlText;
        }
        //備考に記載された配送時間指定の取り込み
        private void daytime_Click()
        {
            string s_bikou;
            string[] s_Split;
            int fla = 0;
            int _cunt;

            for (int i=0;i < iRow.Length;i++)
            {
                fla = 0;
                s_bikou = iRow[i]["備考"].ToString();
                if (s_bikou.Contains("[配送日時指定"))
                {
                    // Only the last block in the notes is used. Spaces become line breaks, and the
                    // label texts are removed, so the date and time each start a new piece after
                    // splitting.
                    s_bikou = s_bikou.Substring(s_bikou.LastIndexOf("[配送日時指定"));
                    s_bikou = s_bikou.Replace(" ", "\r\n");
                    s_bikou = s_bikou.Replace("配送日　：", "");
                    s_bikou = s_bikou.Replace("配送時間：", "");
                    // Splitting on '\n' alone leaves a trailing '\r' on every piece but the last.
                    s_Split = s_bikou.Split('\n');
                }
                else
                    continue;
                // Piece 0 is the block header, so only pieces 1 and 2 are searched for a date and
                // a time.
                if (s_Split.Length < 3)
                    _cunt = s_Split.Length;
                else
                    _cunt = 3;
                // An existing delivery date is never overwritten; the first piece that parses as a
                // date is stored in short date form.
                if (iRow[i]["お届け日指定"].ToString() == "")
                {
                    for (int k = 1; k < _cunt; k++)
                    {
                        if (DateTime.TryParse(s_Split[k], out DateTime _d))
                        {
                            iRow[i]["お届け日指定"] = _d.ToShortDateString();
                            fla |= 1;
                            break;
                        }
                    }
                }
                // time_time runs only for an empty time slot, and returns fla with bit 1 set when
                // it found a time.
                if (iRow[i]["お届け時間帯"].ToString() == "")
                    fla = time_time(iRow[i], i, s_Split, _cunt, fla);
                // When a date or time was filled, the same values are copied to every other line
                // with the same ID, so all lines of one order agree.
                if (fla == 1)
                {
                    DataRow[] Rows = dtOrder.Select("ID = '" + iRow[i]["ID"].ToString() + "' and 受注連番 <> '" + iRow[i]["受注連番"].ToString() + "'", "受注連番");
                    for (int j = 0; j < Rows.Length; j++)
                    {
                        Rows[j]["お届け日指定"] = iRow[i]["お届け日指定"];
                        Rows[j]["お届け時間帯"] = iRow[i]["お届け時間帯"];
                    }
                }
            }
        }

        /// <summary>
        /// Turns the time text from the notes into a time-slot value for the order's carrier and
        /// returns flg with bit 1 set when a time was found. Only pieces 1 up to _cunt are
        /// searched, and the first piece containing "時-" or "午前中" wins.
        /// </summary>
        private int time_time(System.Data.DataRow iRow, int cc, string[] s_Split, int _cunt,int flg)
        {
            string _time = "";
            for (int i = 1; i < _cunt; i++)
            {
                if (s_Split[i].Contains("時-"))
                {
                    _time = s_Split[i];
                    break;
                }
                else if (s_Split[i].Contains("午前中"))
                {
                    _time = "午前中";
                    break;
                }
            }
            // No time text found leaves the slot empty and flg unchanged.
            if (_time == "")
                iRow["お届け時間帯"] = "";
            else
            {
                flg |= 1;
                if (_time == "午前中")
                    iRow["お届け時間帯"] = "午前中";
                else
                {
                    // The hour after the dash is used. For example "8時-12時" splits on 時 into "8",
                    // "-12" and "", so _time becomes "12", which is first stored as 午前中.
                    s_Split = _time.Split('時');
                    _time = s_Split[1].Replace("-", ""); ;

                    if (_time == "12")
                    {
                        iRow["お届け時間帯"] = "午前中";
                    }
                    // The carrier blocks below run in turn, so a match in a carrier table
                    // overwrites the 午前中 set for "12".
                    if (iRow["配送方法"].ToString().Contains("ヤマト"))
                    {
                        // Compares the hour with each 区分値 from its third character on, starting at
                        // row 3.
                        for (int j = 3; j < Yamato_time.Rows.Count; j++)
                        {
                            if (_time == Yamato_time.Rows[j]["区分値"].ToString().Substring(2))
                            {
                                iRow["お届け時間帯"] = Yamato_time.Rows[j]["時間帯"].ToString();
                                break;
                            }
                        }
                    }
                    if (iRow["配送方法"].ToString().Contains("郵便"))
                    {
                        for (int j = 3; j < Yupri_time.Rows.Count; j++)
                        {
                            // This table and the next are compared on the two characters at
                            // position 4 of 時間帯; their scans start at rows 3 and 2.
                            if (_time == Yupri_time.Rows[j]["時間帯"].ToString().Substring(4, 2))
                            {
                                iRow["お届け時間帯"] = Yupri_time.Rows[j]["時間帯"].ToString();
                                break;
                            }
                        }
                    }
                    if (iRow["配送方法"].ToString().Contains("佐川"))
                    {
                        for (int j = 2; j < Sagawa_time.Rows.Count; j++)
                        {
                            if (_time == Sagawa_time.Rows[j]["時間帯"].ToString().Substring(4, 2))
                            {
                                iRow["お届け時間帯"] = Sagawa_time.Rows[j]["時間帯"].ToString();
                                break;
                            }
                        }
                    }
                    if (iRow["配送方法"].ToString().Contains("福山"))
                    {
                        // This carrier uses fixed rows: hours 14, 16 and 18 map to rows 2, 3 and
                        // 4, and 20 or 21 to row 5; other hours leave the slot as it was.
                        switch (_time)
                        {
                            case "14":
                                iRow["お届け時間帯"] = Fukuyama_time.Rows[2]["時間帯"].ToString();
                                break;
                            case "16":
                                iRow["お届け時間帯"] = Fukuyama_time.Rows[3]["時間帯"].ToString();
                                break;
                            case "18":
                                iRow["お届け時間帯"] = Fukuyama_time.Rows[4]["時間帯"].ToString();
                                break;
                            case "20":
                            case "21":
                                iRow["お届け時間帯"] = Fukuyama_time.Rows[5]["時間帯"].ToString();
                                break;
                        }
                    }
                }
            }
            return flg;
        }
        private void comB_配送会社_TextChanged(object sender, EventArgs e)
        {
            ShipChange();
        }
        /// <summary>
        /// Binds the time combo to the slot table of the first carrier whose name the carrier text
        /// contains. With no match the current binding stays, which is the empty placeholder when
        /// Input_data or SetZero set it.
        /// </summary>
        private void ShipChange()
        {
            if (comB_配送会社.Text.Contains("ヤマト"))
            {
                cB_jikan.DataSource = Yamato_time;
                cB_jikan.DisplayMember = "時間帯";
                cB_jikan.ValueMember = "時間帯";
            }
            else if (comB_配送会社.Text.Contains("郵便"))
            {
                cB_jikan.DataSource = Yupri_time;
                cB_jikan.DisplayMember = "時間帯";
                cB_jikan.ValueMember = "時間帯";
            }
            else if (comB_配送会社.Text.Contains("佐川"))
            {
                cB_jikan.DataSource = Sagawa_time;
                cB_jikan.DisplayMember = "時間帯";
                cB_jikan.ValueMember = "時間帯";
            }
            else if (comB_配送会社.Text.Contains("西濃"))
            {
                cB_jikan.DataSource = Seino_time;
                cB_jikan.DisplayMember = "時間帯";
                cB_jikan.ValueMember = "時間帯";
            }
            else if (comB_配送会社.Text.Contains("福山"))
            {
                cB_jikan.DataSource = Fukuyama_time;
                cB_jikan.DisplayMember = "時間帯";
                cB_jikan.ValueMember = "時間帯";
            }
        }
        /// <summary>
        /// Copies the picked date into the text box, because Output_data reads the text box, not
        /// the picker.
        /// </summary>
        private void dTimePicker_発送日_CloseUp(object sender, EventArgs e)
        {
            tB_発送日.Text = dTimePicker_発送日.Text;
        }
        private void dTimePicker_指定日_CloseUp(object sender, EventArgs e)
        {
            tB_着指定.Text = dTimePicker_指定日.Text;
        }
        /// <summary>
        /// Turns off the buttons and link during long page work so they cannot be started again
        /// halfway.
        /// </summary>
        private void ButtonEnabled(bool b)
        {
            pictureB3.Enabled = b;
            pictureB1.Enabled = b;
            btn_all.Enabled = b;
            linkL_open.Enabled = b;
        }
        /// <summary>
        /// Blanks every TextBox in the left panel, including the read-only display boxes, and
        /// resets the combos. Blank fields are skipped by Output_data, so the form becomes a
        /// "change nothing" template.
        /// </summary>
        private void SetZero()
        {
            foreach (Control c in splitContainer1.Panel1.Controls)
            {
                if (c is TextBox)
                {
                    c.Text = "";
                }
            }
            comB_Rstatus.Text = "";
            comB_RoboStatus.Text = "";
            comB_配送会社.Text = "";
            // Rebinding to the placeholder empties the time list before its text is cleared.
            cB_jikan.DataSource = Dummy_time;
            cB_jikan.Text = "";
            cB_kubun.Text = "";
        }

        private void webB4_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            try
            {
                // Neither value of DocCompCondition triggers any action; exceptions would be shown
                // in a message box.
                switch (DocCompCondition)
                {
                    case 1:
                        break;
                    //HTML読み込み完了時
                    case 2:
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("ページ表示エラー " + '\n' + '\n' + ex, "注意", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Parses the title set by a checkbox click: "true" adds one to check_cunt and "false"
        /// takes one away. Exactly one checked order loads that order into the fields; any other
        /// count blanks them.
        /// </summary>
        private void webB4_DocumentTitleChanged(object sender, EventArgs e)
        {
            string att_str = webB4.DocumentTitle;
            if (att_str.Contains("true"))
                check_cunt++;
            if (att_str.Contains("false"))
                check_cunt--;
            label_kazu.Text = check_cunt.ToString();
            // The page's own title "受注一覧" arrives when it loads; it holds neither word, so it
            // leaves the count alone. With a count of 1 the fields set by make_html4 are kept.
            if (check_cunt == 1)
            {
                if (att_str == "受注一覧")
                    return;
                // Finds the one checked box by scanning the page, since the title gives the
                // clicked box, which may be the one just unchecked.
                for (int i = 0; i < iRow.Length; i++)
                {
                    string chekAtt = webB4.Document.GetElementById("check" + i.ToString()).GetAttribute("checked").ToUpper();
                    if (chekAtt == "TRUE")
                    {
                        Input_data(iRow[i]);
                        return;
                    }
                }
            }
            else
            {
                SetZero();
                // Keeps the count from going below zero.
                if (check_cunt < 0)
                    check_cunt = 0;
            }
        }
        /// <summary>
        /// Sets the checked attribute on every listed box: flg 0 writes an empty value and any
        /// other flg writes "checked". It fires no title event, so callers set check_cunt
        /// themselves.
        /// </summary>
        private void check_check(int flg)
        {
            string sttst;
            if (flg == 0)
                sttst = "";
            else
                sttst = "checked";
            for (int i = 0; i < iRow.Length; i++)
            {
                webB4.Document.GetElementById("check" + i.ToString()).SetAttribute("checked", sttst);
            }
        }

        /// <summary>
        /// Shows the given number in a message box.
        /// </summary>
        private void messege_test(int i)
        {
            MessageBox.Show(i.ToString() + "　押されました");
        }

        /// <summary>
        /// Expands or collapses every order by clicking each arrow whose text is the target state,
        /// reusing the page's own toggle script. The link shows a waiting text meanwhile, then
        /// offers the opposite action.
        /// </summary>
        private void linkL_open_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string _lable="";
            if (linkL_open.Text == "▼を全て展開")
            {
                _lable = "▼ ";
                linkL_open.Text = "★展開 作業中 しばらくお待ちください★";
            }
            else
            {
                _lable = "△ ";
                linkL_open.Text = "★収納 作業中 しばらくお待ちください★";
            }
            ButtonEnabled(false);
            for (int i = 0; i < iRow.Length; i++)
            {
                // Only arrows in the target state are clicked, so orders already in the wanted
                // state are not toggled back.
                if (webB4.Document.GetElementById("label" + i.ToString()).InnerText == _lable)
                    webB4.Document.GetElementById("label" + i.ToString()).InvokeMember("click");
            }
            if (_lable == "▼ ")
            {
                linkL_open.Text = "△を全て収納";
            }
            else
                linkL_open.Text = "▼を全て展開";
            ButtonEnabled(true);
            // Returns focus to the page, where Ctrl+F search is offered.
            webB4.Focus();
        }

        private void btn_Description_Click(object sender, EventArgs e)
        {
            // Opens the short manual through the shell's default handler for the address.
            Process.Start("http://manual.example/m_robotenPro/ロボ店長Pro簡易説明.pdf");
        }
    }
}
