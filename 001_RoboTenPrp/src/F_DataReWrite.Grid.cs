/*
 * Handles the grid side of the order-editing form: hover highlighting, check toggling, stepping
 * between orders, filtering, and filling delivery dates and times from order remarks. Most
 * handlers first call EndEdit and AcceptChanges, so the grid's Check values have reached dtOrder
 * before dtOrder.Select("Check = 1") runs. That selection is stored in the shared field iRow, and
 * later handlers such as btn_adr_Click read it. When exactly one row is checked, it is passed to
 * Input_data; otherwise SetZero clears the detail panel. btn_daytime_Click reads the delivery date
 * and time out of 備考, and time_time maps that time onto the carrier's time-slot table.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Net.Mail;
using System.Net.NetworkInformation;
using System.Data.SQLite;
using System.Data;
using System.Diagnostics;

namespace RoboTenPrp
{
    public partial class F_DataReWrite : Form
    {
        #region 起動時＆終了時
        /// <summary>
        /// Runs on every idle pass while attached. It detaches itself once the browser is disposed,
        /// or once a page is usable and its images have been blanked. Removing a newly created
        /// EventHandler works because delegates compare equal when their target and method match.
        /// </summary>
        void Application_Idle(object sender, EventArgs e)
        {
            // Leaving the handler attached here would make every later idle pass touch a disposed
            // control.
            if (webB2.IsDisposed == true)
            {
                Application.Idle -= new EventHandler(Application_Idle);
                return;
            }
            if (webB2.ReadyState == WebBrowserReadyState.Complete || webB2.ReadyState == WebBrowserReadyState.Interactive)
            {
                // Every img element in the loaded document gets an empty src.
                foreach (HtmlElement image in webB2.Document.GetElementsByTagName("img"))
                {
                    image.SetAttribute("src", "");
                }
                // Until the page reaches Interactive or Complete, the handler stays attached and
                // checks again on the next idle pass.
                Application.Idle -= new EventHandler(Application_Idle);
            }
        }
        /// <summary>
        /// ボタン使用可 or 不可
        /// </summary>
        /// <param name="b"></param>
        private void ButtonEnabled(bool b)
        {
            // All twelve action buttons switch together. Callers in this file disable them before
            // a long operation and enable them again on every exit path.
            btn_CheckClear.Enabled = b;
            btn_まとめ選択.Enabled = b;
            btn_1表示.Enabled = b;
            btn_1mail.Enabled = b;
            btn_peyMail.Enabled = b;
            btn_shipMail.Enabled = b;
            btn_Clear.Enabled = b;
            btn_1更新.Enabled = b;
            btn_all更新.Enabled = b;
            btn_RMSwrite.Enabled = b;
            btn_RMSread.Enabled = b;
            btn_YahooCSV.Enabled = b;
        }
        #endregion

        #region データグリッドビュー
        private void dGridV_CellMouseLeave_1(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the header row, so only data rows are touched.
            if (e.RowIndex >= 0)
            {
                dGridV.Rows[e.RowIndex].Selected = false;
            }
        }
        private void dGridV_CellMouseMove_1(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                // The selected row follows the mouse, and the leave handler above clears it again.
                dGridV.Rows[e.RowIndex].Selected = true;
            }
        }
        private void dGridV_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                dGridV.CurrentCell = dGridV.Rows[e.RowIndex].Cells[0];
                // Clicking anywhere in a data row flips its check. The Check cell must hold a bool
                // for the cast to work.
                if ((bool)dGridV.Rows[e.RowIndex].Cells["Check"].Value == false)
                    dGridV.Rows[e.RowIndex].Cells["Check"].Value = true;
                else
                    dGridV.Rows[e.RowIndex].Cells["Check"].Value = false;
            }

            dGridV.Focus();
            // EndEdit pushes the flipped value into dtOrder, so the Select below sees it.
            dGridV.EndEdit();

            //配送方法等の際に備考入力あれば選択した際に表示
            dtOrder.AcceptChanges();
            // Sorted by 受注番号. Exactly one checked row is shown in the detail panel; zero or
            // several checked rows clear the panel.
            iRow = dtOrder.Select("Check = 1", "受注番号");
            if (iRow.Length == 1)
            {
                Input_data(iRow[0]);
            }
            else
                SetZero();
        }

        #endregion

        private void btn_back_Click(object sender, EventArgs e)
        {
            // Both step buttons stay disabled while the step runs and come back at the end on
            // every path.
            btn_back.Enabled = false;
            btn_next.Enabled = false;
            iRow = dtOrder.Select("Check = 1", "受注番号");

            if (iRow.Length == 1)
            {
                for (int i = 0; i < dGridV.Rows.Count; i++)
                {
                    // ID together with 受注連番 identifies a row, because one ID can span several rows
                    // with different 受注連番. The single "&" evaluates both comparisons.
                    if (dGridV.Rows[i].Cells["ID"].Value.ToString() == iRow[0]["ID"].ToString() & dGridV.Rows[i].Cells["受注連番"].Value.ToString() == iRow[0]["受注連番"].ToString())
                    {
                        // The first grid row has no row above it, so nothing changes.
                        if (i == 0) { break; }

                        dGridV.Rows[i].Cells["Check"].Value = false;
                        dGridV.Rows[i - 1].Cells["Check"].Value = true;
                        dGridV.EndEdit();

                        // After the move, the Select finds only the newly checked row. For
                        // example, with grid rows A, B and C and B checked, A becomes checked,
                        // shown and selected.
                        dtOrder.AcceptChanges();
                        iRow = dtOrder.Select("Check = 1", "受注番号");
                        groupBox1.BackColor = System.Drawing.Color.Gainsboro;
                        Input_data(iRow[0]);
                        dGridV.ClearSelection();
                        dGridV.CurrentCell = dGridV.Rows[i - 1].Cells[0];

                        dGridV.Rows[i - 1].Selected = true;
                        break;
                    }
                }
            }
            else
            {
                // Reached when no row or more than one row is checked.
                MessageBox.Show("チェック数が複数あるのでチェック数を1つに選択してから実行してください。", "注意",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            btn_back.Enabled = true;
            btn_next.Enabled = true;
        }
        private void btn_next_Click(object sender, EventArgs e)
        {
            btn_back.Enabled = false;
            btn_next.Enabled = false;
            iRow = dtOrder.Select("Check = 1", "受注番号");
            if (iRow.Length == 1)
            {
                for (int i = 0; i < dGridV.Rows.Count; i++)
                {
                    if (dGridV.Rows[i].Cells["ID"].Value.ToString() == iRow[0]["ID"].ToString() & dGridV.Rows[i].Cells["受注連番"].Value.ToString() == iRow[0]["受注連番"].ToString())
                    {
                        // The last grid row has no next row, so the check stays where it is.
                        if (i == dGridV.Rows.Count - 1) { break; }

                        dGridV.Rows[i].Cells["Check"].Value = false;
                        dGridV.Rows[i + 1].Cells["Check"].Value = true;
                        dGridV.EndEdit();
                        dtOrder.AcceptChanges();
                        iRow = dtOrder.Select("Check = 1", "受注番号");
                        groupBox1.BackColor = System.Drawing.Color.Gainsboro;
                        Input_data(iRow[0]);
                        dGridV.ClearSelection();
                        dGridV.CurrentCell = dGridV.Rows[i + 1].Cells[0];
                        dGridV.Rows[i + 1].Selected = true;
                        break;
                    }
                }
            }
            else
            {
                MessageBox.Show("チェック数が複数ある または 1つもない \r\nのでチェック数を1つに選択してから実行してください。", "注意",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            btn_back.Enabled = true;
            btn_next.Enabled = true;
        }

        #region その他
        private void l_受注番号_DoubleClick(object sender, EventArgs e)
        {
            // SetZero puts the placeholder "番号" back, so nothing opens while the panel is empty.
            if (l_受注番号.Text != "番号")
                System.Diagnostics.Process.Start(
                    "https://order.rms.rakuten.co.jp/rms/mall/order/rb/vc?__event=BO02_001_013&order_number=" + l_受注番号.Text);
        }
        #endregion

        private void comB_配送会社_TextChanged(object sender, EventArgs e)
        {
            ShipChange();
        }
        private void ShipChange()
        {
            // The first carrier name found in the text picks the time table, tested in this order.
            // Text that matches none of them leaves the current DataSource bound.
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
        /// 絞り込み条件用に文字列をエスケープ
        /// </summary>
        private static string EscapeLike(string s)
        {
            // Brackets around [, ], * and % make RowFilter's LIKE treat them as literal
            // characters, and a doubled quote keeps the value inside its quotes. For example,
            // "50%'s" becomes "50[%]''s".
            StringBuilder sb = new StringBuilder();
            foreach (char ch in s)
            {
                if (ch == '[' || ch == ']' || ch == '*' || ch == '%') sb.Append('[').Append(ch).Append(']');
                else if (ch == '\'') sb.Append("''");
                else sb.Append(ch);
            }
            return sb.ToString();
        }

        /// <summary>
        /// 表示ボタン
        /// </summary>
        private void btn_pickup_Click(object sender, EventArgs e)
        {
            CheckClear();

            string _w1, _w2, _w3, _w4, _w5;
            string _w6 = "";
            // _w6 joins the name, other-field and postage conditions with the same operator.
            if (rdOR.Checked)
                _w6 = " or ";
            else
                _w6 = " and ";

            _w2 = "";
            // The selected combo item is used as the column name to search.
            _w1 = cmB_品名.SelectedItem.ToString();
            if (t_品名.Text.Length > 0) _w2 = "(" + _w1 + " like '%" + EscapeLike(t_品名.Text) + "%'";

            // Builds the product group. With 品名 text "abc" and 項目 text "red", the result is
            // "(<column> like '%abc%' and 商品詳細 like '%red%')". With only "red", it is "(商品詳細 like
            // '%red%')".
            if (cb_select.Checked)//商品詳細 項目指定
            {
                if (_w2.Length > 0) _w5 = " and ";
                else _w5 = "(";

                if (t_項目.Text.Length > 0)
                    _w2 = _w2 + _w5 + "商品詳細 like '%" + EscapeLike(t_項目.Text) + "%')";

                else if (_w2.Length > 0) _w2 += ")";
            }
            else if (_w2.Length > 0) _w2 += ")";

            _w3 = "";
            _w1 = cmB_name.SelectedItem.ToString();
            if (t_name.Text.Length > 0)
            {
                _w3 = _w1 + " like '%" + EscapeLike(t_name.Text) + "%'";

                if (_w2.Length > 0) _w2 = _w2 + _w6 + _w3;
                else _w2 = _w3;
            }
            _w4 = "";
            _w1 = cmB_etc.SelectedItem.ToString();
            if (t_etc.Text.Length > 0)
            {
                _w4 = _w1 + " like '%" + EscapeLike(t_etc.Text) + "%'";

                if (_w2.Length > 0) _w2 = _w2 + _w6 + _w4;
                else _w2 = _w4;
            }

            //送料条件
            if (checkBox1.Checked)
            {
                // The postage column comes from cmB_gold. The operator defaults to "=", and if
                // both radios are checked, <= wins because it is tested last.
                string _e2 = cmB_gold.SelectedItem.ToString(); ;

                if (tB_souryo.Text.Length > 0)
                {
                    string _e3 = " = ";
                    int _e4;
                    // Text that doesn't parse leaves _e4 at 0, so the filter compares against '0'.
                    // For example, "500" with 以上 gives "<column> >= '500'".
                    int.TryParse(tB_souryo.Text, out _e4);

                    if (rB_ijyo.Checked) _e3 = " >= ";
                    if (rB_ika.Checked) _e3 = " <= ";
                    _w4 = " " + _e2 + _e3 + "'" + _e4 + "'";

                    if (_w2.Length > 0) _w2 = _w2 + _w6 + _w4;
                    else _w2 = _w4;
                }
            }

            if (rd_ken.Checked)
            {
                // Keeps only rows with 受注連番 = '1'. The existing filter is wrapped in parentheses
                // so its joins stay grouped.
                if (_w2.Length > 0) _w2 = "(" + _w2 + ") and 受注連番 = '1'";
                else _w2 = "受注連番 = '1'";
            }

            // An empty string removes all filtering from dv1.
            dv1.RowFilter = _w2;

            if (dGridV.RowCount > 0)
            {
                // When check_ONOFF is "1", nothing is auto-checked and the panel is cleared.
                // Otherwise the first grid row is checked and shown.
                if (dtRoboF.Rows[0]["check_ONOFF"].ToString() == "1")
                {
                    SetZero();
                    groupBox1.BackColor = System.Drawing.Color.Silver;
                }
                else
                {
                    dGridV.Rows[0].Cells["Check"].Value = true;
                    dGridV.Rows[0].Selected = true;

                    dGridV.EndEdit();

                    dtOrder.AcceptChanges();
                    iRow = dtOrder.Select("Check = 1", "受注番号");

                    if (iRow.Length == 1)
                    {
                        groupBox1.BackColor = System.Drawing.Color.Gainsboro;
                        Input_data(iRow[0]);
                    }
                }
            }
            l_ken.Text = "全 " + dGridV.RowCount + " 行";
        }

        /// <summary>
        /// お届け日時指定
        /// </summary>
        private void btn_daytime_Click(object sender, EventArgs e)
        {
            dGridV.Focus();
            // CommitEdit and EndEdit make sure a half-typed cell is in dtOrder before selecting.
            dGridV.CommitEdit(DataGridViewDataErrorContexts.Commit);
            dGridV.EndEdit();

            ButtonEnabled(false);
            dtOrder.AcceptChanges();
            // Sorting by ID and then 受注連番 keeps the rows of one order together.
            iRow = dtOrder.Select("Check = 1", "ID,受注連番");
            if (iRow.Length == 0)
            {
                MessageBox.Show("チェックを付けて表示して開始してください。", "",
                                           MessageBoxButtons.OK, MessageBoxIcon.Information);
                ButtonEnabled(true);
            }
            else
            {
                string ss;
                string[] s_Split;
                int flg = 0;
                int cc;
                DateTime dtn;

                for (int i = 0; i < iRow.Length; i++)
                {
                    flg = 0;
                    ss = iRow[i]["備考"].ToString();
                    if (ss.Contains("[配送日時指定"))
                    {
                        // Only the last "[配送日時指定" block is used. Spaces become line breaks and the
                        // labels are removed, then the text is split on '\n', so the pieces can
                        // keep a trailing '\r'.
                        ss = ss.Substring(ss.LastIndexOf("[配送日時指定"));
                        ss = ss.Replace(" ", "\r\n");
                        ss = ss.Replace("配送日　：", "");
                        ss = ss.Replace("配送時間：", "");
                        s_Split = ss.Split('\n');
                    }
                    else
                        continue;

                    // Piece 0 is the block header, so only pieces 1 and 2 are searched; cc caps
                    // the search at 3.
                    if (s_Split.Length < 3) cc = s_Split.Length;
                    else cc = 3;

                    // An existing date is kept. Otherwise the first piece that parses is stored as
                    // a short date, and flg records the change.
                    if (iRow[i]["お届け日指定"].ToString() == "")
                    {
                        for (int j = 1; j < cc; j++)
                        {
                            if (DateTime.TryParse(s_Split[j], out dtn))
                            {
                                iRow[i]["お届け日指定"] = dtn.ToShortDateString();
                                flg |= 1;
                                break;
                            }
                        }
                    }
                    // This forces the time to be cleared and worked out again. If the result is
                    // still empty, the next check runs time_time once more on the same pieces.
                    if (checkB_time1.Checked)//強制時間帯削除
                    {
                        iRow[i]["お届け時間帯"] = "";
                        flg = time_time(iRow[i], i, s_Split, cc, flg);
                    }
                    if (iRow[i]["お届け時間帯"].ToString() == "") flg = time_time(iRow[i], i, s_Split, cc, flg);

                    // When a date or time was filled here, it is copied to every other row with
                    // the same ID, so all rows of one order agree.
                    if (flg == 1)
                    {
                        DataRow[] dr = dtOrder.Select("ID = '" + iRow[i]["ID"].ToString()
                                        + "' and 受注連番 <> '" + iRow[i]["受注連番"].ToString() + "'", "受注連番");
                        for (int j = 0; j < dr.Length; j++)
                        {
                            dr[j]["お届け日指定"] = iRow[i]["お届け日指定"];
                            dr[j]["お届け時間帯"] = iRow[i]["お届け時間帯"];
                        }
                    }
                }
                MessageBox.Show("処理終了", "終了", MessageBoxButtons.OK, MessageBoxIcon.Information);
                ButtonEnabled(true);
            }
        }
        /// <summary>
        /// 配送時間帯選択
        /// </summary>
        /// <param name="iRow">enevtにして配送方法確認＆書き換え</param>
        /// <param name="s_Split"></param>
        /// <param name="_cunt"></param>
        /// <param name="flg"></param>
        /// <returns></returns>
        private int time_time(DataRow iRow, int cc, string[] s_Split, int _cunt, int flg)
        {
            // _cunt bounds the search. The first piece containing "時-" or "午前中" decides the slot.
            string tt = "";
            for (int i = 1; i < _cunt; i++)//時間時間
            {
                if (s_Split[i].Contains("時-"))
                {
                    tt = s_Split[i];
                    break;
                }
                if (s_Split[i].Contains("午前中"))
                {
                    tt = "午前中";
                    break;
                }
            }

            // With no time found, the slot is emptied and flg is left unchanged.
            if (tt == "")
                iRow["お届け時間帯"] = "";
            else
            {
                // flg is raised as soon as a time is found, even if no carrier table matches
                // later.
                flg |= 1;
                if (tt == "午前中")
                    iRow["お届け時間帯"] = "午前中";
                else
                {
                    // Splitting on 時 keeps the end hour. For example, "14時-16時" gives ["14",
                    // "-16", ""], and tt becomes "16". An end hour of "12" means morning.
                    s_Split = tt.Split('時');

                    tt = s_Split[1].Replace("-", "");
                    if (tt == "12")
                    {
                        iRow["お届け時間帯"] = "午前中";
                    }

                    int i;
                    // The carrier checks are separate ifs, so a 配送方法 containing two names ends
                    // with the later table's value.
                    if (iRow["配送方法"].ToString().Contains("ヤマト"))
                    {
                        i = 3;
                        // Yamato rows start at index 3. Substring(2) compares the characters of
                        // 区分値 after the first two; for example, "xx16" matches tt "16".
                        for (; i < Yamato_time.Rows.Count; i++)
                        {
                            if (tt == Yamato_time.Rows[i]["区分値"].ToString().Substring(2))
                            {
                                iRow["お届け時間帯"] = Yamato_time.Rows[i]["時間帯"].ToString();
                                break;
                            }
                        }
                    }
                    if (iRow["配送方法"].ToString().Contains("郵便"))
                    {
                        i = 3;
                        for (; i < Yupri_time.Rows.Count; i++)
                        {
                            // For 郵便 and 佐川, characters 4 and 5 of the 時間帯 text are compared with
                            // the end hour.
                            if (tt == Yupri_time.Rows[i]["時間帯"].ToString().Substring(4,2))
                            {
                                iRow["お届け時間帯"] = Yupri_time.Rows[i]["時間帯"].ToString();
                                break;
                            }
                        }
                    }
                    if (iRow["配送方法"].ToString().Contains("佐川"))
                    {
                        i = 2;
                        for (; i < Sagawa_time.Rows.Count; i++)
                        {
                            if (tt == Sagawa_time.Rows[i]["時間帯"].ToString().Substring(4, 2))
                            {
                                iRow["お届け時間帯"] = Sagawa_time.Rows[i]["時間帯"].ToString();
                                break;
                            }
                        }
                    }
                    if (iRow["配送方法"].ToString().Contains("西濃"))
                    {
                        // For 西濃, an end hour of "12" keeps 午前中. With 原票区分 "8", hours up to 17 use
                        // row 4, and later hours use row 5; for example, "16" gives row 4 and "20"
                        // gives row 5. A tt that doesn't parse becomes 0 and also gives row 4. Any
                        // other 原票区分 uses row 2.
                        if (tt != "12")
                            if (dtCfgSeino.Rows[0]["原票区分"].ToString() == "8")
                            {
                                int tii;
                                int.TryParse(tt, out tii);
                                if (tii <= 17)
                                    iRow["お届け時間帯"] = Seino_time.Rows[4]["時間帯"].ToString();
                                else
                                    iRow["お届け時間帯"] = Seino_time.Rows[5]["時間帯"].ToString();
                            }
                            else
                            {
                                iRow["お届け時間帯"] = Seino_time.Rows[2]["時間帯"].ToString();
                            }
                    }
                    if (iRow["配送方法"].ToString().Contains("福山"))
                    {
                        // 福山 maps end hours 14, 16, 18 and 20/21 to rows 2 to 5. Any other hour
                        // leaves whatever value was set earlier.
                        switch (tt)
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

        private void cb_select_Click(object sender, EventArgs e)
        {
            if (cb_select.Checked)
            {
                // The 項目 group is usable only while cb_select is checked, and btn_pickup_Click
                // reads 項目 only in that case. Unchecking also empties the text.
                gB_項目.Enabled = true;
            }
            else
            {
                gB_項目.Enabled = false;
                t_項目.Text = "";
            }
        }

        private void dGridV_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Replaces the rejected value with a per-column default, then tells the user which
            // customer was affected.
            if (e.Exception != null)
            {
                string _Text = dGridV.Columns[e.ColumnIndex].Name;
                string _Name = dGridV.Rows[e.RowIndex].Cells["注文者氏名"].Value.ToString();
                string _Inf = "";

                switch (_Text)
                {
                    case "ロボ店長ステータス":
                        dGridV.Rows[e.RowIndex].Cells["ロボ店長ステータス"].Value = "NG";
                        _Inf = _Name + "様のステータスを「NG」にします。";
                        break;
                    case "Rステータス":
                        dGridV.Rows[e.RowIndex].Cells["Rステータス"].Value = "保留";
                        _Inf = _Name + "様の楽天ステータスを「保留」にします。";
                        break;
                    case "配送方法":
                        // The first item in the carrier list serves as the default carrier.
                        string a = comB_配送会社.Items[0].ToString();

                        dGridV.Rows[e.RowIndex].Cells["配送方法"].Value = a;
                        _Inf = _Name + "様の配送会社を「" + a + "」にします。";
                        break;
                    case "配送区分":
                        dGridV.Rows[e.RowIndex].Cells["配送区分"].Value = "通常";
                        _Inf = _Name + "様の配送区を「通常」にします。";
                        break;
                    case "お届け時間帯":
                        string b = dGridV.Rows[e.RowIndex].Cells["配送方法"].Value.ToString();
                        // Each carrier gets its own code for the morning slot. A carrier
                        // containing none of the three names leaves the cell unchanged in this
                        // case.
                        if (b.Contains("ヤマト")) dGridV.Rows[e.RowIndex].Cells["お届け時間帯"].Value = "0812";
                        if (b.Contains("郵便")) dGridV.Rows[e.RowIndex].Cells["お届け時間帯"].Value = "51";
                        if (b.Contains("佐川")) dGridV.Rows[e.RowIndex].Cells["お届け時間帯"].Value = "01";
                        _Inf = _Name + "様のお届け時間帯を「午前中」にします。";
                        break;
                    default:
                        dGridV.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "";
                        _Inf = _Name + "様の値を空白にします。";
                        break;
                }

                string message =
                    _Text + "の列で規定値でない値が入力されています。" + "\n\n" +
                    "説明: " + e.Exception.Message + "\n\n" +
                    _Inf;

                MessageBox.Show(this, message,
                    "エラー発生", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 一括更新
        /// </summary>
        private void link_Save_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ((F_Main)this.Owner).SaveCSV_ROBO(dGridV);
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // gB_ship holds the postage filter inputs that btn_pickup_Click reads while checkBox1
            // is checked.
            if (checkBox1.Checked) gB_ship.Enabled = true;
            else gB_ship.Enabled = false;
        }

        private void btn_adr_Click(object sender, EventArgs e)
        {
            // iRow is whatever the most recent Select stored, so the dialog opens only when that
            // held exactly one row.
            if (iRow.Length == 1)
            {
                F_Messag fm = new F_Messag(iRow, " 住所情報 (１件表示)");
                // The dialog is modal and is disposed once it closes.
                fm.ShowDialog();
                fm.Dispose();
                fm = null;
            }
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose call, not from the finalizer
            // path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
