/*
 * Handles a license key entry dialog. A click validates the typed key through C_MarkKey.Check. A
 * valid key is stored with Overwrite and the form closes with OK. Each invalid attempt increments
 * ErrCnt and sets DialogResult to No. At ERROR_COUNT_MAX the form shows a termination message and
 * closes.
 */
using System;
using System.Windows.Forms;

namespace RoboTenPrp
{
    public partial class F_MarkCode : Form
    {
        internal const int ERROR_COUNT_MAX = 5;

        /// <summary>
        /// Lives in this form instance, so it only accumulates if the same instance is shown again.
        /// </summary>
        private int ErrCnt = 0;
        private C_MarkKey KeyCtrl = new C_MarkKey();

        public F_MarkCode()
        {
            InitializeComponent();
        }

        private void btnInput_Click(object sender, EventArgs e)
        {
            // キーチェック
            if (KeyCtrl.Check(keyTextBox.Text, 0))
            {
                // 書替え
                KeyCtrl.Overwrite(keyTextBox.Text + KeyCtrl.Create_dmmy());
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                ErrCnt++;
                // With a limit of 5, failures 1 to 4 show a warning, and the fifth shows the error
                // and closes.
                if (ErrCnt < ERROR_COUNT_MAX)
                {
                    MessageBox.Show("入力されたライセンスキーは無効です。", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.DialogResult = DialogResult.No;
                }
                else
                {
                    MessageBox.Show("入力されたライセンスキーは無効です。" + "\n" + "一定回数入力されたため、アプリケーションを終了いたします。", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.DialogResult = DialogResult.No;
                    this.Close();
                }
            }
        }
    }
}
