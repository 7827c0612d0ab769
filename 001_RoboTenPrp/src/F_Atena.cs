/*
 * Prints address labels for the selected orders. Labels are laid out in a grid of columns by rows
 * on each page, using layout values from robo_atenaT and the company name from 共通T. The
 * constructor expands each order into print_n copies of its first detail row. Load passes the page
 * count and PrintPage to the shared print routine, which calls PrintPage for each page. PrintPage
 * places each label from millimetre settings converted to points.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace RoboTenPrp
{
    /// <summary>
    /// 宛名ラベルの印刷（受注番号ごとに1枚、レイアウトはrobo_atenaT）
    /// 列×行：1ページの枚数、ue・hidari：上・左余白、h_ｙ・w_x：ラベルの高さ・幅、y1・x1：ラベル間の間隔（mm）
    /// font_p：氏名、font_p2：住所の文字サイズ、print_n：1受注の枚数
    /// p_target1="1"：送付先（空なら注文者）それ以外は注文者、p_target2="1"：差出人を印字、p_tel="1"：電話番号を印字
    /// </summary>
    public partial class F_Atena : Form
    {
        SQLiteRoboCommon sqlRobo = new SQLiteRoboCommon();
        SQLiteConfigCommon sqlConfig = new SQLiteConfigCommon();
        DataRow atena, config;
        List<DataRow> labels = new List<DataRow>();
        int retu, gyo;

        public F_Atena(DataGridViewSelectedRowCollection _row)
        {
            InitializeComponent();
            atena = sqlRobo.ExecuteDataTable("select * from robo_atenaT where ID=1").Rows[0];
            config = sqlConfig.ExecuteDataTable("select * from 共通T where id=1").Rows[0];
            // Column and row counts below 1 are raised to 1, so the labels per page are never
            // zero.
            retu = Math.Max(1, C_Common.ToInt(atena["列"]));
            gyo = Math.Max(1, C_Common.ToInt(atena["行"]));
            foreach (DataRow[] o in C_PrintCommon.Orders(_row))
                for (int i = 0; i < Math.Max(1, C_Common.ToInt(atena["print_n"])); i++) labels.Add(o[0]);
        }

        private void F_Atena_Load(object sender, EventArgs e)
        {
            // This is ceiling division. For example, 7 labels on a 3×2 sheet give (7+6-1)/6 = 2
            // pages.
            C_PrintCommon.Run(this, Status, "宛名ラベル", (labels.Count + retu * gyo - 1) / (retu * gyo), PrintPage);
        }

        private float val(string col)
        {
            float f;
            // A value that does not parse leaves f at 0.
            float.TryParse(atena[col].ToString(), out f);
            return f;
        }

        // mmの設定値をポイントで
        private float mm(string col)
        {
            // There are 25.4 mm and 72 points per inch, so 10 mm is about 28.35 points.
            return val(col) * 72 / 25.4f;
        }

        private void PrintPage(Graphics g, RectangleF r, int page)
        {
            using (Font f_name = new Font("MS UI Gothic", Math.Max(1, val("font_p"))))
            using (Font f_adr = new Font("MS UI Gothic", Math.Max(1, val("font_p2"))))
            {
                // Label i on page p is labels[p × per-page + i], and the loop stops early on the
                // last page when the labels run out.
                for (int i = 0; i < retu * gyo && page * retu * gyo + i < labels.Count; i++)
                {
                    DataRow d = labels[page * retu * gyo + i];
                    // The 送付先 prefix is chosen only when p_target1 is "1" and a recipient name
                    // exists. Otherwise the empty prefix selects the orderer's columns.
                    string p = (atena["p_target1"].ToString() == "1" && d["送付先氏名"].ToString() != "") ? "送付先" : "";
                    // Each slot steps by label size plus gap, starting from the margins, and is
                    // inset 8 points on every side. For example, i%retu = 1 starts at hidari + w_x
                    // + x1 + 8.
                    RectangleF rc = new RectangleF(mm("hidari") + (i % retu) * (mm("w_x") + mm("x1")) + 8, mm("ue") + (i / retu) * (mm("h_ｙ") + mm("y1")) + 8,
                                                   mm("w_x") - 16, mm("h_ｙ") - 16);
                    string adr = "〒" + d[p + "郵便番号"] + "\r\n" + d[p + "住所"];
                    // The name block starts below the measured height of the wrapped address, so
                    // the two do not overlap.
                    float h = g.MeasureString(adr, f_adr, (int)rc.Width).Height;
                    g.DrawString(adr, f_adr, Brushes.Black, rc);
                    string name = d[p == "" ? "注文者氏名" : "送付先氏名"] + "　様";
                    if (atena["p_tel"].ToString() == "1") name += "\r\nTEL " + d[p + "電話番号"];
                    g.DrawString(name, f_name, Brushes.Black, new RectangleF(rc.X, rc.Y + h, rc.Width, rc.Height - h));
                    if (atena["p_target2"].ToString() == "1")
                        g.DrawString("差出人：" + config["会社名"], C_PrintCommon.font_s, Brushes.Black, rc.X, rc.Bottom - 12);
                }
            }
        }
    }
}
