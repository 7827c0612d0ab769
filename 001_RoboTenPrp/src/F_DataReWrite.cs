/*
 * Lets the user review and edit a batch of orders passed in as a DataView. The view is copied into
 * dtOrder and shown in dGridV with an added Check column, and the checked rows drive every action.
 * On load, status, shipping and display settings are read through the config, robo and ship SQLite
 * helpers. If any order has 分類 '楽天市場', the embedded browser is sent to the RMS login page and the
 * RMS buttons start disabled. Each action handler first commits pending grid edits so
 * dtOrder.Select sees the current checkboxes, then filters the checked rows and passes them to
 * Input_data, SetZero, F_RoboFlow mail routines, F_Yahoo_CSV or an RMS order page.
 */
using System;
using System.Text;
using System.ComponentModel;
using System.Drawing;
using System.Media;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using CommonSettings;

namespace RoboTenPrp {
	public partial class F_DataReWrite: System.Windows.Forms.Form {
		// このフォームは、
		// RoboCommon		SQLiteRoboCommon
		// ConfigCommon		SQLiteConfigCommon
        SQLiteConfigCommon sqlConfig = new SQLiteConfigCommon();
        /// <summary>
        /// sqlRobo reads the robo status and per-file setting tables; sqlShip reads the carrier
        /// tables and later fills the delivery time-slot tables.
        /// </summary>
        SQLiteRoboCommon sqlRobo = new SQLiteRoboCommon();
        SQLiteShipCommon sqlShip = new SQLiteShipCommon();
        CommonSettings.CommonSetting set = new CommonSettings.CommonSetting();	//共通設定

        /// <summary>
        /// Set to 1 together with the login-page navigation in Load, and to 10 together with the
        /// order-page navigation in btn_RMSwrite_Click.
        /// </summary>
        private int DocCompCondition = 0;           // ページ遷移状態値
        /// <summary>
        /// Working copy of the caller's orders; every Select in this form runs against it,
        /// including the added Check, 修正flg and 包装税 columns.
        /// </summary>
        DataTable dtOrder = new DataTable();        // OrderデータT
        DataTable dtStatus1 = new DataTable();      // 楽天のステータスT
        DataTable dtStatus_robo = new DataTable();  // ロボのステータスT
        DataTable dtShip = new DataTable();         // ロボの発送通知T
        /// <summary>
        /// Holds the result of the most recent Select and is shared between handlers;
        /// btn_RMSwrite_Click leaves it holding the checked 楽天市場 rows, and indx indexes into it.
        /// </summary>
        DataRow[] iRow;
        /// <summary>
        /// View over dtOrder; it becomes the grid's DataSource only when DataTable_TypeSet first
        /// adds the Check column.
        /// </summary>
        DataView dv1;
        DataTable Yamato_time = new DataTable();	//ヤマト用配達時間帯T
        DataTable Yupri_time = new DataTable();	    //ゆうパケ＆ポス用配達時間帯T
        DataTable Sagawa_time = new DataTable();	//佐川用配達時間帯T
        DataTable Seino_time = new DataTable();	    //西濃用配達時間帯T
        DataTable Fukuyama_time = new DataTable();	//福山用配達時間帯T
        DataTable Dummy_time = new DataTable();	//ダミー用配達時間帯T
        DataTable dtCfgSagawa = new DataTable();
        DataTable dtCfgSeino = new DataTable();
        /// <summary>
        /// Row 0 supplies check_ONOFF, which controls the initial check state, and change_line,
        /// which controls the column layout; both reads assume the row exists.
        /// </summary>
        DataTable dtRoboF = new DataTable();
        DataTable dtConfig = new DataTable();	//楽天T
        DataTable dtConfig2 = new DataTable();	//共通T
        /// <summary>
        /// Filled by ConvertTextToArr3 in Load, and only when shipping-day calculation is switched
        /// on.
        /// </summary>
        private Dictionary<string, int> arrKEN = new Dictionary<string, int>();

        /// <summary>
        /// Any entries are listed as "key : value" lines in one warning at the end of
        /// DataTable_TypeSet.
        /// </summary>
        private Dictionary<string, string> NGShip = new Dictionary<string, string>();
        private string[] txt_data = new string[0];
        /// <summary>
        /// Position in iRow of the order being written to RMS; reset to 0 when a write starts.
        /// </summary>
        int indx = 0;
        int update_flg = 0;
        /// <summary>
        /// Set to 1 when an RMS write is started.
        /// </summary>
        int edit_flg = 0;

        System.Text.Encoding enc = System.Text.Encoding.GetEncoding("shift_jis");


		private System.Windows.Forms.SplitContainer splitContainer1;
		private System.Windows.Forms.DataGridView dGridV;
		private System.Windows.Forms.WebBrowser webB2;
		private System.Windows.Forms.Label l_名前;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label l_受注番号;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox tB_ひとこと;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox tB_送料;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox tB_発送日;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.ComboBox comB_Rstatus;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.TextBox tB_ラッピング料;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TextBox tB_数量;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TextBox tB_単価;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox tB_お客メッセージ;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.TextBox tB_備考;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.TextBox tB_請求金額;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.TextBox tB_クーポン;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.TextBox tB_ポイント;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.TextBox tB_消費税;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.TextBox tB_合計;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.TextBox tB_着指定;
		private System.Windows.Forms.TextBox tB_URL;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.TextBox tB_商品ID;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.TextBox tB_項目選択肢;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label l_送付先住所;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.DateTimePicker dTimePicker_発送日;
		private System.Windows.Forms.RadioButton radioB_消費税off;
		private System.Windows.Forms.RadioButton radioB_消費税on;
		private System.Windows.Forms.ComboBox comB_包装税別;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.TextBox tB_包装名;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.TextBox tB_配送番号;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.ComboBox comB_配送会社;
		private System.Windows.Forms.TextBox tB_商品名;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.ComboBox comB_送料税;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Button btn_まとめ選択;
		private System.Windows.Forms.Button btn_1更新;
		private System.Windows.Forms.Button btn_all更新;
		private System.Windows.Forms.Button btn_Clear;
		private System.Windows.Forms.Label la_レコード番号;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.ComboBox comB_包装タイトル;
		private System.Windows.Forms.TextBox tB_支払;
		private System.Windows.Forms.Label label32;
		private System.Windows.Forms.Button btn_CheckClear;
		private System.Windows.Forms.Button btn_RMSwrite;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.ComboBox comB_RoboStatus;
		private System.Windows.Forms.Button btn_peyMail;
		private System.Windows.Forms.DateTimePicker dateTime_入金;
		private System.Windows.Forms.TextBox tB_入金日;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.Button btn_shipMail;
		private System.Windows.Forms.Button btn_1mail;
		private System.Windows.Forms.Button btn_YahooCSV;
		private System.Windows.Forms.Label label35;
		private System.Windows.Forms.TextBox tB_名義;
		private System.Windows.Forms.Label label34;
		private System.Windows.Forms.Label label33;
		private System.Windows.Forms.TextBox tB_請;
		private System.Windows.Forms.TextBox tB_領;
		private System.Windows.Forms.DateTimePicker dTimePicker_指定日;
		private System.Windows.Forms.Label l_送付name;
		private System.Windows.Forms.Label label38;
		private System.Windows.Forms.Label label36;
		private System.Windows.Forms.Label l_注文者adr;
		private System.Windows.Forms.Label l_gift;
		private System.Windows.Forms.Button btn_back;
		private System.Windows.Forms.Button btn_next;
		private System.Windows.Forms.Label label37;
		private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.ComboBox cB_jikan;
		private System.Windows.Forms.ComboBox cB_kubun;
		private System.Windows.Forms.Label label40;
		private System.Windows.Forms.Label label41;
		private System.Windows.Forms.CheckBox cB_bunso;
		private System.Windows.Forms.Label label42;
		private System.Windows.Forms.Button btn_pickup;
		private System.Windows.Forms.GroupBox gB_name;
		private System.Windows.Forms.TextBox t_name;
		private System.Windows.Forms.CheckBox cb_select;
		private System.Windows.Forms.GroupBox gB_項目;
		private System.Windows.Forms.TextBox t_項目;
		private System.Windows.Forms.GroupBox gB_商品;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.TextBox t_品名;
        private System.Windows.Forms.ComboBox cmB_品名;
		private System.Windows.Forms.GroupBox gB_etc;
		private System.Windows.Forms.Label label45;
		private System.Windows.Forms.ComboBox cmB_etc;
		private System.Windows.Forms.TextBox t_etc;
		private System.Windows.Forms.Label label44;
        private System.Windows.Forms.ComboBox cmB_name;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.RadioButton rdAND;
        private System.Windows.Forms.RadioButton rdOR;
        private System.Windows.Forms.TextBox tB_nosi;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.TextBox tB_nosi名;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.RadioButton rd_ken;
        private System.Windows.Forms.RadioButton rd_all;
        private System.Windows.Forms.Label l_ken;
        private System.Windows.Forms.LinkLabel link_Save;
        private System.Windows.Forms.GroupBox gB_ship;
        private System.Windows.Forms.RadioButton rB_dou;
        private System.Windows.Forms.RadioButton rB_ika;
        private System.Windows.Forms.RadioButton rB_ijyo;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.TextBox tB_souryo;
        private System.Windows.Forms.ComboBox cmB_gold;
		private System.Windows.Forms.Button btn_all表示;
        private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btn_1表示;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TextBox tB_memo1;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Button btn_daytime;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.CheckBox checkB_time1;
        private System.Windows.Forms.TextBox textBox3;
		private System.Windows.Forms.Button btn_RMSread;
        private System.Windows.Forms.Button btn_adr;
        private System.Windows.Forms.Label label_coupon;
        private System.Windows.Forms.TextBox textBox4;


		/// <summary>
		/// DataView.ToTable builds a new table, so checkbox and column changes made here stay in
		/// dtOrder and do not reach the caller's source table.
		/// </summary>
		public F_DataReWrite( DataView dv) {
			InitializeComponent();

			dtOrder = dv.ToTable();
            dv1 = new DataView(dtOrder);
		}

		private void F_DataReWrite_Load(object sender, System.EventArgs e) {
            // Every settings table is loaded before any branch below, and several later lines read
            // Rows[0] of these tables directly.
            dtStatus1 = sqlConfig.ExecuteDataTable("select * from RMSstatusT order by ID asc", null);
            dtShip = sqlConfig.ExecuteDataTable("select * from 発送日T where id=1", null);
            dtConfig = sqlConfig.ExecuteDataTable("select * from 楽天T", null);
            dtConfig2 = sqlConfig.ExecuteDataTable("select * from 共通T", null);
            dtStatus_robo = sqlRobo.ExecuteDataTable("select * from robo_SstatusT order by ID asc", null);
            dtCfgSagawa = sqlShip.ExecuteDataTable("select * from 佐川T", null);
            dtCfgSeino = sqlShip.ExecuteDataTable("select * from 西濃T", null);
            dtRoboF = sqlRobo.ExecuteDataTable("select * from 個別_fileT", null);

            comB_配送会社.Items.Clear();
            // Adds each item that comes before a comma; the part after the last comma is not
            // added, so "A,B," yields A and B. A value with no comma is added whole, and an empty
            // value adds nothing.
            String clb = dtConfig2.Rows[0]["配送会社list"].ToString();
            if (clb == "" || clb == null) { } else if (clb.Contains(",")) {
                String[] arr1 = clb.Split(',');
                for (int i = 0; i < arr1.Length - 1; i++) {
                    comB_配送会社.Items.Add(arr1[i]);
                }
            } else comB_配送会社.Items.Add(clb);

            // When the calculation is on and ConvertTextToArr3 returns false, the form closes with
            // Cancel before any grid setup runs.
            if (dtShip.Rows[0]["発送計算on"].ToString() == "1") {
                if (ConvertTextToArr3(arrKEN) == false) {
                    this.DialogResult = DialogResult.Cancel;
                    this.Close();
                    return;
                }
                shipday_Click();
            }

            // The RMS login page is opened only when at least one 楽天市場 order is present; fewer
            // than two RMSstatusT rows counts as missing setup and cancels the form.
            if (dtOrder.Select("分類='楽天市場'").Length > 0) {
                if (dtStatus1.Rows.Count < 2) {
                    MessageBox.Show("楽天の設定がされていません。\nメインメニュー[設定]-［楽天詳細設定］を実施してください。", "初期設定未処理通知", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.DialogResult = DialogResult.Cancel;
                    this.Close();
                    return;
                }
                this.DocCompCondition = 1;
                this.comB_Rstatus.DataSource = dtStatus1;
                this.comB_RoboStatus.DataSource = dtStatus_robo;
                DataTable_TypeSet();
                // Both RMS buttons stay disabled here; this method does not enable them.
                btn_RMSwrite.Enabled = false;
                btn_RMSread.Enabled = false;
                webB2.Navigate("https://glogin.rms.rakuten.co.jp/?sp_id=1");
            } else {
                // DataTable_TypeSet runs before the empty check, so an empty batch shows its "no
                // data" message and then closes with Cancel.
                DataTable_TypeSet();
                if (dtOrder.Rows.Count == 0) {
                    this.DialogResult = DialogResult.Cancel;
                    this.Close();
                    return;
                }
                comB_Rstatus.DataSource = dtStatus1;
                comB_RoboStatus.DataSource = dtStatus_robo;
                this.SetZero();
            }
			this.dGridV.ClearSelection();
			// Selecting Rows[0] requires at least one grid row; both branches above make sure
			// dtOrder is not empty before this point.
			this.dGridV.Rows[0].Selected = true;

            // With check_ONOFF "1" the form opens with nothing checked and the detail panel
            // cleared; otherwise the first row is pre-checked and btn_adr is enabled.
            if (this.dtRoboF.Rows[0]["check_ONOFF"].ToString() == "1") {
                this.SetZero();
                groupBox1.BackColor = Color.Silver;
            } else {
                dGridV.Rows[0].Cells["Check"].Value = true;
                this.btn_adr.Enabled = true;
            }
            // Pushes the pending checkbox value into dtOrder and marks all rows unchanged before
            // the Check = 1 query below.
            dGridV.EndEdit();
            dtOrder.AcceptChanges();

            // The Sagawa slots are built from the 配達時間帯 text of the first 佐川T row; Dummy_time gets
            // two string columns and no rows.
            sqlShip.unsou_time(Yamato_time, Yupri_time, Sagawa_time, dtCfgSagawa.Rows[0]["配達時間帯"].ToString(), Seino_time, Fukuyama_time);
            Dummy_time.Columns.Add("時間帯", Type.GetType("System.String"));
            Dummy_time.Columns.Add("区分値", Type.GetType("System.String"));
            Dummy_time.Clear();

            // Details load into the panel only when exactly one row is checked; that happens in
            // the check_ONOFF-off path unless the flag is "1".
            iRow = dtOrder.Select("Check = 1", "受注番号");
            if (iRow.Length == 1) {
                groupBox1.BackColor = Color.Gainsboro;
                this.Input_data(iRow[0]);
            }
            l_ken.Text = "全 " + this.dGridV.RowCount + " 行";
        }

        private void DataTable_TypeSet() {
            // Returns before binding or adding columns, so the grid stays unbound for an empty
            // batch.
            if (dtOrder.Rows.Count == 0) {
                MessageBox.Show("データがありません。\n", "データ有無", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            int k;
            // Adding the columns is keyed on Check being absent, so a repeat call does not add
            // them twice or reset existing checks, and binds the grid only once.
            if (!dtOrder.Columns.Contains("Check")) {
                dtOrder.Columns.Add("Check", Type.GetType("System.Boolean"));
                dtOrder.Columns.Add("修正flg", Type.GetType("System.Int32"));
                dtOrder.Columns.Add("包装税", Type.GetType("System.String"));
                dGridV.DataSource = dv1;
                for (int i = 0; i < dtOrder.Rows.Count; i++) {
                    k = 0;
                    dtOrder.Rows[i]["Check"] = false;
                    dtOrder.Rows[i]["修正flg"] = 0;
                    // 包装税 becomes "込" only when ギフト包装料 parses as a positive integer; text that
                    // does not parse gives k = 0 and leaves the cell null.
                    int.TryParse(dtOrder.Rows[i]["ギフト包装料"].ToString(), out k);
                    if (k > 0) dtOrder.Rows[i]["包装税"] = "込";
                }
            }

            dGridV.AlternatingRowsDefaultCellStyle.BackColor = Color.LightCyan;
            // Check is frozen at display position 0, which is why the custom layout below numbers
            // columns from 1.
            dGridV.Columns["Check"].DisplayIndex = 0;
            dGridV.Columns["Check"].Width = 50;
            dGridV.Columns["Check"].Frozen = true;
            dGridV.Columns["ID"].Width = 40;
            dGridV.Columns["受注番号"].Width = 180;
            if (dtRoboF.Rows[0]["change_line"].ToString().Length == 0) {
                dGridV.Columns["お届け日指定"].DisplayIndex = 5;
                dGridV.Columns["備考"].DisplayIndex = 6;
                dGridV.Columns["備考"].Width = 210;
                dGridV.Columns["送付先住所"].DisplayIndex = 7;
                dGridV.Columns["送付先住所"].Width = 120;
                dGridV.Columns["商品コード"].DisplayIndex = 8;
                dGridV.Columns["商品コード"].Width = 150;
                dGridV.Columns["配送方法"].DisplayIndex = 9;
                dGridV.Columns["お支払方法"].DisplayIndex = 10;

            } else {
                // change_line holds name:width pairs separated by "::". For example,
                // "受注番号:180::備考:200" puts 受注番号 at position 1 with width 180 and 備考 at position 2
                // with width 200. A missing column name or a width that is not an integer throws.
                String[] delimiter = { "::" };
                String[] delimiter2 = { ":" };
                String[] arr1 = dtRoboF.Rows[0]["change_line"].ToString().Split(delimiter, StringSplitOptions.RemoveEmptyEntries);

                for (int i = 0; i < arr1.Length; i++) {
                    var str2 = arr1[i].Split(delimiter2, StringSplitOptions.RemoveEmptyEntries);
                    dGridV.Columns[str2[0]].DisplayIndex = i + 1;
                    dGridV.Columns[str2[0]].Width = int.Parse(str2[1]);
                }
            }

            // The RMS status list shows 名 and returns S_id, while the robo status list uses 名 for
            // both; clearing Text leaves neither list showing a choice.
            comB_Rstatus.DisplayMember = "名";
            comB_Rstatus.ValueMember = "S_id";
            comB_Rstatus.Text = "";
            comB_RoboStatus.DisplayMember = "名";
            comB_RoboStatus.ValueMember = "名";
            comB_RoboStatus.Text = "";

            if (NGShip.Count > 0) {
                String s = "発送日を自動修正した受注があります。ご確認ください。\n";
                foreach (var a in NGShip.Keys)
                    s += a + " : " + NGShip[a] + "\n";
                MessageBox.Show(s, "データ修正", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

		#region ここから以下、クリック処理

		private void btn_CheckClear_Click(object sender, System.EventArgs e) {
            CheckClear();
		}

        private void CheckClear() {
            foreach (DataGridViewRow dgvRow in dGridV.Rows) {
                // The (bool) cast expects every Check cell to hold a Boolean, which the row loop
                // in DataTable_TypeSet sets to false for every row.
                if ((bool)dgvRow.Cells["Check"].Value) dgvRow.Cells["Check"].Value = false;
            }
            this.SetZero();
            // Silver marks the detail panel as cleared, and Gainsboro marks it as showing checked
            // data; the other handlers follow the same colour convention.
            groupBox1.BackColor = Color.Silver;
        }

        private void btn_まとめ選択_Click(object sender, System.EventArgs e) {
            //全て選択
            foreach (DataGridViewRow dgvRow in dGridV.Rows) {
                // Checks every row and then clears the detail panel, because several records can't
                // be shown in the single-record fields.
                dgvRow.Cells["Check"].Value = true;
            }
            this.SetZero();
            groupBox1.BackColor = Color.Silver;
        }

        // ・1件表示ボタンクリック処理
        private void btn_1表示_Click(object sender, System.EventArgs e) {
            // Ends the edit so a checkbox just clicked is counted by the Select.
            dGridV.EndEdit();
            dtOrder.AcceptChanges();
            iRow = dtOrder.Select("Check = 1", "受注番号");
            if (iRow.Length == 1) {
                this.groupBox1.BackColor = Color.Gainsboro;
                this.Input_data(iRow[0]);
            } else if (iRow.Length > 1) MessageBox.Show("チェック数が複数あるので「" + this.btn_all表示.Text + "」ボタンを押してください。", "注意", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else MessageBox.Show("チェックしているデータがありません。", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        // ・全表示ボタンクリック処理
        private void btn_all表示_Click(object sender, System.EventArgs e) {
            // Moving focus to the grid first lets a checkbox cell that is still being edited
            // finish its edit before EndEdit.
            this.dGridV.Focus();
            dGridV.EndEdit();
            dtOrder.AcceptChanges();
            iRow = dtOrder.Select("Check = 1", "受注番号");
            if (iRow.Length > 0) {
                this.groupBox1.BackColor = Color.Gainsboro;
                this.SetZero();
            } else MessageBox.Show("チェックしているデータがありません。", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }


		private void btn_1mail_Click(object sender, System.EventArgs e) {
            this.dGridV.Focus();
			// CommitEdit pushes a checkbox cell's pending value, and EndEdit then finishes the
			// edit so the Select sees it; the buttons stay disabled until the dialog closes.
			dGridV.CommitEdit(DataGridViewDataErrorContexts.Commit);
            dGridV.EndEdit();
			this.ButtonEnabled(false);
            dtOrder.AcceptChanges();

            var frm = new F_RoboFlow();
            // The check only confirms that a checked 受注連番 '1' row exists; One_mailset then
            // receives the whole dtOrder, not iRow.
            iRow = dtOrder.Select("Check = 1 and 受注連番='1'");
            if (iRow.Length > 0) {
                frm.One_mailset(dtOrder);
                frm.ShowDialog();
            } else {
                MessageBox.Show("受注連番が1のデータを１以上チェックしてからボタンをしてください。", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            frm.Dispose();
            frm = null;

            this.ButtonEnabled(true);
		}

		private void btn_peyMail_Click(object sender, System.EventArgs e) {
            this.dGridV.Focus();
			dGridV.CommitEdit(DataGridViewDataErrorContexts.Commit);
            dGridV.EndEdit();
			this.ButtonEnabled(false);
            dtOrder.AcceptChanges();

            var pass = false;
            F_RoboFlow frm;
            // Only checked rows that are 入金待, have 受注連番 '1' and have a non-null 入金日 qualify; 楽天市場
            // rows go through r_mail and all other categories through e_mail.
            iRow = dtOrder.Select("Check = 1 and 分類='楽天市場' and ロボ店長ステータス = '入金待' and 受注連番='1' and 入金日 IS NOT NULL");
            // 2016/9/5 楽天データは楽天メールを使用 
            if (iRow.Length > 0) {
                frm = new F_RoboFlow();
                pass = frm.r_mail(iRow, "入金確認メール", dtOrder);
                frm.Dispose();
                frm = null;
            }

            iRow = dtOrder.Select("Check = 1 and 分類<>'楽天市場' and ロボ店長ステータス = '入金待' and 受注連番='1' and 入金日 IS NOT NULL");
            if (iRow.Length > 0) {
                frm = new F_RoboFlow();
                // When both groups have rows, pass ends up holding the e_mail result, so the final
                // message reflects that call.
                pass = frm.e_mail(iRow, "入金確認メール", dtOrder);                             // 2016/9/5 修正
                iRow = dtOrder.Select("Check = 1 and 分類<>'楽天市場' and ロボ店長ステータス = '入金待' and 受注連番='1' and 入金日 IS NOT NULL");                       //ステータスを1件づつ更新しているため再表示が必要
                frm.Dispose();
                frm = null;
            }

            if (pass) MessageBox.Show("処理終了", "終了", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            else MessageBox.Show("該当データがないか、正しくメールが送られなかった可能性があります。", "エラー終了", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            this.ButtonEnabled(true);
		}

		private void btn_shipMail_Click(object sender, System.EventArgs e) {
            this.dGridV.Focus();
			dGridV.CommitEdit(DataGridViewDataErrorContexts.Commit);
            dGridV.EndEdit();
			this.ButtonEnabled(false);
            dtOrder.AcceptChanges();
            var pass = false;
            // Rows qualify when 発送日 is earlier than tomorrow in yyyy/MM/dd form, which means today
            // or any earlier day.
            string tomorrow = DateTime.Today.AddDays(1).ToString("yyyy/MM/dd");
            F_RoboFlow frm;
            iRow = dtOrder.Select("Check = 1 and 分類='楽天市場' and ロボ店長ステータス = '出荷待' and 受注連番='1' and 発送日 < '" + tomorrow + "'");
            // 2016/9/5 楽天データは楽天メールを使用 
            if (iRow.Length > 0) {
                frm = new F_RoboFlow();
                pass = frm.r_mail(iRow, "発送メール", dtOrder);
                frm.Dispose();
                frm = null;
            }
            // The same split as the payment mail applies here: 楽天市場 rows go through r_mail and the
            // rest through e_mail, and pass keeps the result of the later call that ran.
            iRow = dtOrder.Select("Check = 1 and 分類<>'楽天市場' and ロボ店長ステータス = '出荷待' and 受注連番='1' and 発送日 < '" + tomorrow + "'");
            if (iRow.Length > 0) {
                frm = new F_RoboFlow();
                pass = frm.e_mail(iRow, "発送メール", dtOrder);                              // 2016/9/5 修正
                frm.Dispose();
                frm = null;
            }
            if (pass) MessageBox.Show("処理終了", "終了", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            else MessageBox.Show("該当データがないか、正しくメールが送られなかった可能性があります。", "エラー終了", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            this.ButtonEnabled(true);
		}

		// 2015/6/20追加
		private void btn_YahooCSV_Click(object sender, System.EventArgs e) {
            this.dGridV.Focus();
			dGridV.CommitEdit(DataGridViewDataErrorContexts.Commit);
			dGridV.EndEdit();			//コントロールのデータが、確定されます
            this.ButtonEnabled(false);
            dtOrder.AcceptChanges();

            // Only checked Yahoo!ショッピング rows are included, sorted by order number and then
            // sub-number; F_Yahoo_CSV receives a fresh view over the whole dtOrder plus the
            // selected rows.
            iRow = dtOrder.Select("Check = 1 and 分類='Yahoo!ショッピング'", "受注番号,受注連番");
            if (iRow.Length > 0) {
				DataView dv2 = new DataView(dtOrder);
                F_Yahoo_CSV frm = new F_Yahoo_CSV(dv2,0);
				frm.Y_CSVmoney( iRow);
                frm.Dispose();
                frm = null;
			} else {
				MessageBox.Show("印刷対象データがありません。","データなし",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
			}
            this.ButtonEnabled(true);
		}

        private void btn_RMSwrite_Click(object sender, System.EventArgs e) {
            this.dGridV.Focus();
            dGridV.CommitEdit(DataGridViewDataErrorContexts.Commit);
            dGridV.EndEdit(); //コントロールのデータが、確定されます
            this.ButtonEnabled(false);
            dtOrder.AcceptChanges();

            // Sorting by order number and sub-number sets the order in which indx walks through
            // iRow.
            iRow = dtOrder.Select("Check = 1 and 分類='楽天市場'", "受注番号,受注連番");    // 2016/7/27 区分追加
            if (iRow.Length > 0) {
                // If the browser is still on the glogin host or shows the authentication-error
                // text, the form closes with Retry.
                if (webB2.Document.Url.ToString().Contains("//glogin.rms") || webB2.Document.Body.InnerText.Contains("認証エラーが発生しました")) {
                    MessageBox.Show("RMS認証エラー2です。しばらく経ってからボタンを押し直してください。", "RMS通信エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    this.DialogResult = DialogResult.Retry;
                    this.Close();
                } else {
                    // indx = 0 starts the write at the first sorted row, and the buttons stay
                    // disabled along this path.
                    edit_flg = 1;
                    indx = 0;
                    webB2.Navigate("https://order.rms.rakuten.co.jp/rms/mall/order/rb/vc?__event=BO02_001_013&order_number=" + iRow[indx]["受注番号"].ToString());
                    DocCompCondition = 10;
                }
            } else {
                MessageBox.Show("チェックしている楽天用データがありません。", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Buttons are re-enabled here only because no navigation starts when no 楽天市場 row
                // is checked.
                this.ButtonEnabled(true);
            }
        }
		#endregion
	}
}
