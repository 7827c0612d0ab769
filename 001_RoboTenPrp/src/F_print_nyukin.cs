/*
 * Prints the order rows passed in as a list, 40 per page, with the columns named in COLS. Load
 * gives C_PrintCommon.Run the page count and PrintPage. PrintPage draws the zero-based page it
 * receives: a header with today's date, the total count and the page number, then its slice of
 * rows.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace RoboTenPrp
{
    /// <summary>
    /// 入金待ちリストの印刷（入金待ちで入金日のない受注の一覧）
    /// </summary>
    public partial class F_print_nyukin : Form
    {
        const int LINES = 40;   // 1ページの行数
        static readonly string[] COLS = { "ID", "受注番号", "購入日時", "注文者氏名", "口座名義", "お支払方法", "請求金額" };
        /// <summary>
        /// Fractions of the page width, one per entry in COLS. They add up to 1.00.
        /// </summary>
        static readonly float[] WIDTHS = { 0.06f, 0.17f, 0.22f, 0.15f, 0.15f, 0.13f, 0.12f };
        DataRow[] rows;

        public F_print_nyukin(DataRow[] drs)
        {
            InitializeComponent();
            rows = drs;
        }

        private void F_print_nyukin_Load(object sender, EventArgs e)
        {
            // Ceiling division. For example, 81 rows give (81+39)/40 = 3 pages, and 0 rows give 0.
            C_PrintCommon.Run(this, Status, "入金待ちリスト", (rows.Length + LINES - 1) / LINES, PrintPage);
        }

        private void PrintPage(Graphics g, RectangleF r, int page)
        {
            g.DrawString("入金待ちリスト　" + DateTime.Today.ToString("yyyy/MM/dd") + "　" + rows.Length + "件　(" + (page + 1) + "ページ)", C_PrintCommon.font_m, Brushes.Black, r.X, r.Y);
            float y = r.Y + 30;
            Row(g, r, y, COLS);
            g.DrawLine(Pens.Black, r.X, y + 14, r.Right, y + 14);
            // Page p covers rows p*40 through p*40+39, and the last page stops at the end of the
            // array.
            for (int i = page * LINES; i < rows.Length && i < (page + 1) * LINES; i++)
            {
                y += 15;
                string[] s = Array.ConvertAll(COLS, c => rows[i][c].ToString());
                // Index 6 is 請求金額, formatted with thousands separators.
                s[6] = C_Common.ToInt(s[6]).ToString("#,0");
                Row(g, r, y, s);
            }
        }

        private void Row(Graphics g, RectangleF r, float y, string[] cells)
        {
            float x = r.X;
            for (int c = 0; c < cells.Length; c++)
            {
                g.DrawString(cells[c], C_PrintCommon.font_s, Brushes.Black, new RectangleF(x, y, r.Width * WIDTHS[c], 14));
                x += r.Width * WIDTHS[c];
            }
        }
    }
}
