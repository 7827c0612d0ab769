/*
 * Handles the main form's buttons and menu items. Each carrier button takes the grid's current
 * view, keeps the rows whose 配送方法 matches that carrier and whose 分送番号 is not '0', and opens a
 * carrier dialog. When that dialog returns Retry, dtOrder_all is reloaded from 受注T. The import
 * paths (manual input and the read dialog) add rows with AddTable, then run OptimizeItemName,
 * BlackListShow and DB_Save2, then redraw the selected tree node. buy_info and ship_info sum
 * quantities per date and product code into tables shown by F_ShipList, and Print_Check chooses
 * the rows to print. Order_all_save is set to 1 whenever a handler may change order data, and set
 * back to 0 only after a fresh reload.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace RoboTenPrp
{
    public partial class F_Main : Form
    {
        /// <summary>
        /// Only shows a warning dialog; the button does nothing else.
        /// </summary>
        private void PBSagawa2_Click(object sender, EventArgs e)
        {
            MessageBox.Show("現在利用できません。ご利用の場合はご連絡ください。", "未対応", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// The button name is stored in btn_name before the work starts.
        /// </summary>
        private void PBPrint_Click(object sender, EventArgs e)
        {
            btn_name = PBPrint.Name;
            // With at least one grid row, the steps run in order: select_stock, then DB_Save, then
            // Print_Check, so data is saved before the print dialog opens. An empty grid only gets
            // an information message.
            if (this.dgvMain.Rows.Count > 0)
            {
                select_stock();
                DB_Save();
                Print_Check();
            }
            else {
                MessageBox.Show("印刷対象データがありません。", "データなし", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void PBYamato2_Click(object sender, EventArgs e)
        {
            // EndEdit commits any cell still being edited, so the ToTable snapshot on the next
            // line includes it.
            dgvMain.EndEdit();
            // dt_dmy becomes a new table built from the grid's DataView, so it holds only the rows
            // currently shown, in their current order.
            dt_dmy = ((DataView)dgvMain.DataSource).ToTable();
            // Keeps rows whose 配送方法 contains the carrier text and whose 分送番号 is not '0', ordered
            // by ID and then by 受注連番, so the lines of each order stay together.
            DataRow[] temp_dr = dt_dmy.Select("配送方法 like '%ヤマト%' and 分送番号<>'0'", "ID ASC,受注連番 ASC");
            if (temp_dr.Length > 0)
            {
                // Set before the dialog opens, because the dialog receives dgvMain and can change
                // the rows bound to it.
                Order_all_save = 1;
                F_YamatoB2 f2 = new F_YamatoB2(temp_dr, 1, dgvMain);
                // On Retry, dtOrder_all is replaced by a fresh query for rows whose ロボ店長ステータス is
                // not '処理済'. The RowDeleted handler is attached again because the new table is a
                // different object, and the flag returns to 0 because memory now matches the
                // database. Any other result leaves the flag at 1.
                if (f2.ShowDialog(this) == DialogResult.Retry)
                {
                    dtOrder_all = sqlOrder.ExecuteDataTable("select * from 受注T where ロボ店長ステータス<>'処理済'", null);
                    dtOrder_all.RowDeleted += new DataRowChangeEventHandler(dtOrder_all_RowDeleted);
                    Order_all_save = 0;
                }
                f2.Dispose(); f2 = null;
                // Redraws the list for the selected tree node. treeView1.SelectedNode is
                // dereferenced without a null check, so a node must be selected here.
                treeView1_Dysp(treeView1.SelectedNode.Name);
            }
            else MessageBox.Show("ヤマト用該当データがありません。", "通知", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Same flow as PBYamato2_Click, with the filter text and dialog for this carrier.
        /// </summary>
        private void PBPost1_Click(object sender, EventArgs e)
        {
            dgvMain.EndEdit();
            dt_dmy = ((DataView)dgvMain.DataSource).ToTable();
            DataRow[] temp_dr = dt_dmy.Select("配送方法 like '%郵便%' and 分送番号<>'0'", "ID ASC,受注連番 ASC");
            if (temp_dr.Length > 0)
            {
                Order_all_save = 1;
                F_Yupuri f1 = new F_Yupuri(temp_dr, 1, dgvMain);
                if (f1.ShowDialog(this) == DialogResult.Retry)
                {
                    dtOrder_all = sqlOrder.ExecuteDataTable("select * from 受注T where ロボ店長ステータス<>'処理済'", null);
                    dtOrder_all.RowDeleted += new DataRowChangeEventHandler(dtOrder_all_RowDeleted);
                    Order_all_save = 0;
                }
                f1.Dispose(); f1 = null;
                treeView1_Dysp(treeView1.SelectedNode.Name);
            }
            else MessageBox.Show("郵便用該当データがありません。", "通知", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Same flow as PBYamato2_Click, with the filter text and dialog for this carrier.
        /// </summary>
        private void PBSagawa3_Click(object sender, EventArgs e)
        {
            dgvMain.EndEdit();
            dt_dmy = ((DataView)dgvMain.DataSource).ToTable();
            DataRow[] temp_dr = dt_dmy.Select("配送方法 like '%佐川%' and 分送番号<>'0'", "ID ASC,受注連番 ASC");
            if (temp_dr.Length > 0)
            {
                Order_all_save = 1;
                F_Sagawa f3 = new F_Sagawa(temp_dr, 1, dgvMain);

                if (f3.ShowDialog(this) == DialogResult.Retry)
                {
                    dtOrder_all = sqlOrder.ExecuteDataTable("select * from 受注T where ロボ店長ステータス<>'処理済'", null);
                    dtOrder_all.RowDeleted += new DataRowChangeEventHandler(dtOrder_all_RowDeleted);
                    Order_all_save = 0;
                }
                f3.Dispose(); f3 = null;
                treeView1_Dysp(treeView1.SelectedNode.Name);
            }
            else MessageBox.Show("佐川用該当データがありません。", "通知", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Same flow as PBYamato2_Click, with the filter text and dialog for this carrier.
        /// </summary>
        private void PBSeino2_Click(object sender, EventArgs e)
        {
            dgvMain.EndEdit();
            dt_dmy = ((DataView)dgvMain.DataSource).ToTable();
            DataRow[] temp_dr = dt_dmy.Select("配送方法 like '%西濃%' and 分送番号<>'0'", "ID ASC,受注連番 ASC");
            if (temp_dr.Length > 0)
            {
                Order_all_save = 1;
                F_Seino f4 = new F_Seino(temp_dr, 1, dgvMain);

                if (f4.ShowDialog(this) == DialogResult.Retry)
                {
                    dtOrder_all = sqlOrder.ExecuteDataTable("select * from 受注T where ロボ店長ステータス<>'処理済'", null);
                    dtOrder_all.RowDeleted += new DataRowChangeEventHandler(dtOrder_all_RowDeleted);
                    Order_all_save = 0;
                }
                f4.Dispose(); f4 = null;
                treeView1_Dysp(treeView1.SelectedNode.Name);
            }
            else MessageBox.Show("西濃用該当データがありません。", "通知", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void but_adr_Click(object sender, EventArgs e)
        {
            dgvMain.EndEdit();
            // Exactly one selected row is required; zero rows or several rows only bring up the
            // selection message.
            if (dgvMain.SelectedRows.Count == 1)
            {
                // The cast to DataRowView requires the grid to be bound through a DataView. The
                // row is wrapped in a one-element array for F_Messag.
                DataRowView rowview = (DataRowView)dgvMain.SelectedRows[0].DataBoundItem;
                DataRow row = rowview.Row;
                DataRow[] dr = { row };
                F_Messag f5 = new F_Messag(dr, " 住所情報 (１件表示)");
                f5.ShowDialog();
                f5.Dispose(); f5 = null;
            }
            else MessageBox.Show("１行を選んでください。", "行選択エラー", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Looks up every row that shares the selected row's ID, so all lines (受注連番) of that order
        /// are shown, not just the visible row. The rows come from dtOrder_end when the node is
        /// "処理済" and from dtOrder_all otherwise.
        /// </summary>
        private void btn_1out_Click(object sender, EventArgs e)
        {
            dgvMain.EndEdit();
            if (dgvMain.SelectedRows.Count == 1)
            {
                DataRow[] dr;
                if (treeView1.SelectedNode.Name == "処理済")
                    dr = dtOrder_end.Select("ID='" + dgvMain.SelectedRows[0].Cells["ID"].Value.ToString() + "'", "ID ASC,受注連番 ASC");
                else
                    dr = dtOrder_all.Select("ID='" + dgvMain.SelectedRows[0].Cells["ID"].Value.ToString() + "'", "ID ASC,受注連番 ASC");
                // When no row has that ID, nothing happens and no message is shown.
                if (dr.Length > 0)
                {
                    F_Screen f6 = new F_Screen(dr, dtConfig2.Rows[0]["会社名"].ToString(), dtSstatus_robo);
                    f6.ShowDialog();
                    f6.Dispose(); f6 = null;
                    // After the dialog closes, the save flag for the table that was read is set to
                    // 1, whatever the dialog returned.
                    if (treeView1.SelectedNode.Name == "処理済")
                        Order_end_save = 1;
                    else
                        Order_all_save = 1;
                }
            }
            else MessageBox.Show("１行を選んでください。", "行選択エラー", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }


        private void PBYahooUp_Click(object sender, EventArgs e)
        {
            // The dialog gets the whole dtOrder_all table rather than the grid's filtered view.
            // The using block disposes the form after it closes.
            using (F_YahooShip f_ys = new F_YahooShip(dtOrder_all)) f_ys.ShowDialog(this);
        }

        private void PBYa_request_Click(object sender, EventArgs e)
        {
            using (F_YahooRequest f_yr = new F_YahooRequest()) f_yr.ShowDialog(this);
        }

        private void PBRMSList_Click(object sender, EventArgs e)
        {
            // The first row of dtConfig supplies the 読込Status value passed to the read dialog.
            RMSRead(dtConfig.Rows[0]["読込Status"].ToString());
        }

        private void PBRMSUp_Click(object sender, EventArgs e)
        {
            // The dialog receives the grid itself, so it works on the rows bound to dgvMain.
            using (F_RakutenMove f_rm = new F_RakutenMove(dgvMain)) f_rm.ShowDialog(this);
        }

        private void 受注入力ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A new empty order table is bound through a BindingSource to a grid made only for
            // F_DataInput, so input does not touch dgvMain.
            DataTable dt = C_DataTableCommon.OrderDataTable();
            F_DataInput f_di = new F_DataInput(new DataGridView { DataSource = new BindingSource(dt, "") });
            // Only on OK are the entered rows merged and saved. A new grid row's 商品名 and 変換商品名 are
            // filled in by OptimizeItemName before DB_Save2 runs.
            if (f_di.ShowDialog(this) == DialogResult.OK)
            {
                Order_all_save = 1;
                AddTable(dt);
                OptimizeItemName();
                BlackListShow();
                DB_Save2();
                // Falls back to the "新規" node when no tree node is selected.
                if (treeView1.SelectedNode != null) treeView1_Dysp(treeView1.SelectedNode.Name);
                else treeView1_Dysp("新規");
            }
            // The form is disposed whether or not the user pressed OK.
            f_di.Dispose();
        }

        private void PBRMSrequest_Click(object sender, EventArgs e)
        {
            btn_name = PBRMSrequest.Name;
            // Records the button name, then opens the new-order dialog with the value 3.
            RMSNew(3);
        }

        /// <summary>
        /// On OK, every table is reread with ReadDatabase, and then the list and the blacklist
        /// colouring are refreshed. "新規" is used when no node is selected.
        /// </summary>
        private void ThanksMail()
        {
            F_SetRakuten f12 = new F_SetRakuten();
            if (f12.ShowDialog() == DialogResult.OK)
            {
                ReadDatabase();
                treeView1_Dysp(treeView1.SelectedNode != null ? treeView1.SelectedNode.Name : "新規");
                BlackListShow();
            }
            f12.Dispose(); f12 = null;
        }

        private void RMSNew(int day)
        {
            // The day value goes to the dialog unchanged, and the dialog's result is ignored.
            F_RakutenNewOrder f9 = new F_RakutenNewOrder(day);
            f9.ShowDialog(this);
            f9.Dispose(); f9 = null;
        }

        private void RMSRead(string STATUS)
        {
            // dtOrder is cleared first, so only the rows loaded by this dialog run are appended
            // afterwards.
            dtOrder.Clear();
            F_RakutenRead f10 = new F_RakutenRead(dtOrder, STATUS);
            if (f10.ShowDialog(this) == DialogResult.OK)
            {
                // Merging runs only when the dialog returns OK and loaded at least one row. An
                // empty result leaves memory and the flag unchanged.
                if (dtOrder.Rows.Count > 0)
                {
                    Order_all_save = 1;
                    AddTable(dtOrder);
                    OptimizeItemName();
                    BlackListShow();
                    DB_Save2();
                    if (treeView1.SelectedNode != null)
                        treeView1_Dysp(treeView1.SelectedNode.Name);
                    else
                        treeView1_Dysp("新規");
                }
            }
            f10.Dispose(); f10 = null;
        }

        private void buy_info()
        {
            // A tree node must be selected, because its name is passed to F_ShipList below.
            if (treeView1.SelectedNode == null)
            {
                MessageBox.Show("ステータスを選択してください。", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {

                // The sort is set before the grid rows are read one by one.
                bsOrder.Sort = "購入日時,商品コード";

                string wday;
                DataRow dr;
                DateTime day;

                DataTable dt2 = new DataTable();
                dt2.Clear();
                // 購入日 holds the date as text from ToShortDateString, so the format follows the
                // current culture. Text assigned to the Int32 columns is converted by the DataRow,
                // and a non-numeric 個数 or 単価 throws.
                dt2.Columns.Add("購入日", System.Type.GetType("System.String"));
                dt2.Columns.Add("個数", System.Type.GetType("System.Int32"));
                dt2.Columns.Add("商品名", System.Type.GetType("System.String"));
                dt2.Columns.Add("商品コード", System.Type.GetType("System.String"));
                dt2.Columns.Add("単価", System.Type.GetType("System.Int32"));

                for (int i = 0; i < dgvMain.Rows.Count; i++)
                {
                    wday = dgvMain.Rows[i].Cells["購入日時"].Value.ToString();
                    // Rows with an empty 購入日時 are left out of the totals and their cell is painted
                    // red. DateTime.Parse throws on text it cannot read.
                    if (wday.Length > 0)
                    {
                        day = DateTime.Parse(wday);
                        dr = dt2.NewRow();
                        dr["購入日"] = day.ToShortDateString().ToString();
                        dr["個数"] = dgvMain.Rows[i].Cells["個数"].Value.ToString();
                        dr["商品名"] = dgvMain.Rows[i].Cells["商品名"].Value.ToString();
                        dr["商品コード"] = dgvMain.Rows[i].Cells["商品コード"].Value.ToString();
                        dr["単価"] = dgvMain.Rows[i].Cells["単価"].Value.ToString();
                        dt2.Rows.Add(dr);
                    }
                    else dgvMain.Rows[i].Cells["購入日時"].Style.BackColor = System.Drawing.Color.Red;
                }

                DataView giv = new DataView();
                DataTable dt3 = new DataTable();

                giv = dt2.DefaultView;

                dt_dmy = giv.ToTable();

                // ToTable with distinct set to true gives one row per unique pair of 購入日 and
                // 商品コード. 個数 and 商品名 are added afterwards and filled in per row.
                dt3 = giv.ToTable("商品重複", true, "購入日", "商品コード");
                dt3.Columns.Add("個数", System.Type.GetType("System.Int32"));
                dt3.Columns.Add("商品名", System.Type.GetType("System.String"));

                string n_code;
                DataRow[] dr_temp;

                foreach (DataRow r in dt3.Rows)
                {
                    n_code = r["商品コード"].ToString();
                    if (r["購入日"].ToString() == "")
                    {
                        if (n_code == "")
                            r["個数"] = dt_dmy.Compute("Sum(個数)", "購入日 is NULL AND 商品コード is NULL");
                        else
                            r["個数"] = dt_dmy.Compute("Sum(個数)", "購入日日 is NULL AND 商品コード = '" + r["商品コード"].ToString() + "'");
                    }
                    else
                    {
                        // An empty code matches both NULL and '' in this branch, and single quotes
                        // in a code are doubled for the filter syntax. Example: two rows with the
                        // same 購入日 and code "A", with 個数 2 and 3, give one row with 個数 5.
                        if (n_code == "")
                            r["個数"] = dt_dmy.Compute("Sum(個数)", "購入日 = '" + r["購入日"].ToString() + "' AND (商品コード is NULL OR 商品コード = '')");
                        else
                            r["個数"] = dt_dmy.Compute("Sum(個数)", "購入日 = '" + r["購入日"].ToString() + "' AND 商品コード = '" + r["商品コード"].ToString().Replace("'", "''") + "'");
                    }

                    // 商品名 comes from the first dt_dmy row with that code, whatever its date. When
                    // there is no match the field stays DBNull.
                    dr_temp = dt_dmy.Select("商品コード = '" + n_code.Replace("'", "''") + "'");
                    if (dr_temp.Length > 0)
                        r["商品名"] = dr_temp[0]["商品名"];
                }

                DataTable dt4 = new DataTable();

                // dt4 is passed empty, with "購入日" as the date column label and mode 1.
                F_ShipList f13 = new F_ShipList(dt3, treeView1.SelectedNode.Name, "購入日", dt4, 1);
                f13.ShowDialog(this);
                f13.Dispose(); f13 = null;
            }
        }

        /// <summary>
        /// flg 1 can swap codes using a conversion file before grouping. A flg above 1 maps the
        /// grouped codes through a second CSV and adds per-day money totals in dt4.
        /// </summary>
        private void ship_info(int flg)
        {
            if (treeView1.SelectedNode == null)
            {
                MessageBox.Show("ステータスを選択してください。", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {

                // Rows are sorted by 発送日 so that the colouring loop below meets past dates first.
                bsOrder.Sort = "発送日,商品コード";

                string wday;
                DateTime now_day = DateTime.Today;
                DateTime day;
                string n_code;

                // Paints 発送日 red when it is empty or not later than today. The loop stops at the
                // first date after today, so rows after it keep their colour; this relies on the
                // rows arriving in ascending 発送日 order.
                for (int i = 0; i < dgvMain.Rows.Count; i++)
                {
                    wday = dgvMain.Rows[i].Cells["発送日"].Value.ToString();
                    if (wday.Length > 0)
                    {
                        day = DateTime.Parse(wday);
                        if (day <= now_day)
                            dgvMain.Rows[i].Cells["発送日"].Style.BackColor = System.Drawing.Color.Red;
                        else
                        {
                            break;
                        }
                    }
                    else dgvMain.Rows[i].Cells["発送日"].Style.BackColor = System.Drawing.Color.Red;
                }

                DataView giv = new DataView();
                DataTable dt3 = new DataTable();
                DataTable dt4 = new DataTable();

                // dt_dmy is a new table built from the grid's view, so the code conversion below
                // changes only this copy.
                dt_dmy = ((DataView)dgvMain.DataSource).ToTable();

                // コード変換処理
                DataRow[] dr_temp;
                string kaisya_temp, daibun_value, OrderDay_w, code_t, name_t;
                C_Csv_kobetu kb = new C_Csv_kobetu();
                DataTable dt_h4;
                string name_where;
                string[] opt_param;

                if (flg == 1)
                {
                    // Conversion runs only when code_ONOFF is "1". If CsvRead_kobetu2 returns
                    // false, the rows stay unconverted and no message is shown.
                    if (dtRoboF.Rows[0]["code_ONOFF"].ToString() == "1")
                    {
                        dt_h4 = new DataTable();
                        if (kb.CsvRead_kobetu2(dt_h4, dtRoboF.Rows[0]["code_file1"].ToString()))
                        {
                            // A missing required column shows an error and returns from ship_info,
                            // so no list is shown. 商品詳細 is required only when syosai_ONOFF is "1".
                            if (!dt_h4.Columns.Contains("商品コード"))
                            {
                                MessageBox.Show("変換ファイルに商品コードがありません。\n　(商品コード,内部コード,商品名,商品詳細の順)", "読み込みエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                            if (!dt_h4.Columns.Contains("内部コード"))
                            {
                                MessageBox.Show("変換ファイルに内部コードがありません。\n　(商品コード,内部コード,商品名,商品詳細の順)", "読み込みエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                            if (!dt_h4.Columns.Contains("商品名"))
                            {
                                MessageBox.Show("変換ファイルに商品名がありません。\n　(商品コード,内部コード,商品名,商品詳細の順)", "読み込みエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                            if (dtRoboF.Rows[0]["syosai_ONOFF"].ToString() == "1" & !dt_h4.Columns.Contains("商品詳細"))
                            {
                                MessageBox.Show("変換ファイルに商品詳細がありません。\n　(商品コード,内部コード,商品名,商品詳細の順)", "読み込みエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                            // Each row is matched on 商品コード, plus 商品詳細 when syosai_ONOFF is "1".
                            // The first match replaces name, code and detail, each only when the
                            // file's value is non-empty. Example: a file row with code "A1", 内部コード
                            // "X9" and an empty 商品名 turns code A1 into X9 and keeps the name.
                            foreach (DataRow dr3 in dt_dmy.Rows)
                            {
                                if (dtRoboF.Rows[0]["syosai_ONOFF"].ToString() == "1")
                                    name_where = " and 商品詳細='" + dr3["商品詳細"].ToString() + "'";
                                else
                                    name_where = "";

                                dr_temp = dt_h4.Select("商品コード='" + dr3["商品コード"].ToString().Replace("'", "''") + "'" + name_where);
                                if (dr_temp.Length > 0)
                                {
                                    if (dr_temp[0]["商品名"].ToString() != "")
                                        dr3["商品名"] = dr_temp[0]["商品名"].ToString();

                                    if (dr_temp[0]["内部コード"].ToString() != "")
                                        dr3["商品コード"] = dr_temp[0]["内部コード"].ToString();

                                    if (dtRoboF.Rows[0]["syosai_ONOFF"].ToString() == "1" && dr_temp[0]["商品詳細"].ToString() != "")
                                        dr3["商品詳細"] = dr_temp[0]["商品詳細"].ToString();
                                }
                            }
                        }
                    }
                }

                giv = dt_dmy.DefaultView;

                // When details are on, 商品詳細 becomes part of the grouping key, so the same code
                // with different details gives separate rows.
                if (dtRoboF.Rows[0]["syosai_ONOFF"].ToString() == "1")
                {
                    dt3 = giv.ToTable("商品重複", true, "発送日", "商品コード", "商品詳細");
                }
                else
                {
                    dt3 = giv.ToTable("商品重複", true, "発送日", "商品コード");
                }

                dt3.Columns.Add("個数", System.Type.GetType("System.Int32"));
                dt3.Columns.Add("商品名", System.Type.GetType("System.String"));
                dt3.Columns.Add("単価", System.Type.GetType("System.String"));

                foreach (DataRow r in dt3.Rows)
                {
                    n_code = r["商品コード"].ToString();

                    // All six filter strings are built first, and the empty/non-empty test below
                    // picks one. With details on, an empty 発送日 matches NULL or ''; with details
                    // off it matches only NULL.
                    if (dtRoboF.Rows[0]["syosai_ONOFF"].ToString() == "1")
                    {
                        if (DBNull.Value.Equals(r["商品詳細"]))
                            name_where = "  AND 商品詳細 is NULL";
                        else
                            name_where = " AND 商品詳細 = '" + r["商品詳細"].ToString() + "'";

                        wday = "( 発送日 is NULL OR 発送日 = '' ) AND 商品コード = '" + r["商品コード"].ToString() + "'" + name_where;
                        name_t = "( 発送日 is NULL OR 発送日 = '' ) AND 商品コード is NULL" + name_where;
                        OrderDay_w = "発送日 = '" + r["発送日"].ToString() + "' AND 商品コード = '" + r["商品コード"].ToString() + "'" + name_where;
                        kaisya_temp = "発送日 = '" + r["発送日"].ToString() + "' AND 商品コード is NULL" + name_where;
                        daibun_value = "商品コード = '" + n_code + "'" + name_where;
                        code_t = "商品コード is NULL" + name_where;
                    }
                    else
                    {
                        wday = "発送日 is NULL AND 商品コード = '" + r["商品コード"].ToString() + "'";
                        name_t = "発送日 is NULL AND 商品コード is NULL";
                        OrderDay_w = "発送日 = '" + r["発送日"].ToString() + "' AND 商品コード = '" + r["商品コード"].ToString() + "'";
                        kaisya_temp = "発送日 = '" + r["発送日"].ToString() + "' AND 商品コード is NULL";
                        daibun_value = "商品コード = '" + n_code + "'";
                        code_t = "商品コード is NULL";
                    }

                    // Picks a filter from two tests. No date and no code uses name_t, no date with
                    // a code uses wday, a date with no code uses kaisya_temp, and a date with a
                    // code uses OrderDay_w. The sum of 個数 over the matching dt_dmy rows is stored.
                    if (r["発送日"].ToString() == "")
                    {
                        if (n_code == "")
                            r["個数"] = dt_dmy.Compute("Sum(個数)", name_t);
                        else
                            r["個数"] = dt_dmy.Compute("Sum(個数)", wday);
                    }
                    else
                    {
                        if (n_code == "")
                            r["個数"] = dt_dmy.Compute("Sum(個数)", kaisya_temp);
                        else
                            r["個数"] = dt_dmy.Compute("Sum(個数)", OrderDay_w);
                    }

                    // Name and 単価 come from the newest purchase (購入日時 DESC) with that code, across
                    // all shipping dates.
                    if (n_code == "")
                        dr_temp = dt_dmy.Select(code_t, "購入日時 DESC");
                    else
                        dr_temp = dt_dmy.Select(daibun_value, "購入日時 DESC");
                    if (dr_temp.Length > 0)
                    {
                        r["商品名"] = dr_temp[0]["商品名"];
                        r["単価"] = dr_temp[0]["単価"];
                    }
                }

                if (flg > 1)
                {
                    dt_h4 = new DataTable();
                    // opt_param is passed as an array, and whatever opt_param[1] holds after the
                    // call is written back to dalvitec_CSV読込み in dtRoboF.
                    opt_param = new string[] { dtConfig2.Rows[0]["会社名"].ToString(), dtRoboF.Rows[0]["dalvitec_CSV読込み"].ToString() };

                    if (kb.CsvRead_kobetu(dt_h4, opt_param))
                    {
                        dtRoboF.Rows[0]["dalvitec_CSV読込み"] = opt_param[1];

                        // Codes are remapped through the second column of the first matching CSV
                        // row. This happens after quantities are summed, so two source codes that
                        // map to the same target stay as separate rows.
                        foreach (DataRow r3 in dt3.Rows)
                        {
                            dr_temp = dt_h4.Select("商品コード='" + r3["商品コード"].ToString().Replace("'", "''") + "'");
                            if (dr_temp.Length > 0)
                            {
                                r3["商品コード"] = dr_temp[0][1].ToString();
                            }
                        }
                    }

                    giv = dt_dmy.DefaultView;

                    // One row per distinct 発送日, with money columns added and filled by the loop
                    // below.
                    dt4 = giv.ToTable("日別", true, "発送日");
                    dt4.Columns.Add("合計", System.Type.GetType("System.Int32"));
                    dt4.Columns.Add("ポイント利用", System.Type.GetType("System.Int32"));
                    dt4.Columns.Add("クーポン利用", System.Type.GetType("System.Int32"));
                    dt4.Columns.Add("送料", System.Type.GetType("System.Int32"));
                    dt4.Columns.Add("代引き手数料", System.Type.GetType("System.Int32"));

                    foreach (DataRow r in dt4.Rows)
                    {
                        if (r["発送日"].ToString() == "")
                        {
                            r["合計"] = dt_dmy.Compute("Sum(合計)", "発送日 is NULL and 受注連番='1'");
                            r["ポイント利用"] = dt_dmy.Compute("Sum(ポイント利用額)", "発送日 is NULL and 受注連番='1'");
                            r["クーポン利用"] = dt_dmy.Compute("Sum(クーポン利用額)", "発送日 is NULL and 受注連番='1'");
                            r["送料"] = dt_dmy.Compute("Sum(送料)", "発送日 is NULL and 受注連番='1'");
                            r["代引き手数料"] = dt_dmy.Compute("Sum(代引き手数料)", "発送日 is NULL and 受注連番='1'");
                        }
                        else
                        {
                            r["合計"] = dt_dmy.Compute("Sum(合計)", "発送日 = '" + r["発送日"].ToString() + "'  and 受注連番='1'");
                            r["ポイント利用"] = dt_dmy.Compute("Sum(ポイント利用額)", "発送日 = '" + r["発送日"].ToString() + "' and 受注連番='1'");
                            r["クーポン利用"] = dt_dmy.Compute("Sum(クーポン利用額)", "発送日 = '" + r["発送日"].ToString() + "' and 受注連番='1'");
                            r["送料"] = dt_dmy.Compute("Sum(送料)", "発送日 = '" + r["発送日"].ToString() + "' and 受注連番='1'");
                            r["代引き手数料"] = dt_dmy.Compute("Sum(代引き手数料)", "発送日 = '" + r["発送日"].ToString() + "' and 受注連番='1'");
                        }
                    }
                }

                // dt4 stays empty when flg is 1. The flag is passed on so F_ShipList can tell the
                // modes apart.
                F_ShipList f13 = new F_ShipList(dt3, treeView1.SelectedNode.Name, "発送日", dt4, flg);
                f13.ShowDialog(this);
                f13.Dispose(); f13 = null;
            }
        }

        private void Print_Check()
        {

            // A selected node is required, because its name is used for the redraw after printing.
            if (treeView1.SelectedNode == null)
            {
                MessageBox.Show("ステータスを選択してください。", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                dgvMain.EndEdit();

                // If any row that needs a 配送番号 lacks one, the user is asked to confirm, and
                // answering No cancels the print.
                if (!ShippingNo())
                {
                    if (MessageBox.Show("配送番号が一部入力されていませんが、印刷してもよろしいですか？\n" +
                                        "　　※配送番号が空欄ですと、出荷処理が行えません。", "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                      return;
                }

                select_select();

                // When select_select leaves no row selected, every displayed row is selected
                // instead.
                if (dgvMain.SelectedRows.Count < 1)
                {
                    // 表示行が全選択
                    select_all();
                }

                if (dgvMain.SelectedRows.Count > 0)
                {
                    // The selected grid rows go to F_Print together with two report definitions.
                    // Returning OK redraws the list for the current node.
                    F_Print f14 = new F_Print(dgvMain.SelectedRows, "Report_Customer.rdlc", "Report_Shop.rdlc");
                    if (f14.ShowDialog() == DialogResult.OK)
                        treeView1_Dysp(treeView1.SelectedNode.Name);
                    f14.Dispose(); f14 = null;
                }
                else MessageBox.Show("印刷対象の行を選んでください。", "データなし", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void F_Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Confirmation is asked only when the grid has rows. Answering No cancels the close
            // and skips saving and backup.
            if (dgvMain.RowCount > 0)
            {
                if (MessageBox.Show("アプリケーションを終了しますか？", "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) { e.Cancel = true; return; }
            }
            // The data is saved first, then DB_BK runs, on every close that is not cancelled.
            DB_Save2();
            DB_BK();
        }

        // 商品名変換（複数回数繰り返し）
        public void OptimizeItemName()
        {
            string str1;
            // Writes the converted name of every grid row into 変換商品名, based on that row's 商品名.
            for (int i = 0; i < dgvMain.Rows.Count; i++)
            {
                str1 = dgvMain.Rows[i].Cells["商品名"].Value.ToString();
                str1 = OptimizeItemName2(str1);
                dgvMain.Rows[i].Cells["変換商品名"].Value = str1;
            }

            // Only the first row's result is checked. An empty 変換商品名 there is treated as a failed
            // conversion and a warning is shown.
            if (dgvMain.Rows.Count > 0)
            {
                if (dgvMain.Rows[0].Cells["変換商品名"].Value.ToString() == "")
                {
                    MessageBox.Show("商品名変換に失敗しました。\r\nもう一度やり直してください。", "変換商品名 確認", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        // 商品名変換（実質的な処理）
        public string OptimizeItemName2(string itemname)
        {
            // Applies each dtRepl row in table order, each one to the result of the previous. When
            // 先頭 is true, every occurrence of 置換前 is removed and 置換後 is put in front once.
            // Example: "セール 靴 セール" with 置換後 "[S]" becomes "[S] 靴 ".
            string next_ms, last_ms, temp_s;
            int next_index, last_index;
            foreach (DataRow r in dtRepl.Rows)
            {
                if (itemname.Contains(r["置換前"].ToString()))
                {
                    if (Convert.ToBoolean(r["先頭"]))
                    {
                        itemname = itemname.Replace(r["置換前"].ToString(), "");
                        itemname = r["置換後"].ToString() + itemname;
                    }
                    else
                    {
                        itemname = itemname.Replace(r["置換前"].ToString(), r["置換後"].ToString());
                    }
                }
            }

            // Only row 0 of dtExcept is used. If either word is empty, both indexes stay -1 and
            // the name is returned after replacement only.
            next_ms = dtExcept.Rows[0]["先頭ワード"].ToString();
            last_ms = dtExcept.Rows[0]["後尾ワード"].ToString();

            next_index = last_index = -1;

            // 変換後の商品名に例外処理を適用
            if (next_ms.Length > 0 & last_ms.Length > 0)
            {
                // The head word's first occurrence and the tail word's last occurrence are used,
                // and trimming happens only when the head comes before the tail.
                next_index = itemname.IndexOf(next_ms);
                last_index = itemname.LastIndexOf(last_ms);
            }

            if (next_index > -1 & last_index > -1)
            {
                if (next_index < last_index)
                {
                    // Example with head "<", tail ">" and "abc<x>def": with 残す "1" the result is
                    // "x"; otherwise it is "abcdef". The tail index is searched again because
                    // cutting the front moves it.
                    if (dtExcept.Rows[0]["残す"].ToString() == "1")
                    {
                        // 先頭文字列以前を削除（先頭文字列を含む）、後尾文字列以後を削除（後尾文字列を含む）
                        itemname = itemname.Substring(next_index + next_ms.Length, itemname.Length - (next_index + next_ms.Length));
                        last_index = itemname.LastIndexOf(last_ms);
                        itemname = itemname.Substring(0, last_index);
                    }
                    else
                    {
                        // 先頭文字列以後を削除（先頭文字列を含む）、後尾文字列以前を削除（後尾文字列を含む）
                        temp_s = itemname.Substring(0, next_index);
                        itemname = temp_s + itemname.Substring(last_index + last_ms.Length, itemname.Length - (last_index + last_ms.Length));
                    }
                }
            }
            return itemname;
        }

        private void BlackListShow()
        {
            DataRow[] dr;


            // Every row is first reset to white, and then rows whose 注文者氏名 exactly matches a 名前 in
            // dtBlackList are painted crimson.
            for (int i = 0; i < dgvMain.RowCount; i++)
            {
                dgvMain.Rows[i].DefaultCellStyle.BackColor = Color.White;
                dr = dtBlackList.Select("名前='" + dgvMain.Rows[i].Cells["注文者氏名"].Value.ToString().Replace("'", "''") + "'");
                if (dr.Length > 0)
                {
                    dgvMain.Rows[i].DefaultCellStyle.BackColor = Color.Crimson;
                    // The ID cell is coloured separately, since a cell's own Style takes
                    // precedence over the row's DefaultCellStyle.
                    dgvMain.Rows[i].Cells["ID"].Style.BackColor = Color.Crimson;
                }
            }

        }

        // 配送番号が空欄の項目があるか？
        private bool ShippingNo()
        {
            // Rows with 分送番号 "0" are exempt from the check. The first row with no 配送番号 is painted
            // red and false is returned at once, so only earlier rows are reset to white. An empty
            // grid returns true.
            for (int i = 0; i < dgvMain.RowCount; i++)
            {
                if (dgvMain.Rows[i].Cells["分送番号"].Value.ToString() != "0" &
                    dgvMain.Rows[i].Cells["配送番号"].Value.ToString() == "")
                {
                    dgvMain.Rows[i].Cells["配送番号"].Style.BackColor = Color.Red;
                    return false;
                }
                else dgvMain.Rows[i].Cells["配送番号"].Style.BackColor = Color.White;
            }
            return true;
        }

    }
}
