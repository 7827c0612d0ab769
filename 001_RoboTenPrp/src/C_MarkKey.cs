/*
 * Stores a key string in license.key next to the configuration database file and reads it back. It
 * also builds random padding strings from letters and digits.
 */
using System;
using System.IO;
using System.Text;

namespace RoboTenPrp
{
    /// <summary>
    /// ライセンスキーの確認と保存
    /// キーの方式は製品側のもので、このプロジェクトにはない。キーは作らず、どのキーも通さない。
    /// </summary>
    class C_MarkKey
    {
        // ライセンスファイル（プログラムのデータフォルダ）
        private string key_path = new SQLiteConfigCommon().db_path.Replace(SQLiteConfigCommon.DB_FILE, "license.key");

        // キーチェック（保存済みのキーも含め、常に無効）
        public bool Check(string key, int mode)
        {
            return false;
        }

        // 保存済みのキーの読込（無い時は空）
        public string Read()
        {
            if (!File.Exists(key_path)) return "";
            return File.ReadAllText(key_path);
        }

        // キーの書替え
        public void Overwrite(string key)
        {
            // The folder is created first because WriteAllText fails when the directory is
            // missing; an existing file is replaced whole.
            Directory.CreateDirectory(Path.GetDirectoryName(key_path));
            File.WriteAllText(key_path, key);
        }

        // ダミー文字列（キーの後ろに付ける乱数の詰め物）
        public string Create_dmmy()
        {
            const string chars = "ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";
            Random rnd = new Random();
            StringBuilder sb = new StringBuilder();
            // Next excludes its upper bound, so the padding is 8 to 16 characters long, each drawn
            // from the 36 letters and digits.
            int len = rnd.Next(8, 17);
            for (int i = 0; i < len; i++) sb.Append(chars[rnd.Next(chars.Length)]);
            return sb.ToString();
        }
    }
}
