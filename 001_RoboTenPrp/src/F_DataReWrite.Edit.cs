/*
 * Lets the checked rows of the order grid be edited through a side panel of controls, or reloaded
 * from RMS, all working on the shared DataTable dtOrder and the row array iRow. Input_data copies
 * one DataRow into the panel. The two update buttons fill iRow, either from the Check column or
 * from the order and record numbers the panel shows, and pass it to Output_data1 or
 * Output_dataAll. Those write panel values back and call CellColor1 or CellColor2 for each cell
 * they change. btn_RMSread_Click instead has the F_RakutenRead dialog fill a fresh order table,
 * then merges it into dtOrder keyed on 受注番号 and 受注連番. Both update handlers detach the grid's mouse
 * handlers with Mous_MoveMinus first and reattach them with Mous_MovePlus on every exit path.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace RoboTenPrp
{
    public partial class F_DataReWrite : Form
    {
        /// <summary>
        /// Reloads the checked 楽天市場 rows. It checks that the web page is not at a login or
        /// auth-error state, has F_RakutenRead fill a new order table, and then overwrites or adds
        /// the matching rows in dtOrder.
        /// </summary>
        private void btn_RMSread_Click(object sender, EventArgs e)
        {
            // Focus, then CommitEdit and EndEdit, push the value still being typed in the grid
            // into its bound row, so the Select below sees the current Check state.
            this.dGridV.Focus();
            this.dGridV.CommitEdit(DataGridViewDataErrorContexts.Commit);
            this.dGridV.EndEdit();
            this.ButtonEnabled(false);
            this.dtOrder.AcceptChanges();

            // Sorting by 受注番号 and then 受注連番 keeps iRow in order, so the merge below visits orders
            // and their lines in sequence.
            this.iRow = this.dtOrder.Select("Check = 1 and 分類='楽天市場'", "受注番号,受注連番");
            if (this.iRow.Length > 0)
            {
                // The RMS session is treated as not usable if the browser is at an address
                // containing //glogin.rms or if the page body shows the authentication error text.
                // Either condition ends the form with Retry.
                if (this.webB2.Document.Url.ToString().Contains("//glogin.rms") | this.webB2.Document.Body.InnerText.Contains("認証エラーが発生しました"))
                {
                    MessageBox.Show("RMS認証エラー2です。しばらく経ってからボタンを押し直してください。", "RMS通信エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    this.DialogResult = System.Windows.Forms.DialogResult.Retry;
                    this.Close();
                    return;
                }
                this.indx = 0;
                this.edit_flg = 1;
                
                DataTable dt;
                // ItemArray is copied from dt rows into dtOrder rows further down, so this table
                // needs the same columns in the same order as dtOrder.
                dt = C_DataTableCommon.OrderDataTable();

                F_Main f1 = new F_Main();
                // The dialog receives the empty table and the selected rows. Everything after it
                // reads results only from dt.
                F_RakutenRead f = new F_RakutenRead(dt, this.iRow);
                if (f.ShowDialog(this) == DialogResult.OK)
                {
                    if (dt.Rows.Count > 0)
                    {
                        // An order with several checked lines appears several times in iRow, so
                        // its lines are merged once per checked line. The later passes copy the
                        // same values again.
                        for (int i = 0; i < this.iRow.Length; i++)
                        {
                            string gyo;
                            string rstatus;
                            gyo = this.iRow[i]["ID"].ToString();
                            rstatus = this.iRow[i]["ロボ店長ステータス"].ToString();//楽天上の通販プロ独自ステータス名をとっておく
                            DataRow[] dR;//読み込んだ行(丸々)
                            // All reloaded lines of this order, sorted by 受注連番. An order that
                            // returned nothing gives an empty array and skips the inner loop.
                            dR = dt.Select("受注番号 = '" + this.iRow[i]["受注番号"].ToString() + "'", "受注連番");
                            //楽天からデータ読み込み
                            for (int nu = 0; nu < dR.Length; nu++)
                            {
                                DataRow[] dDoubl;
                                // Finds the dtOrder row with the same order number and line
                                // number. A match is overwritten as a whole; a miss leads to a new
                                // row.
                                dDoubl = dtOrder.Select("受注番号 = '" + this.iRow[i]["受注番号"].ToString() + "' and 受注連番 ='" + dR[nu]["受注連番"].ToString()+"'");
                                if (dDoubl.Length > 0)
                                {
                                    //一致する行があったら、上書き
                                    dDoubl[0].ItemArray = dR[nu].ItemArray;
                                }
                                else
                                {
                                    //無ければ行追加→ロード
                                    DataRow dr1 = this.dtOrder.NewRow();
                                    // The new row starts as an exact copy. Check is then cleared,
                                    // and 修正flg is set to 0 to mark it as unchanged.
                                    dr1.ItemArray = dR[nu].ItemArray;
                                    dr1["Check"] = false;
                                    dr1["修正flg"] = 0;//読み込んだ売上データなので 0=変更なし初期化
                                    int strSpl;
                                    // TryParse yields 0 for blank or non-numeric text, so 包装税
                                    // becomes 込 only for a positive fee. For example, "300" sets
                                    // 込, while "" leaves the loaded value.
                                    int.TryParse(dr1["ギフト包装料"].ToString(), out strSpl);
                                    if (strSpl > 0) dr1["包装税"] = "込";
                                    dtOrder.Rows.Add(dr1);
                                    // The row is selected again so that dDoubl[0] refers to the
                                    // row just added. The fix-ups below then work on both branches
                                    // alike.
                                    dDoubl = dtOrder.Select("受注番号 = '" + this.iRow[i]["受注番号"].ToString() + "' and 受注連番 ='" + dR[nu]["受注連番"].ToString() + "'");
                                }

                                // A 領収書 or 請求書 value of "1" is replaced with the orderer's name.
                                // For example, 領収書 "1" with 注文者氏名 "A" becomes "A".
                                if (dDoubl[0]["領収書"].ToString() == "1") dDoubl[0]["領収書"] = dDoubl[0]["注文者氏名"].ToString();
                                if (dDoubl[0]["請求書"].ToString() == "1") dDoubl[0]["請求書"] = dDoubl[0]["注文者氏名"].ToString();
                                if (dDoubl[0]["口座名義"].ToString() == "")
                                {
                                    dDoubl[0]["口座名義"] = dDoubl[0]["注文者氏名"].ToString();
                                }
                                // 変換商品名 is always recomputed from the freshly loaded 商品名, whatever
                                // value the merge copied in.
                                dDoubl[0]["変換商品名"] = f1.OptimizeItemName2(dDoubl[0]["商品名"].ToString());
                                dDoubl[0]["ロボ店長ステータス"] = rstatus;
                                // int.Parse throws if the saved ID text is not an integer, so the
                                // ID column must hold whole numbers.
                                dDoubl[0]["ID"] = int.Parse(gyo);
                            }
                        }
                        this.edit_flg = 0;
                        // The merged data sits only in dtOrder until the user presses the finish
                        // button, as the message says.
                        MessageBox.Show("終了ボタンで反映してください。", "読込み終了", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                else
                {
                    // Shown only when the dialog does not return OK. An OK with an empty dt shows
                    // no message and just re-enables the buttons.
                    MessageBox.Show("読込に失敗しました。受注が存在するか確認してください。");
                }
                this.ButtonEnabled(true);
                f.Dispose();
                f1.Dispose();
                f = null;f1 = null;
            }
            else
            {
                this.ButtonEnabled(true);
                MessageBox.Show("チェックしている楽天用データがありません。", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

        }
        /// <summary>
        /// Attaches the grid's CellMouseLeave and CellMouseMove handlers after clearing the
        /// selection. Each call adds one more subscription, so every call must be balanced by one
        /// Mous_MoveMinus or the handlers run more than once per event.
        /// </summary>
        private void Mous_MovePlus()
        {
            this.dGridV.ClearSelection();
            this.dGridV.CellMouseLeave += new DataGridViewCellEventHandler(this.dGridV_CellMouseLeave_1);
            this.dGridV.CellMouseMove += new DataGridViewCellMouseEventHandler(this.dGridV_CellMouseMove_1);
        }

        /// <summary>
        /// Removing a new delegate for the same method removes one matching subscription. A call
        /// with nothing attached does nothing.
        /// </summary>
        private void Mous_MoveMinus()
        {
            this.dGridV.CellMouseLeave -= new DataGridViewCellEventHandler(this.dGridV_CellMouseLeave_1);
            this.dGridV.CellMouseMove -= new DataGridViewCellMouseEventHandler(this.dGridV_CellMouseMove_1);
        }
        /// <summary>
        /// Writes the panel to one order line. If the panel holds no order (label "番号" or empty),
        /// exactly one checked row is required. Otherwise the line is found from the order and
        /// record numbers that Input_data put in the labels.
        /// </summary>
        private void btn_1更新_Click(object sender, EventArgs e)
        {
            // The mouse handlers are detached for the duration of the update. Each return below
            // reattaches them and resets groupBox1 to Silver, just as the normal path does.
            this.Mous_MoveMinus();
            this.dGridV.Focus();
            this.dGridV.EndEdit();
            this.dtOrder.AcceptChanges();
            if ((this.l_受注番号.Text == "番号") | (this.l_受注番号.Text == ""))
            {
                // With no order loaded into the panel, the checked rows decide the target. Zero
                // rows or more than one row both stop here with a message.
                this.iRow = this.dtOrder.Select("Check = 1","受注番号");
                if (this.iRow.Length == 0)
                {
                    MessageBox.Show("チェックを付けて表示してからデータの更新してください。", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.groupBox1.BackColor = System.Drawing.Color.Silver;
                    this.Mous_MovePlus();
                    return;
                }
                else if (this.iRow.Length > 1)
                {
                    MessageBox.Show("複数の受注が選ばれているので、「"+this.btn_all更新.Text+"」ボタンから実行してください。", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.groupBox1.BackColor = System.Drawing.Color.Silver;
                    this.Mous_MovePlus();
                    return;
                }
            }
            else
            {
                // The pair 受注番号 plus レコードナンバー picks the same row that was loaded into the panel.
                this.iRow = this.dtOrder.Select("受注番号 = '" + this.l_受注番号.Text + "' and レコードナンバー = '"+this.la_レコード番号.Text+"'");
            }
                // Output_data1 works on iRow[0] only, together with the other lines of that order.
                this.Output_data1();

            this.groupBox1.BackColor = System.Drawing.Color.Silver;
            this.Mous_MovePlus();
        }
        /// <summary>
        /// Applies the panel to every checked row. When an order is loaded in the panel, the user
        /// must confirm first, because its values will be spread over all the selections.
        /// </summary>
        private void btn_all更新_Click(object sender, EventArgs e)
        {
            this.Mous_MoveMinus();
            this.dGridV.Focus();
            this.dGridV.EndEdit();
            this.dtOrder.AcceptChanges();

            // The same ordering as the RMS read, so rows of one order are processed together by
            // Output_dataAll.
            this.iRow = this.dtOrder.Select("Check = 1", "受注番号,受注連番");
            if (this.iRow.Length > 0)
            {
                // Only the exact text "番号" skips the confirmation. An empty label goes to the
                // confirmation branch, unlike btn_1更新_Click, which treats "" the same as "番号".
                if (this.l_受注番号.Text != "番号")
                {
                    if (MessageBox.Show("このデータを選択した受注にに適用しますが、よろしいですか？", "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
                    {
                        this.groupBox1.BackColor = System.Drawing.Color.Silver;
                        this.Mous_MovePlus();
                        return;
                    }
                    this.Output_dataAll(this.iRow.Length);
                }
                else
                {
                    
                        this.Output_dataAll(this.iRow.Length);
                    
                }
            }
            else
            {
                MessageBox.Show("チェックしているデータがありません。", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            this.groupBox1.BackColor = System.Drawing.Color.Silver;
            this.Mous_MovePlus();
        }
        /// <summary>
        /// Fills the panel from one DataRow. The labels it sets for 受注番号 and レコードナンバー later let
        /// btn_1更新_Click find this row again.
        /// </summary>
        private void Input_data(System.Data.DataRow r)
        {
            DateTime dt1;
            string strA = r["送付先住所"].ToString();
            // Only the first 30 characters of the delivery address are shown. For example, a
            // 45-character address displays characters 0 to 29.
            if (strA.Length > 30) l_送付先住所.Text = strA.Substring(0, 30); else l_送付先住所.Text = strA;
            this.l_注文者adr.Text = r["住所"].ToString();
            this.l_受注番号.Text = r["受注番号"].ToString();
            this.la_レコード番号.Text = r["レコードナンバー"].ToString();
            this.l_名前.Text = r["注文者氏名"].ToString();
            this.l_送付name.Text = r["送付先氏名"].ToString();
            this.l_gift.Text = r["ギフトメッセージ"].ToString();
            this.tB_ひとこと.Text = r["ひとことメモ"].ToString();
            this.tB_配送番号.Text = r["配送番号"].ToString();
            this.comB_配送会社.Text = r["配送方法"].ToString();
            if (r["分送番号"].ToString()=="1")
                this.cB_bunso.Checked = true;
            else
                this.cB_bunso.Checked = false;

            // The time-slot list is reset and ShipChange runs before the row's お届け時間帯 is assigned,
            // so that text is applied to the list those two calls leave.
            this.cB_jikan.DataSource = this.Dummy_time;
            
            
            this.ShipChange();
            this.cB_jikan.Text = r["お届け時間帯"].ToString();
            
            // The ship-date box is cleared first, so a blank or unparsable 発送日 does not keep the
            // previous row's date.
            this.tB_発送日.Text = "";
            if (r["発送日"].ToString() != "")
            {
                if (DateTime.TryParse(r["発送日"].ToString(), out dt1))
                {
                    // ToShortDateString formats the date in the current culture. The picker is set
                    // from that same text.
                    this.tB_発送日.Text = dt1.ToShortDateString();
                    if (this.tB_発送日.Text.Length > 0) this.dTimePicker_発送日.Text = this.tB_発送日.Text;
                }
                else
                {
                    // An unparsable 発送日 shows this message and leaves the box empty.
                    MessageBox.Show("発送日の値が不正です。");
                }
            }
            this.cB_kubun.Text = r["配送区分"].ToString();
            this.tB_入金日.Text = r["入金日"].ToString();
            this.tB_支払.Text = r["お支払方法"].ToString();

            this.tB_送料.Text = r["送料"].ToString();
            this.comB_送料税.Text = r["送料区別"].ToString();
            this.tB_着指定.Text = r["お届け日指定"].ToString();
            this.tB_商品ID.Text = r["商品コード"].ToString();
            this.tB_URL.Text = r["商品URL"].ToString();
            this.tB_商品名.Text = r["商品名"].ToString();
            this.tB_項目選択肢.Text = r["商品詳細"].ToString();
            this.tB_単価.Text = r["単価"].ToString();
            this.tB_数量.Text = r["個数"].ToString();
            string[] e;
                // ギフト種類 is split at its first colon only. For example, "A:B:C" gives the title "A"
                // and the name "B:C". gift_etc joins them back with a colon.
                if (r["ギフト種類"].ToString().Contains(":"))
                {
                    e = r["ギフト種類"].ToString().Split(new char[] { ':' }, 2);
                    this.comB_包装タイトル.Text = e[0];
                    this.tB_包装名.Text = e[1];
                }
                else
                {
                    this.comB_包装タイトル.Text = "";
                    // Without a colon, the whole value goes to the name box and the title is left
                    // empty.
                    if (r["ギフト種類"].ToString().Length > 0) this.tB_包装名.Text = r["ギフト種類"].ToString(); else this.tB_包装名.Text = "";
                }

            this.tB_ラッピング料.Text = r["ギフト包装料"].ToString();
            this.comB_包装税別.Text = r["包装税"].ToString();
            this.tB_nosi.Text = r["のし"].ToString();
            this.tB_合計.Text = r["合計"].ToString();
            this.tB_消費税.Text = r["消費税"].ToString();
            this.tB_ポイント.Text = r["ポイント利用額"].ToString();
            this.tB_クーポン.Text = r["クーポン利用額"].ToString();
            this.tB_請求金額.Text = r["請求金額"].ToString();
            this.tB_備考.Text = r["備考"].ToString();
            this.tB_お客メッセージ.Text = r["お客様へ"].ToString();
            this.tB_nosi名.Text = r["のし名入れ"].ToString();
            this.tB_領.Text = r["領収書"].ToString();
            this.tB_請.Text = r["請求書"].ToString();
            this.tB_名義.Text = r["口座名義"].ToString();
            if (r["クーポン利用方法"].ToString() != "") label_coupon.Text = "(" + r["クーポン利用方法"].ToString() + ")"; else label_coupon.Text = "";

            // The status combo is positioned at the first dtStatus1 row whose 名 equals the row's
            // Rステータス. With no match, the combo keeps whatever it showed before.
            for (int i = 0; i < dtStatus1.Rows.Count; i++)
            {
                if (this.dtStatus1.Rows[i]["名"].ToString() == r["Rステータス"].ToString())
                {
                    this.comB_Rstatus.SelectedIndex = i;
                    this.comB_Rstatus.Text = r["Rステータス"].ToString();
                    break;
                }
            }
            // The same lookup for ロボ店長ステータス against dtStatus_robo. It also keeps the prior
            // selection when nothing matches.
            for (int i = 0; i < dtStatus_robo.Rows.Count; i++)
            {
                if (this.dtStatus_robo.Rows[i]["名"].ToString() == r["ロボ店長ステータス"].ToString())
                {
                    this.comB_RoboStatus.SelectedIndex = i;
                    this.comB_RoboStatus.Text = r["ロボ店長ステータス"].ToString();
                    break;
                }
            }
            this.btn_adr.Enabled = true;
        }
        /// <summary>
        /// Writes the panel into iRow[0] and that order's other lines. Unlike Output_dataAll, an
        /// empty control is written as well, so clearing a box blanks the field. Price-related
        /// changes go through CellColor1 and set bit 1 of update_flg; the other fields use
        /// CellColor2 without touching the flag.
        /// </summary>
        private void Output_data1()
        {
            //1件更新時の処理　単価等は、複数更新処理とほぼ同じだが、比較用を追加しては、流すようにしている
            int nco;
            int cc = 0;
            DataRow[] strRow2;

            strRow2 = dtOrder.Select("受注番号 = '" + this.iRow[cc]["受注番号"] + "'", "受注連番");

            // 単価 is compared as text and written as an int. Text such as "1,000" fails
            // int.TryParse under the default integer style, so it shows the warning and leaves the
            // price unchanged.
            if (this.iRow[cc]["単価"].ToString() != this.tB_単価.Text)
            {
                if (int.TryParse(tB_単価.Text, out nco))
                {
                    this.CellColor1(this.iRow[cc]["ID"].ToString(), this.iRow[cc]["受注連番"].ToString(), "単価");
                    this.iRow[cc]["単価"] = nco;
                    this.update_flg |= 1;
                }
                else
                { MessageBox.Show("単価の値が正しくありません。この項目は反映されません。", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning); }
            }
            // A quantity of zero, a negative number or non-numeric text leaves 個数 untouched. Only
            // a positive number that differs from the stored text is written.
            int.TryParse(tB_数量.Text, out nco);
            if (nco > 0)
            {
                if (this.iRow[cc]["個数"].ToString() != this.tB_数量.Text)
                {
                    this.CellColor1(this.iRow[cc]["ID"].ToString(), this.iRow[cc]["受注連番"].ToString(), "個数");
                    this.iRow[cc]["個数"] = this.tB_数量.Text;
                    this.update_flg |= 1;
                }
            }
            // 分送番号 always follows the checkbox, so an unchecked box sets "0". There is no color
            // call or flag for it.
            if (cB_bunso.Checked)
                this.iRow[cc]["分送番号"] = "1";
            else
                this.iRow[cc]["分送番号"] = "0";

            if (this.iRow[cc]["送料区別"].ToString() != this.comB_送料税.Text)
            {
                this.CellColor1(this.iRow[cc]["ID"].ToString(), this.iRow[cc]["受注連番"].ToString(), "送料区別");
                    this.iRow[cc]["送料区別"] = this.comB_送料税.Text;
                this.update_flg |= 1;
            }

            int.TryParse(tB_送料.Text, out nco);
            if (nco > 0)
            {
                if (this.comB_送料税.Text == "")
                {
                    DialogResult dr;
                    dr = MessageBox.Show("税込別(送料)欄に値が入っていません。送料の税を「別」にしますが、よろしいですか？", "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                    if (dr == DialogResult.Yes)
                    {
                        this.iRow[cc]["送料区別"] = "別"; this.comB_送料税.Text = "別";
                    }
                    else
                    {
                        this.iRow[cc]["送料区別"] = "込"; this.comB_送料税.Text = "込";
                    }
                    this.CellColor1(this.iRow[cc]["ID"].ToString(), this.iRow[cc]["受注連番"].ToString(), "送料区別");
                    this.update_flg |= 1;
                }
            }
            if (this.iRow[cc]["商品詳細"].ToString() != this.tB_項目選択肢.Text)
            {
                this.CellColor1(this.iRow[cc]["ID"].ToString(), this.iRow[cc]["受注連番"].ToString(), "商品詳細");
                this.iRow[cc]["商品詳細"] = this.tB_項目選択肢.Text;
                this.update_flg |= 1;
            }
            // のし and のし名入れ are written only to iRow[0] here, while Output_dataAll writes them to
            // every line of the order.
            if (this.iRow[cc]["のし"].ToString() != this.tB_nosi.Text)
            {
                this.CellColor2(this.iRow[cc]["ID"].ToString(), this.iRow[cc]["受注連番"].ToString(), "のし");
                this.iRow[cc]["のし"] = this.tB_nosi.Text;
            }
            if (this.iRow[cc]["のし名入れ"].ToString() != this.tB_nosi名.Text)
            {
                this.CellColor2(this.iRow[cc]["ID"].ToString(), this.iRow[cc]["受注連番"].ToString(), "のし名入れ");
                this.iRow[cc]["のし名入れ"] = this.tB_nosi名.Text;
            }
            // gift_etc always runs. gift_gold runs only when a wrapping fee is entered.
            gift_etc(this.iRow, cc);
            if (tB_ラッピング料.Text != "")
            {
                this.gift_gold(this.iRow, cc);
            }

            if (this.iRow[cc]["配送番号"].ToString() != this.tB_配送番号.Text)
            {
                this.CellColor2(this.iRow[cc]["ID"].ToString(), this.iRow[cc]["受注連番"].ToString(), "配送番号");
                this.iRow[cc]["配送番号"] = this.tB_配送番号.Text;
            }
            // The loop includes iRow[0] itself. The fields set here are kept equal across all
            // lines of one order.
            for (int f = 0; f < strRow2.Length; f++)
            {
                if (strRow2[f]["お届け時間帯"].ToString() != this.cB_jikan.Text)
                {
                    this.CellColor2(strRow2[f]["ID"].ToString(), strRow2[f]["受注連番"].ToString(), "お届け時間帯");
                    strRow2[f]["お届け時間帯"] = this.cB_jikan.Text;
                }
                if (strRow2[f]["配送区分"].ToString() != cB_kubun.Text)
                {
                    this.CellColor2(strRow2[f]["ID"].ToString(), strRow2[f]["受注連番"].ToString(), "配送区分");
                    strRow2[f]["配送区分"] = this.cB_kubun.Text;
                }
                if (strRow2[f]["配送方法"].ToString() != this.comB_配送会社.Text)
                {
                    this.CellColor2(strRow2[f]["ID"].ToString(), strRow2[f]["受注連番"].ToString(), "配送方法");
                    strRow2[f]["配送方法"] = this.comB_配送会社.Text;
                }

                if (strRow2[f]["ひとことメモ"].ToString() != this.tB_ひとこと.Text)
                {
                    this.CellColor2(strRow2[f]["ID"].ToString(), strRow2[f]["受注連番"].ToString(), "ひとことメモ");
                    strRow2[f]["ひとことメモ"] = this.tB_ひとこと.Text;
                }
                if (strRow2[f]["入金日"].ToString() != this.tB_入金日.Text)
                {
                    this.CellColor2(strRow2[f]["ID"].ToString(), strRow2[f]["受注連番"].ToString(), "入金日");
                    strRow2[f]["入金日"] = this.tB_入金日.Text;
                }
                if (strRow2[f]["発送日"].ToString() != this.tB_発送日.Text)
                {
                    this.CellColor2(strRow2[f]["ID"].ToString(), strRow2[f]["受注連番"].ToString(), "発送日");
                    strRow2[f]["発送日"] = this.tB_発送日.Text;
                }
                if (strRow2[f]["お届け日指定"].ToString() != this.tB_着指定.Text)
                {
                    this.CellColor2(strRow2[f]["ID"].ToString(), strRow2[f]["受注連番"].ToString(), "お届け日指定");
                    strRow2[f]["お届け日指定"] = this.tB_着指定.Text;
                }
                // 送料 is compared and stored as the raw text of the box, not as a parsed number.
                if (strRow2[f]["送料"].ToString() != tB_送料.Text)
                {
                    this.CellColor1(strRow2[f]["ID"].ToString(), strRow2[f]["受注連番"].ToString(), "送料");
                    strRow2[f]["送料"] = tB_送料.Text;
                    this.update_flg |= 1;

                }
                if (strRow2[f]["送料区別"].ToString() != comB_送料税.Text)
                {
                    this.CellColor1(strRow2[f]["ID"].ToString(), strRow2[f]["受注連番"].ToString(), "送料区別");
                    strRow2[f]["送料区別"] = comB_送料税.Text;
                    this.update_flg |= 1;

                }
                if (strRow2[f]["Rステータス"].ToString() != this.comB_Rstatus.Text)
                {
                    this.CellColor2(strRow2[f]["ID"].ToString(), strRow2[f]["受注連番"].ToString(), "Rステータス");
                    strRow2[f]["Rステータス"] = this.comB_Rstatus.Text;
                }
                if (strRow2[f]["ロボ店長ステータス"].ToString() != this.comB_RoboStatus.Text)
                {
                    this.CellColor2(strRow2[f]["ID"].ToString(), strRow2[f]["受注連番"].ToString(), "ロボ店長ステータス");
                    strRow2[f]["ロボ店長ステータス"] = this.comB_RoboStatus.Text;
                }

                if (strRow2[f]["領収書"].ToString() != this.tB_領.Text)
                {
                    this.CellColor2(strRow2[f]["ID"].ToString(), strRow2[f]["受注連番"].ToString(), "領収書");
                    strRow2[f]["領収書"] = this.tB_領.Text;
                }
                if (strRow2[f]["請求書"].ToString() != this.tB_請.Text)
                {
                    this.CellColor2(strRow2[f]["ID"].ToString(), strRow2[f]["受注連番"].ToString(), "請求書");
                    strRow2[f]["請求書"] = this.tB_請.Text;
                }
                if (strRow2[f]["口座名義"].ToString() != this.tB_名義.Text)
                {
                    this.CellColor2(strRow2[f]["ID"].ToString(), strRow2[f]["受注連番"].ToString(), "口座名義");
                    strRow2[f]["口座名義"] = this.tB_名義.Text;
                }
                if (strRow2[f]["お客様へ"].ToString() != this.tB_お客メッセージ.Text)
                {
                    CellColor2(strRow2[f]["ID"].ToString(), strRow2[f]["受注連番"].ToString(), "お客様へ");
                    strRow2[f]["お客様へ"] = this.tB_お客メッセージ.Text;
                }
            }
        }
        /// <summary>
        /// Bulk version of Output_data1 for the first count rows of iRow. A control left empty
        /// means "leave this field as it is", so only filled controls overwrite values.
        /// </summary>
        private void Output_dataAll(int count)
        {
            //複数更新時の処理
            int nco;
            DataRow[] strRow2;
            for (int cc = 0; cc < count; cc++)
            {
                // If several checked rows share an order, this order's lines are visited once per
                // row. After the first pass the values already match, so later passes make no
                // further CellColor calls.
                strRow2 = dtOrder.Select("受注番号 = '" + this.iRow[cc]["受注番号"] + "'", "受注連番");

                if (this.tB_単価.Text != "")
                {
                    if (this.iRow[cc]["単価"].ToString() != this.tB_単価.Text)
                    {
                        if (int.TryParse(tB_単価.Text, out nco))
                        {
                            this.CellColor1(this.iRow[cc]["ID"].ToString(), this.iRow[cc]["受注連番"].ToString(), "単価");
                            this.iRow[cc]["単価"] = nco;
                            this.update_flg |= 1;
                        }
                        else
                        { MessageBox.Show("単価の値が正しくありません。この項目は反映されません。", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning); }
                    }
                }
                if (this.tB_数量.Text != "")
                {

                    int.TryParse(tB_数量.Text, out nco);
                    if (nco > 0)
                    {
                        if (this.iRow[cc]["個数"].ToString() != this.tB_数量.Text
                        )
                        {
                            this.CellColor1(this.iRow[cc]["ID"].ToString(), this.iRow[cc]["受注連番"].ToString(), "個数");
                            this.iRow[cc]["個数"] = this.tB_数量.Text;
                            this.update_flg |= 1;
                        }
                    }

                }
                // Checking 分送 sets "1", but an unchecked box never resets it to "0" here.
                if (cB_bunso.Checked == true)
                    this.iRow[cc]["分送番号"] = "1";

                // An empty tax-type combo leaves each row's 送料区別 alone, unless the shipping prompt
                // below fills it in.
                if (this.comB_送料税.Text != "")
                {
                    if (this.iRow[cc]["送料区別"].ToString() != this.comB_送料税.Text)
                    {
                        this.CellColor1(this.iRow[cc]["ID"].ToString(), this.iRow[cc]["受注連番"].ToString(), "送料区別");
                        this.iRow[cc]["送料区別"] = this.comB_送料税.Text;
                        this.update_flg |= 1;
                    }

                }
                if (this.tB_送料.Text != "")
                {
                    int.TryParse(tB_送料.Text, out nco);
                    if (nco > 0)
                    {
                        if (this.comB_送料税.Text == "")
                        {
                            DialogResult dr;
                            dr = MessageBox.Show("税込別(送料)欄に値が入っていません。送料の税を「別」にしますが、よろしいですか？", "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                            if (dr == DialogResult.Yes)
                            {
                                this.iRow[cc]["送料区別"] = "別"; this.comB_送料税.Text = "別";
                            }
                            else
                            {
                                this.iRow[cc]["送料区別"] = "込"; this.comB_送料税.Text = "込";
                            }
                            this.CellColor1(this.iRow[cc]["ID"].ToString(), this.iRow[cc]["受注連番"].ToString(), "送料区別");
                            this.update_flg |= 1;
                        }
                    }
                }
                if (this.tB_項目選択肢.Text != "")
                {
                    if (this.iRow[cc]["商品詳細"].ToString() != this.tB_項目選択肢.Text)
                    {
                        this.CellColor1(this.iRow[cc]["ID"].ToString(), this.iRow[cc]["受注連番"].ToString(), "商品詳細");
                        this.iRow[cc]["商品詳細"] = this.tB_項目選択肢.Text;
                        this.update_flg |= 1;
                    }
                }
                // The gift fields follow the same rules as in Output_data1, and gift_etc itself
                // ignores an empty title and name.
                gift_etc(this.iRow, cc);
                if (tB_ラッピング料.Text != "")
                {
                    this.gift_gold(this.iRow, cc);
                }
                
                if (tB_配送番号.Text != "")
                {
                    if (this.iRow[cc]["配送番号"].ToString() != this.tB_配送番号.Text)
                    {
                        this.CellColor2(this.iRow[cc]["ID"].ToString(), this.iRow[cc]["受注連番"].ToString(), "配送番号");
                        this.iRow[cc]["配送番号"] = this.tB_配送番号.Text;
                    }
                }
                // The order-level fields are applied to every line of the order, each one only
                // when its control is not empty.
                for (int f = 0; f < strRow2.Length; f++)
                {
                    if (cB_jikan.Text != "")
                    {
                        if (strRow2[f]["お届け時間帯"].ToString() != this.cB_jikan.Text)
                        {
                            this.CellColor2(strRow2[f]["ID"].ToString(), strRow2[f]["受注連番"].ToString(), "お届け時間帯");
                            strRow2[f]["お届け時間帯"] = this.cB_jikan.Text;
                        }
                    }
                    if (this.cB_kubun.Text != "")
                    {
                        if (strRow2[f]["配送区分"].ToString() != this.cB_kubun.Text)
                        {
                            this.CellColor2(strRow2[f]["ID"].ToString(), strRow2[f]["受注連番"].ToString(), "配送区分");
                            strRow2[f]["配送区分"] = this.cB_kubun.Text;
                        }
                    }
                    if (comB_配送会社.Text != "")
                    {
                        if (strRow2[f]["配送方法"].ToString() != this.comB_配送会社.Text)
                        {
                            this.CellColor2(strRow2[f]["ID"].ToString(), strRow2[f]["受注連番"].ToString(), "配送方法");
                            strRow2[f]["配送方法"] = this.comB_配送会社.Text;
                        }
                    }

                    if (tB_ひとこと.Text != "")
                    {
                        if (strRow2[f]["ひとことメモ"].ToString() != this.tB_ひとこと.Text)
                        {
                            this.CellColor2(strRow2[f]["ID"].ToString(), strRow2[f]["受注連番"].ToString(), "ひとことメモ");
                            strRow2[f]["ひとことメモ"] = this.tB_ひとこと.Text;
                        }
                    }
                    if (tB_発送日.Text != "")
                    {
                        if (strRow2[f]["発送日"].ToString() != this.tB_発送日.Text)
                        {
                            this.CellColor2(strRow2[f]["ID"].ToString(), strRow2[f]["受注連番"].ToString(), "発送日");
                            strRow2[f]["発送日"] = this.tB_発送日.Text;
                        }
                    }
                    if (tB_着指定.Text != "")
                    {
                        if (strRow2[f]["お届け日指定"].ToString() != this.tB_着指定.Text)
                        {
                            this.CellColor2(strRow2[f]["ID"].ToString(), strRow2[f]["受注連番"].ToString(), "お届け日指定");
                            strRow2[f]["お届け日指定"] = this.tB_着指定.Text;
                        }
                    }


                    if (tB_入金日.Text != "")
                    {
                        if (strRow2[f]["入金日"].ToString() != this.tB_入金日.Text)
                        {
                            this.CellColor2(strRow2[f]["ID"].ToString(), strRow2[f]["受注連番"].ToString(), "入金日");
                            strRow2[f]["入金日"] = this.tB_入金日.Text;
                        }
                    }

                    if (tB_送料.Text != "")
                    {
                        if (strRow2[f]["送料"].ToString() != this.tB_送料.Text)
                        {
                            this.CellColor1(strRow2[f]["ID"].ToString(), strRow2[f]["受注連番"].ToString(), "送料");
                            strRow2[f]["送料"] = this.tB_送料.Text;
                            this.update_flg |= 1;
                        }
                    }
                    if (this.comB_送料税.Text != "")
                    {
                        if (strRow2[f]["送料区別"].ToString() != comB_送料税.Text)
                        {
                            this.CellColor1(strRow2[f]["ID"].ToString(), strRow2[f]["受注連番"].ToString(), "送料区別");
                            strRow2[f]["送料区別"] = comB_送料税.Text;
                            this.update_flg |= 1;
                        }
                    }
                    if (this.comB_Rstatus.Text != "")
                        if (strRow2[f]["Rステータス"].ToString() != this.comB_Rstatus.Text)
                        {
                            this.CellColor2(strRow2[f]["ID"].ToString(), strRow2[f]["受注連番"].ToString(), "Rステータス");
                            strRow2[f]["Rステータス"] = this.comB_Rstatus.Text;
                        }
                    if (this.comB_RoboStatus.Text != "")
                        if (strRow2[f]["ロボ店長ステータス"].ToString() != this.comB_RoboStatus.Text)
                        {
                            this.CellColor2(strRow2[f]["ID"].ToString(), strRow2[f]["受注連番"].ToString(), "ロボ店長ステータス");
                            strRow2[f]["ロボ店長ステータス"] = this.comB_RoboStatus.Text;
                        }
                    if (this.tB_領.Text != "")
                    {
                        if (strRow2[f]["領収書"].ToString() != this.tB_領.Text)
                        {
                            this.CellColor2(strRow2[f]["ID"].ToString(), strRow2[f]["受注連番"].ToString(), "領収書");
                            strRow2[f]["領収書"] = this.tB_領.Text;
                        }
                    }
                    if (this.tB_請.Text != "")
                    {
                        if (strRow2[f]["請求書"].ToString() != this.tB_請.Text)
                        {
                            this.CellColor2(strRow2[f]["ID"].ToString(), strRow2[f]["受注連番"].ToString(), "請求書");
                            strRow2[f]["請求書"] = this.tB_請.Text;
                        }
                    }
                    if (this.tB_名義.Text != "")
                    {
                        if (strRow2[f]["口座名義"].ToString() != this.tB_名義.Text)
                        {
                            this.CellColor2(strRow2[f]["ID"].ToString(), strRow2[f]["受注連番"].ToString(), "口座名義");
                            strRow2[f]["口座名義"] = this.tB_名義.Text;
                        }
                    }
                    if (this.tB_nosi.Text != "")
                    {
                        if (strRow2[f]["のし"].ToString() != this.tB_nosi.Text)
                        {
                            this.CellColor2(strRow2[f]["ID"].ToString(), strRow2[f]["受注連番"].ToString(), "のし");
                            strRow2[f]["のし"] = this.tB_nosi.Text;
                        }
                    }
                    if (this.tB_nosi名.Text != "")
                    {
                        if (strRow2[f]["のし名入れ"].ToString() != this.tB_nosi名.Text)
                        {
                            this.CellColor2(strRow2[f]["ID"].ToString(), strRow2[f]["受注連番"].ToString(), "のし名入れ");
                            strRow2[f]["のし名入れ"] = this.tB_nosi名.Text;
                        }
                    }
                    if (this.tB_お客メッセージ.Text != "")
                    {
                        if (strRow2[f]["お客様へ"].ToString() != this.tB_お客メッセージ.Text)
                        {
                            CellColor2(strRow2[f]["ID"].ToString(), strRow2[f]["受注連番"].ToString(), "お客様へ");
                            strRow2[f]["お客様へ"] = this.tB_お客メッセージ.Text;
                        }
                    }

                }

            }
        }
        /// <summary>指定されたデータ行のギフト関連を分析して修正</summary>
        /// <param name="strRow">データ行配列</param>
        /// <param name="cc">データ行の配列上の場所</param>
        private void gift_etc(DataRow[] strRow, int cc)
        {

            // Writes the panel's gift fields to strRow[cc]. When both the title and the name are
            // empty, it does nothing. When both are filled, it stores them as "title:name"; for
            // example, "T" and "N" give "T:N", which matches the split in Input_data, so an
            // unchanged reload causes no color call.
            if (this.comB_包装タイトル.Text == "" & this.tB_包装名.Text == "")
            {
                //データ行に変更がなければ何もしない
            }
            else if (this.comB_包装タイトル.Text != "" & this.tB_包装名.Text != "")
            {
                if (strRow[cc]["ギフト種類"].ToString() != this.comB_包装タイトル.Text + ":" + this.tB_包装名.Text)
                {
                    this.CellColor2(strRow[cc]["ID"].ToString(), strRow[cc]["受注連番"].ToString(), "ギフト種類");
                    strRow[cc]["ギフト種類"] = this.comB_包装タイトル.Text + ":" + this.tB_包装名.Text;
                }
            }
            else
            {
                // When only one of the two is filled, that text alone is compared with the stored
                // value and stored without a colon. CellColor2 is called only when they differ.
                if (strRow[cc]["ギフト種類"].ToString() != (this.comB_包装タイトル.Text != "" ? this.comB_包装タイトル.Text : this.tB_包装名.Text))
                    this.CellColor2(strRow[cc]["ID"].ToString(), strRow[cc]["受注連番"].ToString(), "ギフト種類");
                if (this.comB_包装タイトル.Text != "")
                {
                    if (strRow[cc]["ギフト種類"].ToString() != this.comB_包装タイトル.Text) strRow[cc]["ギフト種類"] = this.comB_包装タイトル.Text;
                }
                else
                {
                    if (strRow[cc]["ギフト種類"].ToString() != this.tB_包装名.Text) strRow[cc]["ギフト種類"] = this.tB_包装名.Text;
                }
            }
        }
    }
}
