/*
 * Edits the status list RMSstatusT and the single 楽天T row with ID=1. Load splits the '::'-joined
 * settings into text boxes and two three-column grids, and save joins them back. Save also
 * renumbers the status rows, then appends the Update SQL for 楽天T to the Rewrite SQL for
 * RMSstatusT. Both statements share one parameter list and run in a single ExecuteNonQuery call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;

namespace RoboTenPrp
{
    // 楽天詳細設定　RMSstatusT（RMSのステータス、上から順）と楽天Tの1行目
    // 新規読込Status：「ステータス名::status_id」
    // サンクスメール・NGメール：「支払方法::PC用テンプレート::モバイル用テンプレート」の繰り返し
    //   （F_RakutenNewOrderは支払方法の名前に含まれる語で探す）
    public partial class F_SetRakuten : Form
    {
        private SQLiteConfigCommon sqlConfig = new SQLiteConfigCommon();
        /// <summary>
        /// Used with RemoveEmptyEntries, so empty pieces are dropped: "a::::b" splits to {a, b}.
        /// </summary>
        private readonly string[] sep = { "::" };

        public F_SetRakuten()
        {
            InitializeComponent();
        }

        private void F_SetRakuten_Load(object sender, EventArgs e)
        {
            C_SetTable.Fill(dgv_status, sqlConfig.ExecuteDataTable("select S_id,名 from RMSstatusT order by ID", null));
            // Requires a 楽天T row with ID=1; Rows[0] throws on an empty result.
            DataRow r = sqlConfig.ExecuteDataTable("select * from 楽天T where ID=1", null).Rows[0];
            string[] st = r["新規読込Status"].ToString().Split(sep, StringSplitOptions.RemoveEmptyEntries);
            // "受付::100" gives name 受付 and id 100. A lone "100" fills only the id, and an empty
            // setting leaves both boxes blank.
            if (st.Length > 1) tB_newName.Text = st[0];
            if (st.Length > 0) tB_newId.Text = st[st.Length > 1 ? 1 : 0];
            // These names are the payment methods the grid must always offer, even if the setting
            // lacks them.
            C_SetTable.Fill(dgv_thanks, MailTable(r["サンクスメール"].ToString(), "クレジット", "全額ポイント支払", "楽天Edy", "楽天バンク", "ゆうちょ", "銀行", "代金引換", "前払"));
            C_SetTable.Fill(dgv_ng, MailTable(r["NGメール"].ToString(), "オーソリNG", "方法変更"));
            tB_waitPay.Text = r["入金待ち支払方法"].ToString();
            tB_list.Text = r["出力ListStatus"].ToString();
            tB_fix.Text = r["修正先Status"].ToString();
            tB_read.Text = r["読込Status"].ToString();
            tB_ship.Text = r["出荷Status"].ToString();
        }

        // 設定の文字列を表に（探される支払方法が無ければ空欄で足す）
        private DataTable MailTable(string s, params string[] names)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("支払方法");
            dt.Columns.Add("PC用");
            dt.Columns.Add("モバイル用");
            string[] a = s.Split(sep, StringSplitOptions.RemoveEmptyEntries);
            // Only complete triples become rows. "クレジット::1::2::銀行::3" gives one row (クレジット, 1, 2);
            // the leftover "銀行::3" is dropped.
            for (int i = 0; i + 2 < a.Length; i += 3) dt.Rows.Add(a[i], a[i + 1], a[i + 2]);
            foreach (string n in names)
            {
                // Missing names are appended after the saved rows, with blank templates.
                if (dt.Select("支払方法='" + n + "'").Length == 0) dt.Rows.Add(n, "", "");
            }
            return dt;
        }

        // 表を設定の文字列に（空欄のある行は除く）
        private string MailJoin(DataGridView dgv)
        {
            List<string> l = new List<string>();
            foreach (DataRow r in C_SetTable.Rows(dgv))
            {
                // Rows with any blank cell are left out, so the blank rows added by MailTable are
                // saved only once both templates are filled in.
                if (r[0].ToString().Trim() != "" && r[1].ToString().Trim() != "" && r[2].ToString().Trim() != "")
                    l.Add(r[0].ToString().Trim() + "::" + r[1].ToString().Trim() + "::" + r[2].ToString().Trim());
            }
            // Two rows give "クレジット::1::2::銀行::3::4", which MailTable reads back as two triples.
            return string.Join("::", l);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            List<object[]> rows = new List<object[]>();
            foreach (DataRow r in C_SetTable.Rows(dgv_status))
            {
                // IDs are assigned 0, 1, 2… in grid order. Rows with a blank 名 are skipped and
                // take no ID, so the order shown at load is kept.
                if (r["名"].ToString().Trim() != "") rows.Add(new object[] { rows.Count, r["S_id"].ToString().Trim(), r["名"].ToString().Trim() });
            }
            string newSt = tB_newId.Text.Trim();
            // With id "100" and name "受付" the result is "受付::100". A blank name stores just "100",
            // and a blank id stores "" even if a name is given.
            if (newSt != "" && tB_newName.Text.Trim() != "") newSt = tB_newName.Text.Trim() + "::" + newSt;
            List<SQLiteParameter> ps = new List<SQLiteParameter>();
            string sql = C_SetTable.Rewrite("RMSstatusT", ps, new[] { "ID", "S_id", "名" }, rows)
                + C_SetTable.Update("楽天T", ps, "新規読込Status", newSt, "サンクスメール", MailJoin(dgv_thanks), "NGメール", MailJoin(dgv_ng),
                    "入金待ち支払方法", tB_waitPay.Text.Trim(), "出力ListStatus", tB_list.Text.Trim(), "修正先Status", tB_fix.Text.Trim(),
                    "読込Status", tB_read.Text.Trim(), "出荷Status", tB_ship.Text.Trim());
            // On failure the dialog stays open and neither table's SQL counts as saved.
            if (!C_SetTable.Saved(sqlConfig.ExecuteNonQuery(sql, ps))) return;
            this.DialogResult = DialogResult.OK;
        }
    }
}
