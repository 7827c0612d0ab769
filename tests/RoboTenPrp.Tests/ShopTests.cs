/*
 * Feeds each shop's reader form files written here in Shift_JIS, then checks the order rows it
 * adds to a DataTable. The checks cover IDs taken from 共通T.ID_No, line numbering in 受注連番 and 分送番号,
 * amounts and names. Run shows a form modally and clicks the named button once the form appears.
 * It answers message boxes with OK and file dialogs with paths from a queue, and returns the
 * messages so tests can assert on the summary line. Csv builds a file from a header and sparse
 * key=value rows, so each test names only the columns that matter. Further tests cover the upload
 * files written back for the shops, the RMS and pay CSV readers called directly, imports through
 * the main window's menus, and that the web forms open without messages.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;
using static RoboTenPrp.Tests.TestMain;

namespace RoboTenPrp.Tests
{
    /// <summary>Order intake from the shops' files and the shops' upload files.</summary>
    public class ShopTests
    {
        /// <summary>
        /// Every test file is written and read back with this encoding.
        /// </summary>
        static readonly Encoding Sjis = Encoding.GetEncoding("shift_jis");

        /// <summary>A header line, then one line per row; a row names "col=value|..." and every other column gets "1".</summary>
        static string Csv(string cols, params string[] rows)
        {
            // The header is split only to fill rows in column order; the header line itself is
            // written unchanged.
            string[] h = cols.Split(',');
            return string.Join("\r\n", new[] { cols }.Concat(rows.Select(r =>
            {
                // Each pair is split at its last '=', so a column name that contains '=', such as
                // 請求金額(-99999=無効値), keeps its own. Example: "OrderId=shop-100|ItemOptionName2="
                // gives OrderId → shop-100 and ItemOptionName2 → empty string. A column named
                // twice in one row makes ToDictionary throw.
                var v = r.Split('|').ToDictionary(p => p.Substring(0, p.LastIndexOf('=')), p => p.Substring(p.LastIndexOf('=') + 1));
                // Columns the row does not name get "1". With header "A,B,C" and row "B=x", the
                // line is "1,x,1".
                return string.Join(",", h.Select(c => v.ContainsKey(c) ? v[c] : "1"));
            }))) + "\r\n";
        }

        static string Save(string dir, string name, string text)
        {
            string p = Path.Combine(dir, name);
            File.WriteAllText(p, text, Sjis);
            return p;
        }

        static Button Find(Form f, string key)
        {
            // Matches either the control name or the button text, so keys such as btnCSV_R and 出力
            // both work. If neither matches, First throws.
            return Ui.All(f).OfType<Button>().First(b => b.Name == key || b.Text == key);
        }

        /// <summary>
        /// Shows form as the main window does, clicks key once it is up, answers file dialogs with files
        /// in turn and message boxes with OK. close: the form stays open after its work (or an error),
        /// so it is closed after the first message.
        /// </summary>
        static List<string> Run(Form form, string key, bool close, params string[] files)
        {
            // Paths are handed out in the order given. A file dialog takes the path at the head of
            // the queue only if ChooseFile accepts it, and only then is the path removed.
            var q = new Queue<string>(files);
            Exception err = null;
            using (var ui = new Ui(f =>
            {
                // Message boxes are checked first, so one raised over the form is answered before
                // the check for the form itself.
                if (Ui.MessageText(f) != null)
                {
                    bool ok = Ui.Press(f, "OK");
                    // Queued with BeginInvoke so that the form closes after the message box has
                    // been answered.
                    if (close) form.BeginInvoke((Action)form.Close);
                    return ok;
                }
                if (f == form)
                {
                    // The click is deferred to the form's message loop. If it throws, the
                    // exception is stored and the form closed, so ShowDialog returns and the
                    // exception is rethrown below.
                    f.BeginInvoke((Action)(() => { try { Find(f, key).PerformClick(); } catch (Exception e) { err = e; f.Close(); } }));
                    return true;
                }
                // Any other form is refused once the queue is empty, or when ChooseFile declines
                // the next path.
                if (q.Count == 0 || !Ui.ChooseFile(f, q.Peek())) return false;
                q.Dequeue();
                return true;
            }))
            {
                // The form is disposed when ShowDialog returns. Tests still read its DialogResult
                // afterwards.
                using (form) form.ShowDialog();
                if (err != null) throw err;
                return ui.Messages;
            }
        }

        static int IdNo()
        {
            // The next free order ID. Tests read it before an import and expect it to have
            // advanced by the number of orders read, not the number of lines.
            return Convert.ToInt32(new SQLiteConfigCommon().ExecuteDataTable("select ID_No from 共通T").Rows[0][0]);
        }

        static string Col(DataTable dt, string col)
        {
            // Joins one column over every row with commas, so a single assertion checks all rows
            // in their order.
            return string.Join(",", dt.Rows.Cast<DataRow>().Select(r => r[col].ToString()));
        }

        const string YOrders = "OrderId,OrderTime,BillLastName,BillFirstName,BillLastNameKana,BillFirstNameKana,BillZipCode,BillPrefecture,BillCity,BillAddress1,BillAddress2,BillPhoneNumber,BillMailAddress,ShipLastName,ShipFirstName,ShipLastNameKana,ShipFirstNameKana,ShipZipCode,ShipPrefecture,ShipCity,ShipAddress1,ShipAddress2,ShipPhoneNumber,ShipRequestDate,ShipRequestTime,PayMethodName,ShipCharge,PayCharge,GiftWrapCharge,Discount,UsePoint,TotalPrice,BuyerComments";
        const string YItems = "OrderId,LineId,ItemId,Title,UnitPrice,Quantity,ItemOptionName1,ItemOptionValue1,ItemOptionName2,ItemOptionValue2";

        [Fact]
        public void YahooImportJoinsItemsToOrders()
        {
            TestEnv.Fresh();
            // Sets option field 1 to 領収 with value 領収書. The first item's option name contains 領収,
            // and its value 要 is expected to end up in 領収書, while the other rows get 0.
            new SQLiteConfigCommon().ExecuteNonQuery("update YahooT set op_Field1='領収',op_Value1='領収書'");
            string d = TestEnv.Dir();
            string orders = Save(d, "default_all_orders.csv", Csv(YOrders,
                "OrderId=shop-100|OrderTime=2024/01/05 10:00:00|BillLastName=山田|BillFirstName=花子|ShipCharge=500|PayCharge=300|Discount=100|UsePoint=50|TotalPrice=3650",
                "OrderId=shop-101|OrderTime=2024/01/06 11:00:00|TotalPrice=1000"));
            // Items are listed out of order, with shop-100's second line after shop-101. The
            // import is expected to group the lines under their orders.
            string items = Save(d, "default_all_items.csv", Csv(YItems,
                "OrderId=shop-100|LineId=1|Title=茶碗|UnitPrice=1000|Quantity=2|ItemOptionName1=領収書の要否|ItemOptionValue1=要|ItemOptionName2=",
                "OrderId=shop-101|LineId=1|Title=湯呑|UnitPrice=1000|ItemOptionName1=|ItemOptionName2=",
                "OrderId=shop-100|LineId=2|Title=箸|UnitPrice=1000|ItemOptionName1=|ItemOptionName2="));
            int id = IdNo();
            DataTable dt = C_DataTableCommon.OrderDataTable();
            var f = new F_YahooRead(dt);

            List<string> msg = Run(f, "btnCSV_R", false, orders, items);

            Assert.Equal(DialogResult.OK, f.DialogResult);
            Assert.Equal("2件 取得しました。", msg.Single());
            Assert.Equal("shop-100,shop-100,shop-101", Col(dt, "受注番号"));
            // Both lines of shop-100 share one ID and shop-101 takes the next, so ID_No advances
            // by two orders, not by three lines.
            Assert.Equal(id + "," + id + "," + (id + 1), Col(dt, "ID"));
            Assert.Equal(id + 2, IdNo());
            Assert.Equal("1,2,1", Col(dt, "受注連番"));
            // 分送番号 is 1 on an order's first line and 0 on its further lines, while 受注連番 counts the
            // lines.
            Assert.Equal("1,0,1", Col(dt, "分送番号"));
            Assert.Equal("1,2,1", Col(dt, "レコードナンバー"));
            Assert.Equal("茶碗,箸,湯呑", Col(dt, "商品名"));
            DataRow r = dt.Rows[1];
            Assert.Equal("山田 花子", r["注文者氏名"]);
            // Trace for shop-100: the item total 3000 is 茶碗 at 2×1000 plus 箸 at 1×1000, where 箸's
            // Quantity defaults to 1 through Csv. 3000 + 500 + 300 − 100 − 50 gives the file's
            // TotalPrice of 3650, and 総合計 is 3650 plus the 50 points used, 3700.
            Assert.Equal(new object[] { 500, 300, 100, 50, 3000, 3650, 3700 },
                new[] { "送料", "代引き手数料", "値引き", "ポイント利用額", "合計", "請求金額", "総合計" }.Select(c => r[c]).ToArray());
            Assert.Equal("要,0,0", Col(dt, "領収書"));
            // Option pairs with an empty name add nothing. The first item's detail is its option
            // name and value joined by ':'.
            Assert.Equal("領収書の要否:要", dt.Rows[0]["商品詳細"]);
            Assert.Equal("Yahoo!ショッピング", r["分類"]);
        }

        [Fact]
        public void ColorMeImportGroupsLinesByOrder()
        {
            TestEnv.Fresh();
            // Order 501 has two lines, each repeating the order's totals, and 502 has one line.
            // Unnamed columns such as 販売個数 on the second line default to 1.
            string file = Save(TestEnv.Dir(), "colorme.csv", Csv("売上ID,受注日,購入者名,購入者フリガナ,購入者郵便番号,購入者都道府県,購入者住所,購入者電話番号,購入者メールアドレス,配送先名,配送先フリガナ,配送先郵便番号,配送先都道府県,配送先住所,配送先電話番号,配送希望日,配送希望時間,決済方法,型番,商品名,オプション,販売価格,販売個数,商品合計,送料,決済手数料,使用ポイント,合計金額,備考",
                "売上ID=501|受注日=2024/02/01 09:00|購入者名=佐藤一郎|型番=A1|販売価格=800|販売個数=2|商品合計=2400|送料=600|合計金額=3000",
                "売上ID=501|受注日=2024/02/01 09:00|購入者名=佐藤一郎|型番=B2|販売価格=800|商品合計=2400|送料=600|合計金額=3000",
                "売上ID=502|受注日=2024/02/02 09:00|型番=C3|合計金額=1200"));
            int id = IdNo();
            DataTable dt = C_DataTableCommon.OrderDataTable();
            var f = new F_ColorMe(dt);

            List<string> msg = Run(f, "btnCSV_R", false, file);

            Assert.Equal(DialogResult.OK, f.DialogResult);
            Assert.Equal("2件 取得しました。", msg.Single());
            Assert.Equal(id + "," + id + "," + (id + 1), Col(dt, "ID"));
            Assert.Equal(id + 2, IdNo());
            Assert.Equal("1,2,1", Col(dt, "受注連番"));
            Assert.Equal("1,0,1", Col(dt, "分送番号"));
            Assert.Equal("A1,B2,C3", Col(dt, "商品コード"));
            // 請求金額 is the order's 合計金額, repeated on every line of the order.
            Assert.Equal("3000,3000,1200", Col(dt, "請求金額"));
            Assert.Equal("佐藤一郎", dt.Rows[1]["注文者氏名"]);
            Assert.Equal("カラーミーショップ", dt.Rows[2]["分類"]);
        }

        [Fact]
        public void ImportErrorsAreReportedAndAddNothing()
        {
            TestEnv.Fresh();
            string d = TestEnv.Dir();
            string orders = Save(d, "o.csv", Csv(YOrders, "OrderId=9|OrderTime=2024/01/05 10:00"));
            // The items header lacks Title, so reading fails and the reported message has to name
            // the missing column.
            string items = Save(d, "i.csv", Csv(YItems.Replace(",Title", ""), "OrderId=9"));
            DataTable dt = C_DataTableCommon.OrderDataTable();
            var y = new F_YahooRead(dt);
            // close is true because the form stays open after an error message. Only the one error
            // message is expected.
            string err = Run(y, "btnCSV_R", true, orders, items).Single();
            Assert.StartsWith("注文データを読み込めませんでした。", err);
            Assert.Contains("Title", err);
            Assert.NotEqual(DialogResult.OK, y.DialogResult);
            Assert.Empty(dt.Rows);

            var c = new F_ColorMe(dt);
            // A zero-byte file with no header line is reported as having nothing to process and
            // adds no rows.
            Assert.Equal("処理するデータがありません。", Run(c, "btnCSV_R", true, Save(d, "empty.csv", "")).Single());
            Assert.NotEqual(DialogResult.OK, c.DialogResult);
            Assert.Empty(dt.Rows);
        }

        [Fact]
        public void AmazonReportImport()
        {
            TestEnv.Fresh();
            // Built comma-separated and then turned into tab-separated with Replace, which works
            // only while no value contains a comma.
            string rep = Csv("order-id,purchase-date,buyer-email,buyer-name,buyer-phone-number,sku,product-name,quantity-purchased,item-price,shipping-price,recipient-name,ship-address-1,ship-address-2,ship-address-3,ship-city,ship-state,ship-postal-code",
                "order-id=A-1|purchase-date=2024-03-01T10:00:00+09:00|sku=S1|quantity-purchased=2|item-price=2000|shipping-price=500",
                "order-id=A-1|purchase-date=2024-03-01T10:00:00+09:00|sku=S2|item-price=1000|shipping-price=0",
                "order-id=A-2|purchase-date=2024-03-02T10:00:00+09:00|sku=S3|item-price=1500|shipping-price=300").Replace(',', '\t');
            string file = Save(TestEnv.Dir(), "report.txt", rep);
            int id = IdNo();
            DataTable dt = C_DataTableCommon.OrderDataTable();
            var f = new F_Amazon(dt);

            List<string> msg = Run(f, "btnCSV_R", false, file);

            Assert.Equal("2件 取得しました。", msg.Single());
            Assert.Equal(DialogResult.OK, f.DialogResult);
            Assert.Equal(id + "," + id + "," + (id + 1), Col(dt, "ID"));
            Assert.Equal(id + 2, IdNo());
            Assert.Equal("1,2,1", Col(dt, "受注連番"));
            // 単価 is item-price divided by quantity: 2000 / 2 = 1000 for S1. S2's quantity defaults
            // to 1.
            Assert.Equal("1000,1000,1500", Col(dt, "単価"));
            // 合計 is the order's item total on each of its lines: 2000 + 1000 = 3000 for A-1.
            Assert.Equal("3000,3000,1500", Col(dt, "合計"));
            // 請求金額 adds the order's shipping: 3000 + 500 + 0 = 3500 for A-1 and 1500 + 300 = 1800
            // for A-2.
            Assert.Equal("3500,3500,1800", Col(dt, "請求金額"));
        }

        [Fact]
        public void DenaCsvImport()
        {
            TestEnv.Fresh();
            string file = Save(TestEnv.Dir(), "dena.csv", Csv("取引ナンバー,購入日時,ロットナンバー,商品タイトル,割引前単価,購入者メールアドレス,購入者氏名,購入者電話番号,購入者希望取引方法,購入者コメント,販売個数,消費税,手数料,送料,請求金額,取引メモ,送付先氏名,送付先電話番号,購入者氏名カナ,送付先氏名カナ,アイテムオプション,総合計,小計,ポイント利用額,auポイント利用額,購入者郵便番号,購入者住所,送付先郵便番号,送付先住所,ポイント付与総数",
                "取引ナンバー=D1|購入日時=2024/04/01 10:00:00|ロットナンバー=L1|割引前単価=1200|購入者氏名=鈴木|請求金額=1500|ポイント利用額=10|auポイント利用額=5|購入者郵便番号=012-3456",
                "取引ナンバー=D2|購入日時=2024/04/02 10:00:00|ロットナンバー=L2|請求金額=900"));
            int id = IdNo();
            DataTable dt = C_DataTableCommon.OrderDataTable();
            var f = new F_Dena(dt);

            List<string> msg = Run(f, "btnCSV_R", false, file);

            Assert.Equal("2件 取得しました。", msg.Single());
            // Each 取引ナンバー is its own order with one line, so the two rows get consecutive IDs.
            Assert.Equal(id + "," + (id + 1), Col(dt, "ID"));
            Assert.Equal(id + 2, IdNo());
            Assert.Equal("D1,D2", Col(dt, "受注番号"));
            Assert.Equal("1500,900", Col(dt, "請求金額"));
            // Points add the two point columns: 10 + 5 = 15 for D1. D2 leaves both at Csv's
            // default of 1, giving 2.
            Assert.Equal("15,2", Col(dt, "ポイント利用額"));
            Assert.Equal("012-3456", dt.Rows[0]["郵便番号"]);
            Assert.Equal("鈴木", dt.Rows[0]["注文者氏名"]);
        }

        /// <summary>
        /// Three lines: Y1 with two items, of which only the first carries the invoice 111_222, and
        /// one line from another shop. Every line carries the same amounts, quantity and ship date.
        /// </summary>
        static DataTable YahooOrders()
        {
            DataTable dt = C_DataTableCommon.OrderDataTable();
            foreach (string s in new[] { "Y1,1,Yahoo!ショッピング,ヤマト運輸,111_222", "Y1,2,Yahoo!ショッピング,ヤマト運輸,", "R1,1,楽天市場,佐川急便,333" })
            {
                string[] v = s.Split(',');
                DataRow r = dt.NewRow();
                r["ID"] = 1; r["受注番号"] = v[0]; r["受注連番"] = v[1]; r["レコードナンバー"] = v[1]; r["分類"] = v[2]; r["配送方法"] = v[3];
                r["配送番号"] = v[4]; r["個数"] = 3; r["送料"] = 500; r["代引き手数料"] = 300; r["ギフト包装料"] = "0"; r["値引き"] = 100;
                r["発送日"] = "2024/05/01";
                dt.Rows.Add(r);
            }
            return dt;
        }

        [Fact]
        public void YahooUploadCsvs()
        {
            TestEnv.Fresh();
            // Maps the carrier name to the ship method postage1 that the upload files write.
            new SQLiteConfigCommon().ExecuteNonQuery("insert into RMS配送会社T(OnOff,運送会社,Yahoo_shipMethod) values('1','ヤマト運輸','postage1')");
            string d = TestEnv.Dir();
            string status = Path.Combine(d, "status.csv"), count = Path.Combine(d, "count.csv"), money = Path.Combine(d, "money.csv");

            // With 1 and btn_order the status file is written with one line per order. The invoice
            // 111_222 is split at '_' into ShipInvoiceNumber1 and 2, and the other shop's line is
            // left out.
            Run(new F_Yahoo_CSV(YahooOrders().DefaultView, 1), "btn_order", false, status);
            Assert.Equal("OrderId,ShipMethod,ShipCompanyCode,ShipInvoiceNumber1,ShipInvoiceNumber2,ShipUrl,ShipDate,OrderStatus\r\n"
                + "\"Y1\",\"postage1\",\"1001\",\"111\",\"222\",\"\",\"2024/05/01\",\"完了\"\r\n", File.ReadAllText(status, Sjis));

            // With btn_item, one line is written per item of Y1, each with its quantity.
            Run(new F_Yahoo_CSV(YahooOrders().DefaultView, 1), "btn_item", false, count);
            Assert.Equal("OrderId,LineId,Quantity,ReleaseDate\r\n\"Y1\",\"1\",\"3\",\"\"\r\n\"Y1\",\"2\",\"3\",\"\"\r\n", File.ReadAllText(count, Sjis));
            // The path chosen for the quantity file is remembered in 入出力T.
            Assert.Equal(count, new SQLiteConfigCommon().ExecuteDataTable("select Yahoo_数CSV書込み from 入出力T").Rows[0][0]);

            // 金額変更: from the full edit form's button, which builds F_Yahoo_CSV itself
            DataTable dt = YahooOrders();
            // Removed from the end first so that the indexes stay valid, leaving only Y1's first
            // line for the edit form.
            dt.Rows.RemoveAt(2);
            dt.Rows.RemoveAt(1);
            // close is true because the edit form stays open after its message.
            Run(new F_DataReWrite(dt.DefaultView), "btn_YahooCSV", true, money);
            Assert.Equal("OrderId,ShipCharge,PayCharge,GiftWrapCharge,Discount\r\n\"Y1\",\"500\",\"300\",\"0\",\"100\"\r\n", File.ReadAllText(money, Sjis));
            // 金額変更 from the main window's form: one line for each order, not for each of its items
            Run(new F_Yahoo_CSV(YahooOrders().DefaultView, 0), "btn_order", false, money = Path.Combine(d, "money2.csv"));
            Assert.Equal("OrderId,ShipCharge,PayCharge,GiftWrapCharge,Discount\r\n\"Y1\",\"500\",\"300\",\"0\",\"100\"\r\n", File.ReadAllText(money, Sjis));
        }

        [Fact]
        public void RakutenPayShippingReport()
        {
            TestEnv.Fresh();
            DataTable dt = C_DataTableCommon.OrderDataTable();
            string today = DateTime.Today.ToString("yyyy/MM/dd");
            foreach (string s in new[] { "R-1,1,ヤマト運輸,999", "R-2,1,日本郵便,", "Y-1,1,佐川急便,888" })
            {
                string[] v = s.Split(',');
                DataRow r = dt.NewRow();
                // Every row has 受注連番 1 and レコードナンバー 7. The expected file shows 7 under 送付先ID.
                r["ID"] = 1; r["受注番号"] = v[0]; r["受注連番"] = v[1]; r["レコードナンバー"] = 7; r["配送方法"] = v[2]; r["配送番号"] = v[3];
                r["分類"] = v[0].StartsWith("R") ? "楽天市場" : "Yahoo!ショッピング"; r["発送日"] = today;
                dt.Rows.Add(r);
            }
            string file = Path.Combine(TestEnv.Dir(), "rpay.csv");

            // Only R-1 is written: R-2 has no invoice number and Y-1 belongs to another shop. The
            // ship date is written with dashes.
            Assert.Equal("データを保存しました。", Run(new F_Adv_RakutenCsv(dt), "出力", true, file).Single());
            Assert.Equal("注文番号,送付先ID,発送明細ID,お荷物伝票番号,配送会社,発送日\r\n\"R-1\",\"7\",\"\",\"999\",\"1001\",\"" + today.Replace("/", "-") + "\"\r\n",
                File.ReadAllText(file, Sjis));
        }

        /// <summary>The CSV as a table of text columns, as the main window hands it to the readers.</summary>
        const string RmsCols = "受注番号,注文日,注文時間,ひとことメモ,注文者名字,注文者名前,注文者名字フリガナ,注文者名前フリガナ,注文者郵便番号１,注文者郵便番号２,注文者住所：都道府県,注文者住所：都市区,注文者住所：町以降,注文者電話番号１,注文者電話番号２,注文者電話番号３,請求金額(-99999=無効値),合計,ポイント利用額,決済方法,クレジットカード分割備考,クレジットカード種類,送付先名字,送付先名前,送付先名字フリガナ,送付先名前フリガナ,送付先郵便番号１,送付先郵便番号２,送付先住所：都道府県,送付先住所：都市区,送付先住所：町以降,送付先電話番号１,送付先電話番号２,送付先電話番号３,のし,消費税(-99999=無効値),送料(-99999=無効値),代引料(-99999=無効値),メールアドレス,ラッピング料金(包装紙),ラッピング種類(包装紙),商品名,商品番号,個数,単価,レコードナンバー,楽天バンク決済手数料,利用端末";
        const string PayCols = "注文番号,注文日時,ひとことメモ,注文者姓,注文者名,注文者姓カナ,注文者名カナ,注文者郵便番号1,注文者郵便番号2,注文者住所都道府県,注文者住所郡市区,注文者住所それ以降の住所,注文者電話番号1,注文者電話番号2,注文者電話番号3,請求金額,合計金額,ポイント利用額,支払方法名,クレジットカード支払い回数,クレジットカード支払い方法,送付先姓,送付先名,送付先姓カナ,送付先名カナ,送付先郵便番号1,送付先郵便番号2,送付先住所都道府県,送付先住所郡市区,送付先住所それ以降の住所,送付先電話番号1,送付先電話番号2,送付先電話番号3,のし,コメント,送付先消費税合計,送付先送料,送付先代引料,注文者メールアドレス,ラッピング料金1,ラッピング料金2,ラッピング名1,ラッピング名2,商品名,商品番号,項目・選択肢,個数,単価,送付先ID,利用端末,商品管理番号";

        static DataTable ReadRms(string text)
        {
            // Each call overwrites rms.csv in the test directory, so two reads in one test do not
            // mix.
            return new C_CsvFile(C_CsvFile.TYPE_RAKUTEN).ins_csv(Save(TestEnv.Dir(), "rms.csv", text));
        }

        [Fact]
        public void RmsAndRakutenPayReadersMakeOrderRows()
        {
            TestEnv.Fresh();
            var rms = new C_Csv_RMS();
            DataTable dt = C_DataTableCommon.OrderDataTable();
            // Order 100-1 has two lines, records 11 and 12. Order 100-2 has one line dated a day
            // earlier.
            Assert.True(rms.RMS_CsvCreateDataTable(dt, ReadRms(Csv(RmsCols,
                "受注番号=100-1|注文日=2024-06-02|注文時間=10:00:00|注文者名字=田中|注文者名前=実|請求金額(-99999=無効値)=2000|ポイント利用額=100|レコードナンバー=11|利用端末=1",
                "受注番号=100-1|注文日=2024-06-02|注文時間=10:00:00|請求金額(-99999=無効値)=2000|ポイント利用額=100|レコードナンバー=12|利用端末=0",
                "受注番号=100-2|注文日=2024-06-01|注文時間=09:00:00|請求金額(-99999=無効値)=800|ポイント利用額=0|レコードナンバー=13|利用端末=0"))));
            Assert.Equal("100-1,100-1,100-2", Col(dt, "受注番号"));
            Assert.Equal("1,2,1", Col(dt, "受注連番"));
            Assert.Equal("1,0,1", Col(dt, "分送番号"));
            Assert.Equal("田中 実", dt.Rows[0]["注文者氏名"]);
            // 総合計 is 請求金額 plus the points used: 2000 + 100 = 2100 and 800 + 0 = 800.
            Assert.Equal("2100,2100,800", Col(dt, "総合計"));
            // mail形式 follows 利用端末 line by line, so only the first line gets 1.
            Assert.Equal("1,0,0", Col(dt, "mail形式"));
            // IDs are handed out from 40 in order-date order: 100-2 (1 June) gets 40, both lines
            // of 100-1 get 41, and the next free ID, 42, is returned.
            Assert.Equal(42, rms.AddOrderId(dt, 40));
            // The expected string also shows the rows reordered, with the earliest order first.
            Assert.Equal("100-2:40,100-1:41,100-1:41", string.Join(",", dt.Rows.Cast<DataRow>().Select(r => r["受注番号"] + ":" + r["ID"])));

            dt = C_DataTableCommon.OrderDataTable();
            Assert.True(rms.RPay_CsvCreateDataTable(dt, ReadRms(Csv(PayCols,
                "注文番号=200-1|注文日時=2024-06-03 10:00:00|送付先住所都道府県=東京都|送付先ID=21|ラッピング料金1=100|ラッピング料金2=50|請求金額=3000",
                "注文番号=200-1|注文日時=2024-06-03 10:00:00|送付先住所都道府県=大阪府|送付先ID=22|請求金額=3000"))));
            // One order with two destinations, 送付先ID 21 and 22. Unlike RMS lines, 分送番号 counts up
            // as well.
            Assert.Equal("1,2", Col(dt, "受注連番"));
            Assert.Equal("1,2", Col(dt, "分送番号"));
            Assert.Equal("21,22", Col(dt, "レコードナンバー"));
            // The two wrapping charges add up: 100 + 50 = 150.
            Assert.Equal("150", dt.Rows[0]["ギフト包装料"]);
            // 送付先住所 joins the prefecture with the two address columns that Csv filled with 1,
            // giving 東京都 + 1 + 1.
            Assert.Equal("東京都11", dt.Rows[0]["送付先住所"]);
        }

        const string EtcCols = RmsCols + ",お届け日指定,お届け時間帯,コメント,入金日,配送会社,配送日,あす楽希望,お荷物伝票番号,項目・選択肢,店舗発行クーポン利用額,楽天発行クーポン利用額,クーポン利用額,商品URL";

        [Fact]
        public void OtherSiteCsvWithAnEmptyTimeSlotImports()
        {
            TestEnv.Fresh();
            DataTable dt = C_DataTableCommon.OrderDataTable();
            // Order 300 leaves お届け時間帯 empty and 301 gives 1416. The expected column keeps the
            // empty value and turns 1416 into 14時-16時.
            Assert.True(new C_CsvFile(C_CsvFile.TYPE_ETCSITE).etc_CsvCreate2DataTable(dt, ReadRms(Csv(EtcCols,
                "受注番号=300|注文日=2024-06-01|注文時間=09:00:00|お届け日指定=|お届け時間帯=|入金日=|配送日=", "受注番号=301|注文日=2024-06-01|注文時間=09:00:00|お届け時間帯=1416|入金日=|配送日=|お届け日指定="))));
            Assert.Equal(",14時-16時", Col(dt, "お届け時間帯"));
        }

        [Fact]
        public void OtherSiteCsvFromTheMainWindowKeepsAQuotedComma()
        {
            TestEnv.Fresh();
            const string plain = "注文日=2024-06-01|注文時間=09:00:00|お届け日指定=|お届け時間帯=|入金日=|配送日=";
            // The URL is quoted because it contains a comma. It is expected to be stored with a
            // full-width comma, so the comma stays inside its field and the row count stays two.
            string csv = Save(TestEnv.Dir(), "etc.csv", Csv(EtcCols, "受注番号=300|商品URL=\"http://shop.example/1,2\"|" + plain, "受注番号=301|" + plain));
            using (new Ui(Ui.Default(csv)))
            using (F_Main f = Open())
            {
                Click(f, "受注CSV取込ToolStripMenuItem");
                f.Close();
            }
            DataTable dt = new SQLiteOrderCommon().ExecuteDataTable("select 受注番号,商品URL from 受注T order by 受注番号");
            Assert.Equal("300,301", Col(dt, "受注番号"));
            // The second order still imports as 301, so the quoted comma did not shift any
            // columns.
            Assert.Equal("http://shop.example/1，2", dt.Rows[0]["商品URL"]);
        }

        [Fact]
        public void RmsThenRakutenPayCsvInOneSessionKeepEveryOrder()
        {
            TestEnv.Fresh();
            string dir = TestEnv.Dir();
            // The files are queued in the order the two menu commands ask for them.
            var files = new Queue<string>(new[] {
                Save(dir, "rms.csv", Csv(RmsCols, "受注番号=101|注文日=2024-06-01|注文時間=09:00:00|レコードナンバー=1", "受注番号=101|注文日=2024-06-01|注文時間=09:00:00|レコードナンバー=2",
                    "受注番号=102|注文日=2024-06-02|注文時間=09:00:00|レコードナンバー=3")),
                Save(dir, "pay.csv", Csv(PayCols, "注文番号=201|注文日時=2024-06-03 10:00:00|送付先ID=4", "注文番号=202|注文日時=2024-06-04 10:00:00|送付先ID=5")) });
            // Message boxes are answered with Yes, and OK is tried when Yes is not pressed. Other
            // forms get the next queued file if ChooseFile accepts it. The != null test only lets
            // Dequeue sit inside the boolean expression.
            using (new Ui(f => Ui.MessageText(f) != null ? Ui.Press(f, "Yes") || Ui.Press(f, "OK")
                             : files.Count > 0 && Ui.ChooseFile(f, files.Peek()) && files.Dequeue() != null))
            using (F_Main f = Open(dir))
            {
                Click(f, "楽天CSV読込ToolStripMenuItem1");
                Click(f, "楽天ペイ用CSV読込ToolStripMenuItem");
                f.Close();
            }
            DataTable dt = new SQLiteOrderCommon().ExecuteDataTable("select 受注番号,ID from 受注T order by 受注番号,受注連番");
            Assert.Equal("101,101,102,201,202", Col(dt, "受注番号"));
            // Five lines from four orders have to keep four distinct IDs, so the second import
            // must not reuse IDs handed out by the first.
            Assert.Equal(4, dt.Rows.Cast<DataRow>().Select(r => r["ID"]).Distinct().Count());
        }

        [Fact]
        public void WebFormsOpenAndStartNavigating()
        {
            TestEnv.Fresh();
            var cfg = new SQLiteConfigCommon();
            // The new-order status setting is given the same value that F_RakutenRead's
            // constructor receives below.
            cfg.ExecuteNonQuery("update 楽天T set 新規読込Status='新規受付::1'");
            cfg.ExecuteNonQuery("insert into RMSstatusT(ID,S_id,名) values(1,'2','処理中')");
            DataTable dt = C_DataTableCommon.OrderDataTable();
            using (var ui = new Ui(Ui.Default()))
            {
                // Each form is created fresh through its own lambda and disposed before the next
                // one is made.
                foreach (Func<Form> make in new Func<Form>[] {
                    () => new F_Amazon(dt), () => new F_Dena(dt), () => new F_ColorMe(dt),
                    () => new F_RakutenRead(dt, "新規受付::1"), () => new F_RakutenNewOrder(2), () => new F_RakutenMove(new DataGridView()),
                    () => new F_YahooRequest(), () => new F_YahooShip(dt) })
                {
                    using (Form f = make())
                    {
                        f.Show();
                        Application.DoEvents();
                        // The three file-import forms also have their login button clicked. Every
                        // form must still be visible afterwards.
                        if (f is F_ColorMe || f is F_Amazon || f is F_Dena) Find(f, "btnLogin").PerformClick();
                        Assert.True(f.Visible, f.Name);
                        f.Close();
                    }
                }
                // None of the forms may have raised a message while opening or navigating.
                Assert.Empty(ui.Messages);
            }
        }
    }
}
