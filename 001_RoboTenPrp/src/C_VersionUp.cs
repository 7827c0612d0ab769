/*
 * Brings the word and order SQLite files up to the program's current schema version. Each class
 * creates its file if it is missing when constructed. DBVersionCheck reads ver from システムT and,
 * when it is below now_db_version, calls update_sample to rebuild the file. The rebuild renames
 * the file to a _cp backup, creates a fresh database, copies the data across with DB_copy1 and
 * then deletes the backup. A false result means the rebuild failed and an error box was shown.
 */
using System;
using System.IO;
using System.Data;
using System.Windows.Forms;

namespace RoboTenPrp
{
    /// <summary>
    ///  ワードデータのバージョン
    /// </summary>
    class C_VersionUpDBWord
    {
        SQLiteWordCommon sqlWord = new SQLiteWordCommon();
        public C_VersionUpDBWord()
        {
            if (!File.Exists(sqlWord.db_path)) sqlWord.CreateDB();
        }
        public bool DBVersionCheck()
        {
            int int_ver = 0;
            string s = "select ver from システムT";
            DataTable d = sqlWord.ExecuteDataTable(s, null);

            // The last row's ver is kept. No rows leave 0, which counts as older than any positive
            // now_db_version.
            foreach (DataRow dr in d.Rows)
                int_ver = int.Parse(dr["ver"].ToString());

            if (int_ver < sqlWord.now_db_version)
            {
                if (!update_sample(int_ver))
                    return false;
            }
            return true;
        }


        private bool update_sample(int version)
        {
            // The word file is rebuilt only when its stored version is below 1, even if
            // now_db_version is higher.
            int targetver = 1;

            if (version >= targetver)
            {
                return true;//エラー無しで戻る。
            }

            try
            {
                // 現在のファイルをバックアップ
                string bffn = Path.Combine(Path.GetDirectoryName(sqlWord.db_path), Path.GetFileName(sqlWord.db_path).Replace(".", "_cp."));	// バックアップファイル名
                // The file is moved away before CreateDB so that a fresh file is made at the
                // original path. The backup is deleted only after the copy returns without
                // throwing.
                File.Move(sqlWord.db_path, bffn);

                //新規ファイルの作成
                sqlWord.CreateDB();

                // バックアップファイルから新規作成したファイルにデータの移動
                C_DB_etc ce = new C_DB_etc();
                ce.DB_copy1(bffn, sqlWord.db_path);

                // バックアップファイルを削除する
                File.Delete(bffn);

                return true;
            }
            catch
            {
                MessageBox.Show("ワードデータファイル更新中にエラーが発生しました", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
    }

    /// <summary>
    ///  受注データのバージョン
    /// </summary>
    class C_VersionUpDBOrder
    {
        SQLiteOrderCommon sqlOrder = new SQLiteOrderCommon();
        public C_VersionUpDBOrder()
        {
            if (!File.Exists(sqlOrder.db_path)) sqlOrder.CreateDB();
        }
        public bool DBVersionCheck()
        {
            int int_ver = 0;
            string s = "select ver from システムT";
            DataTable d = sqlOrder.ExecuteDataTable(s, null);

            foreach (DataRow dr in d.Rows)
                int_ver = int.Parse(dr["ver"].ToString());

            if (int_ver < sqlOrder.now_db_version)
            {
                if (!update_sample(int_ver))
                    return false;
            }
            return true;
        }


        private bool update_sample(int version)
        {
            // The order file is rebuilt only when its stored version is below 2, by the same steps
            // as the word file.
            int targetver = 2;

            if (version >= targetver)
            {
                return true;//エラー無しで戻る。
            }

            try
            {
                // 現在のファイルをバックアップ
                string bffn = Path.Combine(Path.GetDirectoryName(sqlOrder.db_path), Path.GetFileName(sqlOrder.db_path).Replace(".", "_cp."));	// バックアップファイル名
                File.Move(sqlOrder.db_path, bffn);

                //新規ファイルの作成
                sqlOrder.CreateDB();

                // バックアップファイルから新規作成したファイルにデータの移動
                C_DB_etc ce = new C_DB_etc();
                ce.DB_copy1(bffn, sqlOrder.db_path);

                // バックアップファイルを削除する
                File.Delete(bffn);

                return true;
            }
            catch
            {
                MessageBox.Show("受注データファイル更新中にエラーが発生しました", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
    }
}
