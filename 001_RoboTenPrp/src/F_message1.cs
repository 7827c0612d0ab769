/*
 * Asks whether a duplicate order should overwrite existing data. The answer goes back to the
 * caller by writing into the caller's own array.
 */
using System;
using System.Windows.Forms;

namespace RoboTenPrp
{
    // 重複受注の上書き確認
    // arrPram[0]:メッセージ [1]:タイトル [2]:回答("OK"=上書きする) [3]:以降も同じ回答なら"1"
    // 同じインスタンスを何度も表示するので、表示の度に arrPram を読み直す
    public partial class F_message1 : Form
    {
        string[] arrPram;

        public F_message1(string[] arrPram)
        {
            InitializeComponent();
            this.arrPram = arrPram;
        }

        private void F_message1_VisibleChanged(object sender, EventArgs e)
        {
            if (!this.Visible) return;
            lbl_msg.Text = arrPram[0];
            this.Text = arrPram[1];
        }

        // ×ボタンで閉じた時も「上書きしない」
        private void F_message1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only the overwrite button sets DialogResult.OK, so every other way of closing
            // records NG. The checkbox state is written in either case.
            arrPram[2] = (this.DialogResult == DialogResult.OK) ? "OK" : "NG";
            arrPram[3] = chk_all.Checked ? "1" : "";
        }
    }
}
