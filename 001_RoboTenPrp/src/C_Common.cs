/*
 * Helpers for an order-management program: converting text between half-width and full-width
 * forms, measuring and cutting text by its Shift_JIS byte length, lenient integer parsing, and
 * writing order rows into SQLite. Each database method opens its own connection, runs its
 * statements in one transaction and commits only after the last statement succeeds.
 * SaveOrderDataFrom6 and SaveDB write the 受注T table of the file located by SQLiteOrderCommon, and
 * UpdateOrderId writes 共通T in the file located by SQLiteConfigCommon. SaveOrderDataFrom6 never
 * writes to the live order file: it first makes sure an emptied "_old" copy exists, then copies
 * that to a fresh numbered file and fills the new file. Every member is static, and no state is
 * kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;

namespace RoboTenPrp
{
    /// <summary>
    /// Holder for static helpers; it has no fields, so calls do not depend on each other or on call
    /// order.
    /// </summary>
    class C_Common
    {
        /// <summary>
        /// 半角→全角
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string ConvertWide(string str)
        {
            // VbStrConv.Wide turns single-byte characters into their double-byte forms; the
            // trailing 0 is the locale argument of StrConv.
            return Microsoft.VisualBasic.Strings.StrConv(str, Microsoft.VisualBasic.VbStrConv.Wide, 0);
        }
        /// <summary>
        /// 全角→半角
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string ConvertNarrow(string str)
        {
            // VbStrConv.Narrow is the inverse of ConvertWide: double-byte characters that have a
            // single-byte form are turned into it, and others are left as they are.
            return Microsoft.VisualBasic.Strings.StrConv(str, Microsoft.VisualBasic.VbStrConv.Narrow, 0);
        }
        /// <summary>
        /// 文字が半角かどうか
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static bool isOneByteChar(string str)
        {
            // Code page 932 is the Windows Shift_JIS family. A character that encodes to one byte
            // adds one to the count and a double-byte character adds two, so the counts match only
            // when no character needs two bytes. The whole string is tested, not one character:
            // "ABC" gives 3 bytes for 3 chars and returns true, "AあB" gives 4 bytes for 3 chars
            // and returns false, and an empty string gives 0 == 0 and returns true.
            byte[] cc = System.Text.Encoding.GetEncoding(932).GetBytes(str);
            if (cc.Length == str.Length) { return true; }
            else { return false; }
        }
        /// <summary>
        /// Shift_JISのバイト数をもとに、渡された文字列数を文字列に変換する
        /// 60バイト文字列制限の市街地ドットコム用に作ってます
        /// </summary>
        /// <param name="text1">文字列</param>
        /// <param name="num"></param>
        /// <param name="flg">0=前から、0以外=後ろから</param>
        /// <returns>文字列を</returns>
        public static string Mix_Check(string text1, int num, int flg)
        {
            // The limit num is measured in Shift_JIS bytes, not in characters, so a full-width
            // character counts twice against it.
            int get_byte = System.Text.Encoding.GetEncoding("Shift_JIS").GetByteCount(text1);
            // 切り出す必要がない場合はそのまませんを返す
            if (get_byte < num + 1) return text1;
            else
            {
                // Number of bytes over the limit; it is positive here because the early return
                // handles any text of num bytes or fewer.
                double ansu2 = get_byte - num;
                // Halving assumes that every character removed is two bytes wide. A removed
                // single-byte character takes off only one byte, so the text can stay above num:
                // 64 single-byte characters with num = 60 lose 2 characters and end at 62 bytes.
                ansu2 = ansu2 / 2;
                // The ceiling rounds an odd excess up, and the result is converted to int through
                // its string form. Example: 35 full-width characters are 70 bytes; with num = 60
                // the excess is 10, so ansu = 5 and 30 characters (60 bytes) remain. With 71 bytes
                // the excess is 11, 5.5 rounds up to 6, and 6 characters are cut.
                int ansu = int.Parse(Math.Ceiling(ansu2).ToString());
                // flg == 0 keeps the start of the text and cuts ansu characters from its end; any
                // other value keeps the end.
                if (flg == 0)
                {
                    //前から
                    return text1.Substring(0, text1.Length - ansu);
                }
                else
                {
                    // Drops the first ansu characters and keeps the tail.
                    return text1.Substring(ansu); ;
                }
            }
        }

        /// <summary>
        /// 渡された文字列をShift_JISのバイト数で区切って、リストで返す
        /// </summary>
        /// <param name="ss">文字列</param>
        /// <param name="num">区切るバイト数</param>
        /// <returns>区切ったリスト</returns>
        public static List<string> Mix_Check2(string ss, int num)
        {
            // Every chunk added before the final one is built up to at most num bytes, as long as
            // its first seven characters fit within num.
            List<string> ret = new List<string>();
            // Byte length in Shift_JIS, the same measure Mix_Check uses.
            int get_byte = System.Text.Encoding.GetEncoding("Shift_JIS").GetByteCount(ss);
            // 切り出す必要がない場合はそのまませんを返す
            if (get_byte < num + 1)
            {
                // Text within the limit, including an empty string, comes back as a one-item list
                // holding the input unchanged.
                ret.Add(ss);
                return ret;
            }
            else
            {
                // Each pass moves one chunk from the front of ss into ret and loops while the rest
                // still exceeds num bytes; the encoding is looked up again on every check.
                while (System.Text.Encoding.GetEncoding("Shift_JIS").GetByteCount(ss) > num)
                {
                    // The first seven characters are taken before any byte check. A chunk
                    // therefore always starts with seven characters, and whenever the text exceeds
                    // num it must hold at least eight characters, or Substring throws. If those
                    // seven characters already exceed num, the chunk is added at that length.
                    string tmp = ss.Substring(0, 7);
                    ss = ss.Remove(0, 7);
                    // Looks one character ahead so the chunk grows only while adding it keeps the
                    // total at or below num.
                    string tmp2 = ss.Substring(0, 1);
                    while (System.Text.Encoding.GetEncoding("Shift_JIS").GetByteCount(tmp + tmp2) <= num)
                    {
                        tmp = tmp + tmp2;
                        ss = ss.Remove(0, 1);
                        tmp2 = ss.Substring(0, 1);
                    }
                    // The finished chunk is stored; the characters it took have already been
                    // removed from ss.
                    ret.Add(tmp);
                }
                // The remainder, now num bytes or fewer, becomes the last item; in the example
                // above it is "KLMNO", giving ["ABCDEFGHIJ", "KLMNO"].
                ret.Add(ss);

                return ret;
            }
        }

        /// <summary>
        /// ver6から保存データがあるかどうか検索して、できればデータを保存する。dtは6から移し替える新データ
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public static bool SaveOrderDataFrom6(System.Data.DataTable dt)
        {
            //パス取得
            SQLiteOrderCommon SQLManager = new SQLiteOrderCommon();
            // "_old" is inserted three characters before the end of the order database path. For
            // example, a path ending in ".db" becomes "..._old.db". The same insertion is repeated
            // in the copy step below, so both places must stay in step.
            string sqlpath = SQLManager.db_path;

            //バックアップファイル優先
            sqlpath = sqlpath.Insert(sqlpath.Length - 3, "_old");

            //空の_oldファイルがなければ、今の受注ファイルから受注を消して作る
            if (!System.IO.File.Exists(sqlpath))
            {
                // The first time through, the live order file is copied to serve as a template
                // that keeps the full schema.
                System.IO.File.Copy(SQLManager.db_path, sqlpath);
                // This separate connection exists only to empty the template; it is disposed
                // before any numbered file is made.
                using (System.Data.SQLite.SQLiteConnection cnn = new System.Data.SQLite.SQLiteConnection("Data Source =" + sqlpath))
                using (System.Data.SQLite.SQLiteCommand cmd = new System.Data.SQLite.SQLiteCommand("delete from 受注T", cnn))
                {
                    // Deleting every row of 受注T leaves an empty table with the live schema, ready
                    // to be copied.
                    cnn.Open();
                    cmd.ExecuteNonQuery();
                }
            }

            //ファイルがあるか確認、なければバックアップファイルにコピー。あれば 
            int f = 1;
            // Holds the suffix currently in sqlpath so the next Replace can swap it for the
            // following number.
            string targetchar = "_old";
            // The loop looks for the first free name in the sequence "_old1", "_old2", and so on.
            // Because "_old" always exists by now, the first pass always moves on to "_old1".
            // Example: with "_old" and "_old1" present, i = 1 moves to "_old1", i = 2 moves to
            // "_old2", and i = 3 finds "_old2" missing and copies there.
            for (int i = 1; f == 1; i++)
            {
                // 同じ名前えのファイルがあったら、最後に数値を加え保存。
                if (System.IO.File.Exists(sqlpath))
                {
                    // Replace swaps every occurrence of the current suffix in the full path, not
                    // only the one near the file name.
                    sqlpath = sqlpath.Replace(targetchar, "_old" + i);
                    targetchar = "_old" + i;
                }
                else
                {
                    // Clearing the flag ends the loop after this pass.
                    f = 0;
                    // The source path is rebuilt from db_path rather than taken from sqlpath,
                    // because sqlpath now holds the new numbered name.
                    System.IO.File.Copy(SQLManager.db_path.Insert(SQLManager.db_path.Length - 3, "_old"), sqlpath);
                }
            }

            //元のパスからSQLiteに接続
            using (System.Data.SQLite.SQLiteConnection cnn = new System.Data.SQLite.SQLiteConnection("Data Source =" + sqlpath))
            {
                // The rows go into the new numbered copy, never into the live order file.
                cnn.Open();
                // All inserts share one transaction. If any statement throws, the transaction is
                // disposed without Commit and the numbered file is left as the copied template.
                using (System.Data.Common.DbTransaction tran = cnn.BeginTransaction())
                {
                    // One command is reused for every row; its parameters are emptied after each
                    // row because the next row adds the same names again.
                    using (System.Data.SQLite.SQLiteCommand cmd = new System.Data.SQLite.SQLiteCommand(cnn))
                    {

                        //////受注番号は既にあるなら上書き
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {

                            //先に変更
                            cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@ロボ店長ステータス", dt.Rows[i]["ロボ店長ステータス"].ToString()));
                            cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@配送番号", dt.Rows[i]["配送番号"].ToString()));

                            //ID、最終更新日時を除いた他の項目を上書き（囲み、記号はクォーテーションでOK）
                            System.Text.StringBuilder sb = new StringBuilder();
                            // The column list here has no 送料区別 column, unlike SaveDB. The SQLite
                            // statement "insert or replace" deletes any existing row that
                            // conflicts on a unique key and then inserts the new one.
                            sb.Append("insert or replace into 受注T(ID,購入日時,受注番号,発送日,ひとことメモ,即日発送,注文者氏名,配送番号,配送方法,配送区分,お届け日指定,お届け時間帯,注文者フリガナ,郵便番号,住所,電話番号,請求金額,合計,Rステータス,ポイント利用法,ポイント利用額,ポイント付与,お支払方法,お支払方法【分割回数】,お支払方法【カード会社】,入金日,送付先氏名,送付先フリガナ,送付先郵便番号,送付先住所,送付先電話番号,のし,備考,値引き,消費税,送料,代引き手数料,決済手数料,分類,メールアドレス,ギフト包装料,ギフト種類,ギフトメッセージ,のし名入れ,クーポン利用方法,クーポン利用額,商品名,商品URL,商品コード,商品詳細,個数,単価,変換商品名,お客様へ,受注連番,分送番号,ロボ店長ステータス,レコードナンバー,総合計,領収書,品書き,請求書,口座名義,mail履歴,mail形式)");
                            sb.Append("values(@ID,@購入日時,@受注番号,@発送日,@ひとことメモ,@即日発送,@注文者氏名,@配送番号,@配送方法,@配送区分,@お届け日指定,@お届け時間帯,@注文者フリガナ,@郵便番号,@住所,@電話番号,@請求金額,@合計,@Rステータス,@ポイント利用法,@ポイント利用額,@ポイント付与,@お支払方法,@お支払方法【分割回数】,@お支払方法【カード会社】,@入金日,@送付先氏名,@送付先フリガナ,@送付先郵便番号,@送付先住所,@送付先電話番号,@のし,@備考,@値引き,@消費税,@送料,@代引き手数料,@決済手数料,@分類,@メールアドレス,@ギフト包装料,@ギフト種類,@ギフトメッセージ,@のし名入れ,@クーポン利用方法,@クーポン利用額,@商品名,@商品URL,@商品コード,@商品詳細,@個数,@単価,@変換商品名,@お客様へ,@受注連番,@分送番号,@ロボ店長ステータス,@レコードナンバー,@総合計,@領収書,@品書き,@請求書,@口座名義,@mail履歴,@mail形式)");
                            // The text is rebuilt on every row, but it never changes.
                            cmd.CommandText = sb.ToString();
                            // Each value goes through ToString(), so a DBNull becomes an empty
                            // string and every column is bound as text. The table must contain
                            // every named column, or the DataRow indexer throws.
                            cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@ID", dt.Rows[i]["ID"].ToString()));
                            cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@購入日時", dt.Rows[i]["購入日時"].ToString()));
                            cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@受注番号", dt.Rows[i]["受注番号"].ToString()));
                            cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@発送日", dt.Rows[i]["発送日"].ToString()));
                            cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@ひとことメモ", dt.Rows[i]["ひとことメモ"].ToString()));
                            cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@即日発送", dt.Rows[i]["即日発送"].ToString()));
                            cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@注文者氏名", dt.Rows[i]["注文者氏名"].ToString()));
                            cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@配送番号", dt.Rows[i]["配送番号"].ToString()));
                            cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@配送方法", dt.Rows[i]["配送方法"].ToString()));
                            cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@配送区分", dt.Rows[i]["配送区分"].ToString()));
                            cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@お届け日指定", dt.Rows[i]["お届け日指定"].ToString()));
                            cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@お届け時間帯", dt.Rows[i]["お届け時間帯"].ToString()));
                            cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@注文者フリガナ", dt.Rows[i]["注文者フリガナ"].ToString()));
                            cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@郵便番号", dt.Rows[i]["郵便番号"].ToString()));
                            cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@住所", dt.Rows[i]["住所"].ToString()));
                            cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@電話番号", dt.Rows[i]["電話番号"].ToString()));
                            cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@請求金額", dt.Rows[i]["請求金額"].ToString()));
                            cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@合計", dt.Rows[i]["合計"].ToString()));
                            cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@Rステータス", dt.Rows[i]["Rステータス"].ToString()));
                            cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@ポイント利用法", dt.Rows[i]["ポイント利用法"].ToString()));
                            cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@ポイント利用額", dt.Rows[i]["ポイント利用額"].ToString()));
                            cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@ポイント付与", dt.Rows[i]["ポイント付与"].ToString()));
                            cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@お支払方法", dt.Rows[i]["お支払方法"].ToString()));
                            cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@お支払方法【分割回数】", dt.Rows[i]["お支払方法【分割回数】"].ToString()));
                            cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@お支払方法【カード会社】", dt.Rows[i]["お支払方法【カード会社】"].ToString()));
                            cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@入金日", dt.Rows[i]["入金日"].ToString()));
                            cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@送付先氏名", dt.Rows[i]["送付先氏名"].ToString()));
                            cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@送付先フリガナ", dt.Rows[i]["送付先フリガナ"].ToString()));
                            cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@送付先郵便番号", dt.Rows[i]["送付先郵便番号"].ToString()));
                            cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@送付先住所", dt.Rows[i]["送付先住所"].ToString()));
                            cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@送付先電話番号", dt.Rows[i]["送付先電話番号"].ToString()));
                            cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@のし", dt.Rows[i]["のし"].ToString()));
                            cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@備考", dt.Rows[i]["備考"].ToString()));
                            cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@値引き", dt.Rows[i]["値引き"].ToString()));
                            cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@消費税", dt.Rows[i]["消費税"].ToString()));
                            cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@送料", dt.Rows[i]["送料"].ToString()));
                            cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@代引き手数料", dt.Rows[i]["代引き手数料"].ToString()));
                            cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@決済手数料", dt.Rows[i]["決済手数料"].ToString()));
                            cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@分類", dt.Rows[i]["分類"].ToString()));
                            cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@メールアドレス", dt.Rows[i]["メールアドレス"].ToString()));
                            cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@ギフト包装料", dt.Rows[i]["ギフト包装料"].ToString()));
                            cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@ギフト種類", dt.Rows[i]["ギフト種類"].ToString()));
                            cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@ギフトメッセージ", dt.Rows[i]["ギフトメッセージ"].ToString()));
                            cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@のし名入れ", dt.Rows[i]["のし名入れ"].ToString()));
                            cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@クーポン利用方法", dt.Rows[i]["クーポン利用方法"].ToString()));
                            cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@クーポン利用額", dt.Rows[i]["クーポン利用額"].ToString()));
                            cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@商品名", dt.Rows[i]["商品名"].ToString()));
                            cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@商品URL", dt.Rows[i]["商品URL"].ToString()));
                            cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@商品コード", dt.Rows[i]["商品コード"].ToString()));
                            cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@商品詳細", dt.Rows[i]["商品詳細"].ToString()));
                            cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@個数", dt.Rows[i]["個数"].ToString()));
                            cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@単価", dt.Rows[i]["単価"].ToString()));
                            cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@変換商品名", dt.Rows[i]["変換商品名"].ToString()));
                            cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@お客様へ", dt.Rows[i]["お客様へ"].ToString()));
                            cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@受注連番", dt.Rows[i]["受注連番"].ToString()));
                            cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@分送番号", dt.Rows[i]["分送番号"].ToString()));
                            cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@ロボ店長ステータス", dt.Rows[i]["ロボ店長ステータス"].ToString()));
                            cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@レコードナンバー", dt.Rows[i]["レコードナンバー"].ToString()));
                            cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@総合計", dt.Rows[i]["総合計"].ToString()));
                            cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@領収書", dt.Rows[i]["領収書"].ToString()));
                            cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@品書き", dt.Rows[i]["品書き"].ToString()));
                            cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@請求書", dt.Rows[i]["請求書"].ToString()));
                            cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@口座名義", dt.Rows[i]["口座名義"].ToString()));
                            cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@mail履歴", dt.Rows[i]["mail履歴"].ToString()));
                            cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@mail形式", dt.Rows[i]["mail形式"].ToString()));

                            // Runs the upsert for this row inside the open transaction.
                            cmd.ExecuteNonQuery();
                            // Without this, the next row would add a second copy of each parameter
                            // name to the collection.
                            cmd.Parameters.Clear();
                        }
                    }
                    // Reached only after every row has been inserted without an exception.
                    tran.Commit();
                }
            }
            // The result is always true; a failure surfaces as an exception instead.
            return true;
        }

        /// <summary>
        /// 数値に変換（数値でなければ0）
        /// </summary>
        public static int ToInt(object value)
        {
            // TryParse leaves n at 0 whenever the text cannot be parsed.
            int n;
            // Example: "42" and " 42 " give 42, while "12a", an empty string, DBNull (whose text
            // is empty) or a value out of the int range give 0. A null value throws on ToString
            // before parsing starts.
            int.TryParse(value.ToString(), out n);
            return n;
        }

        /// <summary>
        /// Stores orderid as ID_No in the settings table 共通T.
        /// </summary>
        public static void UpdateOrderId(int orderid)
        {            
            //IDが1を使っているので最後のIDをそのまま使わせて２から登録してもらう
            SQLiteConfigCommon SQLManager = new SQLiteConfigCommon();
            // The connection uses the configuration database path, not the order database path.
            using (System.Data.SQLite.SQLiteConnection cnn = new System.Data.SQLite.SQLiteConnection("Data Source=" + SQLManager.db_path))
            {
                // The connection must be open before BeginTransaction is called.
                cnn.Open();
                // The transaction wraps a single statement, so it commits or leaves nothing
                // changed.
                using (System.Data.Common.DbTransaction tran = cnn.BeginTransaction())
                {
                    using (System.Data.SQLite.SQLiteCommand cmd = new System.Data.SQLite.SQLiteCommand(cnn))
                    {

                        // Only the row with ID = 1 is changed; if no such row exists, the update
                        // affects zero rows and no error is raised.
                        cmd.CommandText = "update 共通T set ID_No=@ID_No where ID=1";

                        // orderid is bound as an integer, not converted to text.
                        cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@ID_No", orderid));

                        // Runs the update; Commit below makes it permanent.
                        cmd.ExecuteNonQuery();
                    }
                    // The value is saved only if ExecuteNonQuery did not throw.
                    tran.Commit();
                }
            }

        }

        /// <summary>
        /// データテーブルを渡すことで修正・新規登録、リストを渡すことで削除をSQLiteにSaveします
        /// 修正はID、新規登録はNULLにして
        /// </summary>
        /// <param name="dtModified"></param>
        /// <param name="lsDeletedId"></param>
        public static void SaveDB(System.Data.DataTable dtModified, List<string> lsDeletedId = null)
        {
            // Writes to the live order database, unlike SaveOrderDataFrom6.
            SQLiteOrderCommon SQLManager = new SQLiteOrderCommon();
            //修正ファイルの書き出し
            using (System.Data.SQLite.SQLiteConnection cnn = new System.Data.SQLite.SQLiteConnection("Data Source=" + SQLManager.db_path))
            {
                // The connection must be open before BeginTransaction is called.
                cnn.Open();
                // Upserts and deletions share one transaction, so all of them are committed
                // together at the end.
                using (System.Data.Common.DbTransaction tran = cnn.BeginTransaction())
                {
                    using (System.Data.SQLite.SQLiteCommand cmd = new System.Data.SQLite.SQLiteCommand(cnn))
                    {                        
                        // Rows in any state other than Deleted are written, so the caller decides
                        // what to pass, for example a table of only changed rows.
                        foreach (System.Data.DataRow dr in dtModified.Rows)
                        {
                            //データ行が削除なら保存しない
                            if (dr.RowState != System.Data.DataRowState.Deleted)
                            {
                                
                                //更新でも挿入でも動く、受注は複数行くなり登録の可能性があるので都度パラメータをクリアにする
                                //ID、最終更新日時を除いた他の項目を上書き（囲み、記号はクォーテーションでOK）
                                System.Text.StringBuilder sb = new StringBuilder();
                                // Unlike SaveOrderDataFrom6, this column list includes 送料区別, so
                                // dtModified must contain that column as well.
                                sb.Append("insert or replace into 受注T(ID,購入日時,受注番号,発送日,ひとことメモ,即日発送,注文者氏名,配送番号,配送方法,配送区分,お届け日指定,お届け時間帯,注文者フリガナ,郵便番号,住所,電話番号,請求金額,合計,Rステータス,ポイント利用法,ポイント利用額,ポイント付与,お支払方法,お支払方法【分割回数】,お支払方法【カード会社】,入金日,送付先氏名,送付先フリガナ,送付先郵便番号,送付先住所,送付先電話番号,のし,備考,値引き,消費税,送料,送料区別,代引き手数料,決済手数料,分類,メールアドレス,ギフト包装料,ギフト種類,ギフトメッセージ,のし名入れ,クーポン利用方法,クーポン利用額,商品名,商品URL,商品コード,商品詳細,個数,単価,変換商品名,お客様へ,受注連番,分送番号,ロボ店長ステータス,レコードナンバー,総合計,領収書,品書き,請求書,口座名義,mail履歴,mail形式)");
                                sb.Append("values(@ID,@購入日時,@受注番号,@発送日,@ひとことメモ,@即日発送,@注文者氏名,@配送番号,@配送方法,@配送区分,@お届け日指定,@お届け時間帯,@注文者フリガナ,@郵便番号,@住所,@電話番号,@請求金額,@合計,@Rステータス,@ポイント利用法,@ポイント利用額,@ポイント付与,@お支払方法,@お支払方法【分割回数】,@お支払方法【カード会社】,@入金日,@送付先氏名,@送付先フリガナ,@送付先郵便番号,@送付先住所,@送付先電話番号,@のし,@備考,@値引き,@消費税,@送料,@送料区別,@代引き手数料,@決済手数料,@分類,@メールアドレス,@ギフト包装料,@ギフト種類,@ギフトメッセージ,@のし名入れ,@クーポン利用方法,@クーポン利用額,@商品名,@商品URL,@商品コード,@商品詳細,@個数,@単価,@変換商品名,@お客様へ,@受注連番,@分送番号,@ロボ店長ステータス,@レコードナンバー,@総合計,@領収書,@品書き,@請求書,@口座名義,@mail履歴,@mail形式)");

                                // The statement text is the same for every row; only the parameter
                                // values change.
                                cmd.CommandText = sb.ToString();

                                // Values are bound as their raw objects rather than as strings, so
                                // a DBNull reaches SQLite as NULL. This is how a row without an ID
                                // is inserted as new, while an existing ID replaces that row.
                                cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@ID", dr["ID"]));
                                cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@購入日時", dr["購入日時"]));
                                cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@受注番号", dr["受注番号"]));
                                cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@発送日", dr["発送日"]));
                                cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@ひとことメモ", dr["ひとことメモ"]));
                                cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@即日発送", dr["即日発送"]));
                                cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@注文者氏名", dr["注文者氏名"]));
                                cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@配送番号", dr["配送番号"]));
                                cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@配送方法", dr["配送方法"]));
                                cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@配送区分", dr["配送区分"]));
                                cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@お届け日指定", dr["お届け日指定"]));
                                cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@お届け時間帯", dr["お届け時間帯"]));
                                cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@注文者フリガナ", dr["注文者フリガナ"]));
                                cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@郵便番号", dr["郵便番号"]));
                                cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@住所", dr["住所"]));
                                cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@電話番号", dr["電話番号"]));
                                cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@請求金額", dr["請求金額"]));
                                cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@合計", dr["合計"]));
                                cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@Rステータス", dr["Rステータス"]));
                                cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@ポイント利用法", dr["ポイント利用法"]));
                                cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@ポイント利用額", dr["ポイント利用額"]));
                                cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@ポイント付与", dr["ポイント付与"]));
                                cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@お支払方法", dr["お支払方法"]));
                                cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@お支払方法【分割回数】", dr["お支払方法【分割回数】"]));
                                cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@お支払方法【カード会社】", dr["お支払方法【カード会社】"]));
                                cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@入金日", dr["入金日"]));
                                cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@送付先氏名", dr["送付先氏名"]));
                                cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@送付先フリガナ", dr["送付先フリガナ"]));
                                cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@送付先郵便番号", dr["送付先郵便番号"]));
                                cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@送付先住所", dr["送付先住所"]));
                                cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@送付先電話番号", dr["送付先電話番号"]));
                                cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@のし", dr["のし"]));
                                cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@備考", dr["備考"]));
                                cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@値引き", dr["値引き"]));
                                cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@消費税", dr["消費税"]));
                                cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@送料", dr["送料"]));
                                cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@送料区別", dr["送料区別"]));
                                cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@代引き手数料", dr["代引き手数料"]));
                                cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@決済手数料", dr["決済手数料"]));
                                cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@分類", dr["分類"]));
                                cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@メールアドレス", dr["メールアドレス"]));
                                cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@ギフト包装料", dr["ギフト包装料"]));
                                cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@ギフト種類", dr["ギフト種類"]));
                                cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@ギフトメッセージ", dr["ギフトメッセージ"]));
                                cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@のし名入れ", dr["のし名入れ"]));
                                cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@クーポン利用方法", dr["クーポン利用方法"]));
                                cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@クーポン利用額", dr["クーポン利用額"]));
                                cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@商品名", dr["商品名"]));
                                cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@商品URL", dr["商品URL"]));
                                cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@商品コード", dr["商品コード"]));
                                cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@商品詳細", dr["商品詳細"]));
                                cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@個数", dr["個数"]));
                                cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@単価", dr["単価"]));
                                cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@変換商品名", dr["変換商品名"]));
                                cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@お客様へ", dr["お客様へ"]));
                                cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@受注連番", dr["受注連番"]));
                                cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@分送番号", dr["分送番号"]));
                                cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@ロボ店長ステータス", dr["ロボ店長ステータス"]));
                                cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@レコードナンバー", dr["レコードナンバー"]));
                                cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@総合計", dr["総合計"]));
                                cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@領収書", dr["領収書"]));
                                cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@品書き", dr["品書き"]));
                                cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@請求書", dr["請求書"]));
                                cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@口座名義", dr["口座名義"]));
                                cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@mail履歴", dr["mail履歴"]));
                                cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@mail形式", dr["mail形式"]));

                                // Runs the upsert for this row inside the open transaction.
                                cmd.ExecuteNonQuery();
                                // Cleared because the next row adds the same parameter names
                                // again.
                                cmd.Parameters.Clear();
                            }
                        }

                        //削除ファイルの書き出し
                        if(lsDeletedId != null)
                        {
                            // Deletions run after all the upserts, so an ID that appears in both
                            // dtModified and lsDeletedId ends up deleted.
                            foreach (string sslsID in lsDeletedId)
                            {
                                // IDs are bound as strings taken directly from the list.
                                cmd.CommandText = "delete from 受注T where ID=@ID";
                                cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@ID", sslsID));
                                cmd.ExecuteNonQuery();
                            }
                        }

                    }
                    // One commit covers both the upserts and the deletions; if any statement
                    // throws, none of them is committed.
                    tran.Commit();
                }
            }
        }
    }
}
