/*
 * Starts the application. While the splash screen is shown it prepares the data files, then it
 * checks the license and finally runs the main window. A failure in file preparation, or no
 * successful license entry, ends the program before the main window opens.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace RoboTenPrp
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // スプラッシュ表示中にデータファイルを作成・更新
            F_Splash f_splash = new F_Splash();
            f_splash.Show();
            // Refresh paints the splash screen before the blocking file work starts.
            f_splash.Refresh();
            bool ok = PrepareDataFiles();
            f_splash.Close();
            f_splash.Dispose();
            if (!ok) return;

            // ライセンスチェック（無効なら入力画面を一定回数まで再表示）
            C_MarkKey markKey = new C_MarkKey();
            if (!markKey.Check(markKey.Read(), 1))
            {
                F_MarkCode f_mc = new F_MarkCode();
                DialogResult dr = DialogResult.No;
                // The license dialog is shown again while its result is No, up to ERROR_COUNT_MAX
                // times. Any other result stops the loop, and only OK lets the program continue.
                for (int i = 0; i < F_MarkCode.ERROR_COUNT_MAX && dr == DialogResult.No; i++)
                {
                    dr = f_mc.ShowDialog();
                }
                f_mc.Dispose();
                if (dr != DialogResult.OK) return;
            }

            Application.Run(new F_Main());
        }

        // データファイルの作成とバージョンアップ
        internal static bool PrepareDataFiles()
        {
            SQLiteConfigCommon sqlConfig = new SQLiteConfigCommon();
            // A database is created only when its file is missing.
            if (!File.Exists(sqlConfig.db_path)) sqlConfig.CreateDB();
            SQLiteMailCommon sqlMail = new SQLiteMailCommon();
            if (!File.Exists(sqlMail.db_path)) sqlMail.CreateDB();

            // The && operator runs the version checks in order and stops at the first one that
            // returns false.
            return new C_VersionUpDBRobo().DBVersionCheck()
                && new C_VersionUpDBShip().DBVersionCheck()
                && new C_VersionUpDBWord().DBVersionCheck()
                && new C_VersionUpDBOrder().DBVersionCheck();
        }
    }
}
