/*
 * Shows one order at a time from the passed rows in name, address and phone boxes. The back and
 * next buttons move the shared index and switch each other off at the ends of the array.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RoboTenPrp
{
    public partial class F_Messag : Form
    {
        DataRow[] r1;
        /// <summary>
        /// Index into r1 of the row on screen. set_info reads it, and the buttons keep it between 0
        /// and r1.Length - 1.
        /// </summary>
        int indx = 0;
        public F_Messag(DataRow[] r,string title)
        {
            InitializeComponent();
            r1 = r;
            this.Text = title;
        }

        private void F_Messag_Load(object sender, EventArgs e)
        {
            set_info();
            // With a single row both buttons stay disabled. An empty array throws in set_info
            // before this line is reached.
            if (r1.Length > 1) btn_next.Enabled = true;
        }

        private void set_info()
        {
            tB_name1.Text = r1[indx]["注文者氏名"].ToString();
            tB_name2.Text = r1[indx]["送付先氏名"].ToString();

            tB_adr1.Text = "〒 " + r1[indx]["郵便番号"].ToString() + "\r\n" + r1[indx]["住所"].ToString();
            tB_adr2.Text = "〒 " + r1[indx]["送付先郵便番号"].ToString() + "\r\n" + r1[indx]["送付先住所"].ToString();

            tB_tel1.Text = r1[indx]["電話番号"].ToString();
            tB_tel2.Text = r1[indx]["送付先電話番号"].ToString();
        }

        private void btn_back_Click(object sender, EventArgs e)
        {
            indx--;
            set_info();
            btn_next.Enabled = true;
            if (0 == indx)
            {
                btn_back.Enabled = false;
            }
        }

        private void btn_next_Click(object sender, EventArgs e)
        {
            indx++;
            set_info();
            btn_back.Enabled = true;
            if ((r1.Length - 1)  <= indx)
            {
                btn_next.Enabled = false;
            }
        }
    }
}
