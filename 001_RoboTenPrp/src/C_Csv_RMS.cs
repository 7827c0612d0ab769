/*
 * Converts order CSV data in two column layouts, already loaded into DataTables, into rows of one
 * common order table, numbers the imported rows with order IDs, and writes a shipping CSV back out
 * from a grid. Both import methods walk the source rows in order and carry the previous row's
 * order number and address forward, so lines of one order must sit next to each other. Each import
 * adds every row, then warns and returns false if any billing amount held the -99999 marker.
 * AddOrderId sorts the filled table and assigns IDs, and RMSCsvWrite uses Delivery_Id to turn
 * carrier names back into codes.
 */
using Microsoft.VisualBasic;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Text;

namespace RoboTenPrp
{
    /// <summary>
    /// The class has no fields, so each method works only on its arguments; RMSCsvWrite even
    /// creates a fresh instance just to reach Delivery_Id.
    /// </summary>
    class C_Csv_RMS
    {

        //楽天明細CSV
        public bool RPay_CsvCreateDataTable(DataTable _dtOrder,DataTable _dtcsv)
        {
            // Order numbers whose billing amount carried the -99999 marker; Contains keeps each
            // number once even when the order spans several rows.
            List<string> lstInvalidOrderNumber = new List<string>();

            //金額
            int intPrice;

            //請求金額
            int intBilling;

            // 受注連番
            int intNo = 1;

            // 分送番号
            int intSplitShipping = 1;

            //商品or請求エラーdata汚れ
            int j1,j2;

            //ラッピング料金
            int intWrap1, intWrap2;
            // Order number of the previous row; starting empty makes the first row count as a new
            // order unless its own order number is empty.
            string OrderNumOld = "";
            //取り込んだEXCELに含まれる受注番号
            string OrderNum;
            // Ship-to address of the previous row, compared with the current one to decide the
            // split-shipment number.
            string AddressNew = "";
            //string for Address
            string Address;

            for (int i = 0; i < _dtcsv .Rows .Count ; i++)
            {
                // The row is built on _dtOrder's schema, so every target column written below must
                // exist there, or the DataRow indexer throws.
                DataRow dr=_dtOrder .NewRow ();
                
                OrderNum = _dtcsv.Rows[i]["注文番号"].ToString();
                dr["受注番号"] = OrderNum;
                // Hyphens in the order timestamp become slashes; the text is stored as is and is
                // not parsed as a date.
                dr["購入日時"] = _dtcsv.Rows[i]["注文日時"].ToString().Replace("-","/");
                dr["ひとことメモ"] = _dtcsv.Rows[i]["ひとことメモ"].ToString();
                //フルネーム指定 姓+名
                dr["注文者氏名"] = _dtcsv.Rows[i]["注文者姓"].ToString() + " " + _dtcsv.Rows[i]["注文者名"] .ToString ();
                //フルネーム指定 姓カナ+名カナ
                dr["注文者フリガナ"] = _dtcsv.Rows[i]["注文者姓カナ"].ToString() + " " + _dtcsv.Rows[i]["注文者名カナ"] .ToString ();
                //郵便 番号1+"-"+番号2
                dr["郵便番号"] = _dtcsv.Rows[i]["注文者郵便番号1"].ToString() + "-" + _dtcsv.Rows[i]["注文者郵便番号2"] .ToString ();
                //住所                
                dr["住所"] = _dtcsv.Rows[i]["注文者住所都道府県"].ToString() + _dtcsv.Rows[i]["注文者住所郡市区"].ToString() + _dtcsv.Rows[i]["注文者住所それ以降の住所"] .ToString ();
                //電話番号
                dr["電話番号"] = _dtcsv.Rows[i]["注文者電話番号1"].ToString() + _dtcsv.Rows[i]["注文者電話番号2"].ToString() + _dtcsv.Rows[i]["注文者電話番号3"] .ToString ();
                // When the text is not an integer, TryParse sets intBilling to 0 and the billing
                // column is left unset on this row.
                if (Int32.TryParse(_dtcsv.Rows[i]["請求金額"].ToString(), out intBilling)) dr["請求金額"] = intBilling;
                // The -99999 marker replaces the amount with 0 in both the row and the running
                // total, and the order is queued for the warning shown after the loop.
                if (intBilling== -99999)
                {
                    dr["請求金額"] = "0";
                    intBilling = 0;
                    if (!lstInvalidOrderNumber.Contains (OrderNum)) lstInvalidOrderNumber.Add (OrderNum);
                }
                dr["合計"] = _dtcsv.Rows[i]["合計金額"].ToString();
                // j1 keeps the points used so it can be added into the grand total; unparseable
                // text becomes 0.
                if (Int32.TryParse(_dtcsv.Rows[i]["ポイント利用額"].ToString(), out j1)) dr["ポイント利用額"] = j1;
                else
                {
                    dr["ポイント利用額"] = "0";
                    j1 = 0;
                }
                dr["お支払方法"] = _dtcsv.Rows[i]["支払方法名"].ToString();
                dr["お支払方法【分割回数】"] = _dtcsv.Rows[i]["クレジットカード支払い回数"].ToString();
                dr["お支払方法【カード会社】"] = _dtcsv.Rows[i]["クレジットカード支払い方法"].ToString();
                dr["送付先氏名"] = _dtcsv.Rows[i]["送付先姓"].ToString() + " " + _dtcsv.Rows[i]["送付先名"] .ToString ();
                dr["送付先フリガナ"] = _dtcsv.Rows[i]["送付先姓カナ"].ToString() + " " + _dtcsv.Rows[i]["送付先名カナ"] .ToString ();
                dr["送付先郵便番号"] = _dtcsv.Rows[i]["送付先郵便番号1"].ToString() + "-" + _dtcsv.Rows[i]["送付先郵便番号2"].ToString();
                Address = _dtcsv.Rows[i]["送付先住所都道府県"].ToString() + _dtcsv.Rows[i]["送付先住所郡市区"].ToString() + _dtcsv.Rows[i]["送付先住所それ以降の住所"].ToString();
                dr["送付先住所"] = Address;
                dr["送付先電話番号"] = _dtcsv.Rows[i]["送付先電話番号1"].ToString() + _dtcsv.Rows[i]["送付先電話番号2"].ToString() + _dtcsv.Rows[i]["送付先電話番号3"].ToString();
                dr["のし"] = _dtcsv.Rows[i]["のし"].ToString() ;
                dr["備考"] = _dtcsv.Rows[i]["コメント"].ToString();
                // TryParse leaves intPrice at 0 for empty or malformed text, so tax, shipping and
                // cash-on-delivery fee are stored as 0 then; intPrice is reused for each amount in
                // turn.
                Int32.TryParse(_dtcsv.Rows[i]["送付先消費税合計"].ToString(), out intPrice);
                dr["消費税"] = intPrice;
                Int32.TryParse(_dtcsv.Rows[i]["送付先送料"].ToString(), out intPrice);
                dr["送料"] = intPrice;
                Int32.TryParse(_dtcsv.Rows[i]["送付先代引料"].ToString(), out intPrice);               
                dr["代引き手数料"] = intPrice;
                dr["分類"] = "楽天市場";
                dr["メールアドレス"] = _dtcsv.Rows[i]["注文者メールアドレス"].ToString();
                // Both wrapping fees are summed into one gift fee, e.g. 300 and 200 give 500, and
                // the two wrapping names are joined with no separator.
                Int32.TryParse(_dtcsv.Rows[i]["ラッピング料金1"].ToString(), out intWrap1);
                Int32.TryParse(_dtcsv.Rows[i]["ラッピング料金2"].ToString(), out intWrap2);
                dr["ギフト包装料"] = intWrap1 + intWrap2;
                dr["ギフト種類"] = _dtcsv.Rows[i]["ラッピング名1"].ToString() + _dtcsv.Rows[i]["ラッピング名2"].ToString();
                dr["商品名"] = _dtcsv.Rows[i]["商品名"].ToString();
                dr["商品コード"] =  _dtcsv.Rows[i]["商品番号"].ToString();   ;
                dr["商品詳細"] = _dtcsv.Rows[i]["項目・選択肢"].ToString();
                dr["個数"] = _dtcsv.Rows[i]["個数"].ToString();
                dr["単価"] = _dtcsv.Rows[i]["単価"].ToString();
                // Line numbering: consecutive rows with the same order number get 1, 2, 3 and so
                // on, while the split-shipment number is 1 for the first line, 0 when the address
                // matches the row just before, and the line's own number when it differs. Example:
                // order rows with addresses X, X, Y get line numbers 1, 2, 3 and split numbers 1,
                // 0, 3.
                if (OrderNumOld == OrderNum) //同一の受注は、連番に＋１　かつ住所をチェック
                {
                    intNo += 1;
                    intSplitShipping = 0;
                    if (AddressNew != Address) intSplitShipping = intNo;
                }
                else //新しい受注には、１を入れる
                {
                    intNo = 1;
                    intSplitShipping = 1;
                }
                dr["受注連番"] = intNo;                
                dr["分送番号"] = intSplitShipping ;
                dr["ロボ店長ステータス"] = "取得済み";
                // The ship-to ID of this layout fills the record number column.
                dr["レコードナンバー"] = _dtcsv.Rows[i]["送付先ID"].ToString();

                // This layout has no settlement fee column, so the fee is always 0 here.
                dr["決済手数料"] = 0;
                // Terminal codes 1, 2, 3 and 5 set the mail format flag to "1"; any other value,
                // including empty, sets "0".
                switch (_dtcsv.Rows[i]["利用端末"].ToString())
                {
                    case "1":
                    case "2":
                    case "3":
                    case "5":
                        dr["mail形式"] = "1";
                        break;
                    default:
                        dr["mail形式"] = "0";
                        break;
                }
                // Reset per row so rows without coupon columns add nothing to the grand total.
                j2 = 0;
                Console.Write(_dtcsv.Columns.Count);
                // The columns in this block are read only when the source has more than 87
                // columns; otherwise the coupon amount is set to "0" below.
                if (_dtcsv.Columns.Count > 87)
                {
                    // A non-empty value must parse as a date, or DateTime.Parse throws out of the
                    // method; it is stored as yyyy/MM/dd text.
                    if (_dtcsv.Rows[i]["発送完了報告日時"].ToString() != "") dr["発送日"] = DateTime.Parse(_dtcsv.Rows[i]["発送完了報告日時"].ToString()).ToString("yyyy/MM/dd");
                    dr["即日発送"] = _dtcsv.Rows[i]["あす楽希望フラグ"].ToString();
                    if (_dtcsv.Rows[i]["お届け日指定"].ToString() != "") dr["お届け日指定"] = DateTime.Parse(_dtcsv.Rows[i]["お届け日指定"].ToString()).ToString("yyyy/MM/dd");

                    // Time slot "0" becomes empty and "1" becomes the morning text; other values
                    // take one of the two paths below.
                    switch (_dtcsv.Rows[i]["お届け時間帯"].ToString())
                    {
                        case "0":
                            dr["お届け時間帯"] = "";
                            break;
                        case "1":
                            dr["お届け時間帯"] = "午前中";
                            break;
                        default:
                            // When the slot text contains the error word, the time is recovered
                            // from the free-text comment instead of the slot column.
                            if (_dtcsv.Rows[i]["お届け時間帯"].ToString().Contains("エラー"))
                            {
                                string strMemo = _dtcsv.Rows[i]["コメント"].ToString();
                                // The comment is split on the full-width colon, and the segment
                                // after any segment naming the delivery time is cut just after its
                                // last hour character; if several segments match, the last one
                                // wins.
                                string[] strWork = strMemo.Split('：');
                                for (int j = 0; j < strWork.Length; j++)
                                {
                                    if (strWork[j].Contains("配送時間"))
                                    {
                                        // Example: "配送時間：14時-16時希望" splits into "配送時間" and
                                        // "14時-16時希望", giving "14時-16時"; a segment with no hour
                                        // character gives an empty string, since LastIndexOf
                                        // returns -1.
                                        if (j + 1 < strWork.Length)
                                            dr["お届け時間帯"] = strWork[j + 1].Substring(0, strWork[j + 1].LastIndexOf("時") + 1);
                                    }
                                }
                            } 
                            else
                            {
                                // A four-digit slot such as "1416" becomes "14時-16時"; a value
                                // shorter than two characters makes Insert throw.
                                if (_dtcsv.Rows[i]["お届け時間帯"].ToString() != "")
                                {
                                    string strMemo = _dtcsv.Rows[i]["お届け時間帯"].ToString();
                                    dr["お届け時間帯"] = strMemo.Insert(2, "時-") + "時";
                                }
                            }
                            break;
                    }
                    // Both coupon kinds are checked in turn, so when both amounts are above 0 the
                    // second label overwrites the first.
                    Int32.TryParse(_dtcsv.Rows[i]["店舗発行クーポン利用額"].ToString(), out intPrice);
                    if (intPrice > 0) dr["クーポン利用方法"] = "店舗発行クーポン";
                    Int32.TryParse(_dtcsv.Rows[i]["楽天発行クーポン利用額"].ToString(), out intPrice);
                    if (intPrice > 0) dr["クーポン利用方法"] = "楽天発行クーポン";
                    // j2 holds the total coupon amount for the grand total; unparseable text
                    // stores "0" and leaves j2 at 0.
                    if (Int32.TryParse(_dtcsv.Rows[i]["クーポン利用総額"].ToString(), out j2)) dr["クーポン利用額"] = j2;
                    else dr["クーポン利用額"] = "0";
                    dr["Rステータス"] = _dtcsv.Rows[i]["ステータス"].ToString();
                    // The message column is optional in the target table and is written only when
                    // present.
                    if (dr.Table.Columns.Contains("お客メッセージ")) dr["お客メッセージ"] = _dtcsv.Rows[i]["メール差込文 (お客様へのメッセージ)"].ToString();
                }
                else
                {
                    dr["クーポン利用額"] = "0";
                }

                // Sources with more than 107 columns add SKU data: the detail gets the SKU text on
                // a new line, and the URL column holds the item management number, a space, then
                // the SKU management number joined directly to the system SKU number.
                if (_dtcsv.Columns.Count > 107)
                {
                    dr["商品詳細"] = _dtcsv.Rows[i]["項目・選択肢"].ToString() + "\n" + _dtcsv.Rows[i]["SKU情報"].ToString();
                    dr["商品URL"] = _dtcsv.Rows[i]["商品管理番号"].ToString() + " " + _dtcsv.Rows[i]["SKU管理番号"] .ToString()
                        + _dtcsv.Rows[i]["システム連携用SKU番号"].ToString();
                }
                else
                {
                    dr["商品詳細"] = _dtcsv.Rows[i]["項目・選択肢"].ToString();
                    dr["商品コード"] = _dtcsv.Rows[i]["商品番号"].ToString();
                    dr["商品URL"] = _dtcsv.Rows[i]["商品管理番号"].ToString();
                }
                // Grand total is billing plus coupons plus points, e.g. 900 + 100 + 50 = 1050; an
                // invalid billing amount counts as 0 here.
                dr["総合計"] = intBilling + j2 + j1;
                // Saved after the row is filled so the next row compares against this one.
                OrderNumOld = OrderNum;
                AddressNew = Address;

                // Rows are added even when their billing amount was invalid, so a false return
                // still leaves them in _dtOrder.
                _dtOrder.Rows.Add(dr);
            }

            // All flagged order numbers are shown in one warning, one per line, before returning
            // false.
            if (lstInvalidOrderNumber.Count > 0)
            {
                string strWork = "正しい値が入ってない受注がありました。ご確認ください。\n";
                for (int i = 0; i < lstInvalidOrderNumber.Count; i++)
                {
                    strWork += lstInvalidOrderNumber[i] + "\n";
                }
                MessageBox.Show(strWork, "データ不正", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            else
                return true;
        }


        //受注ＣＳＶ
        public bool RMS_CsvCreateDataTable(DataTable _dtOrder, DataTable _dtcsv)
        {
            // Same flow as RPay_CsvCreateDataTable for the other CSV layout. It differs in column
            // names, reads the settlement fee from its own column, turns carrier codes into names,
            // and stores dates as DateTime values instead of formatted text.
            List<string> lstInvalidOrderNumber = new List<string>();

            //金額
            int intPrice;
            //請求金額
            int intBilling;
            // 受注連番
            int intNo = 1;
            // 分送番号
            int intSplitShipping = 1;
            //商品or請求エラーdata汚れ
            int j1, j2;
            string OrderNumOld = "";
            //取り込んだEXCELに含まれる受注番号
            string OrderNum;
            string AddressNew = "";
            //string for Address
            string Address;

            for (int i = 0; i < _dtcsv.Rows.Count; i++)
            {
                DataRow dr = _dtOrder.NewRow();

                OrderNum = _dtcsv.Rows[i]["受注番号"].ToString();
                dr["受注番号"] = OrderNum;
                // The purchase timestamp is built from separate date and time columns joined by a
                // space.
                dr["購入日時"] = _dtcsv.Rows[i]["注文日"].ToString().Replace("-", "/") + " " + _dtcsv.Rows[i]["注文時間"].ToString(); ;
                // Ship date is read here only when that column exists; it is read again in the
                // block for sources with more than 85 columns.
                if (_dtcsv.Columns.Contains("配送日"))
                {
                    if (_dtcsv.Rows[i]["配送日"].ToString() != "") dr["発送日"] = DateTime.Parse(_dtcsv.Rows[i]["配送日"].ToString());
                }
                dr["ひとことメモ"] = _dtcsv.Rows[i]["ひとことメモ"].ToString();
                //フルネーム指定 姓+名
                dr["注文者氏名"] = _dtcsv.Rows[i]["注文者名字"].ToString() + " " + _dtcsv.Rows[i]["注文者名前"].ToString();
                //フルネーム指定 姓カナ+名カナ
                dr["注文者フリガナ"] = _dtcsv.Rows[i]["注文者名字フリガナ"].ToString() + " " + _dtcsv.Rows[i]["注文者名前フリガナ"].ToString();
                //郵便 番号1+"-"+番号2
                dr["郵便番号"] = _dtcsv.Rows[i]["注文者郵便番号１"].ToString() + "-" + _dtcsv.Rows[i]["注文者郵便番号２"].ToString();
                //住所                
                dr["住所"] = _dtcsv.Rows[i]["注文者住所：都道府県"].ToString() + _dtcsv.Rows[i]["注文者住所：都市区"].ToString() + _dtcsv.Rows[i]["注文者住所：町以降"].ToString();
                //電話番号
                dr["電話番号"] = _dtcsv.Rows[i]["注文者電話番号１"].ToString() + _dtcsv.Rows[i]["注文者電話番号２"].ToString() + _dtcsv.Rows[i]["注文者電話番号３"].ToString();
                // The column name carries the marker itself; the same -99999 rule as the other
                // layout applies.
                if (Int32.TryParse(_dtcsv.Rows[i]["請求金額(-99999=無効値)"].ToString(), out intBilling)) dr["請求金額"] = intBilling;
                if (intBilling == -99999)
                {
                    dr["請求金額"] = "0";
                    intBilling = 0;
                    if (!lstInvalidOrderNumber.Contains(OrderNum)) lstInvalidOrderNumber.Add(OrderNum);
                }
                dr["合計"] = _dtcsv.Rows[i]["合計"].ToString();
                if (Int32.TryParse(_dtcsv.Rows[i]["ポイント利用額"].ToString(), out j1)) dr["ポイント利用額"] = j1;
                else
                {
                    dr["ポイント利用額"] = "0";
                    j1 = 0;
                }
                dr["お支払方法"] = _dtcsv.Rows[i]["決済方法"].ToString();
                dr["お支払方法【分割回数】"] = _dtcsv.Rows[i]["クレジットカード分割備考"].ToString();
                dr["お支払方法【カード会社】"] = _dtcsv.Rows[i]["クレジットカード種類"].ToString();
                dr["送付先氏名"] = _dtcsv.Rows[i]["送付先名字"].ToString() + " " + _dtcsv.Rows[i]["送付先名前"].ToString();
                dr["送付先フリガナ"] = _dtcsv.Rows[i]["送付先名字フリガナ"].ToString() + " " + _dtcsv.Rows[i]["送付先名前フリガナ"].ToString();
                dr["送付先郵便番号"] = _dtcsv.Rows[i]["送付先郵便番号１"].ToString() + "-" + _dtcsv.Rows[i]["送付先郵便番号２"].ToString();
                Address = _dtcsv.Rows[i]["送付先住所：都道府県"].ToString() + _dtcsv.Rows[i]["送付先住所：都市区"].ToString() + _dtcsv.Rows[i]["送付先住所：町以降"].ToString();
                dr["送付先住所"] = Address;
                dr["送付先電話番号"] = _dtcsv.Rows[i]["送付先電話番号１"].ToString() + _dtcsv.Rows[i]["送付先電話番号２"].ToString() + _dtcsv.Rows[i]["送付先電話番号３"].ToString();
                dr["のし"] = _dtcsv.Rows[i]["のし"].ToString();
                Int32.TryParse(_dtcsv.Rows[i]["消費税(-99999=無効値)"].ToString(), out intPrice);
                dr["消費税"] = intPrice;
                Int32.TryParse(_dtcsv.Rows[i]["送料(-99999=無効値)"].ToString(), out intPrice);
                dr["送料"] = intPrice;
                Int32.TryParse(_dtcsv.Rows[i]["代引料(-99999=無効値)"].ToString(), out intPrice);
                dr["代引き手数料"] = intPrice;
                dr["分類"] = "楽天市場";
                dr["メールアドレス"] = _dtcsv.Rows[i]["メールアドレス"].ToString();
                // This layout has one wrapping fee and one wrapping type, copied without summing.
                Int32.TryParse(_dtcsv.Rows[i]["ラッピング料金(包装紙)"].ToString(), out intPrice);
                dr["ギフト包装料"] = intPrice;
                dr["ギフト種類"] = _dtcsv.Rows[i]["ラッピング種類(包装紙)"].ToString();
                dr["商品名"] = _dtcsv.Rows[i]["商品名"].ToString();
                dr["商品コード"] = _dtcsv.Rows[i]["商品番号"].ToString();
                dr["個数"] = _dtcsv.Rows[i]["個数"].ToString();
                dr["単価"] = _dtcsv.Rows[i]["単価"].ToString();
                // Same line and split-shipment numbering as the other layout, driven by
                // consecutive order numbers and addresses.
                if (OrderNumOld == OrderNum) //同一の受注は、連番に＋１　かつ住所をチェック
                {
                    intNo += 1;
                    intSplitShipping = 0;
                    if (AddressNew != Address) intSplitShipping = intNo;
                }
                else //新しい受注には、１を入れる
                {
                    intNo = 1;
                    intSplitShipping = 1;
                }
                dr["受注連番"] = intNo;
                dr["分送番号"] = intSplitShipping;
                dr["ロボ店長ステータス"] = "取得済み";
                dr["レコードナンバー"] = _dtcsv.Rows[i]["レコードナンバー"].ToString();
                // Settlement fee comes from its own column; unparseable text gives 0.
                Int32.TryParse(_dtcsv.Rows[i]["楽天バンク決済手数料"].ToString(), out intPrice);
                dr["決済手数料"] = intPrice;
                switch (_dtcsv.Rows[i]["利用端末"].ToString())
                {
                    case "1":
                    case "2":
                    case "3":
                    case "5":
                        dr["mail形式"] = "1";
                        break;
                    default:
                        dr["mail形式"] = "0";
                        break;
                }
                j2 = 0;
                // The block needs more than 85 source columns; otherwise only the coupon amount is
                // set, to "0".
                if (_dtcsv.Columns.Count > 85)
                {
                    if (_dtcsv.Rows[i]["配送日"].ToString() != "") dr["発送日"] = DateTime.Parse(_dtcsv.Rows[i]["配送日"].ToString());
                    dr["配送番号"] = _dtcsv.Rows[i]["お荷物伝票番号"].ToString();
                    // An empty or unknown carrier code becomes "その他" through Delivery_name's
                    // default; the guarded call two lines below then sets the same name again for
                    // non-empty codes.
                    dr["配送方法"] = Delivery_name(_dtcsv.Rows[i]["配送会社"].ToString());
                    dr["即日発送"] = _dtcsv.Rows[i]["あす楽希望"].ToString();
                    // Non-empty payment and delivery dates must parse, or DateTime.Parse throws
                    // out of the method.
                    if (_dtcsv.Rows[i]["入金日"].ToString() != "") dr["入金日"] = DateTime.Parse(_dtcsv.Rows[i]["入金日"].ToString());
                    if (_dtcsv.Rows[i]["お届け日指定"].ToString() != "") dr["お届け日指定"] = DateTime.Parse(_dtcsv.Rows[i]["お届け日指定"].ToString());
                    if (_dtcsv.Rows[i]["配送会社"].ToString() != "") dr["配送方法"] = Delivery_name(_dtcsv.Rows[i]["配送会社"].ToString());
                    // The time slot is copied unchanged here, with none of the rewriting done for
                    // the other layout.
                    dr["お届け時間帯"] = _dtcsv.Rows[i]["お届け時間帯"].ToString();
                    Int32.TryParse(_dtcsv.Rows[i]["店舗発行クーポン利用額"].ToString(), out intPrice);
                    if (intPrice > 0) dr["クーポン利用方法"] = "店舗発行クーポン";
                    Int32.TryParse(_dtcsv.Rows[i]["楽天発行クーポン利用額"].ToString(), out intPrice);
                    if (intPrice > 0) dr["クーポン利用方法"] = "楽天発行クーポン";
                    if (Int32.TryParse(_dtcsv.Rows[i]["クーポン利用額"].ToString(), out j2)) dr["クーポン利用額"] = j2;
                    else dr["クーポン利用額"] = "0";
                    dr["Rステータス"] = _dtcsv.Rows[i]["受注ステータス"].ToString();
                    if (dr.Table.Columns.Contains("お客メッセージ")) dr["お客メッセージ"] = _dtcsv.Rows[i]["メール差込文(お客様へのメッセージ)"].ToString();
                }
                else
                {
                    dr["クーポン利用額"] = "0";
                }

                // Grand total as in the other layout: billing plus coupon amount plus points.
                dr["総合計"] = intBilling + j2 + j1;
                OrderNumOld = OrderNum;
                AddressNew = Address;

                _dtOrder.Rows.Add(dr);
            }

            // Same warning and false return as the other layout when any billing marker was found.
            if (lstInvalidOrderNumber.Count > 0)
            {
                string strWork = "正しい値が入ってない受注がありました。ご確認ください。\n";
                for (int i = 0; i < lstInvalidOrderNumber.Count; i++)
                {
                    strWork += lstInvalidOrderNumber[i] + "\n";
                }
                MessageBox.Show(strWork, "データ不正", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            else
                return true;
        }
        //IDを更新
        public int AddOrderId(DataTable _dtOrder,int intOrderID)
        {
            //受注番号初期化
            string strOrderNum = "";

            //正序に並び変えたテーブルがほしいので、コピーしておいてデータをClearして業を入れ替える
            DataTable dtCopy = _dtOrder.Copy();

            //現在のタブの内容をクリア
            _dtOrder.Clear();

            //コピーしておいたデータを入力
            DataRow[] dr = dtCopy.Select("", "購入日時 asc,受注連番 asc");
            // Rows are walked by purchase time, then line number. The ID increases whenever a
            // row's order number differs from the row before, so rows of one order share an ID
            // only while they stay adjacent in that order. Example: start 10 with rows A1, A2, B1
            // gives 10, 10, 11.
            foreach(DataRow drOtd in dr)
            {
                //受注番号が同じでなければ
                if (strOrderNum != "" && strOrderNum != drOtd["受注番号"].ToString()) intOrderID++ ;
                // Remembered for the comparison on the next row; the empty start keeps the first
                // row at the incoming ID.
                strOrderNum = drOtd["受注番号"].ToString();
                //受注テーブルに行追加
                DataRow d = _dtOrder.NewRow();
                // The empty row is added first and then filled, so the last row in the table is
                // always the one just added.
                _dtOrder.Rows.Add(d);
                //IDに採番する値を入れる
                drOtd["ID"] = intOrderID;                

                // ItemArray copies every column, including the ID just written into the copy's
                // row, into the new row.
                _dtOrder.Rows[_dtOrder.Rows.Count - 1].ItemArray = drOtd.ItemArray;
            }
            // The copy is only a sorting buffer and is released once its rows have been moved
            // back.
            dtCopy.Dispose();
            dtCopy = null;

            // Returns the next unused ID: after IDs 10 and 11 it returns 12, and an empty table
            // returns the input unchanged.
            if(_dtOrder.Rows.Count> 0)intOrderID++;

            return intOrderID;
        }

        #region 配送名・ＩＤ
        /// <summary>
        /// Maps a carrier name to its four-digit code for the export; any name not listed,
        /// including empty, maps to "1000".
        /// </summary>
        public string Delivery_Id(string _name)
        {
            string strwork = "";
            switch (_name)
            {
                case "ヤマト運輸":
                    strwork = "1001";
                    break;
                case "佐川急便":
                    strwork = "1002";
                    break;
                case "日本郵便":
                    strwork = "1003";
                    break;
                case "西濃運輸":
                    strwork = "1004";
                    break;
                case "西武運輸":
                    strwork = "1005";
                    break;
                case "福山通運":
                    strwork = "1006";
                    break;
                case "名鉄運輸":
                    strwork = "1007";
                    break;
                case "トナミ運輸":
                    strwork = "1008";
                    break;
                case "第一貨物":
                    strwork = "1009";
                    break;
                case "新潟運輸":
                    strwork = "1010";
                    break;
                case "中越運送":
                    strwork = "1011";
                    break;
                case "岡山県貨物運送":
                    strwork = "1012";
                    break;
                case "久留米運送":
                    strwork = "1013";
                    break;
                case "山陽自動車運送":
                    strwork = "1014";
                    break;
                case "日本トラック":
                    strwork = "1015";
                    break;
                case "エコ配":
                    strwork = "1016";
                    break;
                case "EMS":
                    strwork = "1017";
                    break;
                case "DHL":
                    strwork = "1018";
                    break;
                case "FedEx":
                    strwork = "1019";
                    break;
                case "UPS":
                    strwork = "1020";
                    break;
                case "日通通運":
                    strwork = "1021";
                    break;
                case "TNT":
                    strwork = "1022";
                    break;
                case "OCS":
                    strwork = "1023";
                    break;
                case "USPS":
                    strwork = "1024";
                    break;
                default:
                    strwork = "1000";
                    break;
            }
            return strwork;
        }

        /// <summary>
        /// Inverse of Delivery_Id for the import; an unknown or empty code gives "その他", which
        /// Delivery_Id maps back to "1000".
        /// </summary>
        public string Delivery_name(string _Id)
        {
            string strwork = "";
            switch (_Id)
            {
                case "1001":
                    strwork = "ヤマト運輸";
                    break;
                case "1002":
                    strwork = "佐川急便";
                    break;
                case "1003":
                    strwork = "日本郵便";
                    break;
                case "1004":
                    strwork = "西濃運輸";
                    break;
                case "1005":
                    strwork = "西武運輸";
                    break;
                case "1006":
                    strwork = "福山通運";
                    break;
                case "1007":
                    strwork = "名鉄運輸";
                    break;
                case "1008":
                    strwork = "トナミ運輸";
                    break;
                case "1009":
                    strwork = "第一貨物";
                    break;
                case "1010":
                    strwork = "新潟運輸";
                    break;
                case "1011":
                    strwork = "中越運送";
                    break;
                case "1012":
                    strwork = "岡山県貨物運送";
                    break;
                case "1013":
                    strwork = "久留米運送";
                    break;
                case "1014":
                    strwork = "山陽自動車運送";
                    break;
                case "1015":
                    strwork = "日本トラック";
                    break;
                case "1016":
                    strwork = "エコ配";
                    break;
                case "1017":
                    strwork = "EMS";
                    break;
                case "1018":
                    strwork = "DHL";
                    break;
                case "1019":
                    strwork = "FedEx";
                    break;
                case "1020":
                    strwork = "UPS";
                    break;
                case "1021":
                    strwork = "日通通運";
                    break;
                case "1022":
                    strwork = "TNT";
                    break;
                case "1023":
                    strwork = "OCS";
                    break;
                case "1024":
                    strwork = "USPS";
                    break;
                default:
                    strwork = "その他";
                    break;
            }
            return strwork;

 

        }
        #endregion

        /// <summary>
        /// Doubles each double quote so text fits inside a quoted CSV field, e.g. ab"c becomes
        /// ab""c.
        /// </summary>
        private static string CsvEsc(string s)
        {
            return s.Replace("\"", "\"\"");
        }

        /// <summary>
        /// Writes one CSV line per grid row and returns true only when the whole file was written;
        /// every outcome is also reported to the user in a message box.
        /// </summary>
        public bool RMSCsvWrite(DataGridView dGridV)
        {
            // An empty grid stops with an information message before any file dialog or file is
            // opened.
            if (dGridV.Rows .Count ==0)
            {
               MessageBox.Show("データが登録されていません。", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
            }   

            //ファイル名を指定して保存
            string strFn;
            // The file name comes from C_CsvFile; an empty name ends the method with false and no
            // file written.
            C_CsvFile clsCsv = new C_CsvFile(C_CsvFile.TYPE_RAKUTEN);
            strFn = clsCsv.Write(C_CsvFile.TYPE_RAKUTEN);
            if (strFn == "") return false;

            System.IO.StreamWriter _swMsg = null;
            try
            {
                C_Csv_RMS b_Csv = new C_Csv_RMS();

                //FileStreamオブジェクトを作成する
                _swMsg = new System.IO.StreamWriter(strFn, false, System.Text.Encoding.GetEncoding("SHIFT-JIS"));

                string strbuf = null;
                // Header of 14 columns; each data line below must keep the same order and count.
                strbuf = "受注番号,レコードナンバー,受注ステータス,配送日,送付先送料,送付先代引料,配送会社,お荷物伝票番号,ラッピング料金(包装紙),ラッピングタイトル(包装紙),ラッピング名(包装紙),単価,個数,項目・選択肢\r\n";
                //書き込む
                _swMsg.Write(strbuf);

                string strMsg = "";
                for (int intLoop = 0; intLoop < dGridV .Rows .Count  ; intLoop++)
                {
                    // Every field is wrapped in double quotes; text fields go through CsvEsc,
                    // while amounts, the date and the carrier code are written as they are.
                    strMsg = "\"";
                    strMsg = strMsg + CsvEsc(dGridV["受注番号", intLoop].Value.ToString()) + "\",";
                    strMsg = strMsg + "\"" + CsvEsc(dGridV["レコードナンバー", intLoop].Value.ToString()) + "\",";
                    strMsg = strMsg + "\"" + CsvEsc(dGridV["Rステータス", intLoop].Value.ToString()) + "\",";
                    // Slashes in the ship date become hyphens, turning yyyy/MM/dd into yyyy-MM-dd.
                    strMsg = strMsg + "\"" + dGridV["発送日", intLoop].Value.ToString().Replace("/","-") + "\",";
                    strMsg = strMsg + "\"" + dGridV["送料", intLoop].Value.ToString() + "\",";
                    strMsg = strMsg + "\"" + dGridV["代引き手数料", intLoop].Value.ToString() + "\",";
                    strbuf = dGridV["配送方法", intLoop].Value.ToString();
                    // The carrier name shown in the grid is turned back into its code; an unknown
                    // name is written as "1000".
                    strMsg = strMsg + "\"" + b_Csv.Delivery_Id(strbuf) + "\",";
                    strMsg = strMsg + "\"" + CsvEsc(dGridV["配送番号", intLoop].Value.ToString()) + "\",";
                    strMsg = strMsg + "\"" + dGridV["ギフト包装料", intLoop].Value.ToString() + "\",";
                    // A gift type with a colon is split at the first colon into title and name,
                    // e.g. "A:B:C" gives "A" and "B:C".
                    if (dGridV["ギフト種類", intLoop].Value.ToString().Contains(":"))
                    {
                        string[] strWork = dGridV ["ギフト種類", intLoop].Value.ToString().Split(new char[] { ':' }, 2);
                        strMsg = strMsg + "\"" + CsvEsc(strWork[0]) + "\",";
                        strMsg = strMsg + "\"" + CsvEsc(strWork[1]) + "\",";
                    }
                    else
                    {
                        // Without a colon both wrapping fields are written empty so the line still
                        // has 14 columns.
                        strMsg = strMsg + "\"\",\"\",";
                    }
                    strMsg = strMsg + "\"" + dGridV["単価", intLoop].Value.ToString() + "\",";
                    strMsg = strMsg + "\"" + dGridV["個数", intLoop].Value.ToString() + "\",";
                    // The last field gets no trailing comma; its closing quote and the newline are
                    // added together on the next line.
                    strMsg = strMsg + "\"" + CsvEsc(dGridV["商品詳細", intLoop].Value.ToString());
                    strMsg = strMsg + "\"\n";

                    _swMsg.Write(strMsg);
                }
                //閉じる
                _swMsg.Close();

                //破棄する
                _swMsg.Dispose();

                // Reached only after every line was written and the writer closed.
                System.Windows.Forms.MessageBox.Show("データを保存しました。", "",
                                System.Windows.Forms.MessageBoxButtons.OK,
                                System.Windows.Forms.MessageBoxIcon.Information);
                return true;
            }
            catch (Exception ex)
            {
                // Any exception, such as an empty grid cell whose Value is null or a file that
                // cannot be opened, lands here; the writer is disposed if it was created, and the
                // error text is shown before returning false.
                if (_swMsg != null) _swMsg.Dispose();
                System.Windows.Forms.MessageBox.Show("データを保存できませんでした。\n" + ex.Message, "データ保存エラー",
                                                      System.Windows.Forms.MessageBoxButtons.OK,
                                                      System.Windows.Forms.MessageBoxIcon.Error);
                return false;
            }
        }
    }
}
