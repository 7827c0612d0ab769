/*
 * Prints customer documents for the grid rows passed in by the caller. When the form loads, it
 * builds report rows from those grid rows and a single settings row, and asks the user to confirm.
 * For each order it renders one or two RDLC local reports into in-memory EMF pages and sends them
 * to the default printer. Control runs Load → print_start → report_print → CreateReportData, then
 * report_set → Export → Print for each order. Export and Print share m_streams, which CreateStream
 * fills during rendering and PrintPage/PrintPage4 consume using m_currentPageIndex. The form
 * closes itself with OK, or with Cancel if the user declines both prompts.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using System.Linq;
using System.Text;
using System.Data;

namespace RoboTenPrp
{
    public class F_Print : System.Windows.Forms.Form
    {
        //印刷
        private System.Collections.Generic.IList<System.IO.Stream> m_streams;
        /// <summary>
        /// Index of the next page to draw from m_streams. Print resets it to 0 before each job, and
        /// the page handlers advance it.
        /// </summary>
        private int m_currentPageIndex;

        /// <summary>
        /// Holds the row of 共通T with id=1. Code throughout reads Rows[0], so that row must exist.
        /// </summary>
        DataTable dtConfig = new DataTable();
        SQLiteOrderCommon sqlOrder = new SQLiteOrderCommon();
        SQLiteConfigCommon sqlConfig = new SQLiteConfigCommon();
        /// <summary>
        /// Rebuilt by CreateReportData on every run. Holds one row per selected grid row whose 分類
        /// matches a known shop.
        /// </summary>
        DS_Report.report_tblDataTable dtReport = new DS_Report.report_tblDataTable();
        /// <summary>
        /// Holds one company row, which is passed to every report as DataSet_xGroup1.
        /// </summary>
        DS_Report.xGroup1DataTable dtXGroup1 = new DS_Report.xGroup1DataTable();
        CommonSettings.CommonSetting set = new CommonSettings.CommonSetting();
        /// <summary>
        /// Both are report paths. report1 also selects report-specific branches in data building
        /// and print ordering.
        /// </summary>
        String report1, report2;
        /// <summary>
        /// CreateReportData reads _row1[0] to locate columns, so the selection must hold at least
        /// one row.
        /// </summary>
        DataGridViewSelectedRowCollection _row1;
        /// <summary>
        /// Set to 1 when 印刷OP1 is above 10. Export then shows a page-count message before printing
        /// multi-page documents.
        /// </summary>
        int p_flg = 0;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label Status;
        private System.ComponentModel.IContainer components = null;
        private DataSet DB_main1DataSet;
        private TextBox tB1_jyn;
        private Label label1;


        public F_Print(System.Windows.Forms.DataGridViewSelectedRowCollection _row, String rpo1, String rpo2)
        {
            InitializeComponent();
            _row1 = _row;
            // Runs at construction, before Load. Every later step depends on this settings row.
            dtConfig = sqlConfig.ExecuteDataTable("select * from 共通T where id=1");
            report1 = rpo1;
            report2 = rpo2;
        }
        /// <summary>
        /// The whole print job runs synchronously inside the Load event.
        /// </summary>
        private void Print_F_Load(object sender, EventArgs e)
        {
            print_start();
        }

        private void F_Print_Shown(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Closes with OK when report_print returns true, whether pages were printed or the user
        /// chose to continue without printing. Closes with Cancel otherwise.
        /// </summary>
        private void print_start()
        {

            if (report_print())
            {
                GetDataComplete();
            }
            else
            {
                EndErr();
            }
        }


        /// <summary>
        /// Report data is built before the first prompt, so it exists even if printing is declined.
        /// Returns false only if the user answers No to both dialogs. One LocalReport object is
        /// reused, and only its ReportPath changes between passes.
        /// </summary>
        private Boolean report_print()
        {

            CreateReportData();
            Microsoft.Reporting.WinForms.LocalReport report = new Microsoft.Reporting.WinForms.LocalReport();
            report.EnableExternalImages = true;
            // An empty filter returns every row, which here is the single company row built by
            // CreateReportData.
            DataRow[] select_Group1 = dtXGroup1.Select("");
            if (MessageBox.Show("印刷開始します。よろしいですか？\r\n※「通常使う」プリンタに印刷されます。", "印刷確認", MessageBoxButtons.YesNo,
                                   MessageBoxIcon.Asterisk) == DialogResult.Yes)
            {
                Status.Text = "印刷中";
                int op_flg;
                // A non-numeric value parses as 0, so nothing prints but the method still returns
                // true. With 13: 13-10=3>0, so p_flg=1 and op_flg=3, which prints both reports.
                // With 10: 10-10=0 is not >0, so op_flg stays 10 and no case matches.
                int.TryParse(dtConfig.Rows[0]["印刷OP1"].ToString(), out op_flg);
                if (op_flg - 10 > 0)
                {
                    p_flg = 1;
                    op_flg = op_flg - 10;
                }
                else
                {
                    p_flg = 0;
                }
                // Report_Customer_7 interleaves the two reports per row, report2 first. Every
                // other report prints all rows with report1, then all rows with report2.
                switch (report1)
                {
                    case "Report_Customer_7.rdlc":
                        foreach (DataRow row in dtReport.Rows)
                        {
                            // The non-short-circuit | on bools gives the same result as || here.
                            if (op_flg == 2 | op_flg == 3)
                            {
                                report.ReportPath = report2;
                                report_set(report, select_Group1, row);
                            }
                            if (op_flg == 1 | op_flg == 3)
                            {
                                report.ReportPath = report1;
                                report_set(report, select_Group1, row);
                            }
                        }

                        break;

                    default:
                        if (op_flg == 1 | op_flg == 3)
                        {
                            foreach (DataRow row in dtReport.Rows)
                            {
                                report.ReportPath = report1;
                                report_set(report, select_Group1, row);
                            }
                        }

                        if (op_flg == 2 | op_flg == 3)
                        {
                            foreach (DataRow row in dtReport.Rows)
                            {
                                report.ReportPath = report2;
                                report_set(report, select_Group1, row);
                            }
                        }
                        break;
                }

                return true;
            }

            else if (MessageBox.Show("処理を続けますか？\n\n※印刷せず、ステータスの移動とデータベースへの保存を行います。", "印刷確認", MessageBoxButtons.YesNo,
                                   MessageBoxIcon.Asterisk) == DialogResult.Yes)
            {
                return true;
            }
            else
            {
                return false;
            }


        }
        /// <summary>
        /// Copies grid cells positionally into dtReport columns. Some headers are skipped, so the
        /// grid's column order minus skipped headers must match dtReport's column order. Rows whose
        /// 分類 names no known shop are dropped.
        /// </summary>
        private void CreateReportData()
        {

            dtReport = new DS_Report.report_tblDataTable();
            dtXGroup1 = new DS_Report.xGroup1DataTable();

            int p1, p2;
            double hanbai;

            // Index of the 商品名 column in the first selected row, defaulting to 0 if no header
            // matches. It is used as the fallback source for 変換商品名.
            int shouhin_fld = 0;
            for (int i = 0; i < _row1[0].Cells.Count; i++)
            {
                if (_row1[0].Cells[i].OwningColumn.HeaderText == "商品名")
                {
                    shouhin_fld = i; break;
                }
            }

            for (int i = 0; i < _row1.Count; i++)
            {
                DataRow w_row = dtReport.NewRow();

                // Defaults are set first because these columns may have no matching grid cell.
                if (dtReport.Columns.Contains("カスタム")) w_row["カスタム"] = "";
                if (dtReport.Columns.Contains("小計1")) w_row["小計1"] = "0";
                // x walks grid cells and col walks dtReport columns. A skipped header does col--,
                // so after the loop's col++ the next grid cell lands in the same target column.
                // For example, if grid cell 3 is 商品URL, cell 4 is written to column 3.
                int col = 0;
                for (int x = 0; x < _row1[i].Cells.Count; x++, col++)
                {
                    // Null cells: listed amount and number headers become "0", skipped headers
                    // consume no column, 変換商品名 falls back to 商品名, and anything else becomes "".
                    if (_row1[i].Cells[x].Value == System.DBNull.Value)
                    {
                        switch (_row1[i].Cells[x].OwningColumn.HeaderText)
                        {
                            case "請求金額":
                            case "総合計":
                            case "合計":
                            case "ポイント利用額":
                            case "消費税":
                            case "送料":
                            case "代引き手数料":
                            case "クーポン利用額":
                            case "ギフト包装料":
                            case "ポイント付与":
                            case "値引き":
                            case "受注連番":
                            case "分送番号":
                                w_row[col] = "0";
                                break;
                            case"ロボ店長ステータス":
                            case "決済手数料":
                            case "商品URL":
                            case "レコードナンバー":
                            case "Rステータス":
                            case "送料区別":
                            case "mail形式":
                            case "お客様へ":
                                col--;
                                break;
                            case "変換商品名":
                                    w_row[col] = _row1[i].Cells[shouhin_fld].Value.ToString().Replace("\n", "");
                                
                                break;

                            default:
                                w_row[col] = "";
                                break;

                        }
                    }
                    else
                    {
                        switch (_row1[i].Cells[x].OwningColumn.HeaderText)
                        {

                            // Writes the sum of this cell and the next grid cell (x+1), each
                            // parsed as int, with unparseable values counting as 0. For example,
                            // 300 and 30 give 330. The next cell is still copied normally on the
                            // following iteration.
                            case "代引き手数料":
                                int hasu_d1;
                                Int32.TryParse(_row1[i].Cells[x].Value.ToString(), out hasu_d1);
                                int hasu_d2;
                                Int32.TryParse(_row1[i].Cells[x + 1].Value.ToString(), out hasu_d2);
                                w_row[col] = hasu_d1 + hasu_d2;
                                break;
                            case"ロボ店長ステータス":
                            case "決済手数料":
                            case "商品URL":
                            case "レコードナンバー":
                            case "Rステータス":
                            case "送料区別":
            case "mail形式":
            case "お客様へ":
                                col--;
                                break;
                            case "変換商品名":
                                // A non-empty 変換商品名 is used, except for Report_Customer_4, which
                                // always uses 商品名. An empty one falls back to 商品名. Newlines are
                                // removed in every case.
                                if (_row1[i].Cells[x].Value.ToString().Length > 0) 
                                { 
                                    if (report1=="Report_Customer_4.rdlc")
                                    {
                                        w_row[col] = _row1[i].Cells[shouhin_fld].Value.ToString().Replace("\n", "");
                                    }
                                    else
                                    {
                                        w_row[col] = _row1[i].Cells[x].Value.ToString().Replace("\n", "");
                                    }
                                }
                                else
                                {
                                    w_row[col] = _row1[i].Cells[shouhin_fld].Value.ToString().Replace("\n", "");
                                }
                                break;

                            default:
                                // Only Report_Customer_7 rows whose 分類 is 楽天市場 get 単価 adjusted.
                                // Every other value is copied unchanged. Cells["分類"] looks up the
                                // column by name, so the grid must have that column.
                                if(report1== "Report_Customer_7.rdlc")
                                { 
                                        if (_row1[i].Cells["分類"].Value.ToString() == "楽天市場")
                                        {
                                            switch (_row1[i].Cells[x].OwningColumn.HeaderText)
                                            {
                                                case "単価":
                                                    {
                                                    // Multiplies by 1.1, then rounds up when the first
                                                    // decimal digit is 5 or more. Only that digit is
                                                    // checked, so .45 rounds down. For example, 455
                                                    // gives about 500.5, p1=5, and the result is 501.
                                                    // 100 gives about 110.00000000000001, p1=0, and the
                                                    // result is 110.
                                                    double.TryParse(_row1[i].Cells[x].Value.ToString(), out hanbai);
                                                    hanbai *= 1.1;
                                                    double a = hanbai % 1;
                                                    p1 = (int)(a * 10);
                                                    p2 = (int)hanbai;
                                                    if (p1 > 4) p2 += 1;
                                                    w_row[col] = p2;
                                                    }
                                                    break;
                                                default:
                                                    w_row[col] = _row1[i].Cells[x].Value;
                                                    break;
                                            }
                                        }
                                        else
                                        {
                                            w_row[col] = _row1[i].Cells[x].Value;
                                        }

                                    }

                                else
                                {
                                    w_row[col] = _row1[i].Cells[x].Value;
                                }
                                break;
                        }
                    }
                }
                // Fills the URL, e-mail and shop name from the settings columns for the row's
                // shop. The continue in the default branch skips the Rows.Add, so rows from
                // unlisted shops never reach the report.
                switch (w_row["分類"].ToString())
                {

                    case "楽天市場":
                        w_row["URL"] = dtConfig.Rows[0]["楽天URL"];
                        w_row["e_mail"] = "e-mail：" + dtConfig.Rows[0]["楽天メールアドレス"];
                        w_row["店舗名"] = dtConfig.Rows[0]["楽天店舗名"];
                        break;
                    case "Amazon":
                        w_row["URL"] = dtConfig.Rows[0]["AmazonURL"];
                        w_row["e_mail"] = "e-mail：" + dtConfig.Rows[0]["Amazonメールアドレス"];
                        w_row["店舗名"] = dtConfig.Rows[0]["Amazon店舗名"];
                        break;
                    case "Yahoo!ショッピング":
                        w_row["URL"] = dtConfig.Rows[0]["YahooURL"];
                        w_row["e_mail"] = "e-mail：" + dtConfig.Rows[0]["Yahooメールアドレス"];
                        w_row["店舗名"] = dtConfig.Rows[0]["Yahoo店舗名"];
                        break;
                    case "DeNAショッピング":
                        w_row["URL"] = dtConfig.Rows[0]["DeNAURL"];
                        w_row["e_mail"] = "e-mail：" + dtConfig.Rows[0]["DeNAメールアドレス"];
                        w_row["店舗名"] = dtConfig.Rows[0]["DeNA店舗名"];
                        break;
                    case "カラーミーショップ":
                        w_row["URL"] = dtConfig.Rows[0]["カラーミーURL"];
                        w_row["e_mail"] = "e-mail：" + dtConfig.Rows[0]["カラーミーメールアドレス"];
                        w_row["店舗名"] = dtConfig.Rows[0]["カラーミー店舗名"];
                        break;
                    case "自サイトショップ":
                        w_row["URL"] = dtConfig.Rows[0]["サイトURL"];
                        w_row["e_mail"] = "e-mail：" + dtConfig.Rows[0]["サイトメールアドレス"];
                        w_row["店舗名"] = dtConfig.Rows[0]["サイト店舗名"];
                        break;
                    default:
                        continue;
                }

                // Converts the code with C_Common.ConvertNarrow and inserts a hyphen after the
                // third character if there is none. For example, "1234567" becomes "123-4567".
                if (w_row["郵便番号"].ToString().Length != 0)
                {
                    String tel = C_Common.ConvertNarrow(w_row["郵便番号"].ToString());
                    if (tel.IndexOf("-") < 0) w_row["郵便番号"] = tel.Insert(3, "-"); else w_row["郵便番号"] = tel;
                }

                if (w_row["送付先郵便番号"].ToString().Length != 0)
                {
                    String tel = C_Common.ConvertNarrow(w_row["送付先郵便番号"].ToString());
                    if (tel.IndexOf("-") < 0) w_row["送付先郵便番号"] = tel.Insert(3, "-"); else w_row["送付先郵便番号"] = tel;
                }

                dtReport.Rows.Add(w_row);

            }

            // Builds the single sender row shared by every printed order. 印刷OP2 is passed through
            // to the report unchanged.
            DataRow newRow_Group1 = dtXGroup1.NewRow();
            newRow_Group1["会社名"] = dtConfig.Rows[0]["会社名"];
            newRow_Group1["郵便番号"] = C_Common.ConvertNarrow(dtConfig.Rows[0]["郵便番号"].ToString());
                // Unlike the customer codes above, this one is hyphenated only when it has at
                // least 3 characters.
                if (newRow_Group1["郵便番号"].ToString().IndexOf("-") < 0 && newRow_Group1["郵便番号"].ToString().Length >= 3) newRow_Group1["郵便番号"] = newRow_Group1["郵便番号"].ToString().Insert(3, "-");
            newRow_Group1["電話番号"] = dtConfig.Rows[0]["電話番号"];
            String a_mati = dtConfig.Rows[0]["アパートマンション等"].ToString();
            // The apartment text, if any, goes on its own line under 住所.
            if (a_mati != "") a_mati = "\r\n" + a_mati;
            newRow_Group1["住所"] = dtConfig.Rows[0]["住所"].ToString() + a_mati;
            newRow_Group1["FAX"] = dtConfig.Rows[0]["FAX"];
            newRow_Group1["印刷OP2"] = dtConfig.Rows[0]["印刷OP2"];

            dtXGroup1.Rows.Add(newRow_Group1);

        }
        /// <summary>
        /// Acts only on the first line of an order (受注連番 "1"). It gathers that order's lines sorted
        /// by 受注連番 and prints them as one document, so each order prints once per pass however many
        /// lines it has.
        /// </summary>
        private void report_set(Microsoft.Reporting.WinForms.LocalReport report, DataRow[] select_Group1, DataRow row)
        {


            if (row["受注連番"].ToString() == "1")
            {
                // Single quotes are doubled so an order number containing ' stays a valid filter
                // literal.
                DataRow[] select_Report = dtReport.Select("受注番号='" + row["受注番号"].ToString().Replace("'", "''") + "'", "受注連番");
                String gift = "";
                String gift_kind="";
                for(int i=0;i<select_Report.Length;i++)
                {
                    // Collects distinct values, each followed by a space. The test is substring
                    // containment, so a value contained in an earlier one is not added again.
                    // Empty values are always contained, so they are never added.
                    if(!gift.Contains(select_Report[i]["ギフトメッセージ"].ToString())) gift += select_Report[i]["ギフトメッセージ"].ToString() + " ";
                    if (!gift_kind.Contains(select_Report[i]["ギフト種類"].ToString())) gift_kind += select_Report[i]["ギフト種類"].ToString() + " ";
                }
                // The merged text is written only into the first line. That line is the one
                // changed inside dtReport itself, so later passes see it too.
                select_Report[0]["ギフトメッセージ"] = gift;
                select_Report[0]["ギフト種類"] = gift_kind;
                // These data source names must match the dataset names defined inside the RDLC
                // files.
                report.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("DataSet1", select_Report));
                report.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("DataSet_xGroup1", select_Group1));
                // Orders with more than 4 lines switch to Report_Customer.rdlc. Callers set
                // ReportPath again before each call, so the switch lasts only for this order, and
                // Export then treats it as an A4 portrait report.
                if (report1 == "Report_Customer_4.rdlc")
                {
                    if (select_Report.Length > 4)
                    {
                        report.ReportPath = "Report_Customer.rdlc";
                   }
                }

                // Export must run first because Print reads the pages it leaves in m_streams. The
                // 800 ms pause separates consecutive print jobs.
                Export(report);
                Print(report);
                System.Threading.Thread.Sleep(800);

                // Closing and clearing the pages, and clearing the data sources, keeps the next
                // order from reusing old pages or adding duplicate data sources.
                if (m_streams != null)
                {
                    foreach (Stream stream in m_streams)
                        stream.Close();
                    m_streams = null;
                }
                report.DataSources.Clear();
            }
        }

        /// <summary>
        /// Renders the report as EMF pages through the "Image" renderer. Report_Customer_4 sets
        /// only margins, while all other reports force an A4 page (8.27in × 11.69in) with 0.25in
        /// margins. The renderer calls CreateStream once per page.
        /// </summary>
        private void Export(Microsoft.Reporting.WinForms.LocalReport report)
        {
            try
            {
                string deviceInfo1;
                if(report.ReportPath == "Report_Customer_4.rdlc")
                    {
                    deviceInfo1 = "<DeviceInfo><OutputFormat>EMF</OutputFormat><MarginTop>0.2in</MarginTop><MarginLeft>0.2in</MarginLeft></DeviceInfo>";
                }
                else
                {
                deviceInfo1 ="<DeviceInfo><OutputFormat>EMF</OutputFormat><PageWidth>8.27in</PageWidth><PageHeight>11.69in</PageHeight><MarginTop>0.25in</MarginTop><MarginLeft>0.25in</MarginLeft></DeviceInfo>";

                }
                m_streams = new List<Stream>();
                Microsoft.Reporting.WinForms.Warning[] warnings;
                report.Render("Image", deviceInfo1, CreateStream, out warnings);
                // When p_flg is set and there is more than one page, the user is told the page
                // count. The label depends on whether the path contains "Customer". The dialog
                // result does not change the flow.
                if (m_streams.Count > 1)
                {
                    if (p_flg > 0)
                    {

                        String website;
                        if (report.ReportPath.Contains("Customer"))
                        { website = "明細："; }
                        else
                            website = "店舗控え：";

                        if (MessageBox.Show("次は" + website + m_streams.Count + "ページ印刷されます。", "ページ確認", MessageBoxButtons.OK,
                            MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK)
                            website = "";
                    }

                }
                // Each stream is rewound because Metafile reads from the current position.
                foreach (Stream stream in m_streams)
                    stream.Position = 0;
            }
            catch (Microsoft.Reporting.WinForms.LocalProcessingException lpe)
            {
                // The exception is logged, then rethrown, so it propagates out of the Load
                // handler.
                Console.WriteLine("{0} Exception caught.", lpe);
                throw;
            }
        }

        /// <summary>
        /// Render callback that gives each page a new in-memory stream and records it in m_streams
        /// in page order.
        /// </summary>
        private Stream CreateStream(string name, string fileNameExtension, Encoding encoding, string mimeType, bool willSeek)
        {
            Stream stream = new MemoryStream();
            m_streams.Add(stream);
            return stream;
        }
        /// <summary>
        /// Draws one EMF page per call. The rectangle is shifted by the hard margins so the image
        /// spans the whole physical page. HasMorePages stays true until every stream has been
        /// drawn.
        /// </summary>
        private void PrintPage(object sender, PrintPageEventArgs ev)
        {
            Metafile pageImage = new Metafile(m_streams[m_currentPageIndex]);

            Rectangle adjustedRect = new Rectangle(
                ev.PageBounds.Left - (int)ev.PageSettings.HardMarginX,
                ev.PageBounds.Top - (int)ev.PageSettings.HardMarginY,
                ev.PageBounds.Width,
                ev.PageBounds.Height);
            // Sets the printer's default paper to A4, in hundredths of an inch (827 × 1169).
            ev.PageSettings.PrinterSettings.DefaultPageSettings.PaperSize = new PaperSize("A4", 827, 1169);

            ev.Graphics.FillRectangle(Brushes.White, adjustedRect);
            ev.Graphics.DrawImage(pageImage, adjustedRect);
            pageImage.Dispose();
            m_currentPageIndex++;
            ev.HasMorePages = (m_currentPageIndex < m_streams.Count);


        }
        /// <summary>
        /// Used only for Report_Customer_4. It is the same as PrintPage except that it does not
        /// touch the paper size.
        /// </summary>
        private void PrintPage4(object sender, PrintPageEventArgs ev)
        {
            Metafile pageImage = new Metafile(m_streams[m_currentPageIndex]);

            Rectangle adjustedRect = new Rectangle(
                ev.PageBounds.Left - (int)ev.PageSettings.HardMarginX,
                ev.PageBounds.Top - (int)ev.PageSettings.HardMarginY,
                ev.PageBounds.Width,
                ev.PageBounds.Height);

            ev.Graphics.FillRectangle(Brushes.White, adjustedRect);
            ev.Graphics.DrawImage(pageImage, adjustedRect);
            pageImage.Dispose();
            m_currentPageIndex++;
            ev.HasMorePages = (m_currentPageIndex < m_streams.Count);


        }
        /// <summary>
        /// Throws if Export produced no pages or no default printer is valid. A new PrintDocument
        /// per call means each job has exactly one PrintPage handler.
        /// </summary>
        private void Print(Microsoft.Reporting.WinForms.LocalReport report)
        {
            if (m_streams == null || m_streams.Count == 0)
                throw new Exception("Error: no stream to print.");
            PrintDocument printDoc = new PrintDocument();
            if (!printDoc.PrinterSettings.IsValid)
            {
                throw new Exception("Error: cannot find the default printer.");
            }
            else
            {
                // StandardPrintController prints without the progress dialog that WinForms shows
                // by default.
                printDoc.PrintController = new StandardPrintController();
                if (report.ReportPath == "Report_Customer_4.rdlc")
                {
                    // Report_Customer_4 prints landscape with PrintPage4, and all other reports
                    // print portrait with PrintPage.
                    printDoc.DefaultPageSettings.Landscape = true;
                    printDoc.PrintPage += new PrintPageEventHandler(PrintPage4);
                }
                else
                {
                    printDoc.DefaultPageSettings.Landscape = false;
                    printDoc.PrintPage += new PrintPageEventHandler(PrintPage);
                }
                m_currentPageIndex = 0;
                printDoc.Print();
            }
        }

        /// <summary>
        /// Shows the finished status, then closes with OK so the caller can go on with its next
        /// steps.
        /// </summary>
        void GetDataComplete()
        {
            Status.Text = "★終了★";

            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Closes with Cancel, which is reached only when the user declined both prompts.
        /// </summary>
        void EndErr()
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Releases designer components before the base form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Print));
            this.btnCancel = new System.Windows.Forms.Button();
            this.Status = new System.Windows.Forms.Label();
            this.DB_main1DataSet = new System.Data.DataSet();
            this.tB1_jyn = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.DB_main1DataSet)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(315, 18);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 55;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // Status
            // 
            this.Status.AutoSize = true;
            this.Status.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Status.Location = new System.Drawing.Point(33, 18);
            this.Status.Name = "Status";
            this.Status.Size = new System.Drawing.Size(178, 19);
            this.Status.TabIndex = 53;
            this.Status.Text = "しばらくお待ちください。";
            // 
            // DB_main1DataSet
            // 
            this.DB_main1DataSet.DataSetName = "NewDataSet";
            // 
            // tB1_jyn
            // 
            this.tB1_jyn.Location = new System.Drawing.Point(12, 69);
            this.tB1_jyn.Multiline = true;
            this.tB1_jyn.Name = "tB1_jyn";
            this.tB1_jyn.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tB1_jyn.Size = new System.Drawing.Size(378, 152);
            this.tB1_jyn.TabIndex = 56;
            this.tB1_jyn.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(12, 47);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 13);
            this.label1.TabIndex = 57;
            this.label1.Text = "印刷順：";
            this.label1.Visible = false;
            // 
            // F_Print
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(402, 65);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tB1_jyn);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.Status);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "F_Print";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = " 帳票印刷";
            this.Load += new System.EventHandler(this.Print_F_Load);
            this.Shown += new System.EventHandler(this.F_Print_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.DB_main1DataSet)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion

    }
}
