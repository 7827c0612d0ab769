/*
 * Sends order notification mail for two routes: the 楽天市場 category goes through RMS_SendMail on a
 * fixed authenticated SMTP host, and all other categories go through ETC_SendMail with the
 * settings stored in MailSetT. Each entry point (NewOder_mail, r_mail, e_mail, the button
 * handlers) first fills the shared fields odert_row, count, mail_row, mail_tmp, mail_adr and
 * shop_name. The send methods, JoinText and TextChange then read the current order as
 * odert_row[count] and the template as mail_row[0]. After each successful send, every row of that
 * order gets a history line and, if the template names one, a new status. Settings tables are read
 * once in the constructor and reused for the life of the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Net;
using System.Net.Mail;
using System.Net.Mime;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Windows.Forms;
using RMailSetting;

namespace RoboTenPrp
{
    //メール処理フロー
    //引数：テンプレート種別（auto-振込案内 等） System.Data.DataRow[] 値

    public partial class F_RoboFlow : Form
    {
        /// <summary>
        /// Each helper runs fixed SELECT statements against its own store; the results below are
        /// loaded once in ReadDatabase.
        /// </summary>
        SQLiteRoboCommon sqlRobo = new SQLiteRoboCommon();
        SQLiteMailCommon sqlmailcom = new SQLiteMailCommon();
        SQLiteConfigCommon sqlConfig = new SQLiteConfigCommon();
        RMailSetting.RMailSetting mailset = new RMailSetting.RMailSetting();
        //DataTable
        DataTable dtSstatus_robo = new DataTable();
        /// <summary>
        /// Order table supplied by the caller (NewOder_mail, r_mail, e_mail or One_mailset); the
        /// button handlers select from it, and the send methods look up sibling rows of an order in
        /// it.
        /// </summary>
        DataTable dtOrder = new DataTable();
        /// <summary>
        /// Mail templates; rows are filtered by テンプレート種別, payment-type flag columns, モバイル用 or ID to
        /// produce mail_row.
        /// </summary>
        DataTable dt_mailTemp = new DataTable();
        /// <summary>
        /// Mail settings; only row 0 is ever read, so every sending path requires the table to hold
        /// at least one row.
        /// </summary>
        DataTable dt_mail = new DataTable();
        /// <summary>
        /// Shared configuration; row 0 supplies the sender address and shop name per category in
        /// rms_chekc, etc_set and btn_TemplateIn_Click.
        /// </summary>
        DataTable dtConfig2 = new DataTable();
        /// <summary>
        /// Carrier table scanned by TextChange for the 配送会社毎のメッセージ placeholder.
        /// </summary>
        DataTable dtShip2 = new DataTable();
        //メールデータ
        Encoding enc = Encoding.GetEncoding(50220);//(iso-2022-jp)

        /// <summary>
        /// Sender display name; set per category before each send and also used in the greeting
        /// line of JoinText.
        /// </summary>
        private string shop_name; //店名
        /// <summary>
        /// Sender address; the non-楽天 paths clear it to "" before the loop so that an unmapped
        /// category is detected by the empty check.
        /// </summary>
        private string mail_adr;  //メールアドレス
        /// <summary>
        /// Shared client for the non-楽天 route and the test mail; ETC_SendMail reconfigures it
        /// before every message, while testmail_shop disposes it after sending.
        /// </summary>
        SmtpClient sc = new SmtpClient();       
        
        /// <summary>
        /// Template kind for the current batch; used in template filters, in confirmation titles
        /// and as the label in the mail履歴 entry.
        /// </summary>
        string mail_tmp;          //メールテンプレート区分
        /// <summary>
        /// Selected template rows; send and text methods read only element 0, so callers check
        /// Length before sending.
        /// </summary>
        DataRow[] mail_row;       //メールテンプレートデータロー
        /// <summary>
        /// Index into odert_row of the order being processed; JoinText, TextChange and both send
        /// methods read odert_row[count], so it must be set before they are called.
        /// </summary>
        int count;                //件数
        /// <summary>
        /// One row per order (always filtered on 受注連番='1'); sibling rows of the same order are
        /// fetched again by 受注番号 at send time.
        /// </summary>
        DataRow[] odert_row;        //注文データロー
       

        public F_RoboFlow()
        {
            InitializeComponent();
            // Tables are loaded here, before Load runs setDsp, so the combo box can bind to
            // dt_mailTemp.
            ReadDatabase();
        }

        private void F_RoboFlow_Load(object sender, EventArgs e)
        {
            // Binds the template combo box to the already loaded template table.
            setDsp();
        }       

        //情報読み込み後
        private void ReadDatabase()
        {
            // The status table loaded here is not read again elsewhere in this class.
            dtSstatus_robo = sqlRobo.ExecuteDataTable("select * from robo_SstatusT",null);
            dt_mailTemp = sqlmailcom.ExecuteDataTable("select * from MailTempT", null);
            dt_mail = sqlmailcom.ExecuteDataTable("select * from MailSetT", null);
            dtConfig2 = sqlConfig.ExecuteDataTable("select * from 共通T", null);
            dtShip2 = sqlConfig.ExecuteDataTable("select * from RMS配送会社T", null);
        }
        
        //新規注文の時
        //引数：dt-注文テーブル、_status-ロボ店長ステータス
        public bool NewOder_mail(DataTable dt , string _status)
        {
            bool Result = false;
            // The caller's table is kept so that RMS_SendMail and ETC_SendMail can find every row
            // of an order by 受注番号.
            dtOrder = dt;

            // Only the first row (受注連番='1') of each order with the requested status is taken, so
            // each order is mailed once; rows are ordered by ID.
            odert_row = dtOrder.Select("分類='楽天市場' and ロボ店長ステータス = '" + _status + "' and 受注連番='1'", "ID");
            // New orders always use the thank-you template kind.
            mail_tmp = "サンクスメール";
            if (odert_row.Length > 0)
            {
            //■楽天市場       
                if (dt_mail.Rows[0]["R_mail_on"].ToString() == "1")
                {
               
                    //チェック ＯＫ？
                    if (!rms_chekc())
                    {
                        // Declining the confirmation or missing sender settings returns here and
                        // skips the non-楽天 part as well.
                        return Result;
                    }
                    count = 0;
                      while (count < odert_row.Length)
                    {
                        string orderName = (odert_row[count]["お支払方法"].ToString());
                        int meisinpo;
                        // TryParse leaves 0 for a missing or non-numeric amount, which sends that
                        // order down the zero-amount branch.
                        int.TryParse(odert_row[count]["請求金額"].ToString(),out meisinpo);

                       //支払い区分
                        if(meisinpo == 0 )
                        {
                            // Zero billing takes priority over the payment name; every branch also
                            // requires モバイル用 to match the order's mail形式, so PC and mobile
                            // templates are chosen separately.
                            mail_row = dt_mailTemp.Select("その他用='1' and テンプレート種別='"
                           + mail_tmp + "' and モバイル用 ='" + odert_row[count]["mail形式"].ToString() + "'", "ID");
                            if (mail_row.Length > 0) Result = RMS_SendMail();
                        }
                        else if (orderName.Contains("ゆうちょ"))
                        {
                            mail_row = dt_mailTemp.Select("ゆうちょ用='1' and テンプレート種別='"
                              + mail_tmp + "' and モバイル用 ='" + odert_row[count]["mail形式"].ToString() + "'", "ID"); 
                            if (mail_row.Length > 0) Result = RMS_SendMail(); 
                        }
                        else if (orderName.Contains("銀行"))
                        {
                            mail_row = dt_mailTemp.Select("銀行用='1' and テンプレート種別='"
                              + mail_tmp + "' and モバイル用 ='" + odert_row[count]["mail形式"].ToString() + "'", "ID"); 
                            if (mail_row.Length > 0) Result = RMS_SendMail(); 
                        }
                        else if (orderName.Contains("前払"))
                        {
                            mail_row = dt_mailTemp.Select("前払用='1' and テンプレート種別='"
                            + mail_tmp + "' and モバイル用 ='" + odert_row[count]["mail形式"].ToString() + "'", "ID"); 
                            if (mail_row.Length > 0) Result = RMS_SendMail(); 
                        }
                        else if (orderName.Contains("楽天Edy"))
                        {
                            // For this payment method an amount of 50000 or more selects the NGメール
                            // template instead of the thank-you one, e.g. 52000 picks NGメール and
                            // 49800 picks a 前払用 template.
                            if (meisinpo >= 50000)
                            {
                                mail_row = dt_mailTemp.Select("その他用='1' and テンプレート種別='NGメール'" +
                                " and モバイル用 ='" + odert_row[count]["mail形式"].ToString() + "'", "ID");
                               
                            }
                            else
                            {
                                mail_row = dt_mailTemp.Select("前払用='1' and テンプレート種別='"
                                    + mail_tmp + "' and モバイル用 ='" + odert_row[count]["mail形式"].ToString() + "'", "ID");
                            }
                            if (mail_row.Length > 0) Result = RMS_SendMail(); 
                        }
                        else
                        {
                            mail_row = dt_mailTemp.Select("その他用='1' and テンプレート種別='"
                              + mail_tmp + "' and モバイル用 ='" + odert_row[count]["mail形式"].ToString() + "'", "ID"); 
                            if (mail_row.Length > 0) Result = RMS_SendMail();
                        }

                        count += 1;
                      }
                    // Result is set to true once the loop finishes, whatever the individual sends
                    // returned.
                    Result = true;
                }
            }
                       
            //■楽天以外
            int fal = 0;
            int rep = 0;
            // Same status and first-row filter as above, for every category other than 楽天市場.
            odert_row = dtOrder.Select("分類<>'楽天市場' and  ロボ店長ステータス = '" + _status + "' and 受注連番='1'", "ID");
           if (odert_row.Length > 0)
            {
                if (dt_mail.Rows[0]["E_mail_on"].ToString() == "1")
                {
                    // E_mail_cun is the batch size for throttling; "0" or a non-numeric value
                    // leaves rep at 0, which disables pauses.
                    if(dt_mail.Rows[0]["E_mail_cun"].ToString() != "0" )
                    {
                        int.TryParse(dt_mail.Rows[0]["E_mail_cun"].ToString(), out rep);
                    }
                    //チェック ＯＫ？
                    if (!etc_chekc(odert_row.Length))
                    {
                        return false;
                    }
                    // Cleared so that an order whose category etc_set does not map still sees
                    // empty sender fields and is counted as a failure.
                    mail_adr = "";
                    count = 0;
                    while (count < odert_row.Length)
                    {
                        etc_set(odert_row[count]["分類"].ToString());
                        // Both sender fields must be filled for the order's category; otherwise
                        // fal records the failure and the order is skipped.
                        if(mail_adr != "" & shop_name != "")
                        {
                            if (rep != 0)
                            {
                                if (count != 0)
                                {
                                    int x;
                                    // The pause comes before sending index count when count is a
                                    // multiple of rep; with rep = 10 it waits before the 11th and
                                    // 21st orders, never before the first.
                                    x = count % rep;
                                    if (x == 0)
                                    {
                                        int w;
                                        int.TryParse(dt_mail.Rows[0]["_Interval"].ToString(), out w);
                                        // The _Interval setting is handed to a modal F_Wait, so
                                        // sending resumes only after that dialog closes.
                                        F_Wait f = new F_Wait(w);
                                        f.ShowDialog();
                                        f.Dispose();
                                        f = null;
                                    }
                                }
                            }
                            // Unlike the 楽天 path, templates here are not filtered by モバイル用, and
                            // the postal branch also matches 郵便.
                            string orderName = (odert_row[count]["お支払方法"].ToString());
                            //ゆうちょ
                            if (orderName.Contains("ゆうちょ") | orderName.Contains("郵便"))
                            {
                                mail_row = dt_mailTemp.Select("ゆうちょ用='1' and テンプレート種別='" + mail_tmp + "'", "ID");
                                if (mail_row.Length > 0) ETC_SendMail(mail_row[0]);  
                                // Result becomes true even when no template matched, whereas the
                                // fallback branch sets it only after a send.
                                Result = true;
                            }
                            //銀行
                            else if (orderName.Contains("銀行"))
                            {
                                mail_row = dt_mailTemp.Select("銀行用='1' and テンプレート種別='" + mail_tmp + "'", "ID");
                                if (mail_row.Length > 0) ETC_SendMail(mail_row[0]);
                                Result = true;
                            }
                            //前払
                            else if (orderName.Contains("前払"))
                            {
                                mail_row = dt_mailTemp.Select("前払用='1' and テンプレート種別='" + mail_tmp + "'", "ID");
                                if (mail_row.Length > 0) ETC_SendMail(mail_row[0]);
                                Result = true;
                            }
                            else
                            {
                                mail_row = dt_mailTemp.Select("その他用='1' and テンプレート種別='" + mail_tmp + "'", "ID");
                                if (mail_row.Length > 0)
                                {
                                    ETC_SendMail(mail_row[0]);
                                    Result = true;
                                }
                            }
                        }
                        else
                        {
                            fal = 1;
                        }
                        count += 1;
                    }
                    if (fal == 1)
                    {
                        // The dialog's answer is not read; Result is forced to false so the caller
                        // learns that some orders were skipped.
                        MessageBox.Show("環境設定にて、メールアドレス・店舗名の設定がされてないため一部送信できませんでした。", "注意", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                        Result = false;
                     }
                }
            }
            // Shown on every path that reaches the end, including when nothing matched in either
            // category.
            MessageBox.Show("処理終了", "新規-終了", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return Result;
        }

        //メール送信処理
        private bool RMS_SendMail()
        {
            //送信設定
            try
            {
                // All rows of the same order, sorted by 受注連番, so that item count and tracking
                // numbers cover the whole order and the history reaches every row.
                DataRow[] t1_row = dtOrder.Select("受注番号='" + odert_row[count]["受注番号"].ToString() + "'", "受注連番");
                List<string> list1 = new List<string> { };
                foreach (DataRow a in t1_row)
                {
                    // Empty tracking numbers are skipped; list1 therefore holds only filled 配送番号
                    // values, in 受注連番 order.
                    if (a["配送番号"].ToString() != "") list1.Add(a["配送番号"].ToString());
                }

                //サーバー証明書の検証処理
                ServicePointManager.ServerCertificateValidationCallback
                    = new System.Net.Security.RemoteCertificateValidationCallback(OnRemoteCertificateValidationCallback);

                //送信元と送信先のアドレスを指定して、MailMessageオブジェクトを作成
                MailMessage msg = new MailMessage();
                // mail_adr and shop_name come from rms_chekc, which must run first.
                msg.From = new MailAddress(mail_adr, shop_name);
                msg.To.Add(new MailAddress(odert_row[count]["メールアドレス"].ToString().Trim()));

                //件名と本文
                string tmp;
                tmp = mail_row[0]["件名"].ToString();

                // Subject placeholders get item count 0 and an empty tracking list, so
                // product-name and tracking placeholders in a subject receive no "他" suffix.
                if (tmp.Contains("%%"))
                {
                    List<string> TL = new List<string> { };
                    TL.Clear(); 
                    tmp = TextChange(tmp, 0,TL);
                }
                msg.Subject = tmp;
                msg.Body = JoinText(t1_row.Length, list1);
                // The shop's own address always receives a blind copy on this route.
                msg.Bcc.Add(new MailAddress(mail_adr));//※ちゃんとココにいれること
                
                //SMTPサーバーなどを設定する
                SmtpClient smtp = new SmtpClient();
                // Host, port and SSL are fixed for this route; only the credentials come from the
                // RMailSetting object.
                smtp.Host = "sub.fw.rakuten.ne.jp";
                smtp.Port = 587;
                smtp.EnableSsl = true;
                
                //SMTP認証する場合
                smtp.DeliveryMethod = SmtpDeliveryMethod.Network;
                // The certificate callback set above applies process-wide through
                // ServicePointManager, so it also affects later SSL connections such as those of
                // the shared client.
                smtp.Credentials = new NetworkCredential(
                  mailset.R_smtp_authid, mailset.R_smtp_authpass);

                //メール送信
                smtp.Send(msg);

                //送信後処理
                string mailrireki = odert_row[count]["mail履歴"].ToString() + mail_tmp + ":" + DateTime.Today.ToString("MM/dd") + "\n";
                // An empty 次ステータス leaves the order status unchanged; otherwise it is written to
                // every row of the order.
                string Sstatus_rob = mail_row[0]["次ステータス"].ToString();
                for(int cunt = 0 ;cunt < t1_row.Length ;cunt++ )
                {
                    // Each row gets the first row's history plus one new line, e.g.
                    // "サンクスメール:04/01\n" appended to the existing text.
                    t1_row[cunt]["mail履歴"] = mailrireki;
                    if (Sstatus_rob != "") t1_row[cunt]["ロボ店長ステータス"] = Sstatus_rob; 
                }
                msg.Dispose();
                smtp.Dispose();
                return true;
            }
            catch (Exception ex)
            {
                // Any failure while building or sending is reported per order and returns false,
                // so the caller's loop moves on to the next order.
                MessageBox.Show("メール送信中にエラーが発生いたしました。\n" + ex.Message, "メール送信エラー",
                       MessageBoxButtons.OK,  MessageBoxIcon.Error);
                return false;
            }
        }

        //ROBOメールの本文作成
        //引数：件数、配送番号
        private string JoinText(int cunt, List<string> ss_No)
        {
            StringBuilder sb = new StringBuilder();
            string sWork;
            // The body is the customer's name, an optional greeting, 本文1, 本文2 and the signature,
            // each added by AppendLine in that order.
            sb.AppendLine(odert_row[count]["注文者氏名"].ToString() + " 様");
            // The greeting line is added only when the template's 冒頭文 is exactly "1"; it uses the
            // current shop_name.
            if (mail_row[0]["冒頭文"].ToString() == "1")
            {
                sb.AppendLine(shop_name + "をご利用いただき、誠にありがとうございます。");
            }
            sWork = mail_row[0]["本文1"].ToString();
            // cunt is the number of rows in the order and ss_No the filled tracking numbers; both
            // are used only by placeholders inside the body parts.
            if (sWork.Contains("%%")) sWork = TextChange(sWork, cunt,ss_No);
            sb.AppendLine(sWork);
            sWork = mail_row[0]["本文2"].ToString();
            if (sWork.Contains("%%")) sWork = TextChange(sWork, cunt,ss_No);
            sb.AppendLine(sWork);
            sb.AppendLine(mail_row[0]["署名"].ToString());
            return sb.ToString();
        }

        //文章入れ替え
        //引数：文章、件数、配送番号
        private string TextChange(string tmp, int cunt,List<string> s2_No)
        {
            string[] tmp2;
            // Callers pass only text containing "%%", so the text is at least two characters long
            // and Substring(0, 2) is in range.
            string tmp1 = tmp.Substring(0, 2);
            int cunt1, start;
            // After splitting on "%%", placeholder names sit at every second piece; they start at
            // index 0 if the text opens with a marker, else at 1. E.g. "ご注文%%受注番号%%の件" splits into
            // ["ご注文","受注番号","の件"] and only index 1 is replaced.
            if (tmp1 == "%%") start = 0; else start = 1;
            tmp2 = tmp.Split(new string[] { "%%" }, System.StringSplitOptions.RemoveEmptyEntries);
           
            DateTime date;
            int sou2,pont;
            string delivery;
            for (int i = start; i < tmp2.Length; i += 2)
            {
                tmp1 = tmp2[i];
                // Each name is used as a column of the current order row, except for the cases
                // below that format or compute the value.
                switch (tmp1)
                {
                    case "値引き":
                    case "消費税":
                    case "送料":
                    case "代引き手数料":
                    case "決済手数料":
                    case "請求金額":
                    case "合計":
                    case "総合計":
                    case "個数":
                    case "単価":
                        int.TryParse(odert_row[count][tmp1].ToString(), out cunt1);
                        // Amount columns are parsed as integers and given thousands separators,
                        // e.g. "12345" becomes "12,345"; non-numeric text becomes "0".
                        tmp2[i] = cunt1.ToString("#,0");
                        break;
                    case "クーポン利用額":
                        pont = 0;
                        sou2 = 0;
                        if (odert_row[count]["分類"].ToString() == "Yahoo!ショッピング")
                        {
                            int.TryParse(odert_row[count]["ポイント利用額"].ToString(), out sou2);
                            // For the Yahoo!ショッピング category the coupon amount is derived as 総合計 −
                            // 請求金額 − ポイント利用額; e.g. 10000 − 8500 − 500 = 1000 is added to the
                            // stored クーポン利用額.
                            pont = int.Parse(odert_row[count]["総合計"].ToString()) - int.Parse(odert_row[count]["請求金額"].ToString()) - sou2;  
                        }
                        int.TryParse(odert_row[count][tmp1].ToString(), out cunt1);
                        tmp2[i] = (cunt1 + pont).ToString("#,0");
                        break;
                    case "購入日時":
                        if (odert_row[count]["分類"].ToString() == "カラーミーショップ")
                        {
                            // Only the カラーミーショップ category is reformatted to a short date, and only
                            // when it parses; otherwise the raw text is kept.
                            if (DateTime.TryParse(odert_row[count][tmp1].ToString(), out date))tmp2[i] = date.ToShortDateString();
                        }
                        else
                        {
                            tmp2[i] = odert_row[count][tmp1].ToString();
                        }
                        break;
                    case "商品名"://ここが重要
                    case "変換商品名":
                        // With several rows in the order the first product name gets a count of
                        // the rest, e.g. 3 rows yields "name( 他 2商品)".
                        if(cunt > 1 )tmp2[i] = odert_row[count][tmp1].ToString() + "( 他 " + (cunt-1) + "商品)";
                        else tmp2[i] = odert_row[count][tmp1].ToString();
                        break;
                    case "配送番号":
                        // The current row's own tracking number is used, followed by the list
                        // entries from index 1 onward; e.g. ["A","B","C"] adds "(他：B,C)".
                        tmp2[i] = odert_row[count][tmp1].ToString();
                        if(s2_No.Count > 1)
                        {
                            delivery = "(他：";
                            for (int cunt2 = 1; cunt2 < s2_No.Count; cunt2++ )
                            {
                                delivery += s2_No[cunt2] + ","; 
                            }
                            // The trailing comma left by the loop is removed before the closing
                            // parenthesis is added.
                            delivery = delivery.Remove(delivery.Length - 1); 
                            delivery += ")";//最後の点を削除し、）をいれる;
                            tmp2[i] = tmp2[i] + delivery;
                        }
                        break;
                    case "配送会社毎のメッセージ":
                        if (mail_tmp == "発送メール")
                        {
                            // Applies only to 発送メール; every carrier row whose 運送会社 equals the
                            // order's 配送方法 is checked, and the last match decides the text. If
                            // none matches, the piece keeps the placeholder name.
                            for (int i2 = 0; i2 < dtShip2.Rows.Count; i2++)
                            {
                                if (odert_row[count]["配送方法"].ToString() == dtShip2.Rows[i2]["運送会社"].ToString())
                                if (dtShip2.Rows[i2]["OnOff"].ToString() == "1")
                                {
                                    tmp2[i] = dtShip2.Rows[i2]["メッセージ追加文"].ToString();
                                }
                                else
                                {
                                    tmp2[i] = "";
                                }
                            }
                        }
                        else
                        {
                            tmp2[i] = "";
                        }
                        break;
                    default:
                        tmp2[i] = odert_row[count][tmp1].ToString();
                        break;
                }
            }
            //一つにする
            tmp1 = "";
            // The pieces are joined back with no separator, since the markers themselves are
            // dropped by the split.
            for (int cunt2 = 0; cunt2 < tmp2.Length; cunt2++)
            {
                tmp1 += tmp2[cunt2];
            }
            return tmp1;
        }

        //他メール送信処理
        //引数：メールテンプレートデータロー
        private void ETC_SendMail(DataRow mail_r)
        {
            int sou;
            //送信設定
            sc.Host = dt_mail.Rows[0]["_host"].ToString();
            // A missing or non-numeric port or timeout becomes 0 through TryParse.
            int.TryParse(dt_mail.Rows[0]["_port"].ToString(),out sou);
            sc.Port = sou;
            sc.DeliveryMethod = SmtpDeliveryMethod.Network;
            sc.Credentials = new NetworkCredential(dt_mail.Rows[0]["_user"].ToString(), dt_mail.Rows[0]["_pass"].ToString());
            int.TryParse(dt_mail.Rows[0]["_timeout"].ToString(), out sou);
            sc.Timeout = sou;
            // EnableSsl is only ever set to true here, never back to false.
            if (dt_mail.Rows[0]["E_mail_SSL"].ToString() == "1")
            {
                sc.EnableSsl = true;
            }
            
            // Same order-wide row collection as in RMS_SendMail, used for the item count, the
            // tracking list and the history update.
            DataRow[] t1_row = dtOrder.Select("受注番号='" + odert_row[count]["受注番号"].ToString() + "'", "受注連番");
            List<string> list1 = new List<string> { };
            foreach (DataRow a in t1_row)
            {
                if (a["配送番号"].ToString() != "") list1.Add(a["配送番号"].ToString());
            }

            //送信元のアドレスを指定して、MailMessageオブジェクトを作成
            MailMessage msg = new MailMessage();
            msg.From = new MailAddress(mail_adr, shop_name);

            // _bcc "1" copies to the sender, "0" sends no copy, and any other value is used as the
            // copy address.
            string tmp1 = dt_mail.Rows[0]["_bcc"].ToString();
            if (tmp1 == "1" )
            {
                msg.Bcc.Add(new MailAddress(mail_adr));
            }
            else if(tmp1 != "0") msg.Bcc.Add(new MailAddress(tmp1));//任意で設定できるように。0だと無し
            //件名
            Encoding sbj_enc =Encoding.GetEncoding("iso-2022-jp");
            string tmp;
            tmp = mail_row[0]["件名"].ToString();

               if (tmp.Contains("%%"))
                {
                    List<string> TL = new List<string> { };
                    TL.Clear();
                    tmp = TextChange(tmp, 0, TL);
                }

            // Subjects for the Amazon category are wrapped in the encoded-word form twice; all
            // others once.
            if (odert_row[count]["分類"].ToString() == "Amazon")
            { 
                msg.Subject = myEncode(myEncode(tmp, sbj_enc), sbj_enc);
            }
            else msg.Subject = myEncode(tmp, sbj_enc);

            // The body is sent as a plain-text alternate view in the enc encoding with 7-bit
            // transfer encoding.
            msg.SubjectEncoding = sbj_enc;

            //本文
            AlternateView altView =
                AlternateView.CreateAlternateViewFromString(JoinText(t1_row.Length, list1), enc, "text/plain");
            altView.TransferEncoding = TransferEncoding.SevenBit;
            msg.AlternateViews.Add(altView);
            //メール送信（送信先もここで指定。正しくない宛先はこの受注だけ送信エラー）
            try
            {
                // The recipient is added inside the try so that a malformed address fails only
                // this order, and the history and status are updated only after a successful send.
                msg.To.Add(new MailAddress(odert_row[count]["メールアドレス"].ToString().Trim()));
                sc.Send(msg);

                string mailrireki = odert_row[count]["mail履歴"].ToString() + mail_tmp + ":" + DateTime.Today.ToString("MM/dd") + "\n";
                string Sstatus_rob = mail_row[0]["次ステータス"].ToString();
                for (int cunt = 0; cunt < t1_row.Length; cunt++)
                {
                    t1_row[cunt]["mail履歴"] = mailrireki;
                    if (Sstatus_rob != "") t1_row[cunt]["ロボ店長ステータス"] = Sstatus_rob;
                }
                msg.Dispose();
            }
            catch(Exception ee2)
            {
                MessageBox.Show("正しく送信できません。\n" + ee2.ToString());
                msg.Dispose();
            }

        }

        private string myEncode(string str, Encoding enc1)
        {
            // The bytes always come from the enc field; enc1 only supplies the charset label. E.g.
            // it yields "=?" + label + "?B?" + Base64 + "?=".
            string base64 = Convert.ToBase64String(enc.GetBytes(str));
            return String.Format("=?{0}?B?{1}?=", enc1.BodyName, base64);
        }

        //メール送信されるかチェック
        private bool rms_chekc()
        {
            // Shows the count of 楽天 orders and, on Yes, loads the 楽天 sender address and shop name
            // into the shared fields used by RMS_SendMail.
            if (MessageBox.Show("楽天 " + odert_row.Length.ToString() + " : 件メールを送っても良いですか？",
                mail_tmp + " 確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
            {
                return false;
            }
            else
            {
                mail_adr = dtConfig2.Rows[0]["楽天メールアドレス"].ToString();
                if (mail_adr == "")
                {
                    MessageBox.Show("環境設定にて、楽天メールアドレスの設定を行ってください。", "注意", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    return false;
                }

                shop_name = dtConfig2.Rows[0]["楽天店舗名"].ToString();
                if (shop_name == "")
                {
                    MessageBox.Show("環境設定にて、楽天店舗名の設定を行ってください。", "注意", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    return false;
                }
            }
            return true;
        }

        //他メール送信されるかチェック
        private bool etc_chekc(int cunt)
        {
            // Confirms the non-楽天 count, then requires host, user and password in MailSetT to be
            // neither empty nor "0"; it does not set the sender fields, which etc_set fills per
            // order.
            if (MessageBox.Show("楽天以外 " + cunt + " : 件メールを送っても良いですか？",
                mail_tmp + "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
            {
                return false;
            }
            else
            {
                string tmp;//ホスト確認
                tmp = dt_mail.Rows[0]["_host"].ToString();
                if(tmp == "" | tmp == "0")
                {
                    MessageBox.Show("メールのホスト設定が正しくありません。設定し直してください。");
                    return false;
                }

                tmp = dt_mail.Rows[0]["_user"].ToString();
                if (tmp == "" | tmp == "0")
                {
                    MessageBox.Show("メールのユーザ設定が正しくありません。設定し直してください。");
                    return false;
                }

                tmp = dt_mail.Rows[0]["_pass"].ToString();
                if (tmp == "" | tmp == "0")
                {
                    MessageBox.Show("メールのパス設定が正しくありません。設定し直してください。");
                    return false;
                }
            }
            return true;
        }

        //他メールメアドと店名
        private void etc_set(string sWork )
        {
            // An unlisted category leaves mail_adr and shop_name unchanged.
            switch (sWork)
            {
                case "Yahoo!ショッピング":
                    mail_adr = dtConfig2.Rows[0]["Yahooメールアドレス"].ToString();
                    shop_name = dtConfig2.Rows[0]["Yahoo店舗名"].ToString();
                    break;
                case "Amazon":
                    mail_adr = dtConfig2.Rows[0]["Amazonメールアドレス"].ToString();
                    shop_name = dtConfig2.Rows[0]["Amazon店舗名"].ToString();
                    break;
                case "カラーミーショップ":
                    mail_adr = dtConfig2.Rows[0]["カラーミーメールアドレス"].ToString();
                    shop_name = dtConfig2.Rows[0]["カラーミー店舗名"].ToString();
                    break;
                case "DeNAショッピング":
                    mail_adr = dtConfig2.Rows[0]["DeNAメールアドレス"].ToString();
                    shop_name = dtConfig2.Rows[0]["DeNA店舗名"].ToString();    
                    break;
                case "自サイトショップ":
                    mail_adr = dtConfig2.Rows[0]["サイトメールアドレス"].ToString();
                    shop_name = dtConfig2.Rows[0]["サイト店舗名"].ToString();
                    break;
            }
        }

        //ボタンクリック時一括で送る場合楽天
        //引数：楽天のデータロウ,送る内容、
        public bool r_mail(DataRow[] _row,string _tmp,DataTable dtOrder_all)
        {
            bool Result = false;
            mail_tmp = _tmp;
            
            // The caller supplies the rows to mail and the full order table used to find all rows
            // of each order.
            odert_row = _row; 
            dtOrder = dtOrder_all;
            if (dt_mail.Rows[0]["R_mail_on"].ToString() == "1")
            {
                //チェック ＯＫ？
                if (!rms_chekc())
                {
                    return Result;
                }
                count = 0;
                while (count < odert_row.Length)
                {
                    // A template whose モバイル用 matches the order's mail形式 is preferred; otherwise
                    // any template of the same kind is used.
                    mail_row = dt_mailTemp.Select("テンプレート種別='"
                    + mail_tmp + "' and モバイル用 ='" + odert_row[count]["mail形式"].ToString() + "'", "ID");
                    if (mail_row.Length > 0) Result = RMS_SendMail(); 
                        else
                        {
                            mail_row = dt_mailTemp.Select("テンプレート種別='" + mail_tmp + "'", "ID");
                            if (mail_row.Length > 0) Result = RMS_SendMail(); else MessageBox.Show("メールのテンプレートがありません。ご確認ください。");
                        }
                    count += 1;
                }
            }
            // Result reflects only the last send attempted.
            return Result;
        }

        //ボタンクリック時一括で送る場合他
        //引数：他のデータロウ,送る内容
        public bool e_mail(DataRow[] _row, string _tmp, DataTable dtOrder_all)
        {
            bool Result = false;
            mail_tmp = _tmp;
            odert_row = _row;
            int rep = 0;
            dtOrder = dtOrder_all;
            if (dt_mail.Rows[0]["E_mail_on"].ToString() == "1")
            {
                if (dt_mail.Rows[0]["E_mail_cun"].ToString() != "0") int.TryParse(dt_mail.Rows[0]["E_mail_cun"].ToString(), out rep);
                //チェック ＯＫ？
                if (!etc_chekc(odert_row.Length))
                {
                    return false;
                }
                mail_adr = "";
                 // A single template (the first by ID) is used for every order of this batch.
                 mail_row = dt_mailTemp.Select("テンプレート種別='" + mail_tmp + "'", "ID");
                 if (mail_row.Length > 0)
                 {
                     Result = e_mail_repeat(rep);
                 }
                 else MessageBox.Show("メールのテンプレートがありません。ご確認ください。");
                
            }
             return Result;
        }

        //他メール：リピートする場合
        //引き数：・１度に送る数

        private bool e_mail_repeat(int suu)
        {
            bool Result = false;
            int amari = 0;
             count = 0;
                        while (count < odert_row.Length)
                        {
                            // Sender fields are refreshed from the order's category before each
                            // send; the first order without them stops the whole loop.
                            etc_set(odert_row[count]["分類"].ToString());
                            if (mail_adr != "" & shop_name != "")
                            {
                                
                                ETC_SendMail(mail_row[0]);
                                Result = true;
                            }
                            else
                            {
                                MessageBox.Show("環境設定にて、メールアドレス・店舗名の設定がされてないため一部送信できませんでした。", "注意", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                                Result = false;
                                break;
                            }
                            if (suu != 0)
                            {
                                //リピート
                                if (count != 0)
                                {
                                    // Unlike NewOder_mail, the pause follows a send: with suu = 10
                                    // it waits after the orders at index 9, 19 and so on, i.e.
                                    // after every tenth message.
                                    amari = (count + 1) % suu;
                                    if (amari == 0)
                                    {
                                        int sec;
                                        int.TryParse(dt_mail.Rows[0]["_Interval"].ToString(), out sec);
                                        F_Wait f = new F_Wait(sec);
                                        f.ShowDialog();
                                        f.Dispose();
                                        f = null;
                                    }
                                }
                            }
                            count += 1;
                        }
                        return Result;
        }

        //コンボボックスセット。
        private void setDsp()
        {
            // Value and display members are set after DataSource, so SelectedValue yields the
            // template ID used by the button handlers.
            combo_mail.DataSource = dt_mailTemp;
            combo_mail.ValueMember = "ID";
            combo_mail.DisplayMember = "テンプレート名";
        }

        //テストメール
        public void testmail_shop(string adr_to, string host, int port, string user, string pass, string ssl,int timeout)
        {
            sc.Host = host;
            sc.Port = port;
            sc.DeliveryMethod = SmtpDeliveryMethod.Network;
            sc.Credentials = new NetworkCredential(user, pass);
            sc.Timeout = timeout;
            if (ssl == "1" )
            {
                sc.EnableSsl = true;
            }
            //送信元と送信先のアドレスを指定して、MailMessageオブジェクトを作成
            MailMessage msg = new MailMessage();
            msg.To.Add(new MailAddress(adr_to.Trim()));
            // The test message is sent from and to the address being tested, using the settings
            // passed in rather than those in MailSetT.
            msg.From = new MailAddress(adr_to, "テストメール");
            msg.Bcc.Add(new MailAddress("support@support-desk.example"));
            Encoding sbj_enc =Encoding.GetEncoding("iso-2022-jp");
            string tmp;
            tmp = "ロボ店長Pro-メールテスト";

            msg.Subject = myEncode(tmp, sbj_enc);
            msg.SubjectEncoding = sbj_enc;

            //本文
            AlternateView altView =
                AlternateView.CreateAlternateViewFromString("これはロボ店長Proのメール設定においてテストメールされたメールです。\r\nこれが届けば設定はOKです。", enc, "text/plain");
            altView.TransferEncoding = TransferEncoding.SevenBit;
            msg.AlternateViews.Add(altView);

            //メール送信
            try
            {
                sc.Send(msg);
                msg.Dispose();
                // The shared client is disposed on both the success and the failure path.
                sc.Dispose();
                MessageBox.Show("テストメール送信完了\r\n宛先：" + adr_to);
            }catch(Exception ee)
            {
                MessageBox.Show("正しく送信できません。\n" + ee.ToString());
                msg.Dispose();
                sc.Dispose();
            }
        }

        //一件単位で送る場合のデータをフォーム５側より受け取る
        public void One_mailset( DataTable dtOrder_all)
        {
            // Stores the order table that the button handlers filter by Check = 1; it must be
            // called before the form's buttons are used.
            dtOrder = dtOrder_all;
        }

        //個々に一件単位で送るとき
        private bool r2_mail(string tmp_ID)
        {
            bool Result = false;
            if (dt_mail.Rows[0]["R_mail_on"].ToString() == "1")
            {
                //チェック ＯＫ？
                if (!rms_chekc())
                {
                    return Result;
                }

                // The template is taken by the ID from the combo box, and mail_tmp is set from
                // that template's kind so the history entry names it.
                mail_row = dt_mailTemp.Select("ID='" + tmp_ID + "'");
                if (mail_row.Length > 0)
                {
                    mail_tmp = mail_row[0]["テンプレート種別"].ToString();
                    count = 0;
                    while (count < odert_row.Length)
                    {
                        // Result reflects only the last order sent.
                        Result = RMS_SendMail();              
                        count += 1;
                    }
                }
                else MessageBox.Show("メールのテンプレートがありません。ご確認ください。");
                
            }
            return Result;
        }

        //一件単位で送る場合他
        //引数：テンプレートID
        private bool e2_mail(string tmp_ID)
        {
            bool Result = false;
            int rep = 0 ;
            if (dt_mail.Rows[0]["E_mail_on"].ToString() == "1")
            {
                if (dt_mail.Rows[0]["E_mail_cun"].ToString() != "0") int.TryParse(dt_mail.Rows[0]["E_mail_cun"].ToString(), out rep);
                //チェック ＯＫ？
                
                if (!etc_chekc(odert_row.Length))
                {
                    return false;
                }
                mail_adr = "";

                // Same ID lookup as r2_mail; odert_row must already hold the selected non-楽天
                // orders.
                mail_row = dt_mailTemp.Select("ID='" + tmp_ID + "'");
                if (mail_row.Length > 0)
                {
                    mail_tmp = mail_row[0]["テンプレート種別"].ToString();
                    Result = e_mail_repeat(rep);
                }
                else MessageBox.Show("メールのテンプレートがありません。ご確認ください。");
                
            }
            return Result;
        }

         private bool OnRemoteCertificateValidationCallback(Object sender,
           X509Certificate certificate, X509Chain chain,
           System.Net.Security.SslPolicyErrors sslPolicyErrors)
        {
            // Accepts a server certificate only when the platform reports no policy errors.
            return sslPolicyErrors == System.Net.Security.SslPolicyErrors.None;
        }

        private void btn_Template_Click(object sender, EventArgs e)
        {
            if(combo_mail.SelectedValue != null)
            {
                bool Result = true;
                // Checked 楽天 orders are sent first and other categories second; when both exist,
                // the second result replaces the first.
                odert_row = dtOrder.Select("Check = 1 and 分類='楽天市場' and 受注連番='1'");
                if (odert_row.Length > 0)
                {
                    Result = r2_mail(combo_mail.SelectedValue.ToString());
                }

                odert_row = dtOrder.Select("Check = 1 and 分類<>'楽天市場' and 受注連番='1'");
                if (odert_row.Length > 0)
                {
                    Result = e2_mail(combo_mail.SelectedValue.ToString());
                }
                if (Result)
                {
                    MessageBox.Show("処理終了");
                    // The form closes in either case, with OK or Cancel telling the caller whether
                    // every group reported success.
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                {
                    MessageBox.Show("一部正しく送れてない可能性があります。");
                    this.DialogResult = DialogResult.Cancel;
                    this.Close();
                }
            }
            else MessageBox.Show("テンプレートが正しくありません。");
            
        }

        //文章入力ボタン
        private void btn_TemplateIn_Click(object sender, EventArgs e)
        {
            // Only the first checked order is used, to choose the shop name for the greeting line;
            // with no checked orders shop_name keeps its previous value.
            odert_row = dtOrder.Select("Check = 1 and 受注連番='1'");//最初の一人をセット。
            if( odert_row.Length > 0)
            {
                if (odert_row[0]["分類"].ToString() == "楽天市場") 
                {
                    shop_name = dtConfig2.Rows[0]["楽天店舗名"].ToString();
                }
                else
                {
                    etc_set(odert_row[0]["分類"].ToString());
                }
            }

            //テンプレート読み込み
            if (combo_mail.SelectedValue != null)
            {
                List<string> TL = new List<string> { };
                TL.Clear();
                 // The template text is copied into the editing tab as it is, with placeholders
                 // unreplaced, and the view switches to that tab.
                 mail_row = dt_mailTemp.Select("ID='" + combo_mail.SelectedValue.ToString() + "'");
                   string tmp;
                    tmp = mail_row[0]["件名"].ToString();
                    tB_件名.Text = tmp;
                    tmp = "";
                    if (mail_row[0]["冒頭文"].ToString() == "1")
                    {
                        tmp = shop_name + "をご利用いただき、誠にありがとうございます。\r\n";
                    }
                    textBox1.Text = tmp + mail_row[0]["本文1"].ToString() + "\r\n";
                    textBox2.Text = mail_row[0]["本文2"].ToString() + "\r\n";
                    textBox3.Text = mail_row[0]["署名"].ToString();

                    tabControl1.SelectedIndex = 1;
            }
        }

        //　メールを入力文章にて送る
        private void btn_inMail_Click(object sender, EventArgs e)
        {
            //メールテンプレートからデータロウ一行を作る
            DataTable tmp_dt = dt_mailTemp.Copy ();
            // The copy keeps the template schema but no rows, so the row built below has every
            // column JoinText and the send methods read.
            tmp_dt.Clear();

            DataRow tmp = tmp_dt.NewRow();
            tmp["ID"] = "100";
            tmp["件名"] = tB_件名.Text;
            tmp["本文1"] = textBox1.Text;
            tmp["本文2"] = textBox2.Text;
            tmp["署名"] = textBox3.Text;
            tmp["テンプレート種別"] = "その他メール";
            tmp_dt.Rows.Add(tmp);
            // mail_row points at this single in-memory row holding the user's text; fields not set
            // here, such as 冒頭文 and 次ステータス, keep the copied columns' defaults.
            mail_row = tmp_dt.Select("ID = 100 ");
              
            // This label is written into mail履歴 for every order sent from this tab.
            mail_tmp = "個別メール";
            bool Result = false ;

            odert_row = dtOrder.Select("Check = 1 and 分類='楽天市場' and 受注連番='1'");
            if (odert_row.Length > 0)
            {
                count = 0;
                while (count < odert_row.Length)
                    {
                        //リピート弾く
                        if (dt_mail.Rows[0]["R_mail_on"].ToString() == "1")
                        {
                            //チェック ＯＫ？
                            if (!rms_chekc())
                            {
                                return;
                            }
                            count = 0;

                            // The inner loop sends to every selected 楽天 order and leaves count at
                            // the array length, so the outer loop ends after this pass.
                            while (count < odert_row.Length)
                            {
                                Result = RMS_SendMail();
                                count += 1;
                            }
                        }
                        count += 1;
                    }   

            }

            //選択データ確認
            odert_row = dtOrder.Select("Check = 1 and 分類<>'楽天市場' and 受注連番='1'");
            if (odert_row.Length > 0)
            {
                int rep = 0;
                if (dt_mail.Rows[0]["E_mail_on"].ToString() == "1")
                {
                    if (dt_mail.Rows[0]["E_mail_cun"].ToString() != "0") int.TryParse(dt_mail.Rows[0]["E_mail_cun"].ToString(), out rep);
                    //チェック ＯＫ？
                    if (!etc_chekc(odert_row.Length))
                    {
                        return;
                    }
                    mail_adr = "";
                    // Non-楽天 orders go through the same throttled loop as e_mail, using the single
                    // typed-in template row.
                    Result = e_mail_repeat(rep);
                }
            }
            if (Result)
            {
                MessageBox.Show("処理終了");
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                MessageBox.Show("一部正しく送れてない可能性があります。");
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }
        
    }
}
