/*
 * Drives each carrier form end to end against fresh data files. Two orders are seeded, the form is
 * shown and a button clicked with file dialogs answered through Ui, the written label CSV is
 * checked, and then a hand-written result CSV is read back. Forms in mode 0 get every matching row
 * and forms in mode 1 only the first. Even so, the tests expect result lines for the second order
 * to land in 受注T, while the first order's values appear in the grid's in-memory table. In these
 * tests a form that matched the on-screen order answers OK, and one that matched only order 2
 * answers Retry and shows a message.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using Xunit;
using static RoboTenPrp.Tests.TestMain;

namespace RoboTenPrp.Tests
{
    /// <summary>Carriers (J22-J26): label CSV from the orders (mode 0), result CSV back into 配送番号/発送日 (mode 1).</summary>
    public class CarrierTests : IDisposable
    {
        /// <summary>
        /// Every CSV the tests write or read uses this encoding.
        /// </summary>
        static readonly Encoding Sjis = Encoding.GetEncoding("shift_jis");
        readonly Form host = new Form();   // stands for the main window around its grid

        /// <summary>
        /// xUnit builds a new instance for each test and disposes it afterwards, so each test's
        /// host form is closed before the next one runs.
        /// </summary>
        public void Dispose() { host.Dispose(); }

        // Order 1 is on screen (新規). Order 2 (processed, cash on delivery, other sender) is only in 受注T.
        static void TwoOrders(string carrier)
        {
            // The company values set in 共通T reappear as the sender in written lines, for example
            // in the second line of the F_Sagawa output.
            TestEnv.Fresh();
            new SQLiteConfigCommon().ExecuteNonQuery("update 共通T set 会社名='テスト商店',電話番号='03-0000-0000',郵便番号='100-0000',住所='東京都港区1-1'");
            // The two orders differ where the forms branch. Order 2 has a recipient other than its
            // buyer, pays on delivery 3000 for two items, has the slot 午前中 and the status 処理済, so
            // MainGrid never shows it. Both have 分送番号 '1', so AllRows returns both.
            new SQLiteOrderCommon().ExecuteNonQuery("insert into 受注T(ID,受注連番,受注番号,注文者氏名,住所,郵便番号,電話番号,送付先氏名,送付先住所,送付先郵便番号,送付先電話番号,"
                + "配送方法,配送区分,お支払方法,請求金額,個数,単価,商品コード,商品名,分送番号,ロボ店長ステータス,お届け時間帯,配送番号) values"
                + "(1,1,'R-001','山田 太郎','東京都千代田区1-1','100-0001','03-1111-1111','山田 太郎','東京都千代田区1-1','100-0001','03-1111-1111','" + carrier + "','通常','クレジットカード',1000,1,1000,'A-1','りんご','1','新規','',''),"
                + "(2,1,'R-002','佐藤 花子','大阪府大阪市北区2-2','530-0001','06-2222-2222','鈴木 一郎','京都府京都市3-3','600-0001','075-333-3333','" + carrier + "','通常','代金引換',3000,2,1500,'B-2','みかん','1','処理済','午前中','')");
        }

        // Order 1's time slot only in its remark, under a tag with a full-width colon.
        static void Remark()
        {
            // Only order 1 gets this remark; order 2's slot comes from お届け時間帯 instead.
            new SQLiteOrderCommon().ExecuteNonQuery("update 受注T set 備考='[配送日時指定：] 2024/01/06 14時-16時' where ID=1");
        }

        // The main window's grid: all open orders, filtered to one status, as treeView1_Dysp shows them.
        DataGridView MainGrid()
        {
            // The query leaves out 処理済, so the grid's table holds only order 1, and Screen(dgv, 2)
            // would find no row and throw.
            DataView dv = new DataView(new SQLiteOrderCommon().ExecuteDataTable("select * from 受注T where ロボ店長ステータス<>'処理済'"));
            dv.RowFilter = "ロボ店長ステータス='新規'";
            DataGridView dgv = new DataGridView { AllowUserToAddRows = false, Dock = DockStyle.Fill, DataSource = dv };
            host.Controls.Add(dgv);
            // Showing the host gives the grid a live parent, as it has inside the main window.
            host.Show();
            return dgv;
        }

        static DataRow[] AllRows(string carrier)
        {
            DataTable t = new SQLiteOrderCommon().ExecuteDataTable("select * from 受注T");
            // The like test means "ヤマト" matches "ヤマト運輸", and the combined value used in the
            // warning test matches both "西濃" and "福山". The sort puts order 1 at index 0, which is
            // the row that Take(1) keeps.
            return t.Select("配送方法 like '%" + carrier + "%' and 分送番号<>'0'", "ID ASC,受注連番 ASC");
        }

        static DataRow Db(int id)
        {
            // Reads straight from the data file, so it shows what was saved, unlike Screen, which
            // reads the grid's in-memory table; Rows[0] throws if the ID is missing.
            return new SQLiteOrderCommon().ExecuteDataTable("select * from 受注T where ID=" + id).Rows[0];
        }

        static DataRow Screen(DataGridView dgv, int id)
        {
            return ((DataView)dgv.DataSource).Table.Select("ID=" + id)[0];
        }

        // Shows the carrier form as the main window would, clicks a button, answers the dialogs with file.
        static Ui Run(Form f, string button, string file)
        {
            // The returned Ui is already disposed; callers only read its Messages.
            Ui ui = new Ui(Ui.Default(file));
            f.Show();
            // First throws when no button has exactly this text, so a renamed button fails the
            // test here.
            Ui.All(f).OfType<Button>().First(b => b.Text == button).PerformClick();
            // Lets messages queued by the click run while the Ui still answers dialogs.
            Application.DoEvents();
            ui.Dispose();
            return ui;
        }

        static string Csv(string dir, string name, string text)
        {
            string p = Path.Combine(dir, name);
            // The literals use \n; the file gets CRLF line ends.
            File.WriteAllText(p, text.Replace("\n", "\r\n"), Sjis);
            return p;
        }

        static string[] Lines(string file)
        {
            return File.ReadAllLines(file, Sjis);
        }

        [Fact]
        public void YamatoB2WritesTheOrdersAndReadsTheResultBack()
        {
            TwoOrders("ヤマト運輸");
            Remark();
            DataGridView dgv = MainGrid();
            string dir = TestEnv.Dir(), outFile = Path.Combine(dir, "b2.csv");
            Run(new F_YamatoB2(AllRows("ヤマト"), 0, dgv), "B2用CSV保存", outFile);
            string[] l = Lines(outFile);
            // There is one header line plus one line per order; order 2 is written even though it
            // is 処理済, because AllRows reads all of 受注T.
            Assert.Equal(3, l.Length);
            Assert.Contains("\"お客様管理番号\"", l[0]);
            // The management numbers 1a1 and 1a2 in these lines are the ones the result file below
            // uses to reach orders 1 and 2.
            Assert.Contains("\"1a1\"", l[1]);
            Assert.Contains("\"1416\"", l[1]);       // 配達時間帯 from the remark
            Assert.Contains("\"1a2\"", l[2]);
            Assert.Contains("\"3000\"", l[2]);       // コレクト代金引換額
            Assert.Contains("\"佐藤 花子\"", l[2]);   // ご依頼主名: the buyer sends to another address

            string res = Csv(dir, "res.csv", "お客様管理番号,送り状種類,クール区分,伝票番号,出荷予定日,お届け予定(指定)日,お届け先郵便番号,お届け先住所,お届け先住所（アパートマンション名）,ご依頼主名,ご依頼主郵便番号,ご依頼主住所,ご依頼主住所（アパートマンション名）\n"
                + "1a1,0,0,111122223333,2024/01/05,,1000001,東京都千代田区1-1,,テスト商店,100-0000,東京都港区1-1,\n"
                + "1a2,0,1,444455556666,2024/01/06,,6000001,京都府京都市3-3,,佐藤 花子,530-0001,大阪府大阪市北区2-2,\n");
            // Only order 1's row is passed, yet the 1a2 line is expected to update order 2 in the
            // data file.
            F_YamatoB2 f = new F_YamatoB2(AllRows("ヤマト").Take(1).ToArray(), 1, dgv);
            Ui ui = Run(f, "B2用CSV取り込み", res);
            // This is the message the form would show if it failed to read the result file.
            Assert.DoesNotContain("ファイルを読み込めませんでした。", ui.Messages);
            Assert.Equal("111122223333", Screen(dgv, 1)["配送番号"]);
            Assert.Equal("2024/01/05", Screen(dgv, 1)["発送日"]);
            Assert.Equal("444455556666", Db(2)["配送番号"]);
            Assert.Equal("2024/01/06", Db(2)["発送日"]);
            Assert.Equal(DialogResult.OK, f.DialogResult);
        }

        [Fact]
        public void YupuriWritesTheOrdersAndReadsTheResultBack()
        {
            TwoOrders("日本郵便");
            Remark();
            DataGridView dgv = MainGrid();
            string dir = TestEnv.Dir(), outFile = Path.Combine(dir, "yu.csv");
            Run(new F_Yupuri(AllRows("郵便"), 0, dgv), "ゆうぷりR CSV保存", outFile);
            string[] l = Lines(outFile);
            Assert.Equal(3, l.Length);
            Assert.Contains("\"お客様側管理番号\"", l[0]);
            Assert.Contains("\"1a1\"", l[1]);
            Assert.Contains("\"53\"", l[1]);   // 14時-16時 from the remark
            Assert.Contains("\"51\"", l[2]);   // 午前中
            Assert.Contains("\"3000\",\"0\",\"0\",\"2\"", l[2]);   // 代引金額, 元／着払／代引 = 2

            // A processed order and a number no order has: 受注T is updated and the main window reloads.
            string res = Csv(dir, "res.csv", "お客様側管理番号,お問い合わせ番号,発送日\n1a2,777788889999,20240107\n1a9,000011112222,20240107\n");
            F_Yupuri f = new F_Yupuri(AllRows("郵便").Take(1).ToArray(), 1, dgv);
            Ui ui = Run(f, "ゆうぷりR CSV取り込み", res);
            Assert.Equal("777788889999", Db(2)["配送番号"]);
            Assert.Equal("2024/01/07", Db(2)["発送日"]);
            Assert.Contains("日本郵便の配送番号をコピーしました。", ui.Messages);
            Assert.Equal(DialogResult.Retry, f.DialogResult);
        }

        [Fact]
        public void SagawaWritesTheOrdersAndReadsTheResultBack()
        {
            TwoOrders("佐川急便");
            // Each setting holds a code, a full-width colon and a label. The tests expect only the
            // code in the CSV, for example "001" for 荷姿コード and "000" for 便種S.
            new SQLiteShipCommon().ExecuteNonQuery("update 佐川T set お客様コード='123456789012',荷姿コード='001：　　箱類',品名1='食品',便種S='000：　　飛脚宅配便',便種I='001：　　指定なし',"
                + "決済種別='2：　現金のみ',元着区分='1：　元払',配達時間帯='2',受注番号出力='1',出荷個数='1'");
            DataGridView dgv = MainGrid();
            string dir = TestEnv.Dir(), outFile = Path.Combine(dir, "sg.csv");
            Run(new F_Sagawa(AllRows("佐川"), 0, dgv), "e飛伝Ⅱ用CSV保存", outFile);
            string[] l = Lines(outFile);
            Assert.Equal(3, l.Length);
            Assert.StartsWith("\"住所録コード\",\"お届け先電話番号\"", l[0]);
            // The header ends with 元着区分, so the line check below expects its code "1" last.
            Assert.EndsWith("\"元着区分\"", l[0]);
            Assert.Contains("\"1a1\",\"123456789012\"", l[1]);
            Assert.Contains("\"テスト商店\"", l[1]);
            Assert.Contains("\"佐藤 花子\"", l[2]);
            Assert.Contains("\"001\",\"食品\",\"\",\"R-002\",\"\",\"\",\"2\",\"000\",\"001\",\"\",\"01\",\"\",\"3000\",\"\",\"2\"", l[2]);
            Assert.EndsWith("\"1\"", l[2]);

            // One date has no slashes and the other already has them; both are expected stored
            // with slashes.
            string res = Csv(dir, "res.csv", "お客様管理番号,お問い合せ送り状ナンバー,出荷日\n1a1,100000000001,20240108\n1a2,100000000002,2024/01/09\n");
            F_Sagawa f = new F_Sagawa(AllRows("佐川").Take(1).ToArray(), 1, dgv);
            Run(f, "e飛伝用CSV取り込み", res);
            Assert.Equal("100000000001", Screen(dgv, 1)["配送番号"]);
            Assert.Equal("2024/01/08", Screen(dgv, 1)["発送日"]);
            Assert.Equal("100000000002", Db(2)["配送番号"]);
            Assert.Equal("2024/01/09", Db(2)["発送日"]);
            Assert.Equal(DialogResult.OK, f.DialogResult);
        }

        [Fact]
        public void SeinoWritesTheOrdersAndReadsTheResultBack()
        {
            TwoOrders("西濃運輸");
            new SQLiteShipCommon().ExecuteNonQuery("update 西濃T set 荷送人コード='0123456789',元着区分='1：元払',原票区分='1：通常'");
            // Set before the form is built, because the time slot is checked in the constructor.
            new SQLiteOrderCommon().ExecuteNonQuery("update 受注T set お届け時間帯='夜' where ID=1");   // one letter: reported, the order still written
            DataGridView dgv = MainGrid();
            string dir = TestEnv.Dir(), outFile = Path.Combine(dir, "se.csv");
            // The constructor shows the warning itself, so a Ui must be active while it runs.
            Ui build = new Ui(Ui.Default());
            F_Seino fw = new F_Seino(AllRows("西濃"), 0, dgv);
            build.Dispose();
            Assert.Contains("ID：1 のお届け時間帯が不正です。\n画面を閉じて修正してください。", build.Messages);
            Run(fw, "マジックⅡ用CSV保存", outFile);
            string[] l = Lines(outFile);
            // Two lines and no header: F_Seino's output starts directly with one line per order,
            // the shipper code first.
            Assert.Equal(2, l.Length);
            Assert.StartsWith("\"0123456789\",\"\",\"\",\"\",\"1\",\"1\",\"1\"", l[0]);
            Assert.StartsWith("\"0123456789\",\"\",\"\",\"\",\"2\",", l[1]);
            Assert.EndsWith("\"3000\"", l[1]);   // 品代金

            // This result file matches on 管理番号, given here as the plain order ID; 9 matches no
            // order.
            string res = Csv(dir, "res.csv", "お問合せ番号,管理番号,出荷予定日\n5550001,2,20240110\n5550009,9,20240110\n");
            F_Seino f;
            // Order 1 still has the bad time slot, so the constructor warns again and needs a Ui
            // to answer it.
            using (new Ui(Ui.Default())) f = new F_Seino(AllRows("西濃").Take(1).ToArray(), 1, dgv);
            Ui ui = Run(f, "マジックⅡ用CSV取り込み", res);
            Assert.Equal("5550001", Db(2)["配送番号"]);
            Assert.Equal("2024/01/10", Db(2)["発送日"]);
            Assert.Contains("西濃運輸の配送番号をコピーしました。", ui.Messages);
            Assert.Equal(DialogResult.Retry, f.DialogResult);
        }

        [Fact]
        public void FukuyamaWritesTheOrdersAndReadsTheResultBack()
        {
            TwoOrders("福山通運");
            new SQLiteShipCommon().ExecuteNonQuery("update 福山T set 荷送人コード='9876543210'");
            string dir = TestEnv.Dir(), outFile = Path.Combine(dir, "fk.csv");
            // Calls csv_write directly with no form shown; the Ui answers its save dialog with
            // outFile.
            using (new Ui(Ui.Default(outFile))) new F_Fukuyama().csv_write(AllRows("福山"));
            string[] l = Lines(outFile);
            Assert.Equal(2, l.Length);   // cash on delivery is left out
            Assert.Contains("\"お客様管理番号\"", l[0]);
            Assert.Contains("\"9876543210\"", l[1]);
            Assert.Contains("\"1a1\"", l[1]);

            // The rows are fetched once and passed to csv_read, and the assertions read these same
            // DataRow objects rather than the data file.
            DataRow[] rows = AllRows("福山");
            string res = Csv(dir, "res.csv", "お客様管理番号,送り状番号\n1a1,FK0001\n1a2,FK0002\n");
            using (new Ui(Ui.Default(res))) Assert.True(new F_Fukuyama().csv_read(rows));
            Assert.Equal("FK0001", rows[0]["配送番号"]);
            Assert.Equal("FK0002", rows[1]["配送番号"]);
        }

        [Fact]
        public void WithoutShipperCodeSeinoAndFukuyamaWarnAndWriteNothing()
        {
            // No shipper code is set in 西濃T or 福山T here, and the combined carrier value lets
            // AllRows find both orders for each carrier.
            TwoOrders("西濃運輸 福山通運");
            DataGridView dgv = MainGrid();
            string outFile = Path.Combine(TestEnv.Dir(), "x.csv");
            Ui ui = new Ui(Ui.Default(outFile));
            F_Seino f = new F_Seino(AllRows("西濃"), 0, dgv);
            ui.Dispose();
            Assert.Contains("必須項目が設定されていません。一旦閉じて、環境設定を行ってください。", ui.Messages);
            // After the constructor's warning, the save button reports no data.
            Assert.Contains("データが登録されていません。", Run(f, "マジックⅡ用CSV保存", outFile).Messages);
            using (ui = new Ui(Ui.Default(outFile))) new F_Fukuyama().csv_write(AllRows("福山"));
            // This is the only message csv_write shows, and the file check below shows neither
            // form wrote outFile.
            Assert.Equal(new[] { "荷送人コードが設定されていません。一旦閉じて、環境設定を行ってください。" }, ui.Messages);
            Assert.False(File.Exists(outFile));
        }

        [Fact]
        public void AResultLineMatchingNoOrderChangesNothing()
        {
            TwoOrders("佐川急便");
            DataGridView dgv = MainGrid();
            // 1a3 matches neither seeded order.
            string res = Csv(TestEnv.Dir(), "res.csv", "お客様管理番号,お問い合せ送り状ナンバー,出荷日\n1a3,100000000003,20240108\n");
            Ui ui = Run(new F_Sagawa(AllRows("佐川").Take(1).ToArray(), 1, dgv), "e飛伝用CSV取り込み", res);
            Assert.Contains("該当番号が無いため、データを更新しませんでした。", ui.Messages);
            Assert.Equal("", Screen(dgv, 1)["配送番号"]);
            Assert.Equal("", Db(1)["配送番号"]);
            Assert.Equal("", Db(2)["配送番号"]);
            // Unchanged means the row was not even written with its old value.
            Assert.Equal(DataRowState.Unchanged, Screen(dgv, 1).RowState);
        }

        [Fact]
        public void SalesListFromTheMainWindowHoldsTheOrdersLines()
        {
            TwoOrders("ヤマト運輸");
            // A 商品マスター mapping A-1 to IN-001, given to the dialog that asks for it; the list is
            // expected to show IN-001 in place of A-1.
            string master = Csv(TestEnv.Dir(), "master.csv", "商品コード,内部コード\nA-1,IN-001\n");   // 商品マスター for the code conversion
            string html = null;
            F_Main main = Open();
            // Forms other than F_ShipList get the default answers with the master file. For
            // F_ShipList the handler takes the HTML from make_html2 and closes the form.
            using (new Ui(f =>
            {
                if (!(f is F_ShipList)) return Ui.Default(master)(f);
                html = (string)Call(f, "make_html2");
                f.Close();
                return true;
            }))
            {
                Click(main, "売上リストコード変換ToolStripMenuItem");
                main.Close();
            }
            // Decoding turns entities back into plain text so the Japanese strings below compare
            // directly.
            html = WebUtility.HtmlDecode(html);
            Assert.Contains("■■ 発送日別 売上リスト ■■　(ステータス：新規)", html);
            Assert.Contains("★発送日なし", html);
            Assert.Contains("<td class=\"wide120\">IN-001</td ><td class=\"wide_1\">りんご</td ><td class=\"center\">1</td ><td class=\"wide_2  right\">1,000</td >", html);
            Assert.DoesNotContain("みかん", html);   // processed orders are not on the screen
        }
    }
}
