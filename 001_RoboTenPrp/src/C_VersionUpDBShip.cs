/*
 * Makes sure the shipping SQLite database file exists and brings older schemas up to date. The
 * constructor creates the file when it is missing, so DBVersionCheck can always read a version.
 * DBVersionCheck reads ver from システムT and calls update_sample when that value is below
 * sqlShip.now_db_version. update_sample rebuilds the file by renaming it, creating a new one and
 * passing both paths to C_DB_etc.DB_copy1.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.IO;

namespace RoboTenPrp
{
    class C_VersionUpDBShip
    {
        SQLiteShipCommon sqlShip = new SQLiteShipCommon();

        /// <summary>
        /// 配送データベースのコンストラクタを作る
        /// </summary>
        public C_VersionUpDBShip()
        {
            //配送データベースファイルが存在しないときは、新規作成する
            if (!File.Exists(sqlShip.db_path)) sqlShip.CreateDB();
        }

        public bool DBVersionCheck()
        {
            // Stays 0 when システムT has no rows, which forces the upgrade path.
            int version=0;
            string insert = "select ver from システムT";
            DataTable dtVer = sqlShip.ExecuteDataTable(insert, null);
            // If several rows exist, the last row's value wins.
            foreach (DataRow dr in dtVer.Rows)
                version = int.Parse(dr["ver"].ToString());

            if (version < sqlShip.now_db_version)
            {
                if(!update_sample(version)) return false;
            }

            return true;
        }

        private bool update_sample(int version)
        {
            int v = 6;
            // Versions 6 and above return without touching the file.
            if (version >= v) return true;

            try
            {
                // Inserts "_cp" before every dot in the file name, so "ship.db" becomes
                // "ship_cp.db" in the same folder.
                string DB_OLD = Path.Combine(Path.GetDirectoryName(sqlShip.db_path), Path.GetFileName(sqlShip.db_path).Replace(".", "_cp."));
                // Must come before CreateDB, which writes the new file at db_path; the renamed
                // file is deleted only after the copy returns.
                File.Move(sqlShip.db_path, DB_OLD);
                sqlShip.CreateDB();
                C_DB_etc c = new C_DB_etc();
                c.DB_copy1(DB_OLD, sqlShip.db_path);
                File.Delete(DB_OLD);

                return true;
            }
            catch 
            {
                MessageBox.Show("配送データファイル更新中にエラーが発生しました", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
    }
}
