/*
 * Shared printing helpers. Run asks for confirmation and then prints to the default printer. It
 * calls the caller's draw callback once per page, passing the margin area in points and a
 * zero-based page number. Callers supply the page count and all drawing. Orders turns a grid
 * selection into per-order arrays of detail rows. Name picks the addressee, and Sender builds the
 * issuer block from a config row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace RoboTenPrp
{
    /// <summary>
    /// 請求書・領収書・入金待ちリスト・宛名ラベルの印刷共通処理
    /// （帳票ファイルを使わず、「通常使う」プリンタにGDI+で直接印刷する）
    /// </summary>
    static class C_PrintCommon
    {
        public static readonly Font font_s = new Font("MS UI Gothic", 9F);
        public static readonly Font font_m = new Font("MS UI Gothic", 12F);
        public static readonly Font font_l = new Font("MS UI Gothic", 20F, FontStyle.Bold);

        /// <summary>
        /// 印刷確認のうえ pages ページを印刷してフォームを閉じる。draw(Graphics, 余白内の範囲, ページ番号)
        /// 座標・大きさはポイント（1/72インチ）
        /// </summary>
        public static void Run(Form form, Label status, string name, int pages, Action<Graphics, RectangleF, int> draw)
        {
            // The result stays Cancel unless printing finishes, when it becomes OK; the form is
            // closed either way.
            form.DialogResult = DialogResult.Cancel;
            if (MessageBox.Show("印刷開始します。よろしいですか？\r\n※「通常使う」プリンタに印刷されます。", "印刷確認", MessageBoxButtons.YesNo,
                                   MessageBoxIcon.Asterisk) == DialogResult.Yes)
            {
                status.Text = "印刷中";
                PrintDocument printDoc = new PrintDocument();
                if (!printDoc.PrinterSettings.IsValid)
                {
                    throw new Exception("Error: cannot find the default printer.");
                }
                printDoc.DocumentName = name;
                // StandardPrintController prints without the progress dialog shown by the default
                // controller.
                printDoc.PrintController = new StandardPrintController();
                // The handler captures page and increments it after each draw call, so draw
                // receives 0, 1, … and printing stops once page reaches pages.
                int page = 0;
                printDoc.PrintPage += delegate (object sender, PrintPageEventArgs ev)
                {
                    ev.Graphics.PageUnit = GraphicsUnit.Point;
                    Rectangle m = ev.MarginBounds;  // 1/100インチ
                    // MarginBounds is in hundredths of an inch while the page unit is points, so
                    // each value is scaled by 0.72. For example, a margin of 100 becomes 72
                    // points.
                    draw(ev.Graphics, new RectangleF(m.X * 0.72f, m.Y * 0.72f, m.Width * 0.72f, m.Height * 0.72f), page++);
                    // Even with a pages value of 0, one page is printed, because the handler runs
                    // once before HasMorePages is read.
                    ev.HasMorePages = page < pages;
                };
                printDoc.Print();
                status.Text = "★終了★";
                form.DialogResult = DialogResult.OK;
            }
            form.Close();
        }

        /// <summary>
        /// 選択行の受注ごとに、グリッドの表の全明細（表示順、受注内は受注連番順）
        /// </summary>
        public static List<DataRow[]> Orders(DataGridViewSelectedRowCollection rows)
        {
            return rows.Cast<DataGridViewRow>().OrderBy(r => r.Index).Select(r => ((DataRowView)r.DataBoundItem).Row)
                .GroupBy(r => r["受注番号"].ToString())
                .Select(g => g.First().Table.Select().Where(r => r["受注番号"].ToString() == g.Key).OrderBy(r => C_Common.ToInt(r["受注連番"])).ToArray()).ToList();
        }

        /// <summary>
        /// 宛名：指定（領収書・請求書の列）がなければ注文者氏名（"0"・"1"は指定なし）
        /// </summary>
        public static string Name(object value, object def)
        {
            string s = value.ToString();
            // An empty string, "0" or "1" means no name was set, so def's text is returned. For
            // example, a value of "1" gives def.
            return (s == "" || s == "0" || s == "1") ? def.ToString() : s;
        }

        /// <summary>
        /// 発行元：分類の店舗名と共通Tの自社情報
        /// </summary>
        public static string Sender(DataRow config, string bunrui)
        {
            string shop;
            // Maps the sales channel to the prefix of that shop's config columns. An unknown
            // channel gets null, and only the company lines are built.
            switch (bunrui)
            {
                case "楽天市場": shop = "楽天"; break;
                case "Amazon": shop = "Amazon"; break;
                case "Yahoo!ショッピング": shop = "Yahoo"; break;
                case "DeNAショッピング": shop = "DeNA"; break;
                case "カラーミーショップ": shop = "カラーミー"; break;
                case "自サイトショップ": shop = "サイト"; break;
                default: shop = null; break;
            }
            string s = "";
            if (shop != null) s = config[shop + "店舗名"] + "\r\n";
            s += config["会社名"] + "\r\n〒" + config["郵便番号"] + "\r\n" + config["住所"] + config["アパートマンション等"] + "\r\nTEL " + config["電話番号"];
            // The shop lines appear only for a known channel. For example, 楽天市場 reads 楽天店舗名, then
            // 楽天URL and 楽天メールアドレス.
            if (shop != null) s += "\r\n" + config[shop + "URL"] + "\r\ne-mail：" + config[shop + "メールアドレス"];
            return s;
        }
    }
}
