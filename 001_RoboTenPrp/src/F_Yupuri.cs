/*
 * Turns order rows into shipping-label rows, shows them in an editable grid, and either writes
 * them out as a Shift-JIS CSV or reads a returned CSV and copies its tracking numbers back to the
 * orders. In write mode, the constructor fills dtYupuri through CreateDataTable, and btnSave or
 * btn_no exports the grid. In read mode, Read_csv refills dtYupuri from the chosen file and
 * btnRead_Click matches each row against the main screen's DataView or the order table.
 * CreateDataTable also fills two side lists: Ng_adr, whose rows are shown after a save, and
 * select_arr, which btn_asu uses. The config tables must be loaded before CreateDataTable runs,
 * because it reads row 0 of both.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using RoboTenPrp;

namespace RoboTenPrp
{
	
	
	public class F_Yupuri : Form
	{
		
		/// <summary>
		/// Values for the constructor's call_flg: MODE_WRITE enables the two save buttons, and any
		/// other value enables only the import button.
		/// </summary>
		public const int MODE_WRITE = 0;
		public const int MODE_READ = 1;

		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.BindingSource yupuriBindingSource;
		private System.Windows.Forms.DataGridView yRGridView;
		private System.Windows.Forms.Button btnRead;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Button btn_asu;
		private System.Windows.Forms.Button btn_no;
		private Rectangle recThisForm;
		private Rectangle recDataGridView;
		private DataGridView dgvMain;
		private System.ComponentModel.IContainer components = null;

		SQLiteOrderCommon sqlOrder = new SQLiteOrderCommon();
		SQLiteConfigCommon sqlConfig = new SQLiteConfigCommon();
		SQLiteShipCommon sqlShip = new SQLiteShipCommon();
		
		/// <summary>
		/// Backs the grid; its column set comes from C_DataTableCommon, CreateDataTable adds rows
		/// to it, and Read_csv clears and refills it.
		/// </summary>
		DataTable dtYupuri = C_DataTableCommon.yupuriRDataTable();
		DataTable dtCfgCommon = new DataTable();
		DataTable dtCfgYupuri = new DataTable();
		/// <summary>
		/// Copies of source order rows whose postal code is blank or all zeros, or whose address
		/// breaks into more than three pieces; each ID and 受注連番 pair is stored once and shown in
		/// F_Messag after a successful btnSave export.
		/// </summary>
		DataTable Ng_adr = C_DataTableCommon.OrderDataTable();
		/// <summary>
		/// Management numbers of same-day-shipping rows that have no requested delivery date;
		/// btn_asu fills in a date for these, and the button is enabled only when the list is
		/// non-empty.
		/// </summary>
		private List<string> select_arr = new List<string>();
		
		/// <summary>
		/// yu_time0, yu_time1 and yu_timeint are parallel arrays read by index, for example index 2
		/// gives code "52", label "12時-14時" and upper hour 14; the hour bound picks a slot when the
		/// remark holds a free-form time.
		/// </summary>
		string[] yu_time0 = {"00","51","52","53","54","55","56"
		};
		string[] yu_time1 = {"指定なし","午前中","12時-14時","14時-16時","16時-18時","18時-20時","20時-21時"
		};
		int[] yu_timeint = {1,1,14,16,18,20,21
		};
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Yupuri));
			this.btnSave = new System.Windows.Forms.Button();
			this.yupuriBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.yRGridView = new System.Windows.Forms.DataGridView();
			this.btnRead = new System.Windows.Forms.Button();
			this.panel1 = new System.Windows.Forms.Panel();
			this.btn_no = new System.Windows.Forms.Button();
			this.btn_asu = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.yupuriBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.yRGridView)).BeginInit();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnSave
			// 
			this.btnSave.BackColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this.btnSave.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.btnSave.ForeColor = System.Drawing.Color.White;
			this.btnSave.Location = new System.Drawing.Point(12, 12);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(132, 26);
			this.btnSave.TabIndex = 3;
			this.btnSave.Text = "ゆうぷりR CSV保存";
			this.btnSave.UseVisualStyleBackColor = false;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// yRGridView
			// 
			this.yRGridView.AllowUserToAddRows = false;
			this.yRGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.yRGridView.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.yRGridView.Location = new System.Drawing.Point(0, 51);
			this.yRGridView.Name = "yRGridView";
			this.yRGridView.RowTemplate.Height = 21;
			this.yRGridView.Size = new System.Drawing.Size(892, 390);
			this.yRGridView.TabIndex = 4;
			this.yRGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.yRGridView_DataError);
			// 
			// btnRead
			// 
			this.btnRead.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
			this.btnRead.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.btnRead.ForeColor = System.Drawing.Color.Black;
			this.btnRead.Location = new System.Drawing.Point(473, 12);
			this.btnRead.Name = "btnRead";
			this.btnRead.Size = new System.Drawing.Size(144, 26);
			this.btnRead.TabIndex = 19;
			this.btnRead.Text = "ゆうぷりR CSV取り込み";
			this.btnRead.UseVisualStyleBackColor = false;
			this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.btn_no);
			this.panel1.Controls.Add(this.btn_asu);
			this.panel1.Controls.Add(this.btnSave);
			this.panel1.Controls.Add(this.btnRead);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(892, 51);
			this.panel1.TabIndex = 20;
			// 
			// btn_no
			// 
			this.btn_no.Location = new System.Drawing.Point(150, 12);
			this.btn_no.Name = "btn_no";
			this.btn_no.Size = new System.Drawing.Size(132, 26);
			this.btn_no.TabIndex = 21;
			this.btn_no.Text = "改行無し CSV保存";
			this.btn_no.UseVisualStyleBackColor = true;
			this.btn_no.Click += new System.EventHandler(this.btn_no_Click);
			// 
			// btn_asu
			// 
			this.btn_asu.BackColor = System.Drawing.SystemColors.Control;
			this.btn_asu.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
			this.btn_asu.Location = new System.Drawing.Point(298, 12);
			this.btn_asu.Name = "btn_asu";
			this.btn_asu.Size = new System.Drawing.Size(112, 26);
			this.btn_asu.TabIndex = 20;
			this.btn_asu.Text = "あす楽→指定日";
			this.btn_asu.UseVisualStyleBackColor = false;
			this.btn_asu.Click += new System.EventHandler(this.btn_asu_Click);
			// 
			// F_Yupuri
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(892, 441);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.yRGridView);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "F_Yupuri";
			this.Text = " ゆうぷりR";
			this.Load += new System.EventHandler(this.yupuri_F_Load);
			((System.ComponentModel.ISupportInitialize)(this.yupuriBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.yRGridView)).EndInit();
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		
		/// <summary>
		/// dgv is the main screen's grid, kept for read mode, where its DataSource is cast to
		/// DataView. The combo column is added before binding, and DisplayColumnsChange runs after
		/// binding because it finds columns by name.
		/// </summary>
		public F_Yupuri(DataRow[] r, int call_flg, DataGridView dgv)
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			
			// Both tables need at least one row, since CreateDataTable reads Rows[0] of each for
			// every order.
			dtCfgCommon = sqlConfig.ExecuteDataTable("select * from 共通T");
			dtCfgYupuri = sqlShip.ExecuteDataTable("select * from 郵便T");
			dgvMain = dgv;
			if(call_flg == MODE_WRITE){
				
				btnSave.Visible = true;
				btnSave.Enabled = true;
				btn_no.Enabled = true;
				btnRead.Enabled = false;
			} else {
				
				btnSave.Enabled = false;
				btn_no.Enabled = false;
				btnRead.Visible = true;
				btnRead.Enabled = true;
			}
			add_ColumnsChange();
			
			CreateDataTable(r);
			yRGridView.DataSource = dtYupuri;
			
			DisplayColumnsChange();
		}
		/// <summary>
		/// Builds a small lookup table from yu_time0 and yu_time1 so that the combo cell stores the
		/// code and shows the label; a cell value outside the list raises DataError, which
		/// yRGridView_DataError handles.
		/// </summary>
		void add_ColumnsChange()
		{
			DataGridViewComboBoxColumn yu_time = new DataGridViewComboBoxColumn();
			
			DataTable mtable = new DataTable();
			
			mtable.Columns.Add("時間区分",System.Type.GetType("System.String"));
			mtable.Columns.Add("区分値",System.Type.GetType("System.String"));
			for(int index=0;index < yu_time0.Length;index++){
				DataRow myr = mtable.NewRow();
				myr["時間区分"] = yu_time1[index];
				myr["区分値"] = yu_time0[index];
				mtable.Rows.Add(myr);
			}
			yu_time.DataPropertyName = "配達時間帯区分";
			yu_time.DataSource = mtable;
			yu_time.ValueMember = "区分値";
			yu_time.DisplayMember = "時間区分";
			yu_time.HeaderText = "配達時間帯区分1";
			yu_time.Name = "配達時間帯区分";
			yu_time.Width = 100;
			
			yRGridView.Columns.Add(yu_time);
			
		}
		/// <summary>
		/// Adds one label row per input row, plus extra copies when 商品数印刷 matches. The management
		/// number is 受注連番 + "a" + ID, so 12 and 345 give "12a345", and btnRead_Click splits on 'a'
		/// to recover both parts.
		/// </summary>
		void CreateDataTable(DataRow[] dr)
		{
			DataRow r;
			DataRow[] rr;
			string str = "";
			string str1;
			string ad1,mei;
			string[] buf;
			int int_val,i;
			List<string> at = new List<string>();
			
			DateTime dt = default(DateTime);
			DateTime date_ = DateTime.Today;
			
			
			select_arr.Clear();
			Ng_adr.Clear();
			int max = dr.Length;
			for(int cnt=0;cnt<max;cnt++){
				DataRow dtr =dtYupuri.NewRow();
				
				str =dr[cnt]["受注連番"].ToString()+"a"+dr[cnt]["ID"].ToString();
				dtr["お客様側管理番号"] =str;
				//発送日の処理
				if(dr[cnt]["発送日"].ToString()!="")
				{
					// If parsing fails, dt keeps default(DateTime), which is earlier than today,
					// so the row gets today's date; a ship date in the past is always replaced by
					// today.
					DateTime.TryParse(dr[cnt]["発送日"].ToString(),out dt);
					if(dt<date_){
						dtr["発送日"] =	date_.ToShortDateString();
					}else{
						dtr["発送日"] =	dt.ToShortDateString();
					}
				}else{
					dtr["発送日"] =	DateTime.Now.ToShortDateString();
					
				}
				//配達希望日の処理
				str1 = dr[cnt]["お届け日指定"].ToString();
				dtr["配達希望日"] =	str1;
				// Same-day shipping with no requested date is remembered so btn_asu can set a
				// next-day date later.
				if(dr[cnt]["即日発送"].ToString() == "1"){
					if(str1==""){
						select_arr.Add(str);
					}
				
				}
				//配達時間帯１の処理
				
				dtr["配達時間帯区分"]="00";
				dtr["配達時間帯指定郵便種別"]="0";
				
				if(dr[cnt]["お届け時間帯"].ToString()==""){
					//備考からお届け日時抜き出し
					str1 = dr[cnt]["備考"].ToString();
					// The remark's last tag is used. Spaces become CRLF, and splitting on '\n'
					// leaves each piece ending in '\r'. With the remark shown above, buf[2] is
					// "18時-20時[\r", which becomes "18時-20時[" once the CR is removed.
					if(str1.Contains("[配送日時指定")){
						//"[配送日時指定:]2015年3月1日(日) 18時-20時[ ]";
						str1 = str1.Substring(str1.LastIndexOf("[配送日時指定"));
						str1 = str1.Replace(" ","\r\n");
						//[配送日時指定:]
						//2015年3月1日(日)
						//18時-20時[]
						buf = str1.Split('\n');
						if(buf.Length>2 ){
							// 配達時間帯１
							if(buf[2].Contains("午前中")){
								dtr["配達時間帯区分"]="51";
								
							}else if(buf[2].Contains("時-")){
								str1 = buf[2].Replace("\r","");
								// An exact label match applies only when nothing follows the time
								// text; the sample line above has a trailing "[", so it takes the
								// numeric branch.
								if(Array.Exists(yu_time1,isItem=>str1==isItem)){
									//yu_time1と一致した場合
									for(int index1=0;index1<yu_timeint.Length;index1++){
										if(str1==yu_time1[index1]){
											dtr["配達時間帯区分"] = yu_time0[index1];
											break;
										}
									}
								}else{
									//お届け時間が数字に直接の入ったものは配達時間帯１を使用する
									buf = str1.Split('時');
									str1 = buf[1].Replace("-","");
									Int32.TryParse(str1,out int_val);
									// Takes the first slot whose upper hour is at least the parsed
									// hour: 20 passes 1, 1, 14, 16 and 18 and stops at index 5,
									// giving "55". A failed parse (0) gives "00", and an hour
									// above 21 leaves the "00" default.
									for(i=0;i<yu_timeint.Length;i++){
										if(int_val>yu_timeint[i])continue;
										dtr["配達時間帯区分"] = yu_time0[i];
										break;
									}
									
								}
							}
						}
					}
				}else{
					str1 = dr[cnt]["お届け時間帯"].ToString();
					// An explicit time slot must equal one of the labels exactly; any other text
					// falls back to "51", the code paired with 午前中.
					i = Array.IndexOf(yu_time1,str1);
					if(i>=0){
						dtr["配達時間帯区分"]=yu_time0[i];
					}else{
						dtr["配達時間帯区分"]="51";
					}
					
				}
				dtr["お届け先 電話番号"] =dr[cnt]["送付先電話番号"];
				
				str1 = dr[cnt]["送付先郵便番号"].ToString().Trim();
				dtr["お届け先 郵便番号"] = str1;
				// A blank or all-zero postal code flags the order in Ng_adr, unless that ID and
				// 受注連番 pair is already there.
				switch (str1)
				{
					case "":
					case "0000000":
					case "000-0000":
						
						rr = Ng_adr.Select("ID='"+dr[cnt]["ID"].ToString()+"' AND 受注連番='"+dr[cnt]["受注連番"].ToString()+"'");
						if (rr.Length ==0){
							r = Ng_adr.NewRow();
							r.ItemArray = dr[cnt].ItemArray;
							Ng_adr.Rows.Add(r);
						}
						break;
				}
					
				string c=null,d=null;
				//=========================================================================================
//				住所情報は1〜3の順に返却される
//				住所1（配列の0）：郵便番号、都道府県市区町村名を含む文字数最大数100バイト
//				住所2（配列の1）：丁目、番地、号を含む文字数最大数100バイト
//				住所3（配列の2）：残りの住所情報を含む文字大数数100バイト
//				住所2、住所3は無い場合がある。その場合は1で作成。
				//=========================================================================================
				
				at.Clear();
				// Mix_Check2 returns a list of pieces, with 50 passed as the limit; the first
				// three fill the address columns, and a fourth piece flags the order in Ng_adr.
				at = C_Common.Mix_Check2(dr[cnt]["送付先住所"].ToString(),50);

				dtr["お届け先 住所"]=at[0];
				if(at.Count >1) dtr["お届け先 住所２"] = at[1];
				if(at.Count>2) dtr["お届け先 住所３"] = at[2];
				
				if(at.Count>3){
					rr = Ng_adr.Select("ID='"+dr[cnt]["ID"].ToString()+"' AND 受注連番='"+dr[cnt]["受注連番"].ToString()+"'");
					if (rr.Length ==0){
						r = Ng_adr.NewRow();
						r.ItemArray = dr[cnt].ItemArray;
						Ng_adr.Rows.Add(r);
					}
				}
				
				//敬称の処理
				// 注文者名と送り先名の確認
				int flg =0;
				c = ad1 = dr[cnt]["注文者氏名"].ToString();
				d = mei = dr[cnt]["送付先氏名"].ToString();
				c = c.Replace(" ","");
				c = c.Replace("\u3000","");
				d = d.Replace(" ","");
				d = d.Replace("\u3000","");
				if(c != d) flg |= 1;
				if(dr[cnt]["住所"].ToString() != dr[cnt]["送付先住所"].ToString()) flg |= 2;
				
				//オプションを確認
				switch (dtCfgCommon.Rows[0]["okuri_flg"].ToString()){
						case "0":
							flg = 0;
							break;
						case "":
							if(flg >0) flg = 4;
							break;
						case "1":
							if(flg == 2) flg = 0;
							break;
						case "2":
							if(flg==1)flg = 0;
							break;
						case "3":
							if(flg != 3) flg = 0;
							break;
						case "5":
							flg = 5;
							break;
				}
				//敬称情報の記入
				if(flg == 0){
					dtr["ご依頼主 名称"] =dtCfgCommon.Rows[0]["会社名"].ToString();
					dtr["お届け先 敬称区分"] = 0;
					dtr["ご依頼主 郵便番号"] = dtCfgCommon.Rows[0]["郵便番号"].ToString();
					dtr["ご依頼主 住所"] = dtCfgCommon.Rows[0]["住所"].ToString();
					dtr["ご依頼主 住所２"] = dtCfgCommon.Rows[0]["アパートマンション等"].ToString();
					dtr["ご依頼主 敬称"] =4;
					dtr["ご依頼主 電話番号"] = dtCfgCommon.Rows[0]["電話番号"].ToString();
				}else{
					
					if(dr[cnt]["住所"].ToString()==""){
						
						dtr["お届け先 敬称区分"] = 0;
						dtr["ご依頼主 郵便番号"] = dtCfgCommon.Rows[0]["郵便番号"].ToString();
						dtr["ご依頼主 住所"] = dtCfgCommon.Rows[0]["住所"].ToString();
						dtr["ご依頼主 住所２"] = dtCfgCommon.Rows[0]["アパートマンション等"].ToString();
						dtr["ご依頼主 敬称"] =4;
						dtr["ご依頼主 電話番号"] = dtCfgCommon.Rows[0]["電話番号"].ToString();
						dtr["ご依頼主 名称"] =ad1+" 様ご注文("+dtCfgCommon.Rows[0]["会社名"].ToString()+")";
					}else{
						dtr["ご依頼主 名称"] =ad1;
						dtr["お届け先 敬称区分"] = 0;
						dtr["ご依頼主 郵便番号"] = dr[cnt]["郵便番号"].ToString().Trim();
						dtr["ご依頼主 住所"] = dr[cnt]["住所"];
						dtr["ご依頼主 住所２"] = "";
						dtr["ご依頼主 敬称"] = 0;
						dtr["ご依頼主 電話番号"] = dr[cnt]["電話番号"];
					}
				}
				//==========================================
				
				at.Clear();
				at = C_Common.Mix_Check2(dr[cnt]["送付先氏名"].ToString(),50);
				dtr["お届け先 名称"] = at[0];
				if(at.Count>1) dtr["お届け先 名称２"] = at[1];
				dtr["お届け先 メールアドレス１"] = dr[cnt]["メールアドレス"];
				dtr["個数"] = dr[cnt]["個数"];
				//識別情報
				if(dtCfgYupuri.Rows[0]["郵便種別"].ToString().Length>0){
					dtr["郵便種別"] = dtCfgYupuri.Rows[0]["郵便種別"].ToString().Substring(0,1);
				}else{
					switch(dr[cnt]["配送区分"].ToString()){
						case "メール":
						case "ゆうメール":
							dtr["郵便種別"] = 1;
							break;
						case "ゆうパケット":
							dtr["郵便種別"] = 9;
							break;
							
						case "定形外(通常)":
							dtr["郵便種別"] = 3;
							break;
						default:
							dtr["郵便種別"] = 0;
							break;
						
					}
					
				}
				if(dtCfgYupuri.Rows[0]["保冷種別"].ToString().Length>0){
					dtr["保冷種別"] = dtCfgYupuri.Rows[0]["保冷種別"].ToString().Substring(0,1);
				}else{
					switch(dr[cnt]["配送区分"].ToString()){
						case "冷蔵":
							dtr["保冷種別"] = 1;
							break;
						case "冷凍":
							dtr["保冷種別"]=2;
							break;
						default:
							dtr["保冷種別"] = 0;
							break;
					}
				}
				if(dtCfgYupuri.Rows[0]["元_着払い種別"].ToString().Length>0)
					dtr["元／着払／代引"] = dtCfgYupuri.Rows[0]["元_着払い種別"].ToString().Substring(0,1);
				if(dtCfgYupuri.Rows[0]["お届け通知はがき"].ToString().Length>0)
					dtr["ご依頼主 お届け通知はがき使用区分"] = dtCfgYupuri.Rows[0]["お届け通知はがき"].ToString().Substring(0,1);
				if(dtCfgYupuri.Rows[0]["お届け通知メール"].ToString().Length>0)
					dtr["ご依頼主 お届け通知メール使用区分"] = dtCfgYupuri.Rows[0]["お届け通知メール"].ToString().Substring(0,1);
				if(dtCfgYupuri.Rows[0]["こわれもの"].ToString().Length>0)
					dtr["こわれもの"] = dtCfgYupuri.Rows[0]["こわれもの"].ToString().Substring(0,1);
				if(dtCfgYupuri.Rows[0]["なまもの"].ToString().Length>0)
					dtr["なまもの"] = dtCfgYupuri.Rows[0]["なまもの"].ToString().Substring(0,1);
				if(dtCfgYupuri.Rows[0]["ビン類"].ToString().Length>0)
					dtr["ビン類"] = dtCfgYupuri.Rows[0]["ビン類"].ToString().Substring(0,1);
				if(dtCfgYupuri.Rows[0]["逆さま厳禁"].ToString().Length>0)
					dtr["逆さま厳禁"] = dtCfgYupuri.Rows[0]["逆さま厳禁"].ToString().Substring(0,1);
				
				
				//フリー項目１はフリー項目と商品コードを組み合わせて作る
				//フリー項目１ に 記事名とフリー項目１に入力したデーターの反映
				//フリー項目２ フリー項目２に入力したデーターの反映
				//フリー項目３ フリー項目３に入力したデーターの反映
				//フリー項目４ フリー項目４に入力したデーターの反映
				//フリー項目５ フリー項目５に入力したデーターの反映
				
				str1 = dtCfgYupuri.Rows[0]["記事名"].ToString();
				dtr["記事名1"] = str1;
				//フリー項目１
				str1 = dtCfgYupuri.Rows[0]["フリー項目1"].ToString();
				// "1" appends the product code to the free-text prefix, "2" appends the converted
				// product name, and "0" uses the prefix alone; any other value leaves フリー項目０１
				// unset. Only the first Mix_Check2 piece is kept.
				switch(dtCfgYupuri.Rows[0]["商品コード出力"].ToString()){
					case "1":
						at.Clear();
						at = C_Common.Mix_Check2(str1+dr[cnt]["商品コード"].ToString(),50);
						dtr["フリー項目０１"] = at[0];
						break;
					case "2":
						at.Clear();
						at = C_Common.Mix_Check2(str1+dr[cnt]["変換商品名"].ToString(),50);
						dtr["フリー項目０１"] = at[0];
						break;
					case "0":
						dtr["フリー項目０１"] = str1;
						break;
				}
				//フリー項目２
				at.Clear();
				str1 = dtCfgYupuri.Rows[0]["フリー項目2"].ToString();
				if(dtCfgYupuri.Rows[0]["受注番号出力"].ToString()=="1"){
					at = C_Common.Mix_Check2(str1+" "+dr[cnt]["受注番号"],50);
				}else{
					at = C_Common.Mix_Check2(str1,50);
				}
				dtr["フリー項目０２"] = at[0];
				//フリー項目３
				dtr["フリー項目０３"] = dtCfgYupuri.Rows[0]["フリー項目3"].ToString();
				//フリー項目４
				dtr["フリー項目０４"] = dtCfgYupuri.Rows[0]["フリー項目4"].ToString();
				//フリー項目５
				dtr["フリー項目０５"] = dtCfgYupuri.Rows[0]["フリー項目5"].ToString();
				
				dtr["品名"]=dtCfgYupuri.Rows[0]["商品名称"].ToString();
				dtr["送り状種別"]=dtCfgYupuri.Rows[0]["送り状種別"].ToString();
				
				//代引き処理
				str1 = dr[cnt]["お支払方法"].ToString();
				// Cash on delivery requires both a payment method containing 引換 or 代引 and a
				// positive amount; it then overrides any 元／着払 value set from config.
				int_val = int.Parse(dr[cnt]["請求金額"].ToString());
				if( (str1.IndexOf("引換")>=0 || str1.IndexOf("代引")>=0)&& int_val>0)
				{
					dtr["代引金額"] = dr[cnt]["請求金額"];
					dtr["元／着払／代引"]="2";
				}
				
				// The row is added before duplication, so the copies below repeat the finished
				// values, including the same management number.
				dtYupuri.Rows.Add(dtr);
				
				if(dtCfgYupuri.Rows[0]["商品数印刷"].ToString().Length>0)
				{
					// When the first character of 商品数印刷 equals the row's 郵便種別, 個数 - 1 copies are
					// added, so 個数 3 yields three rows in total.
					if(dtCfgYupuri.Rows[0]["商品数印刷"].ToString().Substring(0,1)==dtr["郵便種別"].ToString()){
						//個数登録分行追加
						int.TryParse(dr[cnt]["個数"].ToString(),out int_val);
						if(int_val>1){
							int_val--;
							for(;int_val>0;int_val--){
								DataRow tr = dtYupuri.NewRow();
								object[] obj = dtr.ItemArray;
								tr.ItemArray=obj;
								dtYupuri.Rows.Add(tr);
							}
						}
					}
				}
				
			}
			
			if(select_arr.Count > 0)btn_asu.Enabled=true;
			else btn_asu.Enabled=false;
		}
		//******************************************
		//*** フォームの表示に関する操作 ***
		//******************************************
		void yupuriBindingNavigatorSaveItem_Click(object sender, EventArgs e)
		{
			this.Validate();
			this.yupuriBindingSource.EndEdit();
		}
		void yupuri_F_Load(object sender, EventArgs e)
		{
			
		}

		
		/// <summary>
		/// Writes the grid as Shift-JIS CSV: a header of DataPropertyNames, then every value
		/// quoted, with embedded quotes doubled and CRLF turned into a space. Lines end in "\n",
		/// and the last grid column is not written. Returns true only when the file is written; an
		/// empty grid, an empty file name, or an exception gives false.
		/// </summary>
		private bool DB_B2(DataGridView dv) {
				bool flg;
				string output;
				string w_line;
				
				if(dv.Rows.Count == 0) {
					MessageBox.Show("データが登録されていません。", "",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
					flg = false;
				}
				else {
					
					C_CsvFile Wt_file = new C_CsvFile(C_CsvFile.TYPE_YUPURI);
					output = Wt_file.Write(C_CsvFile.TYPE_YUPURI); // ファイル名の所得、取得できなければ終了
					
					if(output == ""){
						flg = false;
					}	// CSVファイル名取得
					else{	//正常にファイル名の回収が出来たなら
						
						System.IO.StreamWriter r = null;
						try {
							
							w_line = "";
							r = new System.IO.StreamWriter(output, false, System.Text.Encoding.GetEncoding
							                                                     ("SHIFT-JIS"));
							
							//項目名
							w_line ="";
							// The loop stops before the last column, and index ColumnCount - 2
							// receives the line terminator instead of a comma.
							for (int i = 0; i < dv.ColumnCount - 1; i++) {
								if(i<dv.ColumnCount-2){
									w_line =w_line + "\"" + dv.Columns[i].DataPropertyName + "\","; 
								}else{
									w_line = w_line + "\"" + dv.Columns[i].DataPropertyName + "\"\n";
								}
							}
							r.Write(w_line);
							
							//データの出力
							for (int j = 0; j < dv.RowCount; j++) {
								
								for (int i = 0; i < dv.ColumnCount - 1; i++) {
									string astr = "\"";
									// DBNull cells are written as an empty quoted field "".
									if(dv.Rows[j].Cells[i].Value != System.DBNull.Value){
										astr += dv.Rows[j].Cells[i].Value.ToString().Replace("\r\n"," ").Replace("\"","\"\"");
									}
									if(i != (dv.ColumnCount-2)){
										astr += "\",";
									}else{
										astr += "\"\n";
									}
									r.Write(astr);
								}
							}
							//閉じる
							r.Close();
				r.Dispose();
							flg = true;	//返却用
						}
						catch ( Exception) {
							if (r != null) r.Dispose();
							MessageBox.Show("データを保存できませんでした。", "データ保存エラー",MessageBoxButtons.OK,MessageBoxIcon.Error);
							flg = false;
						}
					}
				}
				return flg;
			
		}
		
		/// <summary>
		/// Same output as DB_B2 except for line breaks: every '\r' is removed first and then each
		/// '\n' becomes a space. So "A\r\nB" becomes "A B" and "A\rB" becomes "AB", whereas DB_B2
		/// leaves a lone '\n' inside the field.
		/// </summary>
		private bool DB_B3(DataGridView dv) {
				bool flg = false;
				string output;
				string w_line;
				if(dv.Rows.Count == 0) {
					MessageBox.Show("データが登録されていません。", "",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
					flg = false;
				}
				else {
					
					C_CsvFile Wt_file = new C_CsvFile(C_CsvFile.TYPE_YUPURI);
					output = Wt_file.Write(C_CsvFile.TYPE_YUPURI); // ファイル名の所得、取得できなければ終了
					
					if(output == ""){
						flg = false;
					}	// CSVファイル名取得
					else{	//正常にファイル名の回収が出来たなら
						
						System.IO.StreamWriter r = null;
						try {
							
							w_line = "";
							r = new System.IO.StreamWriter(output, false, System.Text.Encoding.GetEncoding
							                                                     ("SHIFT-JIS"));
							
							//項目名
							w_line ="";
							for (int i = 0; i < dv.ColumnCount - 1; i++) {
								if(i<dv.ColumnCount-2){
									w_line =w_line + "\"" + dv.Columns[i].DataPropertyName + "\","; 
								}else{
									w_line = w_line + "\"" + dv.Columns[i].DataPropertyName + "\"\n";
								}
							}
							r.Write(w_line);
							
							string w_buf2;
							
							//データの出力
							for (int j = 0; j < dv.RowCount; j++) {
								
								for (int i = 0; i < dv.ColumnCount - 1; i++) {
									string astr = "\"";
									if(dv.Rows[j].Cells[i].Value != System.DBNull.Value){
										w_buf2 = dv.Rows[j].Cells[i].Value.ToString().Replace("\r","");
										astr += w_buf2.Replace("\n"," ").Replace("\"","\"\"");
									}
									if(i != (dv.ColumnCount-2)){
										astr += "\",";
									}else{
										astr += "\"\n";
									}
									r.Write(astr);
								}
							}
							//閉じる
							r.Close();
				r.Dispose();
							flg = true;	//返却用
						}
						catch ( Exception) {
							if (r != null) r.Dispose();
							MessageBox.Show("データを保存できませんでした。", "データ保存エラー",MessageBoxButtons.OK,MessageBoxIcon.Error);
							flg = false;
						}
					}
				}
				return flg;
				
		}
		
		/// <summary>
		/// The columns looked up here come from data binding, so this must run after the DataSource
		/// is set. The name column is frozen so it stays visible while scrolling sideways.
		/// </summary>
		void DisplayColumnsChange(){
			//DataGridView内の列変更
			yRGridView.Columns["配達時間帯区分"].DisplayIndex = 4;
			yRGridView.Columns["配達希望日"].DisplayIndex = 5;
			yRGridView.Columns["受注番号"].Visible = false;
			yRGridView.Columns["お届け先 名称"].Frozen = true;
			yRGridView.Columns["お届け先 名称"].DividerWidth = 1;
			
		}
		
		/// <summary>
		/// The NG address list is shown only after a successful export, and the dialog then closes
		/// with OK.
		/// </summary>
		private void btnSave_Click(object sender, EventArgs e)
		{
			if(DB_B2(yRGridView)){
				
				if(Ng_adr.Rows.Count > 0){
					DataRow[] dr = Ng_adr.Select();
					F_Messag f_mes = new F_Messag(dr," 住所情報 >> NGと予測される受注を表示（ "+Ng_adr.Rows.Count.ToString()+" 件）");
					f_mes.ShowDialog();
					f_mes.Dispose();
					f_mes = null;
				}
				DialogResult = DialogResult.OK;
				this.Close();
			}
		}
		
		private void btn_no_Click(object sender, EventArgs e)
		{
			if(DB_B3(yRGridView)){
				
				DialogResult = DialogResult.OK;
				this.Close();
			}
		}
		/// <summary>
		/// Snapshots the form and grid sizes that yupuri_F_Resize uses as its baseline.
		/// </summary>
		private void getInitialPartsSize(){
			recThisForm = new Rectangle(this.Location,this.Size);
			recDataGridView = new Rectangle(yRGridView.Location,yRGridView.Size);
		}
		/// <summary>
		/// The grid grows by however much the form exceeds its snapshot size, and never goes below
		/// the snapshot grid size.
		/// </summary>
		private void yupuri_F_Resize(object sender, EventArgs e)
		{
			int w = this.Width - recThisForm.Width;
			int h = this.Height - recThisForm.Height;
			
			if(w>0)
			{
				yRGridView.Width = recDataGridView.Width + w;
			}else{
				yRGridView.Width = recDataGridView.Width;
			}
			if(h>0)
			{
				yRGridView.Height = recDataGridView.Height+h;
			}else{
				yRGridView.Height = recDataGridView.Height;
			}
		}
		
		/// <summary>
		/// For each imported row, this first tries the main screen's filtered view and otherwise
		/// queries the order table. flg collects bit 1 for view hits, bit 2 for database updates
		/// and bit 8 for misses. Only 1 or 9 closes with OK, 2 or 10 closes with Retry, and any
		/// other mix, including 3, shows the no-update message.
		/// </summary>
		void btnRead_Click(object sender, EventArgs e)
		{
			btnRead.Enabled  = false;
			if(!Read_csv()){
				MessageBox.Show("処理するDATAはありません。","注意",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}else{
				
				yRGridView.DataSource = dtYupuri;
				//発送日と配送日の更新
				string nb,ny,di,di2;
				DateTime dday;
				string [] bb;
				int flg =0;
				char bv = char.Parse("a");
				DataTable dtord = new DataTable();
				DataView dv = (DataView)dgvMain.DataSource;
				string rowfilter = dv.RowFilter;
				for(int i = 0;i<dtYupuri.Rows.Count;i++)
				{
					nb = dtYupuri.Rows[i]["お問い合わせ番号"].ToString();
					if(nb == "")continue;

					ny = dtYupuri.Rows[i]["お客様側管理番号"].ToString();
					// Splitting the management number on 'a' gives bb[0] = 受注連番 and bb[1] = ID;
					// rows with no tracking number or no 'a' are skipped.
					bb = ny.Split(bv);
					if(bb.Length<2)continue;
					
					// Narrows the main view to postal shipments with this key; the original filter
					// is saved beforehand and restored after the loop.
					dv.RowFilter = "配送方法 like '%郵便%' and ID='"+bb[1]+"' and 受注連番='"+bb[0]+"'";
					dgvMain.DataSource = dv;
					if(dgvMain.RowCount>0)
					{
						flg |= 1;
						di = dgvMain.Rows[0].Cells["配送番号"].Value.ToString();
						// An existing tracking number is kept, and the new one is appended after a
						// comma unless it is already contained.
						if(di!=""){
							if(!di.Contains(nb)){
								di+=",";
								dgvMain.Rows[0].Cells["配送番号"].Value = di + nb;
							}
						}else	dgvMain.Rows[0].Cells["配送番号"].Value = di + nb;
						
						// 出荷完了
						di2 = dtYupuri.Rows[i]["発送日"].ToString().Insert(6,"/");
						di2 = di2.Insert(4,"/");
						if(DateTime.TryParse(di2,out dday))
							dgvMain.Rows[0].Cells["発送日"].Value = dday.ToShortDateString();
						else {
							MessageBox.Show("発送日が正しくありません。", "データ確認", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						}
						

					}else{
						// This fallback matches on ID only, so every order row with that ID gets
						// the tracking number (replacing the old one) and the date, and then all
						// of them are saved.
						dtord = sqlOrder.ExecuteDataTable("select * from 受注T where ID='"+bb[1].Replace("'","''")+"' order by 受注連番 asc");
						if(dtord.Rows.Count>0){
							foreach(DataRow ddr in dtord.Rows)
							{
								flg |= 2;
								ddr["配送番号"] = nb;
								di2 = dtYupuri.Rows[i]["発送日"].ToString().Insert(6,"/");
								di2 = di2.Insert(4,"/");
								if(DateTime.TryParse(di2,out dday))
									ddr["発送日"] = dday.ToShortDateString();
								else {
									MessageBox.Show("発送日が正しくありません。", "データ確認", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
								}
							}
							C_Common.SaveDB(dtord);
						}else{
							flg |= 0x08;
							MessageBox.Show("ロボ店長のID： " + bb[1] + "(受注連番："+bb[0]+") のデータが\nメイン画面に表示されている中に存在しません。\n\n"
							                +"ID番号をメモして、後で確認してください。","データなし",MessageBoxButtons.OK,MessageBoxIcon.Error);
						}
						
					}
				}
				dv.RowFilter = rowfilter;
				dgvMain.DataSource = dv;
				
				btnRead.Enabled = true;
				if(flg == 1 || flg == 0x09){
					DialogResult = DialogResult.OK;
					MessageBox.Show("日本郵便の配送番号をコピーしました。", "終了", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}else if(flg == 2 || flg ==0x0a)
				{
					DialogResult = DialogResult.Retry;
					MessageBox.Show("日本郵便の配送番号をコピーしました。", "終了", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}else{
					MessageBox.Show("該当番号が無いため、データを更新しませんでした。", "データなし", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					DialogResult = DialogResult.Retry;
				}
				
				this.Close();
			}
		}
		//**読み込めた場合はTRUEです。
		bool Read_csv(){
			
			bool flg;
			string rec;
			
			C_CsvFile Wr_file = new C_CsvFile(C_CsvFile.TYPE_YUPURI);
			rec = Wr_file.Read(C_CsvFile.TYPE_YUPURI); // リターンはファイル名
			if(rec == ""){
				return false;
			}
			try{
			// The file is copied under a fixed name so that the Jet text driver can query it as
			// the table [read_file.csv]; HDR=YES makes the first CSV line the column names.
			File.Copy(rec,sqlConfig.schema_path+"yupu_csv\\read_file.csv",true);
			sqlConfig.CreateSchema_in("yupu_csv\\");	//CSVを有効にする処理
				
				// Fill maps CSV columns onto dtYupuri's existing columns by name, so the cleared
				// table keeps its schema.
				dtYupuri.Clear();
				using( OleDbConnection MYDC = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0; Data Source=" +  sqlConfig.schema_path +"yupu_csv" + "\\\\" + "; Extended Properties=\"Text;HDR=YES;FMT=Delimited\"")){
					using( OleDbDataAdapter MyCommand = new OleDbDataAdapter("SELECT * FROM [read_file.csv]", MYDC)){
						MyCommand.Fill(dtYupuri);
					}
				}
				if(dtYupuri.Rows.Count > 0)
				{
					MessageBox.Show("正常にデータを読み込みました。", "読み込み終了",MessageBoxButtons.OK,MessageBoxIcon.Information);
					flg = true;
				}else{
					flg = false;
				}
			}catch(Exception){
				
				MessageBox.Show("ファイルを読み込めませんでした。", "読み込みエラー",MessageBoxButtons.OK,MessageBoxIcon.Error);
				
				flg = false;
			}
			return flg;
			
		}

		/// <summary>
		/// Sets each remembered row's delivery date to one day after its ship date, or after today
		/// when the ship date is blank; only the first row with that management number is changed.
		/// </summary>
		void btn_asu_Click(object sender, EventArgs e)
		{
			DataRow[] rr;
			DateTime dt;
			//配送希望日の処理
			for(int i=0;i<select_arr.Count;i++){
				rr = dtYupuri.Select("お客様側管理番号 ='"+ select_arr[i] + "'");
				if(rr[0]["発送日"].ToString()!="") dt = DateTime.Parse(rr[0]["発送日"].ToString());
				else dt = DateTime.Today;
				dt = dt.AddDays(1);
				rr[0]["配達希望日"] = dt.ToShortDateString();
			}

		}
		/// <summary>
		/// Only errors that carry an exception are reported. A bad time-slot value clears that
		/// cell, and the message names the recipient from the row's お届け先 名称 cell; other columns get
		/// the message only.
		/// </summary>
		void yRGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
		{
			
			if (e.Exception != null) {
				string ColName = yRGridView.Columns[e.ColumnIndex].Name;
				string uName = yRGridView.Rows[e.RowIndex].Cells["お届け先 名称"].Value.ToString();
				string bbmsg = "";
				switch(ColName){
					case "配達時間帯区分":
						yRGridView.Rows[e.RowIndex].Cells["配達時間帯区分"].Value = "";
						bbmsg = uName + "様の配達時間帯区分を「午前中」にします。";
						break;
				}
				
				MessageBox.Show(this, ColName+"の列で規定値でない値が入力されています。\n" +
				                "\n"+
				                "説明: " + e.Exception.Message+"\n\n"+
				                bbmsg , "エラー発生", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
	}
}
