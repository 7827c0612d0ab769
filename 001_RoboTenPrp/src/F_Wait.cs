/*
 * Shows a pause box between mail sends. On first show it starts timer1 with wait_ms as the
 * interval, and the first tick stops the timer and closes the form.
 */
using System;
using System.Windows.Forms;

namespace RoboTenPrp
{
    // メール送信の合間の待機画面　指定ミリ秒後に自動で閉じる(0以下はすぐ閉じる)
    public partial class F_Wait : Form
    {
        int wait_ms;

        public F_Wait(int wait_ms)
        {
            InitializeComponent();
            this.wait_ms = wait_ms;
        }

        private void F_Wait_Shown(object sender, EventArgs e)
        {
            // Timer.Interval rejects values of zero or less, so these close immediately instead.
            if (wait_ms <= 0)
            {
                this.Close();
                return;
            }
            timer1.Interval = wait_ms;
            timer1.Start();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Stop();
            this.Close();
        }
    }
}
