/*
 * Loads unprocessed and recently processed orders plus lookup tables from several database
 * helpers, shows them by status in a tree and grid, and routes menu and button actions to import,
 * export and carrier dialogs. Every order import ends the same way: rows land in a staging table,
 * AddTable merges them into dtOrder_all, then OptimizeItemName, BlackListShow, DB_Save2 and a tree
 * redisplay run. dtOrder_all, dtOrder_end, Order_all_save and lsDeletedId are shared by all
 * handlers. ReadDatabase must run before InitOrderData, which reads the loaded columns and status
 * rows. Carrier buttons copy the grid's current view and pass the rows whose 配送方法 names that
 * carrier to a dialog.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace RoboTenPrp
{
    public partial class F_Main : Form
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// One helper object per store: words, config, shipping, robo settings and orders. Each
        /// runs its own queries through ExecuteDataTable.
        /// </summary>
        private SQLiteWordCommon sqlWord = new SQLiteWordCommon();
        private SQLiteConfigCommon sqlConfig = new SQLiteConfigCommon();
        private SQLiteShipCommon sqlShip = new SQLiteShipCommon();
        private SQLiteRoboCommon sqlRobo = new SQLiteRoboCommon();
        private SQLiteOrderCommon sqlOrder = new SQLiteOrderCommon();
        /// <summary>
        /// Staging table that the marketplace import dialogs fill. It is cleared before each dialog
        /// and merged into dtOrder_all by AddTable.
        /// </summary>
        private DataTable dtOrder = new DataTable();
        /// <summary>
        /// Orders whose ロボ店長ステータス is not 処理済. The table is replaced on every reload, so
        /// dtOrder_all_RowDeleted must be attached again after each reassignment.
        /// </summary>
        private DataTable dtOrder_all = new DataTable();
        /// <summary>
        /// Processed orders shipped within the last endmonths months. AddTable uses it to skip
        /// orders that were already processed.
        /// </summary>
        private DataTable dtOrder_end = new DataTable();
        private DataTable dtBlackList = new DataTable();
        private DataTable dtRepl = new DataTable();
        private DataTable dtExcept = new DataTable();
        private DataTable dtYamato = new DataTable();
        /// <summary>
        /// The first row's main_line value is split on "::" into swork, which decides whether the
        /// grid layout is changed on Shown.
        /// </summary>
        private DataTable dtRoboF = new DataTable();
        private DataTable dtConfig = new DataTable();
        /// <summary>
        /// The first row supplies endmonths for the processed-order window and 会社名 for the search
        /// dialog.
        /// </summary>
        private DataTable dtConfig2 = new DataTable();
        /// <summary>
        /// Status list. Its 名 column feeds the tree nodes, the grid combo column and
        /// comB_RoboStatus, and its first row is the default status for new orders.
        /// </summary>
        private DataTable dtSstatus_robo = new DataTable();
        /// <summary>
        /// The first row's Rakuten and m_Rakuten values choose the status that the Rakuten CSV
        /// export reads and the status its rows are moved to afterward. "0" means not set.
        /// </summary>
        private DataTable dtCsv_robo = new DataTable();
        private BindingSource bsOrder = new BindingSource();
        /// <summary>
        /// Scratch copy of the grid's current view, used by the carrier buttons so that filtering
        /// does not touch dtOrder_all.
        /// </summary>
        private DataTable dt_dmy = new DataTable();
        /// <summary>
        /// IDs of rows deleted from dtOrder_all, recorded by dtOrder_all_RowDeleted.
        /// </summary>
        private List<string> lsDeletedId = new List<string>();
        /// <summary>
        /// Set to 1 when order rows have unsaved changes and back to 0 after a reload from the
        /// database.
        /// </summary>
        private int Order_all_save = 0;
        private int Order_end_save = 0;
        private List<int> select_num = new List<int>();
        /// <summary>
        /// Name of the button or menu item that started a mail or RMS action. It is set just before
        /// ThanksMail or RMSNew runs.
        /// </summary>
        private string btn_name = "";

        public F_Main()
        {
            // InitializeComponent must come first, because ReadDatabase sets menu visibility and
            // InitOrderData binds controls to the tables ReadDatabase fills.
            InitializeComponent();
            ReadDatabase();
            InitOrderData();
        }

        // DBの読込
        private void ReadDatabase()
        {
            // Reloads every lookup and order table. It runs at startup and again after the
            // settings, item-name and blacklist dialogs return OK, so it replaces the tables that
            // controls are bound to.
            dtRoboF = sqlRobo.ExecuteDataTable("select * from 個別_fileT", null);
            dtBlackList = sqlWord.ExecuteDataTable("select * from ブラックリストT", null);
            dtRepl = sqlWord.ExecuteDataTable("select * from 置換T", null);
            dtExcept = sqlWord.ExecuteDataTable("select * from 除外T", null);
            // Only the row with ID=1 is read. ChangeVisibilityB2Web reads that first row, so it
            // has to come after this query.
            dtYamato = sqlShip.ExecuteDataTable("select * from ヤマトT where ID=1", null);
            ChangeVisibilityB2Web();
            dtConfig = sqlConfig.ExecuteDataTable("select * from 楽天T", null);
            dtConfig2 = sqlConfig.ExecuteDataTable("select * from 共通T", null);
            // The field initializer makes dtOrder_all non-null, so DB_Save is also called on the
            // first load, while the table is still empty.
            if (dtOrder_all != null) DB_Save();         //読み直す前に、未保存の修正を保存
            dtOrder_all = sqlOrder.ExecuteDataTable("select * from 受注T where ロボ店長ステータス<>'処理済'", null);//ALL
            int months;
            // TryParse leaves months at 0 when endmonths is not an integer, which puts the cutoff
            // at today. For example, endmonths 3 moves the cutoff back three months from today.
            int.TryParse(dtConfig2.Rows[0]["endmonths"].ToString(), out months);
            // The cutoff is inserted as a quoted literal in the current culture's short date
            // format.
            sql_endMonths = "select * from 受注T where ロボ店長ステータス='処理済' AND 発送日 >= \"" + DateTime.Today.AddMonths(-months).ToShortDateString() + "\"";
            dtOrder_end = sqlOrder.ExecuteDataTable(sql_endMonths, null);//処理済
            dtSstatus_robo = sqlRobo.ExecuteDataTable("select * from robo_SstatusT", null);
            dtCsv_robo = sqlRobo.ExecuteDataTable("select * from robo_csvT", null);
            // The handler is attached to the freshly loaded table; the replaced table's
            // subscription does not carry over.
            dtOrder_all.RowDeleted += new DataRowChangeEventHandler(dtOrder_all_RowDeleted);
            string[] swork1 = new string[] { "::" };
            // Empty pieces are dropped, so "A::B::" gives two entries and an empty main_line gives
            // none.
            swork = dtRoboF.Rows[0]["main_line"].ToString().Split(swork1, StringSplitOptions.RemoveEmptyEntries);
        }

        // B2csvの表示の変更
        private void ChangeVisibilityB2Web()
        {
            // Compares the first row's system type exactly with "B2Web", and shows or hides the B2
            // menu item and its separator together.
            if (dtYamato.Rows[0]["送り状発行システム種類"].ToString() == "B2Web")
            {
                b2ToolStripMenuItem.Visible = true;
                toolStripSeparator2.Visible = true;
            }
            else
            {
                b2ToolStripMenuItem.Visible = false;
                toolStripSeparator2.Visible = false;
            }
        }

        // 受注データの初期化
        private void InitOrderData()
        {
            // Column names are added only while the combo box is empty, so the list is not filled
            // twice.
            if (toolStripComboBox1.Items.Count == 0)
            {
                for (int i = 0; i < dtOrder_all.Columns.Count; i++)
                {
                    toolStripComboBox1.Items.Add(dtOrder_all.Columns[i].ColumnName);
                }
            }
            // The save button starts disabled. Cell edits and row deletions enable it again.
            main_tblBindingNaviSaveItem.Enabled = false;
            // OrderDataTable is the same source that the CSV import uses for its staging table.
            dtOrder = C_DataTableCommon.OrderDataTable();
            
            treeView_set();

            // The combo column is bound to ロボ店長ステータス and offers the 名 values from dtSstatus_robo.
            // SettingToolStripMenuItem_Click builds the same column again after a reload.
            DataGridViewComboBoxColumn dgvc_RSta = new DataGridViewComboBoxColumn();
            dgvc_RSta.DataPropertyName = "ロボ店長ステータス";
            dgvc_RSta.DataSource = dtSstatus_robo;
            dgvc_RSta.ValueMember = "名";
            dgvc_RSta.DisplayMember = "名";
            dgvc_RSta.HeaderText = "ロボ店長ステータス";
            dgvc_RSta.Name = "ロボ店長ステータス";
            dgvc_RSta.Width = 100;
            this.dgvMain.Columns.Add(dgvc_RSta);

            // The combo box shares the status table. Clearing Text leaves nothing shown as
            // selected at start.
            comB_RoboStatus.DataSource = dtSstatus_robo;
            comB_RoboStatus.DisplayMember = "名";
            comB_RoboStatus.ValueMember = "名";
            comB_RoboStatus.Text = "";

        }

        // tree_view表示の制御
        private void treeView_set()
        {
            // MonoのClearは選択中のノードを消すと次のノードを選び直す(AfterSelect)ので、先に選択を外す
            treeView1.SelectedNode = null;
            treeView1.Nodes.Clear();
            // One root node per status row, with Name and Text both set to the status name. Other
            // handlers read treeView1.SelectedNode.Name as the status filter.
            for (int rr = 0; rr < dtSstatus_robo.Rows.Count; rr++)
            {
                TreeNode n = new TreeNode(dtSstatus_robo.Rows[rr]["名"].ToString());
                n.Name = dtSstatus_robo.Rows[rr]["名"].ToString();
                treeView1.Nodes.Add(n);
                if (rr == 0)
                {
                    this.treeView1.TopNode = n;
                }
            }

            // Selecting the top node makes the first status the active one after each rebuild.
            TreeNode node = this.treeView1.TopNode;
            this.treeView1.SelectedNode = node;
            this.treeView1.Select();

            // Images are added only once, and index 0 is used for both normal and selected nodes.
            if (imageList1.Images.Count == 0)
            {
                imageList1.Images.Add(Properties.Resources.BlueFolder1a);
                imageList1.Images.Add(Properties.Resources.BLhaFolder2a);
            }
            treeView1.ImageList = imageList1;
            treeView1.ImageIndex = 0;

            treeView1.SelectedImageIndex = 0;

        }

        // フォーム描画後の動作
        private void F_Main_Shown(object sender, EventArgs e)
        {
            // The first display always filters on 新規, whatever node the tree selected.
            treeView1_Dysp("新規");
            dgvMain_ColorChange();
            // The grid layout is changed only when main_line produced at least one entry.
            if (swork.Length > 0) dgvMain_DsplayChange();
        }

        // 受注データの取込
        private void AddTable(DataTable dt)
        {
            // The code reads arrPram[2] after the dialog and checks arrPram[3] before showing it.
            // Once [3] is non-empty the dialog is skipped, and the earlier [2] answer applies to
            // every later duplicate. [0] and [1] carry the message and title.
            string[] arrPram = { "", "", "", "" };
            DataRow[] dr;
            string ID, str, name;
            int replace_all = 0;
            F_message1 f_m1 = new F_message1(arrPram);
            // Yes sets replace_all to 1, so duplicates are skipped without asking. No asks about
            // each duplicate.
            if (MessageBox.Show("重複受注を一括で「上書きしない」でよいですか？", "",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                replace_all = 1;
            }
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // 重複受注データの確認
                dr = dtOrder_all.Select("受注番号='" + dt.Rows[i]["受注番号"].ToString() + "' AND 受注連番='" + dt.Rows[i]["受注連番"].ToString() + "'");
                if (dr.Length > 0)
                {
                    // 重複Dataの上書きyesの設定
                    if (replace_all == 0)
                    {
                        name = dt.Rows[i]["注文者氏名"].ToString();
                        if (name == "") name = dt.Rows[i]["送付先氏名"].ToString();
                        arrPram[0] = name + "- " + dt.Rows[i]["受注連番"].ToString() + "番(" + dr[0]["ロボ店長ステータス"].ToString() + ")は既に取り込まれています。\r\n　上書きしますか？";
                        arrPram[1] = "Data上書き確認";
                        if (arrPram[3] == "")
                        {
                            f_m1.ShowDialog();
                            Refresh();
                        }
                        if (arrPram[2] == "OK")
                        {
                            // The whole incoming row is copied over the existing one. ID and
                            // status are saved first and restored afterward, so the row keeps its
                            // identity and its place in the workflow.
                            ID = dr[0]["ID"].ToString();
                            str = dr[0]["ロボ店長ステータス"].ToString();
                            dr[0].ItemArray = dt.Rows[i].ItemArray;
                            // A flag value of "1" in 領収書 or 請求書 becomes the orderer's name, and an
                            // empty 口座名義 is filled with the orderer's name.
                            if (dr[0]["領収書"].ToString() == "1") dr[0]["領収書"] = dr[0]["注文者氏名"].ToString();
                            if (dr[0]["請求書"].ToString() == "1") dr[0]["請求書"] = dr[0]["注文者氏名"].ToString();
                            if (dr[0]["口座名義"].ToString() == "")
                            {
                                dr[0]["口座名義"] = dr[0]["注文者氏名"].ToString();
                            }
                            // 変換商品名 is recomputed from the newly copied 商品名.
                            dr[0]["変換商品名"] = OptimizeItemName2(dr[0]["商品名"].ToString()); ;
                            dr[0]["ロボ店長ステータス"] = str;
                            dr[0]["ID"] = int.Parse(ID);

                        }
                    }
                }
                else
                {
                    DataRow[] dr_end = null;
                    // An order whose 受注番号 already appears among processed orders is skipped. The
                    // match ignores 受注連番, so every line of that order is skipped.
                    if (dtOrder_end.Rows.Count > 0)
                    {
                        dr_end = dtOrder_end.Select("受注番号='" + dt.Rows[i]["受注番号"].ToString() + "'");
                        if (dr_end.Length > 0) continue;
                    }
                    DataRow drNewRow = dtOrder_all.NewRow();
                    drNewRow.ItemArray = dt.Rows[i].ItemArray;
                    if (drNewRow["領収書"].ToString() == "1") drNewRow["領収書"] = dt.Rows[i]["注文者氏名"].ToString();
                    if (drNewRow["請求書"].ToString() == "1") drNewRow["請求書"] = dt.Rows[i]["注文者氏名"].ToString();
                    if (drNewRow["口座名義"].ToString() == "")
                    {
                        drNewRow["口座名義"] = dt.Rows[i]["注文者氏名"].ToString();
                    }
                    drNewRow["変換商品名"] = OptimizeItemName2(drNewRow["商品名"].ToString()); ;
                    dr = dtOrder_all.Select("受注番号='" + dt.Rows[i]["受注番号"].ToString() + "'");
                    if (dr.Length > 0)
                    {
                        drNewRow["ロボ店長ステータス"] = dr[0]["ロボ店長ステータス"].ToString();
                        drNewRow["Rステータス"] = dr[0]["Rステータス"].ToString();
                        drNewRow["ID"] = dr[0]["ID"].ToString();
                    }
                    else
                    {
                        // A line with no related order gets the first status row as its status.
                        drNewRow["ロボ店長ステータス"] = dtSstatus_robo.Rows[0]["名"].ToString();
                    }
                    dtOrder_all.Rows.Add(drNewRow);
                }
            }
            // The message dialog is disposed only after the whole loop, because it is reused for
            // every duplicate.
            f_m1.Dispose();
            f_m1 = null;
            Add_kobetu();
        }

        // 削除IDの記録
        private void dtOrder_all_RowDeleted(object sender, DataRowChangeEventArgs e)
        {
            // The deleted row's current values can't be read. A copy is imported into an empty
            // clone, and RejectChanges restores it so its original ID can be read.
            DataTable dts = e.Row.Table.Clone();
            dts.ImportRow(e.Row);
            dts.RejectChanges();
            // The count check covers the case where no row was brought into the clone.
            if (dts.Rows.Count > 0) lsDeletedId.Add(dts.Rows[0]["ID"].ToString());
            main_tblBindingNaviSaveItem.Enabled = true;
        }

        // DataGridViewの値が変更された時の動作
        private void dgvMain_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Any cell edit enables saving and marks the orders as unsaved.
            main_tblBindingNaviSaveItem.Enabled = true;
            Order_all_save = 1;
        }

        // CSV Read
        private void ReadCSVToolStripMenuItem_Click(object sender, EventArgs e)
        {
            C_CsvFile csv = new C_CsvFile(C_CsvFile.TYPE_ROBOTEN);
            string p_path = csv.Read(C_CsvFile.TYPE_ROBOTEN);
            // An empty path ends the method without changing anything.
            if (p_path == "")
            {
                return;
            }
            DataTable dts = C_DataTableCommon.OrderDataTable();
            try
            {
                ButtonEnabled(false);
                // The chosen file is copied to the fixed name read_file.csv, overwriting any
                // earlier copy. The Jet text driver treats the folder as the data source and each
                // file in it as a table.
                File.Copy(p_path, sqlConfig.schema_path + "robo_csv\\read_file.csv", true);
                // HDR=YES takes column names from the first line, and FMT=Delimited reads the file
                // as comma-delimited text.
                using (OleDbConnection conn = new OleDbConnection
        ("Provider=Microsoft.Jet.OLEDB.4.0; Data Source=" + sqlConfig.schema_path + "robo_csv\\; Extended Properties=\"Text;HDR=YES;FMT=Delimited\""))
                {
                    using (OleDbCommand cmd = new OleDbCommand("SELECT * FROM [read_file.csv]", conn))
                    {
                        using (OleDbDataAdapter da = new OleDbDataAdapter(cmd))
                        {
                            da.Fill(dts);
                            // Answering Yes puts today's short date into every empty 発送日.
                            // Answering No leaves those cells empty.
                            if (MessageBox.Show("発送日が空欄の場合、今日の日付を入れても良いですか？", "発送日確認",
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                            {
                                string todaydate = DateTime.Now.ToShortDateString();
                                for (int i = 0; i < dts.Rows.Count; i++)
                                {
                                    if (dts.Rows[i]["発送日"] == DBNull.Value)
                                    {
                                        dts.Rows[i]["発送日"] = todaydate;
                                    }
                                }
                            }

                        }
                    }
                }
                // The standard import steps follow, and then the display returns to the selected
                // status, or to 新規 when no node is selected.
                Order_all_save = 1;
                AddTable(dts);
                OptimizeItemName();
                BlackListShow();
                DB_Save2();
                if (treeView1.SelectedNode != null) treeView1_Dysp(treeView1.SelectedNode.Name);
                else treeView1_Dysp("新規");
                ButtonEnabled(true);
            }
            catch (Exception er)
            {
                // Buttons are re-enabled on failure as well, so the form does not stay locked.
                ButtonEnabled(true);
                MessageBox.Show("ファイルを読み込めませんでした。\n" + er.Message, "読み込みエラー",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // SaveCSVボタン
        private void SaveCSVToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgvMain.Rows.Count == 0)
            {
                MessageBox.Show("データが登録されていません。", "",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else SaveCSV_ROBO(dgvMain);
        }

        /// <summary>
        /// Writes every column and row of the given grid as Shift-JIS text, with each field wrapped
        /// in double quotes.
        /// </summary>
        public void SaveCSV_ROBO(DataGridView dgv)
        {
            C_CsvFile csv = new C_CsvFile(C_CsvFile.TYPE_ROBOTEN);
            string p_path = csv.Write(C_CsvFile.TYPE_ROBOTEN);

            if ((p_path == ""))
            {
                return;
            }
            StreamWriter sw = null;
            try
            {
                ButtonEnabled(false);
                sw = new StreamWriter
                (@p_path, false, System.Text.Encoding.GetEncoding("SHIFT-JIS"));
                string stBuffer = null;
                // Each header is quoted and followed by a comma, except the last one, which ends
                // the line with "\n".
                for (int i = 0; i <= dgv.Columns.Count - 1; i++)
                {
                    if (i < dgvMain.Columns.Count - 1)
                    {
                        stBuffer = stBuffer + "\"" + dgv.Columns[i].HeaderText + "\",";
                    }
                    else
                    {
                        stBuffer = stBuffer + "\"" + dgv.Columns[i].HeaderText + "\"\n";
                    }
                }

                sw.Write(stBuffer);
                for (int j = 0; j < dgv.Rows.Count; j++)
                {
                    for (int i = 0; i < dgv.Columns.Count; i++)
                    {
                        string sttemp = "\"";
                        // A null cell gives an empty quoted field.
                        if (dgv[i, j].Value != null)
                        {
                            // エクセルで楽に開けるように改行を削除
                            sttemp += dgv[i, j].Value.ToString().Replace("\r\n", " ");
                        }
                        // For two columns holding x and y, this writes "x", then "y, then the
                        // closing quote and newline, which together form "x","y".
                        if (i < dgv.Columns.Count - 1)
                        {
                            sttemp += "\",";
                        }
                        sw.Write(sttemp);
                    }
                    sw.Write("\"\n");
                }
                // The writer is closed before the success message.
                sw.Close();
                sw.Dispose();
                ButtonEnabled(true);
                MessageBox.Show("データを保存しました。", "",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
            catch (Exception er)
            {
                // On failure the writer is disposed if it was opened, and the buttons are
                // re-enabled.
                if (sw != null) sw.Dispose();
                ButtonEnabled(true);
                MessageBox.Show("データを保存できませんでした。\n" + er.Message, "データ保存エラー",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        // B2csv読込
        private void b2csvToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Both B2 dialogs get the live grid and a process constant that selects the mode.
            using (F_YamatoB2Web f_b2w = new F_YamatoB2Web(dgvMain, F_YamatoB2Web.B2_PROCESS_READCSV)) f_b2w.ShowDialog(this);
        }

        // B2web
        private void b2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (F_YamatoB2Web f_b2w = new F_YamatoB2Web(dgvMain, F_YamatoB2Web.B2_PROCESS_GETNUMBER)) f_b2w.ShowDialog(this);
        }

        // SelectMainTableボタン
        private void SelectMainTblStripMenuItem_Click(object sender, EventArgs e)
        {
            // Pending changes are saved before the search dialog. Afterward both order tables are
            // reloaded, the flags are reset and the delete handler is attached again.
            DB_Save2();
            F_SearchOrder f_sch = new F_SearchOrder(dtConfig2.Rows[0]["会社名"].ToString());
            f_sch.ShowDialog();
            f_sch.Dispose();
            f_sch = null;
            dtOrder_all = sqlOrder.ExecuteDataTable("select * from 受注T where ロボ店長ステータス<>'処理済'", null);//ALL
            dtOrder_end = sqlOrder.ExecuteDataTable(sql_endMonths, null);//処理済
            Order_all_save = 0;
            Order_end_save = 0;
            dtOrder_all.RowDeleted += new DataRowChangeEventHandler(dtOrder_all_RowDeleted);
            treeView1_Dysp(treeView1.SelectedNode.Name);
        }

        private void SettingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            F_SetConfig f_sC = new F_SetConfig();
            if (f_sC.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // After a reload the combo box and the grid column are bound again to the new
                // status table. The old column is removed, and the new one is put back at display
                // position 0.
                ReadDatabase();
                comB_RoboStatus.DataSource = dtSstatus_robo;

                DataGridViewComboBoxColumn dgvc_RSta = new DataGridViewComboBoxColumn();
                dgvc_RSta.DataPropertyName = "ロボ店長ステータス";
                dgvc_RSta.DataSource = dtSstatus_robo;
                dgvc_RSta.ValueMember = "名";
                dgvc_RSta.DisplayMember = "名";
                dgvc_RSta.HeaderText = "ロボ店長ステータス";
                dgvc_RSta.Name = "ロボ店長ステータス";
                dgvc_RSta.Width = 100;
                this.dgvMain.Columns.Remove("ロボ店長ステータス");
                this.dgvMain.Columns.Add(dgvc_RSta);
                dgvMain.Columns["ロボ店長ステータス"].DisplayIndex = 0;

                // The tree is rebuilt because the status names may have changed.
                treeView_set();
                if (treeView1.SelectedNode != null) treeView1_Dysp(treeView1.SelectedNode.Name);
                else treeView1_Dysp("新規");
            }
            f_sC.Dispose();
            f_sC = null;
        }

        // MailSetボタン
        private void MailSetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            F_SetMail fsm = new F_SetMail();
            fsm.ShowDialog();
            fsm.Dispose();
            fsm = null;
        }

        // メールテンプレートボタン
        private void mailTempToolStripMenuItem_Click(object sender, EventArgs e)
        {
            F_SetMailTemp fsmt = new F_SetMailTemp();
            fsmt.ShowDialog();
            fsmt.Dispose();
            fsmt = null;
        }

        // RMS Thanksメールボタン
        private void RMS_ThanksMailToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // btn_name tells ThanksMail which control started it.
            btn_name = RMS_ThanksMailToolStripMenuItem.Name;
            ThanksMail();
        }

        // 置き換え対象データ更新
        private void ItemNameSetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            F_SetItemName fisn = new F_SetItemName();
            if (fisn.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The word tables changed, so everything is reloaded, the grid is redisplayed and
                // the blacklist display is refreshed.
                ReadDatabase();
                treeView1_Dysp(treeView1.SelectedNode != null ? treeView1.SelectedNode.Name : "新規");
                BlackListShow();
            }
            fisn.Dispose();
            fisn = null;
        }

        private void BlackListSetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            F_SetBlackList fsbl = new F_SetBlackList();
            if (fsbl.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Same reload-and-refresh sequence as the item-name dialog.
                ReadDatabase();
                treeView1_Dysp(treeView1.SelectedNode != null ? treeView1.SelectedNode.Name : "新規");
                BlackListShow();
            }
            fsbl.Dispose();
            fsbl = null;
        }

        private void ExitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void 楽天CSV保存ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // EndEdit commits the cell being edited before dtOrder_all is read.
            dgvMain.EndEdit();
            C_Csv_RMS c_RMS = new C_Csv_RMS();
            string state1;
            // The export status comes from Rakuten unless it is "0". In that case the selected
            // tree node is used, and the method ends if no node is selected.
            if (dtCsv_robo.Rows[0]["Rakuten"].ToString() != "0")
                state1 = dtCsv_robo.Rows[0]["Rakuten"].ToString();
            else
            {
                if (treeView1.SelectedNode == null)
                {
                    MessageBox.Show("ステータスを選択してください。", ""
                      , MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                state1 = treeView1.SelectedNode.Name;
            }
            // The matching rows are captured before export so they can be moved afterward. The
            // same filter is applied to a DataView bound to testdGV, which RMSCsvWrite reads.
            DataRow[] dr1 = dtOrder_all.Select("分類='楽天市場' and ロボ店長ステータス = '" + state1 + "'");
            DataView dv1 = new DataView(dtOrder_all);
            dv1.RowFilter = "分類='楽天市場' and ロボ店長ステータス = '" + state1 + "'";
            testdGV.DataSource = dv1;
            c_RMS.RMSCsvWrite(testdGV);
            state1 = dtCsv_robo.Rows[0]["m_Rakuten"].ToString();
            // An m_Rakuten of "0" or empty leaves statuses unchanged. Any other value becomes the
            // new status of every exported row.
            if (state1 == "0" | state1 == "")
            {
            }
            else
            {
                for (int i = 0; i < dr1.Length; i++)
                {
                    dr1[i]["ロボ店長ステータス"] = state1;
                }
            }
            treeView1_Dysp(treeView1.SelectedNode.Name);
            // testdGV is unbound once the export and the redisplay are done.
            testdGV.DataSource = null;
            dv1.Dispose();
        }

        private void 楽天CSV読込ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            RMSCsvRead();
        }

        private void その他の設定ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            F_SetConfig_etc f_SCe = new F_SetConfig_etc();
            if (f_SCe.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Only dtRoboF and swork are reloaded here; the other tables stay as they are.
                dtRoboF = sqlRobo.ExecuteDataTable("select * from 個別_fileT", null);
                string[] swork1 = new string[] { "::" };
                swork = dtRoboF.Rows[0]["main_line"].ToString().Split(swork1, StringSplitOptions.RemoveEmptyEntries);
                if (treeView1.SelectedNode != null) treeView1_Dysp(treeView1.SelectedNode.Name);
                else treeView1_Dysp("新規");
            }
            f_SCe.Dispose();
            f_SCe = null;
        }

        // 置換機能ボタン
        private void 簡単置換ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Buttons stay disabled while the replace dialog is open, and the dialog opens only
            // when the grid has rows.
            ButtonEnabled(false);
            if (dgvMain.Rows.Count > 0)
            {
                F_Change f_change = new F_Change(dgvMain);
                f_change.ShowDialog();
                f_change.Dispose();
                f_change = null;
            }
            else
            {
                MessageBox.Show("対象データがありません。", "データなし",
                MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            ButtonEnabled(true);
        }

        // 購入リスト出力
        private void 購入リストToolStripMenuItem_Click(object sender, EventArgs e)
        {
            buy_info();
        }

        // 送料情報日次出力
        private void 送料情報CSV出力ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Postage_info();
        }

        private void 受注CSV読込ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu pairs pass 1 or 2 to the shared read and write methods.
            etcSiteCsvRead(1);
        }

        private void 配送番号CSVToolStripMenuItem_Click(object sender, EventArgs e)
        {
            etcSiteCsvWrite(1);
        }

        // その他のネットサイトからのDBの取込
        private void 受注CSV取込ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            etcSiteCsvRead(2);
        }

        // その他のネットサイトからの配送番号Dataのアップロード用ファイル出力
        private void 配送番号出力ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            etcSiteCsvWrite(2);
        }

        // 楽天用データ修正
        private void 楽天用データ修正ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The flag is set before the dialog. If the dialog is not cancelled, dtOrder_all is
            // reloaded, the handler is attached again and the flag is cleared. On Cancel the flag
            // stays at 1.
            Order_all_save = 1;
            F_DataReWrite f_dRW = new F_DataReWrite((DataView)dgvMain.DataSource);
            if (f_dRW.ShowDialog(this) != DialogResult.Cancel)
            {
                dtOrder_all = sqlOrder.ExecuteDataTable("select * from 受注T where ロボ店長ステータス<>'処理済'", null);
                dtOrder_all.RowDeleted += new DataRowChangeEventHandler(dtOrder_all_RowDeleted);
                treeView1_Dysp(treeView1.SelectedNode.Name);
                Order_all_save = 0;
            }
            f_dRW.Dispose();
            f_dRW = null;
        }

        // 福山通運CSV出力
        private void 福山運送CSV出力ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dgvMain.EndEdit();
            // Selects visible rows whose 配送方法 contains 福山 and whose 分送番号 is not '0', sorted by ID
            // and then 受注連番.
            dt_dmy = ((DataView)dgvMain.DataSource).ToTable();
            DataRow[] drIdfk = dt_dmy.Select("配送方法 like '%福山%' and 分送番号<>'0'", "ID ASC,受注連番 ASC");
            if (drIdfk.Length > 0)
            {
                F_Fukuyama f_fkc = new F_Fukuyama();
                f_fkc.csv_write(drIdfk);
                f_fkc.Dispose();
                f_fkc = null;
            }
            else MessageBox.Show("該当データがありません。", "通知",
                                         MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        // 福山CSV読込
        private void 福山運送CSV読込ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dgvMain.EndEdit();
            // Reading filters dtOrder_all directly instead of the view copy, so csv_read works on
            // the live rows. A true result marks the orders as unsaved.
            DataRow[] drIdfk = dtOrder_all.Select("配送方法 like '%福山%' and 分送番号<>'0'", "ID ASC,受注連番 ASC");
            if (drIdfk.Length > 0)
            {
                F_Fukuyama f_fkc = new F_Fukuyama();
                if (f_fkc.csv_read(drIdfk))
                {
                    Order_all_save = 1;
                }
                f_fkc.Dispose();
                f_fkc = null;
            }
            else MessageBox.Show("福山通運用該当データがありません。", "通知",
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        // ロボ店長操作マニュアルのページを開く
        private void ロボ店長マニュアルToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://manual.example/manual/robo_pro1.html");
        }

        // バージョン情報
        private void バージョン情報ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shows the product name and version from the assembly.
            MessageBox.Show(Application.ProductName + " バージョン情報：" + Application.ProductVersion);
        }

        // 楽天注文新
        private void PBRMSNew_Click(object sender, EventArgs e)
        {
            // btn_name is set before RMSNew runs, and 2 is passed as its argument.
            btn_name = PBRMSNew.Name;
            RMSNew(2);
        }

        // 楽天Payボタン
        private void PBRMS_Click(object sender, EventArgs e)
        {
            RPayCsvRead();
        }

        // Yahooクリック時
        private void PBYahoo_Click(object sender, EventArgs e)
        {
            // The staging table is cleared, and the dialog fills it. Only an OK result with at
            // least one row runs the import steps.
            dtOrder.Clear();
            F_YahooRead f_yahoo = new F_YahooRead(dtOrder);
            if (f_yahoo.ShowDialog(this) == DialogResult.OK)
            {
                if (dtOrder.Rows.Count > 0)
                {
                    Order_all_save = 1;
                    AddTable(dtOrder);
                    OptimizeItemName();
                    BlackListShow();
                    DB_Save2();
                    if (treeView1.SelectedNode != null) treeView1_Dysp(treeView1.SelectedNode.Name);
                    else treeView1_Dysp("新規");
                }
            }
            f_yahoo.Dispose();
            f_yahoo = null;
        }

        // アマゾンクリック時
        private void PBamazon_Click(object sender, EventArgs e)
        {
            // Same staging-and-import flow as the Yahoo button.
            dtOrder.Clear();
            F_Amazon f_amazon = new F_Amazon(dtOrder);
            if (f_amazon.ShowDialog(this) == DialogResult.OK)
            {
                if (dtOrder.Rows.Count > 0)
                {
                    Order_all_save = 1;
                    AddTable(dtOrder);
                    OptimizeItemName();
                    BlackListShow();
                    DB_Save2();
                    if (treeView1.SelectedNode != null) treeView1_Dysp(treeView1.SelectedNode.Name);
                    else treeView1_Dysp("新規");
                }
            }
            f_amazon.Dispose();
            f_amazon = null;
        }

        // ビッダーズ版Dena
        private void PBBidders_Click(object sender, EventArgs e)
        {
            // Same staging-and-import flow as the Yahoo button.
            dtOrder.Clear();
            F_Dena f_dena = new F_Dena(dtOrder);
            if (f_dena.ShowDialog(this) == DialogResult.OK)
            {
                if (dtOrder.Rows.Count > 0)
                {
                    Order_all_save = 1;
                    AddTable(dtOrder);
                    OptimizeItemName();
                    BlackListShow();
                    DB_Save2();
                    if (treeView1.SelectedNode != null) treeView1_Dysp(treeView1.SelectedNode.Name);
                    else treeView1_Dysp("新規");
                }
            }
            f_dena.Dispose();
            f_dena = null;
        }

        // ColorME
        private void PBColorMe_Click(object sender, EventArgs e)
        {
            // Same staging-and-import flow as the Yahoo button.
            dtOrder.Clear();
            F_ColorMe f_cm = new F_ColorMe(dtOrder);
            if (f_cm.ShowDialog(this) == DialogResult.OK)
            {
                if (dtOrder.Rows.Count > 0)
                {
                    Order_all_save = 1;
                    AddTable(dtOrder);
                    OptimizeItemName();
                    BlackListShow();
                    DB_Save2();
                    if (treeView1.SelectedNode != null) treeView1_Dysp(treeView1.SelectedNode.Name);
                    else treeView1_Dysp("新規");
                }
            }
            f_cm.Dispose();
            f_cm = null;
        }

        // 送り状ボタン
        private void PBYamato1_Click(object sender, EventArgs e)
        {
            dgvMain.EndEdit();
            dt_dmy = ((DataView)dgvMain.DataSource).ToTable();
            // Visible rows whose 配送方法 contains ヤマト and whose 分送番号 is not '0', sorted by ID and
            // then 受注連番, go to the dialog together with 0 and the grid.
            DataRow[] drIdYa = dt_dmy.Select("配送方法 like '%ヤマト%' and 分送番号<>'0'", "ID ASC,受注連番 ASC");
            if (drIdYa.Length > 0)
            {
                F_YamatoB2 f_Yb2 = new F_YamatoB2(drIdYa, 0, dgvMain);
                f_Yb2.ShowDialog(this);
                f_Yb2.Dispose();
                f_Yb2 = null;
            }
            else MessageBox.Show("該当データがありません。", "通知",
                                        MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        // ゆうぷりボタン
        private void PBPost2_Click(object sender, EventArgs e)
        {
            dgvMain.EndEdit();
            dt_dmy = ((DataView)dgvMain.DataSource).ToTable();
            // Same selection as the invoice button, matching 郵便.
            DataRow[] drIdDown = dt_dmy.Select("配送方法 like '%郵便%' and 分送番号<>'0'", "ID ASC,受注連番 ASC");
            if (drIdDown.Length > 0)
            {
                F_Yupuri f_Yps = new F_Yupuri(drIdDown, 0, dgvMain);
                f_Yps.ShowDialog(this);
                f_Yps.Dispose();
                f_Yps = null;
            }
            else MessageBox.Show("該当データがありません。", "通知",
                                        MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        // 佐川ボタン
        private void PBSagawa1_Click(object sender, EventArgs e)
        {
            dgvMain.EndEdit();
            dt_dmy = ((DataView)dgvMain.DataSource).ToTable();
            // Same selection, matching 佐川. After the dialog closes, the grid is redisplayed for
            // the selected status.
            DataRow[] drIdDown = dt_dmy.Select("配送方法 like '%佐川%' and 分送番号<>'0'", "ID ASC,受注連番 ASC");
            if (drIdDown.Length > 0)
            {
                F_Sagawa f_Sgw = new F_Sagawa(drIdDown, 0, dgvMain);
                f_Sgw.ShowDialog(this);
                f_Sgw.Dispose();
                f_Sgw = null;
                treeView1_Dysp(treeView1.SelectedNode.Name);
            }
            else MessageBox.Show("該当データがありません。", "通知",
                                        MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        // 西濃運輸
        private void PBSeino1_Click(object sender, EventArgs e)
        {
            dgvMain.EndEdit();
            dt_dmy = ((DataView)dgvMain.DataSource).ToTable();
            // Same selection, matching 西濃, followed by the same redisplay.
            DataRow[] drIdDown = dt_dmy.Select("配送方法 like '%西濃%' and 分送番号<>'0'", "ID ASC,受注連番 ASC");
            if (drIdDown.Length > 0)
            {
                F_Seino f_Sno = new F_Seino(drIdDown, 0, dgvMain);
                f_Sno.ShowDialog(this);
                f_Sno.Dispose();
                f_Sno = null;
                treeView1_Dysp(treeView1.SelectedNode.Name);
            }
            else MessageBox.Show("該当データがありません。", "通知",
                                        MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
