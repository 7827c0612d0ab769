/*
 * Builds empty DataTable objects that hold only a schema: one for order records and six more with
 * delivery-slip style column sets. Each is a fixed, ordered list of named, typed columns. Every
 * method is a static factory that builds a new table through a collection initializer and returns
 * it, so callers never share an instance and can fill, sort or discard each table on its own. No
 * method adds rows, keys or constraints, so the tables fix only names, types and column order. The
 * order table is the only one with numeric and date columns and a table name; the other six keep
 * every column as String.
 */
namespace RoboTenPrp
{
    /// <summary>
    /// The class has only static methods and no fields, so nothing carries over between calls and
    /// the methods can be called in any order. It has no access modifier, so it is internal to its
    /// assembly. A new layout fits in as another method of the same shape. Each method's column
    /// order sets the ordinals that callers see. Appending new entries at the end keeps existing
    /// ordinals, while inserting or reordering entries shifts every later column and changes what
    /// any reader or writer working by position gets.
    /// </summary>
    class C_DataTableCommon
    {
        /// <summary>
        /// Returns a new table named "order", the only factory here that sets TableName, which
        /// matters wherever the table is found or written by name. Column types are mixed: ID is
        /// Int64, 購入日時 and 入金日 are DateTime, amounts, points, quantities and sequence numbers are
        /// Int32, and the rest are String. Int32 columns hold at most 2,147,483,647, so a larger
        /// amount cannot be stored. Date-like fields such as 発送日 and お届け日指定 are String, unlike
        /// 購入日時, so they keep the exact text assigned and sort as text, where "10" comes before
        /// "9".
        /// </summary>
        public static System.Data.DataTable OrderDataTable()
        {
            // The object initializer runs after the constructor: it assigns TableName, then turns
            // each braced pair into a Columns.Add(name, type) call in the listed order. Ordinals
            // follow that listing: ID is 0, 購入日時 is 1 and 受注番号 is 2. Inserting a column before
            // 受注番号 would move it to 3 and break any code that reads it by index. A value assigned
            // to a row cell is converted to the column type, so "3" stored into 個数 becomes the
            // integer 3. Text that is not a number raises an exception, and cells never set stay
            // DBNull.
            return new System.Data.DataTable()
            {
                TableName = "order",
                Columns =
                {
                    {"ID", System.Type.GetType("System.Int64") },
                    {"購入日時", System.Type.GetType("System.DateTime")},
                    { "受注番号", System.Type.GetType("System.String") },
                    { "発送日", System.Type.GetType("System.String") },
                    { "ひとことメモ", System.Type.GetType("System.String") },
                    { "即日発送", System.Type.GetType("System.String") },
                    {"注文者氏名", System.Type.GetType("System.String")},
                    {"配送番号", System.Type.GetType("System.String")},
                    {"配送方法", System.Type.GetType("System.String")},
                    { "配送区分", System.Type.GetType("System.String") },
                    { "お届け日指定", System.Type.GetType("System.String") },
                    { "お届け時間帯", System.Type.GetType("System.String") },
                    {"注文者フリガナ", System.Type.GetType("System.String")},
                    { "郵便番号", System.Type.GetType("System.String") },
                    { "住所", System.Type.GetType("System.String") },
                    { "電話番号", System.Type.GetType("System.String") },
                    {"請求金額", System.Type.GetType("System.Int32")},
                    {"合計", System.Type.GetType("System.Int32")},
                    {"Rステータス", System.Type.GetType("System.String")},
                    { "ポイント利用法", System.Type.GetType("System.String") },
                    {"ポイント利用額", System.Type.GetType("System.Int32")},
                    {"ポイント付与", System.Type.GetType("System.Int32")},
                    { "お支払方法", System.Type.GetType("System.String") },
                    { "お支払方法【分割回数】", System.Type.GetType("System.String") },
                    { "お支払方法【カード会社】", System.Type.GetType("System.String") },
                    { "入金日", System.Type.GetType("System.DateTime")},
                    {"送付先氏名", System.Type.GetType("System.String")},
                    { "送付先フリガナ", System.Type.GetType("System.String") },
                    {"送付先郵便番号", System.Type.GetType("System.String")},
                    { "送付先住所", System.Type.GetType("System.String") },
                    { "送付先電話番号", System.Type.GetType("System.String") },
                    { "のし", System.Type.GetType("System.String") },
                    { "備考", System.Type.GetType("System.String") },

                    {"値引き", System.Type.GetType("System.Int32")},
                    {"消費税", System.Type.GetType("System.Int32")},
                    {"送料", System.Type.GetType("System.Int32")},
                    { "送料区別", System.Type.GetType("System.String") },
                    {"代引き手数料", System.Type.GetType("System.Int32")},
                    {"決済手数料", System.Type.GetType("System.Int32")},
                    { "分類", System.Type.GetType("System.String") },
                    { "メールアドレス", System.Type.GetType("System.String") },
                    { "ギフト包装料", System.Type.GetType("System.String") },
                    { "ギフト種類", System.Type.GetType("System.String") },
                    { "ギフトメッセージ", System.Type.GetType("System.String") },
                    { "のし名入れ", System.Type.GetType("System.String") },
                    {"クーポン利用方法", System.Type.GetType("System.String")},
                    {"クーポン利用額", System.Type.GetType("System.Int32")},
                    {"商品名", System.Type.GetType("System.String")},
                    { "商品URL", System.Type.GetType("System.String") },

                    { "商品コード", System.Type.GetType("System.String") },
                    { "商品詳細", System.Type.GetType("System.String") },
                    { "個数", System.Type.GetType("System.Int32") },
                    { "単価", System.Type.GetType("System.Int32") },
                    {"変換商品名", System.Type.GetType("System.String")},
                    { "お客様へ", System.Type.GetType("System.String") },
                    {"受注連番", System.Type.GetType("System.Int32")},
                    {"分送番号", System.Type.GetType("System.String")},
                    { "ロボ店長ステータス", System.Type.GetType("System.String") },
                    { "レコードナンバー", System.Type.GetType("System.Int32") },

                    {"総合計", System.Type.GetType("System.Int32")},
                    { "領収書", System.Type.GetType("System.String") },
                    { "品書き", System.Type.GetType("System.String") },
                    { "請求書", System.Type.GetType("System.String") },
                    {"口座名義", System.Type.GetType("System.String")},
                    { "mail履歴", System.Type.GetType("System.String") },
                    { "mail形式", System.Type.GetType("System.String") }
                }
            };
        }

        /// <summary>
        /// Returns a new table whose columns are all String and which has no TableName, unlike
        /// OrderDataTable. Telephone numbers, postal codes, the cash-on-delivery amounts and the
        /// issue count are all text, so each value keeps exactly the characters assigned. A code
        /// "0123" stays "0123", where an Int32 column would hold 123. Nothing here checks format,
        /// length or range. Whatever the caller writes into a cell is what the table holds, and any
        /// numeric work on these fields needs parsing by the caller.
        /// </summary>
        public static System.Data.DataTable B2DataTable()
        {
            // Columns.Add runs once per entry in the listed order, so お客様管理番号 is ordinal 0 and
            // 運賃管理番号 is last. The comma after the last entry is allowed in C# collection
            // initializers and adds nothing. Names must be unique within one table, because adding
            // a name that is already present throws DuplicateNameException when this method runs.
            // Names with full-width parentheses, such as the two apartment-name address columns,
            // must be matched character for character when a cell is read by name.
            return new System.Data.DataTable()
            {
                Columns =
                {
                    { "お客様管理番号", System.Type.GetType("System.String") },
                    { "送り状種別", System.Type.GetType("System.String") },
                    { "クール区分", System.Type.GetType("System.String") },
                    { "伝票番号", System.Type.GetType("System.String") },
                    { "出荷予定日", System.Type.GetType("System.String") },
                    {"お届け予定(指定)日", System.Type.GetType("System.String")},
                    { "配達時間帯", System.Type.GetType("System.String") },
                    { "お届け先コード", System.Type.GetType("System.String") },
                    {"お届け先電話番号", System.Type.GetType("System.String")},
                    { "お届け先電話番号(枝番)", System.Type.GetType("System.String") },
                    { "お届け先郵便番号", System.Type.GetType("System.String") },
                    {"お届け先住所", System.Type.GetType("System.String")},
                    { "お届け先住所（アパートマンション名）", System.Type.GetType("System.String") },
                    { "お届け先会社・部門名1", System.Type.GetType("System.String") },
                    {"お届け先会社・部門名2", System.Type.GetType("System.String")},
                    { "お届け先名", System.Type.GetType("System.String") },
                    {"お届け先名(カナ)", System.Type.GetType("System.String")},
                    {"ご依頼主コード", System.Type.GetType("System.String")},
                    { "ご依頼主電話番号", System.Type.GetType("System.String") },
                    {"ご依頼主電話番号(枝番)", System.Type.GetType("System.String")},
                    { "ご依頼主郵便番号", System.Type.GetType("System.String") },
                    { "ご依頼主住所", System.Type.GetType("System.String") },
                    { "ご依頼主住所（アパートマンション名）", System.Type.GetType("System.String") },
                    {"ご依頼主名", System.Type.GetType("System.String")},
                    { "ご依頼主略称カナ", System.Type.GetType("System.String") },
                    { "品名コード1", System.Type.GetType("System.String") },
                    {"品名1", System.Type.GetType("System.String")},
                    { "品名コード2", System.Type.GetType("System.String") },
                    { "品名2", System.Type.GetType("System.String") },
                    {"荷扱い1", System.Type.GetType("System.String")},
                    { "荷扱い2", System.Type.GetType("System.String") },
                    { "記事", System.Type.GetType("System.String") },
                    {"コレクト代金引換額（税込）", System.Type.GetType("System.String")},
                    {"コレクト内消費税額等", System.Type.GetType("System.String")},
                    { "営業所止置き", System.Type.GetType("System.String") },
                    {"営業所コード", System.Type.GetType("System.String")},
                    { "発行枚数", System.Type.GetType("System.String") },
                    { "個数口枠の印字", System.Type.GetType("System.String") },
                    {"ご請求先顧客コード", System.Type.GetType("System.String")},
                    {"ご請求先分類コード", System.Type.GetType("System.String")},
                    { "運賃管理番号", System.Type.GetType("System.String") },
                }
            };

        }

        /// <summary>
        /// Returns a new all-String table with no TableName. Several headers contain a space, such
        /// as "お届け先 名称" and "ご依頼主 住所", and that space is part of the name. A lookup such as
        /// row["お届け先名称"] without the space finds no column and throws ArgumentException. The names
        /// 発送日 and 受注番号 also appear in OrderDataTable. The two tables still own separate column
        /// objects, so moving data between them means assigning each cell by name or ordinal.
        /// </summary>
        public static System.Data.DataTable yupuriRDataTable()
        {
            // Entries such as お届け先 住所２ and フリー項目０１ use full-width digits, which are different
            // characters from ASCII 2 and 01. A lookup by "フリー項目01" therefore fails. The listing
            // fixes the ordinals: お客様側管理番号 is 0 and 個数 is the final column, after the five free
            // fields. A writer that emits fields by ordinal places 個数 last.
            return new System.Data.DataTable()
            {
                Columns =
                {
                    { "お客様側管理番号", System.Type.GetType("System.String") },
                    { "お問い合わせ番号", System.Type.GetType("System.String") },
                    { "お届け先 名称", System.Type.GetType("System.String") },
                    {"発送日", System.Type.GetType("System.String")},
                    { "受注番号", System.Type.GetType("System.String") },
                    {"品名", System.Type.GetType("System.String")},
                    {"代引金額", System.Type.GetType("System.String")},
                    {"郵便種別", System.Type.GetType("System.String")},
                    {"保冷種別", System.Type.GetType("System.String")},
                    {"元／着払／代引", System.Type.GetType("System.String")},
                    {"配達時間帯指定郵便種別", System.Type.GetType("System.String")},
                    {"送り状種別", System.Type.GetType("System.String")},
                    {"お届け先 郵便番号", System.Type.GetType("System.String")},
                    { "お届け先 住所", System.Type.GetType("System.String") },
                    { "お届け先 住所２", System.Type.GetType("System.String") },
                    { "お届け先 住所３", System.Type.GetType("System.String") },
                    {"お届け先 名称２", System.Type.GetType("System.String")},
                    { "お届け先 敬称区分", System.Type.GetType("System.String") },
                    { "お届け先 電話番号", System.Type.GetType("System.String") },
                    {"お届け先 メールアドレス１", System.Type.GetType("System.String")},
                    { "ご依頼主 郵便番号", System.Type.GetType("System.String") },
                    { "ご依頼主 住所", System.Type.GetType("System.String") },
                    {"ご依頼主 住所２", System.Type.GetType("System.String")},
                    { "ご依頼主 名称", System.Type.GetType("System.String") },
                    { "ご依頼主 敬称", System.Type.GetType("System.String") },
                    {"ご依頼主 電話番号", System.Type.GetType("System.String")},
                    {"ご依頼主 お届け通知メール使用区分", System.Type.GetType("System.String")},
                    { "ご依頼主 お届け通知はがき使用区分", System.Type.GetType("System.String") },
                    { "こわれもの", System.Type.GetType("System.String") },
                    {"なまもの", System.Type.GetType("System.String")},
                    {"ビン類", System.Type.GetType("System.String")},
                    { "逆さま厳禁", System.Type.GetType("System.String") },
                    {"配達希望日", System.Type.GetType("System.String")},
                    {"配達時間帯区分", System.Type.GetType("System.String")},
                    {"差出方法", System.Type.GetType("System.String")},
                    {"記事名1", System.Type.GetType("System.String")},
                    {"フリー項目０１", System.Type.GetType("System.String")},
                    {"フリー項目０２", System.Type.GetType("System.String")},
                    {"フリー項目０３", System.Type.GetType("System.String")},
                    {"フリー項目０４", System.Type.GetType("System.String")},
                    { "フリー項目０５", System.Type.GetType("System.String") },
                    {"個数", System.Type.GetType("System.String")}
                }
            };
        }

        /// <summary>
        /// Returns a new all-String table with no TableName. Its columns cover recipient and sender
        /// details, five item-name lines, the delivery date and time, amounts and seal flags.
        /// Amounts such as 代引金額, 消費税 and 保険金額 are text, so sums or comparisons need the caller to
        /// parse them first. As text, "1000" sorts before "999", so sorting the table on these
        /// columns does not give numeric order.
        /// </summary>
        public static System.Data.DataTable eHiden2wDataTable()
        {
            // The names mix character widths: 品名１ uses a full-width digit, ＳＲＣ区分 uses full-width
            // letters and 指定シール① uses circled numerals, so reads by name must copy them exactly.
            // Names are matched within one table only, so 品名１ here and 品名1 in B2DataTable are
            // unrelated columns even though they look alike. The source's whitespace padding does
            // not affect any name; only the quoted text counts. Ordinals follow the listing, with
            // 住所録コード at 0.
            return new System.Data.DataTable()
            {
                Columns =
                {
                    {"住所録コード",                            System.Type.GetType("System.String")},
                    {"お届け先電話番号",                        System.Type.GetType("System.String")},
                    {"お届け先郵便番号",                        System.Type.GetType("System.String")},
                    {"お届け先住所１",                          System.Type.GetType("System.String")},
                    { "お届け先住所２",                          System.Type.GetType("System.String")},
                    { "お届け先住所３",                          System.Type.GetType("System.String")},
                    {"お届け先名称１",                          System.Type.GetType("System.String")},
                    {"お届け先名称２",                          System.Type.GetType("System.String")},
                    {"お客様管理ナンバー",                      System.Type.GetType("System.String")},
                    {"お客様コード",                           System.Type.GetType("System.String")},
                    { "部署・担当者",                            System.Type.GetType("System.String")},
                    {"荷送人電話番号",                          System.Type.GetType("System.String")},
                    { "ご依頼主電話番号",                        System.Type.GetType("System.String")},
                    {"ご依頼主郵便番号",                        System.Type.GetType("System.String")},
                    {"ご依頼主住所１",                          System.Type.GetType("System.String")},
                    { "ご依頼主住所２",                          System.Type.GetType("System.String")},
                    {"ご依頼主名称１",                          System.Type.GetType("System.String")},
                    {"ご依頼主名称２",                          System.Type.GetType("System.String")},

                    { "荷姿コード",                              System.Type.GetType("System.String")},
                    {"品名１",                                  System.Type.GetType("System.String")},
                    {"品名２",                                  System.Type.GetType("System.String")},
                    {"品名３",                                  System.Type.GetType("System.String")},
                    {"品名４",                                  System.Type.GetType("System.String")},
                    { "品名５",                                  System.Type.GetType("System.String")},
                    {"出荷個数",                                System.Type.GetType("System.String")},
                    { "便種（スピードで選択）",                    System.Type.GetType("System.String")},
                    { "便種（商品）",                            System.Type.GetType("System.String")},
                    {"配達日",                                  System.Type.GetType("System.String")},
                    {"配達指定時間帯",                           System.Type.GetType("System.String")},
                    {"配達指定時間（時分）",                      System.Type.GetType("System.String")},
                    { "代引金額",                                System.Type.GetType("System.String")},
                    {"消費税",                                   System.Type.GetType("System.String")},
                    { "決済種別",                                System.Type.GetType("System.String")},
                    { "保険金額",                                System.Type.GetType("System.String")},
                    {"保険金額印字",                              System.Type.GetType("System.String")},
                    {"指定シール①",                              System.Type.GetType("System.String")},
                    {"指定シール②",                              System.Type.GetType("System.String")},
                    {"指定シール③",                              System.Type.GetType("System.String")},
                    {"営業店止め",                              System.Type.GetType("System.String")},
                    {"ＳＲＣ区分",                                System.Type.GetType("System.String")},
                    {"営業店コード",                               System.Type.GetType("System.String")},
                    {"元着区分",                                  System.Type.GetType("System.String")},
                    { "",                                  System.Type.GetType("System.String")}
                }


            };
        }

        /// <summary>
        /// Returns a new all-String table with no TableName. It shares many headers with
        /// eHiden2wDataTable but has its own layout: code-lookup flags, eleven 荷札品名 fields, an
        /// e-mail address, an absence contact, a shipment date and ten 編集 fields. Because the two
        /// layouts differ in order and length, a row cannot be moved between them by ordinal.
        /// Copying by name works only for headers spelled the same in both, such as 代引金額. The pairs
        /// ＳＲＣ区分 and SRC区分, and 指定シール① and 指定シール１, differ in characters and do not match.
        /// </summary>
        public static System.Data.DataTable eHiden3wDataTable()
        {
            // Entries are added in sequence, so お届け先コード取得区分 is ordinal 0 and お届け先コード is ordinal 1.
            // 荷札品名１０, 荷札品名１１ and 編集１０ use two full-width digits each, so a lookup that mixes in an
            // ASCII digit, such as 荷札品名1０, matches nothing. The irregular indentation of the
            // closing brace does not change the result: only the listed entries and their order
            // shape the table.
            return new System.Data.DataTable()
            {
                Columns =
                {
                    {"お届け先コード取得区分",               System.Type.GetType("System.String")},
                    {"お届け先コード",                      System.Type.GetType("System.String")},
                    {"お届け先電話番号",                    System.Type.GetType("System.String")},
                    {"お届け先郵便番号",                    System.Type.GetType("System.String")},
                    { "お届け先住所１",                      System.Type.GetType("System.String")},
                    { "お届け先住所２",                      System.Type.GetType("System.String")},
                    {"お届け先住所３",                      System.Type.GetType("System.String")},
                    {"お届け先名称１",                      System.Type.GetType("System.String")},
                    { "お届け先名称２",                      System.Type.GetType("System.String")},
                    { "お客様管理番号",                      System.Type.GetType("System.String")},
                    {"お客様コード",                       System.Type.GetType("System.String")},
                    { "部署ご担当者コード取得区分",           System.Type.GetType("System.String")},
                    { "部署ご担当者コード",                  System.Type.GetType("System.String")},
                    {"部署ご担当者名称",                    System.Type.GetType("System.String")},
                    { "荷送人電話番号",                      System.Type.GetType("System.String")},
                    { "ご依頼主コード取得区分",               System.Type.GetType("System.String")},
                    { "ご依頼主コード",                      System.Type.GetType("System.String")},
                    {"ご依頼主電話番号",                    System.Type.GetType("System.String")},
                    { "ご依頼主郵便番号",                    System.Type.GetType("System.String")},
                    { "ご依頼主住所１",                      System.Type.GetType("System.String")},
                    { "ご依頼主住所２",                      System.Type.GetType("System.String")},
                    {"ご依頼主名称１",                      System.Type.GetType("System.String")},
                    {"ご依頼主名称２",                      System.Type.GetType("System.String")},

                    {"荷姿",                              System.Type.GetType("System.String")},
                    {"品名１",                            System.Type.GetType("System.String")},
                    { "品名２",                            System.Type.GetType("System.String")},
                    { "品名３",                            System.Type.GetType("System.String")},
                    { "品名４",                            System.Type.GetType("System.String")},
                    {"品名５",                            System.Type.GetType("System.String")},
                    {"荷札荷姿",                          System.Type.GetType("System.String")},
                    { "荷札品名１",                        System.Type.GetType("System.String")},
                    { "荷札品名２",                        System.Type.GetType("System.String")},
                    {"荷札品名３",                        System.Type.GetType("System.String")},
                    {"荷札品名４",                        System.Type.GetType("System.String")},
                    {"荷札品名５",                        System.Type.GetType("System.String")},
                    { "荷札品名６",                        System.Type.GetType("System.String")},
                    { "荷札品名７",                        System.Type.GetType("System.String")},
                    { "荷札品名８",                        System.Type.GetType("System.String")},
                    { "荷札品名９",                        System.Type.GetType("System.String")},
                    {"荷札品名１０",                      System.Type.GetType("System.String")},
                    { "荷札品名１１",                      System.Type.GetType("System.String")},
                    { "出荷個数",                          System.Type.GetType("System.String")},
                    { "スピード指定",                      System.Type.GetType("System.String")},
                    { "クール便指定",                      System.Type.GetType("System.String")},
                    {"配達日",                            System.Type.GetType("System.String")},
                    { "配達指定時間帯",                    System.Type.GetType("System.String")},
                    { "配達指定時間（時分）",              System.Type.GetType("System.String")},
                    { "代引金額",                          System.Type.GetType("System.String")},
                    { "消費税",                            System.Type.GetType("System.String")},
                    { "決済種別",                          System.Type.GetType("System.String")},
                    { "保険金額",                          System.Type.GetType("System.String")},
                    {"指定シール１",                      System.Type.GetType("System.String")},
                    {"指定シール２",                      System.Type.GetType("System.String")},
                    {"指定シール３",                      System.Type.GetType("System.String")},
                    {"営業所受取",                        System.Type.GetType("System.String")},
                    { "SRC区分",                           System.Type.GetType("System.String")},
                    {"営業所受取営業所コード",            System.Type.GetType("System.String")},
                    { "元着区分",                          System.Type.GetType("System.String")},
                    { "メールアドレス",                    System.Type.GetType("System.String")},
                    { "ご不在時連絡先",                    System.Type.GetType("System.String")},
                    { "出荷日",                            System.Type.GetType("System.String")},
                    { "お問い合せ送り状ナンバー",           System.Type.GetType("System.String")},
                    {"出荷場印字区分",                    System.Type.GetType("System.String")},
                    {"集約解除指定",                      System.Type.GetType("System.String")},
                    { "編集０１",                          System.Type.GetType("System.String")},
                    {"編集０２",                          System.Type.GetType("System.String")},
                    { "編集０３",                          System.Type.GetType("System.String")},
                    {"編集０４",                          System.Type.GetType("System.String")},
                    { "編集０５",                          System.Type.GetType("System.String")},
                    { "編集０６",                          System.Type.GetType("System.String")},
                    { "編集０７",                          System.Type.GetType("System.String")},
                    { "編集０８",                          System.Type.GetType("System.String")},
                    {"編集０９",                          System.Type.GetType("System.String")},
                    {"編集１０",                          System.Type.GetType("System.String")},
                    { "",                                 System.Type.GetType("System.String")}
        }
            };
        }

        /// <summary>
        /// Returns a new all-String table with no TableName. Weight is split across 重量区分, 重量_k and
        /// 重量_才, and free text across numbered fields such as 記事1 to 記事5. All are text, so a weight
        /// like "2.5" or an empty entry is kept as written and no arithmetic happens here. Digits
        /// in these names are ASCII, unlike the full-width digits in fukuyamaDataTable and
        /// eHiden2wDataTable, so similar-looking headers in those tables are different names.
        /// </summary>
        public static System.Data.DataTable magic2DataTable()
        {
            // Columns are added in the listed order, with 荷送人コード at ordinal 0 and 消費税等 last.
            // Headers such as 輸送指示(配達指定日付) and 輸送指示(止め店所名) use ASCII parentheses, which are part
            // of the name. A lookup written with full-width brackets, as in 輸送指示（配達指定日付）, finds no
            // column. The underscore in 重量_k and 重量_才 is likewise part of each name.
            return new System.Data.DataTable()
            {
                Columns =
                {
                    { "荷送人コード",                      System.Type.GetType("System.String")},
                    { "西濃発店コード",                     System.Type.GetType("System.String")},
                    { "出荷予定日",                         System.Type.GetType("System.String")},
                    {"お問合せ番号",                       System.Type.GetType("System.String")},
                    {"管理番号",                          System.Type.GetType("System.String")},
                    { "元着区分",                          System.Type.GetType("System.String")},
                    { "原票区分",                          System.Type.GetType("System.String")},
                    {"個数",                              System.Type.GetType("System.String")},
                    {"重量区分",                          System.Type.GetType("System.String")},
                    {"重量_k",                            System.Type.GetType("System.String")},
                    { "重量_才",                           System.Type.GetType("System.String")},
                    { "荷送人名称",                         System.Type.GetType("System.String")},
                    {"荷送人住所1",                       System.Type.GetType("System.String")},
                    { "荷送人住所2",                       System.Type.GetType("System.String")},
                    { "荷送人電話番号",                     System.Type.GetType("System.String")},
                    { "部署コード",                         System.Type.GetType("System.String")},
                    {"部署名",                            System.Type.GetType("System.String")},
                    {"重量契約区分",                        System.Type.GetType("System.String")},
                    { "お届け先郵便番号",                   System.Type.GetType("System.String")},
                    { "お届け先名称1",                      System.Type.GetType("System.String")},
                    {"お届け先名称2",                      System.Type.GetType("System.String")},
                    {"お届け先住所1",                       System.Type.GetType("System.String")},
                    { "お届け先住所2",                      System.Type.GetType("System.String")},
                    { "お届け先電話番号",                    System.Type.GetType("System.String")},
                    { "お届け先コード",                     System.Type.GetType("System.String")},
                    {"お届け先JIS市町村コード",              System.Type.GetType("System.String")},
                    {"着店コード付け区分",                   System.Type.GetType("System.String")},
                    { "着地コード",                        System.Type.GetType("System.String")},
                    { "着店コード",                        System.Type.GetType("System.String")},
                    { "保険金額",                          System.Type.GetType("System.String")},
                    { "輸送指示1",                         System.Type.GetType("System.String")},
                    { "輸送指示2",                         System.Type.GetType("System.String")},
                    {"記事1",                             System.Type.GetType("System.String")},
                    { "記事2",                             System.Type.GetType("System.String")},
                    {"記事3",                             System.Type.GetType("System.String")},
                    { "記事4",                             System.Type.GetType("System.String")},
                    { "記事5",                             System.Type.GetType("System.String")},
                    {"輸送指示(配達指定日付)",              System.Type.GetType("System.String")},
                    {"輸送指示コード1",                      System.Type.GetType("System.String")},
                    {"輸送指示コード2",                      System.Type.GetType("System.String")},
                    {"輸送指示(止め店所名)",                System.Type.GetType("System.String")},
                    {"予備",                               System.Type.GetType("System.String")},
                    {"品代金",                             System.Type.GetType("System.String")},
                    {"消費税等",                            System.Type.GetType("System.String")}
                }
            };
        }

        /// <summary>
        /// Returns a new all-String table with no TableName. Recipient code, telephone number,
        /// address, name and postal code come first, followed by shipper, count, size and weight,
        /// two transport-product fields, six 品名記事 lines, the delivery date, payment and insurance
        /// fields and two dates. The dates 配達指定日, 出荷日付 and 登録日付 are text, so the table stores
        /// whatever format the caller supplies. Any date checks must happen wherever values are
        /// assigned.
        /// </summary>
        public static System.Data.DataTable fukuyamaDataTable()
        {
            // Entries are added in order, with 荷受人コード at ordinal 0 and 登録日付 last. Several names
            // here are short and generic, such as 住所, 電話番号, 郵便番号 and 個数, and they also appear in
            // OrderDataTable. Each table owns its own columns with their own types. 個数 is String
            // here but Int32 in OrderDataTable, so copying from this table into that column goes
            // through conversion and fails for non-numeric text.
            return new System.Data.DataTable()
            {
                Columns =
                {
                    { "荷受人コード",                      System.Type.GetType("System.String")},
                    { "電話番号",                          System.Type.GetType("System.String")},
                    { "住所",                              System.Type.GetType("System.String")},
                    {"住所２",                            System.Type.GetType("System.String")},
                    {"住所３",                            System.Type.GetType("System.String")},
                    { "名前",                              System.Type.GetType("System.String")},
                    { "名前２",                            System.Type.GetType("System.String")},
                    { "郵便番号",                          System.Type.GetType("System.String")},
                    { "特殊計",                            System.Type.GetType("System.String")},
                    {"着店コード",                        System.Type.GetType("System.String")},
                    {"荷送人コード",                      System.Type.GetType("System.String")},
                    { "荷送担当者",                        System.Type.GetType("System.String")},
                    { "個数",                              System.Type.GetType("System.String")},
                    { "才数",                              System.Type.GetType("System.String")},
                    { "重量",                              System.Type.GetType("System.String")},
                    {"輸送商品１",                        System.Type.GetType("System.String")},
                    { "輸送商品２",                        System.Type.GetType("System.String")},
                    { "品名記事１",                        System.Type.GetType("System.String")},
                    { "品名記事２",                        System.Type.GetType("System.String")},
                    {"品名記事３",                        System.Type.GetType("System.String")},
                    { "品名記事４",                        System.Type.GetType("System.String")},
                    {"品名記事５",                        System.Type.GetType("System.String")},
                    {"品名記事６",                        System.Type.GetType("System.String")},
                    {"配達指定日",                        System.Type.GetType("System.String")},
                    {"必着区分",                          System.Type.GetType("System.String")},
                    { "お客様管理番号",                    System.Type.GetType("System.String")},
                    {"元払区分",                          System.Type.GetType("System.String")},
                    {"保険金額",                          System.Type.GetType("System.String")},
                    {"出荷日付",                          System.Type.GetType("System.String")},
                    {"登録日付",                          System.Type.GetType("System.String")}
                }
            };
        }
    }
}
