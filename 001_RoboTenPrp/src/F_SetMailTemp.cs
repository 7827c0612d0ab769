using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;

namespace RoboTenPrp
{
    // メールテンプレート設定　MailTempTの行の追加・修正・削除
    // テンプレート種別はF_RoboFlowが探す名前、〇〇用・モバイル用・冒頭文は'1'で使用
    public partial class F_SetMailTemp : Form
    {
        private SQLiteMailCommon sqlMail = new SQLiteMailCommon();
        private DataTable dtTemp;
        private readonly string[] kinds = { "サンクスメール", "NGメール", "入金確認メール", "発送メール" };
        private readonly string[] flags = { "モバイル用", "ゆうちょ用", "銀行用", "前払用", "その他用", "その他2用", "その他3用", "冒頭文" };

        public F_SetMailTemp()
        {
            InitializeComponent();
        }

        private void F_SetMailTemp_Load(object sender, EventArgs e)
        {
            dtTemp = sqlMail.ExecuteDataTable("select * from MailTempT order by ID", null);
            dgv_temp.DataSource = dtTemp;
            foreach (string s in new[] { "ID", "本文1", "本文2", "署名" }) dgv_temp.Columns[s].Visible = false;
            // 本文・署名は選んだ行のものを下の欄で編集
            tB_body1.DataBindings.Add("Text", dtTemp, "本文1", true, DataSourceUpdateMode.OnPropertyChanged);
            tB_body2.DataBindings.Add("Text", dtTemp, "本文2", true, DataSourceUpdateMode.OnPropertyChanged);
            tB_sign.DataBindings.Add("Text", dtTemp, "署名", true, DataSourceUpdateMode.OnPropertyChanged);
        }

        private void btn_add_Click(object sender, EventArgs e)
        {
            this.BindingContext[dtTemp].AddNew();
        }

        private void btn_del_Click(object sender, EventArgs e)
        {
            CurrencyManager cm = (CurrencyManager)this.BindingContext[dtTemp];
            if (cm.Count > 0) cm.RemoveAt(cm.Position);
        }

        // 保存　テンプレート名は必須、種別は決まった名前のみ
        // 空の〇〇用は'0'にする（楽天はモバイル用='0'でPC用を探す）
        private void btnSave_Click(object sender, EventArgs e)
        {
            List<object[]> rows = new List<object[]>();
            string[] cols = new string[dtTemp.Columns.Count];
            for (int c = 0; c < cols.Length; c++) cols[c] = dtTemp.Columns[c].ColumnName;
            foreach (DataRow r in C_SetTable.Rows(dgv_temp))
            {
                if (r["テンプレート名"].ToString().Trim() == "" || Array.IndexOf(kinds, r["テンプレート種別"].ToString()) < 0)
                {
                    MessageBox.Show("テンプレート名と種別を入力してください。\n種別：" + string.Join("、", kinds), "入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                foreach (string f in flags) if (r[f].ToString().Trim() == "") r[f] = "0";
                rows.Add(r.ItemArray);
            }
            List<SQLiteParameter> ps = new List<SQLiteParameter>();
            if (!C_SetTable.Saved(sqlMail.ExecuteNonQuery(C_SetTable.Rewrite("MailTempT", ps, cols, rows), ps))) return;
            this.DialogResult = DialogResult.OK;
        }
    }
}
