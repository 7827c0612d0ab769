/*
 * Drives the order-editing, search, manual-entry and thanks-mail screens end to end through the
 * main window and checks what lands in the order table 受注T. Each test starts from TestEnv.Fresh()
 * and seeds rows with AddOrder. It then installs a per-form handler that fills in or presses the
 * controls of the one form under test, opens F_Main, clicks the entry point and closes the window.
 * Assertions read the table back with Orders and Col only after that window is gone. The mail
 * tests point the sender at a local Smtp listener and check the mails it collected.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;
using static RoboTenPrp.Tests.TestMain;

namespace RoboTenPrp.Tests
{
    public class EditMailTests
    {
        /// <summary>
        /// Matches the control's Name, not its caption; First throws when the form has no such
        /// control, so a renamed control fails the test at once.
        /// </summary>
        static Control Ctl(Form f, string name) { return Ui.All(f).First(c => c.Name == name); }

        /// <summary>
        /// cols and vals are appended verbatim after the fixed column and value lists, so each must
        /// start with a comma and name as many columns as it gives values, e.g. ",発送日" with
        /// ",'...'". Every row starts with status 新規, 分送番号 '0' and 請求金額 12345. Text values go
        /// between single quotes as given, so a quote inside one must already be doubled.
        /// </summary>
        static void AddOrder(int id, int seq, string no, string name, string shop, string cols = "", string vals = "")
        {
            new SQLiteOrderCommon().ExecuteNonQuery("insert into 受注T(ID,受注連番,分送番号,受注番号,注文者氏名,分類,ロボ店長ステータス,レコードナンバー,購入日時,お支払方法,請求金額" + cols +
                ") values(" + id + "," + seq + ",'0','" + no + "','" + name + "','" + shop + "','新規',1,'2024/01/05 10:00:00','クレジットカード',12345" + vals + ")");
        }

        static DataTable Orders(string cols)
        {
            // Ordering by ID then 受注連番 keeps rows in the order the tests insert them, so arrays
            // from Col can be compared position by position.
            return new SQLiteOrderCommon().ExecuteDataTable("select " + cols + " from 受注T order by ID,受注連番");
        }

        /// <summary>
        /// Each cell goes through ToString, so a NULL column comes back as an empty string; the ""
        /// expectations rely on that.
        /// </summary>
        static string[] Col(DataTable t, string col) { return t.Rows.Cast<DataRow>().Select(r => r[col].ToString()).ToArray(); }

        /// <summary>
        /// The first window is opened with no orders, so the edit menu only reports that there is
        /// no data. The second window comes after two lines of one order are seeded. Its handler
        /// types a memo, presses 1件更新 and closes with 終了(反映), and both lines must then carry the
        /// memo.
        /// </summary>
        [Fact]
        public void ShopOrderEditedAndSavedReachesTheOrderTable()
        {
            TestEnv.Fresh();
            using (Ui ui = new Ui(f => f is F_DataReWrite ? Ui.Press(f, "終了(反映)") : Ui.Default()(f)))
            using (F_Main f = Open())
            {
                Click(f, "楽天用データ修正ToolStripMenuItem");    // no order shown: said so, the form closes
                Assert.Contains(ui.Messages, m => m.StartsWith("データがありません"));
                f.Close();
            }
            AddOrder(1, 1, "S-1", "山田", "自サイトショップ");
            AddOrder(1, 2, "S-1", "山田", "自サイトショップ");
            using (new Ui(f =>
            {
                if (!(f is F_DataReWrite)) return Ui.Default()(f);
                Ctl(f, "tB_ひとこと").Text = "至急";
                // Because of &&, 終了(反映) is pressed only when pressing 1件更新 returned true, and the
                // handler's result is false if either press returns false.
                return Ui.Press(f, "1件更新") && Ui.Press(f, "終了(反映)");
            }))
            using (F_Main f = Open())
            {
                Click(f, "link_修正");
                f.Close();
            }
            // Two values are expected because the memo was typed once, yet both lines of the order
            // share it.
            Assert.Equal(new[] { "至急", "至急" }, Col(Orders("ひとことメモ"), "ひとことメモ"));
        }

        /// <summary>
        /// ken.csv maps a prefecture to a count of transit days, and holiday.txt lists today and
        /// the day seven days on. Both files have a header line and are written as Shift-JIS.
        /// </summary>
        [Fact]
        public void ShipDateIsCountedBackByPrefectureAndMovedOffHolidays()
        {
            TestEnv.Fresh();
            DateTime today = DateTime.Today;
            string dir = TestEnv.Dir(), ken = Path.Combine(dir, "ken.csv"), hol = Path.Combine(dir, "holiday.txt");
            Encoding sjis = Encoding.GetEncoding("shift_jis");
            File.WriteAllText(ken, "県,日数\r\n北海道,2\r\n", sjis);
            // 指定日の10日後から北海道の2日+1日を戻すと7日後、そこは休日なので6日後。指定なしは今日が休日で明日。
            File.WriteAllText(hol, "休日\r\n" + today.ToShortDateString() + "\r\n" + today.AddDays(7).ToShortDateString() + "\r\n", sjis);
            // Switches ship-date calculation on in every row of 発送日T and stores the full paths of
            // the two files just written.
            new SQLiteConfigCommon().ExecuteNonQuery("update 発送日T set 発送計算on='1',県日数file='" + ken + "',休暇file='" + hol + "'");
            string now = today.ToShortDateString();
            AddOrder(1, 1, "S-1", "山田", "自サイトショップ", ",発送日,送付先住所,お届け日指定",
                ",'" + now + "','北海道札幌市','" + today.AddDays(10).ToShortDateString() + "'");
            AddOrder(2, 1, "S-2", "佐藤", "自サイトショップ", ",発送日", ",'" + now + "'");
            // Every purchase time is moved to today, so the count for the order without a delivery
            // date starts on a listed holiday.
            new SQLiteOrderCommon().ExecuteNonQuery("update 受注T set 購入日時='" + now + " 09:00:00'");
            using (new Ui(f => f is F_DataReWrite ? Ui.Press(f, "終了(反映)") : Ui.Default()(f)))
            using (F_Main f = Open())
            {
                Click(f, "link_修正");
                f.Close();
            }
            // Both the stored values and the expectation are built with ToShortDateString, so the
            // comparison follows the machine's culture on both sides.
            Assert.Equal(new[] { today.AddDays(6).ToShortDateString(), today.AddDays(1).ToShortDateString() }, Col(Orders("発送日"), "発送日"));
        }

        /// <summary>
        /// The keyword matches the buyer name of orders 1 and 2. Order 2's purchase time is moved
        /// outside the one-month range picked below, so only order 1 is a hit. The second keyword
        /// matches no buyer and must leave the grid empty.
        /// </summary>
        [Fact]
        public void SearchFindsOrdersByKeywordAndDateRangeAndShowsNoneWithoutAHit()
        {
            TestEnv.Fresh();
            AddOrder(1, 1, "S-1", "山田", "自サイトショップ");
            AddOrder(2, 1, "S-2", "山田", "自サイトショップ");
            AddOrder(3, 1, "S-3", "佐藤", "自サイトショップ");
            new SQLiteOrderCommon().ExecuteNonQuery("update 受注T set 購入日時='2024/03/05 10:00:00' where ID=2");
            string[] hits = null, none = null;
            using (new Ui(f =>
            {
                if (!(f is F_SearchOrder)) return Ui.Default()(f);
                ((CheckBox)Ctl(f, "chkDate")).Checked = false;
                ((RadioButton)Ctl(f, "rdPayName")).Checked = true;
                ((RadioButton)Ctl(f, "rdPdate")).Checked = true;
                ((DateTimePicker)Ctl(f, "dateTimePicker1")).Value = new DateTime(2024, 1, 1);
                ((DateTimePicker)Ctl(f, "dateTimePicker2")).Value = new DateTime(2024, 1, 31);
                DataGridView dgv = (DataGridView)Ctl(f, "dgvMain");
                // Each call replaces the keyword, runs 検索 and reads the ID column of the rows
                // dgvMain then shows; the same grid object is read for both searches.
                Func<string, string[]> search = word =>
                {
                    Ctl(f, "txtKeyword").Text = word;
                    Ui.Press(f, "検索");
                    return dgv.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["ID"].Value.ToString()).ToArray();
                };
                hits = search("山田");
                none = search("鈴木");
                // The handler closes the search form itself and returns true, since all its work
                // was done while the form was shown.
                f.Close();
                return true;
            }))
            using (F_Main f = Open())
            {
                Click(f, "SelectMainTblStripMenuItem");
                f.Close();
            }
            Assert.Equal(new[] { "1" }, hits);
            Assert.Empty(none);
        }

        /// <summary>
        /// Order S-1 has two lines and S-2 has one. The memo typed on F_DataReWrite2 must reach
        /// both lines of the first order and leave the other order's memo empty.
        /// </summary>
        [Fact]
        public void QuickEditWritesTheFieldIntoEveryLineOfTheCheckedOrder()
        {
            TestEnv.Fresh();
            AddOrder(1, 1, "S-1", "山田", "自サイトショップ");
            AddOrder(1, 2, "S-1", "山田", "自サイトショップ");
            AddOrder(2, 1, "S-2", "佐藤", "自サイトショップ");
            string page = null;
            using (new Ui(f =>
            {
                if (!(f is F_DataReWrite2)) return Ui.Default()(f);
                // The page text is kept so that the check box state can be asserted later.
                // Backslashes in schema_path are turned into slashes so the path also resolves
                // where '/' is the separator.
                page = File.ReadAllText(new SQLiteConfigCommon().schema_path.Replace('\\', '/') + "robo_dataRW.html", Encoding.GetEncoding("shift_jis"));
                Ctl(f, "tB_ひとこと").Text = "ギフト";
                // 一括更新がページのチェック欄から拾う受注（ページはWebBrowserが無いと読めない）
                DataRow[] checkedOrder = Get<DataRow[]>(f, "iRow").Take(1).ToArray();
                // The first entry of iRow stands for the ticked order. Every line sharing its 受注番号
                // is taken from dtOrder in 受注連番 order and handed to Output_data.
                Call(f, "Output_data", (object)Get<DataTable>(f, "dtOrder").Select("受注番号 = '" + checkedOrder[0]["受注番号"] + "'", "受注連番"));
                return Ui.Press(f, "終了");
            }))
            using (F_Main f = Open())
            {
                Click(f, "pictureB_kani");
                f.Close();
            }
            // check0, with value 0, is the first order's box, and it must already be ticked on the
            // page as produced.
            Assert.Contains("id=\"check0\" value=\"0\" checked=\"checked\"", page);
            Assert.Equal(new[] { "ギフト", "ギフト", "" }, Col(Orders("ひとことメモ"), "ひとことメモ"));
        }

        /// <summary>
        /// ID_No in 共通T is set to 50 first, so the new order must take ID 50 with 受注連番 1 and leave
        /// the counter at 51. After 追加, the main window must show the 新規 node holding just that
        /// order.
        /// </summary>
        [Fact]
        public void ManualEntryAddsAnOrder()
        {
            TestEnv.Fresh();
            new SQLiteConfigCommon().ExecuteNonQuery("update 共通T set ID_No=50");
            using (new Ui(f =>
            {
                if (!(f is F_DataInput)) return Ui.Default()(f);
                Ctl(f, "受注番号TextBox").Text = "M-1";
                Ctl(f, "注文者氏名TextBox").Text = "山田";
                Ctl(f, "商品名TextBox").Text = "お茶";
                Ctl(f, "ギフト包装TextBox").Text = "300";
                Ctl(f, "のし名TextBox").Text = "山田";
                ((ComboBox)Ctl(f, "cmbBunrui")).Text = "Yahoo!ショッピング";
                return Ui.Press(f, "追加");
            }))
            using (F_Main f = Open())
            {
                Click(f, "受注入力ToolStripMenuItem");
                Assert.Equal("新規", Get<TreeView>(f, "treeView1").SelectedNode.Name);
                Assert.Equal("M-1", Get<DataGridView>(f, "dgvMain").Rows.Cast<DataGridViewRow>().Single().Cells["受注番号"].Value);
                f.Close();
            }
            DataRow r = Orders("ID,受注連番,受注番号,注文者氏名,ギフト包装料,のし名入れ,分類,ロボ店長ステータス").Rows.Cast<DataRow>().Single();
            // SQLite hands integer columns back as long, hence 50L, 1L and 300L. The text typed as
            // gift wrapping lands in ギフト包装料, and the のし name lands in のし名入れ.
            Assert.Equal(new object[] { 50L, 1L, "M-1", "山田", 300L, "山田", "Yahoo!ショッピング", "新規" }, r.ItemArray);
            Assert.Equal(51L, new SQLiteConfigCommon().ExecuteDataTable("select ID_No from 共通T").Rows[0][0]);
        }

        // 楽天以外の送信設定とサンクスメールのテンプレート（次ステータス 入金待）
        static void MailSettings(int port)
        {
            // Every row of MailSetT is pointed at the local listener on the given port, with
            // sending switched on.
            new SQLiteMailCommon().ExecuteNonQuery("update MailSetT set _host='127.0.0.1',_port='" + port + "',_user='shop',_pass='pw',E_mail_on='1'");
            // The subject and body carry the %%受注番号%% and %%請求金額%% placeholders, which the sent
            // mail must show filled in. 次ステータス is the status an order takes once its mail has
            // gone.
            new SQLiteMailCommon().ExecuteNonQuery("update MailTempT set テンプレート名='サンクス',件名='【%%受注番号%%】ご注文ありがとうございます',本文1='ご請求額 %%請求金額%% 円'," +
                "本文2='',署名='テスト店',テンプレート種別='サンクスメール',次ステータス='入金待',その他用='1',冒頭文='1'");
            new SQLiteConfigCommon().ExecuteNonQuery("update 共通T set Yahooメールアドレス='shop@example.jp',Yahoo店舗名='テスト店'");
        }

        static void SendThanks(params string[] to)
        {
            // Entry i gets ID i+1, number Y-(i+1) and a buyer name ending in i+1, one line each.
            // The address at index 0 therefore belongs to ID 1 and to the first row of Orders.
            for (int i = 0; i < to.Length; i++)
                AddOrder(i + 1, 1, "Y-" + (i + 1), "山田" + (i + 1), "Yahoo!ショッピング", ",メールアドレス", ",'" + to[i] + "'");
            using (new Ui(Ui.Default()))
            using (F_Main f = Open())
            {
                Click(f, "link_New");
                f.Close();
            }
        }

        /// <summary>
        /// One order with one address must yield exactly one mail to that address. The mail carries
        /// the order number in its subject, the buyer's name followed by 様, the shop name, and the
        /// amount 12345 printed with a separator as 12,345.
        /// </summary>
        [Fact]
        public void ThanksMailForAYahooOrderReachesTheServerAndMovesTheStatus()
        {
            TestEnv.Fresh();
            using (Smtp smtp = new Smtp())
            {
                MailSettings(smtp.Port);
                SendThanks("taro@example.jp");
                string mail = smtp.Mails.Single();
                Assert.StartsWith("taro@example.jp\n【Y-1】ご注文ありがとうございます\n山田1 様", mail);
                Assert.Contains("テスト店をご利用いただき", mail);
                Assert.Contains("ご請求額 12,345 円", mail);
            }
            // After the send, the order's status is the template's 次ステータス, and mail履歴 holds one
            // line: the template kind, a colon and today's month/day.
            DataRow r = Orders("ロボ店長ステータス,mail履歴").Rows[0];
            Assert.Equal("入金待", r[0]);
            Assert.Equal("サンクスメール:" + DateTime.Today.ToString("MM/dd") + "\n", r[1]);
        }

        /// <summary>
        /// Three orders are sent in one batch, and the second address has no @. Only the third
        /// address receives a mail. The first two orders keep 新規 and the first gets no mail履歴
        /// entry, while the third still moves to 入金待, so the failed ones neither change nor stop
        /// the rest.
        /// </summary>
        [Fact]
        public void RefusedMailLeavesItsOrderAndTheBatchGoesOn()
        {
            TestEnv.Fresh();
            using (Smtp smtp = new Smtp())
            {
                MailSettings(smtp.Port);
                SendThanks("ng@example.jp", "hana.example.jp", "hana@example.jp");
                Assert.StartsWith("hana@example.jp\n", smtp.Mails.Single());
            }
            DataTable t = Orders("ロボ店長ステータス,mail履歴");
            Assert.Equal(new[] { "新規", "新規", "入金待" }, Col(t, "ロボ店長ステータス"));
            Assert.Equal("", t.Rows[0]["mail履歴"].ToString());
        }
    }
}
