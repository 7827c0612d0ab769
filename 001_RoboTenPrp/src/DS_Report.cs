/*
 * A DataSet subclass that defines two nested table types for report data. report_tbl has the fixed
 * column list below, all of them string except 受注連番, which is int. xGroup1 has six string columns
 * of company details.
 */
using System.Data;

namespace RoboTenPrp
{
    /// <summary>
    /// 帳票印刷用データセット（F_Print）
    /// report_tbl：受注Tの列順（ステータス等の印刷しない列を除く）＋店舗情報
    /// xGroup1：自社情報
    /// </summary>
    public class DS_Report : DataSet
    {
        // 受注Tの列順どおり。F_Printは位置で詰めるので順番を変えないこと
        static readonly string[] ORDER_COLS = {
            "ID", "購入日時", "受注番号", "発送日", "ひとことメモ", "即日発送", "注文者氏名", "配送番号", "配送方法", "配送区分",
            "お届け日指定", "お届け時間帯", "注文者フリガナ", "郵便番号", "住所", "電話番号", "請求金額", "合計",
            "ポイント利用法", "ポイント利用額", "ポイント付与", "お支払方法", "お支払方法【分割回数】", "お支払方法【カード会社】",
            "入金日", "送付先氏名", "送付先フリガナ", "送付先郵便番号", "送付先住所", "送付先電話番号", "のし", "備考",
            "値引き", "消費税", "送料", "代引き手数料", "分類", "メールアドレス", "ギフト包装料", "ギフト種類",
            "ギフトメッセージ", "のし名入れ", "クーポン利用方法", "クーポン利用額", "商品名", "商品コード", "商品詳細",
            "個数", "単価", "変換商品名", "受注連番", "分送番号", "総合計", "領収書", "品書き", "請求書", "口座名義", "mail履歴",
            "URL", "e_mail", "店舗名", "カスタム", "小計1" };

        public class report_tblDataTable : DataTable
        {
            public report_tblDataTable() : base("report_tbl")
            {
                // Columns are added in the exact ORDER_COLS order. Only 受注連番 is int, so
                // comparisons on it are numeric: 10 sorts after 9.
                foreach (string c in ORDER_COLS)
                    Columns.Add(c, c == "受注連番" ? typeof(int) : typeof(string));
            }
        }

        public class xGroup1DataTable : DataTable
        {
            public xGroup1DataTable() : base("xGroup1")
            {
                // Every column here is a string, including the postal code and phone fields.
                foreach (string c in new string[] { "会社名", "郵便番号", "電話番号", "住所", "FAX", "印刷OP2" })
                    Columns.Add(c, typeof(string));
            }
        }
    }
}
