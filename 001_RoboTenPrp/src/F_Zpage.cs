/*
 * Shows the splash screen layout as an about box that closes itself after the given number of
 * seconds. The designer also wires a click on the form to close it early.
 */
using System;
using System.Windows.Forms;

namespace RoboTenPrp
{
    // ロボ店長について　起動画面と同じ表示(タイトル・バージョン・著作権)を
    // 指定秒数表示して自動で閉じる　クリックでも閉じる
    public partial class F_Zpage : F_Splash
    {
        public F_Zpage(int sec)
        {
            InitializeComponent();
            timer1.Interval = sec * 1000;
            timer1.Start();
        }

        private void F_Zpage_Close(object sender, EventArgs e)
        {
            timer1.Stop();
            this.Close();
        }
    }
}
