/*
 * Checks the data files through the program's own access classes. It covers what a fresh set of
 * SQLite files holds and that each version-up class carries a file from an older version number to
 * the current one without losing rows. It also covers that C_Common.SaveDB applies new rows,
 * edited rows and a list of IDs to delete, and that CommonSetting values come back through a new
 * instance after Save.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using CommonSettings;
using Xunit;

namespace RoboTenPrp.Tests
{
    public class DataFileTests
    {
        [Fact]
        public void NewDataFilesHoldTheTablesTheProgramReads()
        {
            TestEnv.Fresh();
            Assert.Equal(1, new SQLiteConfigCommon().ExecuteDataTable("select ID_No from 共通T").Rows.Count);
            Assert.Equal(1, new SQLiteConfigCommon().ExecuteDataTable("select * from 入出力T").Rows.Count);
            Assert.NotEmpty(new SQLiteRoboCommon().ExecuteDataTable("select 名 from robo_SstatusT").Rows);
            Assert.Equal(1, new SQLiteShipCommon().ExecuteDataTable("select * from ヤマトT").Rows.Count);
            Assert.Equal(1, new SQLiteWordCommon().ExecuteDataTable("select * from 除外T").Rows.Count);
            Assert.Equal(1, new SQLiteMailCommon().ExecuteDataTable("select _Interval from MailSetT").Rows.Count);
            Assert.Empty(new SQLiteOrderCommon().ExecuteDataTable("select * from 受注T").Rows);
            // After Fresh, a file named with order_p_old must sit next to the order database.
            string old = new SQLiteOrderCommon().db_path.Replace("order_p", "order_p_old");
            Assert.True(File.Exists(old));
        }

        [Fact]
        public void UpgradeKeepsRowsAndEndsAtTheCurrentVersion()
        {
            TestEnv.Fresh();
            SQLiteOrderCommon order = new SQLiteOrderCommon();
            order.ExecuteNonQuery("insert into 受注T(ID,受注連番,注文者氏名) values(7,1,'山田')");
            // Each file is set one version behind what the test later expects: order 1 to 2, word
            // 0 to 1, ship 5 to 6 and robo 3 to 4.
            order.ExecuteNonQuery("update システムT set ver=1");
            SQLiteWordCommon word = new SQLiteWordCommon();
            word.ExecuteNonQuery("insert into 置換T(置換前,置換後,先頭) values('a','b',0)");
            word.ExecuteNonQuery("update 除外T set 先頭ワード='【'");
            word.ExecuteNonQuery("update システムT set ver=0");
            SQLiteShipCommon ship = new SQLiteShipCommon();
            ship.ExecuteNonQuery("update ヤマトT set ご依頼主コード='123'");
            ship.ExecuteNonQuery("update システムT set ver=5");
            SQLiteRoboCommon robo = new SQLiteRoboCommon();
            robo.ExecuteNonQuery("insert into robo_SstatusT(名) values('お取り置き')");
            robo.ExecuteNonQuery("update システムT set ver=3");

            Assert.True(new C_VersionUpDBOrder().DBVersionCheck());
            Assert.True(new C_VersionUpDBWord().DBVersionCheck());
            Assert.True(new C_VersionUpDBShip().DBVersionCheck());
            Assert.True(new C_VersionUpDBRobo().DBVersionCheck());

            Assert.Equal("山田", order.ExecuteDataTable("select 注文者氏名 from 受注T where ID=7").Rows[0][0]);
            // SQLite integers come back as Int64, hence the long literals.
            Assert.Equal(2L, order.ExecuteDataTable("select ver from システムT").Rows[0][0]);
            Assert.Equal("b", word.ExecuteDataTable("select 置換後 from 置換T").Rows[0][0]);
            Assert.Equal("【", word.ExecuteDataTable("select 先頭ワード from 除外T").Rows[0][0]);
            Assert.Equal(1L, word.ExecuteDataTable("select ver from システムT").Rows[0][0]);
            Assert.Equal("123", ship.ExecuteDataTable("select ご依頼主コード from ヤマトT").Rows[0][0]);
            Assert.Equal(6L, ship.ExecuteDataTable("select ver from システムT").Rows[0][0]);
            Assert.Single(robo.ExecuteDataTable("select * from robo_SstatusT where 名='お取り置き'").Rows);
            Assert.Equal(4L, robo.ExecuteDataTable("select ver from システムT").Rows[0][0]);
            // After the upgrade, no order_p_cp copy of the order database is left.
            Assert.False(File.Exists(order.db_path.Replace("order_p", "order_p_cp")));
        }

        [Fact]
        public void SaveDBInsertsUpdatesAndDeletesOrders()
        {
            TestEnv.Fresh();
            SQLiteOrderCommon order = new SQLiteOrderCommon();
            DataTable dt = order.ExecuteDataTable("select * from 受注T");
            foreach (int id in new[] { 1, 2, 3 })
            {
                DataRow r = dt.NewRow();
                r["ID"] = id; r["受注連番"] = 1; r["注文者氏名"] = "客" + id;
                dt.Rows.Add(r);
            }
            // All three rows are Added; null means no IDs to delete.
            C_Common.SaveDB(dt, null);

            dt = order.ExecuteDataTable("select * from 受注T order by ID");
            dt.Rows[0]["注文者氏名"] = "変更";
            // GetChanges holds only the edited row 1, and IDs 2 and 3 are passed for deletion, so
            // one row, the edited one, remains.
            C_Common.SaveDB(dt.GetChanges(), new List<string> { "2", "3" });

            DataTable now = order.ExecuteDataTable("select ID,注文者氏名 from 受注T");
            Assert.Single(now.Rows);
            Assert.Equal("変更", now.Rows[0]["注文者氏名"]);
        }

        [Fact]
        public void CommonSettingValuesSurviveSave()
        {
            CommonSetting set = new CommonSetting();
            set.R_login_id = "shop01";
            set.B_pass = "pass!";
            set.Save();

            // The constructor loads the file Save just wrote, so this instance sees the values set
            // above.
            CommonSetting again = new CommonSetting();
            Assert.Equal("shop01", again.R_login_id);
            Assert.Equal("pass!", again.B_pass);
            Assert.Equal("", again.Y_japan_id);
        }
    }
}
