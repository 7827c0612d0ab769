/*
 * Prints receipts for rows selected in a grid, one page per entry in the list that
 * C_PrintCommon.Orders builds from the selection. Settings such as the common item description,
 * the sender block and the stamp image path come from row id=1 of 共通T. PrintPage reads only the
 * first row of each entry, because every field on a receipt is order-level.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace RoboTenPrp
{
    /// <summary>
    /// 領収書の印刷（選択行を受注番号ごとに1ページ）
    /// </summary>
    public partial class F_print_ryosyu : Form
    {
        SQLiteConfigCommon sqlConfig = new SQLiteConfigCommon();
        DataRow config;
        List<DataRow[]> orders;

        public F_print_ryosyu(DataGridViewSelectedRowCollection _row)
        {
            InitializeComponent();
            config = sqlConfig.ExecuteDataTable("select * from 共通T where id=1").Rows[0];
            orders = C_PrintCommon.Orders(_row);
        }

        private void F_print_ryosyu_Load(object sender, EventArgs e)
        {
            C_PrintCommon.Run(this, Status, "領収書", orders.Count, PrintPage);
        }

        private void PrintPage(Graphics g, RectangleF r, int page)
        {
            // Order-level values repeat on each item row, so the first row is enough.
            DataRow r0 = orders[page][0];
            // 品書き：受注ごとの指定がなければ共通の品書き
            string sina = r0["品書き"].ToString();
            if (sina == "") sina = config["品書き"].ToString();

            g.DrawString("領　収　書", C_PrintCommon.font_l, Brushes.Black, new RectangleF(r.X, r.Y, r.Width, 30), new StringFormat { Alignment = StringAlignment.Center });
            g.DrawString("発行日：" + DateTime.Today.ToString("yyyy年MM月dd日") + "\r\n受注番号：" + r0["受注番号"], C_PrintCommon.font_s, Brushes.Black, r.X + r.Width * 0.6f, r.Y + 36);
            g.DrawString(C_PrintCommon.Name(r0["領収書"], r0["注文者氏名"]) + "　様", C_PrintCommon.font_m, Brushes.Black, r.X, r.Y + 65);
            // For example, 12345 prints as ￥12,345-.
            g.DrawString("￥" + C_Common.ToInt(r0["請求金額"]).ToString("#,0") + "-", C_PrintCommon.font_l, Brushes.Black, new RectangleF(r.X, r.Y + 100, r.Width, 30), new StringFormat { Alignment = StringAlignment.Center });
            g.DrawLine(Pens.Black, r.X + r.Width * 0.2f, r.Y + 130, r.X + r.Width * 0.8f, r.Y + 130);
            g.DrawString("但し　" + sina + "　として\r\n上記正に領収いたしました。", C_PrintCommon.font_m, Brushes.Black, r.X + r.Width * 0.2f, r.Y + 145);
            g.DrawString(C_PrintCommon.Sender(config, r0["分類"].ToString()), C_PrintCommon.font_s, Brushes.Black, r.X + r.Width * 0.5f, r.Y + 200);

            // 印鑑
            string inkan = config["印パス"].ToString();
            // The stamp is drawn only when a path is set and the file exists. It is drawn 50×50 at
            // the right edge, and the image is disposed right after drawing.
            if (inkan != "" && File.Exists(inkan))
            {
                using (Image img = Image.FromFile(inkan))
                    g.DrawImage(img, r.Right - 58, r.Y + 200, 50, 50);
            }
        }
    }
}
