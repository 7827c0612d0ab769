/*
 * Exercises the main window's own features: startup, CSV export and import, tracking-number
 * export, status moves, archiving of old orders, and the licence check at program start. Orders
 * are seeded straight into 受注T with AddOrder. Each test opens F_Main through Open, clicks menu
 * items or buttons, closes it, and then reads back the tables or written files. Export and Archive
 * each wrap one such round. The licence test instead runs the program's private Main by
 * reflection, with a timer standing by to close any main window.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static RoboTenPrp.Tests.TestMain;

namespace RoboTenPrp.Tests
{
    public class MainTests
    {
        /// <summary>
        /// Seeds a one-line order with 受注連番 1, item 品&lt;id&gt;, code C&lt;id&gt;, quantity equal
        /// to id and unit price 100, so rows differ in every compared column. The name goes between
        /// quotes as given, so a quote inside it must already be doubled.
        /// </summary>
        static void AddOrder(int id, string no, string name, string status, string bought)
        {
            new SQLiteOrderCommon().ExecuteNonQuery("insert into 受注T(ID,受注連番,分送番号,受注番号,注文者氏名,商品名,商品コード,個数,単価,ロボ店長ステータス,購入日時,分類) values(" +
                id + ",1,'1','" + no + "','" + name + "','品" + id + "','C" + id + "'," + id + ",100,'" + status + "','" + bought + "','自サイトショップ')");
        }

        static DataTable Orders()
        {
            // These are the compared columns, ordered by ID so rows line up before and after a
            // round trip.
            return new SQLiteOrderCommon().ExecuteDataTable("select ID,受注番号,注文者氏名,商品名,商品コード,個数,単価,ロボ店長ステータス from 受注T order by ID");
        }

        // Moves processed orders older than six months out of 受注T, then closes the window.
        static void Archive()
        {
            using (new Ui(Ui.Default()))
            using (F_Main f = Open(TestEnv.Dir()))
            {
                Click(f, "対象6ヶ月より前ToolStripMenuItem");
                f.Close();
            }
        }

        // Export through SaveCSV (file dialog answered with path), then close the window.
        static void Export(string bk, string path)
        {
            using (new Ui(Ui.Default(path)))
            using (F_Main f = Open(bk))
            {
                Click(f, "SaveCSVToolStripMenuItem");
                f.Close();
            }
        }

        /// <summary>
        /// A fresh start with no orders must show a tree with one node per robo_SstatusT row, with
        /// 新規 selected, and an empty grid. After the window closes, all six database files must
        /// exist in the folder passed to Open.
        /// </summary>
        [Fact]
        public void StartMakesDataFilesAndOpensMainWindowThatBacksUpOnExit()
        {
            TestEnv.Fresh();
            string bk = TestEnv.Dir();
            using (new Ui(Ui.Default()))
            using (F_Main f = Open(bk))
            {
                TreeView tree = Get<TreeView>(f, "treeView1");
                Assert.Equal(new SQLiteRoboCommon().ExecuteDataTable("select * from robo_SstatusT").Rows.Count, tree.Nodes.Count);
                Assert.Equal("新規", tree.SelectedNode.Name);
                Assert.Equal(0, Get<DataGridView>(f, "dgvMain").Rows.Count);
                f.Close();
            }
            foreach (string db in new[] { "config_p.db", "wordlist_p.db", "ship_p.db", "robo_p.db", "mail_p.db", "order_p.db" })
                Assert.True(File.Exists(Path.Combine(bk, db)), db);
        }

        /// <summary>
        /// The two names exercise CSV quoting. The doubled quote in the SQL literal stores one
        /// apostrophe, and the second name holds a comma, so a field that splits or loses its
        /// quotes changes a value or the column count. All rows are deleted before the import, so
        /// the import alone must restore them.
        /// </summary>
        [Fact]
        public void OwnCsvExportedAndImportedGivesTheSameOrders()
        {
            TestEnv.Fresh();
            AddOrder(1, "A-1", "O''Neil", "新規", "2024/01/05 10:00:00");
            AddOrder(2, "A-2", "佐藤, 花子", "新規", "2024/01/06 11:00:00");
            DataTable before = Orders();
            string bk = TestEnv.Dir(), csv = Path.Combine(TestEnv.Dir(), "out.csv");
            Export(bk, csv);
            new SQLiteOrderCommon().ExecuteNonQuery("delete from 受注T");

            using (Ui ui = new Ui(Ui.Default(csv)))
            using (F_Main f = Open(bk))
            {
                Click(f, "ReadCSVToolStripMenuItem");
                Assert.DoesNotContain(ui.Messages, m => m.StartsWith("ファイルを読み込めませんでした"));
                Assert.Equal(2, Get<DataGridView>(f, "dgvMain").Rows.Count);
                f.Close();
            }
            DataTable after = Orders();
            Assert.Equal(before.Rows.Count, after.Rows.Count);
            for (int i = 0; i < before.Rows.Count; i++)
                Assert.Equal(before.Rows[i].ItemArray.Select(Convert.ToString), after.Rows[i].ItemArray.Select(Convert.ToString));
        }

        /// <summary>
        /// The exported file is edited to change the buyer's name, so importing it again meets an
        /// order already in the table. The batch question about duplicates is answered No, so the
        /// duplicate is asked about on its own through F_message1 and answered 上書きしない. The old name
        /// must remain and no second row may appear.
        /// </summary>
        [Fact]
        public void DuplicateImportAsksAndKeepsTheOldRowOnNo()
        {
            TestEnv.Fresh();
            AddOrder(1, "A-1", "山田", "新規", "2024/01/05 10:00:00");
            string bk = TestEnv.Dir(), csv = Path.Combine(TestEnv.Dir(), "out.csv");
            Export(bk, csv);
            // The file is read and written back as Shift-JIS, the same encoding used for the
            // tracking CSV below.
            File.WriteAllText(csv, File.ReadAllText(csv, Sjis()).Replace("山田", "田中"), Sjis());

            string asked = null;
            Func<Form, bool> answer = Ui.Default(csv);
            Func<Form, bool> handler = f =>
            {
                // The label text is kept so that the assertion can check that the question said
                // the order was already imported.
                if (f is F_message1) { asked = Ui.All(f).OfType<Label>().First(l => l.Name == "lbl_msg").Text; return Ui.Press(f, "上書きしない"); }
                // 重複受注を一括で「上書きしない」でよいですか？ -> No: ask for each order
                if (Ui.MessageText(f) != null && Ui.MessageText(f).StartsWith("重複受注")) return Ui.Press(f, "No");
                return answer(f);
            };
            using (new Ui(handler))
            using (F_Main f = Open(bk))
            {
                Click(f, "ReadCSVToolStripMenuItem");
                f.Close();
            }
            Assert.Contains("既に取り込まれています", asked);
            Assert.Equal("山田", Orders().Rows[0]["注文者氏名"]);
            Assert.Equal(1, Orders().Rows.Count);
        }

        static System.Text.Encoding Sjis() { return System.Text.Encoding.GetEncoding("shift_jis"); }

        /// <summary>
        /// Two lines of order S-1 carry different 配送番号. The export must give a header and a single
        /// row for the order, with both numbers joined by "_ " in line order.
        /// </summary>
        [Fact]
        public void OwnSiteTrackingCsvHoldsEveryNumberOfAnOrder()
        {
            TestEnv.Fresh();
            new SQLiteOrderCommon().ExecuteNonQuery("insert into 受注T(ID,受注連番,分送番号,受注番号,ロボ店長ステータス,購入日時,分類,配送方法,配送番号) values" +
                "(1,1,'1','S-1','新規','2024/01/05 10:00:00','自サイトショップ','ヤマト運輸','1111'),(1,2,'1','S-1','新規','2024/01/05 10:00:00','自サイトショップ','ヤマト運輸','2222')");
            string csv = Path.Combine(TestEnv.Dir(), "etc.csv");
            using (new Ui(Ui.Default(csv)))
            using (F_Main f = Open())
            {
                Click(f, "配送番号CSVToolStripMenuItem");
                f.Close();
            }
            Assert.Equal(new[] { "受注番号,配送業者番号,お問い合わせ番号", "S-1,2,1111_ 2222" }, File.ReadAllLines(csv, Sjis()));
        }

        /// <summary>
        /// With two 新規 orders shown, only order 2 is selected and moved to 出荷待, and it leaves the
        /// 新規 view at once, leaving one row. The save button then writes the move to 受注T and
        /// reports 保存終了.
        /// </summary>
        [Fact]
        public void StatusMoveOfSelectedOrderIsSavedToTheOrderTable()
        {
            TestEnv.Fresh();
            AddOrder(1, "A-1", "山田", "新規", "2024/01/05 10:00:00");
            AddOrder(2, "A-2", "佐藤", "新規", "2024/01/06 11:00:00");
            using (Ui ui = new Ui(Ui.Default()))
            using (F_Main f = Open(TestEnv.Dir()))
            {
                DataGridView dgv = Get<DataGridView>(f, "dgvMain");
                dgv.ClearSelection();
                dgv.Rows.Cast<DataGridViewRow>().First(r => r.Cells["ID"].Value.ToString() == "2").Selected = true;
                Get<ComboBox>(f, "comB_RoboStatus").Text = "出荷待";
                Click(f, "btn_Move");
                Assert.Equal(1, dgv.Rows.Count);
                Click(f, "main_tblBindingNaviSaveItem");
                Assert.Contains("保存終了", ui.Messages);
                f.Close();
            }
            Assert.Equal(new[] { "新規", "出荷待" }, Orders().Rows.Cast<DataRow>().Select(r => r["ロボ店長ステータス"].ToString()));
        }

        /// <summary>
        /// Order 1 is processed and eight months old, order 2 is processed but two months old, and
        /// order 3 is old but still 新規, so only order 1 may leave 受注T. ID_No must stay at 4, so
        /// archiving does not hand IDs back.
        /// </summary>
        [Fact]
        public void ArchiveMovesProcessedOrdersOlderThanSixMonths()
        {
            TestEnv.Fresh();
            AddOrder(1, "A-1", "山田", "処理済", DateTime.Today.AddMonths(-8).ToString("yyyy/MM/dd HH:mm:ss"));
            AddOrder(2, "A-2", "佐藤", "処理済", DateTime.Today.AddMonths(-2).ToString("yyyy/MM/dd HH:mm:ss"));
            AddOrder(3, "A-3", "鈴木", "新規", DateTime.Today.AddMonths(-9).ToString("yyyy/MM/dd HH:mm:ss"));
            new SQLiteConfigCommon().ExecuteNonQuery("update 共通T set ID_No=4");
            Archive();
            Assert.Equal(new[] { "2", "3" }, Orders().Rows.Cast<DataRow>().Select(r => r["ID"].ToString()));
            Assert.Equal("4", new SQLiteConfigCommon().ExecuteDataTable("select ID_No from 共通T").Rows[0][0].ToString());
            // The archive files sit next to order_p.db. Their folder is taken from db_path, with
            // backslashes turned into slashes so GetDirectoryName splits it here.
            string dir = Path.GetDirectoryName(new SQLiteOrderCommon().db_path.Replace('\\', '/'));

            // Without the blank order_p_old.db the archive is made all the same.
            File.Delete(Path.Combine(dir, "order_p_old.db"));
            AddOrder(4, "A-4", "田中", "処理済", DateTime.Today.AddMonths(-7).ToString("yyyy/MM/dd HH:mm:ss"));
            Archive();
            Assert.Equal(new[] { "2", "3" }, Orders().Rows.Cast<DataRow>().Select(r => r["ID"].ToString()));
            // Every file matching order_p_old*.db is read, whatever name the second archive got.
            // Together these files must hold exactly orders 1 and 4.
            var archived = Directory.GetFiles(dir, "order_p_old*.db").SelectMany(p =>
            {
                using (SQLiteConnection c = new SQLiteConnection("Data Source=" + p))
                using (SQLiteDataAdapter a = new SQLiteDataAdapter("select ID from 受注T", c))
                {
                    DataTable t = new DataTable();
                    a.Fill(t);
                    return t.Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToList();
                }
            });
            // IDs are sorted as strings, which orders single digits correctly.
            Assert.Equal(new[] { "1", "4" }, archived.OrderBy(id => id));
        }

        /// <summary>
        /// The stored key and every typed key are refused. After F_MarkCode.ERROR_COUNT_MAX tries,
        /// the program announces that it will exit, and Main returns without F_Main ever having
        /// been shown.
        /// </summary>
        [Fact]
        public void LicenceDialogRefusesKeysAndMainWindowNeverOpens()
        {
            TestEnv.Fresh();
            new C_MarkKey().Overwrite("ABCD-1234");   // 保存済みのキーも通らない
            int tries = 0;
            bool mainSeen = false, pending = false;
            DateTime next = DateTime.MinValue;
            // The same F_MarkCode is shown again right after each refusal, so it is never marked
            // handled; one key is typed per showing, after the refusal's message box is answered.
            Func<Form, bool> handler = f =>
            {
                // Any message box ends the pending try and holds the next key back by 300 ms, so
                // the next key goes into the dialog's fresh showing rather than the one being
                // dismissed.
                if (Ui.MessageText(f) != null) { pending = false; next = DateTime.Now.AddMilliseconds(300); return Ui.Press(f, "OK"); }
                if (f is F_MarkCode && !pending && DateTime.Now >= next)
                {
                    pending = true;
                    tries++;
                    Ui.All(f).OfType<TextBox>().First().Text = "ABCD-1234";
                    // The 決定 press is posted with BeginInvoke, so it runs from the dialog's
                    // message loop after the handler has returned, not inside it.
                    f.BeginInvoke((Action)(() => Ui.Press(f, "決定")));
                }
                return false;
            };
            // Should the main window open all the same, it is noted and closed so that Main returns.
            new SQLiteRoboCommon().ExecuteNonQuery("update 個別_fileT set robo_bk書込みパス='" + TestEnv.Dir() + "'");
            using (Timer guard = new Timer { Interval = 200, Enabled = true })
            using (Ui ui = new Ui(handler))
            {
                // Timer ticks run on the UI thread, so closing F_Main here is allowed. The list is
                // copied with ToList first because closing a form changes Application.OpenForms
                // during the loop.
                guard.Tick += delegate { foreach (F_Main m in Application.OpenForms.OfType<F_Main>().ToList()) { mainSeen = true; m.Close(); } };
                // Main is private and static, so it is reached through reflection with no
                // arguments, and Invoke returns only when Main does.
                typeof(Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
                Assert.Equal(F_MarkCode.ERROR_COUNT_MAX, tries);
                Assert.Contains(ui.Messages, m => m.Contains("アプリケーションを終了いたします"));
            }
            Assert.False(mainSeen);
        }
    }
}
