/*
 * Edits mail settings kept in two places: row ID=1 of MailSetT, and the Rakuten sender login held
 * by an RMailSetting object. Load fills the controls from both. Save checks the numeric fields,
 * writes MailSetT, and only after that succeeds stores the Rakuten fields through mailset.Save
 * before closing with OK. The test button passes the values currently typed in, which are not yet
 * saved, to F_RoboFlow.testmail_shop.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;

namespace RoboTenPrp
{
    // メール設定　MailSetTの1行目（楽天以外の送信サーバー等）と楽天の送信ログイン（RMailSetting）
    // _bcc：0=なし 1=店舗のアドレス それ以外はそのアドレス
    public partial class F_SetMail : Form
    {
        private SQLiteMailCommon sqlMail = new SQLiteMailCommon();
        /// <summary>
        /// Holds the Rakuten address, name and SMTP login, which are not part of MailSetT; they are
        /// read in Load and written back by Save.
        /// </summary>
        private RMailSetting.RMailSetting mailset = new RMailSetting.RMailSetting();

        public F_SetMail()
        {
            InitializeComponent();
        }

        private void F_SetMail_Load(object sender, EventArgs e)
        {
            // MailSetT must already hold a row with ID 1, otherwise Rows[0] throws during Load.
            DataRow r = sqlMail.ExecuteDataTable("select * from MailSetT where ID=1", null).Rows[0];
            checkB_R.Checked = r["R_mail_on"].ToString() == "1";
            tB_Rmail.Text = mailset.R_mail;
            tB_Rname.Text = mailset.R_mail_name;
            tB_Rid.Text = mailset.R_smtp_authid;
            tB_Rpass.Text = mailset.R_smtp_authpass;
            checkB_E.Checked = r["E_mail_on"].ToString() == "1";
            tB_host.Text = r["_host"].ToString();
            tB_port.Text = r["_port"].ToString();
            tB_user.Text = r["_user"].ToString();
            tB_pass.Text = r["_pass"].ToString();
            checkB_SSL.Checked = r["E_mail_SSL"].ToString() == "1";
            tB_timeout.Text = r["_timeout"].ToString();
            tB_bcc.Text = r["_bcc"].ToString();
            tB_cun.Text = r["E_mail_cun"].ToString();
            tB_Interval.Text = r["_Interval"].ToString();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            int port, timeout, cun, interval;
            // The non-short-circuit | runs all four TryParse calls, and any failure stops the save
            // with nothing written. int.TryParse accepts surrounding spaces, so " 25" is stored as
            // "25".
            if (!int.TryParse(tB_port.Text, out port) | !int.TryParse(tB_timeout.Text, out timeout)
                | !int.TryParse(tB_cun.Text, out cun) | !int.TryParse(tB_Interval.Text, out interval))
            {
                MessageBox.Show("ポート・タイムアウト・件数・待ち時間は半角数字で入力してください。", "入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            List<SQLiteParameter> ps = new List<SQLiteParameter>();
            string sql = C_SetTable.Update("MailSetT", ps, "R_mail_on", checkB_R.Checked ? "1" : "0", "E_mail_on", checkB_E.Checked ? "1" : "0",
                "_host", tB_host.Text.Trim(), "_port", port.ToString(), "_user", tB_user.Text.Trim(), "_pass", tB_pass.Text,
                "E_mail_SSL", checkB_SSL.Checked ? "1" : "0", "_timeout", timeout, "_bcc", tB_bcc.Text.Trim() == "" ? "0" : tB_bcc.Text.Trim(),
                "E_mail_cun", cun.ToString(), "_Interval", interval);
            // MailSetT is written first; if that fails, the Rakuten fields below are not saved
            // either and the dialog stays open.
            if (!C_SetTable.Saved(sqlMail.ExecuteNonQuery(sql, ps))) return;

            mailset.R_mail = tB_Rmail.Text.Trim();
            mailset.R_mail_name = tB_Rname.Text.Trim();
            mailset.R_smtp_authid = tB_Rid.Text.Trim();
            // Passwords are kept untrimmed, as with _pass, because spaces may belong to them.
            mailset.R_smtp_authpass = tB_Rpass.Text;
            mailset.Save();
            this.DialogResult = DialogResult.OK;
        }

        // テストメール（入力中のサーバー設定で送信先へ送る）
        private void btn_test_Click(object sender, EventArgs e)
        {
            int port, timeout;
            // Only port, timeout and a non-blank recipient are checked here; the host and user may
            // be empty.
            if (!int.TryParse(tB_port.Text, out port) | !int.TryParse(tB_timeout.Text, out timeout) | tB_testTo.Text.Trim() == "")
            {
                MessageBox.Show("ポート・タイムアウトを半角数字で、送信先を入力してください。", "入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // An F_RoboFlow instance is created only to call testmail_shop and is disposed right
            // after. SSL is passed as "1" or "0", the same form that is stored in MailSetT.
            F_RoboFlow frm = new F_RoboFlow();
            frm.testmail_shop(tB_testTo.Text.Trim(), tB_host.Text.Trim(), port, tB_user.Text.Trim(), tB_pass.Text, checkB_SSL.Checked ? "1" : "0", timeout);
            frm.Dispose();
        }
    }
}
