/*
 * Shows a date picker and, when the OK button or Enter is pressed, writes the chosen date into the
 * caller's text box and closes; flg is not stored or read.
 */
using System;
using System.Windows.Forms;

namespace RoboTenPrp
{
    // 楽天受注検索の日付指定　選んだ日を target に "年/月/日"(0埋めなし)で書く
    // flg 1 = 1日指定(呼び出し元はこれのみ)
    public partial class F_RakutenSetDay : Form
    {
        TextBox target;

        public F_RakutenSetDay(TextBox target, int flg)
        {
            InitializeComponent();
            this.target = target;
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            DateTime d = dateTimePicker1.Value;
            target.Text = d.Year + "/" + d.Month + "/" + d.Day;
            this.Close();
        }
    }
}
