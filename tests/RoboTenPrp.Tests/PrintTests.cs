/*
 * Prints packing slips, invoices, receipts, address labels and the unpaid list from the main
 * window, then checks both the data handed to the report and the PDFs that come out. Setup seeds
 * three orders and the shop settings, and report handlers are invoked directly by name through
 * Call. Printed wraps each action: it notes the PDFs already present, waits for the queue to drain
 * and a new PDF to appear, then counts files and pages with pdfinfo and extracts text with
 * pdftotext. Each expected value must therefore appear as text in the PDFs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static RoboTenPrp.Tests.TestMain;

namespace RoboTenPrp.Tests
{
    /// <summary>
    /// Printing to the default printer (cups-pdf, tests/printer-setup.sh): every job lands as a PDF
    /// in /var/spool/cups-pdf/(user).
    /// </summary>
    public class PrintTests
    {
        static void Call(F_Main f, string handler)
        {
            // DoEvents runs any window messages the handler left queued before the caller starts
            // waiting on the printer.
            TestMain.Call(f, handler, null, null);
            Application.DoEvents();
        }

        static void AddLine(int id, int ren, string no, string bunrui, string name, string item, int tanka, int kosu, int total)
        {
            // Every line gets 配送番号 'X', 送料 500, status 新規, an empty ship-to name, 領収書 '0' and an
            // empty 品書き. total is the order's 請求金額 and is repeated on each of its lines, e.g. 3300
            // on both lines of A-1.
            new SQLiteOrderCommon().ExecuteNonQuery("insert into 受注T(ID,受注連番,分送番号,配送番号,受注番号,分類,注文者氏名,口座名義,商品名,単価,個数,送料,請求金額,ロボ店長ステータス,購入日時,郵便番号,住所,送付先氏名,領収書,品書き) values(" +
                id + "," + ren + ",'1','X','" + no + "','" + bunrui + "','" + name + "','" + name + "','" + item + "'," + tanka + "," + kosu + ",500," + total +
                ",'新規','2024/01/05 10:00:00','1000001','東京都千代田区1-1','','0','')");
        }

        // Two orders (A-1 with two lines and a ship-to, B-2 with a receipt name) and one whose 分類 is no shop; the shop's settings.
        static void Setup()
        {
            TestEnv.Fresh();
            new SQLiteConfigCommon().ExecuteNonQuery("update 共通T set 会社名='テスト商会',郵便番号='1000001',住所='東京都千代田区1-1',電話番号='03-0000-0000',楽天店舗名='楽天テスト店'," +
                "楽天URL='http://r.example',楽天メールアドレス='r@example.jp',サイト店舗名='自社テスト店',銀行口座='テスト銀行 普通1234567',品書き='雑貨代',印刷OP1='3'");
            AddLine(1, 1, "A-1", "楽天市場", "山田太郎", "品A", 1000, 1, 3300);
            AddLine(1, 2, "A-1", "楽天市場", "山田太郎", "品B", 900, 2, 3300);
            AddLine(2, 1, "B-2", "自サイトショップ", "佐藤次郎", "品C", 5000, 1, 5500);
            AddLine(3, 1, "C-3", "その他", "鈴木三郎", "品D", 100, 1, 600);
            new SQLiteOrderCommon().ExecuteNonQuery("update 受注T set 送付先氏名='山田花子',送付先郵便番号='1500001',送付先住所='東京都渋谷区1-2-3' where ID=1");
            new SQLiteOrderCommon().ExecuteNonQuery("update 受注T set 領収書='佐藤商店' where ID=2");
        }

        /// <summary>
        /// cups-pdf writes each user's jobs into a folder named after that user.
        /// </summary>
        static string PdfDir { get { return Path.Combine("/var/spool/cups-pdf", Environment.UserName); } }

        static string[] Pdfs()
        {
            // Before the first job the folder may not exist yet, which counts as no PDFs.
            return Directory.Exists(PdfDir) ? Directory.GetFiles(PdfDir, "*.pdf") : new string[0];
        }

        static string Run(string exe, string args)
        {
            ProcessStartInfo psi = new ProcessStartInfo(exe, args) { UseShellExecute = false, RedirectStandardOutput = true };
            using (Process p = Process.Start(psi))
            {
                // Standard output is read to its end before WaitForExit, so a child that writes
                // more than the pipe buffer holds cannot block on the pipe while the test waits
                // for it to exit.
                string s = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return s;
            }
        }

        /// <summary>Runs the action, waits until the printer queue is empty and returns the new PDFs' pages and text.</summary>
        static Tuple<int, int, string> Printed(Action action)
        {
            string[] before = Pdfs();
            action();
            Stopwatch sw = Stopwatch.StartNew();
            // Loops while lpstat -o still lists jobs or no new PDF has shown up, checking every
            // 300 ms for at most 60 seconds. On timeout the method still returns whatever arrived,
            // so a missing print shows up as a count of zero.
            while ((Run("lpstat", "-o").Trim() != "" || Pdfs().Length == before.Length) && sw.Elapsed.TotalSeconds < 60)
                Thread.Sleep(300);
            // New files are those whose paths were absent before the action, so PDFs from earlier
            // tests in the same folder are left out.
            string[] pdfs = Pdfs().Except(before).ToArray();
            // pdfinfo prints a "Pages: n" line per file, and the counts are summed, e.g. two
            // one-page slips give 2.
            int pages = pdfs.Sum(p => int.Parse(Regex.Match(Run("pdfinfo", "\"" + p + "\""), @"Pages:\s+(\d+)").Groups[1].Value));
            return Tuple.Create(pdfs.Length, pages, string.Join("\n", pdfs.Select(p => Run("pdftotext", "\"" + p + "\" -"))));
        }

        /// <summary>
        /// Order C-3 has a 分類 that matches no shop and must be left out. The report rows are
        /// captured when the start-of-print question appears. Each row's shop name and e-mail come
        /// from that order's own shop, and the postal code gains its hyphen.
        /// </summary>
        [Fact]
        public void PackingSlipsCarryTheShopOfEachOrderAndSkipAnOrderOfNoShop()
        {
            Setup();
            DataTable report = null;
            Func<Form, bool> yes = Ui.Default();
            Func<Form, bool> handler = f =>
            {
                string m = Ui.MessageText(f);
                if (m != null && m.StartsWith("印刷開始"))
                    report = Get<DataTable>(Application.OpenForms.OfType<F_Print>().First(), "dtReport");
                return yes(f);
            };
            Tuple<int, int, string> printed;
            using (new Ui(handler))
            using (F_Main f = Open())
            {
                Get<DataGridView>(f, "dgvMain").ClearSelection();   // nothing selected: all shown orders
                printed = Printed(() => Call(f, "PBPrint_Click"));
                f.Close();
            }
            Assert.Equal(new[] { "A-1", "A-1", "B-2" }, report.Rows.Cast<DataRow>().Select(r => r["受注番号"].ToString()));
            Assert.Equal(new[] { "楽天テスト店", "楽天テスト店", "自社テスト店" }, report.Rows.Cast<DataRow>().Select(r => r["店舗名"].ToString()));
            Assert.Equal("e-mail：r@example.jp", report.Rows[0]["e_mail"]);
            Assert.Equal("100-0001", report.Rows[0]["郵便番号"]);
            Assert.Equal("品B", report.Rows[1]["商品名"]);
            // 印刷OP1=3: the customer's slip and the shop's copy for each of the two orders
            Assert.Equal(4, printed.Item1);
            Assert.Equal(4, printed.Item2);
        }

        [Fact]
        public void InvoicesReceiptsAndLabelsPrintOnePagePerOrderWithItsValues()
        {
            Setup();
            Tuple<int, int, string> invoices, receipts, labels;
            using (new Ui(Ui.Default()))
            using (F_Main f = Open())
            {
                DataGridView dgv = Get<DataGridView>(f, "dgvMain");
                dgv.ClearSelection();
                foreach (DataGridViewRow r in dgv.Rows)
                    r.Selected = r.Cells["受注番号"].Value.ToString() != "C-3" && r.Cells["商品名"].Value.ToString() != "品A";   // one line of A-1
                invoices = Printed(() => Call(f, "link_print請_LinkClicked"));
                receipts = Printed(() => Call(f, "link_print領_Click"));
                labels = Printed(() => Call(f, "link_atena_LinkClicked"));
                f.Close();
            }
            // Two pages means one per selected order, not one per selected line.
            Assert.Equal(2, invoices.Item2);
            // every line of A-1: 品A 1,000 + 品B 1,800 + 送料 500 = 3,300
            foreach (string s in new[] { "ご請求金額", "山田太郎", "3,300", "品A", "1,000", "品B", "1,800", "楽天テスト店", "佐藤次郎", "5,500", "自社テスト店", "テスト銀行" })
                Assert.Contains(s, invoices.Item3);
            Assert.Equal(2, receipts.Item2);
            foreach (string s in new[] { "領収いたしました", "山田太郎", "3,300", "佐藤商店", "5,500", "雑貨代" })
                Assert.Contains(s, receipts.Item3);
            // B-2's receipt is made out to its 領収書 name, so the buyer's own name must be absent.
            // 雑貨代 is the 品書き set in 共通T, since every line's own 品書き is empty.
            Assert.DoesNotContain("佐藤次郎", receipts.Item3);
            // robo_atenaT as made: one 67 x 30 mm label a page, to the ship-to address, else the buyer's
            Assert.Equal(2, labels.Item2);
            foreach (string s in new[] { "山田花子", "1500001", "東京都渋谷区", "佐藤次郎", "東京都千代田区" })
                Assert.Contains(s, labels.Item3);
            // A-1's label goes to its ship-to name, so its buyer's name must not appear.
            Assert.DoesNotContain("山田太郎", labels.Item3);
        }

        /// <summary>
        /// Every order is set to wait for payment, then C-3 gets a 入金日, so only A-1 and B-2 belong
        /// on the one-page list.
        /// </summary>
        [Fact]
        public void UnpaidListHoldsTheOrdersWaitingForPayment()
        {
            Setup();
            new SQLiteOrderCommon().ExecuteNonQuery("update 受注T set ロボ店長ステータス='入金待'");
            new SQLiteOrderCommon().ExecuteNonQuery("update 受注T set 入金日='2024/01/06' where ID=3");
            Tuple<int, int, string> printed;
            using (new Ui(Ui.Default()))
            using (F_Main f = Open())
            {
                printed = Printed(() => Call(f, "link_payList_LinkClicked"));
                f.Close();
            }
            Assert.Equal(1, printed.Item2);
            foreach (string s in new[] { "入金待ちリスト", "A-1", "山田太郎", "3,300", "B-2", "佐藤次郎", "5,500" })
                Assert.Contains(s, printed.Item3);
            Assert.DoesNotContain("C-3", printed.Item3);
        }
    }
}
