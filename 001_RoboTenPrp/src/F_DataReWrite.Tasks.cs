/*
 * Backs an order-editing form: staff change order rows in a table bound to a grid, and the form
 * can save them to the local database, export or import CSV, work out shipping dates, and push the
 * edits into the marketplace's admin pages through an embedded browser. gift_gold writes the
 * wrapping fields into a row and highlights the changed cells with CellColor1 and CellColor2.
 * shipday_Click gets the shipping date from cut-off time, per-prefecture transit days and a
 * holiday list, which ConvertTextToArr3 must load into arrKEN and txt_data first. Browser work is
 * a state machine: each finished page load runs webB2_DocumentCompleted, which acts on
 * DocCompCondition and sets the next state. Fields such as iRow, indx, update_flg and edit_flg
 * carry the run from one page load to the next.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Linq;
using System.IO;
using System.Windows.Forms;

namespace RoboTenPrp
{
    public partial class F_DataReWrite : Form
    {
        #region ギフト対応ボタン
        /// <summary>
        /// ギフト対応
        /// </summary>
        private void gift_gold(DataRow[] iRow,int indx1)
        {
            // Writes the gift wrapping fee, tax mode and wrap type into row indx1 of iRow. It
            // colours the matching grid cells and raises update_flg so the browser run also visits
            // the item edit page.
            int itmp;
            // Only a whole number passes; text such as "500円" or an empty box shows the warning.
            // Zero or a negative fee does nothing at all and shows no message.
            if (int.TryParse(tB_ラッピング料.Text, out itmp))
            {
                if (itmp > 0)
                {
                    #region 金額+座標+文字色チェック

                    // Tax, wrap-type text and highlighting are set only for rows whose 分類 is
                    // exactly 楽天市場. Rows of any other category just get the fee and the flag
                    // below.
                    if (iRow[indx1]["分類"].ToString() == "楽天市場")
                    {
                        #region 税判定
                        // With the tax box empty, the user's answer picks the value: Yes stores
                        // "別" and No stores "込". The box is set to match, so the next call doesn't
                        // ask again.
                        if (comB_包装税別.Text == "")
                        {
                            if (MessageBox.Show("税込別(包装)欄に値が入っていません。包装の税を「別」にしますが、よろしいですか？", "確認",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                            {
                                iRow[indx1]["包装税"] = "別";
                                comB_包装税別.Text = "別";
                            }
                            else
                            {
                                iRow[indx1]["包装税"] = "込";
                                comB_包装税別.Text = "込";
                            }
                            // CellColor1 paints the cell pink, so the user can see which values
                            // this button changed before saving.
                            CellColor1(iRow[indx1]["ID"].ToString(), iRow[indx1]["受注連番"].ToString(), "包装税");
                        }
                        else
                        {
                            iRow[indx1]["包装税"] = comB_包装税別.Text;
                            CellColor1(iRow[indx1]["ID"].ToString(), iRow[indx1]["受注連番"].ToString(), "包装税");
                        }
                        #endregion

                        #region ギフト欄作成

                        // The single "|" evaluates both tests. An empty title or an empty name is
                        // each enough to offer the defaults.
                        if (comB_包装タイトル.Text == "" | tB_包装名.Text == "")
                        {
                            if (MessageBox.Show("ラッピングタイトル欄またはラッピング名欄に値が入っていません。\nデフォルト状態(タイトル：包装紙　名：ラッピング)にしますが、よろしいですか？", "確認",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                            {
                                comB_包装タイトル.Text = "包装紙";
                                tB_包装名.Text = "ラッピング";
                            }
                            else
                            {
                                // If the user declines, both parts stay empty and ギフト種類 becomes
                                // ":", which is one character. web_input2 selects a wrap type only
                                // when this text is longer than one character, so no wrap type
                                // reaches the page.
                                MessageBox.Show("後で修正してください。\n空欄のままですと、ラッピング料も反映されません。", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }

                        }
                        // Stored as "title:name", for example "包装紙:ラッピング". web_input2 splits it at
                        // the colon into the select option and the name box.
                        iRow[indx1]["ギフト種類"] = comB_包装タイトル.Text + ":" + tB_包装名.Text;
                        CellColor2(iRow[indx1]["ID"].ToString(), iRow[indx1]["受注連番"].ToString(), "ギフト種類");

                        // Compared before the fee is overwritten, so the cell is highlighted only
                        // when the value changes. The test is on text: a stored "300" against
                        // "0300" counts as a change even though both parse to 300.
                        if (iRow[indx1]["ギフト包装料"].ToString() != tB_ラッピング料.Text)
                            CellColor1(iRow[indx1]["ID"].ToString(), iRow[indx1]["受注連番"].ToString(), "ギフト包装料");
                        #endregion
                    }
                    iRow[indx1]["ギフト包装料"] = itmp;
                    // web_input1 reads this flag to choose between the item edit page and the next
                    // order. The flag covers the whole run and is cleared only after the last
                    // order, so once it is set every later order also goes through the item page.
                    update_flg |= 1;

                    #endregion
                }
            }
            else
                MessageBox.Show("金額が不正です。\n修正してください。", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        #endregion

        #region 背景色付与

        /// <summary>
        /// Scans the grid top to bottom for the first row whose ID and 受注連番 cells match as strings,
        /// then gives that row's komoku cell a pink background. If no row matches, nothing changes.
        /// </summary>
        private void CellColor1(string _id, string _no, string komoku)
        {
            for (int i = 0; i < this.dGridV.RowCount; i++)
            {
                if (dGridV.Rows[i].Cells["ID"].Value.ToString() == _id)
                    if (dGridV.Rows[i].Cells["受注連番"].Value.ToString() == _no)
                    {
                        dGridV.Rows[i].Cells[komoku].Style.BackColor = Color.LightPink;
                        return;
                    }
            }
        }
        /// <summary>
        /// Same search as CellColor1, but it marks the cell with red text. gift_gold uses red for
        /// the wrap-type text it builds, and pink for values it copies over.
        /// </summary>
        private void CellColor2(string _id, string _no, string komoku)
        {
            for (int i = 0; i < this.dGridV.RowCount; i++)
            {
                if (dGridV.Rows[i].Cells["ID"].Value.ToString() == _id)
                    if (dGridV.Rows[i].Cells["受注連番"].Value.ToString() == _no)
                    {
                        dGridV.Rows[i].Cells[komoku].Style.ForeColor = Color.Red;
                        return;
                    }
            }
        }
        #endregion

        #region 保存・終了・クリア
        private void btnSave_Click(object sender, EventArgs e)
        {
            // edit_flg is 1 while the browser run is still working through orders; case 14 resets
            // it to 0 after the last order. Saving during a run needs the user's confirmation.
            if (edit_flg == 1)
            {//携帯メールからの修正終わらずに追跡修正などが終了すると、テーブルにバグを生む。
                if (MessageBox.Show("ロボ店長が作業中ですが、終了しますか？", "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }
            }
            // These three columns exist only for this form and are dropped before the table goes
            // to SaveDB. DataColumnCollection.Remove throws if a name is missing, so all three
            // must exist here.
            dtOrder.Columns.Remove("Check");//追加したチャック列を非表示
            dtOrder.Columns.Remove("修正flg");
            dtOrder.Columns.Remove("包装税");
            // AcceptChanges marks every row Unchanged before the table is handed to SaveDB.
            dtOrder.AcceptChanges();
            C_Common.SaveDB(dtOrder, null);   //ファイナルデータベースにデータを保存します。
            // DialogResult.OK tells the code that opened the form that the data was saved.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        /// <summary>
        /// Resets every input on the form and shows all grid rows again.
        /// </summary>
        private void btn_Clear_Click(object sender, EventArgs e)
        {
            SetZero();
            // An empty RowFilter removes any filter on dv1, so the view lists every row of its
            // table.
            dv1.RowFilter = "";
            t_品名.Text = "";
            t_項目.Text = "";
            t_name.Text = "";
            t_etc.Text = "";
        }
        #endregion

        #region 業務対応
        private void SetZero()
        {
            GroupBox gp = new GroupBox();
            gp = groupBox2;
            // Only TextBoxes that sit directly in groupBox2 and groupBox3 are cleared. Boxes
            // inside a nested container in those groups keep their text.
            foreach (Control ctl in gp.Controls)
            {
                if (ctl is TextBox)
                {
                    ctl.Text = "";
                }
            }
            gp = groupBox3;
            foreach (Control ctl in gp.Controls)
            {
                if (ctl is TextBox)
                {
                    ctl.Text = "";
                }
            }

            tB_備考.Text = "";
            tB_お客メッセージ.Text = "";

            comB_Rstatus.Text = "";
            comB_RoboStatus.Text = "";
            comB_包装税別.Text = "";
            comB_配送会社.Text = "";
            comB_送料税.Text = "";

            comB_包装タイトル.Text = "";
            tB_領.Text = "";
            tB_請.Text = "";
            tB_名義.Text = "";
            // The time list is bound to Dummy_time again and its text cleared, so no time from the
            // previous order stays selected.
            cB_jikan.DataSource = Dummy_time;
            cB_jikan.Text = "";
            cB_bunso.Checked = false;
            cB_kubun.Text = "";
            label_coupon.Text = "";
            // The labels go back to their placeholder captions, such as "住所" and "名前".
            l_送付先住所.Text = "住所";
            l_受注番号.Text = "番号";
            l_名前.Text = "名前";
            l_注文者adr.Text = "住所";
            l_送付name.Text = "名前";
            la_レコード番号.Text = "レコード番号";
            // The ship-date picker goes back to today.
            dTimePicker_発送日.Text = System.DateTime.Today.ToShortDateString(); 
            btn_adr.Enabled = false;
        }
        #endregion

        #region CSV対応
        /// <summary>CSV出力ボタン
        /// 
        /// </summary>
        private void btn_ToCSV_Click(object sender, EventArgs e)
        {
            // Giving the grid focus and calling EndEdit commits a cell still being edited into
            // dtOrder, so the export includes the last keystrokes.
            dGridV.Focus();
            dGridV.EndEdit();

            // Buttons are disabled while the export runs, so it can't be started twice at once.
            ButtonEnabled(false);
                dtOrder.AcceptChanges();
                csv_To();
            ButtonEnabled(true);
        }
        /// <summary>
        /// CSV出力メニュー（ファイル）
        /// </summary>
        private void CSVへ保存ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Menu version of the export. It does the same work but leaves the buttons enabled.
            dGridV.Focus();
            dGridV.EndEdit();
            dtOrder.AcceptChanges();
            csv_To();
        }


        #endregion

        #region 発送日計算処理

        /// <summary>発送日計算ボタン
        /// 
        /// </summary>
        private bool shipday_Click()
        {//読込途中に対応済みに触れるとその場で発送日変更することを想定し条件を厳しくする

            // For each order row, decides whether its shipping date should be recalculated and, if
            // the 発送計算on setting is on, writes the new date. Orders whose date had to be moved to
            // today go into NGShip. It returns false only when a purchase date can't be parsed.
            string w_addr = "";
            int flg = 1;
            NGShip.Clear();

            DateTime order_day;
            DateTime ship_member;

            DateTime today = DateTime.Today;
            string tmp, w_key, w_flg;
            // Payment methods that wait for payment, joined into one string. Membership is tested
            // with Contains, so one method also matches when its name appears inside a longer
            // listed name.
            string w_stopday = dtConfig.Rows[0]["入金待ち支払方法"].ToString() + dtShip.Rows[0]["入金待ち支払名"].ToString();
            bool wflg = true;

            // Holds the name of a dtOrder column, not a value. When it is set, that column is
            // searched for key1 to key4, and a hit marks the order as not needing shipment.
            w_flg = dtShip.Rows[0]["No計算項目"].ToString();

            for (int i = 0; i < dtOrder.Rows.Count; i++)
            {
                wflg = true;
                //------------------発送不要判定
                if (w_flg != "")
                {
                    w_addr = dtOrder.Rows[i][w_flg].ToString();
                    // Runs j from 1 to 4, which reads key1, key2, key3 and key4. Empty keys are
                    // skipped, because every string contains "".
                    for (int j = 1; j < 5; j++)
                    {
                        w_key = dtShip.Rows[0]["key" + j].ToString();
                        if (w_key != "")
                        {
                            if (w_addr.Contains(w_key))
                            {
                                wflg = false;
                                break;
                            }
                        }
                    }
                }

                //------------------送り状発行済み等チェック
                if (dtOrder.Rows[i]["発送日"].ToString() == "")
                    wflg = false;
                else if (DateTime.TryParse(dtOrder.Rows[i]["発送日"].ToString(), out ship_member))
                {
                    // Rows with an empty 発送日 are skipped, and so are rows dated after today, whose
                    // labels are taken to be done already. Only dates of today or earlier are
                    // recalculated. A non-empty date that can't be parsed leaves the row eligible.
                    if (today < ship_member)
                    {
                        wflg = false;
                    }
                }

                if (wflg)
                {
                    //------コンビニorゆうﾊﾟｯｸ以外全てにﾁｪｯｸ掛ける------
                    tmp = dtOrder.Rows[i]["お支払方法"].ToString();
                    // A row is recalculated if its payment method isn't a wait-for-payment one, or
                    // if it is one but the amount billed is "0". An empty payment method counts as
                    // listed, because any string contains "", so it goes ahead only when the bill
                    // is "0".
                    if ((!w_stopday.Contains(tmp) | (w_stopday.Contains(tmp) && dtOrder.Rows[i]["請求金額"].ToString() == "0")))
                    {
                        // Aborts the whole pass on the first bad purchase date. Rows before it
                        // have already been updated.
                        if (!DateTime.TryParse(dtOrder.Rows[i]["購入日時"].ToString(), out order_day))
                        {
                            MessageBox.Show("購入日時が正しくありません");
                            return false;
                        }
                        // flg = 1 means the customer asked for a delivery date, which is now in
                        // ship_member. flg = 0 means no date was asked for.
                        if (!DateTime.TryParse(dtOrder.Rows[i]["お届け日指定"].ToString(), out ship_member))
                        {
                            //指定日なし
                            flg = 0;
                        }
                        else flg = 1;

                        #region 時間調整
                        // When the cut-off setting is on, the order date moves forward by the
                        // configured days, plus one more day if the order came after the cut-off
                        // time.
                        if (dtShip.Rows[0]["時間区切on"].ToString() == "1")
                        {
                            order_day = ConvertTextToArr1(order_day);
                        }
                        #endregion

                        // arrKEN maps an address fragment to transit days and is filled by
                        // ConvertTextToArr3. It matters only when a delivery date was asked for,
                        // since the ship date is counted back from that date.
                        if (arrKEN.Count > 0)
                        {
                            if (flg == 1)
                            {
                                int cnt;
                                w_addr = dtOrder.Rows[i]["送付先住所"].ToString();
                                foreach (string w in arrKEN.Keys)
                                {
                                    if (w_addr.Contains(w))
                                    {
                                        arrKEN.TryGetValue(w, out cnt);
                                        // The first key found in the address wins. The ship date
                                        // is the delivery date minus days + 1; for example, a
                                        // delivery on the 10th with 1 day in transit ships on the
                                        // 8th.
                                        ship_member = ship_member.AddDays(-(cnt + 1));
                                        break;
                                    }
                                }
                            }
                        }

                        // Holiday pass over the order date and the requested date, using the lines
                        // from the holiday file.
                        ConvertTextToArr2(ref order_day, flg, ref ship_member, txt_data);

                        //========================発送日計算       ================================
                        if (dtShip.Rows[0]["発送計算on"].ToString() == "1")
                        {
                            // With no delivery date, the order date after the cut-off adjustment
                            // becomes the ship date, unless it is already in the past.
                            if (flg == 0)
                            {//指定日なし
                                if (today <= order_day)
                                    dtOrder.Rows[i]["発送日"] = order_day.ToShortDateString();
                                else
                                {
                                    dtOrder.Rows[i]["発送日"] = today.ToShortDateString();
                                    // The date had to be moved to today, so the order number and
                                    // customer name are recorded once in NGShip. A duplicate order
                                    // number is not added twice.
                                    if (!NGShip.ContainsKey(dtOrder.Rows[i]["受注番号"].ToString()))
                                        NGShip.Add(dtOrder.Rows[i]["受注番号"].ToString(), dtOrder.Rows[i]["注文者氏名"].ToString());
                                }
                            }
                            else
                            {//指定日あり
                                // With a delivery date, the date counted back for transit is used
                                // if it is still today or later. Otherwise the ship date becomes
                                // today and the order is recorded in NGShip.
                                if (today <= ship_member)
                                {
                                    tmp = ship_member.ToShortDateString();
                                    dtOrder.Rows[i]["発送日"] = tmp;
                                }
                                else
                                {
                                    tmp = today.ToShortDateString();
                                    dtOrder.Rows[i]["発送日"] = tmp;
                                    if (!NGShip.ContainsKey(dtOrder.Rows[i]["受注番号"].ToString()))
                                        NGShip.Add(dtOrder.Rows[i]["受注番号"].ToString(), dtOrder.Rows[i]["注文者氏名"].ToString());
                                }
                            }
                        }
                    }
                }
            }
            // All rows were processed.
            return true;
        }


        #region 発送日計算部品

        /// <summary>
        /// 時間による調整結果、日付変更の場合の結果を返すメソッド
        /// </summary>
        /// <parma name = "order_day">受注日</parma>
        /// <returns>時間調整結果、日付変更の場合の結果</returns>
        private DateTime ConvertTextToArr1(DateTime order_day)
        {
            // Returns order_day moved forward by the configured day count, plus one day when the
            // order time is after the daily cut-off. The time of day is kept.
            int flg = 0;
            DateTime limit;
            // The cut-off is built on the order's own date from the a時間 and a分 settings. With 12
            // and 00 it is that day at 12:00:00.
            string tmp = order_day.ToShortDateString() + " " + dtShip.Rows[0]["a時間"].ToString() + ":" +
                            dtShip.Rows[0]["a分"].ToString() + ":00";
            DateTime.TryParse(tmp, out limit);
            // 時間_日数 is the base number of days to add; if it doesn't parse, flg becomes 0. For
            // example, with a 12:00 cut-off and 0 days, an order at 13:30 on the 5th moves to the
            // 6th, and an order at 11:00 stays on the 5th.
            int.TryParse(dtShip.Rows[0]["時間_日数"].ToString(), out flg);
            // If the cut-off text doesn't parse, limit stays DateTime.MinValue, so every order
            // counts as after the cut-off and gets the extra day.
            if (order_day.CompareTo(limit) > 0)
            {
                flg++;
            }
            return order_day.AddDays(flg);
        }


        /// <summary>店舗休日及び県日数書込み処理
        /// 
        /// </summary>
        private bool ConvertTextToArr3(Dictionary<string, int> arrKEN)
        {
            string[] arrken, ken_temp;
            DateTime tmp;

            // Loads the per-prefecture transit days into arrKEN and the holiday lines into
            // txt_data. A missing file is skipped without an error, and the method returns false
            // on the first malformed line.
            if (System.IO.File.Exists(dtShip.Rows[0]["県日数file"].ToString()))
            {
                arrken = System.IO.File.ReadAllLines(dtShip.Rows[0]["県日数file"].ToString(), enc);
                if (arrken.Length > 0)
                {
                    // Starts at 1, so the first line of the file is treated as a header and
                    // skipped.
                    for (int i = 1; i < arrken.Length; i++)
                    {
                        ken_temp = arrken[i].Split(',');
                        // Each line must be "key,days". A line with no comma stops loading, and
                        // the keys read before it stay in arrKEN.
                        if (ken_temp.Length < 2)
                        {
                            MessageBox.Show("県指定データに誤りがあります。", "ファイル書式エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return false;
                        }
                        // int.Parse throws when the day count isn't a number, and Dictionary.Add
                        // throws when a key repeats. Neither exception is caught here.
                        arrKEN.Add(ken_temp[0], int.Parse(ken_temp[1]));

                    }
                }
            }
            // The holiday file is kept whole in txt_data, header line included. Every later line
            // must parse as a date.
            if (System.IO.File.Exists(dtShip.Rows[0]["休暇file"].ToString()))
            {
                txt_data = System.IO.File.ReadAllLines(dtShip.Rows[0]["休暇file"].ToString(), enc);
                for (int i = 1; i < txt_data.Length; i++)
                {
                    if (!DateTime.TryParse(txt_data[i].ToString(), out tmp))
                    {
                        MessageBox.Show("店舗休日データに誤りがあります。", "ファイル書式エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>休業日による調整
        /// 
        /// </summary>
        private void ConvertTextToArr2(ref DateTime order_day, int flg, ref DateTime ship_day, String[] txt_data)
        {
            string h_day;
            int j;
            // Holiday lines are matched as exact text against ToShortDateString, so they must be
            // written in the machine's short date format. Requiring an index above 0 keeps the
            // header line from ever counting as a match.
            h_day = order_day.ToShortDateString();
            for (j = 0; j < txt_data.Length; j++)
            {
                // Each hit moves the order date one day forward. The loop stops at the first day
                // that isn't a holiday, or after as many steps as there are lines.
                if (Array.IndexOf(txt_data, order_day.ToShortDateString()) > 0)
                {
                    order_day = order_day.AddDays(1);
                }
                else
                {
                    break;
                }
            }
            // When a delivery date was asked for, that date is moved backward past consecutive
            // holidays in the same way.
            if (flg == 1)
            {
                h_day = ship_day.ToShortDateString();
                for (j = 0; j < txt_data.Length; j++)
                {
                    if (Array.IndexOf(txt_data, ship_day.ToShortDateString()) > 0)
                    {
                        ship_day = ship_day.AddDays(-1);
                    }
                    else
                    {
                        break;
                    }
                }
            }
        }
        #endregion
        #endregion

        #region 日付選択追記
        /// <summary>
        /// Copies the chosen date, as the picker displays it, into the matching text box when the
        /// calendar drop-down closes.
        /// </summary>
        private void dateTime_入金_CloseUp(object sender, EventArgs e)
        {
            tB_入金日.Text = dateTime_入金.Text;
        }
        private void dTimePicker_発送日_CloseUp(object sender, EventArgs e)
        {
            tB_発送日.Text = dTimePicker_発送日.Text;
        }
        private void dTimePicker_指定日_CloseUp(object sender, EventArgs e)
        {
            tB_着指定.Text = dTimePicker_指定日.Text;
        }

        #endregion

        #region CSV対応
        /// <summary>
        /// データベースのデータをCSVに保存します。
        /// </summary>
        private void csv_To()
        {
            // Commits any pending grid edit, then has C_Csv_RMS write the export from the grid
            // itself.
            dGridV.EndEdit();
            dtOrder.AcceptChanges();
            C_Csv_RMS csv = new C_Csv_RMS();
            csv.RMSCsvWrite(dGridV);
        }
        /// <summary>
        /// CSV読込処理
        /// </summary>
        /// <returns></returns>
        private bool csv_From()
        {
            #region Arrow版
            string f_name = "";

            // Asks C_CsvFile for the file to import. An empty name means nothing was chosen, and
            // the import stops with false.
            C_CsvFile c_csvf = new C_CsvFile(C_CsvFile.TYPE_RAKUTEN);

            f_name = c_csvf.Read(C_CsvFile.TYPE_RAKUTEN);
            if (f_name == "") return false;

            #endregion

            #region CSVコピー部分
            DataTable csv_tb = new DataTable();
            try
            {
            // The chosen file is copied over read_file.csv in the RMS_csv folder under the schema
            // path, so the text driver below always reads the same table name.
            System.IO.File.Copy(f_name, sqlConfig.schema_path + @"RMS_csv\read_file.csv", true);

            #region スキーマ作新規
            sqlConfig.CreateSchema_in(@"RMS_csv\");
            #endregion

                csv_tb.Clear();

                // The Jet text driver treats the folder as the database and each file in it as a
                // table. HDR=YES takes column names from the first line.
                using (OleDbConnection cn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0; Data Source=" + sqlConfig.schema_path + @"RMS_csv\\; Extended Properties=""Text;HDR=YES;FMT=Delimited"""))
                using (OleDbDataAdapter da = new OleDbDataAdapter("SELECT * FROM [read_file.csv]", cn))
                {
                    da.Fill(csv_tb);

                }
            #endregion

                #region テーブル作成

                // dtOrder is cleared only when the file has rows, so an empty CSV keeps the
                // current orders and returns false.
                if (csv_tb.Rows.Count > 0)
                {
                    dtOrder.Clear();
                    C_Csv_RMS crms = new C_Csv_RMS();
                    crms.RMS_CsvCreateDataTable(dtOrder, csv_tb);

                    //---対応----配送方法・配送区分がnullの場合に対処。
                    DataRow[] wR = dtOrder.Select("配送方法 is null or 配送区分 is null");
                    // Rows with no shipping method or shipping class get the defaults stored in
                    // dtConfig2.
                    for (int i = 0; i < wR.Length; i++)
                    {
                        if (wR[i]["配送方法"].ToString() == "")
                        {
                            wR[i]["配送方法"] = dtConfig2.Rows[0]["デフォルト配送方法"].ToString();
                        }
                        if (wR[i]["配送区分"].ToString() == "")
                        {
                            wR[i]["配送区分"] = dtConfig2.Rows[0]["デフォルト配送区分"].ToString();
                        }
                    }

                    // Starts from the stored ID_No plus the number of imported rows. AddOrderId
                    // returns the counter to keep, and UpdateOrderId stores it, so the next import
                    // continues numbering from there.
                    int id_no = int.Parse(dtConfig2.Rows[0]["ID_No"].ToString()) +  dtOrder.Rows.Count;
                    id_no = crms.AddOrderId(dtOrder, id_no);
                    C_Common.UpdateOrderId(id_no);

                    MessageBox.Show("正常にデータを読み込みました。", "読み込み終了", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    return true;
                }
                return false;
                #endregion
            }
            catch (Exception)
            {
                // Any failure while reading or building the table ends up here, and the import
                // returns false.
                MessageBox.Show("ファイルを読み込めませんでした。", "読み込みエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        #endregion

        #region 配送依頼ボタン
        void webB2_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            try
            {
                // Each completed page load is handled according to the current state. States 1 to
                // 6 log in, 10 to 14 write one order after another, and 61 and 62 search for the
                // order whose address needs correcting. States with no case, such as 0 and 80,
                // ignore the load, which ends the chain.
                switch (DocCompCondition)
                {
                    #region R-Login,RMS-v2ログイン

                    // Fills the shop login ID and password, raises onchange so the page's scripts
                    // see the typed value, submits, and waits in state 2 for the next page.
                    case 1:
                        webB2.Document.All.GetElementsByName("login_id")[0].Focus();
                        webB2.Document.All.GetElementsByName("login_id")[0].InnerText = set.R_login_id;
                        webB2.Document.All.GetElementsByName("passwd")[0].Focus();
                        webB2.Document.All.GetElementsByName("passwd")[0].InnerText = set.R_login_pass;
                        webB2.Document.All.GetElementsByName("passwd")[0].RaiseEvent("onchange");
                        webB2.Document.All.GetElementsByName("submit")[0].InvokeMember("click");
                        DocCompCondition++; break;


                    case 2:
                        // If the login_id field is still on the page, the login was rejected, so
                        // the form closes. Otherwise the member ID and password are filled the
                        // same way.
                        if (webB2.Document.All.GetElementsByName("login_id").Count > 0)
                        {
                            MessageBox.Show("R-Loginの認証に失敗しました。ID/パスワードをご確認ください。", "ログインエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            this.Close();
                            return;
                        }
                        webB2.Document.All.GetElementsByName("user_id")[0].Focus();
                        webB2.Document.All.GetElementsByName("user_id")[0].InnerText = set.R_user_id;
                        webB2.Document.All.GetElementsByName("user_passwd")[0].Focus();
                        webB2.Document.All.GetElementsByName("user_passwd")[0].InnerText = set.R_user_pass;
                        webB2.Document.All.GetElementsByName("user_passwd")[0].RaiseEvent("onchange");
                        webB2.Document.All.GetElementsByName("submit")[0].InvokeMember("click");
                        DocCompCondition++; break;

                    case 3:
                        // If user_id is still present, the member login failed. Otherwise the
                        // confirmation page is submitted.
                        if (webB2.Document.All.GetElementsByName("user_id").Count > 0)
                        {
                            MessageBox.Show("楽天会員の認証に失敗しました。ID/パスワードをご確認ください。", "ログインエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            this.Close();
                            return;
                        }
                        webB2.Document.All.GetElementsByName("submit")[0].InvokeMember("click");
                        DocCompCondition++; break;

                    case 4:
                        // Submits the first form on the page, which moves on to the next page of
                        // the login sequence.
                        webB2.Document.Forms[0].InvokeMember("submit");
                        DocCompCondition++; break;

                    case 5:
                        // Clears the body's onLoad so its script doesn't run again. If PlusOnePage
                        // clicks through an extra page, the state stays at 5 and handles the page
                        // that follows; otherwise the login is done and the buttons come back.
                        webB2.Document.Body.SetAttribute("onLoad", "");
                        if (PlusOnePage())
                        {//連休後エラー対応？諦めた・・。
                            break;
                        }
                        ButtonEnabled(true);
                        break;

                    case 6:
                        // An authentication error sends the browser back to the login page and
                        // restarts the sequence from state 1.
                        if (webB2.Document.Body.InnerText.Contains("認証エラーが発生しました"))
                        {
                            webB2.Navigate("https://glogin.rms.rakuten.co.jp/?sp_id=1");
                            DocCompCondition = 1;
                        }
                        else ButtonEnabled(true);

                        break;

                    #endregion

                    #region 受注一覧修正

                    //主な仕様：配送依頼チェックボックスにマーク入りのデータだけ読み込め、記載を行う
                    //webControlのスクリプトエラーを検知できないのが八方塞がり

                    case 10:
                        // On an authentication error on the order page, the form closes with
                        // DialogResult.Retry, so the caller can tell this apart from OK and
                        // Cancel.
                        if (webB2.Document.Body.InnerText.Contains("認証エラーが発生しました"))
                        {
                            MessageBox.Show("RMS認証エラーです。しばらく経ってからボタンを押し直してください。",
                                 "RMS通信エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            DocCompCondition = 0;
                            this.DialogResult = DialogResult.Retry;
                            this.Close();
                            return;
                        }
                        // Waits one second before filling the order page. web_input1 writes the
                        // fields and submits, and it picks state 11 or 14 depending on update_flg.
                        System.Threading.Thread.Sleep(1000);
                        web_input1();
                        break;


                    // Opens the edit page of the same order, and case 12 presses the B003 button
                    // on it.
                    case 11:
                        webB2.Navigate("https://order.rms.rakuten.co.jp/rms/mall/order/rb/vc?__event=BO03_001_011&order_number=" + iRow[indx]["受注番号"].ToString());
                        DocCompCondition = 12;
                        break;

                    case 12:
                        webB2.Document.All.GetElementsByName("B003")[0].InvokeMember("click");
                        DocCompCondition = 13;
                        break;

                    // After a one-second wait, web_input2 fills the item fields, submits, and sets
                    // state 14.
                    case 13:
                        System.Threading.Thread.Sleep(1000);
                        web_input2();
                        break;

                    // Moves to the next selected order and reopens its order page in state 10.
                    // After the last order it clears edit_flg and update_flg and parks in state
                    // 80, so further page loads do nothing.
                    case 14:
                        indx++;
                        if (indx < iRow.Length)
                        {
                            webB2.Navigate("https://order.rms.rakuten.co.jp/rms/mall/order/rb/vc?__event=BO02_001_013&order_number=" + iRow[indx]["受注番号"].ToString());
                            DocCompCondition = 10;
                        }
                        else
                        {
                            edit_flg = 0;
                            MessageBox.Show("処理終了", "書込み終了", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            DocCompCondition = 80;
                            ButtonEnabled(true);
                            update_flg = 0;
                        }
                        break;
                    #endregion

                    #region 住所修正

                    // A page showing error38.gif stops the run in state 80. Otherwise the order
                    // number is entered, the 検索 button is pressed, and the results load in state
                    // 62.
                    case 61://住所修正ページ
                        if (webB2.Document.Body.InnerHtml.Contains("error38.gif"))
                        {//注文検索表示不具合？対応
                            MessageBox.Show("表示エラーのためもう一度やり直してください。");
                            DocCompCondition = 80;
                            ButtonEnabled(true); break;
                        }
                        // onchange is raised after setting the value, so the page's scripts see
                        // the order number before the search is submitted.
                        webB2.Document.GetElementById("order_number").SetAttribute("value", iRow[indx]["受注番号"].ToString());
                        webB2.Document.GetElementById("order_number").RaiseEvent("onchange");
                        Web_submit("検索");
                        DocCompCondition = 62;
                        break;

                    case 62:
                        if (webB2.Document.Body.InnerHtml.Contains("error38.gif"))
                        {
                            MessageBox.Show("表示エラーのためもう一度やり直してください。");
                            break;
                        }
                        else if (webB2.Document.Body.InnerText.Contains("注文はありませ"))
                        {
                            //検索結果なしの場合
                            break;
                        }

                        break;


                    #endregion
                }
            }
            catch (Exception el)
            {
                // The message shows the state number and the customer's name, so the failing page
                // and order can be identified. Setting the state to 0 makes every later page load
                // do nothing.
                MessageBox.Show(DocCompCondition + "：エラーが発生いたしました。(受注氏名：" + iRow[indx]["注文者氏名"].ToString() + ")\n\n[PrintScreen]キーを押してペイントなどのソフトに貼り付け、このソフトは終了してください。\n\n\n----<詳細>----\n" + el.Message, "ページ読み込みエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                DocCompCondition = 0;
            }
        }




        #region 配送送り状修正の記述

        /// <summary>
        /// 基本情報・送り状情報のテキストボックスをキー指定で記述する
        /// </summary>
        private void web_input1()
        {
            // Fills and submits the order page. The next state is set right after the submit
            // click, which is still before the resulting page load reaches
            // webB2_DocumentCompleted.
            inMainTable();
            // With update_flg at 1 the next step is the item edit page (11). Otherwise the run
            // goes straight to the next order (14).
            if (update_flg == 1)
                DocCompCondition = 11;
            else
            {
                DocCompCondition = 14;
            }
        }

        private void inMainTable()
        {
            string tmp = "";
            // Field names on the order page end with the order number, such as payment_date_ plus
            // the number. That suffix is how this order's fields are found.
            string key = iRow[indx]["受注番号"].ToString();
            tmp = iRow[indx]["入金日"].ToString();
            DateTime w_day;
            //tmpがある場合、その記号を取り除く
            if (tmp != "")
            {
                if (webB2.Document.All.GetElementsByName("payment_date_" + key).Count > 0)
                {
                    // Only dates that parse are written. They are written as short dates with "/"
                    // replaced by "-", so "yyyy/MM/dd" becomes "yyyy-MM-dd". A field that isn't on
                    // the page is skipped.
                    if (DateTime.TryParse(tmp, out w_day))
                        webB2.Document.All.GetElementsByName("payment_date_" + key)[0].InnerText = w_day.ToShortDateString().Replace("/", "-");
                }
            }

            tmp = iRow[indx]["発送日"].ToString();

            if (tmp != "")
            {
                if (webB2.Document.All.GetElementsByName("shipping_date_" + key).Count > 0)
                {
                    if (DateTime.TryParse(tmp, out w_day))
                        webB2.Document.All.GetElementsByName("shipping_date_" + key)[0].InnerText = w_day.ToShortDateString().Replace("/", "-");
                }
            }

            tmp = iRow[indx]["お届け日指定"].ToString();

            if (tmp != "")
            {
                if (webB2.Document.All.GetElementsByName("delivery_" + key).Count > 0)
                {
                    if (DateTime.TryParse(tmp, out w_day))
                        webB2.Document.All.GetElementsByName("delivery_" + key)[0].InnerText = w_day.ToShortDateString().Replace("/", "-");
                }
            }

            tmp = iRow[indx]["ひとことメモ"].ToString();

            if (tmp != "")
            {
                if (webB2.Document.All.GetElementsByName("memo_" + key).Count > 0)
                {
                    // Slashes in the memo are also replaced by "-" before it is written.
                    webB2.Document.All.GetElementsByName("memo_" + key)[0].InnerText = tmp.Replace("/", "-");
                }
            }


            tmp = iRow[indx]["配送番号"].ToString();

            if (tmp != "")
            {
                // The tracking-number field name also includes the row's レコードナンバー, so only the box
                // for this record is filled.
                if (webB2.Document.All.GetElementsByName("shipping_number_" + key + "_" + iRow[indx]["レコードナンバー"].ToString()).Count > 0)
                {
                    webB2.Document.All.GetElementsByName("shipping_number_" + key + "_" + iRow[indx]["レコードナンバー"].ToString())[0].InnerText = tmp.Replace("/", "-");
                }
            }
            int flg;
            //配送状況
            foreach (HtmlElement el in webB2.Document.GetElementsByTagName("select"))
            {
                //配送状況
                if (el.GetAttribute("name").Contains("status_id"))
                {
                    // Drop-downs are set by finding the option whose text matches the stored value
                    // exactly and marking it selected. An empty value leaves the drop-down as it
                    // was.
                    tmp = iRow[indx]["Rステータス"].ToString();
                    if (tmp != "")
                    {
                        HtmlElementCollection oolis = el.GetElementsByTagName("option");
                        foreach (HtmlElement oo in oolis)
                        {
                            if (oo.InnerText == tmp)
                            {
                                oo.SetAttribute("selected", "selected");
                                break;
                            }
                        }
                    }
                }
                if (el.GetAttribute("name").Contains("delivery_class"))
                {//配送区分
                    tmp = iRow[indx]["配送区分"].ToString();
                    if (tmp != "")
                    {
                        HtmlElementCollection oolis = el.GetElementsByTagName("option");
                        foreach (HtmlElement oo in oolis)
                        {
                            if (oo.InnerText == tmp)
                            {
                                oo.SetAttribute("selected", "selected");
                                break;
                            }
                        }
                    }
                }
                if (el.GetAttribute("name").Contains("deliver_company"))
                {//配送方法
                    // flg records whether a carrier option matched. When none matched, the option
                    // "その他" is selected instead, if the page has one.
                    flg = 0;
                    tmp = iRow[indx]["配送方法"].ToString();
                    if (tmp != "")
                    {
                        HtmlElementCollection oolis = el.GetElementsByTagName("option");
                        foreach (HtmlElement oo in oolis)
                        {
                            if (oo.InnerText == tmp)
                            {
                                oo.SetAttribute("selected", "selected");
                                flg = 1;
                                break;
                            }
                        }
                        if (flg == 0)
                        {//楽天メールでは追跡番号黄色セルが表示されず一致なし、画面上ではその他にする
                            foreach (HtmlElement oo in oolis)
                            {
                                if (oo.InnerText == "その他")
                                {
                                    oo.SetAttribute("selected", "selected");
                                    flg = 1;
                                    break;
                                }
                            }
                        }
                    }
                }

            }
            //お客様へメッセージ
            foreach (HtmlElement el in webB2.Document.GetElementsByTagName("textarea"))
            {
                // Only the first textarea on the page gets the message to the customer, because
                // the loop breaks after it. An empty message leaves it untouched.
                tmp = iRow[indx]["お客様へ"].ToString();
                if (tmp != "")
                    el.SetAttribute("value", tmp);
                break;
            }

            // B016 submits the order page.
            webB2.Document.All.GetElementsByName("B016")[0].InvokeMember("click");

        }
        #endregion

        #region 商品情報の記述

        /// <summary>
        /// 商品情報の記述
        /// </summary>
        private void web_input2()
        {

            string tmp = "";
            string temp = "";
            int n_flag = 0;
            int w_price = 0;
            int flg = 0;
            int nNo;


            // Handles only the first input named basket_id. Its grandparent element is the block
            // that holds the item rows and the wrapping controls.
            foreach (HtmlElement el in webB2.Document.GetElementsByTagName("input"))
            {
                if (el.GetAttribute("name") == "basket_id")
                {//求めるものはここ

                    // n_flag shifts the cell index by 3 when 受注連番 is 1; the first item row has
                    // three extra leading cells. For example, item 1 uses row child 2 with cells
                    // 4, 5, 6 and 10, and item 2 uses row child 4 with cells 1, 2, 3 and 7.
                    n_flag = 0;
                    int.TryParse(iRow[indx]["受注連番"].ToString(), out nNo);
                    if (nNo == 1) n_flag += 3;


                    HtmlElement div = el.Parent.Parent;
                    //ギフト包装料対応
                    int.TryParse(iRow[indx]["ギフト包装料"].ToString(), out w_price);
                    // Wrapping is written only when the row has a positive fee. The wrap type,
                    // name, price and tax controls are found by walking fixed numbers of parents
                    // and siblings from the wrapping_type drop-down.
                    if (w_price > 0)
                    {
                        foreach (HtmlElement elx in div.GetElementsByTagName("select"))
                        {
                            if (elx.GetAttribute("name").Contains("wrapping_type"))
                            {
                                HtmlElement HEL;
                                tmp = iRow[indx]["ギフト種類"].ToString();
                                // "包装紙:ラッピング" selects the option "包装紙" and puts "ラッピング" in the box
                                // after the drop-down's fourth ancestor.
                                if (tmp.Length > 1)
                                {
                                    temp = tmp.Substring(0, tmp.IndexOf(":"));
                                    HtmlElementCollection oolis = elx.GetElementsByTagName("option");
                                    foreach (HtmlElement oo in oolis)
                                    {
                                        if (oo.InnerText == temp)
                                        {
                                            oo.SetAttribute("selected", "selected");
                                            break;
                                        }
                                    }
                                    temp = tmp.Substring(tmp.IndexOf(":") + 1);
                                    HEL = elx.Parent.Parent.Parent.Parent;
                                    HEL.NextSibling.SetAttribute("value", temp);

                                }
                                //価格セット
                                #region
                                HEL = elx.Parent.Parent.Parent.Parent.Parent;
                                // The fee goes into the first child of the element two siblings
                                // after the drop-down's fifth ancestor.
                                HEL.NextSibling.NextSibling.Children[0].SetAttribute("value", w_price.ToString());


                                #endregion
                                //包装税
                                tmp = iRow[indx]["包装税"].ToString();
                                // The tax drop-down sits six siblings further on. The 包装税 value
                                // chosen in gift_gold is selected there.
                                HEL = HEL.NextSibling.NextSibling.NextSibling.NextSibling.NextSibling.NextSibling;
                                HtmlElementCollection oolis2 = HEL.Children[0].GetElementsByTagName("option");
                                foreach (HtmlElement oo in oolis2)
                                {
                                    if (oo.InnerText == tmp)
                                    {
                                        oo.SetAttribute("selected", "selected");
                                        break;
                                    }
                                }

                                flg = 1;
                                break;
                            }

                        }

                        // With no wrapping drop-down on the page, B001 is pressed and the method
                        // returns without changing the state. The next page load runs state 13
                        // again, and web_input2 tries once more.
                        if (flg == 0)
                        {
                            //td10の5子要素がない場合、又はtagName != "select"の場合
                            webB2.Document.All.GetElementsByName("B001")[0].InvokeMember("click");
                            return;
                        }
                    }

                    //商品詳細
                    tmp = iRow[indx]["商品詳細"].ToString();
                    if (tmp != "")
                    {
                        HtmlElement HEL;
                        // Item details, unit price and quantity are written into the item row's
                        // nNo×2 child, at cells n_flag+1, +2 and +3.
                        HEL = div.Children[nNo * 2].Children[n_flag + 1].Children[0];
                        HEL.InnerText = tmp;
                    }

                    //単価
                    tmp = iRow[indx]["単価"].ToString();
                    if (tmp != "")
                    {
                        HtmlElement HEL;
                        HEL = div.Children[nNo * 2].Children[n_flag + 2].Children[0];
                        HEL.SetAttribute("value", tmp);
                    }

                    //個数
                    tmp = iRow[indx]["個数"].ToString();
                    if (tmp != "")
                    {
                        HtmlElement HEL;
                        HEL = div.Children[nNo * 2].Children[n_flag + 3].Children[0];
                        HEL.SetAttribute("value", tmp);
                    }

                    tmp = iRow[indx]["送料区別"].ToString();
                    {
                        // The postage-handling option sits in cell n_flag+7 of the same row and is
                        // chosen by exact option text.
                        HtmlElementCollection oolis = div.Children[nNo * 2].Children[n_flag + 7].Children[0].GetElementsByTagName("option");
                        foreach (HtmlElement oo in oolis)
                        {
                            if (oo.InnerText == tmp)
                            {
                                oo.SetAttribute("selected", "selected");
                                break;
                            }
                        }
                    }


                    tmp = iRow[indx]["送料"].ToString();
                    //送料
                    if (tmp != "")
                    {
                        if (webB2.Document.All.GetElementsByName("sum_postage").Count > 0)
                        {
                            // Commas are removed from the postage, so "1,200" is written as
                            // "1200".
                            webB2.Document.All.GetElementsByName("sum_postage")[0].InnerText = tmp.Replace(",","");
                        }
                    }
                    break;
                }
            }
            // B002 submits the item page, and state 14 then moves the run to the next order.
            webB2.Document.All.GetElementsByName("B002")[0].InvokeMember("click");//B002

            DocCompCondition = 14;
        }

        #endregion

        #region Web操作特殊メソッド

        /// <summary>
        /// 引数に指定された「文字列」を含む<a>タグを探し、クリックする。
        /// </summary>
        /// <param name="s">探す文字列</param>
        private bool Web_aTag(string s)
        {
            // Clicks the first link whose text contains s. It returns true if a link was clicked
            // and false if none matched; links with null text are skipped.
            HtmlElementCollection hec = webB2.Document.GetElementsByTagName("a");
            foreach (HtmlElement he in hec)
            {
                if (he.InnerText != null)
                {
                    if (he.InnerText.Contains(s))
                    {
                        he.InvokeMember("click");
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// 引数に指定されたvalue属性を持つサブミットボタンを探して押す
        /// </summary>
        /// <param name="s">探す文字列</param>
        private void Web_submit(string s)
        {
            // Clicks the first input whose value attribute equals s exactly. If none matches,
            // nothing happens.
            HtmlElementCollection hec = webB2.Document.GetElementsByTagName("input");
            foreach (HtmlElement he in hec)
            {
                if (he.GetAttribute("value") == s)
                {
                    he.InvokeMember("click");
                    break;
                }
            }
        }

        /// <summary>
        /// 余計な一枚のページを進む
        /// </summary>
        private bool PlusOnePage()
        {
            // Clicks the "RMSメインメニューへ進む" button when the page has one. A true result tells state 5
            // that one more page load is coming.
            foreach (HtmlElement he in webB2.Document.Body.GetElementsByTagName("input"))
            {
                if (he.GetAttribute("value") == "RMSメインメニューへ進む")
                {
                    he.InvokeMember("click");
                    return true;
                }
            }
            return false;
        }
        #endregion

        /// <summary>
        /// 環境が遅いからか、内部的に二重発火してしまう問題に対処する。
        /// ページが読み込まれてからApplication.Idleイベントを発火させ、再起を開始させる。
        /// （読み込みのたびにApplication.Idleイベントが起動するため、これを無効にして中断させる。
        /// そうすると各ページ毎に0.5秒程度の待ち時間が発生してしまい、処理が遅くなってしまう）
        /// 
        /// else文でダイアログ表示させることが出来ない。
        /// </summary>
        private void webB2_DocumentTitleChanged(object sender, EventArgs e)
        {
            // During the login states (below 6), each title change attaches Application_Idle to
            // the Application.Idle event, which the message loop raises when it has nothing left
            // to process.
            if (DocCompCondition < 6)
            {
                Application.Idle += new EventHandler(Application_Idle);
            }
        }
        #endregion
    }
}
