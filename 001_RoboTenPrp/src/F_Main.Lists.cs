/*
 * Builds monthly sales summaries from dtOrder_end for F_ShipList. It also holds grid helpers for
 * row coloring, column layout, data-error handling and selection restore, a store-specific 備考
 * rewrite, and a 楽天ペイ CSV import. The import copies the file to a fixed name, reads it through the
 * Jet text driver, renumbers order IDs from the shared counter, and merges the rows into the main
 * data. select_stock and select_select share select_num, so select_stock must run first for
 * select_select to restore anything.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Text;
using System.Data;

namespace RoboTenPrp
{
    public partial class F_Main : Form
    {
        private void Order_end_info()
        {
            string month_n;
            int day_n;
            DateTime dt;
            DateTime now;

            // Nothing is computed when dtOrder_end is empty.
            if (dtOrder_end.Rows.Count < 1)
            {
                MessageBox.Show("集計するデータがありません。", "終了", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            dt = DateTime.Today;
            now = DateTime.Today;

            DataView dv = new DataView();
            DataTable dt2 = new DataTable();
            DataTable dt_sby = new DataTable();
            dt_sby.Columns.Add("商品コード", Type.GetType("System.String"));
            dt_sby.Columns.Add("発送月", Type.GetType("System.String"));
            dt_sby.Columns.Add("個数", Type.GetType("System.Int32"));
            dt_sby.Columns.Add("商品名", Type.GetType("System.String"));
            dt_sby.Columns.Add("単価", Type.GetType("System.String"));

            DataRow[] dr;
            DataRow newRow;
            string s;
            int i;

            DataTable dt_shoip = new DataTable();
            dt_shoip.Columns.Add("発送月", Type.GetType("System.String"));
            dt_shoip.Columns.Add("合計", Type.GetType("System.Int32"));
            dt_shoip.Columns.Add("ポイント利用", Type.GetType("System.Int32"));
            dt_shoip.Columns.Add("クーポン利用", Type.GetType("System.Int32"));
            dt_shoip.Columns.Add("送料", Type.GetType("System.Int32"));
            dt_shoip.Columns.Add("代引き手数料", Type.GetType("System.Int32"));
            dt_shoip.Columns.Add("楽天市場", Type.GetType("System.Int32"));
            dt_shoip.Columns.Add("Yahoo!ショッピング", Type.GetType("System.Int32"));
            dt_shoip.Columns.Add("Amazon", Type.GetType("System.Int32"));
            dt_shoip.Columns.Add("DeNAショッピング", Type.GetType("System.Int32"));
            dt_shoip.Columns.Add("カラーミーショップ", Type.GetType("System.Int32"));
            dt_shoip.Columns.Add("自サイトショップ", Type.GetType("System.Int32"));

            //終了月
            now = dt;
            Int32 wk;
            // endmonths sets how many months back to summarize. A value that fails to parse leaves
            // 0, the loop is skipped, and the lists are empty.
            int.TryParse(dtConfig2.Rows[0]["endmonths"].ToString(), out wk);
            for (i = 0; i < wk; i++)
            {
                // i = 0 is the current month. With endmonths 3, the current month and the two
                // before it are summarized, newest first.
                now = dt.AddMonths(-i);
                month_n = now.Year.ToString() + "/" + now.Month.ToString("00");
                day_n = System.DateTime.DaysInMonth(now.Year, now.Month);

                // The month window is a string range from yyyy/MM/01 to yyyy/MM/last-day. It works
                // because 発送日 is compared as text in the same format, and only head rows are
                // taken.
                dr = dtOrder_end.Select("受注連番='1' and (発送日>='" + month_n + "/01' and 発送日<='" + month_n + "/" + day_n.ToString() + "')");

                // dt2 is cleared so a month without rows adds no product entries.
                dt2.Clear();
                if (dr.Length > 0)
                {
                    dt_dmy = dr.CopyToDataTable<DataRow>();
                    dv = dt_dmy.DefaultView;
                    // ToTable with distinct true keeps one row per 商品コード.
                    dt2 = dv.ToTable("重複", true, new[] { "商品コード" });
                }
                foreach (DataRow row in dt2.Rows)
                {
                    newRow = dt_sby.NewRow();
                    newRow["発送月"] = month_n;
                    s = row["商品コード"].ToString();
                    // Null and empty product codes are merged into a single entry with no code.
                    if (s == "")
                    {
                        newRow["個数"] = dt_dmy.Compute("Sum(個数)", "商品コード is NULL OR 商品コード = ''");
                        // Rows are sorted by 購入日時 descending, so the latest purchase supplies the
                        // listed name and unit price.
                        dr = dt_dmy.Select("商品コード is NULL OR 商品コード = ''", "購入日時 DESC");
                    }
                    else
                    {
                        // The quantity is the sum of 個数 over this month's rows with the same code,
                        // with quotes doubled for the filter.
                        newRow["個数"] = dt_dmy.Compute("Sum(個数)", "商品コード = '" + row["商品コード"].ToString().Replace("'", "''") + "'");
                        dr = dt_dmy.Select("商品コード = '" + s.Replace("'", "''") + "'", "購入日時 DESC");
                        newRow["商品コード"] = s;
                    }
                    if (dr.Length > 0)
                    {
                        newRow["商品名"] = dr[0]["商品名"];
                        newRow["単価"] = dr[0]["単価"];
                    }

                    dt_sby.Rows.Add(newRow);

                }

                //お買い物ポイント情報
                if (dr.Length > 0)
                {
                    // This runs when dr, last set by the product loop, holds rows. It adds one
                    // totals row per month.
                    newRow = dt_shoip.NewRow();
                    newRow["発送月"] = month_n;
                    // Money columns are summed over head rows for the month.
                    newRow["合計"] = dt_dmy.Compute("Sum(合計)", "受注連番='1'");
                    newRow["ポイント利用"] = dt_dmy.Compute("Sum(ポイント利用額)", "受注連番='1'");
                    newRow["クーポン利用"] = dt_dmy.Compute("Sum(クーポン利用額)", "受注連番='1'");
                    newRow["送料"] = dt_dmy.Compute("Sum(送料)", "受注連番='1'");
                    newRow["代引き手数料"] = dt_dmy.Compute("Sum(代引き手数料)", "受注連番='1'");

                    // Each channel column sums 合計 only over that channel's rows. Channels without
                    // rows stay DBNull.
                    dr = dt_dmy.Select("分類 = '楽天市場'");
                    if (dr.Length > 0)
                    {
                        dt2 = dr.CopyToDataTable<DataRow>();
                        newRow["楽天市場"] = dt2.Compute("Sum(合計)", "受注連番='1'");
                    }
                    dr = dt_dmy.Select("分類 = 'Yahoo!ショッピング'");
                    if (dr.Length > 0)
                    {
                        dt2 = dr.CopyToDataTable<DataRow>();
                        newRow["Yahoo!ショッピング"] = dt2.Compute("Sum(合計)", "受注連番='1'");
                    }
                    dr = dt_dmy.Select("分類 = 'Amazon'");
                    if (dr.Length > 0)
                    {
                        dt2 = dr.CopyToDataTable<DataRow>();
                        newRow["Amazon"] = dt2.Compute("Sum(合計)", "受注連番='1'");
                    }
                    dr = dt_dmy.Select("分類 = 'DeNAショッピング'");
                    if (dr.Length > 0)
                    {
                        dt2 = dr.CopyToDataTable<DataRow>();
                        newRow["DeNAショッピング"] = dt2.Compute("Sum(合計)", "受注連番='1'");
                    }
                    dr = dt_dmy.Select("分類 = 'カラーミーショップ'");
                    if (dr.Length > 0)
                    {
                        dt2 = dr.CopyToDataTable<DataRow>();
                        newRow["カラーミーショップ"] = dt2.Compute("Sum(合計)", "受注連番='1'");
                    }
                    dr = dt_dmy.Select("分類 = '自サイトショップ'");
                    if (dr.Length > 0)
                    {
                        dt2 = dr.CopyToDataTable<DataRow>();
                        newRow["自サイトショップ"] = dt2.Compute("Sum(合計)", "受注連番='1'");
                    }

                    dt_shoip.Rows.Add(newRow);
                }

            }

            // Both tables go to F_ShipList with mode 3 and 発送月 as the grouping column.
            F_ShipList F_ShipList = new F_ShipList(dt_sby, "処理済", "発送月", dt_shoip, 3);
            F_ShipList.ShowDialog(this);
            F_ShipList.Dispose();
            F_ShipList = null;
        }

        private void link_atena_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ButtonEnabled(false);
            // Address printing gets whatever rows are selected, including none.
            F_Atena F_Atena = new F_Atena(dgvMain.SelectedRows);
            F_Atena.ShowDialog();
            F_Atena.Dispose();
            F_Atena = null;
            ButtonEnabled(true);
        }

        private void dgvMain_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
        }

        private void dgvMain_ColorChange()
        {
            if (treeView1.SelectedNode == null) return;

            // Neighbouring rows with the same 注文者氏名 are painted light blue, and the first row of a
            // new name is painted white. For example, names A, A, B give rows 0 and 1 blue and row
            // 2 white. Row 0 is never reset to white.
            if (dgvMain.RowCount > 1)
            {
                string work;
                work = dgvMain.Rows[0].Cells["注文者氏名"].Value.ToString();
                for (int i = 1; i < dgvMain.RowCount; i++)
                {
                    if (work == dgvMain.Rows[i].Cells["注文者氏名"].Value.ToString())
                    {
                        dgvMain.Rows[i - 1].DefaultCellStyle.BackColor = Color.LightBlue;
                        dgvMain.Rows[i].DefaultCellStyle.BackColor = Color.LightBlue;
                    }
                    else
                    {
                        dgvMain.Rows[i].DefaultCellStyle.BackColor = Color.White;
                        work = dgvMain.Rows[i].Cells["注文者氏名"].Value.ToString();
                    }
                }

            }
        }

        //列の順番・幅を設定から呼び出す
        private void dgvMain_DsplayChange()
        {
            // Each swork entry is "column:width". Display positions start at 2, leaving the first
            // two positions to other columns. A non-numeric width makes int.Parse throw.
            String[] WORK2 = new String[] { ":" };
            for (int i = 0; i < swork.Length; i++)
            {
                string[] DSPLY_NO2 = swork[i].Split(WORK2, StringSplitOptions.RemoveEmptyEntries);
                dgvMain.Columns[DSPLY_NO2[0]].DisplayIndex = i + 2;
                dgvMain.Columns[DSPLY_NO2[0]].Width = int.Parse(DSPLY_NO2[1]);
            }
        }

        private void dgvMain_DataError(object sender, System.Windows.Forms.DataGridViewDataErrorEventArgs e)
        {
            if ((e.Exception) != null)
            {
                // The column name is looked up in dtOrder_all by the grid's column index, which
                // assumes both list columns in the same order.
                string col = dtOrder_all.Columns[e.ColumnIndex].ColumnName;
                MessageBox.Show(this, col + "の列で規定値でない値が入力されています。\n\n説明: " + e.Exception.Message + "\n\nステータスを「NG」に戻します。", "エラー発生",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                // The row's status is forced to NG so the bad entry stands out in that status.
                dgvMain.Rows[e.RowIndex].Cells["ロボ店長ステータス"].Value = "NG";
            }
        }

        private void dgvMain_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            dgvMain_ColorChange();
        }

        private void toolStripComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Moves the current cell to the column whose header matches the combo item, staying in
            // the same row. If several headers match, the last one wins.
            dgvMain.Focus();
            if (dgvMain.CurrentCell == null) return;
            int row = dgvMain.CurrentCell.RowIndex;
            for (int i = 0; i < dgvMain.Columns.Count; i++)
            {
                if (dgvMain.Columns[i].HeaderText == toolStripComboBox1.SelectedItem.ToString())
                    dgvMain.CurrentCell = dgvMain[i, row];
            }
        }


        //選択しているやつ保存する
        private void select_stock()
        {
            // Stores the grid indices of selected rows, replacing any earlier snapshot.
            select_num.Clear();
            for (int i = 0; i <dgvMain.SelectedRows.Count; i++)
            { 
                select_num.Add(dgvMain.SelectedRows[i].Index);
            }
        }

        private void select_select()
        {
            string work2;
            // Each saved row is reselected, along with every row sharing its ID, so whole orders
            // end up selected.
            for (int i = select_num.Count - 1; i >= 0 ; i--)
            {
                dgvMain.Rows[select_num[i]].Selected=true;
                work2 = dgvMain.Rows[select_num[i]].Cells["ID"].Value.ToString();
                for (int f = 0; f < dgvMain.Rows.Count; f++)
                {
                    if (dgvMain.Rows[f].Cells["ID"].Value.ToString() == work2)  dgvMain.Rows[f].Selected = true;
                }
                
            }
        }

        private void select_all()
        {
            // Selects every row, walking from the last row up.
            for (int i = dgvMain.RowCount; i > 0; i--)
            {
                dgvMain.Rows[i - 1].Selected = true;
            }
        }

        private void roboToolStripMenuItem_Click(object sender, EventArgs e)
        {
            F_Zpage F_Zpage = new F_Zpage(10);
            F_Zpage.ShowDialog();
            F_Zpage.Dispose();
        }

        //各お店用
        private void Add_kobetu()
        {
            // Rewrites 楽天市場 order notes for only one configured company name; any other name does
            // nothing.
            string macthi = dtConfig2.Rows[0]["会社名"].ToString();
            switch (macthi)
            {
                case "ixdaren":
                    {
                        DataRow[] dr;
                        //サブ画面で選択されているもののみ
                        dr = dtOrder_all.Select("ロボ店長ステータス='" + dtSstatus_robo.Rows[0]["名"].ToString() + "' AND 受注連番='1'");
                        String work = "", bikou_path;
                        DataRow[] dr2;
                        String[] TRIMS = null;
                        int i, e;

                        // An optional text file next to config_p.db lists phrases to strip from
                        // 備考, one per line in Shift_JIS.
                        bikou_path = sqlConfig.db_path.Replace("config_p.db", "楽天備考削除.txt");
                        if (File.Exists(bikou_path))
                        {
                            TRIMS = File.ReadAllLines(bikou_path, Encoding.GetEncoding("shift_jis"));
                        }

                        for (i = 0; i < dr.Length; i++)
                        {
                            work = "";
                            if (dr[i]["分類"].ToString() == "楽天市場")
                            {
                                work = dr[i]["備考"].ToString();

                                // The text between "：★" and the next "★" goes to 領収書 on every row
                                // of the order, and anything else clears it. For example,
                                // "…：★ABC★…" gives ABC.
                                if (work.Contains("：★"))
                                {
                                    work = work.Substring(work.IndexOf("：★") + 2);
                                    if (work.Contains("★"))
                                        work = work.Substring(0, work.IndexOf("★"));
                                    else
                                        work = "";
                                }
                                else
                                    work = "";

                                dr2 = dtOrder_all.Select("ロボ店長ステータス='" + dtSstatus_robo.Rows[0]["名"].ToString() + "' AND ID='" + dr[i]["ID"] + "'", "受注連番");
                                for (e = 0; e < dr2.Length; e++)
                                {
                                    dr2[e]["領収書"] = work;
                                }

                                if (TRIMS != null)
                                {
                                    work = dr[i]["備考"].ToString();
                                    // Each listed phrase is removed together with its trailing
                                    // CRLF, except the last, which is removed without one.
                                    for (e = 0; e < TRIMS.Length; e++)
                                    {
                                        if (e == TRIMS.Length - 1)
                                            work = work.Replace(TRIMS[e], "");
                                        else
                                            work = work.Replace(TRIMS[e] + "\r\n", "");
                                    }
                                    dr2 = dtOrder_all.Select("ロボ店長ステータス='" + dtSstatus_robo.Rows[0]["名"].ToString() + "' AND ID='" + dr[i]["ID"] + "'", "受注連番");
                                    for (e = 0; e < dr2.Length; e++)
                                    {
                                        // The cleaned head-row 備考 is copied to every row of the
                                        // same order.
                                        dr2[e]["備考"] = work;
                                    }
                                }
                            }
                        }
                        break;
                    }

            }
        }

        private void 楽天ペイ用CSV読込ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RPayCsvRead();
        }

        private bool RPayCsvRead()
        {
            //メインのデータフォルダ
            C_CsvFile C_CsvFile = new C_CsvFile(C_CsvFile.TYPE_RAKUTEN);
            // An empty path means no file was chosen, and the import returns false.
            string fl_path = C_CsvFile.Read(C_CsvFile.TYPE_RAKUTEN); //読み込む
            if (fl_path == "")
                return false;
            else
            {
                DataTable dt = new DataTable();
                //read_file.csv に上書きコピーして読み込む
                try
                {
                    // The file is copied over RMS_csv\read_file.csv so the Jet text driver can
                    // query it as a table.
                    File.Copy(fl_path, sqlConfig.schema_path + "RMS_csv\\read_file.csv", true);
                    using (System.Data.OleDb.OleDbConnection con =
                        new System.Data.OleDb.OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0; " +
                            "Data Source=" + sqlConfig.schema_path + "RMS_csv\\; " +
                            "Extended Properties=\"Text;HDR=YES;FMT=Delimited\""))
                    using (var cmd = new System.Data.OleDb.OleDbCommand("SELECT * FROM [read_file.csv]", con))
                    using (var adptr = new System.Data.OleDb.OleDbDataAdapter(cmd))
                    {
                        adptr.Fill(dt);
                    }

                    if (dt.Rows.Count < 1)
                    {
                        MessageBox.Show("処理するデータがありません。", "ファイルエラー", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return false;
                    }

                    dtOrder.Clear();

                    C_Csv_RMS C_Csv_RMS = new C_Csv_RMS();
                    C_Csv_RMS.RPay_CsvCreateDataTable(dtOrder, dt);

                    //配送方法、配送区分=空の場合初期値入れる↓処理は受注管理とは別に処理させる必要がある　
                    DataRow[] dr = dtOrder.Select("配送方法 is null or 配送区分 is null");
                    for (int i = 0; i < dr.Length; i++)
                    {
                        if (dr[i]["配送方法"].ToString() == "")
                        {
                            dr[i]["配送方法"] = dtConfig2.Rows[0]["デフォルト配送方法"].ToString();
                        }
                        if (dr[i]["配送区分"].ToString() == "")
                        {
                            dr[i]["配送区分"] = dtConfig2.Rows[0]["デフォルト配送区分"].ToString();
                        }
                    }

                    // The counter from 共通T plus the number of imported rows seeds AddOrderId. That
                    // call renumbers the rows and returns the counter, and UpdateOrderId stores it
                    // before AddTable merges the rows. A non-numeric ID_No throws and is caught
                    // below.
                    int id_count = Int32.Parse(sqlConfig.ExecuteDataTable("select ID_No from 共通T", null).Rows[0]["ID_No"].ToString()) + dtOrder.Rows.Count;
                    //IDの降り直し
                    id_count = C_Csv_RMS.AddOrderId(dtOrder, id_count);
                    Order_all_save = 1;

                    //IDカウントアップ
                    C_Common.UpdateOrderId(id_count);

                    AddTable(dtOrder);

                    OptimizeItemName();
                    //ブラックリストとのマッチング
                    BlackListShow();
                    DB_Save2();

                    //ツリー再表示
                    if (treeView1.SelectedNode != null)
                        treeView1_Dysp(treeView1.SelectedNode.Name);
                    else
                        treeView1_Dysp("新規");

                    return true;

                }
                catch (Exception ex)
                {
                    // Any copy, query, parse or conversion failure is shown to the user and
                    // returns false.
                    MessageBox.Show("ファイルを読み込めませんでした。\n" + ex.Message, "読み込みエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
        }

        private void 楽天ペイアップロード用CSV保存ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the same Rakuten CSV dialog over all orders as the image-path link. An OK
            // result has no further effect here.
            F_Adv_RakutenCsv F_Adv_RakutenCsv = new F_Adv_RakutenCsv(dtOrder_all);
            if (F_Adv_RakutenCsv.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
            }
            F_Adv_RakutenCsv.Dispose();
            F_Adv_RakutenCsv = null;
        }
    }
}
