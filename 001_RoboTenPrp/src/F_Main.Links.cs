/*
 * Handles the main order form's link labels and buttons: printing shipping lists, invoices and
 * receipts, sending shipping mail, moving orders between statuses, and importing or exporting site
 * CSV files. Most handlers follow one pattern. They check that the grid has rows and that a status
 * node is selected in treeView1, call ButtonEnabled(false), and then work on dtOrder_all rows
 * filtered by 分類, ロボ店長ステータス and 受注連番='1'. Afterwards they redraw the list with treeView1_Dysp and
 * call ButtonEnabled(true). Setting Order_all_save or Order_end_save to 1 marks which order tables
 * were changed, and row 0 of dtCsv_robo supplies per-channel source and destination statuses.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Data;
using System.Data.OleDb;
using System.IO;


namespace RoboTenPrp
{
    public partial class F_Main : Form
    {
        #region リンクラベルクリック

        /// <summary>
        /// 出荷リスト印刷
        /// </summary>
        private void link_print1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // An empty grid skips the whole flow and only shows the no-data message in the else
            // branch.
            if (dgvMain.Rows.Count > 0)
            {
                // Buttons stay disabled until the end, so every early return below calls
                // ButtonEnabled(true) first.
                ButtonEnabled(false);
                string siName = dtConfig2.Rows[0]["会社名"].ToString();
                int kaisya = 0;
                // A partial match on the configured company name is tried first and gives code 2.
                // The other codes need an exact match in the switch, and any other name leaves
                // kaisya at 0.
                if (siName.Contains("テスト物産"))
                {
                    kaisya = 2;
                }
                else
                {
                    switch (siName)
                    {
                        case "サンプル書房":
                            kaisya = 3;
                            break;
                        case "見本雑貨店":
                            kaisya = 6;
                            break;
                        case "例示システム有限会社":
                            kaisya = 4;
                            break;
                        case "架空町 見本屋(仮名堂)":
                            kaisya = 5;
                            break;
                        case "イベント倉庫":
                            kaisya = 7;
                            break;
                    }
                }
                // Code 0 means no report layout is set for this company, so printing stops before
                // anything is saved.
                if (kaisya == 0)
                {
                    MessageBox.Show("現在設定されておりません。", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ButtonEnabled(true);
                    return;
                }
                //送り状印刷準備
                DataTable dtFile = new DataTable();
                // Row 0 of dtFile holds per-company file settings. Case 2 updates one column and
                // then writes the whole row back.
                dtFile = sqlRobo.ExecuteDataTable("select * from 個別_fileT", null );

                // EndEdit commits the cell being edited so ShippingNo and DB_Save see the typed
                // value.
                dgvMain.EndEdit();

                // When ShippingNo returns false the user must confirm. Answering No aborts before
                // select_stock or DB_Save run.
                if (!ShippingNo())
                {
                    if (MessageBox.Show("配送番号が一部入力されていませんが、印刷してもよろしいですか？\n　　※配送番号が空欄ですと、出荷処理が行えません。", "確認",
                                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        ButtonEnabled(true);
                        return;
                    }
                }

                // A status node is required because its Name is passed to treeView1_Dysp after
                // printing.
                if (treeView1.SelectedNode == null)
                {
                    MessageBox.Show("ステータスを選択してください。", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ButtonEnabled(true);
                    return;
                }

                // Selected row indices are stored in select_num before DB_Save so that
                // select_select can restore the selection afterwards.
                select_stock();
                DB_Save();
                switch (kaisya)
                {
                    // Only code 2 reads an extra CSV of per-product codes and appends them to 備考
                    // through In_cord before printing.
                    case 2:
                        DataTable dtCord = new DataTable();
                        C_Csv_kobetu cs2 = new C_Csv_kobetu();
                        // Element 1 carries the last path used into CsvRead_kobetu. Whatever the
                        // call leaves in csc2[1] is saved as the new path once the read succeeds.
                        string[] csc2 = new string[] { dtConfig2.Rows[0]["会社名"].ToString(), dtFile.Rows[0]["dalvitec_CSV読込み"].ToString() };
                        if (cs2.CsvRead_kobetu(dtCord, csc2))
                        {
                            In_cord(dtCord);
                            dtFile.Rows[0]["dalvitec_CSV読込み"] = csc2[1];
                            // Deleting and reinserting rewrites 個別_fileT with the updated dtFile
                            // rows.
                            sqlRobo.ExecuteNonQuery("DELETE FROM 個別_fileT", null);
                            sqlRobo.ExecuteNonQuery_insert("個別_fileT", dtFile);
                        }
                        // The saved selection is restored and widened to whole orders. If nothing
                        // ends up selected, select_all prints every grid row.
                        select_select();
                        if (dgvMain.SelectedRows.Count < 1)
                        {
                            select_all();
                        }

                        if (dgvMain.SelectedRows.Count > 0)
                        {
                            // F_Print receives the selected grid rows, a customer report layout
                            // and a shop report layout. Only the layout pair differs between the
                            // company codes.
                            F_Print PrintForm = new F_Print(dgvMain.SelectedRows, "Report_Customer_2.rdlc", "Report_Shop_2.rdlc");
                            // The list is redrawn only when the print dialog returns OK.
                            if (PrintForm.ShowDialog() == DialogResult.OK)
                                treeView1_Dysp(treeView1.SelectedNode.Name);
                            PrintForm.Dispose();
                            PrintForm = null;

                        }
                        else
                            MessageBox.Show("印刷対象の行を選んでください。", "データなし", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        break;
                    // Codes 3 to 7 repeat the code-2 flow without the CSV step, changing only the
                    // two report file names.
                    case 3:
                        select_select();
                        if (dgvMain.SelectedRows.Count < 1)
                        {
                            select_all();
                        }
                        if (dgvMain.SelectedRows.Count > 0)
                        {
                            F_Print PrintForm = new F_Print(dgvMain.SelectedRows, "Report_Customer_3.rdlc", "Report_Shop.rdlc");
                            if (PrintForm.ShowDialog() == DialogResult.OK)
                                treeView1_Dysp(treeView1.SelectedNode.Name);
                            PrintForm.Dispose();
                            PrintForm = null;
                        }
                        else
                            MessageBox.Show("印刷対象の行を選んでください。", "データなし", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;
                    case 4:
                        select_select();
                        if (dgvMain.SelectedRows.Count < 1)
                        {
                            select_all();
                        }
                        if (dgvMain.SelectedRows.Count > 0)
                        {
                            F_Print PrintForm = new F_Print(dgvMain.SelectedRows, "Report_Customer_4.rdlc", "Report_Shop.rdlc");
                            if (PrintForm.ShowDialog() == DialogResult.OK)
                                treeView1_Dysp(treeView1.SelectedNode.Name);
                            PrintForm.Dispose();
                            PrintForm = null;
                        }
                        else
                            MessageBox.Show("印刷対象の行を選んでください。", "データなし", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;
                    case 5:
                        select_select();
                        if (dgvMain.SelectedRows.Count < 1)
                        {
                            select_all();
                        }
                        if (dgvMain.SelectedRows.Count > 0)
                        {
                            F_Print PrintForm = new F_Print(dgvMain.SelectedRows, "Report_Customer.rdlc", "Report_Shop_5.rdlc");
                            if (PrintForm.ShowDialog() == DialogResult.OK)
                                treeView1_Dysp(treeView1.SelectedNode.Name);
                            PrintForm.Dispose();
                            PrintForm = null;
                        }
                        else
                            MessageBox.Show("印刷対象の行を選んでください。", "データなし", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;
                    case 6:
                        select_select();
                        if (dgvMain.SelectedRows.Count < 1)
                        {
                            select_all();
                        }
                        if (dgvMain.SelectedRows.Count > 0)
                        {
                            F_Print PrintForm = new F_Print(dgvMain.SelectedRows, "Report_Customer_6.rdlc", "Report_Shop.rdlc");
                            if (PrintForm.ShowDialog() == DialogResult.OK)
                                treeView1_Dysp(treeView1.SelectedNode.Name);
                            PrintForm.Dispose();
                            PrintForm = null;
                        }
                        else
                            MessageBox.Show("印刷対象の行を選んでください。", "データなし", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;

                    case 7:
                        select_select();
                        if (dgvMain.SelectedRows.Count < 1)
                        {
                            select_all();
                        }
                        if (dgvMain.SelectedRows.Count > 0)
                        {
                            F_Print PrintForm = new F_Print(dgvMain.SelectedRows, "Report_Customer_7.rdlc", "Report_Shop_7.rdlc");
                            if (PrintForm.ShowDialog() == DialogResult.OK)
                                treeView1_Dysp(treeView1.SelectedNode.Name);
                            PrintForm.Dispose();
                            PrintForm = null;
                        }
                        else
                            MessageBox.Show("印刷対象の行を選んでください。", "データなし", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;

                    default:
                        break;
                }
                ButtonEnabled(true);
            }
            else
            {
                MessageBox.Show("印刷対象データがありません。", "データなし", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 請求書の印刷
        /// </summary>
        private void link_print請_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Invoices use only rows the user selected explicitly. There is no fallback to all
            // rows as in list printing.
            if (dgvMain.SelectedRows.Count > 0)
            {
                ButtonEnabled(false);
                
                F_print_seikyu F_print_seikyu = new F_print_seikyu(dgvMain.SelectedRows);
                F_print_seikyu.ShowDialog();
                F_print_seikyu.Dispose();
                F_print_seikyu = null;
                ButtonEnabled(true);
            }
            else
            {
                MessageBox.Show("対象データを行選択してください。", "データなし", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 領収書の印刷
        /// </summary>
        private void link_print領_Click(object sender, EventArgs e)
        {
            // Receipts follow the same rule as invoices: explicit selection is required.
            if (dgvMain.SelectedRows.Count > 0)
            {
                ButtonEnabled(false);
                F_print_ryosyu F_print_ryosyu = new F_print_ryosyu(dgvMain.SelectedRows);
                F_print_ryosyu.ShowDialog();
                F_print_ryosyu.Dispose();
                F_print_ryosyu = null;
                ButtonEnabled(true);
            }
            else
            {
                MessageBox.Show("対象データを行選択してください。", "データなし", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 売り上げリスト
        /// </summary>
        private void link_shiplist_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            //売り上げリスト作成(updateで一括変更するのでデータテーブルでやる必要なし)
            if (dgvMain.Rows.Count > 0)
            {
                ButtonEnabled(false);
                // Mode 1 builds the sales list; the 売上リストコード変換 menu handler calls ship_info with
                // 2.
                ship_info(1);
                ButtonEnabled(true);
            }
            else
            {
                MessageBox.Show("印刷対象データがありません。", "データなし", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Yahoo受注状態確定
        /// </summary>
        private void link_YahooCSV1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (dgvMain.Rows.Count > 0)
            {
                // Mode 0 hands the grid's live DataView to the dialog. The Yahoo CSV export
                // handler instead passes mode 1 with a detached copy.
                F_Yahoo_CSV F_Yahoo_CSV = new F_Yahoo_CSV((DataView)dgvMain.DataSource, 0);

                F_Yahoo_CSV.ShowDialog();
                F_Yahoo_CSV.Dispose();
                F_Yahoo_CSV = null;
            }
            else
            {
                MessageBox.Show("対象データがありません。", "データなし", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }


        /// <summary>
        /// Sends shipping mail in two batches for orders in the selected status, first 楽天市場 orders
        /// through r_mail and then all other channels through e_mail.
        /// </summary>
        private void link_shipMail_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Mflg holds the overall success, and rSent records whether the 楽天市場 batch ran.
            bool Mflg = false;
            bool rSent = false;
            if (dgvMain.Rows.Count > 0)
            {
                ButtonEnabled(false);
                if (treeView1.SelectedNode == null)
                {
                    MessageBox.Show("ステータスを選んでください。", "ステータス選択", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ButtonEnabled(true);
                    return;
                }
                else
                {
                    ButtonEnabled(false);
                    DataRow[] datarows;
                    // The date is built as a yyyy/MM/dd string, which sorts the same way as the
                    // date itself. So 発送日 < tomorrow keeps orders shipped today or earlier.
                    string tomorrow = DateTime.Today.AddDays(1).ToString("yyyy/MM/dd");
                    //楽天市場
                    datarows = dtOrder_all.Select("分類='楽天市場' and ロボ店長ステータス = '" + treeView1.SelectedNode.Name + "' and 受注連番='1' and 発送日 < '" + tomorrow + "'");
                    if (datarows.Length > 0)
                    {
                        F_RoboFlow F_RoboFlow = new F_RoboFlow();
                        // Only head rows (受注連番='1') are passed. The full dtOrder_all table goes
                        // along as well.
                        Mflg = F_RoboFlow.r_mail(datarows, "発送メール", dtOrder_all);
                        rSent = true;
                        F_RoboFlow.Dispose();
                        F_RoboFlow = null;
                        // Marks dtOrder_all as changed after the mail step.
                        Order_all_save = 1;
                    }

                    //自社ECサイト
                    datarows = dtOrder_all.Select("分類<>'楽天市場' and ロボ店長ステータス = '" + treeView1.SelectedNode.Name + "' and 受注連番='1' and 発送日 < '" + tomorrow + "'");
                    if (datarows.Length > 0)
                    {
                        F_RoboFlow F_RoboFlow = new F_RoboFlow();
                        // The result is true only if e_mail succeeds and either the 楽天市場 batch
                        // also succeeded or did not run. For example, a failed 楽天市場 batch followed
                        // by a successful one here still gives false.
                        Mflg = F_RoboFlow.e_mail(datarows, "発送メール", dtOrder_all) && (Mflg || !rSent);
                        datarows = dtOrder_all.Select("分類<>'楽天市場' and ロボ店長ステータス = '" + treeView1.SelectedNode.Name + "' and 受注連番='1' and 発送日 < '" + tomorrow + "'");
                        F_RoboFlow.Dispose();
                        F_RoboFlow = null;
                        Order_all_save = 1;
                    }

                    // If neither batch found rows, Mflg stays false, so the error message also
                    // covers the no-data case.
                    if (Mflg == true)
                        MessageBox.Show("処理終了", "終了", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    else
                        MessageBox.Show("該当データがないか、正しくメールが送られなかった可能性があります。", "エラー終了", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    treeView1_Dysp(treeView1.SelectedNode.Name);
                    ButtonEnabled(true);
                }
            }
            else
            {
                MessageBox.Show("対象データがありません。", "データなし", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// 楽天商品画像パス修正
        /// </summary>
        private void link_修正2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the Rakuten CSV dialog over all orders. An OK result triggers nothing further
            // here.
            F_Adv_RakutenCsv F_Adv_RakutenCsv = new F_Adv_RakutenCsv(dtOrder_all);
            if (F_Adv_RakutenCsv.ShowDialog() == DialogResult.OK)
            {
            }
            F_Adv_RakutenCsv.Dispose();
            F_Adv_RakutenCsv = null;

        }
        /// <summary>
        /// Yahoo CSV出力
        /// </summary>
        private void link_YahooCSV2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Exports Yahoo!ショッピング orders to CSV and marks them 処理済 once the dialog confirms.
            if (treeView1.SelectedNode == null)
            {
                MessageBox.Show("ステータスを選択してください。", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            string stData = treeView1.SelectedNode.Name;
            // A Yahoo setting other than "0" replaces the selected node as the source status.
            if (dtCsv_robo.Rows[0]["Yahoo"].ToString() != "0") stData = dtCsv_robo.Rows[0]["Yahoo"].ToString();

            // This first query only checks that at least one head row exists. The next query takes
            // every line row of those orders.
            DataRow[] datarows = dtOrder_all.Select("分類='Yahoo!ショッピング' and ロボ店長ステータス = '" + stData + "' and 受注連番='1'");
            if (datarows.Length > 0)
            {
                datarows = dtOrder_all.Select("分類='Yahoo!ショッピング' and ロボ店長ステータス = '" + stData + "'");
                // CopyToDataTable gives the dialog a detached table. The status changes below go
                // through datarows, which still point into dtOrder_all.
                DataTable dataTable = datarows.CopyToDataTable();

                F_Yahoo_CSV F_Yahoo_CSV = new F_Yahoo_CSV(dataTable.DefaultView, 1);
                if (F_Yahoo_CSV.ShowDialog() == DialogResult.OK)
                {
                    for (int i = 0; i < datarows.Length; i++)
                    {
                        // After OK, every matched line row becomes 処理済, whatever status it had as
                        // the source.
                        datarows[i]["ロボ店長ステータス"] = "処理済";
                    }
                    treeView1_Dysp(treeView1.SelectedNode.Name);
                }
                F_Yahoo_CSV.Dispose();
                F_Yahoo_CSV = null;
            }
            else
            {
                MessageBox.Show("対象データがありません。", "データなし", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Amazon CSV出力
        /// </summary>
        private void link_AmazonCSV_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (treeView1.SelectedNode == null)
            {
                MessageBox.Show("ステータスを選択してください。", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            string stData = treeView1.SelectedNode.Name;
            // The same "0" rule as the Yahoo export applies to the Amazon source-status override.
            if (dtCsv_robo.Rows[0]["Amazon"].ToString() != "0") stData = dtCsv_robo.Rows[0]["Amazon"].ToString();

            DataRow[] datarows = dtOrder_all.Select("分類='Amazon' and ロボ店長ステータス = '" + stData + "' and 受注連番='1'");
            if (datarows.Length > 0)
            {
                C_CsvFile C_CsvFile = new C_CsvFile(C_CsvFile.TYPE_AMAZON);
                // CSV_Amazon gets only head rows. On success all line rows in the source status
                // move to m_Amazon, but an m_Amazon of "0" or empty leaves them unchanged.
                if (C_CsvFile.CSV_Amazon(datarows))
                {
                    datarows = dtOrder_all.Select("分類='Amazon' and ロボ店長ステータス = '" + stData + "'");
                    stData = dtCsv_robo.Rows[0]["m_Amazon"].ToString();
                    if (stData == "0" || stData == "") { }
                    else
                    {
                        for (int i = 0; i < datarows.Length; i++)
                        {
                            datarows[i]["ロボ店長ステータス"] = stData;
                        }
                    }
                    // The list is redrawn only on a successful export; a failure changes nothing.
                    treeView1_Dysp(treeView1.SelectedNode.Name);

                }
            }
            else
            {
                MessageBox.Show("対象データがありません。", "データなし", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 商品コードに対応する個別コードを備考へ追記
        /// </summary>
        public void In_cord(DataTable dt_ko)
        {
            string id = "";
            string nextId = "";
            string cord = "";
            string bikou = "";
            int head = 0;
            // Sorting by ID and then 受注連番 puts each order's rows next to each other, head row
            // first. The grouping in the loop depends on this order.
            DataView dv = (DataView)dgvMain.DataSource;
            dv.Sort = "ID,受注連番";
            dgvMain.DataSource = dv;
            DataRow[] datarows;
            // Codes found for one order are collected into bikou and written to the head row's 備考
            // when the next row's ID differs. For example, order A has two rows, with only the
            // first code found as X(a,b). The head row's 備考 becomes the old text + " ▼コード：X(a,b) ,
            // ".
            for (int i = 0; i < dgvMain.Rows.Count; i++)
            {
                id = dgvMain.Rows[i].Cells["ID"].Value.ToString();
                if (dgvMain.Rows[i].Cells["受注連番"].Value.ToString() == "1")
                {
                    head = i;
                    // Each new order starts from its head row's existing 備考, so codes are appended
                    // to the old text.
                    bikou = dgvMain.Rows[head].Cells["備考"].Value.ToString() + " ▼コード：";
                }
                cord = dgvMain.Rows[i].Cells["商品コード"].Value.ToString();
                // Single quotes are doubled so a product code containing ' does not break the
                // Select filter.
                datarows = dt_ko.Select("商品コード='" + cord.Replace("'", "''") + "'");
                if (datarows.Length > 0)
                    cord = datarows[0][1].ToString() + "(" + datarows[0][2].ToString() + "," + datarows[0][3].ToString() + ")";
                else
                    cord = "";

                // The last row compares against an empty nextId, so the final order is always
                // written.
                if (i + 1 < dgvMain.Rows.Count)
                    nextId = dgvMain.Rows[i + 1].Cells["ID"].Value.ToString();
                else
                    nextId = "";

                if (id != nextId)
                    dgvMain.Rows[head].Cells["備考"].Value = bikou + cord;
                else
                    bikou = bikou + cord + " , ";
            }
        }

        /// <summary>
        /// ステータス移動
        /// </summary>
        private void btn_Move_Click(object sender, EventArgs e)
        {
            if (dgvMain.Rows.Count > 0)
            {
                // A destination status must be chosen in comB_RoboStatus before anything moves.
                if (comB_RoboStatus.Text == "")
                {
                    MessageBox.Show("移動先のステータスを選んでください。", "ステータスなし", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    comB_RoboStatus.Focus();
                    return;
                }
                if (treeView1.SelectedNode == null)
                {
                    MessageBox.Show("ステータスを選択してください。", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                ButtonEnabled(false);
                // Only the first grid row's status is compared with the destination. If they are
                // equal the move is skipped entirely.
                if (dgvMain.Rows[0].Cells["ロボ店長ステータス"].Value.ToString() != comB_RoboStatus.Text)
                {
                    Order_all_save = 1;
                    // Moving into or out of 処理済 also sets Order_end_save.
                    if (treeView1.SelectedNode.Name == "処理済" || comB_RoboStatus.Text == "処理済")
                        Order_end_save = 1;

                    // With no selection, every row of the current status in dtOrder_all moves,
                    // including rows not shown in the grid.
                    if (dgvMain.SelectedRows.Count == 0)
                    {
                        foreach (DataRow dr in dtOrder_all.Select("ロボ店長ステータス = '" + treeView1.SelectedNode.Name + "'"))
                        {
                            dr["ロボ店長ステータス"] = comB_RoboStatus.Text;
                        }
                    }
                    else
                    {
                        string id;
                        DataRow[] datarows;
                        foreach (DataGridViewRow dgvr in dgvMain.SelectedRows)
                        {
                            id = dgvr.Cells["ID"].Value.ToString();
                            // Each selected row is found in dtOrder_all by ID and 受注連番. Exactly
                            // one match updates the table; otherwise the status is written into
                            // the grid cell instead.
                            datarows = dtOrder_all.Select("ID= '" + id + "' AND 受注連番='" + dgvr.Cells["受注連番"].Value.ToString() + "'");
                            if (datarows.Length == 1)
                                datarows[0]["ロボ店長ステータス"] = comB_RoboStatus.Text;
                            else
                                dgvr.Cells["ロボ店長ステータス"].Value = comB_RoboStatus.Text;
                        }
                    }
                    treeView1_Dysp(treeView1.SelectedNode.Name);
                }
                ButtonEnabled(true);
            }
            else
            {
                MessageBox.Show("対象データがありません。", "データなし", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private bool etcSiteCsvRead(int flg)
        {
            C_CsvFile CsvFile = new C_CsvFile(C_CsvFile.TYPE_ETCSITE);
            string stData;

            // Read returns the chosen file path, or an empty string when nothing is chosen, which
            // returns false.
            stData = CsvFile.Read(C_CsvFile.TYPE_ETCSITE);
            if (stData == "") return false;

            DataTable dtCsv = new DataTable();
            try
            {
                // The file is copied over a fixed name, read_file.csv, in schema_path. The Jet
                // text driver treats that folder as the database and the file name as the table.
                System.IO.File.Copy(stData, sqlConfig.schema_path + "read_file.csv", true);
                sqlConfig.Create_Data_text("");
                // HDR=Yes makes the first CSV line the column names.
                string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + sqlConfig.schema_path + @";Extended Properties=""text;HDR=Yes;FMT=Delimited""";
                using (OleDbConnection cn = new OleDbConnection(connectionString))
                using (OleDbCommand cm = new OleDbCommand("SELECT * FROM [read_file.csv]", cn))
                using (OleDbDataAdapter da = new OleDbDataAdapter(cm))
                {
                    da.Fill(dtCsv);
                }
                if (dtCsv.Rows.Count < 1)
                {
                    MessageBox.Show("処理するデータがありません。", "ファイルエラー", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
                // dtOrder is cleared so it holds only this import. Any flg other than 1 or 2
                // leaves it empty, yet the steps after the switch still run.
                dtOrder.Clear();
                switch (flg)
                {
                    case 1:
                        CsvFile.etc_CsvCreateDataTable(dtOrder, dtCsv);

                        break;
                    case 2:
                        CsvFile.etc_CsvCreate2DataTable(dtOrder, dtCsv);

                        break;
                }


                // The import is then merged into the main data by AddTable. Names are normalized,
                // blacklist matches are shown, and the data is saved before the tree is redrawn.
                Order_all_save = 1;
                AddTable(dtOrder);
                OptimizeItemName();
                BlackListShow();
                DB_Save2();

                // With no node selected, the list shows the 新規 status where fresh imports are
                // expected.
                if (treeView1.SelectedNode != null)
                    treeView1_Dysp(treeView1.SelectedNode.Name);
                else
                    treeView1_Dysp("新規");

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("ファイルを読み込めませんでした。\n" + ex.Message, "読み込みエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        private bool etcSiteCsvWrite(int flg)
        {
            if (treeView1.SelectedNode == null)
            {
                MessageBox.Show("ステータスを選択してください。", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            string stData = treeView1.SelectedNode.Name;
            // The Etc setting overrides the source status in the same "0" manner as the other
            // channels.
            if (dtCsv_robo.Rows[0]["Etc"].ToString() != "0") stData = dtCsv_robo.Rows[0]["Etc"].ToString();

            // Only 自サイトショップ head rows that already have a 配送番号 are exported.
            DataRow[] datarows = dtOrder_all.Select("分類='自サイトショップ' and ロボ店長ステータス = '" + stData + "' and 受注連番='1' and 配送番号 IS NOT NULL");
            if (datarows.Length > 0)
            {
                C_CsvFile C_CsvFile = new C_CsvFile(C_CsvFile.TYPE_ETCSITE);
                switch (flg)
                {
                    case 1:
                        // Flags 1 and 2 differ only in which CSV writer runs. On success, rows in
                        // the source status move to m_Etc unless it is "0" or empty.
                        if (C_CsvFile.CSV_etc(datarows, dtOrder_all))
                        {
                            datarows = dtOrder_all.Select("分類='自サイトショップ' and ロボ店長ステータス = '" + stData + "'");
                            stData = dtCsv_robo.Rows[0]["m_Etc"].ToString();
                            if (stData == "0" || stData == "") { }
                            else
                            {
                                for (int i = 0; i < datarows.Length; i++)
                                {
                                    datarows[i]["ロボ店長ステータス"] = stData;
                                }
                            }
                            treeView1_Dysp(treeView1.SelectedNode.Name);
                        }

                        break;
                    case 2:
                        if (C_CsvFile.CSV2_etc(datarows, dtOrder_all))
                        {
                            datarows = dtOrder_all.Select("分類='自サイトショップ' and ロボ店長ステータス = '" + stData + "'");
                            stData = dtCsv_robo.Rows[0]["m_Etc"].ToString();
                            if (stData == "0" || stData == "") { }
                            else
                            {
                                for (int i = 0; i < datarows.Length; i++)
                                {
                                    datarows[i]["ロボ店長ステータス"] = stData;
                                }
                            }
                            treeView1_Dysp(treeView1.SelectedNode.Name);
                        }

                        break;
                }
            }
            else
            {
                MessageBox.Show("対象データがありません。", "データなし", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            // True is returned whenever rows were found, even if the writer returned false or flg
            // matched no case.
            return true;
        }

        private void 売上リストコード変換ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ship_info(2);
        }

        private void 売上月別リストToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Order_end_info();
        }

        private void btn_test_Click(object sender, EventArgs e)
        {
            // Deletes rows with a null ID straight from 受注T in the order database, bypassing
            // dtOrder_all.
            sqlOrder.ExecuteNonQuery("DELETE FROM 受注T where ID is Null", null);
            MessageBox.Show("ID nll消去OK");
        }

        /// <summary>
        /// 送料情報用 CSV出力
        /// </summary>
        private void Postage_info()
        {
            C_Csv_kobetu cs = new C_Csv_kobetu();
            // The last saved path in dtRoboF's test column seeds the save dialog. An empty result
            // means the user cancelled.
            string fileName = cs.ShowFileSaveDialog_all(dtRoboF.Rows[0]["test"].ToString(), "送料情報用 CSV出力");
            if (fileName == "")
            {
                ButtonEnabled(true);
                return;
            }

            // DB_Save runs before the query so dtOrder_end includes current edits.
            DB_Save();
            dtOrder_end = sqlOrder.ExecuteDataTable(sql_endMonths, null);
            // Only head rows with a shipping number are written, ordered by 配送方法 and then 発送日.
            DataRow[] datarows = dtOrder_end.Select("受注連番='1' and 配送番号 IS NOT NULL", "配送方法,発送日");
            if (cs.CsvWrite_Postage(fileName, datarows))
            {
                // The chosen path is stored for next time by rewriting 個別_fileT from dtRoboF.
                dtRoboF.Rows[0]["test"] = fileName;
                sqlRobo.ExecuteNonQuery("DELETE FROM 個別_fileT", null);
                sqlRobo.ExecuteNonQuery_insert("個別_fileT", dtRoboF);
                MessageBox.Show("保存しました。", "保存終了", MessageBoxButtons.OK, MessageBoxIcon.Information);
                ButtonEnabled(true);
            }
            else
            {
                ButtonEnabled(true);
            }
        }
        #endregion
    }
}
