/*
 * Reads imported order CSVs, shows orders in a status tree and grid, saves edits to the order
 * database, and starts the order workflow actions behind the menu links. Orders not yet marked 処理済
 * live in dtOrder_all, and recent 処理済 orders live in dtOrder_end. The Order_all_save and
 * Order_end_save flags force a save even when the tables show no pending changes. After each save
 * or reload, the tables are new instances, so the RowDeleted handler is attached again and
 * treeView1_Dysp rebuilds the views bound to the grid. Most actions turn panel4 off while they run
 * and back on when they finish.
 */
using System;
using System.IO;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Net.Mail;
using System.Security.Cryptography;
using System.Xml.Serialization;
using System.Data.OleDb;

namespace RoboTenPrp
{
    public partial class F_Main : Form
    {
        #region 終了作業
        /// <summary>
        /// Returns true only when a file was chosen, had rows, and was imported, saved and shown;
        /// any exception shows a message and returns false, and steps already done, such as
        /// clearing dtOrder, are not undone.
        /// </summary>
        private bool RMSCsvRead()
        {
            C_CsvFile cc = new C_CsvFile(C_CsvFile.TYPE_RAKUTEN);
            string fileName = cc.Read(C_CsvFile.TYPE_RAKUTEN);
            // An empty name from Read means nothing was picked, so the method returns without
            // touching any table.
            if (fileName == "")
            {
                return false;
            }
            else
            {
                DataTable dt = new DataTable();
                try
                {
                    //考えられる　書込み中のファイル
                    System.IO.File.Copy(fileName, sqlConfig.schema_path + @"RMS_csv\read_file.csv", true);
                    // The Jet text driver treats the RMS_csv folder as the database and
                    // read_file.csv as a table, so the copy above must come first; HDR=YES makes
                    // the first CSV line the column names.
                    using (OleDbConnection con = new OleDbConnection(@"Provider=Microsoft.Jet.OLEDB.4.0; Data Source=" + sqlConfig.schema_path + @"RMS_csv\; Extended Properties=""Text;HDR=YES;FMT=Delimited"""))
                    using (OleDbCommand cmd = new OleDbCommand(@"SELECT * FROM [read_file.csv]", con))
                    using (OleDbDataAdapter da = new OleDbDataAdapter(cmd))
                    {
                        da.Fill(dt);
                    }

                    // A file with only a header row gives zero rows and stops here before dtOrder
                    // is cleared.
                    if (dt.Rows.Count < 1)
                    {
                        MessageBox.Show("処理するデータがありません。", "ファイルエラー", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return false;
                    }
                    dtOrder.Clear();
                    C_Csv_RMS cr = new C_Csv_RMS();
                    cr.RMS_CsvCreateDataTable(dtOrder, dt);
                    // Blank shipping method or shipping category values are filled from the first
                    // row of dtConfig2, so every imported row has both fields set.
                    DataRow[] r = dtOrder.Select("配送方法 is null or 配送区分 is null");
                    for (int i = 0; i < r.Length; i++)
                    {
                        if (r[i]["配送方法"].ToString() == "")
                        {
                            r[i]["配送方法"] = dtConfig2.Rows[0]["デフォルト配送方法"].ToString();
                        }
                        if (r[i]["配送区分"].ToString() == "")
                        {
                            r[i]["配送区分"] = dtConfig2.Rows[0]["デフォルト配送区分"].ToString();
                        }
                    }
                    // The start number is the stored ID_No plus the number of imported rows; for
                    // example, ID_No 100 with 5 rows gives 105. AddOrderId takes this value and
                    // returns the number that UpdateOrderId then stores.
                    int cnt_start = int.Parse(sqlConfig.ExecuteDataTable("select ID_No from 共通T", null).Rows[0]["ID_No"].ToString()) + dtOrder.Rows.Count;
                    cnt_start = cr.AddOrderId(dtOrder, cnt_start);
                    // The flag makes the next DB_Save write dtOrder_all even if GetChanges finds
                    // nothing.
                    Order_all_save = 1;
                    C_Common.UpdateOrderId(cnt_start);
                    AddTable(dtOrder);
                    OptimizeItemName();

                    BlackListShow();

                    //確定
                    DB_Save2();

                    // Refreshes the grid for the selected status, or for 新規 when no node is
                    // selected.
                    if (treeView1.SelectedNode != null)
                        treeView1_Dysp(treeView1.SelectedNode.Name);
                    else
                        treeView1_Dysp(@"新規");

                    return true;
                }
                catch (Exception e)
                {
                    MessageBox.Show("ファイルを読み込めませんでした。" + "\n" + e.Message, "読み込みエラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
            }
        }
        #endregion

        #region ボタンカラー
        /// <summary>
        /// Clears the border of every listed menu picture box. The list does not include every name
        /// handled by the hover handlers below.
        /// </summary>
        private void MenuIconEnter(object sender, EventArgs e)
        {
            this.PBRMSNew.BorderStyle = System.Windows.Forms.BorderStyle.None; 
            this.PBRMSrequest.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.PBamazon.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.PBBidders.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.PBPost1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.PBPost2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.PBPrint.BorderStyle = System.Windows.Forms.BorderStyle.None; 
            this.PBRMS.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.PBSagawa1.BorderStyle = System.Windows.Forms.BorderStyle.None; 
            this.PBYahoo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.PBYamato1.BorderStyle = System.Windows.Forms.BorderStyle.None; 
            this.PBYamato2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.PBColorMe.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.PBSeino1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.PBSeino2.BorderStyle = System.Windows.Forms.BorderStyle.None;
        }

        /// <summary>
        /// Picks the hover background by control name and puts the blue frame icon in front. A name
        /// not listed leaves the background null.
        /// </summary>
        private void MenuIconHover(object sender, System.EventArgs e)
        {
            PictureBox pbSender = (PictureBox)sender;
            Image imgB = null;
            switch (pbSender.Name)
            {
                case @"PBRMSNew":
                case @"PBRMSList":
                    imgB = (Image)Properties.Resources.rakuten_2;
                    break;
                case @"PBRMSPayment":
                    imgB = (Image)Properties.Resources.nyukin_2;
                    break;
                case @"PBRMS":
                    imgB = (Image)Properties.Resources.rakuten_in_2;
                    break;
                case @"PBYahoo":
                    imgB = (Image)Properties.Resources.yahoo_in_2;
                    break;
                case @"PBamazon":
                    imgB = (Image)Properties.Resources.amazon_in_2;
                    break;
                case @"PBBidders":
                    imgB = (Image)Properties.Resources.biddars_in_2;
                    break;
                case @"PBYamato1":
                    imgB = (Image)Properties.Resources.yamato_in_2;
                    break;
                case @"PBPost2":
                    imgB = (Image)Properties.Resources.post_in_2;
                    break;
                case @"PBSagawa1":
                    imgB = (Image)Properties.Resources.sagawa_in_2;
                    break;
                case @"PBSagawa2":
                    imgB = (Image)Properties.Resources.sagawa_in_2;
                    break;
                case @"PBSagawa3":
                    imgB = (Image)Properties.Resources.sagawa_out_2;
                    break;
                case @"PBDeliNo":
                    imgB = (Image)Properties.Resources.yamato_number_2;
                    break;
                case @"PBPrint":
                    imgB = (Image)Properties.Resources.output_2;
                    break;
                case @"PBYamato2":
                    imgB = (Image)Properties.Resources.yamato_out_2;
                    break;
                case @"PBPost1":
                    imgB = (Image)Properties.Resources.post_2;
                    break;
                case @"PBRMSUp":
                    imgB = (Image)Properties.Resources.rakuten_out_2;
                    break;
                case @"PBYahooUp":
                    imgB = (Image)Properties.Resources.yahoo_out_2;
                    break;
                case @"PBColorMe":
                    imgB = (Image)Properties.Resources.karame_in_2;
                    break;
                case @"PBRMSrequest":
                    imgB = (Image)Properties.Resources.rakuten_2;
                    break;
                case @"PBRMSPayment2":
                    imgB = (Image)Properties.Resources.nyukin_2;
                    break;
                case @"PBYa_request":
                    imgB = (Image)Properties.Resources.yahoo_2;
                    break;
                case @"PBSeino1":
                case @"PBSeino2":
                    imgB = (Image)Properties.Resources.seino2;
                    break;
            }
            pbSender.BackgroundImage = imgB;
            pbSender.Image = (Image)Properties.Resources.icon_1mm_blue;
        }

        /// <summary>
        /// Restores the normal image by name and drops the hover background; a name not listed ends
        /// with a null image.
        /// </summary>
        private void MenuIconLeave(object sender, System.EventArgs e)
        {
            PictureBox pbSender = (PictureBox)sender;
            Image imgF = null;
            switch (pbSender.Name)
            {
                case @"PBRMSNew":
                case @"PBRMSList":
                    imgF = (Image)Properties.Resources.rakuten_1;
                    break;
                case @"PBRMSPayment":
                    imgF = (Image)Properties.Resources.nyukin_1;
                    break;
                case @"PBRMS":
                    imgF = (Image)Properties.Resources.rakuten_in_1;
                    break;
                case @"PBYahoo":
                    imgF = (Image)Properties.Resources.yahoo_in_1;
                    break;
                case @"PBamazon":
                    imgF = (Image)Properties.Resources.amazon_in_1;
                    break;
                case @"PBBidders":
                    imgF = (Image)Properties.Resources.biddars_out_1_15;
                    break;
                case @"PBYamato1":
                    imgF = (Image)Properties.Resources.yamato_in_1;
                    break;
                case @"PBPost2":
                    imgF = (Image)Properties.Resources.post_in_1;
                    break;
                case @"PBSagawa1":
                    imgF = (Image)Properties.Resources.sagawa_in_1;
                    break;
                case @"PBSagawa2":
                    imgF = (Image)Properties.Resources.sagawa_in_1;
                    break;
                case @"PBSagawa3":
                    imgF = (Image)Properties.Resources.sagawa_out_1;
                    break;
                case @"PBDeliNo":
                    imgF = (Image)Properties.Resources.yamato_number_1;
                    break;
                case @"PBPrint":
                    imgF = (Image)Properties.Resources.output_1;
                    break;
                case @"PBYamato2":
                    imgF = (Image)Properties.Resources.yamato_out_1;
                    break;
                case @"PBPost1":
                    imgF = (Image)Properties.Resources.post_1;
                    break;
                case @"PBRMSUp":
                    imgF = (Image)Properties.Resources.rakuten_out_1;
                    break;
                case @"PBYahooUp":
                    imgF = (Image)Properties.Resources.yahoo_out_1;
                    break;
                case @"PBColorMe":
                    imgF = (Image)Properties.Resources.karame_in_1;
                    break;
                case @"PBRMSrequest":
                    imgF = (Image)Properties.Resources.rakuten_1;
                    break;
                case @"PBRMSPayment2":
                    imgF = (Image)Properties.Resources.nyukin_1;
                    break;
                case @"PBYa_request":
                    imgF = (Image)Properties.Resources.yahoo_1;
                    break;
                case @"PBSeino1":
                case @"PBSeino2":
                    imgF = (Image)Properties.Resources.seino1;
                    break;
            }
            pbSender.BackgroundImage = null;
            pbSender.Image = imgF;
        }
        #endregion

        /// <summary>
        /// Every control inside panel4 follows this flag, so one call locks or unlocks all the menu
        /// actions.
        /// </summary>
        private void ButtonEnabled(bool b)
        {
            panel4.Enabled = b;
        }

        #region treeView
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            e.Node.SelectedImageIndex = 1;
            treeView1_Dysp(e.Node.Name);
        }

        /// <summary>
        /// DB_Save runs first because it may replace dtOrder_all and dtOrder_end with reloaded
        /// tables, and the DataView below must wrap the current instance.
        /// </summary>
        private void treeView1_Dysp(string Node_Name)
        { 
            DB_Save();

            DataView dv = new DataView(dtOrder_all);
            // The 処理済 view reloads dtOrder_end with sql_endMonths and clears its save flag,
            // because the freshly read table has nothing left to save.
            if (Node_Name == @"処理済")
            {
                dtOrder_end = sqlOrder.ExecuteDataTable(sql_endMonths);
                dv = new DataView(dtOrder_end);
                Order_end_save=0;
            }
            else
            {   //各ステータスの数量を表示させる
                // Each tree node at index i gets the status name from row i plus a count of rows
                // in that status whose 受注連番 is '1', so node order must match the row order of
                // dtSstatus_robo.
                for (int i = 0; i < dtSstatus_robo.Rows.Count - 1; i++)
                {
                    if (dtSstatus_robo.Rows[i]["名"].ToString() != @"全て")
                    {
                        object obj = dtOrder_all.Compute(@"Count(受注連番)", @"ロボ店長ステータス='" + dtSstatus_robo.Rows[i]["名"].ToString() + @"' and 受注連番='1'");
                        TreeNode tn_st = treeView1.Nodes[i];
                        tn_st.Text = dtSstatus_robo.Rows[i]["名"].ToString() + @"(" + obj.ToString() + @")";
                    }
                }
            }
            // MonoのBindingSourceは渡されたDataViewの並びと絞り込みを消すので、それらより先に渡す
            bsOrder.DataSource = dv;

            // A sort_ONOFF of "1" sorts by ID then 受注連番, while empty or "0" clears the sort. Any
            // other value is used directly as the DataView sort expression.
            switch (dtRoboF.Rows[0]["sort_ONOFF"].ToString())
            {
                case "1":
                    dv.Sort = @"ID,受注連番";
                    break;
                case "":
                case "0":
                    dv.Sort = @"";
                    break;
                default:
                    dv.Sort = dtRoboF.Rows[0]["sort_ONOFF"].ToString();
                    break;
            }

            // 全て shows every row of the view, and any other node filters on its own name as the
            // status value.
            if (Node_Name == @"全て")
                dv.RowFilter = "";
            else
                dv.RowFilter = "ロボ店長ステータス='" + Node_Name + @"'";
            dgvMain.DataSource = dv;
            // Monoでは先に足したステータス列が先頭に残るので、.NETと同じく項目の位置へ移す（CSV保存の列順）
            DataGridViewColumn cRSta = dgvMain.Columns["ロボ店長ステータス"];
            // If the grid index differs from the table ordinal, the column is removed and inserted
            // again at the ordinal, so the grid order follows the table.
            if (cRSta.Index != dv.Table.Columns[cRSta.Name].Ordinal) { dgvMain.Columns.Remove(cRSta); dgvMain.Columns.Insert(dv.Table.Columns[cRSta.Name].Ordinal, cRSta); }
            bindingNavigator1.BindingSource = bsOrder;    
            
            // These settings run after binding, because rebinding builds the grid columns again.
            dgvMain.Columns[@"分類"].DisplayIndex = 1;
            dgvMain.Columns[@"購入日時"].DefaultCellStyle.Format = "yyyy/MM/dd HH:mm:ss";
            dgvMain.Columns[@"口座名義"].DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            dgvMain_ColorChange();

            // The extra display pass runs only when swork holds text.
            if (swork.Length > 0)
                dgvMain_DsplayChange();
        }

        #endregion

        #region 保存関係

        //回収 印刷待 発送 完了はここに
        private void DB_Save()
        {
            // EndEdit commits the cell being edited, so its value is in the table before
            // GetChanges checks it.
            dgvMain.EndEdit();
            int cnt_save = 0;
            DataTable dt = dtOrder_all.GetChanges();
            // GetChanges returns null when there are no changes, so the save flag alone can also
            // trigger a write.
            if (dt != null | Order_all_save >0)
            {
                // AcceptChanges marks all rows unchanged before SaveDB receives the table and the
                // list of deleted IDs.
                dtOrder_all.AcceptChanges();
                C_Common.SaveDB(dtOrder_all, lsDeletedId);
                cnt_save = 1;
                Order_all_save = 0;
            }

            dt = dtOrder_end.GetChanges();
            if (dt != null | Order_end_save >0)
            {
                dtOrder_end.AcceptChanges();
                C_Common.SaveDB(dtOrder_end, lsDeletedId);
                cnt_save = 1;
                Order_end_save = 0;
            }

            //同じDataTableをSaveするとこける
            if (cnt_save == 1)
            {
                // Deleted IDs are cleared only after a save. Both tables are read again and the
                // handler is attached to the new dtOrder_all instance.
                lsDeletedId.Clear();
                dtOrder_all = sqlOrder.ExecuteDataTable(@"select * from 受注T where ロボ店長ステータス<>'処理済'");
                dtOrder_end = sqlOrder.ExecuteDataTable(sql_endMonths);
                dtOrder_all.RowDeleted += new DataRowChangeEventHandler(dtOrder_all_RowDeleted);
            }
        }

        //確実保存　何度もやっても壊れないようにしたい
        private void DB_Save2()
        {
            // Each table that holds any rows is saved, changed or not, then reloaded; an empty
            // table is skipped, as is its reload.
            ButtonEnabled(false);
            if (dtOrder_all.Rows.Count > 0)
            {
                dtOrder_all.AcceptChanges();
                C_Common.SaveDB(dtOrder_all,lsDeletedId);
                dtOrder_all = sqlOrder.ExecuteDataTable(@"select * from 受注T where ロボ店長ステータス<>'処理済'");
                Order_all_save = 0;
            }

            if (dtOrder_end.Rows.Count > 0)
            {
                dtOrder_end.AcceptChanges();
                C_Common.SaveDB(dtOrder_end,lsDeletedId);
                dtOrder_end = sqlOrder.ExecuteDataTable(sql_endMonths);
                Order_end_save = 0;
            }

            lsDeletedId.Clear();
            ButtonEnabled(true);

            // The handler is attached here after the blocks above, whether or not dtOrder_all was
            // reloaded.
            dtOrder_all.RowDeleted += new DataRowChangeEventHandler(dtOrder_all_RowDeleted);
        }
        
        //ロボ店長からのDBバックアップ用
        private void DB_BK()
        {
            // The folder picker starts from the stored backup path, and its result is written to
            // 個別_fileT by delete and insert before the empty check.
            C_Csv_kobetu cko = new C_Csv_kobetu();
            string s_file = dtRoboF.Rows[0]["robo_bk書込みパス"].ToString();
            s_file = cko.ShowFolderSaveDialog_path(s_file, "バックアップ用パスを指定してください。");
            dtRoboF.Rows[0]["robo_bk書込みパス"] = s_file;
            sqlRobo.ExecuteNonQuery("DELETE FROM 個別_fileT");
            sqlRobo.ExecuteNonQuery_insert("個別_fileT", dtRoboF);

            if (s_file == "")
            {
                //キャンセルしたのでそのまま帰る
                ButtonEnabled(true);
            }
            else
            {
                try
                {
                    // File.Copy without overwrite fails on an existing target, so old copies are
                    // deleted first; File.Delete does not fail on a missing file.
                    System.IO.File.Delete(s_file + "\\config_p.db");
                    System.IO.File.Delete(s_file + "\\wordlist_p.db");
                    System.IO.File.Delete(s_file + "\\ship_p.db");
                    System.IO.File.Delete(s_file + "\\robo_p.db");
                    System.IO.File.Delete(s_file + "\\mail_p.db");
                    System.IO.File.Delete(s_file + "\\order_p.db");
                    // Copies the config, word list, shipping, robo, mail and order database files
                    // under fixed names. If one fails, the copies already made stay and a message
                    // is shown.
                    System.IO.File.Copy(sqlConfig.db_path, s_file + "\\config_p.db");
                    System.IO.File.Copy(sqlWord.db_path, s_file + "\\wordlist_p.db");
                    System.IO.File.Copy(sqlShip.db_path, s_file + "\\ship_p.db");
                    System.IO.File.Copy(sqlRobo.db_path, s_file + "\\robo_p.db");
                    System.IO.File.Copy(new SQLiteMailCommon().db_path, s_file + "\\mail_p.db");
                    System.IO.File.Copy(sqlOrder.db_path, s_file + "\\order_p.db");
                }
                catch (Exception e)
                {
                    MessageBox.Show("ファイル保存できませんでした。" + "\n" + e.Message, "保存NG", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }
        #endregion

        #region 下段

        private void main_tblBindingNaviSaveItem_Click(object sender, EventArgs e)
        {
            // Setting CurrentCell to null ends any edit in progress before DB_Save2 saves the
            // tables.
            dgvMain.CurrentCell = null;
            DB_Save2();
            if (treeView1.SelectedNode != null)
                treeView1_Dysp(treeView1.SelectedNode.Name);
            else
                treeView1_Dysp(@"新規");
            // The save button stays disabled after a save until something else enables it again.
            main_tblBindingNaviSaveItem.Enabled = false;
            MessageBox.Show(@"保存終了",@"保存OK",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
        }

        private void 対象6ヶ月より前ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DB_bunkatu(6);
        }

        private void 対象12ヶ月より前ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DB_bunkatu(12);
        }

        /// <summary>
        /// Archives and then deletes 処理済 orders older than intM plus the configured endmonths. When
        /// endmonths does not parse, TryParse leaves month at 0.
        /// </summary>
        private void DB_bunkatu(int intM)
        {
            DataTable dt = new DataTable();
            int month;
            int.TryParse(dtConfig2.Rows[0][@"endmonths"].ToString(), out month);

            // The cutoff is today minus (intM + endmonths) months; with intM 6 and endmonths 3, it
            // is 9 months back. The date is in short date form and compared with 購入日時 in the
            // query.
            dt = sqlOrder.ExecuteDataTable(@"select * from 受注T where ロボ店長ステータス='処理済' AND 購入日時 < """ +
                DateTime.Today.AddMonths(-(intM + month)).ToShortDateString() + @"""");
            // The old rows are passed to SaveOrderDataFrom6 before the DELETE, so they are stored
            // elsewhere first.
            C_Common.SaveOrderDataFrom6(dt);
            dt.Clear();
            string strsql_del = @"DELETE FROM 受注T WHERE ロボ店長ステータス='処理済' AND 購入日時 < """ +
                DateTime.Today.AddMonths(-(intM + month)).ToShortDateString() + @"""";
            sqlOrder.ExecuteNonQuery(strsql_del);

            dtOrder_all = sqlOrder.ExecuteDataTable(@"select * from 受注T where ロボ店長ステータス<>'処理済'");
            dtOrder_end = sqlOrder.ExecuteDataTable(sql_endMonths);

            dtOrder_all.RowDeleted += new DataRowChangeEventHandler(dtOrder_all_RowDeleted);
            Order_all_save = 0;

            // If no orders remain, ID_No is reset to 1 in both dtConfig2 and the stored counter.
            if (sqlOrder.ExecuteDataTable(@"select ID from 受注T").Rows.Count == 0)
            {
                dtConfig2.Rows[0]["ID_No"] = 1;
                C_Common.UpdateOrderId(1);
            }
        }

        #endregion

        #region フロー

        private void link_修正_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ButtonEnabled(false);
            // Pending edits are saved before the editor opens on the grid's current DataView.
            DB_Save();
            if (dgvMain.Rows.Count > 0)
            {
                F_DataReWrite sr = new F_DataReWrite((DataView)dgvMain.DataSource);
                // On any result but Cancel, dtOrder_all is read again from the database, and the
                // grid is rebuilt for the selected node or 新規.
                if (sr.ShowDialog(this) != DialogResult.Cancel)
                {
                    dtOrder_all = sqlOrder.ExecuteDataTable(@"select * from 受注T where ロボ店長ステータス<>'処理済'");
                    dtOrder_all.RowDeleted += new DataRowChangeEventHandler(dtOrder_all_RowDeleted);
                    Order_all_save = 0;
                    treeView1_Dysp(treeView1.SelectedNode != null ? treeView1.SelectedNode.Name : @"新規");
                }
                sr.Dispose();
                sr = null;
            }
            else
            {
                MessageBox.Show("対象データがありません。", "データなし", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            ButtonEnabled(true);
        }

        private void pictureB_kani_Click(object sender, EventArgs e)
        {
            ButtonEnabled(false);
            if (dgvMain.Rows.Count > 0)
            {
                if (treeView1.SelectedNode == null)
                {
                    MessageBox.Show("ステータスを選択してください。", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    ButtonEnabled(true);
                    return;
                }

                // The quick-edit dialog gets dtOrder_all, which holds no 処理済 rows, so that status
                // is refused here.
                if (treeView1.SelectedNode.Name == @"処理済")
                    MessageBox.Show("処理済は簡易修正対象外です。");
                else
                {
                    F_DataReWrite2 sr = new F_DataReWrite2(dtOrder_all, treeView1.SelectedNode.Name);
                    sr.ShowDialog();
                    sr.Dispose();
                    sr = null;
                }
            }
            else
            {
                MessageBox.Show("対象データがありません。","データなし",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
            }
            ButtonEnabled(true);
        }

        private void link_New_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ButtonEnabled(false);
            if (dgvMain.Rows.Count > 0)
            {
                F_RoboFlow sr = new F_RoboFlow();
                // NewOder_mail works on dtOrder_all for 新規 rows. The flag then makes the next
                // DB_Save write the table without relying on GetChanges.
                sr.NewOder_mail(dtOrder_all, @"新規");
                Order_all_save = 1;

                // Moves the grid to the status named in the first row of dtSstatus_robo.
                treeView1_Dysp(dtSstatus_robo.Rows[0]["名"].ToString());
                sr.Dispose();
                sr = null;
            }
            else
            {
                MessageBox.Show("対象データがありません。", "データなし", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            ButtonEnabled(true);
        }

        private void link_payList_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // A status must be selected, but the query below ignores which one and always picks
            // 入金待 rows.
            if (treeView1.SelectedNode == null)
            {
                MessageBox.Show(@"ステータスを選んでください。", @"ステータス選択", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
             }
            else
            {
                DataRow[] drs;
                // Picks rows with 受注連番 '1' that are waiting for payment and have a null or empty
                // 入金日, sorted by ID.
                drs = dtOrder_all.Select(@"ロボ店長ステータス = '入金待' and 受注連番='1' and (入金日 is Null or 入金日 ='')", @"ID");
                if (drs.Length > 0)
                {

                    F_print_nyukin sr = new F_print_nyukin(drs);
                    sr.ShowDialog();
                    sr.Dispose();
                    sr = null;
                }
                else
                {
                    MessageBox.Show("印刷対象データがありません。", "データなし", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// Sends the payment confirmation mail in two groups split by 分類 and reports success only
        /// if every group that was sent returned true.
        /// </summary>
        private void link_PayMail_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            bool sss = false;
            bool mailed = false;
            if (dgvMain.Rows.Count > 0)
            {
                ButtonEnabled(false);
                DataRow[] dr;
                // This first group is the rows whose 分類 equals the tested value, are 入金待, have
                // 受注連番 '1', and have a 入金日.
                dr = dtOrder_all.Select("分類='楽天市場' and ロボ店長ステータス = '入金待' and 受注連番='1' and 入金日 IS NOT NULL");

                F_RoboFlow sr;
                if (dr.Length > 0)
                {
                    sr = new F_RoboFlow();
                    sss = sr.r_mail(dr, @"入金確認メール", dtOrder_all);
                    mailed = true;
                    sr.Dispose();
                    sr = null;
                    Order_all_save = 1;
                }
                dr = dtOrder_all.Select("分類<>'楽天市場' and ロボ店長ステータス = '入金待' and 受注連番='1' and 入金日 IS NOT NULL");
                if (dr.Length > 0)
                {
                    sr = new F_RoboFlow();
                    // The second result counts only if the first group either was not sent or
                    // succeeded. For example, a first group false and a second group true gives
                    // false. With no rows in either group, sss stays false and the error message
                    // is shown.
                    sss = sr.e_mail(dr, @"入金確認メール", dtOrder_all) && (sss || !mailed);
                    dr = dtOrder_all.Select("分類<>'楽天市場' and ロボ店長ステータス = '入金待' and 受注連番='1' and 入金日 IS NOT NULL");
                    sr.Dispose();
                    sr = null;
                    Order_all_save = 1;
                }

                if (sss) MessageBox.Show("処理終了", "終了", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                else MessageBox.Show("該当データがないか、正しくメールが送られなかった可能性があります。", "エラー終了", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                // The grid is refreshed, which also saves through DB_Save because the save flag is
                // set.
                treeView1_Dysp(treeView1.SelectedNode != null ? treeView1.SelectedNode.Name : @"新規");

                ButtonEnabled(true);
            }
            else
            {
                MessageBox.Show("対象データがありません。", "データなし", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void link_kobetu_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (dgvMain.Rows.Count > 0)
            {
                ButtonEnabled(false);
                string[] s_read = new string[2];
                s_read[0] = dtConfig2.Rows[0]["会社名"].ToString();
                s_read[1] = dtRoboF.Rows[0]["dalvitec_CSV読込み"].ToString();
                // The custom CSV export runs only when the company name contains one set value;
                // otherwise it shows the not-configured message.
                if (s_read[0].Contains("ホクショー商事"))
                {
                    C_Csv_kobetu cko = new C_Csv_kobetu();
                    string strS = cko.ShowFileSaveDialog_all(dtRoboF.Rows[0]["dalvitec_CSV書込み"].ToString(), s_read[0] + @"様用 CSV出力");
                    // An empty path means the save dialog was cancelled.
                    if (strS == "")
                    {
                        ButtonEnabled(true);
                        return;
                    }
                    // s_read is an array, so any change CsvWrite_dalvitec makes to s_read[1] is
                    // what gets stored back below. On a failed write, no message is shown and the
                    // buttons are simply re-enabled.
                    if (cko.CsvWrite_dalvitec(strS, dgvMain, s_read))
                    {
                        dtRoboF.Rows[0]["dalvitec_CSV書込み"] = strS;
                        dtRoboF.Rows[0]["dalvitec_CSV読込み"] = s_read[1];
                        // The file settings table is rewritten by delete then insert from dtRoboF,
                        // so the new paths persist.
                        sqlRobo.ExecuteNonQuery("DELETE FROM 個別_fileT");
                        sqlRobo.ExecuteNonQuery_insert("個別_fileT", dtRoboF);
                        MessageBox.Show("保存しました。", "保存終了", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        ButtonEnabled(true);
                        DB_Save();
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("現在設定されておりません。", "データなし", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                ButtonEnabled(true);
            }
            else
            {
                MessageBox.Show("対象データがありません。", "データなし", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion
    }
}
