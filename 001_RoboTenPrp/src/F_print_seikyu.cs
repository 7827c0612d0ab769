/*
 * Prints invoices for rows selected in a grid, one page per entry in the list that
 * C_PrintCommon.Orders builds from the selection. Each page shows the addressee, order number and
 * date, sender, and billed amount. It then lists every row of the entry as a line item, followed
 * by shipping, fees, the total and any transfer accounts. Header and total figures come from the
 * first row. Settings come from row id=1 of 共通T.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace RoboTenPrp
{
    /// <summary>
    /// 請求書の印刷（選択行を受注番号ごとに1ページ）
    /// </summary>
    public partial class F_print_seikyu : Form
    {
        SQLiteConfigCommon sqlConfig = new SQLiteConfigCommon();
        DataRow config;
        List<DataRow[]> orders;

        public F_print_seikyu(DataGridViewSelectedRowCollection _row)
        {
            InitializeComponent();
            config = sqlConfig.ExecuteDataTable("select * from 共通T where id=1").Rows[0];
            orders = C_PrintCommon.Orders(_row);
        }

        private void F_print_seikyu_Load(object sender, EventArgs e)
        {
            C_PrintCommon.Run(this, Status, "請求書", orders.Count, PrintPage);
        }

        private void PrintPage(Graphics g, RectangleF r, int page)
        {
            DataRow[] o = orders[page];
            DataRow r0 = o[0];
            g.DrawString("請　求　書", C_PrintCommon.font_l, Brushes.Black, new RectangleF(r.X, r.Y, r.Width, 30), new StringFormat { Alignment = StringAlignment.Center });
            g.DrawString(C_PrintCommon.Name(r0["請求書"], r0["注文者氏名"]) + "　様", C_PrintCommon.font_m, Brushes.Black, r.X, r.Y + 45);
            g.DrawString("受注番号：" + r0["受注番号"] + "\r\nご注文日：" + r0["購入日時"], C_PrintCommon.font_s, Brushes.Black, r.X, r.Y + 72);
            g.DrawString(C_PrintCommon.Sender(config, r0["分類"].ToString()), C_PrintCommon.font_s, Brushes.Black, r.X + r.Width * 0.6f, r.Y + 45);

            float y = r.Y + 160;
            g.DrawString("ご請求金額　￥" + C_Common.ToInt(r0["請求金額"]).ToString("#,0") + "-", C_PrintCommon.font_m, Brushes.Black, r.X, y);
            y += 30;
            // Five boundaries that define four columns: 0–60%, 60–75%, 75–85% and 85–100% of the
            // width. Line draws cells[i] between xs[i] and xs[i+1], so it takes at most four
            // cells.
            float[] xs = { r.X, r.X + r.Width * 0.6f, r.X + r.Width * 0.75f, r.X + r.Width * 0.85f, r.Right };
            Line(g, xs, y, "商品名", "単価", "個数", "金額");
            y += 15;
            g.DrawLine(Pens.Black, r.X, y, r.Right, y);
            foreach (DataRow d in o)
            {
                int tanka = C_Common.ToInt(d["単価"]), kosu = C_Common.ToInt(d["個数"]);
                // Newlines in the product name are replaced with spaces so each item stays on one
                // 14-pixel line. The amount is price times quantity, for example 1,200 × 3 =
                // 3,600.
                Line(g, xs, y + 3, d["商品名"].ToString().Replace("\n", " "), tanka.ToString("#,0"), kosu.ToString(), (tanka * kosu).ToString("#,0"));
                y += 15;
            }
            g.DrawLine(Pens.Black, r.X, y + 3, r.Right, y + 3);
            Line(g, xs, y + 6, "", "送料", "", C_Common.ToInt(r0["送料"]).ToString("#,0"));
            // Cash-on-delivery fee plus payment fee, shown as one figure.
            Line(g, xs, y + 21, "", "手数料", "", (C_Common.ToInt(r0["代引き手数料"]) + C_Common.ToInt(r0["決済手数料"])).ToString("#,0"));
            Line(g, xs, y + 36, "", "ご請求金額", "", C_Common.ToInt(r0["請求金額"]).ToString("#,0"));

            // 振込先
            string bank = "";
            // The transfer section is printed only when at least one account is set. Each set
            // account gets its own heading.
            if (config["銀行口座"].ToString() != "") bank += "\r\n【銀行口座】\r\n" + config["銀行口座"];
            if (config["郵便口座"].ToString() != "") bank += "\r\n【ゆうちょ口座】\r\n" + config["郵便口座"];
            if (bank != "") g.DrawString("お振込先" + bank, C_PrintCommon.font_s, Brushes.Black, r.X, y + 70);
        }

        // 明細1行（列ごとに幅で切る）
        private void Line(Graphics g, float[] xs, float y, params string[] cells)
        {
            for (int i = 0; i < cells.Length; i++)
                g.DrawString(cells[i], C_PrintCommon.font_s, Brushes.Black, new RectangleF(xs[i], y, xs[i + 1] - xs[i], 14));
        }
    }
}
