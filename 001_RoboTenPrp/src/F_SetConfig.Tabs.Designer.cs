/*
 * Lays out the settings tabs: creates local caption labels, places them and the input controls,
 * nests them into group boxes, and wires their click and validation handlers.
 */
using System;
using System.Windows.Forms;

namespace RoboTenPrp
{
    public partial class F_SetConfig
    {
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SetConfig));
            System.Windows.Forms.Label r_Login_ID1Label;
            System.Windows.Forms.Label r_Pass1Label;
            System.Windows.Forms.Label r_User_IDLabel;
            System.Windows.Forms.Label r_User_PASS1Label;
            System.Windows.Forms.Label companyLabel;
            System.Windows.Forms.Label postLabel;
            System.Windows.Forms.Label tELLabel;
            System.Windows.Forms.Label address1Label;
            System.Windows.Forms.Label yahooIDPassLabel;
            System.Windows.Forms.Label yahooIDLabel;
            System.Windows.Forms.Label bid_PassLabel;
            System.Windows.Forms.Label bid_IDLabel;
            System.Windows.Forms.Label label12;
            System.Windows.Forms.Label label13;
            System.Windows.Forms.Label faxLabel;
            System.Windows.Forms.Label r_QR_codeLabel;
            System.Windows.Forms.Label r_URLLabel;
            System.Windows.Forms.Label r_eMailLabel;
            System.Windows.Forms.Label y_QR_codeLabel;
            System.Windows.Forms.Label y_URLLabel;
            System.Windows.Forms.Label y_eMailLabel;
            System.Windows.Forms.Label a_QR_codeLabel;
            System.Windows.Forms.Label a_URLLabel;
            System.Windows.Forms.Label a_eMailLabel;
            System.Windows.Forms.Label b_QR_codeLabel;
            System.Windows.Forms.Label b_URLLabel;
            System.Windows.Forms.Label b_eMailLabel;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label6;
            System.Windows.Forms.Label label28;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label 運賃管理番号Label;
            System.Windows.Forms.Label ご依頼主コードLabel;
            System.Windows.Forms.Label 品名2Label1;
            System.Windows.Forms.Label 品名1Label1;
            System.Windows.Forms.Label ご請求先顧客コードLabel;
            System.Windows.Forms.Label 記事Label;
            System.Windows.Forms.Label ご請求先分類コードLabel;
            System.Windows.Forms.Label label郵便種別;
            System.Windows.Forms.Label label保冷種別;
            System.Windows.Forms.Label label元_着払い種別;
            System.Windows.Forms.Label labelこわれもの;
            System.Windows.Forms.Label labelなまもの;
            System.Windows.Forms.Label labelビン類;
            System.Windows.Forms.Label label逆さま;
            System.Windows.Forms.Label label通知はがき;
            System.Windows.Forms.Label label通知メール;
            System.Windows.Forms.Label label商品;
            System.Windows.Forms.Label label記事;
            System.Windows.Forms.Label labelFree1;
            System.Windows.Forms.Label labelFree2;
            System.Windows.Forms.Label labelFree3;
            System.Windows.Forms.Label labelFree4;
            System.Windows.Forms.Label labelFree5;
            System.Windows.Forms.Label label37;
            System.Windows.Forms.Label label38;
            System.Windows.Forms.Label label39;
            System.Windows.Forms.Label label40;
            System.Windows.Forms.Label label41;
            System.Windows.Forms.Label label42;
            System.Windows.Forms.Label label43;
            System.Windows.Forms.Label label44;
            System.Windows.Forms.Label label47;
            System.Windows.Forms.Label label48;
            System.Windows.Forms.Label 荷姿コードLabel;
            System.Windows.Forms.Label 品名1Label;
            System.Windows.Forms.Label 品名5Label;
            System.Windows.Forms.Label 品名2Label;
            System.Windows.Forms.Label 品名4Label;
            System.Windows.Forms.Label 品名3Label;
            System.Windows.Forms.Label label49;
            System.Windows.Forms.Label label45;
            System.Windows.Forms.Label label50;
            System.Windows.Forms.Label label51;
            System.Windows.Forms.Label label52;
            System.Windows.Forms.Label label54;
            System.Windows.Forms.Label label55;
            System.Windows.Forms.Label label30;
            System.Windows.Forms.Label label32;
            System.Windows.Forms.Label label35;
            System.Windows.Forms.Label label53;
            System.Windows.Forms.Label label56;
            System.Windows.Forms.Label label61;
            System.Windows.Forms.Label label62;
            System.Windows.Forms.Label label63;
            System.Windows.Forms.Label label65;
            System.Windows.Forms.Label label31;
            System.Windows.Forms.Label label57;
            System.Windows.Forms.Label label58;
            System.Windows.Forms.Label label59;
            System.Windows.Forms.Label label66;
            System.Windows.Forms.Label label67;
            System.Windows.Forms.Label label68;
            System.Windows.Forms.Label label69;
            System.Windows.Forms.Label label70;
            System.Windows.Forms.Label label71;
            System.Windows.Forms.Label label72;
            System.Windows.Forms.Label label74;
            System.Windows.Forms.Label label73;
            System.Windows.Forms.Label label75;
            System.Windows.Forms.Label label76;
            System.Windows.Forms.Label label77;
            System.Windows.Forms.Label label78;
            System.Windows.Forms.Label label79;
            System.Windows.Forms.Label label80;
            System.Windows.Forms.Label label81;
            System.Windows.Forms.Label label82;
            System.Windows.Forms.Label label83;
            System.Windows.Forms.Label label84;
            System.Windows.Forms.Label label85;
            System.Windows.Forms.Label label86;
            System.Windows.Forms.Label label87;
            System.Windows.Forms.Label label88;
            System.Windows.Forms.Label label89;
            System.Windows.Forms.Label label90;
            System.Windows.Forms.Label label91;
            System.Windows.Forms.Label label92;
            System.Windows.Forms.Label label93;
            System.Windows.Forms.Label label94;
            System.Windows.Forms.Label label95;
            System.Windows.Forms.Label label96;
            System.Windows.Forms.Label label97;
            System.Windows.Forms.Label label98;
            System.Windows.Forms.Label label99;
            System.Windows.Forms.Label label100;
            System.Windows.Forms.Label label101;
            System.Windows.Forms.Label label102;
            System.Windows.Forms.Label label103;
            System.Windows.Forms.Label label104;
            System.Windows.Forms.Label label105;
            System.Windows.Forms.Label label106;
            System.Windows.Forms.Label label107;
            System.Windows.Forms.Label label108;
            System.Windows.Forms.Label label147;
            System.Windows.Forms.Label label146;
            System.Windows.Forms.Label label145;
            System.Windows.Forms.Label label144;
            System.Windows.Forms.Label label140;
            System.Windows.Forms.Label label130;
            System.Windows.Forms.Label label137;
            System.Windows.Forms.Label label128;
            System.Windows.Forms.Label label132;
            System.Windows.Forms.Label label127;
            System.Windows.Forms.Label label131;
            System.Windows.Forms.Label label126;
            System.Windows.Forms.Label label134;
            System.Windows.Forms.Label label135;
            System.Windows.Forms.Label label136;
            System.Windows.Forms.Label label150;
            System.Windows.Forms.Label label151;

            r_Login_ID1Label = new System.Windows.Forms.Label();
            r_Pass1Label = new System.Windows.Forms.Label();
            r_User_IDLabel = new System.Windows.Forms.Label();
            r_User_PASS1Label = new System.Windows.Forms.Label();
            companyLabel = new System.Windows.Forms.Label();
            postLabel = new System.Windows.Forms.Label();
            tELLabel = new System.Windows.Forms.Label();
            address1Label = new System.Windows.Forms.Label();
            yahooIDPassLabel = new System.Windows.Forms.Label();
            yahooIDLabel = new System.Windows.Forms.Label();
            bid_PassLabel = new System.Windows.Forms.Label();
            bid_IDLabel = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            label13 = new System.Windows.Forms.Label();
            faxLabel = new System.Windows.Forms.Label();
            r_QR_codeLabel = new System.Windows.Forms.Label();
            r_URLLabel = new System.Windows.Forms.Label();
            r_eMailLabel = new System.Windows.Forms.Label();
            y_QR_codeLabel = new System.Windows.Forms.Label();
            y_URLLabel = new System.Windows.Forms.Label();
            y_eMailLabel = new System.Windows.Forms.Label();
            a_QR_codeLabel = new System.Windows.Forms.Label();
            a_URLLabel = new System.Windows.Forms.Label();
            a_eMailLabel = new System.Windows.Forms.Label();
            b_QR_codeLabel = new System.Windows.Forms.Label();
            b_URLLabel = new System.Windows.Forms.Label();
            b_eMailLabel = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label28 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            運賃管理番号Label = new System.Windows.Forms.Label();
            ご依頼主コードLabel = new System.Windows.Forms.Label();
            品名2Label1 = new System.Windows.Forms.Label();
            品名1Label1 = new System.Windows.Forms.Label();
            ご請求先顧客コードLabel = new System.Windows.Forms.Label();
            記事Label = new System.Windows.Forms.Label();
            ご請求先分類コードLabel = new System.Windows.Forms.Label();
            label郵便種別 = new System.Windows.Forms.Label();
            label保冷種別 = new System.Windows.Forms.Label();
            label元_着払い種別 = new System.Windows.Forms.Label();
            labelこわれもの = new System.Windows.Forms.Label();
            labelなまもの = new System.Windows.Forms.Label();
            labelビン類 = new System.Windows.Forms.Label();
            label逆さま = new System.Windows.Forms.Label();
            label通知はがき = new System.Windows.Forms.Label();
            label通知メール = new System.Windows.Forms.Label();
            label商品 = new System.Windows.Forms.Label();
            label記事 = new System.Windows.Forms.Label();
            labelFree1 = new System.Windows.Forms.Label();
            labelFree2 = new System.Windows.Forms.Label();
            labelFree3 = new System.Windows.Forms.Label();
            labelFree4 = new System.Windows.Forms.Label();
            labelFree5 = new System.Windows.Forms.Label();
            label37 = new System.Windows.Forms.Label();
            label38 = new System.Windows.Forms.Label();
            label39 = new System.Windows.Forms.Label();
            label40 = new System.Windows.Forms.Label();
            label41 = new System.Windows.Forms.Label();
            label42 = new System.Windows.Forms.Label();
            label43 = new System.Windows.Forms.Label();
            label44 = new System.Windows.Forms.Label();
            label47 = new System.Windows.Forms.Label();
            label48 = new System.Windows.Forms.Label();
            荷姿コードLabel = new System.Windows.Forms.Label();
            品名1Label = new System.Windows.Forms.Label();
            品名5Label = new System.Windows.Forms.Label();
            品名2Label = new System.Windows.Forms.Label();
            品名4Label = new System.Windows.Forms.Label();
            品名3Label = new System.Windows.Forms.Label();
            label49 = new System.Windows.Forms.Label();
            label45 = new System.Windows.Forms.Label();
            label50 = new System.Windows.Forms.Label();
            label51 = new System.Windows.Forms.Label();
            label52 = new System.Windows.Forms.Label();
            label54 = new System.Windows.Forms.Label();
            label55 = new System.Windows.Forms.Label();
            label30 = new System.Windows.Forms.Label();
            label32 = new System.Windows.Forms.Label();
            label35 = new System.Windows.Forms.Label();
            label53 = new System.Windows.Forms.Label();
            label56 = new System.Windows.Forms.Label();
            label61 = new System.Windows.Forms.Label();
            label62 = new System.Windows.Forms.Label();
            label63 = new System.Windows.Forms.Label();
            label65 = new System.Windows.Forms.Label();
            label31 = new System.Windows.Forms.Label();
            label57 = new System.Windows.Forms.Label();
            label58 = new System.Windows.Forms.Label();
            label59 = new System.Windows.Forms.Label();
            label66 = new System.Windows.Forms.Label();
            label67 = new System.Windows.Forms.Label();
            label68 = new System.Windows.Forms.Label();
            label69 = new System.Windows.Forms.Label();
            label70 = new System.Windows.Forms.Label();
            label71 = new System.Windows.Forms.Label();
            label72 = new System.Windows.Forms.Label();
            label74 = new System.Windows.Forms.Label();
            label73 = new System.Windows.Forms.Label();
            label75 = new System.Windows.Forms.Label();
            label76 = new System.Windows.Forms.Label();
            label77 = new System.Windows.Forms.Label();
            label78 = new System.Windows.Forms.Label();
            label79 = new System.Windows.Forms.Label();
            label80 = new System.Windows.Forms.Label();
            label81 = new System.Windows.Forms.Label();
            label82 = new System.Windows.Forms.Label();
            label83 = new System.Windows.Forms.Label();
            label84 = new System.Windows.Forms.Label();
            label85 = new System.Windows.Forms.Label();
            label86 = new System.Windows.Forms.Label();
            label87 = new System.Windows.Forms.Label();
            label88 = new System.Windows.Forms.Label();
            label89 = new System.Windows.Forms.Label();
            label90 = new System.Windows.Forms.Label();
            label91 = new System.Windows.Forms.Label();
            label92 = new System.Windows.Forms.Label();
            label93 = new System.Windows.Forms.Label();
            label94 = new System.Windows.Forms.Label();
            label95 = new System.Windows.Forms.Label();
            label96 = new System.Windows.Forms.Label();
            label97 = new System.Windows.Forms.Label();
            label98 = new System.Windows.Forms.Label();
            label99 = new System.Windows.Forms.Label();
            label100 = new System.Windows.Forms.Label();
            label101 = new System.Windows.Forms.Label();
            label102 = new System.Windows.Forms.Label();
            label103 = new System.Windows.Forms.Label();
            label104 = new System.Windows.Forms.Label();
            label105 = new System.Windows.Forms.Label();
            label106 = new System.Windows.Forms.Label();
            label107 = new System.Windows.Forms.Label();
            label108 = new System.Windows.Forms.Label();
            label147 = new System.Windows.Forms.Label();
            label146 = new System.Windows.Forms.Label();
            label145 = new System.Windows.Forms.Label();
            label144 = new System.Windows.Forms.Label();
            label140 = new System.Windows.Forms.Label();
            label130 = new System.Windows.Forms.Label();
            label137 = new System.Windows.Forms.Label();
            label128 = new System.Windows.Forms.Label();
            label132 = new System.Windows.Forms.Label();
            label127 = new System.Windows.Forms.Label();
            label131 = new System.Windows.Forms.Label();
            label126 = new System.Windows.Forms.Label();
            label134 = new System.Windows.Forms.Label();
            label135 = new System.Windows.Forms.Label();
            label136 = new System.Windows.Forms.Label();
            label150 = new System.Windows.Forms.Label();
            label151 = new System.Windows.Forms.Label();
            // 
            // r_Login_ID1Label
            // 
            r_Login_ID1Label.AutoSize = true;
            r_Login_ID1Label.Location = new System.Drawing.Point(56, 24);
            r_Login_ID1Label.Name = "r_Login_ID1Label";
            r_Login_ID1Label.Size = new System.Drawing.Size(63, 12);
            r_Login_ID1Label.TabIndex = 0;
            r_Login_ID1Label.Text = "R-Login ID:";
            // 
            // r_Pass1Label
            // 
            r_Pass1Label.AutoSize = true;
            r_Pass1Label.Location = new System.Drawing.Point(24, 49);
            r_Pass1Label.Name = "r_Pass1Label";
            r_Pass1Label.Size = new System.Drawing.Size(95, 12);
            r_Pass1Label.TabIndex = 2;
            r_Pass1Label.Text = "R-Loginパスワード:";
            // 
            // r_User_IDLabel
            // 
            r_User_IDLabel.AutoSize = true;
            r_User_IDLabel.Location = new System.Drawing.Point(305, 24);
            r_User_IDLabel.Name = "r_User_IDLabel";
            r_User_IDLabel.Size = new System.Drawing.Size(48, 12);
            r_User_IDLabel.TabIndex = 4;
            r_User_IDLabel.Text = "ユーザID:";
            // 
            // r_User_PASS1Label
            // 
            r_User_PASS1Label.AutoSize = true;
            r_User_PASS1Label.Location = new System.Drawing.Point(299, 49);
            r_User_PASS1Label.Name = "r_User_PASS1Label";
            r_User_PASS1Label.Size = new System.Drawing.Size(54, 12);
            r_User_PASS1Label.TabIndex = 6;
            r_User_PASS1Label.Text = "パスワード:";
            // 
            // companyLabel
            // 
            companyLabel.AutoSize = true;
            companyLabel.Location = new System.Drawing.Point(76, 26);
            companyLabel.Name = "companyLabel";
            companyLabel.Size = new System.Drawing.Size(43, 12);
            companyLabel.TabIndex = 0;
            companyLabel.Text = "会社名:";
            // 
            // postLabel
            // 
            postLabel.AutoSize = true;
            postLabel.Location = new System.Drawing.Point(64, 47);
            postLabel.Name = "postLabel";
            postLabel.Size = new System.Drawing.Size(55, 12);
            postLabel.TabIndex = 2;
            postLabel.Text = "郵便番号:";
            // 
            // tELLabel
            // 
            tELLabel.AutoSize = true;
            tELLabel.Location = new System.Drawing.Point(64, 123);
            tELLabel.Name = "tELLabel";
            tELLabel.Size = new System.Drawing.Size(55, 12);
            tELLabel.TabIndex = 4;
            tELLabel.Text = "電話番号:";
            // 
            // address1Label
            // 
            address1Label.AutoSize = true;
            address1Label.Location = new System.Drawing.Point(88, 71);
            address1Label.Name = "address1Label";
            address1Label.Size = new System.Drawing.Size(31, 12);
            address1Label.TabIndex = 6;
            address1Label.Text = "住所:";
            // 
            // yahooIDPassLabel
            // 
            yahooIDPassLabel.AutoSize = true;
            yahooIDPassLabel.Location = new System.Drawing.Point(55, 48);
            yahooIDPassLabel.Name = "yahooIDPassLabel";
            yahooIDPassLabel.Size = new System.Drawing.Size(54, 12);
            yahooIDPassLabel.TabIndex = 2;
            yahooIDPassLabel.Text = "パスワード:";
            // 
            // yahooIDLabel
            // 
            yahooIDLabel.AutoSize = true;
            yahooIDLabel.Location = new System.Drawing.Point(15, 23);
            yahooIDLabel.Name = "yahooIDLabel";
            yahooIDLabel.Size = new System.Drawing.Size(94, 12);
            yahooIDLabel.TabIndex = 0;
            yahooIDLabel.Text = "Yahoo!JAPAN ID:";
            // 
            // bid_PassLabel
            // 
            bid_PassLabel.AutoSize = true;
            bid_PassLabel.Location = new System.Drawing.Point(29, 49);
            bid_PassLabel.Name = "bid_PassLabel";
            bid_PassLabel.Size = new System.Drawing.Size(54, 12);
            bid_PassLabel.TabIndex = 48;
            bid_PassLabel.Text = "パスワード:";
            // 
            // bid_IDLabel
            // 
            bid_IDLabel.AutoSize = true;
            bid_IDLabel.Location = new System.Drawing.Point(15, 24);
            bid_IDLabel.Name = "bid_IDLabel";
            bid_IDLabel.Size = new System.Drawing.Size(71, 12);
            bid_IDLabel.TabIndex = 46;
            bid_IDLabel.Text = "メールアドレス:";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new System.Drawing.Point(8, 25);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(78, 12);
            label12.TabIndex = 46;
            label12.Text = "Eメールアドレス:";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new System.Drawing.Point(32, 50);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(54, 12);
            label13.TabIndex = 48;
            label13.Text = "パスワード:";
            // 
            // faxLabel
            // 
            faxLabel.AutoSize = true;
            faxLabel.Location = new System.Drawing.Point(66, 148);
            faxLabel.Name = "faxLabel";
            faxLabel.Size = new System.Drawing.Size(53, 12);
            faxLabel.TabIndex = 10;
            faxLabel.Text = "FAX番号:";
            // 
            // r_QR_codeLabel
            // 
            r_QR_codeLabel.AutoSize = true;
            r_QR_codeLabel.Location = new System.Drawing.Point(43, 21);
            r_QR_codeLabel.Name = "r_QR_codeLabel";
            r_QR_codeLabel.Size = new System.Drawing.Size(43, 12);
            r_QR_codeLabel.TabIndex = 6;
            r_QR_codeLabel.Text = "店舗名:";
            // 
            // r_URLLabel
            // 
            r_URLLabel.AutoSize = true;
            r_URLLabel.Location = new System.Drawing.Point(57, 66);
            r_URLLabel.Name = "r_URLLabel";
            r_URLLabel.Size = new System.Drawing.Size(29, 12);
            r_URLLabel.TabIndex = 7;
            r_URLLabel.Text = "URL:";
            // 
            // r_eMailLabel
            // 
            r_eMailLabel.AutoSize = true;
            r_eMailLabel.Location = new System.Drawing.Point(15, 44);
            r_eMailLabel.Name = "r_eMailLabel";
            r_eMailLabel.Size = new System.Drawing.Size(71, 12);
            r_eMailLabel.TabIndex = 8;
            r_eMailLabel.Text = "メールアドレス:";
            // 
            // y_QR_codeLabel
            // 
            y_QR_codeLabel.AutoSize = true;
            y_QR_codeLabel.Location = new System.Drawing.Point(43, 21);
            y_QR_codeLabel.Name = "y_QR_codeLabel";
            y_QR_codeLabel.Size = new System.Drawing.Size(43, 12);
            y_QR_codeLabel.TabIndex = 2;
            y_QR_codeLabel.Text = "店舗名:";
            // 
            // y_URLLabel
            // 
            y_URLLabel.AutoSize = true;
            y_URLLabel.Location = new System.Drawing.Point(57, 66);
            y_URLLabel.Name = "y_URLLabel";
            y_URLLabel.Size = new System.Drawing.Size(29, 12);
            y_URLLabel.TabIndex = 4;
            y_URLLabel.Text = "URL:";
            // 
            // y_eMailLabel
            // 
            y_eMailLabel.AutoSize = true;
            y_eMailLabel.Location = new System.Drawing.Point(15, 44);
            y_eMailLabel.Name = "y_eMailLabel";
            y_eMailLabel.Size = new System.Drawing.Size(71, 12);
            y_eMailLabel.TabIndex = 6;
            y_eMailLabel.Text = "メールアドレス:";
            // 
            // a_QR_codeLabel
            // 
            a_QR_codeLabel.AutoSize = true;
            a_QR_codeLabel.Location = new System.Drawing.Point(43, 21);
            a_QR_codeLabel.Name = "a_QR_codeLabel";
            a_QR_codeLabel.Size = new System.Drawing.Size(43, 12);
            a_QR_codeLabel.TabIndex = 2;
            a_QR_codeLabel.Text = "店舗名:";
            // 
            // a_URLLabel
            // 
            a_URLLabel.AutoSize = true;
            a_URLLabel.Location = new System.Drawing.Point(57, 66);
            a_URLLabel.Name = "a_URLLabel";
            a_URLLabel.Size = new System.Drawing.Size(29, 12);
            a_URLLabel.TabIndex = 4;
            a_URLLabel.Text = "URL:";
            // 
            // a_eMailLabel
            // 
            a_eMailLabel.AutoSize = true;
            a_eMailLabel.Location = new System.Drawing.Point(15, 44);
            a_eMailLabel.Name = "a_eMailLabel";
            a_eMailLabel.Size = new System.Drawing.Size(71, 12);
            a_eMailLabel.TabIndex = 6;
            a_eMailLabel.Text = "メールアドレス:";
            // 
            // b_QR_codeLabel
            // 
            b_QR_codeLabel.AutoSize = true;
            b_QR_codeLabel.Location = new System.Drawing.Point(43, 21);
            b_QR_codeLabel.Name = "b_QR_codeLabel";
            b_QR_codeLabel.Size = new System.Drawing.Size(43, 12);
            b_QR_codeLabel.TabIndex = 2;
            b_QR_codeLabel.Text = "店舗名:";
            // 
            // b_URLLabel
            // 
            b_URLLabel.AutoSize = true;
            b_URLLabel.Location = new System.Drawing.Point(57, 66);
            b_URLLabel.Name = "b_URLLabel";
            b_URLLabel.Size = new System.Drawing.Size(29, 12);
            b_URLLabel.TabIndex = 4;
            b_URLLabel.Text = "URL:";
            // 
            // b_eMailLabel
            // 
            b_eMailLabel.AutoSize = true;
            b_eMailLabel.Location = new System.Drawing.Point(15, 44);
            b_eMailLabel.Name = "b_eMailLabel";
            b_eMailLabel.Size = new System.Drawing.Size(71, 12);
            b_eMailLabel.TabIndex = 6;
            b_eMailLabel.Text = "メールアドレス:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(15, 44);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(71, 12);
            label1.TabIndex = 6;
            label1.Text = "メールアドレス:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(57, 66);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(29, 12);
            label2.TabIndex = 4;
            label2.Text = "URL:";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(43, 21);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(43, 12);
            label6.TabIndex = 2;
            label6.Text = "店舗名:";
            // 
            // label28
            // 
            label28.AutoSize = true;
            label28.Location = new System.Drawing.Point(116, 48);
            label28.Name = "label28";
            label28.Size = new System.Drawing.Size(165, 12);
            label28.TabIndex = 27;
            label28.Text = "ヤマトビジネスメンバーズパスワード:";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(213, 24);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(68, 12);
            label4.TabIndex = 26;
            label4.Text = "お客様コード:";
            // 
            // 運賃管理番号Label
            // 
            運賃管理番号Label.AutoSize = true;
            運賃管理番号Label.Location = new System.Drawing.Point(53, 96);
            運賃管理番号Label.Name = "運賃管理番号Label";
            運賃管理番号Label.Size = new System.Drawing.Size(79, 12);
            運賃管理番号Label.TabIndex = 21;
            運賃管理番号Label.Text = "運賃管理番号:";
            // 
            // ご依頼主コードLabel
            // 
            ご依頼主コードLabel.AutoSize = true;
            ご依頼主コードLabel.Location = new System.Drawing.Point(53, 22);
            ご依頼主コードLabel.Name = "ご依頼主コードLabel";
            ご依頼主コードLabel.Size = new System.Drawing.Size(79, 12);
            ご依頼主コードLabel.TabIndex = 3;
            ご依頼主コードLabel.Text = "ご依頼主コード:";
            // 
            // 品名2Label1
            // 
            品名2Label1.AutoSize = true;
            品名2Label1.Location = new System.Drawing.Point(364, 75);
            品名2Label1.Name = "品名2Label1";
            品名2Label1.Size = new System.Drawing.Size(37, 12);
            品名2Label1.TabIndex = 15;
            品名2Label1.Text = "品名2:";
            // 
            // 品名1Label1
            // 
            品名1Label1.AutoSize = true;
            品名1Label1.Location = new System.Drawing.Point(364, 49);
            品名1Label1.Name = "品名1Label1";
            品名1Label1.Size = new System.Drawing.Size(37, 12);
            品名1Label1.TabIndex = 11;
            品名1Label1.Text = "品名1:";
            // 
            // ご請求先顧客コードLabel
            // 
            ご請求先顧客コードLabel.AutoSize = true;
            ご請求先顧客コードLabel.Location = new System.Drawing.Point(29, 46);
            ご請求先顧客コードLabel.Name = "ご請求先顧客コードLabel";
            ご請求先顧客コードLabel.Size = new System.Drawing.Size(103, 12);
            ご請求先顧客コードLabel.TabIndex = 5;
            ご請求先顧客コードLabel.Text = "ご請求先顧客コード:";
            // 
            // 記事Label
            // 
            記事Label.AutoSize = true;
            記事Label.Location = new System.Drawing.Point(370, 100);
            記事Label.Name = "記事Label";
            記事Label.Size = new System.Drawing.Size(31, 12);
            記事Label.TabIndex = 17;
            記事Label.Text = "記事:";
            // 
            // ご請求先分類コードLabel
            // 
            ご請求先分類コードLabel.AutoSize = true;
            ご請求先分類コードLabel.Location = new System.Drawing.Point(29, 72);
            ご請求先分類コードLabel.Name = "ご請求先分類コードLabel";
            ご請求先分類コードLabel.Size = new System.Drawing.Size(103, 12);
            ご請求先分類コードLabel.TabIndex = 7;
            ご請求先分類コードLabel.Text = "ご請求先分類コード:";
            // 
            // label郵便種別
            // 
            label郵便種別.AutoSize = true;
            label郵便種別.Location = new System.Drawing.Point(494, 197);
            label郵便種別.Name = "label郵便種別";
            label郵便種別.Size = new System.Drawing.Size(55, 12);
            label郵便種別.TabIndex = 4;
            label郵便種別.Text = "郵便種別:";
            // 
            // label保冷種別
            // 
            label保冷種別.AutoSize = true;
            label保冷種別.Location = new System.Drawing.Point(494, 222);
            label保冷種別.Name = "label保冷種別";
            label保冷種別.Size = new System.Drawing.Size(55, 12);
            label保冷種別.TabIndex = 5;
            label保冷種別.Text = "保冷種別:";
            // 
            // label元_着払い種別
            // 
            label元_着払い種別.AutoSize = true;
            label元_着払い種別.Location = new System.Drawing.Point(468, 246);
            label元_着払い種別.Name = "label元_着払い種別";
            label元_着払い種別.Size = new System.Drawing.Size(81, 12);
            label元_着払い種別.TabIndex = 9;
            label元_着払い種別.Text = "元_着払い種別:";
            // 
            // labelこわれもの
            // 
            labelこわれもの.AutoSize = true;
            labelこわれもの.Location = new System.Drawing.Point(494, 29);
            labelこわれもの.Name = "labelこわれもの";
            labelこわれもの.Size = new System.Drawing.Size(55, 12);
            labelこわれもの.TabIndex = 11;
            labelこわれもの.Text = "こわれもの:";
            // 
            // labelなまもの
            // 
            labelなまもの.AutoSize = true;
            labelなまもの.Location = new System.Drawing.Point(504, 55);
            labelなまもの.Name = "labelなまもの";
            labelなまもの.Size = new System.Drawing.Size(45, 12);
            labelなまもの.TabIndex = 13;
            labelなまもの.Text = "なまもの:";
            // 
            // labelビン類
            // 
            labelビン類.AutoSize = true;
            labelビン類.Location = new System.Drawing.Point(513, 81);
            labelビン類.Name = "labelビン類";
            labelビン類.Size = new System.Drawing.Size(36, 12);
            labelビン類.TabIndex = 15;
            labelビン類.Text = "ビン類:";
            // 
            // label逆さま
            // 
            label逆さま.AutoSize = true;
            label逆さま.Location = new System.Drawing.Point(489, 107);
            label逆さま.Name = "label逆さま";
            label逆さま.Size = new System.Drawing.Size(60, 12);
            label逆さま.TabIndex = 17;
            label逆さま.Text = "逆さま厳禁:";
            // 
            // label通知はがき
            // 
            label通知はがき.AutoSize = true;
            label通知はがき.Location = new System.Drawing.Point(457, 133);
            label通知はがき.Name = "label通知はがき";
            label通知はがき.Size = new System.Drawing.Size(92, 12);
            label通知はがき.TabIndex = 19;
            label通知はがき.Text = "お届け通知はがき:";
            // 
            // label通知メール
            // 
            label通知メール.AutoSize = true;
            label通知メール.Location = new System.Drawing.Point(458, 159);
            label通知メール.Name = "label通知メール";
            label通知メール.Size = new System.Drawing.Size(91, 12);
            label通知メール.TabIndex = 21;
            label通知メール.Text = "お届け通知メール:";
            // 
            // label商品
            // 
            label商品.AutoSize = true;
            label商品.Location = new System.Drawing.Point(25, 37);
            label商品.Name = "label商品";
            label商品.Size = new System.Drawing.Size(55, 12);
            label商品.TabIndex = 23;
            label商品.Text = "商品名称:";
            // 
            // label記事
            // 
            label記事.AutoSize = true;
            label記事.Location = new System.Drawing.Point(37, 74);
            label記事.Name = "label記事";
            label記事.Size = new System.Drawing.Size(43, 12);
            label記事.TabIndex = 24;
            label記事.Text = "記事名:";
            // 
            // labelFree1
            // 
            labelFree1.AutoSize = true;
            labelFree1.Location = new System.Drawing.Point(18, 146);
            labelFree1.Name = "labelFree1";
            labelFree1.Size = new System.Drawing.Size(62, 12);
            labelFree1.TabIndex = 26;
            labelFree1.Text = "フリー項目1:";
            // 
            // labelFree2
            // 
            labelFree2.AutoSize = true;
            labelFree2.Location = new System.Drawing.Point(18, 209);
            labelFree2.Name = "labelFree2";
            labelFree2.Size = new System.Drawing.Size(62, 12);
            labelFree2.TabIndex = 28;
            labelFree2.Text = "フリー項目2:";
            // 
            // labelFree3
            // 
            labelFree3.AutoSize = true;
            labelFree3.Location = new System.Drawing.Point(18, 270);
            labelFree3.Name = "labelFree3";
            labelFree3.Size = new System.Drawing.Size(62, 12);
            labelFree3.TabIndex = 30;
            labelFree3.Text = "フリー項目3:";
            // 
            // labelFree4
            // 
            labelFree4.AutoSize = true;
            labelFree4.Location = new System.Drawing.Point(18, 318);
            labelFree4.Name = "labelFree4";
            labelFree4.Size = new System.Drawing.Size(62, 12);
            labelFree4.TabIndex = 32;
            labelFree4.Text = "フリー項目4:";
            // 
            // labelFree5
            // 
            labelFree5.AutoSize = true;
            labelFree5.Location = new System.Drawing.Point(18, 357);
            labelFree5.Name = "labelFree5";
            labelFree5.Size = new System.Drawing.Size(62, 12);
            labelFree5.TabIndex = 34;
            labelFree5.Text = "フリー項目5:";
            // 
            // label37
            // 
            label37.AutoSize = true;
            label37.Location = new System.Drawing.Point(487, 274);
            label37.Name = "label37";
            label37.Size = new System.Drawing.Size(63, 12);
            label37.TabIndex = 42;
            label37.Text = "送り状種別:";
            // 
            // label38
            // 
            label38.AutoSize = true;
            label38.Location = new System.Drawing.Point(31, 82);
            label38.Name = "label38";
            label38.Size = new System.Drawing.Size(55, 12);
            label38.TabIndex = 15;
            label38.Text = "各県日数:";
            // 
            // label39
            // 
            label39.AutoSize = true;
            label39.Location = new System.Drawing.Point(7, 107);
            label39.Name = "label39";
            label39.Size = new System.Drawing.Size(79, 12);
            label39.TabIndex = 17;
            label39.Text = "店舗休日設定:";
            // 
            // label40
            // 
            label40.AutoSize = true;
            label40.ForeColor = System.Drawing.Color.Blue;
            label40.Location = new System.Drawing.Point(31, 64);
            label40.Name = "label40";
            label40.Size = new System.Drawing.Size(204, 12);
            label40.TabIndex = 54;
            label40.Text = "※下記の項目にfile名を指定してください。";
            // 
            // label41
            // 
            label41.AutoSize = true;
            label41.Location = new System.Drawing.Point(262, 23);
            label41.Name = "label41";
            label41.Size = new System.Drawing.Size(17, 12);
            label41.TabIndex = 56;
            label41.Text = "時";
            // 
            // label42
            // 
            label42.AutoSize = true;
            label42.Location = new System.Drawing.Point(348, 23);
            label42.Name = "label42";
            label42.Size = new System.Drawing.Size(36, 12);
            label42.TabIndex = 58;
            label42.Text = "分まで";
            // 
            // label43
            // 
            label43.AutoSize = true;
            label43.Location = new System.Drawing.Point(446, 23);
            label43.Name = "label43";
            label43.Size = new System.Drawing.Size(41, 12);
            label43.TabIndex = 60;
            label43.Text = "日発送";
            // 
            // label44
            // 
            label44.AutoSize = true;
            label44.ForeColor = System.Drawing.Color.Blue;
            label44.Location = new System.Drawing.Point(210, 43);
            label44.Name = "label44";
            label44.Size = new System.Drawing.Size(324, 12);
            label44.TabIndex = 62;
            label44.Text = "※例)15時まで今日発送の場合、「15時00分まで0日」で設定する。";
            // 
            // label47
            // 
            label47.AutoSize = true;
            label47.Location = new System.Drawing.Point(26, 67);
            label47.Name = "label47";
            label47.Size = new System.Drawing.Size(63, 12);
            label47.TabIndex = 13;
            label47.Text = "便種(商品):";
            // 
            // label48
            // 
            label48.AutoSize = true;
            label48.Location = new System.Drawing.Point(13, 43);
            label48.Name = "label48";
            label48.Size = new System.Drawing.Size(76, 12);
            label48.TabIndex = 13;
            label48.Text = "便種(スピード):";
            // 
            // 荷姿コードLabel
            // 
            荷姿コードLabel.AutoSize = true;
            荷姿コードLabel.Location = new System.Drawing.Point(31, 22);
            荷姿コードLabel.Name = "荷姿コードLabel";
            荷姿コードLabel.Size = new System.Drawing.Size(58, 12);
            荷姿コードLabel.TabIndex = 13;
            荷姿コードLabel.Text = "荷姿コード:";
            // 
            // 品名1Label
            // 
            品名1Label.AutoSize = true;
            品名1Label.Location = new System.Drawing.Point(52, 93);
            品名1Label.Name = "品名1Label";
            品名1Label.Size = new System.Drawing.Size(37, 12);
            品名1Label.TabIndex = 15;
            品名1Label.Text = "品名1:";
            // 
            // 品名5Label
            // 
            品名5Label.AutoSize = true;
            品名5Label.Location = new System.Drawing.Point(52, 184);
            品名5Label.Name = "品名5Label";
            品名5Label.Size = new System.Drawing.Size(37, 12);
            品名5Label.TabIndex = 23;
            品名5Label.Text = "品名5:";
            // 
            // 品名2Label
            // 
            品名2Label.AutoSize = true;
            品名2Label.Location = new System.Drawing.Point(52, 116);
            品名2Label.Name = "品名2Label";
            品名2Label.Size = new System.Drawing.Size(37, 12);
            品名2Label.TabIndex = 17;
            品名2Label.Text = "品名2:";
            // 
            // 品名4Label
            // 
            品名4Label.AutoSize = true;
            品名4Label.Location = new System.Drawing.Point(52, 161);
            品名4Label.Name = "品名4Label";
            品名4Label.Size = new System.Drawing.Size(37, 12);
            品名4Label.TabIndex = 21;
            品名4Label.Text = "品名4:";
            // 
            // 品名3Label
            // 
            品名3Label.AutoSize = true;
            品名3Label.Location = new System.Drawing.Point(52, 138);
            品名3Label.Name = "品名3Label";
            品名3Label.Size = new System.Drawing.Size(37, 12);
            品名3Label.TabIndex = 19;
            品名3Label.Text = "品名3:";
            // 
            // label49
            // 
            label49.AutoSize = true;
            label49.Location = new System.Drawing.Point(43, 26);
            label49.Name = "label49";
            label49.Size = new System.Drawing.Size(68, 12);
            label49.TabIndex = 14;
            label49.Text = "お客様コード:";
            // 
            // label45
            // 
            label45.AutoSize = true;
            label45.Location = new System.Drawing.Point(334, 118);
            label45.Name = "label45";
            label45.Size = new System.Drawing.Size(17, 12);
            label45.TabIndex = 25;
            label45.Text = "←";
            // 
            // label50
            // 
            label50.AutoSize = true;
            label50.Location = new System.Drawing.Point(34, 238);
            label50.Name = "label50";
            label50.Size = new System.Drawing.Size(55, 12);
            label50.TabIndex = 16;
            label50.Text = "決済種別:";
            // 
            // label51
            // 
            label51.AutoSize = true;
            label51.Location = new System.Drawing.Point(34, 264);
            label51.Name = "label51";
            label51.Size = new System.Drawing.Size(55, 12);
            label51.TabIndex = 27;
            label51.Text = "元着区分:";
            // 
            // label52
            // 
            label52.AutoSize = true;
            label52.Location = new System.Drawing.Point(334, 142);
            label52.Name = "label52";
            label52.Size = new System.Drawing.Size(17, 12);
            label52.TabIndex = 29;
            label52.Text = "←";
            // 
            // label54
            // 
            label54.AutoSize = true;
            label54.Location = new System.Drawing.Point(31, 159);
            label54.Name = "label54";
            label54.Size = new System.Drawing.Size(55, 12);
            label54.TabIndex = 71;
            label54.Text = "検索対象:";
            // 
            // label55
            // 
            label55.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            label55.Location = new System.Drawing.Point(569, 15);
            label55.Name = "label55";
            label55.Size = new System.Drawing.Size(159, 57);
            label55.TabIndex = 72;
            label55.Text = "【注意】\r\n支払い方法が前払い場合は、新規受付時に計算せず、入金時に計算します。\r\n";
            // 
            // label30
            // 
            label30.AutoSize = true;
            label30.Location = new System.Drawing.Point(121, 176);
            label30.Name = "label30";
            label30.Size = new System.Drawing.Size(17, 12);
            label30.TabIndex = 45;
            label30.Text = "↑";
            // 
            // label32
            // 
            label32.AutoSize = true;
            label32.Location = new System.Drawing.Point(22, 289);
            label32.Name = "label32";
            label32.Size = new System.Drawing.Size(67, 12);
            label32.TabIndex = 31;
            label32.Text = "配達時間帯:";
            // 
            // label35
            // 
            label35.AutoSize = true;
            label35.Location = new System.Drawing.Point(121, 105);
            label35.Name = "label35";
            label35.Size = new System.Drawing.Size(17, 12);
            label35.TabIndex = 49;
            label35.Text = "↑";
            // 
            // label53
            // 
            label53.AutoSize = true;
            label53.Location = new System.Drawing.Point(6, 15);
            label53.Name = "label53";
            label53.Size = new System.Drawing.Size(17, 12);
            label53.TabIndex = 50;
            label53.Text = "←";
            // 
            // label56
            // 
            label56.AutoSize = true;
            label56.Location = new System.Drawing.Point(6, 38);
            label56.Name = "label56";
            label56.Size = new System.Drawing.Size(65, 12);
            label56.TabIndex = 51;
            label56.Text = "←受注番号";
            // 
            // label61
            // 
            label61.AutoSize = true;
            label61.Location = new System.Drawing.Point(545, 24);
            label61.Name = "label61";
            label61.Size = new System.Drawing.Size(96, 12);
            label61.TabIndex = 12;
            label61.Text = "領収書のお品書き:";
            // 
            // label62
            // 
            label62.AutoSize = true;
            label62.Location = new System.Drawing.Point(19, 24);
            label62.Name = "label62";
            label62.Size = new System.Drawing.Size(89, 12);
            label62.TabIndex = 15;
            label62.Text = "銀行口座の場合:";
            // 
            // label63
            // 
            label63.AutoSize = true;
            label63.Location = new System.Drawing.Point(19, 101);
            label63.Name = "label63";
            label63.Size = new System.Drawing.Size(98, 12);
            label63.TabIndex = 16;
            label63.Text = "ゆうちょ口座の場合:";
            // 
            // label65
            // 
            label65.AutoSize = true;
            label65.Location = new System.Drawing.Point(6, 66);
            label65.Name = "label65";
            label65.Size = new System.Drawing.Size(230, 12);
            label65.TabIndex = 11;
            label65.Text = "明細に記載したい内容を下記にご記入ください。";
            // 
            // label31
            // 
            label31.AutoSize = true;
            label31.Location = new System.Drawing.Point(590, 146);
            label31.Name = "label31";
            label31.Size = new System.Drawing.Size(241, 12);
            label31.TabIndex = 15;
            label31.Text = "処理済の表示月間(1～数値)を指定してください。";
            // 
            // label57
            // 
            label57.AutoSize = true;
            label57.Location = new System.Drawing.Point(653, 167);
            label57.Name = "label57";
            label57.Size = new System.Drawing.Size(193, 12);
            label57.TabIndex = 16;
            label57.Text = "※データ読込時の検索対象になります。";
            // 
            // label58
            // 
            label58.AutoSize = true;
            label58.Location = new System.Drawing.Point(15, 44);
            label58.Name = "label58";
            label58.Size = new System.Drawing.Size(71, 12);
            label58.TabIndex = 6;
            label58.Text = "メールアドレス:";
            // 
            // label59
            // 
            label59.AutoSize = true;
            label59.Location = new System.Drawing.Point(57, 66);
            label59.Name = "label59";
            label59.Size = new System.Drawing.Size(29, 12);
            label59.TabIndex = 4;
            label59.Text = "URL:";
            // 
            // label66
            // 
            label66.AutoSize = true;
            label66.Location = new System.Drawing.Point(43, 21);
            label66.Name = "label66";
            label66.Size = new System.Drawing.Size(43, 12);
            label66.TabIndex = 2;
            label66.Text = "店舗名:";
            // 
            // label67
            // 
            label67.AutoSize = true;
            label67.Location = new System.Drawing.Point(15, 43);
            label67.Name = "label67";
            label67.Size = new System.Drawing.Size(105, 12);
            label67.TabIndex = 0;
            label67.Text = "ロボ店長のステータス:";
            // 
            // label68
            // 
            label68.AutoSize = true;
            label68.ForeColor = System.Drawing.Color.Navy;
            label68.Location = new System.Drawing.Point(43, 136);
            label68.Name = "label68";
            label68.Size = new System.Drawing.Size(326, 12);
            label68.TabIndex = 2;
            label68.Text = "※上記設定が有効なのは、出荷(完了処理)用のCSV作成時です。";
            // 
            // label69
            // 
            label69.AutoSize = true;
            label69.Location = new System.Drawing.Point(307, 43);
            label69.Name = "label69";
            label69.Size = new System.Drawing.Size(250, 12);
            label69.TabIndex = 3;
            label69.Text = "のフォルダ内にあるYahooデータをCSVに保存します。";
            // 
            // label70
            // 
            label70.AutoSize = true;
            label70.ForeColor = System.Drawing.Color.Blue;
            label70.Location = new System.Drawing.Point(43, 118);
            label70.Name = "label70";
            label70.Size = new System.Drawing.Size(465, 12);
            label70.TabIndex = 4;
            label70.Text = "※ロボ店長のステータスの追加削除を行った場合は、一旦保存してから再度設定し直してください。";
            // 
            // label71
            // 
            label71.AutoSize = true;
            label71.ForeColor = System.Drawing.Color.Blue;
            label71.Location = new System.Drawing.Point(43, 118);
            label71.Name = "label71";
            label71.Size = new System.Drawing.Size(465, 12);
            label71.TabIndex = 4;
            label71.Text = "※ロボ店長のステータスの追加削除を行った場合は、一旦保存してから再度設定し直してください。";
            // 
            // label72
            // 
            label72.AutoSize = true;
            label72.Location = new System.Drawing.Point(307, 43);
            label72.Name = "label72";
            label72.Size = new System.Drawing.Size(259, 12);
            label72.TabIndex = 3;
            label72.Text = "のフォルダ内にあるAmazonデータをCSVに保存します。";
            // 
            // label74
            // 
            label74.AutoSize = true;
            label74.Location = new System.Drawing.Point(15, 43);
            label74.Name = "label74";
            label74.Size = new System.Drawing.Size(105, 12);
            label74.TabIndex = 0;
            label74.Text = "ロボ店長のステータス:";
            // 
            // label73
            // 
            label73.AutoSize = true;
            label73.ForeColor = System.Drawing.Color.Blue;
            label73.Location = new System.Drawing.Point(43, 118);
            label73.Name = "label73";
            label73.Size = new System.Drawing.Size(465, 12);
            label73.TabIndex = 4;
            label73.Text = "※ロボ店長のステータスの追加削除を行った場合は、一旦保存してから再度設定し直してください。";
            // 
            // label75
            // 
            label75.AutoSize = true;
            label75.Location = new System.Drawing.Point(307, 43);
            label75.Name = "label75";
            label75.Size = new System.Drawing.Size(249, 12);
            label75.TabIndex = 3;
            label75.Text = "のフォルダ内にあるDeNAデータをCSVに保存します。";
            // 
            // label76
            // 
            label76.AutoSize = true;
            label76.Location = new System.Drawing.Point(15, 43);
            label76.Name = "label76";
            label76.Size = new System.Drawing.Size(105, 12);
            label76.TabIndex = 0;
            label76.Text = "ロボ店長のステータス:";
            // 
            // label77
            // 
            label77.AutoSize = true;
            label77.ForeColor = System.Drawing.Color.Blue;
            label77.Location = new System.Drawing.Point(43, 118);
            label77.Name = "label77";
            label77.Size = new System.Drawing.Size(465, 12);
            label77.TabIndex = 4;
            label77.Text = "※ロボ店長のステータスの追加削除を行った場合は、一旦保存してから再度設定し直してください。";
            // 
            // label78
            // 
            label78.AutoSize = true;
            label78.Location = new System.Drawing.Point(307, 43);
            label78.Name = "label78";
            label78.Size = new System.Drawing.Size(263, 12);
            label78.TabIndex = 3;
            label78.Text = "のフォルダ内にあるカラーミーデータをCSVに保存します。";
            // 
            // label79
            // 
            label79.AutoSize = true;
            label79.Location = new System.Drawing.Point(15, 43);
            label79.Name = "label79";
            label79.Size = new System.Drawing.Size(105, 12);
            label79.TabIndex = 0;
            label79.Text = "ロボ店長のステータス:";
            // 
            // label80
            // 
            label80.AutoSize = true;
            label80.ForeColor = System.Drawing.Color.Blue;
            label80.Location = new System.Drawing.Point(30, 118);
            label80.Name = "label80";
            label80.Size = new System.Drawing.Size(465, 12);
            label80.TabIndex = 4;
            label80.Text = "※ロボ店長のステータスの追加削除を行った場合は、一旦保存してから再度設定し直してください。";
            // 
            // label81
            // 
            label81.AutoSize = true;
            label81.Location = new System.Drawing.Point(307, 43);
            label81.Name = "label81";
            label81.Size = new System.Drawing.Size(258, 12);
            label81.TabIndex = 3;
            label81.Text = "のフォルダ内にある自サイトデータをCSVに保存します。";
            // 
            // label82
            // 
            label82.AutoSize = true;
            label82.Location = new System.Drawing.Point(15, 43);
            label82.Name = "label82";
            label82.Size = new System.Drawing.Size(105, 12);
            label82.TabIndex = 0;
            label82.Text = "ロボ店長のステータス:";
            // 
            // label83
            // 
            label83.AutoSize = true;
            label83.ForeColor = System.Drawing.Color.Blue;
            label83.Location = new System.Drawing.Point(43, 118);
            label83.Name = "label83";
            label83.Size = new System.Drawing.Size(465, 12);
            label83.TabIndex = 4;
            label83.Text = "※ロボ店長のステータスの追加削除を行った場合は、一旦保存してから再度設定し直してください。";
            // 
            // label84
            // 
            label84.AutoSize = true;
            label84.Location = new System.Drawing.Point(307, 43);
            label84.Name = "label84";
            label84.Size = new System.Drawing.Size(243, 12);
            label84.TabIndex = 3;
            label84.Text = "のフォルダ内にある楽天データをCSVに保存します。";
            // 
            // label85
            // 
            label85.AutoSize = true;
            label85.Location = new System.Drawing.Point(15, 43);
            label85.Name = "label85";
            label85.Size = new System.Drawing.Size(105, 12);
            label85.TabIndex = 0;
            label85.Text = "ロボ店長のステータス:";
            // 
            // label86
            // 
            label86.AutoSize = true;
            label86.Location = new System.Drawing.Point(6, 23);
            label86.Name = "label86";
            label86.Size = new System.Drawing.Size(134, 12);
            label86.TabIndex = 5;
            label86.Text = "▼保存対象ステータス設定";
            // 
            // label87
            // 
            label87.AutoSize = true;
            label87.Location = new System.Drawing.Point(6, 76);
            label87.Name = "label87";
            label87.Size = new System.Drawing.Size(110, 12);
            label87.TabIndex = 6;
            label87.Text = "▼移動ステータス設定";
            // 
            // label88
            // 
            label88.AutoSize = true;
            label88.Location = new System.Drawing.Point(15, 94);
            label88.Name = "label88";
            label88.Size = new System.Drawing.Size(66, 12);
            label88.TabIndex = 7;
            label88.Text = "CSV保存後:";
            // 
            // label89
            // 
            label89.AutoSize = true;
            label89.Location = new System.Drawing.Point(263, 94);
            label89.Name = "label89";
            label89.Size = new System.Drawing.Size(206, 12);
            label89.TabIndex = 9;
            label89.Text = "のステータスにAmazonデータを移動します。";
            // 
            // label90
            // 
            label90.AutoSize = true;
            label90.Location = new System.Drawing.Point(6, 23);
            label90.Name = "label90";
            label90.Size = new System.Drawing.Size(134, 12);
            label90.TabIndex = 6;
            label90.Text = "▼保存対象ステータス設定";
            // 
            // label91
            // 
            label91.AutoSize = true;
            label91.Location = new System.Drawing.Point(263, 94);
            label91.Name = "label91";
            label91.Size = new System.Drawing.Size(197, 12);
            label91.TabIndex = 13;
            label91.Text = "のステータスにYahooデータを移動します。";
            label91.Visible = false;
            // 
            // label92
            // 
            label92.AutoSize = true;
            label92.Location = new System.Drawing.Point(15, 94);
            label92.Name = "label92";
            label92.Size = new System.Drawing.Size(66, 12);
            label92.TabIndex = 11;
            label92.Text = "CSV保存後:";
            label92.Visible = false;
            // 
            // label93
            // 
            label93.AutoSize = true;
            label93.Location = new System.Drawing.Point(6, 76);
            label93.Name = "label93";
            label93.Size = new System.Drawing.Size(110, 12);
            label93.TabIndex = 10;
            label93.Text = "▼移動ステータス設定";
            label93.Visible = false;
            // 
            // label94
            // 
            label94.AutoSize = true;
            label94.Location = new System.Drawing.Point(6, 23);
            label94.Name = "label94";
            label94.Size = new System.Drawing.Size(134, 12);
            label94.TabIndex = 6;
            label94.Text = "▼保存対象ステータス設定";
            // 
            // label95
            // 
            label95.AutoSize = true;
            label95.Location = new System.Drawing.Point(6, 23);
            label95.Name = "label95";
            label95.Size = new System.Drawing.Size(134, 12);
            label95.TabIndex = 11;
            label95.Text = "▼保存対象ステータス設定";
            // 
            // label96
            // 
            label96.AutoSize = true;
            label96.Location = new System.Drawing.Point(6, 23);
            label96.Name = "label96";
            label96.Size = new System.Drawing.Size(134, 12);
            label96.TabIndex = 6;
            label96.Text = "▼保存対象ステータス設定";
            // 
            // label97
            // 
            label97.AutoSize = true;
            label97.Location = new System.Drawing.Point(263, 94);
            label97.Name = "label97";
            label97.Size = new System.Drawing.Size(190, 12);
            label97.TabIndex = 13;
            label97.Text = "のステータスに楽天データを移動します。";
            // 
            // label98
            // 
            label98.AutoSize = true;
            label98.Location = new System.Drawing.Point(15, 94);
            label98.Name = "label98";
            label98.Size = new System.Drawing.Size(66, 12);
            label98.TabIndex = 11;
            label98.Text = "CSV保存後:";
            // 
            // label99
            // 
            label99.AutoSize = true;
            label99.Location = new System.Drawing.Point(6, 76);
            label99.Name = "label99";
            label99.Size = new System.Drawing.Size(110, 12);
            label99.TabIndex = 10;
            label99.Text = "▼移動ステータス設定";
            // 
            // label100
            // 
            label100.AutoSize = true;
            label100.Location = new System.Drawing.Point(263, 94);
            label100.Name = "label100";
            label100.Size = new System.Drawing.Size(196, 12);
            label100.TabIndex = 15;
            label100.Text = "のステータスにDeNAデータを移動します。";
            // 
            // label101
            // 
            label101.AutoSize = true;
            label101.Location = new System.Drawing.Point(15, 94);
            label101.Name = "label101";
            label101.Size = new System.Drawing.Size(66, 12);
            label101.TabIndex = 13;
            label101.Text = "CSV保存後:";
            // 
            // label102
            // 
            label102.AutoSize = true;
            label102.Location = new System.Drawing.Point(6, 76);
            label102.Name = "label102";
            label102.Size = new System.Drawing.Size(110, 12);
            label102.TabIndex = 12;
            label102.Text = "▼移動ステータス設定";
            // 
            // label103
            // 
            label103.AutoSize = true;
            label103.Location = new System.Drawing.Point(263, 94);
            label103.Name = "label103";
            label103.Size = new System.Drawing.Size(205, 12);
            label103.TabIndex = 13;
            label103.Text = "のステータスに自サイトデータを移動します。";
            // 
            // label104
            // 
            label104.AutoSize = true;
            label104.Location = new System.Drawing.Point(15, 94);
            label104.Name = "label104";
            label104.Size = new System.Drawing.Size(66, 12);
            label104.TabIndex = 11;
            label104.Text = "CSV保存後:";
            // 
            // label105
            // 
            label105.AutoSize = true;
            label105.Location = new System.Drawing.Point(6, 76);
            label105.Name = "label105";
            label105.Size = new System.Drawing.Size(110, 12);
            label105.TabIndex = 10;
            label105.Text = "▼移動ステータス設定";
            // 
            // label106
            // 
            label106.AutoSize = true;
            label106.Location = new System.Drawing.Point(6, 23);
            label106.Name = "label106";
            label106.Size = new System.Drawing.Size(134, 12);
            label106.TabIndex = 12;
            label106.Text = "▼保存対象ステータス設定";
            // 
            // label107
            // 
            label107.AutoSize = true;
            label107.Location = new System.Drawing.Point(545, 90);
            label107.Name = "label107";
            label107.Size = new System.Drawing.Size(175, 12);
            label107.TabIndex = 19;
            label107.Text = "領収書・請求書の印鑑データ登録：";
            // 
            // label108
            // 
            label108.AutoSize = true;
            label108.Location = new System.Drawing.Point(121, 237);
            label108.Name = "label108";
            label108.Size = new System.Drawing.Size(17, 12);
            label108.TabIndex = 53;
            label108.Text = "↑";
            // 
            // label147
            // 
            label147.AutoSize = true;
            label147.Location = new System.Drawing.Point(49, 193);
            label147.Name = "label147";
            label147.Size = new System.Drawing.Size(37, 12);
            label147.TabIndex = 58;
            label147.Text = "記事3:";
            // 
            // label146
            // 
            label146.AutoSize = true;
            label146.Location = new System.Drawing.Point(49, 216);
            label146.Name = "label146";
            label146.Size = new System.Drawing.Size(37, 12);
            label146.TabIndex = 61;
            label146.Text = "記事4:";
            // 
            // label145
            // 
            label145.AutoSize = true;
            label145.Location = new System.Drawing.Point(49, 171);
            label145.Name = "label145";
            label145.Size = new System.Drawing.Size(37, 12);
            label145.TabIndex = 56;
            label145.Text = "記事2:";
            // 
            // label144
            // 
            label144.AutoSize = true;
            label144.Location = new System.Drawing.Point(49, 239);
            label144.Name = "label144";
            label144.Size = new System.Drawing.Size(37, 12);
            label144.TabIndex = 63;
            label144.Text = "記事5:";
            // 
            // label140
            // 
            label140.AutoSize = true;
            label140.Location = new System.Drawing.Point(31, 72);
            label140.Name = "label140";
            label140.Size = new System.Drawing.Size(55, 12);
            label140.TabIndex = 7;
            label140.Text = "原票区分:";
            // 
            // label130
            // 
            label130.AutoSize = true;
            label130.Location = new System.Drawing.Point(49, 148);
            label130.Name = "label130";
            label130.Size = new System.Drawing.Size(37, 12);
            label130.TabIndex = 54;
            label130.Text = "記事1:";
            // 
            // label137
            // 
            label137.AutoSize = true;
            label137.Location = new System.Drawing.Point(31, 46);
            label137.Name = "label137";
            label137.Size = new System.Drawing.Size(55, 12);
            label137.TabIndex = 5;
            label137.Text = "元着区分:";
            // 
            // label128
            // 
            label128.AutoSize = true;
            label128.Location = new System.Drawing.Point(331, 173);
            label128.Name = "label128";
            label128.Size = new System.Drawing.Size(17, 12);
            label128.TabIndex = 65;
            label128.Text = "←";
            // 
            // label132
            // 
            label132.AutoSize = true;
            label132.Location = new System.Drawing.Point(16, 24);
            label132.Name = "label132";
            label132.Size = new System.Drawing.Size(70, 12);
            label132.TabIndex = 3;
            label132.Text = "荷送人コード:";
            // 
            // label127
            // 
            label127.AutoSize = true;
            label127.Location = new System.Drawing.Point(331, 197);
            label127.Name = "label127";
            label127.Size = new System.Drawing.Size(17, 12);
            label127.TabIndex = 66;
            label127.Text = "←";
            // 
            // label131
            // 
            label131.AutoSize = true;
            label131.Location = new System.Drawing.Point(40, 96);
            label131.Name = "label131";
            label131.Size = new System.Drawing.Size(46, 12);
            label131.TabIndex = 21;
            label131.Text = "重量(K):";
            // 
            // label126
            // 
            label126.AutoSize = true;
            label126.Location = new System.Drawing.Point(35, 121);
            label126.Name = "label126";
            label126.Size = new System.Drawing.Size(51, 12);
            label126.TabIndex = 75;
            label126.Text = "重量(才):";
            // 
            // label134
            // 
            label134.AutoSize = true;
            label134.Location = new System.Drawing.Point(33, 24);
            label134.Name = "label134";
            label134.Size = new System.Drawing.Size(54, 12);
            label134.TabIndex = 78;
            label134.Text = "ログインID:";
            // 
            // label135
            // 
            label135.AutoSize = true;
            label135.Location = new System.Drawing.Point(33, 49);
            label135.Name = "label135";
            label135.Size = new System.Drawing.Size(54, 12);
            label135.TabIndex = 80;
            label135.Text = "パスワード:";
            // 
            // label136
            // 
            label136.AutoSize = true;
            label136.Location = new System.Drawing.Point(511, 273);
            label136.Name = "label136";
            label136.Size = new System.Drawing.Size(55, 12);
            label136.TabIndex = 78;
            label136.Text = "保険金額:";
            // 
            // label150
            // 
            label150.AutoSize = true;
            label150.Location = new System.Drawing.Point(334, 164);
            label150.Name = "label150";
            label150.Size = new System.Drawing.Size(17, 12);
            label150.TabIndex = 60;
            label150.Text = "←";
            // 
            // label151
            // 
            label151.AutoSize = true;
            label151.Location = new System.Drawing.Point(331, 219);
            label151.Name = "label151";
            label151.Size = new System.Drawing.Size(17, 12);
            label151.TabIndex = 83;
            label151.Text = "←";


            tabControl1.Controls.Add(this.tabNormal);
            tabControl1.Controls.Add(this.tabNormal2);
            tabControl1.Controls.Add(this.tabRakuten);
            tabControl1.Controls.Add(this.tabYahoo);
            tabControl1.Controls.Add(this.tabAmazon);
            tabControl1.Controls.Add(this.tabDena);
            tabControl1.Controls.Add(this.tabColorMe);
            tabControl1.Controls.Add(this.tabSite);
            tabControl1.Controls.Add(this.tabShip);
            tabControl1.Controls.Add(this.tabYamato);
            tabControl1.Controls.Add(this.tabYupuri);
            tabControl1.Controls.Add(this.tabSagawa);
            tabControl1.Controls.Add(this.tabSeino);
            tabControl1.Controls.Add(this.tabFukuyama);
            tabControl1.Location = new System.Drawing.Point(12, 12);
            tabControl1.Name = "tabControl1";
            tabControl1.Padding = new System.Drawing.Point(8, 4);
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new System.Drawing.Size(885, 478);
            tabControl1.TabIndex = 0;
            //
            // tabNormal
            // 
            this.tabNormal.AutoScroll = true;
            tabNormal.Controls.Add(this.btn_sita);
            tabNormal.Controls.Add(this.btn_ue);
            tabNormal.Controls.Add(label57);
            tabNormal.Controls.Add(this.tB_months);
            tabNormal.Controls.Add(label31);
            tabNormal.Controls.Add(this.groupBox21);
            tabNormal.Controls.Add(this.label64);
            tabNormal.Controls.Add(this.tB_支払待ち);
            tabNormal.Controls.Add(this.textBox1);
            tabNormal.Controls.Add(this.label60);
            tabNormal.Controls.Add(this.groupBox10);
            tabNormal.Controls.Add(this.groupBox14);
            tabNormal.Location = new System.Drawing.Point(4, 24);
            tabNormal.Name = "tabNormal";
            tabNormal.Padding = new System.Windows.Forms.Padding(3);
            tabNormal.Size = new System.Drawing.Size(877, 450);
            tabNormal.TabIndex = 0;
            tabNormal.Text = "共通設定1";
            tabNormal.UseVisualStyleBackColor = true;
            // 
            // btn_sita
            // 
            btn_sita.BackColor = System.Drawing.Color.CornflowerBlue;
            btn_sita.Location = new System.Drawing.Point(250, 398);
            btn_sita.Name = "btn_sita";
            btn_sita.Size = new System.Drawing.Size(67, 20);
            btn_sita.TabIndex = 18;
            btn_sita.Text = "下移動";
            btn_sita.UseVisualStyleBackColor = false;
            btn_sita.Click += new System.EventHandler(this.btn_sita_Click);
            // 
            // btn_ue
            // 
            btn_ue.BackColor = System.Drawing.Color.LightBlue;
            btn_ue.Location = new System.Drawing.Point(250, 373);
            btn_ue.Name = "btn_ue";
            btn_ue.Size = new System.Drawing.Size(67, 19);
            btn_ue.TabIndex = 17;
            btn_ue.Text = "上移動";
            btn_ue.UseVisualStyleBackColor = false;
            btn_ue.Click += new System.EventHandler(this.btn_ue_Click);
            // 
            // tB_months
            // 
            tB_months.Location = new System.Drawing.Point(614, 164);
            tB_months.Name = "tB_months";
            tB_months.Size = new System.Drawing.Size(33, 19);
            tB_months.TabIndex = 11;
            // 
            // groupBox21
            // 
            groupBox21.Controls.Add(this.checkB_page);
            groupBox21.Controls.Add(label65);
            groupBox21.Controls.Add(this.tB_Ptext);
            groupBox21.Controls.Add(this.rBtn_P2);
            groupBox21.Controls.Add(this.rBtn_P1);
            groupBox21.Controls.Add(this.rBtn_P3);
            groupBox21.Location = new System.Drawing.Point(414, 207);
            groupBox21.Name = "groupBox21";
            groupBox21.Size = new System.Drawing.Size(384, 182);
            groupBox21.TabIndex = 13;
            groupBox21.TabStop = false;
            groupBox21.Text = "印刷設定";
            // 
            // checkB_page
            // 
            checkB_page.AutoSize = true;
            checkB_page.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            checkB_page.Location = new System.Drawing.Point(39, 40);
            checkB_page.Name = "checkB_page";
            checkB_page.Size = new System.Drawing.Size(286, 16);
            checkB_page.TabIndex = 15;
            checkB_page.Text = "印刷時に２ページ以上なら確認メッセージを表示させる。";
            checkB_page.UseVisualStyleBackColor = true;
            // 
            // tB_Ptext
            // 
            tB_Ptext.AcceptsReturn = true;
            tB_Ptext.Location = new System.Drawing.Point(19, 81);
            tB_Ptext.Multiline = true;
            tB_Ptext.Name = "tB_Ptext";
            tB_Ptext.Size = new System.Drawing.Size(342, 95);
            tB_Ptext.TabIndex = 14;
            // 
            // rBtn_P2
            // 
            rBtn_P2.AutoSize = true;
            rBtn_P2.Location = new System.Drawing.Point(226, 18);
            rBtn_P2.Name = "rBtn_P2";
            rBtn_P2.Size = new System.Drawing.Size(113, 16);
            rBtn_P2.TabIndex = 2;
            rBtn_P2.Text = "店舗控えのみ印刷";
            rBtn_P2.UseVisualStyleBackColor = true;
            // 
            // rBtn_P1
            // 
            rBtn_P1.AutoSize = true;
            rBtn_P1.Location = new System.Drawing.Point(110, 18);
            rBtn_P1.Name = "rBtn_P1";
            rBtn_P1.Size = new System.Drawing.Size(92, 16);
            rBtn_P1.TabIndex = 1;
            rBtn_P1.Text = "明細のみ印刷";
            rBtn_P1.UseVisualStyleBackColor = true;
            // 
            // rBtn_P3
            // 
            rBtn_P3.AutoSize = true;
            rBtn_P3.Checked = true;
            rBtn_P3.Location = new System.Drawing.Point(19, 18);
            rBtn_P3.Name = "rBtn_P3";
            rBtn_P3.Size = new System.Drawing.Size(65, 16);
            rBtn_P3.TabIndex = 0;
            rBtn_P3.TabStop = true;
            rBtn_P3.Text = "2枚印刷";
            rBtn_P3.UseVisualStyleBackColor = true;
            // 
            // label64
            // 
            label64.AutoSize = true;
            label64.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            label64.Location = new System.Drawing.Point(583, 21);
            label64.Name = "label64";
            label64.Size = new System.Drawing.Size(170, 48);
            label64.TabIndex = 11;
            label64.Text = "入金待ちへ移動させた際に、\r\n発送日を計算させないための\r\n支払い方法を「,」区切りで記入欄：\r\n　※楽天以外のモールの場合";
            // 
            // tB_支払待ち
            // 
            tB_支払待ち.AcceptsReturn = true;
            tB_支払待ち.Location = new System.Drawing.Point(598, 72);
            tB_支払待ち.Multiline = true;
            tB_支払待ち.Name = "tB_支払待ち";
            tB_支払待ち.Size = new System.Drawing.Size(200, 56);
            tB_支払待ち.TabIndex = 11;
            // 
            // textBox1
            // 
            textBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBox1.Location = new System.Drawing.Point(250, 214);
            textBox1.Multiline = true;
            textBox1.Name = "textBox1";
            textBox1.ReadOnly = true;
            textBox1.Size = new System.Drawing.Size(142, 151);
            textBox1.TabIndex = 12;
            textBox1.Text = "★ロボ店長ステータス\r\n　　　　　　　の必須項目★\r\n\r\n　新規(最初に置く)\r\n　NG\r\n　入荷待\r\n　出荷待\r\n　売上請求\r\n　保留\r\n  全て\r\n　処理済(最後に置く)";
            // 
            // label60
            // 
            label60.AutoSize = true;
            label60.Location = new System.Drawing.Point(506, 216);
            label60.Name = "label60";
            label60.Size = new System.Drawing.Size(0, 12);
            label60.TabIndex = 11;
            // 
            // groupBox10
            // 
            groupBox10.Controls.Add(this.dGV_Sstatus);
            groupBox10.Location = new System.Drawing.Point(27, 207);
            groupBox10.Name = "groupBox10";
            groupBox10.Size = new System.Drawing.Size(208, 223);
            groupBox10.TabIndex = 2;
            groupBox10.TabStop = false;
            groupBox10.Text = "ロボ店長ステータス定義";
            // 
            // dGV_Sstatus
            // 
            dGV_Sstatus.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dGV_Sstatus.Location = new System.Drawing.Point(18, 18);
            dGV_Sstatus.Name = "dGV_Sstatus";
            dGV_Sstatus.RowTemplate.Height = 21;
            dGV_Sstatus.Size = new System.Drawing.Size(174, 193);
            dGV_Sstatus.TabIndex = 3;
            // 
            // groupBox14
            // 
            groupBox14.Controls.Add(this.x_address2TextBox);
            groupBox14.Controls.Add(this.label29);
            groupBox14.Controls.Add(faxLabel);
            groupBox14.Controls.Add(this.x_FaxTextBox);
            groupBox14.Controls.Add(companyLabel);
            groupBox14.Controls.Add(this.x_companyTextBox);
            groupBox14.Controls.Add(tELLabel);
            groupBox14.Controls.Add(this.x_TELTextBox);
            groupBox14.Controls.Add(this.x_postTextBox);
            groupBox14.Controls.Add(postLabel);
            groupBox14.Controls.Add(address1Label);
            groupBox14.Controls.Add(this.x_address1TextBox);
            groupBox14.Location = new System.Drawing.Point(23, 15);
            groupBox14.Name = "groupBox14";
            groupBox14.Size = new System.Drawing.Size(554, 179);
            groupBox14.TabIndex = 1;
            groupBox14.TabStop = false;
            groupBox14.Text = "ご依頼主情報";
            // 
            // x_address2TextBox
            // 
            this.x_address2TextBox.Location = new System.Drawing.Point(125, 94);
            this.x_address2TextBox.Name = "x_address2TextBox";
            this.x_address2TextBox.Size = new System.Drawing.Size(255, 19);
            this.x_address2TextBox.TabIndex = 4;
            // 
            // label29
            // 
            label29.AutoSize = true;
            label29.Location = new System.Drawing.Point(20, 97);
            label29.Name = "label29";
            label29.Size = new System.Drawing.Size(99, 12);
            label29.TabIndex = 4;
            label29.Text = "アパートマンション等:";
            // 
            // x_FaxTextBox
            // 
            this.x_FaxTextBox.Location = new System.Drawing.Point(125, 145);
            this.x_FaxTextBox.Name = "x_FaxTextBox";
            this.x_FaxTextBox.Size = new System.Drawing.Size(169, 19);
            this.x_FaxTextBox.TabIndex = 6;
            // 
            // x_companyTextBox
            // 
            this.x_companyTextBox.Location = new System.Drawing.Point(125, 23);
            this.x_companyTextBox.Name = "x_companyTextBox";
            this.x_companyTextBox.Size = new System.Drawing.Size(255, 19);
            this.x_companyTextBox.TabIndex = 1;
            // 
            // x_TELTextBox
            // 
            this.x_TELTextBox.Location = new System.Drawing.Point(125, 120);
            this.x_TELTextBox.Name = "x_TELTextBox";
            this.x_TELTextBox.Size = new System.Drawing.Size(169, 19);
            this.x_TELTextBox.TabIndex = 5;
            // 
            // x_postTextBox
            // 
            this.x_postTextBox.Location = new System.Drawing.Point(125, 44);
            this.x_postTextBox.Name = "x_postTextBox";
            this.x_postTextBox.Size = new System.Drawing.Size(108, 19);
            this.x_postTextBox.TabIndex = 2;
            // 
            // x_address1TextBox
            // 
            this.x_address1TextBox.Location = new System.Drawing.Point(125, 68);
            this.x_address1TextBox.Multiline = true;
            this.x_address1TextBox.Name = "x_address1TextBox";
            this.x_address1TextBox.Size = new System.Drawing.Size(409, 19);
            this.x_address1TextBox.TabIndex = 3;
            // 
            // tabNormal2
            // 
            this.tabNormal2.Controls.Add(this.cB_shipday);
            tabNormal2.Controls.Add(this.groupBox13);
            tabNormal2.Controls.Add(this.groupBox_day);
            tabNormal2.Location = new System.Drawing.Point(4, 24);
            tabNormal2.Name = "tabNormal2";
            tabNormal2.Size = new System.Drawing.Size(877, 450);
            tabNormal2.TabIndex = 15;
            tabNormal2.Text = "共通設定2";
            tabNormal2.UseVisualStyleBackColor = true;
            // 
            // cB_shipday
            // 
            this.cB_shipday.AutoSize = true;
            this.cB_shipday.Location = new System.Drawing.Point(39, 225);
            this.cB_shipday.Name = "cB_shipday";
            this.cB_shipday.Size = new System.Drawing.Size(135, 16);
            this.cB_shipday.TabIndex = 11;
            this.cB_shipday.Text = "発送日　自動計算する";
            this.cB_shipday.UseVisualStyleBackColor = true;
            this.cB_shipday.CheckedChanged += new System.EventHandler(this.cB_shipday_CheckedChanged);
            // 
            // groupBox13
            // 
            groupBox13.Controls.Add(this.button1);
            groupBox13.Controls.Add(this.btn_stamp);
            groupBox13.Controls.Add(label107);
            groupBox13.Controls.Add(this.checkB_ryosyu);
            groupBox13.Controls.Add(this.tB_yutyo);
            groupBox13.Controls.Add(this.tB_sina);
            groupBox13.Controls.Add(label63);
            groupBox13.Controls.Add(label61);
            groupBox13.Controls.Add(label62);
            groupBox13.Controls.Add(this.tB_gin);
            groupBox13.Location = new System.Drawing.Point(18, 15);
            groupBox13.Name = "groupBox13";
            groupBox13.Size = new System.Drawing.Size(779, 204);
            groupBox13.TabIndex = 14;
            groupBox13.TabStop = false;
            groupBox13.Text = "請求書に掲載する振り込み先";
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.SystemColors.ControlDark;
            this.button1.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button1.ForeColor = System.Drawing.Color.White;
            this.button1.Location = new System.Drawing.Point(637, 105);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(91, 26);
            this.button1.TabIndex = 21;
            this.button1.Text = "登録抹消";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btn_stamp
            // 
            this.btn_stamp.Location = new System.Drawing.Point(563, 105);
            this.btn_stamp.Name = "btn_stamp";
            this.btn_stamp.Size = new System.Drawing.Size(55, 26);
            this.btn_stamp.TabIndex = 20;
            this.btn_stamp.Text = "登録";
            this.btn_stamp.UseVisualStyleBackColor = true;
            this.btn_stamp.Click += new System.EventHandler(this.btn_stamp_Click);
            // 
            // checkB_ryosyu
            // 
            this.checkB_ryosyu.AutoSize = true;
            this.checkB_ryosyu.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkB_ryosyu.Location = new System.Drawing.Point(567, 61);
            this.checkB_ryosyu.Name = "checkB_ryosyu";
            this.checkB_ryosyu.Size = new System.Drawing.Size(153, 16);
            this.checkB_ryosyu.TabIndex = 18;
            this.checkB_ryosyu.Text = "領収書の控えを印刷しない";
            this.checkB_ryosyu.UseVisualStyleBackColor = true;
            // 
            // tB_yutyo
            // 
            this.tB_yutyo.AcceptsReturn = true;
            this.tB_yutyo.Location = new System.Drawing.Point(42, 116);
            this.tB_yutyo.Multiline = true;
            this.tB_yutyo.Name = "tB_yutyo";
            this.tB_yutyo.Size = new System.Drawing.Size(482, 59);
            this.tB_yutyo.TabIndex = 17;
            // 
            // tB_sina
            // 
            this.tB_sina.Location = new System.Drawing.Point(563, 39);
            this.tB_sina.Name = "tB_sina";
            this.tB_sina.Size = new System.Drawing.Size(172, 19);
            this.tB_sina.TabIndex = 13;
            // 
            // tB_gin
            // 
            this.tB_gin.AcceptsReturn = true;
            this.tB_gin.Location = new System.Drawing.Point(42, 39);
            this.tB_gin.Multiline = true;
            this.tB_gin.Name = "tB_gin";
            this.tB_gin.Size = new System.Drawing.Size(482, 52);
            this.tB_gin.TabIndex = 15;
            // 
            // groupBox_day
            // 
            groupBox_day.Controls.Add(this.cB_keyword);
            groupBox_day.Controls.Add(label55);
            groupBox_day.Controls.Add(label54);
            groupBox_day.Controls.Add(this.comboBox_in);
            groupBox_day.Controls.Add(this.r_tB_w4);
            groupBox_day.Controls.Add(this.r_tB_w3);
            groupBox_day.Controls.Add(this.r_tB_w2);
            groupBox_day.Controls.Add(this.r_tB_w1);
            groupBox_day.Controls.Add(this.btn_open3);
            groupBox_day.Controls.Add(this.btn_open2);
            groupBox_day.Controls.Add(label44);
            groupBox_day.Controls.Add(this.cB_timeset);
            groupBox_day.Controls.Add(label43);
            groupBox_day.Controls.Add(this.r_cmB_dey);
            groupBox_day.Controls.Add(label42);
            groupBox_day.Controls.Add(this.r_cmB_m);
            groupBox_day.Controls.Add(label41);
            groupBox_day.Controls.Add(this.r_cmB_h);
            groupBox_day.Controls.Add(label40);
            groupBox_day.Controls.Add(this.btn_file3);
            groupBox_day.Controls.Add(this.btn_file2);
            groupBox_day.Controls.Add(label39);
            groupBox_day.Controls.Add(this.r_holiday);
            groupBox_day.Controls.Add(label38);
            groupBox_day.Controls.Add(this.r_prefecture);
            groupBox_day.Location = new System.Drawing.Point(18, 229);
            groupBox_day.Name = "groupBox_day";
            groupBox_day.Size = new System.Drawing.Size(779, 212);
            groupBox_day.TabIndex = 12;
            groupBox_day.TabStop = false;
            groupBox_day.Text = "                                          ";
            // 
            // cB_keyword
            // 
            this.cB_keyword.AutoSize = true;
            this.cB_keyword.ForeColor = System.Drawing.Color.Purple;
            this.cB_keyword.Location = new System.Drawing.Point(33, 135);
            this.cB_keyword.Name = "cB_keyword";
            this.cB_keyword.Size = new System.Drawing.Size(483, 16);
            this.cB_keyword.TabIndex = 73;
            this.cB_keyword.Text = "発送日を入れない設定をする（発送日を入れない受注の場合、右下にキーワードを入れてください)";
            this.cB_keyword.UseVisualStyleBackColor = true;
            this.cB_keyword.CheckedChanged += new System.EventHandler(this.cB_keyword_CheckedChanged);
            // 
            // comboBox_in
            // 
            comboBox_in.Enabled = false;
            comboBox_in.FormattingEnabled = true;
            comboBox_in.Items.AddRange(new object[] {
            "商品名",
            "商品コード",
            "商品詳細"});
            comboBox_in.Location = new System.Drawing.Point(92, 155);
            comboBox_in.Name = "comboBox_in";
            comboBox_in.Size = new System.Drawing.Size(103, 20);
            comboBox_in.TabIndex = 70;
            comboBox_in.Text = "商品名";
            // 
            // r_tB_w4
            // 
            r_tB_w4.AllowDrop = true;
            r_tB_w4.Enabled = false;
            r_tB_w4.Location = new System.Drawing.Point(448, 179);
            r_tB_w4.Name = "r_tB_w4";
            r_tB_w4.Size = new System.Drawing.Size(226, 19);
            r_tB_w4.TabIndex = 68;
            // 
            // r_tB_w3
            // 
            r_tB_w3.AllowDrop = true;
            r_tB_w3.Enabled = false;
            r_tB_w3.Location = new System.Drawing.Point(216, 179);
            r_tB_w3.Name = "r_tB_w3";
            r_tB_w3.Size = new System.Drawing.Size(226, 19);
            r_tB_w3.TabIndex = 67;
            // 
            // r_tB_w2
            // 
            r_tB_w2.AllowDrop = true;
            r_tB_w2.Enabled = false;
            r_tB_w2.Location = new System.Drawing.Point(448, 156);
            r_tB_w2.Name = "r_tB_w2";
            r_tB_w2.Size = new System.Drawing.Size(226, 19);
            r_tB_w2.TabIndex = 66;
            // 
            // r_tB_w1
            // 
            r_tB_w1.AllowDrop = true;
            r_tB_w1.Enabled = false;
            r_tB_w1.Location = new System.Drawing.Point(216, 156);
            r_tB_w1.Name = "r_tB_w1";
            r_tB_w1.Size = new System.Drawing.Size(226, 19);
            r_tB_w1.TabIndex = 65;
            // 
            // btn_open3
            // 
            this.btn_open3.Location = new System.Drawing.Point(608, 104);
            this.btn_open3.Name = "btn_open3";
            this.btn_open3.Size = new System.Drawing.Size(41, 23);
            this.btn_open3.TabIndex = 64;
            this.btn_open3.Text = "開く";
            this.btn_open3.UseVisualStyleBackColor = true;
            this.btn_open3.Click += new System.EventHandler(this.btn_open3_Click);
            // 
            // btn_open2
            // 
            this.btn_open2.Location = new System.Drawing.Point(608, 78);
            this.btn_open2.Name = "btn_open2";
            this.btn_open2.Size = new System.Drawing.Size(41, 23);
            this.btn_open2.TabIndex = 63;
            this.btn_open2.Text = "開く";
            this.btn_open2.UseVisualStyleBackColor = true;
            this.btn_open2.Click += new System.EventHandler(this.btn_open2_Click);
            // 
            // cB_timeset
            // 
            this.cB_timeset.AutoSize = true;
            this.cB_timeset.Location = new System.Drawing.Point(33, 22);
            this.cB_timeset.Name = "cB_timeset";
            this.cB_timeset.Size = new System.Drawing.Size(146, 16);
            this.cB_timeset.TabIndex = 61;
            this.cB_timeset.Text = "時間で発送日を変更する";
            this.cB_timeset.UseVisualStyleBackColor = true;
            this.cB_timeset.CheckedChanged += new System.EventHandler(this.cB_timeset_CheckedChanged);
            // 
            // r_cmB_dey
            // 
            this.r_cmB_dey.FormattingEnabled = true;
            this.r_cmB_dey.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"});
            this.r_cmB_dey.Location = new System.Drawing.Point(400, 20);
            this.r_cmB_dey.Name = "r_cmB_dey";
            this.r_cmB_dey.Size = new System.Drawing.Size(40, 20);
            this.r_cmB_dey.TabIndex = 59;
            this.r_cmB_dey.Text = "0";
            // 
            // r_cmB_m
            // 
            this.r_cmB_m.FormattingEnabled = true;
            this.r_cmB_m.Items.AddRange(new object[] {
            "00",
            "09",
            "10",
            "29",
            "30",
            "39",
            "40",
            "49",
            "50",
            "59"});
            this.r_cmB_m.Location = new System.Drawing.Point(301, 20);
            this.r_cmB_m.Name = "r_cmB_m";
            this.r_cmB_m.Size = new System.Drawing.Size(41, 20);
            this.r_cmB_m.TabIndex = 57;
            this.r_cmB_m.Text = "00";
            // 
            // r_cmB_h
            // 
            this.r_cmB_h.FormattingEnabled = true;
            this.r_cmB_h.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.r_cmB_h.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23"});
            this.r_cmB_h.Location = new System.Drawing.Point(212, 20);
            this.r_cmB_h.Name = "r_cmB_h";
            this.r_cmB_h.Size = new System.Drawing.Size(44, 20);
            this.r_cmB_h.TabIndex = 55;
            this.r_cmB_h.Text = "15";
            // 
            // btn_file3
            // 
            this.btn_file3.Location = new System.Drawing.Point(558, 104);
            this.btn_file3.Name = "btn_file3";
            this.btn_file3.Size = new System.Drawing.Size(41, 23);
            this.btn_file3.TabIndex = 53;
            this.btn_file3.Text = "参照";
            this.btn_file3.UseVisualStyleBackColor = true;
            this.btn_file3.Click += new System.EventHandler(this.btn_file3_Click);
            // 
            // btn_file2
            // 
            this.btn_file2.Location = new System.Drawing.Point(558, 78);
            this.btn_file2.Name = "btn_file2";
            this.btn_file2.Size = new System.Drawing.Size(41, 23);
            this.btn_file2.TabIndex = 52;
            this.btn_file2.Text = "参照";
            this.btn_file2.UseVisualStyleBackColor = true;
            this.btn_file2.Click += new System.EventHandler(this.btn_file2_Click);
            // 
            // r_holiday
            // 
            r_holiday.AllowDrop = true;
            r_holiday.Location = new System.Drawing.Point(92, 104);
            r_holiday.Name = "r_holiday";
            r_holiday.Size = new System.Drawing.Size(460, 19);
            r_holiday.TabIndex = 16;
            // 
            // r_prefecture
            // 
            r_prefecture.AllowDrop = true;
            r_prefecture.Location = new System.Drawing.Point(92, 79);
            r_prefecture.Name = "r_prefecture";
            r_prefecture.Size = new System.Drawing.Size(460, 19);
            r_prefecture.TabIndex = 14;
            // 
            // tabRakuten
            // 
            this.tabRakuten.AutoScroll = true;
            tabRakuten.Controls.Add(this.groupBox29);
            tabRakuten.Controls.Add(this.groupBox17);
            tabRakuten.Controls.Add(this.groupBox9);
            tabRakuten.Location = new System.Drawing.Point(4, 24);
            tabRakuten.Name = "tabRakuten";
            tabRakuten.Padding = new System.Windows.Forms.Padding(3);
            tabRakuten.Size = new System.Drawing.Size(877, 450);
            tabRakuten.TabIndex = 2;
            tabRakuten.Text = "楽天市場";
            tabRakuten.UseVisualStyleBackColor = true;
            // 
            // groupBox29
            // 
            this.groupBox29.Controls.Add(label97);
            this.groupBox29.Controls.Add(this.R_CombStatus2);
            this.groupBox29.Controls.Add(label98);
            this.groupBox29.Controls.Add(label99);
            this.groupBox29.Controls.Add(label94);
            this.groupBox29.Controls.Add(label83);
            this.groupBox29.Controls.Add(label84);
            this.groupBox29.Controls.Add(this.R_CombStatus);
            this.groupBox29.Controls.Add(label85);
            this.groupBox29.Location = new System.Drawing.Point(23, 241);
            this.groupBox29.Name = "groupBox29";
            this.groupBox29.Size = new System.Drawing.Size(581, 143);
            this.groupBox29.TabIndex = 11;
            this.groupBox29.TabStop = false;
            this.groupBox29.Text = "CSV出力時の対象ステータス設定";
            // 
            // R_CombStatus2
            // 
            this.R_CombStatus2.FormattingEnabled = true;
            this.R_CombStatus2.Location = new System.Drawing.Point(82, 89);
            this.R_CombStatus2.Name = "R_CombStatus2";
            this.R_CombStatus2.Size = new System.Drawing.Size(175, 20);
            this.R_CombStatus2.TabIndex = 12;
            // 
            // R_CombStatus
            // 
            this.R_CombStatus.FormattingEnabled = true;
            this.R_CombStatus.Location = new System.Drawing.Point(126, 38);
            this.R_CombStatus.Name = "R_CombStatus";
            this.R_CombStatus.Size = new System.Drawing.Size(175, 20);
            this.R_CombStatus.TabIndex = 1;
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(r_eMailLabel);
            this.groupBox17.Controls.Add(this.r_eMailTextBox);
            this.groupBox17.Controls.Add(r_QR_codeLabel);
            this.groupBox17.Controls.Add(this.r_QR_codeTextBox);
            this.groupBox17.Controls.Add(r_URLLabel);
            this.groupBox17.Controls.Add(this.r_URLTextBox);
            this.groupBox17.Location = new System.Drawing.Point(23, 120);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(581, 95);
            this.groupBox17.TabIndex = 10;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "帳票印刷項目";
            // 
            // r_eMailTextBox
            // 
            this.r_eMailTextBox.Location = new System.Drawing.Point(92, 41);
            this.r_eMailTextBox.Name = "r_eMailTextBox";
            this.r_eMailTextBox.Size = new System.Drawing.Size(220, 19);
            this.r_eMailTextBox.TabIndex = 2;
            // 
            // r_QR_codeTextBox
            // 
            this.r_QR_codeTextBox.Location = new System.Drawing.Point(92, 18);
            this.r_QR_codeTextBox.Name = "r_QR_codeTextBox";
            this.r_QR_codeTextBox.Size = new System.Drawing.Size(220, 19);
            this.r_QR_codeTextBox.TabIndex = 1;
            // 
            // r_URLTextBox
            // 
            this.r_URLTextBox.Location = new System.Drawing.Point(92, 63);
            this.r_URLTextBox.Name = "r_URLTextBox";
            this.r_URLTextBox.Size = new System.Drawing.Size(460, 19);
            this.r_URLTextBox.TabIndex = 3;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(r_Login_ID1Label);
            this.groupBox9.Controls.Add(this.r_Login_ID1TextBox);
            this.groupBox9.Controls.Add(this.r_Pass1TextBox);
            this.groupBox9.Controls.Add(r_Pass1Label);
            this.groupBox9.Controls.Add(this.r_User_IDTextBox);
            this.groupBox9.Controls.Add(r_User_IDLabel);
            this.groupBox9.Controls.Add(this.r_User_PASS1TextBox);
            this.groupBox9.Controls.Add(r_User_PASS1Label);
            this.groupBox9.Location = new System.Drawing.Point(23, 15);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(581, 84);
            this.groupBox9.TabIndex = 1;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "RMSログイン設定";
            // 
            // r_Login_ID1TextBox
            // 
            this.r_Login_ID1TextBox.Location = new System.Drawing.Point(125, 21);
            this.r_Login_ID1TextBox.Name = "r_Login_ID1TextBox";
            this.r_Login_ID1TextBox.Size = new System.Drawing.Size(151, 19);
            this.r_Login_ID1TextBox.TabIndex = 1;
            // 
            // r_Pass1TextBox
            // 
            this.r_Pass1TextBox.Location = new System.Drawing.Point(125, 46);
            this.r_Pass1TextBox.Name = "r_Pass1TextBox";
            this.r_Pass1TextBox.PasswordChar = '*';
            this.r_Pass1TextBox.Size = new System.Drawing.Size(151, 19);
            this.r_Pass1TextBox.TabIndex = 2;
            this.r_Pass1TextBox.Validated += new System.EventHandler(this.r_Pass1TextBox_Validated);
            // 
            // r_User_IDTextBox
            // 
            this.r_User_IDTextBox.Location = new System.Drawing.Point(369, 21);
            this.r_User_IDTextBox.Name = "r_User_IDTextBox";
            this.r_User_IDTextBox.Size = new System.Drawing.Size(151, 19);
            this.r_User_IDTextBox.TabIndex = 3;
            // 
            // r_User_PASS1TextBox
            // 
            this.r_User_PASS1TextBox.Location = new System.Drawing.Point(369, 46);
            this.r_User_PASS1TextBox.Name = "r_User_PASS1TextBox";
            this.r_User_PASS1TextBox.PasswordChar = '*';
            this.r_User_PASS1TextBox.Size = new System.Drawing.Size(151, 19);
            this.r_User_PASS1TextBox.TabIndex = 4;
            this.r_User_PASS1TextBox.Validated += new System.EventHandler(this.r_User_PASS1TextBox_Validated);
            // 
            // tabYahoo
            // 
            tabYahoo.Controls.Add(this.groupBox31);
            tabYahoo.Controls.Add(this.groupBox24);
            tabYahoo.Controls.Add(this.groupBox18);
            tabYahoo.Controls.Add(this.groupBox3);
            tabYahoo.Location = new System.Drawing.Point(4, 24);
            tabYahoo.Name = "tabYahoo";
            tabYahoo.Padding = new System.Windows.Forms.Padding(3);
            tabYahoo.Size = new System.Drawing.Size(877, 450);
            tabYahoo.TabIndex = 3;
            tabYahoo.Text = "Yahoo!ショッピング";
            tabYahoo.UseVisualStyleBackColor = true;
            // 
            // groupBox31
            // 
            groupBox31.Controls.Add(this.label121);
            groupBox31.Controls.Add(this.comboB_y3);
            groupBox31.Controls.Add(this.label119);
            groupBox31.Controls.Add(this.label120);
            groupBox31.Controls.Add(this.tB_yOP3);
            groupBox31.Controls.Add(this.comboB_y2);
            groupBox31.Controls.Add(this.label118);
            groupBox31.Controls.Add(this.comboB_y1);
            groupBox31.Controls.Add(this.label117);
            groupBox31.Controls.Add(this.label116);
            groupBox31.Controls.Add(this.tB_yOP2);
            groupBox31.Controls.Add(this.label115);
            groupBox31.Controls.Add(this.tB_yOP1);
            groupBox31.Location = new System.Drawing.Point(610, 15);
            groupBox31.Name = "groupBox31";
            groupBox31.Size = new System.Drawing.Size(260, 389);
            groupBox31.TabIndex = 9;
            groupBox31.TabStop = false;
            groupBox31.Text = "▼オプション利用の場合";
            // 
            // label121
            // 
            this.label121.AutoSize = true;
            this.label121.ForeColor = System.Drawing.Color.DarkBlue;
            this.label121.Location = new System.Drawing.Point(10, 302);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(216, 72);
            this.label121.TabIndex = 12;
            this.label121.Text = "2つのオプションのタイトルにある「キーワード」が\r\n含まれていた場合は、指定の場所に\r\n値を入れるようにする\r\n\r\n例）タイトル：「領収」\r\n　　　　　　　→格納場所：　領収書";
            // 
            // comboB_y3
            // 
            this.comboB_y3.FormattingEnabled = true;
            this.comboB_y3.Location = new System.Drawing.Point(45, 267);
            this.comboB_y3.Name = "comboB_y3";
            this.comboB_y3.Size = new System.Drawing.Size(177, 20);
            this.comboB_y3.TabIndex = 11;
            // 
            // label119
            // 
            this.label119.AutoSize = true;
            this.label119.Location = new System.Drawing.Point(43, 252);
            this.label119.Name = "label119";
            this.label119.Size = new System.Drawing.Size(121, 12);
            this.label119.TabIndex = 10;
            this.label119.Text = "↓ 内容を格納する場所";
            // 
            // label120
            // 
            this.label120.AutoSize = true;
            this.label120.Location = new System.Drawing.Point(10, 214);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(179, 12);
            this.label120.TabIndex = 9;
            this.label120.Text = "★オプション1,2 タイトル の キーワード";
            // 
            // tB_yOP3
            // 
            this.tB_yOP3.Location = new System.Drawing.Point(12, 229);
            this.tB_yOP3.Name = "tB_yOP3";
            this.tB_yOP3.Size = new System.Drawing.Size(134, 19);
            this.tB_yOP3.TabIndex = 8;
            // 
            // comboB_y2
            // 
            this.comboB_y2.FormattingEnabled = true;
            this.comboB_y2.Location = new System.Drawing.Point(45, 175);
            this.comboB_y2.Name = "comboB_y2";
            this.comboB_y2.Size = new System.Drawing.Size(177, 20);
            this.comboB_y2.TabIndex = 7;
            // 
            // label118
            // 
            this.label118.AutoSize = true;
            this.label118.Location = new System.Drawing.Point(43, 160);
            this.label118.Name = "label118";
            this.label118.Size = new System.Drawing.Size(121, 12);
            this.label118.TabIndex = 6;
            this.label118.Text = "↓ 内容を格納する場所";
            // 
            // comboB_y1
            // 
            this.comboB_y1.FormattingEnabled = true;
            this.comboB_y1.Location = new System.Drawing.Point(45, 84);
            this.comboB_y1.Name = "comboB_y1";
            this.comboB_y1.Size = new System.Drawing.Size(177, 20);
            this.comboB_y1.TabIndex = 5;
            // 
            // label117
            // 
            this.label117.AutoSize = true;
            this.label117.Location = new System.Drawing.Point(43, 69);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(121, 12);
            this.label117.TabIndex = 4;
            this.label117.Text = "↓ 内容を格納する場所";
            // 
            // label116
            // 
            this.label116.AutoSize = true;
            this.label116.Location = new System.Drawing.Point(10, 121);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(179, 12);
            this.label116.TabIndex = 3;
            this.label116.Text = "★オプション1,2 タイトル の キーワード";
            // 
            // tB_yOP2
            // 
            this.tB_yOP2.Location = new System.Drawing.Point(12, 136);
            this.tB_yOP2.Name = "tB_yOP2";
            this.tB_yOP2.Size = new System.Drawing.Size(134, 19);
            this.tB_yOP2.TabIndex = 2;
            // 
            // label115
            // 
            this.label115.AutoSize = true;
            this.label115.Location = new System.Drawing.Point(10, 31);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(179, 12);
            this.label115.TabIndex = 1;
            this.label115.Text = "★オプション1,2 タイトル の キーワード";
            // 
            // tB_yOP1
            // 
            this.tB_yOP1.Location = new System.Drawing.Point(12, 46);
            this.tB_yOP1.Name = "tB_yOP1";
            this.tB_yOP1.Size = new System.Drawing.Size(134, 19);
            this.tB_yOP1.TabIndex = 0;
            // 
            // groupBox24
            // 
            this.groupBox24.Controls.Add(label91);
            this.groupBox24.Controls.Add(this.Y_CombStatus2);
            this.groupBox24.Controls.Add(label92);
            this.groupBox24.Controls.Add(label93);
            this.groupBox24.Controls.Add(label90);
            this.groupBox24.Controls.Add(label70);
            this.groupBox24.Controls.Add(label69);
            this.groupBox24.Controls.Add(label68);
            this.groupBox24.Controls.Add(this.Y_CombStatus);
            this.groupBox24.Controls.Add(label67);
            this.groupBox24.Location = new System.Drawing.Point(23, 241);
            this.groupBox24.Name = "groupBox24";
            this.groupBox24.Size = new System.Drawing.Size(581, 163);
            this.groupBox24.TabIndex = 3;
            this.groupBox24.TabStop = false;
            this.groupBox24.Text = "CSV出力時の対象ステータス設定";
            // 
            // Y_CombStatus2
            // 
            this.Y_CombStatus2.FormattingEnabled = true;
            this.Y_CombStatus2.Location = new System.Drawing.Point(82, 89);
            this.Y_CombStatus2.Name = "Y_CombStatus2";
            this.Y_CombStatus2.Size = new System.Drawing.Size(175, 20);
            this.Y_CombStatus2.TabIndex = 12;
            this.Y_CombStatus2.Visible = false;
            // 
            // Y_CombStatus
            // 
            this.Y_CombStatus.FormattingEnabled = true;
            this.Y_CombStatus.Location = new System.Drawing.Point(126, 38);
            this.Y_CombStatus.Name = "Y_CombStatus";
            this.Y_CombStatus.Size = new System.Drawing.Size(175, 20);
            this.Y_CombStatus.TabIndex = 1;
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(y_eMailLabel);
            this.groupBox18.Controls.Add(this.yah_eMailTextBox);
            this.groupBox18.Controls.Add(y_URLLabel);
            this.groupBox18.Controls.Add(this.yah_URLTextBox);
            this.groupBox18.Controls.Add(y_QR_codeLabel);
            this.groupBox18.Controls.Add(this.yah_QR_codeTextBox);
            this.groupBox18.Location = new System.Drawing.Point(23, 120);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(581, 95);
            this.groupBox18.TabIndex = 8;
            this.groupBox18.TabStop = false;
            this.groupBox18.Text = "帳票印刷項目";
            // 
            // yah_eMailTextBox
            // 
            this.yah_eMailTextBox.Location = new System.Drawing.Point(92, 41);
            this.yah_eMailTextBox.Name = "yah_eMailTextBox";
            this.yah_eMailTextBox.Size = new System.Drawing.Size(220, 19);
            this.yah_eMailTextBox.TabIndex = 2;
            // 
            // yah_URLTextBox
            // 
            this.yah_URLTextBox.Location = new System.Drawing.Point(92, 63);
            this.yah_URLTextBox.Name = "yah_URLTextBox";
            this.yah_URLTextBox.Size = new System.Drawing.Size(460, 19);
            this.yah_URLTextBox.TabIndex = 3;
            // 
            // yah_QR_codeTextBox
            // 
            this.yah_QR_codeTextBox.Location = new System.Drawing.Point(92, 18);
            this.yah_QR_codeTextBox.Name = "yah_QR_codeTextBox";
            this.yah_QR_codeTextBox.Size = new System.Drawing.Size(220, 19);
            this.yah_QR_codeTextBox.TabIndex = 1;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(yahooIDLabel);
            this.groupBox3.Controls.Add(this.yah_IDTextBox);
            this.groupBox3.Controls.Add(yahooIDPassLabel);
            this.groupBox3.Controls.Add(this.yah_IDPassTextBox);
            this.groupBox3.Location = new System.Drawing.Point(23, 15);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(357, 77);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "ストアマネージャーログイン設定";
            // 
            // yah_IDTextBox
            // 
            this.yah_IDTextBox.Location = new System.Drawing.Point(115, 20);
            this.yah_IDTextBox.Name = "yah_IDTextBox";
            this.yah_IDTextBox.Size = new System.Drawing.Size(192, 19);
            this.yah_IDTextBox.TabIndex = 1;
            // 
            // yah_IDPassTextBox
            // 
            this.yah_IDPassTextBox.Location = new System.Drawing.Point(115, 45);
            this.yah_IDPassTextBox.Name = "yah_IDPassTextBox";
            this.yah_IDPassTextBox.PasswordChar = '*';
            this.yah_IDPassTextBox.Size = new System.Drawing.Size(192, 19);
            this.yah_IDPassTextBox.TabIndex = 2;
            this.yah_IDPassTextBox.Validated += new System.EventHandler(this.yahooIDPassTextBox_Validated);
            // 
            // tabAmazon
            // 
            this.tabAmazon.Controls.Add(this.groupBox25);
            this.tabAmazon.Controls.Add(this.groupBox19);
            this.tabAmazon.Controls.Add(this.groupBox12);
            this.tabAmazon.Location = new System.Drawing.Point(4, 24);
            this.tabAmazon.Name = "tabAmazon";
            this.tabAmazon.Size = new System.Drawing.Size(877, 450);
            this.tabAmazon.TabIndex = 9;
            this.tabAmazon.Text = "Amazon";
            this.tabAmazon.UseVisualStyleBackColor = true;
            // 
            // groupBox25
            // 
            this.groupBox25.Controls.Add(label89);
            this.groupBox25.Controls.Add(this.A_CombStatus2);
            this.groupBox25.Controls.Add(label88);
            this.groupBox25.Controls.Add(label87);
            this.groupBox25.Controls.Add(label86);
            this.groupBox25.Controls.Add(label71);
            this.groupBox25.Controls.Add(label72);
            this.groupBox25.Controls.Add(this.A_CombStatus);
            this.groupBox25.Controls.Add(label74);
            this.groupBox25.Location = new System.Drawing.Point(23, 241);
            this.groupBox25.Name = "groupBox25";
            this.groupBox25.Size = new System.Drawing.Size(581, 143);
            this.groupBox25.TabIndex = 9;
            this.groupBox25.TabStop = false;
            this.groupBox25.Text = "CSV出力時の対象ステータス設定";
            // 
            // A_CombStatus2
            // 
            this.A_CombStatus2.FormattingEnabled = true;
            this.A_CombStatus2.Location = new System.Drawing.Point(82, 89);
            this.A_CombStatus2.Name = "A_CombStatus2";
            this.A_CombStatus2.Size = new System.Drawing.Size(175, 20);
            this.A_CombStatus2.TabIndex = 8;
            // 
            // A_CombStatus
            // 
            this.A_CombStatus.FormattingEnabled = true;
            this.A_CombStatus.Location = new System.Drawing.Point(126, 38);
            this.A_CombStatus.Name = "A_CombStatus";
            this.A_CombStatus.Size = new System.Drawing.Size(175, 20);
            this.A_CombStatus.TabIndex = 1;
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add(a_eMailLabel);
            this.groupBox19.Controls.Add(this.a_eMailTextBox);
            this.groupBox19.Controls.Add(a_URLLabel);
            this.groupBox19.Controls.Add(this.a_URLTextBox);
            this.groupBox19.Controls.Add(a_QR_codeLabel);
            this.groupBox19.Controls.Add(this.a_QR_codeTextBox);
            this.groupBox19.Location = new System.Drawing.Point(23, 120);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(581, 95);
            this.groupBox19.TabIndex = 8;
            this.groupBox19.TabStop = false;
            this.groupBox19.Text = "帳票印刷項目";
            // 
            // a_eMailTextBox
            // 
            this.a_eMailTextBox.Location = new System.Drawing.Point(92, 41);
            this.a_eMailTextBox.Name = "a_eMailTextBox";
            this.a_eMailTextBox.Size = new System.Drawing.Size(220, 19);
            this.a_eMailTextBox.TabIndex = 2;
            // 
            // a_URLTextBox
            // 
            this.a_URLTextBox.Location = new System.Drawing.Point(92, 63);
            this.a_URLTextBox.Name = "a_URLTextBox";
            this.a_URLTextBox.Size = new System.Drawing.Size(460, 19);
            this.a_URLTextBox.TabIndex = 3;
            // 
            // a_QR_codeTextBox
            // 
            this.a_QR_codeTextBox.Location = new System.Drawing.Point(92, 18);
            this.a_QR_codeTextBox.Name = "a_QR_codeTextBox";
            this.a_QR_codeTextBox.Size = new System.Drawing.Size(220, 19);
            this.a_QR_codeTextBox.TabIndex = 1;
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(label12);
            this.groupBox12.Controls.Add(this.a_IDtextBox);
            this.groupBox12.Controls.Add(label13);
            this.groupBox12.Controls.Add(this.a_PasstextBox);
            this.groupBox12.Location = new System.Drawing.Point(23, 15);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(357, 77);
            this.groupBox12.TabIndex = 1;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "セラーセントラルログイン設定";
            // 
            // a_IDtextBox
            // 
            this.a_IDtextBox.Location = new System.Drawing.Point(92, 22);
            this.a_IDtextBox.Name = "a_IDtextBox";
            this.a_IDtextBox.Size = new System.Drawing.Size(193, 19);
            this.a_IDtextBox.TabIndex = 1;
            // 
            // a_PasstextBox
            // 
            this.a_PasstextBox.Location = new System.Drawing.Point(92, 47);
            this.a_PasstextBox.Name = "a_PasstextBox";
            this.a_PasstextBox.PasswordChar = '*';
            this.a_PasstextBox.Size = new System.Drawing.Size(193, 19);
            this.a_PasstextBox.TabIndex = 2;
            this.a_PasstextBox.Validated += new System.EventHandler(this.Ama_PasstextBox_Validated);
            // 
            // tabDena
            // 
            this.tabDena.Controls.Add(this.groupBox26);
            this.tabDena.Controls.Add(this.groupBox20);
            this.tabDena.Controls.Add(this.groupBox11);
            this.tabDena.Location = new System.Drawing.Point(4, 24);
            this.tabDena.Name = "tabDena";
            this.tabDena.Size = new System.Drawing.Size(877, 450);
            this.tabDena.TabIndex = 8;
            this.tabDena.Text = "DeNAショッピング";
            this.tabDena.UseVisualStyleBackColor = true;
            // 
            // groupBox26
            // 
            this.groupBox26.Controls.Add(label100);
            this.groupBox26.Controls.Add(this.D_CombStatus2);
            this.groupBox26.Controls.Add(label101);
            this.groupBox26.Controls.Add(label102);
            this.groupBox26.Controls.Add(label95);
            this.groupBox26.Controls.Add(label73);
            this.groupBox26.Controls.Add(label75);
            this.groupBox26.Controls.Add(this.D_CombStatus);
            this.groupBox26.Controls.Add(label76);
            this.groupBox26.Location = new System.Drawing.Point(23, 241);
            this.groupBox26.Name = "groupBox26";
            this.groupBox26.Size = new System.Drawing.Size(581, 143);
            this.groupBox26.TabIndex = 10;
            this.groupBox26.TabStop = false;
            this.groupBox26.Text = "CSV出力時の対象ステータス設定";
            this.groupBox26.Visible = false;
            // 
            // D_CombStatus2
            // 
            this.D_CombStatus2.FormattingEnabled = true;
            this.D_CombStatus2.Location = new System.Drawing.Point(82, 89);
            this.D_CombStatus2.Name = "D_CombStatus2";
            this.D_CombStatus2.Size = new System.Drawing.Size(175, 20);
            this.D_CombStatus2.TabIndex = 14;
            // 
            // D_CombStatus
            // 
            this.D_CombStatus.FormattingEnabled = true;
            this.D_CombStatus.Location = new System.Drawing.Point(126, 38);
            this.D_CombStatus.Name = "D_CombStatus";
            this.D_CombStatus.Size = new System.Drawing.Size(175, 20);
            this.D_CombStatus.TabIndex = 1;
            // 
            // groupBox20
            // 
            this.groupBox20.Controls.Add(b_eMailLabel);
            this.groupBox20.Controls.Add(b_URLLabel);
            this.groupBox20.Controls.Add(this.b_URLTextBox);
            this.groupBox20.Controls.Add(this.b_eMailTextBox);
            this.groupBox20.Controls.Add(b_QR_codeLabel);
            this.groupBox20.Controls.Add(this.b_QR_codeTextBox);
            this.groupBox20.Location = new System.Drawing.Point(23, 120);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Size = new System.Drawing.Size(581, 95);
            this.groupBox20.TabIndex = 8;
            this.groupBox20.TabStop = false;
            this.groupBox20.Text = "帳票印刷項目";
            // 
            // b_URLTextBox
            // 
            this.b_URLTextBox.Location = new System.Drawing.Point(92, 63);
            this.b_URLTextBox.Name = "b_URLTextBox";
            this.b_URLTextBox.Size = new System.Drawing.Size(460, 19);
            this.b_URLTextBox.TabIndex = 3;
            // 
            // b_eMailTextBox
            // 
            this.b_eMailTextBox.Location = new System.Drawing.Point(92, 41);
            this.b_eMailTextBox.Name = "b_eMailTextBox";
            this.b_eMailTextBox.Size = new System.Drawing.Size(220, 19);
            this.b_eMailTextBox.TabIndex = 2;
            // 
            // b_QR_codeTextBox
            // 
            this.b_QR_codeTextBox.Location = new System.Drawing.Point(92, 18);
            this.b_QR_codeTextBox.Name = "b_QR_codeTextBox";
            this.b_QR_codeTextBox.Size = new System.Drawing.Size(220, 19);
            this.b_QR_codeTextBox.TabIndex = 1;
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(bid_IDLabel);
            this.groupBox11.Controls.Add(this.b_IDTextBox);
            this.groupBox11.Controls.Add(bid_PassLabel);
            this.groupBox11.Controls.Add(this.b_PassTextBox);
            this.groupBox11.Location = new System.Drawing.Point(23, 15);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(357, 77);
            this.groupBox11.TabIndex = 1;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "ログイン設定";
            // 
            // b_IDTextBox
            // 
            this.b_IDTextBox.Location = new System.Drawing.Point(92, 21);
            this.b_IDTextBox.Name = "b_IDTextBox";
            this.b_IDTextBox.Size = new System.Drawing.Size(193, 19);
            this.b_IDTextBox.TabIndex = 1;
            // 
            // b_PassTextBox
            // 
            this.b_PassTextBox.Location = new System.Drawing.Point(92, 46);
            this.b_PassTextBox.Name = "b_PassTextBox";
            this.b_PassTextBox.PasswordChar = '*';
            this.b_PassTextBox.Size = new System.Drawing.Size(193, 19);
            this.b_PassTextBox.TabIndex = 2;
            this.b_PassTextBox.Validated += new System.EventHandler(this.bid_PassTextBox_Validated);
            // 
            // tabColorMe
            // 
            this.tabColorMe.Controls.Add(this.groupBox27);
            this.tabColorMe.Controls.Add(this.groupBox2);
            this.tabColorMe.Controls.Add(this.groupBox1);
            this.tabColorMe.Location = new System.Drawing.Point(4, 24);
            this.tabColorMe.Name = "tabColorMe";
            this.tabColorMe.Padding = new System.Windows.Forms.Padding(3);
            this.tabColorMe.Size = new System.Drawing.Size(877, 450);
            this.tabColorMe.TabIndex = 10;
            this.tabColorMe.Text = "カラーミーショップ";
            this.tabColorMe.UseVisualStyleBackColor = true;
            // 
            // groupBox27
            // 
            this.groupBox27.Controls.Add(label106);
            this.groupBox27.Controls.Add(label77);
            this.groupBox27.Controls.Add(label78);
            this.groupBox27.Controls.Add(this.C_CombStatus);
            this.groupBox27.Controls.Add(label79);
            this.groupBox27.Location = new System.Drawing.Point(23, 241);
            this.groupBox27.Name = "groupBox27";
            this.groupBox27.Size = new System.Drawing.Size(581, 143);
            this.groupBox27.TabIndex = 11;
            this.groupBox27.TabStop = false;
            this.groupBox27.Text = "CSV出力時の対象ステータス設定";
            this.groupBox27.Visible = false;
            // 
            // C_CombStatus
            // 
            this.C_CombStatus.FormattingEnabled = true;
            this.C_CombStatus.Location = new System.Drawing.Point(126, 38);
            this.C_CombStatus.Name = "C_CombStatus";
            this.C_CombStatus.Size = new System.Drawing.Size(175, 20);
            this.C_CombStatus.TabIndex = 1;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label21);
            this.groupBox2.Controls.Add(this.rbColorMeLoginID);
            this.groupBox2.Controls.Add(this.label19);
            this.groupBox2.Controls.Add(this.rbColorMeLoginURL);
            this.groupBox2.Controls.Add(this.label20);
            this.groupBox2.Controls.Add(this.c_PasstextBox);
            this.groupBox2.Controls.Add(this.c_IDtextBox);
            this.groupBox2.Controls.Add(this.c_ShopURLtextBox);
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.c_Pass2TextBox);
            this.groupBox2.Location = new System.Drawing.Point(23, 17);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(647, 97);
            this.groupBox2.TabIndex = 9;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "ログイン設定";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(361, 41);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(65, 12);
            this.label21.TabIndex = 65;
            this.label21.Text = "ショップURL：";
            // 
            // rbColorMeLoginID
            // 
            this.rbColorMeLoginID.AutoSize = true;
            this.rbColorMeLoginID.Checked = true;
            this.rbColorMeLoginID.Location = new System.Drawing.Point(13, 18);
            this.rbColorMeLoginID.Name = "rbColorMeLoginID";
            this.rbColorMeLoginID.Size = new System.Drawing.Size(299, 16);
            this.rbColorMeLoginID.TabIndex = 58;
            this.rbColorMeLoginID.TabStop = true;
            this.rbColorMeLoginID.Text = "2014年2月5日以前にカラーミーショップに申し込まれた場合\r\n";
            this.rbColorMeLoginID.UseVisualStyleBackColor = true;
            this.rbColorMeLoginID.CheckedChanged += new System.EventHandler(this.rbColorMeLoginID_CheckedChanged);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(361, 66);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(58, 12);
            this.label19.TabIndex = 62;
            this.label19.Text = "パスワード：";
            // 
            // rbColorMeLoginURL
            // 
            this.rbColorMeLoginURL.AutoSize = true;
            this.rbColorMeLoginURL.Location = new System.Drawing.Point(330, 18);
            this.rbColorMeLoginURL.Name = "rbColorMeLoginURL";
            this.rbColorMeLoginURL.Size = new System.Drawing.Size(299, 16);
            this.rbColorMeLoginURL.TabIndex = 59;
            this.rbColorMeLoginURL.Text = "2014年2月5日以降にカラーミーショップに申し込まれた場合";
            this.rbColorMeLoginURL.UseVisualStyleBackColor = true;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(573, 41);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(64, 12);
            this.label20.TabIndex = 61;
            this.label20.Text = ".shop-pro.jp";
            // 
            // c_PasstextBox
            // 
            this.c_PasstextBox.Location = new System.Drawing.Point(108, 63);
            this.c_PasstextBox.Name = "c_PasstextBox";
            this.c_PasstextBox.PasswordChar = '*';
            this.c_PasstextBox.Size = new System.Drawing.Size(94, 19);
            this.c_PasstextBox.TabIndex = 2;
            this.c_PasstextBox.Validated += new System.EventHandler(this.c_PasstextBox_Validated);
            // 
            // c_IDtextBox
            // 
            this.c_IDtextBox.Location = new System.Drawing.Point(108, 38);
            this.c_IDtextBox.Name = "c_IDtextBox";
            this.c_IDtextBox.Size = new System.Drawing.Size(94, 19);
            this.c_IDtextBox.TabIndex = 1;
            // 
            // c_ShopURLtextBox
            // 
            this.c_ShopURLtextBox.Enabled = false;
            this.c_ShopURLtextBox.Location = new System.Drawing.Point(472, 38);
            this.c_ShopURLtextBox.Name = "c_ShopURLtextBox";
            this.c_ShopURLtextBox.Size = new System.Drawing.Size(95, 19);
            this.c_ShopURLtextBox.TabIndex = 63;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(427, 41);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(39, 12);
            this.label18.TabIndex = 60;
            this.label18.Text = "http://";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(44, 41);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(58, 12);
            this.label15.TabIndex = 54;
            this.label15.Text = "ログインID：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(43, 66);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(58, 12);
            this.label3.TabIndex = 55;
            this.label3.Text = "パスワード：";
            // 
            // c_Pass2TextBox
            // 
            this.c_Pass2TextBox.Enabled = false;
            this.c_Pass2TextBox.Location = new System.Drawing.Point(425, 63);
            this.c_Pass2TextBox.Name = "c_Pass2TextBox";
            this.c_Pass2TextBox.Size = new System.Drawing.Size(95, 19);
            this.c_Pass2TextBox.TabIndex = 64;
            this.c_Pass2TextBox.Validated += new System.EventHandler(this.c_Pass2TextBox_Validated);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(label1);
            this.groupBox1.Controls.Add(this.c_eMailTextBox);
            this.groupBox1.Controls.Add(label2);
            this.groupBox1.Controls.Add(this.c_URLTextBox);
            this.groupBox1.Controls.Add(label6);
            this.groupBox1.Controls.Add(this.c_QR_codeTextBox);
            this.groupBox1.Location = new System.Drawing.Point(23, 120);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(581, 95);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "帳票印刷項目";
            // 
            // c_eMailTextBox
            // 
            this.c_eMailTextBox.Location = new System.Drawing.Point(92, 41);
            this.c_eMailTextBox.Name = "c_eMailTextBox";
            this.c_eMailTextBox.Size = new System.Drawing.Size(220, 19);
            this.c_eMailTextBox.TabIndex = 2;
            // 
            // c_URLTextBox
            // 
            this.c_URLTextBox.Location = new System.Drawing.Point(92, 63);
            this.c_URLTextBox.Name = "c_URLTextBox";
            this.c_URLTextBox.Size = new System.Drawing.Size(460, 19);
            this.c_URLTextBox.TabIndex = 3;
            // 
            // c_QR_codeTextBox
            // 
            this.c_QR_codeTextBox.Location = new System.Drawing.Point(92, 18);
            this.c_QR_codeTextBox.Name = "c_QR_codeTextBox";
            this.c_QR_codeTextBox.Size = new System.Drawing.Size(220, 19);
            this.c_QR_codeTextBox.TabIndex = 1;
            // 
            // tabSite
            // 
            this.tabSite.Controls.Add(this.groupBox28);
            this.tabSite.Controls.Add(this.groupBox23);
            this.tabSite.Location = new System.Drawing.Point(4, 24);
            this.tabSite.Name = "tabSite";
            this.tabSite.Size = new System.Drawing.Size(877, 450);
            this.tabSite.TabIndex = 16;
            this.tabSite.Text = "自サイト";
            this.tabSite.UseVisualStyleBackColor = true;
            // 
            // groupBox28
            // 
            this.groupBox28.Controls.Add(label103);
            this.groupBox28.Controls.Add(this.E_CombStatus2);
            this.groupBox28.Controls.Add(label104);
            this.groupBox28.Controls.Add(label105);
            this.groupBox28.Controls.Add(label96);
            this.groupBox28.Controls.Add(label80);
            this.groupBox28.Controls.Add(label81);
            this.groupBox28.Controls.Add(this.E_CombStatus);
            this.groupBox28.Controls.Add(label82);
            this.groupBox28.Location = new System.Drawing.Point(23, 241);
            this.groupBox28.Name = "groupBox28";
            this.groupBox28.Size = new System.Drawing.Size(581, 143);
            this.groupBox28.TabIndex = 10;
            this.groupBox28.TabStop = false;
            this.groupBox28.Text = "CSV出力時の対象ステータス設定";
            // 
            // E_CombStatus2
            // 
            this.E_CombStatus2.FormattingEnabled = true;
            this.E_CombStatus2.Location = new System.Drawing.Point(82, 89);
            this.E_CombStatus2.Name = "E_CombStatus2";
            this.E_CombStatus2.Size = new System.Drawing.Size(175, 20);
            this.E_CombStatus2.TabIndex = 12;
            // 
            // E_CombStatus
            // 
            this.E_CombStatus.FormattingEnabled = true;
            this.E_CombStatus.Location = new System.Drawing.Point(126, 38);
            this.E_CombStatus.Name = "E_CombStatus";
            this.E_CombStatus.Size = new System.Drawing.Size(175, 20);
            this.E_CombStatus.TabIndex = 1;
            // 
            // groupBox23
            // 
            this.groupBox23.Controls.Add(label58);
            this.groupBox23.Controls.Add(label59);
            this.groupBox23.Controls.Add(this.s_URLTextBox);
            this.groupBox23.Controls.Add(this.s_eMailTextBox);
            this.groupBox23.Controls.Add(label66);
            this.groupBox23.Controls.Add(this.s_QR_codeTextBox);
            this.groupBox23.Location = new System.Drawing.Point(23, 120);
            this.groupBox23.Name = "groupBox23";
            this.groupBox23.Size = new System.Drawing.Size(581, 95);
            this.groupBox23.TabIndex = 9;
            this.groupBox23.TabStop = false;
            this.groupBox23.Text = "帳票印刷項目";
            // 
            // s_URLTextBox
            // 
            this.s_URLTextBox.Location = new System.Drawing.Point(92, 63);
            this.s_URLTextBox.Name = "s_URLTextBox";
            this.s_URLTextBox.Size = new System.Drawing.Size(460, 19);
            this.s_URLTextBox.TabIndex = 3;
            // 
            // s_eMailTextBox
            // 
            this.s_eMailTextBox.Location = new System.Drawing.Point(92, 41);
            this.s_eMailTextBox.Name = "s_eMailTextBox";
            this.s_eMailTextBox.Size = new System.Drawing.Size(220, 19);
            this.s_eMailTextBox.TabIndex = 2;
            // 
            // s_QR_codeTextBox
            // 
            this.s_QR_codeTextBox.Location = new System.Drawing.Point(92, 18);
            this.s_QR_codeTextBox.Name = "s_QR_codeTextBox";
            this.s_QR_codeTextBox.Size = new System.Drawing.Size(220, 19);
            this.s_QR_codeTextBox.TabIndex = 1;
            // 
            // tabShip
            // 
            this.tabShip.Controls.Add(this.groupBox35);
            this.tabShip.Controls.Add(this.label34);
            this.tabShip.Controls.Add(this.label33);
            this.tabShip.Controls.Add(this.GridView1);
            this.tabShip.Controls.Add(this.groupBox6);
            this.tabShip.Controls.Add(this.groupBox15);
            this.tabShip.Location = new System.Drawing.Point(4, 24);
            this.tabShip.Name = "tabShip";
            this.tabShip.Size = new System.Drawing.Size(877, 450);
            this.tabShip.TabIndex = 14;
            this.tabShip.Text = "配送関連";
            this.tabShip.UseVisualStyleBackColor = true;
            // 
            // groupBox35
            // 
            this.groupBox35.Controls.Add(this.radioB_5);
            this.groupBox35.Controls.Add(this.radioB_3);
            this.groupBox35.Controls.Add(this.label149);
            this.groupBox35.Controls.Add(this.radioB_0);
            this.groupBox35.Controls.Add(this.radioB_4);
            this.groupBox35.Controls.Add(this.radioB_2);
            this.groupBox35.Controls.Add(this.radioB_1);
            this.groupBox35.Location = new System.Drawing.Point(670, 15);
            this.groupBox35.Name = "groupBox35";
            this.groupBox35.Size = new System.Drawing.Size(201, 210);
            this.groupBox35.TabIndex = 25;
            this.groupBox35.TabStop = false;
            this.groupBox35.Text = "伝票：荷送人の判断";
            // 
            // radioB_5
            // 
            this.radioB_5.AutoSize = true;
            this.radioB_5.Location = new System.Drawing.Point(15, 46);
            this.radioB_5.Name = "radioB_5";
            this.radioB_5.Size = new System.Drawing.Size(132, 16);
            this.radioB_5.TabIndex = 30;
            this.radioB_5.Text = "強制的に購入者にする";
            this.radioB_5.UseVisualStyleBackColor = true;
            // 
            // radioB_3
            // 
            this.radioB_3.AutoSize = true;
            this.radioB_3.Location = new System.Drawing.Point(15, 183);
            this.radioB_3.Name = "radioB_3";
            this.radioB_3.Size = new System.Drawing.Size(98, 16);
            this.radioB_3.TabIndex = 29;
            this.radioB_3.Text = "名前 かつ 住所";
            this.radioB_3.UseVisualStyleBackColor = true;
            // 
            // label149
            // 
            this.label149.AutoSize = true;
            this.label149.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label149.Location = new System.Drawing.Point(13, 69);
            this.label149.Name = "label149";
            this.label149.Size = new System.Drawing.Size(153, 36);
            this.label149.TabIndex = 28;
            this.label149.Text = "★下記のいづれかが購入者と\r\n　異なった場合に送り主に\r\n　「購入者」名が記載されます。";
            // 
            // radioB_0
            // 
            this.radioB_0.AutoSize = true;
            this.radioB_0.Location = new System.Drawing.Point(15, 24);
            this.radioB_0.Name = "radioB_0";
            this.radioB_0.Size = new System.Drawing.Size(132, 16);
            this.radioB_0.TabIndex = 27;
            this.radioB_0.Text = "強制的に会社名にする";
            this.radioB_0.UseVisualStyleBackColor = true;
            // 
            // radioB_4
            // 
            this.radioB_4.AutoSize = true;
            this.radioB_4.Checked = true;
            this.radioB_4.Location = new System.Drawing.Point(15, 161);
            this.radioB_4.Name = "radioB_4";
            this.radioB_4.Size = new System.Drawing.Size(107, 16);
            this.radioB_4.TabIndex = 26;
            this.radioB_4.TabStop = true;
            this.radioB_4.Text = "名前 または 住所";
            this.radioB_4.UseVisualStyleBackColor = true;
            // 
            // radioB_2
            // 
            this.radioB_2.AutoSize = true;
            this.radioB_2.Location = new System.Drawing.Point(15, 139);
            this.radioB_2.Name = "radioB_2";
            this.radioB_2.Size = new System.Drawing.Size(68, 16);
            this.radioB_2.TabIndex = 25;
            this.radioB_2.Text = "住所のみ";
            this.radioB_2.UseVisualStyleBackColor = true;
            // 
            // radioB_1
            // 
            this.radioB_1.AutoSize = true;
            this.radioB_1.Location = new System.Drawing.Point(15, 114);
            this.radioB_1.Name = "radioB_1";
            this.radioB_1.Size = new System.Drawing.Size(68, 16);
            this.radioB_1.TabIndex = 24;
            this.radioB_1.Text = "名前のみ";
            this.radioB_1.UseVisualStyleBackColor = true;
            // 
            // label34
            // 
            this.label34.ForeColor = System.Drawing.Color.Navy;
            this.label34.Location = new System.Drawing.Point(174, 176);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(366, 15);
            this.label34.TabIndex = 23;
            this.label34.Text = "お客様メッセージに追記するための文章を配送会社毎に設定します。";
            // 
            // label33
            // 
            this.label33.ForeColor = System.Drawing.Color.Navy;
            this.label33.Location = new System.Drawing.Point(21, 176);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(158, 15);
            this.label33.TabIndex = 4;
            this.label33.Text = "【出荷時に送る出荷メール】";
            // 
            // GridView1
            // 
            this.GridView1.AllowUserToOrderColumns = true;
            this.GridView1.BackgroundColor = System.Drawing.Color.White;
            this.GridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridView1.Location = new System.Drawing.Point(23, 194);
            this.GridView1.Name = "GridView1";
            this.GridView1.RowTemplate.Height = 21;
            this.GridView1.Size = new System.Drawing.Size(641, 253);
            this.GridView1.TabIndex = 22;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.pictureBox1);
            this.groupBox6.Controls.Add(this.btn_ListDel);
            this.groupBox6.Controls.Add(this.lb_配送);
            this.groupBox6.Controls.Add(this.btn_ListUp);
            this.groupBox6.Controls.Add(this.tB_配送会社);
            this.groupBox6.Location = new System.Drawing.Point(23, 15);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(345, 140);
            this.groupBox6.TabIndex = 21;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "配送会社の登録";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(42, 40);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(47, 29);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 18;
            this.pictureBox1.TabStop = false;
            // 
            // btn_ListDel
            // 
            this.btn_ListDel.Location = new System.Drawing.Point(257, 109);
            this.btn_ListDel.Name = "btn_ListDel";
            this.btn_ListDel.Size = new System.Drawing.Size(66, 19);
            this.btn_ListDel.TabIndex = 16;
            this.btn_ListDel.Text = "リスト削除";
            this.btn_ListDel.UseVisualStyleBackColor = true;
            this.btn_ListDel.Click += new System.EventHandler(this.btn_ListDel_Click);
            // 
            // lb_配送
            // 
            this.lb_配送.FormattingEnabled = true;
            this.lb_配送.ItemHeight = 12;
            this.lb_配送.Location = new System.Drawing.Point(95, 40);
            this.lb_配送.Name = "lb_配送";
            this.lb_配送.ScrollAlwaysVisible = true;
            this.lb_配送.Size = new System.Drawing.Size(156, 88);
            this.lb_配送.TabIndex = 14;
            // 
            // btn_ListUp
            // 
            this.btn_ListUp.Location = new System.Drawing.Point(195, 15);
            this.btn_ListUp.Name = "btn_ListUp";
            this.btn_ListUp.Size = new System.Drawing.Size(99, 19);
            this.btn_ListUp.TabIndex = 13;
            this.btn_ListUp.Text = "リストへ追加";
            this.btn_ListUp.UseVisualStyleBackColor = true;
            this.btn_ListUp.Click += new System.EventHandler(this.btn_ListUp_Click);
            // 
            // tB_配送会社
            // 
            this.tB_配送会社.Location = new System.Drawing.Point(33, 15);
            this.tB_配送会社.Name = "tB_配送会社";
            this.tB_配送会社.Size = new System.Drawing.Size(156, 19);
            this.tB_配送会社.TabIndex = 11;
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.label17);
            this.groupBox15.Controls.Add(this.x_CmbShipType);
            this.groupBox15.Controls.Add(this.x_CmbShipMethod);
            this.groupBox15.Controls.Add(this.label16);
            this.groupBox15.Controls.Add(this.label14);
            this.groupBox15.Location = new System.Drawing.Point(391, 15);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(273, 140);
            this.groupBox15.TabIndex = 20;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "配送方法設定";
            // 
            // label17
            // 
            this.label17.ForeColor = System.Drawing.Color.Navy;
            this.label17.Location = new System.Drawing.Point(18, 26);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(247, 39);
            this.label17.TabIndex = 3;
            this.label17.Text = "各モールからデータを取得する際に配送方法、配送区分が空欄の場合は以下の値を設定します。";
            // 
            // x_CmbShipType
            // 
            this.x_CmbShipType.FormattingEnabled = true;
            this.x_CmbShipType.Items.AddRange(new object[] {
            "",
            "通常",
            "メール",
            "冷蔵",
            "冷凍",
            "コンパクト",
            "DM",
            "DM-2",
            "ネコポス",
            "ゆうメール",
            "ゆうパケット",
            "定形外(通常)",
            "コンビニ受取"});
            this.x_CmbShipType.Location = new System.Drawing.Point(98, 101);
            this.x_CmbShipType.Name = "x_CmbShipType";
            this.x_CmbShipType.Size = new System.Drawing.Size(157, 20);
            this.x_CmbShipType.TabIndex = 2;
            // 
            // x_CmbShipMethod
            // 
            this.x_CmbShipMethod.FormattingEnabled = true;
            this.x_CmbShipMethod.Location = new System.Drawing.Point(98, 68);
            this.x_CmbShipMethod.Name = "x_CmbShipMethod";
            this.x_CmbShipMethod.Size = new System.Drawing.Size(157, 20);
            this.x_CmbShipMethod.TabIndex = 1;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(33, 104);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(59, 12);
            this.label16.TabIndex = 0;
            this.label16.Text = "配送区分：";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(33, 71);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(59, 12);
            this.label14.TabIndex = 0;
            this.label14.Text = "配送方法：";
            // 
            // tabYamato
            // 
            tabYamato.Controls.Add(this.label152);
            tabYamato.Controls.Add(this.groupBox4);
            tabYamato.Controls.Add(this.groupBox16);
            tabYamato.Location = new System.Drawing.Point(4, 24);
            tabYamato.Name = "tabYamato";
            tabYamato.Padding = new System.Windows.Forms.Padding(3);
            tabYamato.Size = new System.Drawing.Size(877, 450);
            tabYamato.TabIndex = 11;
            tabYamato.Text = "ヤマト運輸";
            tabYamato.UseVisualStyleBackColor = true;
            // 
            // label152
            // 
            this.label152.AutoSize = true;
            this.label152.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label152.ForeColor = System.Drawing.Color.Blue;
            this.label152.Location = new System.Drawing.Point(585, 302);
            this.label152.Name = "label152";
            this.label152.Size = new System.Drawing.Size(209, 11);
            this.label152.TabIndex = 53;
            this.label152.Text = "※ヤマト配達時間帯変更に対応(2017/6/19)";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.yam_ID2TextBox);
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Controls.Add(this.yam_RBb2w);
            this.groupBox4.Controls.Add(this.yam_RBb2);
            this.groupBox4.Controls.Add(label28);
            this.groupBox4.Controls.Add(label4);
            this.groupBox4.Controls.Add(this.yam_PassTextBox);
            this.groupBox4.Controls.Add(this.yam_ID1TextBox);
            this.groupBox4.Enabled = false;
            this.groupBox4.Location = new System.Drawing.Point(23, 323);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(493, 88);
            this.groupBox4.TabIndex = 29;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "送り状発行システム";
            // 
            // yam_ID2TextBox
            // 
            this.yam_ID2TextBox.Location = new System.Drawing.Point(407, 21);
            this.yam_ID2TextBox.Name = "yam_ID2TextBox";
            this.yam_ID2TextBox.Size = new System.Drawing.Size(57, 19);
            this.yam_ID2TextBox.TabIndex = 4;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(393, 24);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(11, 12);
            this.label11.TabIndex = 30;
            this.label11.Text = "-";
            // 
            // yam_RBb2w
            // 
            this.yam_RBb2w.AutoSize = true;
            this.yam_RBb2w.Location = new System.Drawing.Point(31, 46);
            this.yam_RBb2w.Name = "yam_RBb2w";
            this.yam_RBb2w.Size = new System.Drawing.Size(71, 16);
            this.yam_RBb2w.TabIndex = 2;
            this.yam_RBb2w.Text = "B2クラウド";
            this.yam_RBb2w.UseVisualStyleBackColor = true;
            // 
            // yam_RBb2
            // 
            this.yam_RBb2.AutoSize = true;
            this.yam_RBb2.Checked = true;
            this.yam_RBb2.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.yam_RBb2.Location = new System.Drawing.Point(31, 24);
            this.yam_RBb2.Name = "yam_RBb2";
            this.yam_RBb2.Size = new System.Drawing.Size(37, 16);
            this.yam_RBb2.TabIndex = 1;
            this.yam_RBb2.TabStop = true;
            this.yam_RBb2.Text = "B2";
            this.yam_RBb2.UseVisualStyleBackColor = true;
            // 
            // yam_PassTextBox
            // 
            this.yam_PassTextBox.Location = new System.Drawing.Point(284, 45);
            this.yam_PassTextBox.Name = "yam_PassTextBox";
            this.yam_PassTextBox.PasswordChar = '*';
            this.yam_PassTextBox.Size = new System.Drawing.Size(180, 19);
            this.yam_PassTextBox.TabIndex = 5;
            this.yam_PassTextBox.Validated += new System.EventHandler(this.yam_PassTextBox_Validated);
            // 
            // yam_ID1TextBox
            // 
            this.yam_ID1TextBox.Location = new System.Drawing.Point(284, 21);
            this.yam_ID1TextBox.Name = "yam_ID1TextBox";
            this.yam_ID1TextBox.Size = new System.Drawing.Size(103, 19);
            this.yam_ID1TextBox.TabIndex = 3;
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.label110);
            this.groupBox16.Controls.Add(this.yam_CmbBxShipType2);
            this.groupBox16.Controls.Add(this.label109);
            this.groupBox16.Controls.Add(this.yam_CBin);
            this.groupBox16.Controls.Add(this.label27);
            this.groupBox16.Controls.Add(this.yam_CmbPrint);
            this.groupBox16.Controls.Add(this.label25);
            this.groupBox16.Controls.Add(this.label26);
            this.groupBox16.Controls.Add(this.label24);
            this.groupBox16.Controls.Add(this.label23);
            this.groupBox16.Controls.Add(this.label22);
            this.groupBox16.Controls.Add(this.label5);
            this.groupBox16.Controls.Add(運賃管理番号Label);
            this.groupBox16.Controls.Add(this.yam_NumberTextBox);
            this.groupBox16.Controls.Add(this.yam_CmbBxCaution2);
            this.groupBox16.Controls.Add(this.yam_CmbBxCaution1);
            this.groupBox16.Controls.Add(ご依頼主コードLabel);
            this.groupBox16.Controls.Add(品名2Label1);
            this.groupBox16.Controls.Add(this.yam_ItemName2TextBox);
            this.groupBox16.Controls.Add(this.yam_Code1TextBox);
            this.groupBox16.Controls.Add(品名1Label1);
            this.groupBox16.Controls.Add(this.yam_ItemName1TextBox);
            this.groupBox16.Controls.Add(this.yam_CmbBxShipType);
            this.groupBox16.Controls.Add(this.yam_CmbBxCool);
            this.groupBox16.Controls.Add(this.label7);
            this.groupBox16.Controls.Add(this.label8);
            this.groupBox16.Controls.Add(this.yam_Code2TextBox);
            this.groupBox16.Controls.Add(ご請求先顧客コードLabel);
            this.groupBox16.Controls.Add(this.yam_Code3TextBox);
            this.groupBox16.Controls.Add(this.label10);
            this.groupBox16.Controls.Add(記事Label);
            this.groupBox16.Controls.Add(ご請求先分類コードLabel);
            this.groupBox16.Controls.Add(this.yam_NotesTextBox);
            this.groupBox16.Controls.Add(this.label9);
            this.groupBox16.Controls.Add(this.groupBox7);
            this.groupBox16.Location = new System.Drawing.Point(23, 17);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(771, 282);
            this.groupBox16.TabIndex = 24;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "CSV出力設定";
            // 
            // label110
            // 
            this.label110.AutoSize = true;
            this.label110.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label110.ForeColor = System.Drawing.Color.Blue;
            this.label110.Location = new System.Drawing.Point(536, 198);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(135, 11);
            this.label110.TabIndex = 52;
            this.label110.Text = "※必要ない場合は空欄にする";
            // 
            // yam_CmbBxShipType2
            // 
            this.yam_CmbBxShipType2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.yam_CmbBxShipType2.FormattingEnabled = true;
            this.yam_CmbBxShipType2.Items.AddRange(new object[] {
            "",
            "0 : 発払い",
            "2 : コレクト",
            "3 : DM便",
            "1 : DM-2便(仮)",
            "4 : タイムサービス",
            "5 : 着払",
            "6 : メール便速達サービス",
            "7 : ネコポス",
            "8 : コンパクト"});
            this.yam_CmbBxShipType2.Location = new System.Drawing.Point(407, 194);
            this.yam_CmbBxShipType2.Name = "yam_CmbBxShipType2";
            this.yam_CmbBxShipType2.Size = new System.Drawing.Size(117, 20);
            this.yam_CmbBxShipType2.TabIndex = 51;
            // 
            // label109
            // 
            this.label109.AutoSize = true;
            this.label109.Location = new System.Drawing.Point(364, 179);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(224, 12);
            this.label109.TabIndex = 50;
            this.label109.Text = "商品数分伝票印刷したい 送り状種別を指定:";
            // 
            // yam_CBin
            // 
            this.yam_CBin.AutoSize = true;
            this.yam_CBin.Location = new System.Drawing.Point(536, 29);
            this.yam_CBin.Name = "yam_CBin";
            this.yam_CBin.Size = new System.Drawing.Size(104, 16);
            this.yam_CBin.TabIndex = 48;
            this.yam_CBin.Text = "コード等を入れる";
            this.yam_CBin.UseVisualStyleBackColor = true;
            this.yam_CBin.Click += new System.EventHandler(this.yam_CBin_Click);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(43, 254);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(89, 12);
            this.label27.TabIndex = 25;
            this.label27.Text = "個数口枠の印字:";
            // 
            // yam_CmbPrint
            // 
            this.yam_CmbPrint.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.yam_CmbPrint.FormattingEnabled = true;
            this.yam_CmbPrint.Items.AddRange(new object[] {
            "",
            "1 : 印字する",
            "2 : 印字しない",
            "3 : 枠と口数を印字する(B2Webのみ)"});
            this.yam_CmbPrint.Location = new System.Drawing.Point(138, 251);
            this.yam_CmbPrint.Name = "yam_CmbPrint";
            this.yam_CmbPrint.Size = new System.Drawing.Size(121, 20);
            this.yam_CmbPrint.TabIndex = 12;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label25.ForeColor = System.Drawing.Color.Blue;
            this.label25.Location = new System.Drawing.Point(412, 123);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(81, 22);
            this.label25.TabIndex = 23;
            this.label25.Text = "※品名1、2ともに\r\n　　全角25文字";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label26.ForeColor = System.Drawing.Color.Blue;
            this.label26.Location = new System.Drawing.Point(412, 150);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(100, 11);
            this.label26.TabIndex = 23;
            this.label26.Text = "※記事：全角16文字";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label24.ForeColor = System.Drawing.Color.Blue;
            this.label24.Location = new System.Drawing.Point(261, 97);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(66, 11);
            this.label24.TabIndex = 23;
            this.label24.Text = "※半角2文字";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label23.ForeColor = System.Drawing.Color.Blue;
            this.label23.Location = new System.Drawing.Point(261, 72);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(66, 11);
            this.label23.TabIndex = 23;
            this.label23.Text = "※半角3文字";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label22.ForeColor = System.Drawing.Color.Blue;
            this.label22.Location = new System.Drawing.Point(261, 47);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(72, 11);
            this.label22.TabIndex = 23;
            this.label22.Text = "※半角12文字";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label5.ForeColor = System.Drawing.Color.Blue;
            this.label5.Location = new System.Drawing.Point(261, 23);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(72, 11);
            this.label5.TabIndex = 23;
            this.label5.Text = "※半角20文字";
            // 
            // yam_NumberTextBox
            // 
            this.yam_NumberTextBox.Location = new System.Drawing.Point(138, 93);
            this.yam_NumberTextBox.Name = "yam_NumberTextBox";
            this.yam_NumberTextBox.Size = new System.Drawing.Size(117, 19);
            this.yam_NumberTextBox.TabIndex = 4;
            // 
            // yam_CmbBxCaution2
            // 
            this.yam_CmbBxCaution2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.yam_CmbBxCaution2.FormattingEnabled = true;
            this.yam_CmbBxCaution2.Items.AddRange(new object[] {
            "",
            "ワレモノ注意",
            "精密機械",
            "下積厳禁",
            "天地無用",
            "なまもの",
            "取扱注意",
            "火気厳禁"});
            this.yam_CmbBxCaution2.Location = new System.Drawing.Point(138, 199);
            this.yam_CmbBxCaution2.Name = "yam_CmbBxCaution2";
            this.yam_CmbBxCaution2.Size = new System.Drawing.Size(117, 20);
            this.yam_CmbBxCaution2.TabIndex = 8;
            // 
            // yam_CmbBxCaution1
            // 
            this.yam_CmbBxCaution1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.yam_CmbBxCaution1.FormattingEnabled = true;
            this.yam_CmbBxCaution1.Items.AddRange(new object[] {
            "",
            "ワレモノ注意",
            "精密機械",
            "下積厳禁",
            "天地無用",
            "なまもの",
            "取扱注意",
            "火気厳禁"});
            this.yam_CmbBxCaution1.Location = new System.Drawing.Point(138, 173);
            this.yam_CmbBxCaution1.Name = "yam_CmbBxCaution1";
            this.yam_CmbBxCaution1.Size = new System.Drawing.Size(117, 20);
            this.yam_CmbBxCaution1.TabIndex = 7;
            // 
            // yam_ItemName2TextBox
            // 
            this.yam_ItemName2TextBox.Location = new System.Drawing.Point(407, 72);
            this.yam_ItemName2TextBox.Name = "yam_ItemName2TextBox";
            this.yam_ItemName2TextBox.Size = new System.Drawing.Size(117, 19);
            this.yam_ItemName2TextBox.TabIndex = 10;
            // 
            // yam_Code1TextBox
            // 
            this.yam_Code1TextBox.Location = new System.Drawing.Point(138, 19);
            this.yam_Code1TextBox.Name = "yam_Code1TextBox";
            this.yam_Code1TextBox.Size = new System.Drawing.Size(117, 19);
            this.yam_Code1TextBox.TabIndex = 1;
            // 
            // yam_ItemName1TextBox
            // 
            this.yam_ItemName1TextBox.Location = new System.Drawing.Point(407, 46);
            this.yam_ItemName1TextBox.Name = "yam_ItemName1TextBox";
            this.yam_ItemName1TextBox.Size = new System.Drawing.Size(117, 19);
            this.yam_ItemName1TextBox.TabIndex = 9;
            // 
            // yam_CmbBxShipType
            // 
            this.yam_CmbBxShipType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.yam_CmbBxShipType.FormattingEnabled = true;
            this.yam_CmbBxShipType.Items.AddRange(new object[] {
            "",
            "0 : 発払い",
            "2 : コレクト",
            "3 : DM便",
            "4 : タイムサービス",
            "5 : 着払",
            "6 : メール便速達サービス",
            "7 : ネコポス",
            "8 : コンパクト"});
            this.yam_CmbBxShipType.Location = new System.Drawing.Point(138, 119);
            this.yam_CmbBxShipType.Name = "yam_CmbBxShipType";
            this.yam_CmbBxShipType.Size = new System.Drawing.Size(117, 20);
            this.yam_CmbBxShipType.TabIndex = 5;
            // 
            // yam_CmbBxCool
            // 
            this.yam_CmbBxCool.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.yam_CmbBxCool.FormattingEnabled = true;
            this.yam_CmbBxCool.Items.AddRange(new object[] {
            "",
            "0 : 通常便",
            "1 : クール冷凍",
            "2 : クール冷蔵"});
            this.yam_CmbBxCool.Location = new System.Drawing.Point(138, 147);
            this.yam_CmbBxCool.Name = "yam_CmbBxCool";
            this.yam_CmbBxCool.Size = new System.Drawing.Size(117, 20);
            this.yam_CmbBxCool.TabIndex = 6;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(85, 202);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(47, 12);
            this.label7.TabIndex = 19;
            this.label7.Text = "荷扱い2:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(85, 176);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(47, 12);
            this.label8.TabIndex = 19;
            this.label8.Text = "荷扱い1:";
            // 
            // yam_Code2TextBox
            // 
            this.yam_Code2TextBox.Location = new System.Drawing.Point(138, 43);
            this.yam_Code2TextBox.Name = "yam_Code2TextBox";
            this.yam_Code2TextBox.Size = new System.Drawing.Size(117, 19);
            this.yam_Code2TextBox.TabIndex = 2;
            // 
            // yam_Code3TextBox
            // 
            this.yam_Code3TextBox.Location = new System.Drawing.Point(138, 69);
            this.yam_Code3TextBox.Name = "yam_Code3TextBox";
            this.yam_Code3TextBox.Size = new System.Drawing.Size(117, 19);
            this.yam_Code3TextBox.TabIndex = 3;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(69, 122);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(63, 12);
            this.label10.TabIndex = 2;
            this.label10.Text = "送り状種別:";
            // 
            // yam_NotesTextBox
            // 
            this.yam_NotesTextBox.Location = new System.Drawing.Point(407, 97);
            this.yam_NotesTextBox.Name = "yam_NotesTextBox";
            this.yam_NotesTextBox.Size = new System.Drawing.Size(117, 19);
            this.yam_NotesTextBox.TabIndex = 11;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(73, 150);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(59, 12);
            this.label9.TabIndex = 3;
            this.label9.Text = "クール区分:";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.rBtn_2);
            this.groupBox7.Controls.Add(this.rBtn_1);
            this.groupBox7.Controls.Add(label56);
            this.groupBox7.Controls.Add(label53);
            this.groupBox7.Enabled = false;
            this.groupBox7.Location = new System.Drawing.Point(530, 37);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(235, 71);
            this.groupBox7.TabIndex = 49;
            this.groupBox7.TabStop = false;
            // 
            // rBtn_2
            // 
            this.rBtn_2.AutoSize = true;
            this.rBtn_2.Location = new System.Drawing.Point(118, 13);
            this.rBtn_2.Name = "rBtn_2";
            this.rBtn_2.Size = new System.Drawing.Size(59, 16);
            this.rBtn_2.TabIndex = 53;
            this.rBtn_2.Text = "商品名";
            this.rBtn_2.UseVisualStyleBackColor = true;
            // 
            // rBtn_1
            // 
            this.rBtn_1.AutoSize = true;
            this.rBtn_1.Checked = true;
            this.rBtn_1.Location = new System.Drawing.Point(29, 13);
            this.rBtn_1.Name = "rBtn_1";
            this.rBtn_1.Size = new System.Drawing.Size(74, 16);
            this.rBtn_1.TabIndex = 52;
            this.rBtn_1.TabStop = true;
            this.rBtn_1.Text = "商品コード";
            this.rBtn_1.UseVisualStyleBackColor = true;
            // 
            // tabYupuri
            // 
            tabYupuri.Controls.Add(this.groupBox5);
            tabYupuri.Location = new System.Drawing.Point(4, 24);
            tabYupuri.Name = "tabYupuri";
            tabYupuri.Size = new System.Drawing.Size(877, 450);
            tabYupuri.TabIndex = 12;
            tabYupuri.Text = "日本郵便";
            tabYupuri.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            groupBox5.Controls.Add(this.label112);
            groupBox5.Controls.Add(this.label111);
            groupBox5.Controls.Add(this.yup_comB郵便種別2);
            groupBox5.Controls.Add(label108);
            groupBox5.Controls.Add(this.yup_cBox_受注番号);
            groupBox5.Controls.Add(this.rBtn2);
            groupBox5.Controls.Add(this.rBtn1);
            groupBox5.Controls.Add(label35);
            groupBox5.Controls.Add(this.yup_cBox_注文者);
            groupBox5.Controls.Add(label30);
            groupBox5.Controls.Add(this.yup_cBox_商品コード);
            groupBox5.Controls.Add(this.yup_tB送り状);
            groupBox5.Controls.Add(label37);
            groupBox5.Controls.Add(label36);
            groupBox5.Controls.Add(labelFree5);
            groupBox5.Controls.Add(this.yup_tBFree5);
            groupBox5.Controls.Add(labelFree4);
            groupBox5.Controls.Add(this.yup_tBFree4);
            groupBox5.Controls.Add(labelFree3);
            groupBox5.Controls.Add(this.yup_tBFree3);
            groupBox5.Controls.Add(labelFree2);
            groupBox5.Controls.Add(this.yup_tBFree2);
            groupBox5.Controls.Add(labelFree1);
            groupBox5.Controls.Add(this.yup_tBFree1);
            groupBox5.Controls.Add(label記事);
            groupBox5.Controls.Add(label商品);
            groupBox5.Controls.Add(this.yup_comB通知メール);
            groupBox5.Controls.Add(label通知メール);
            groupBox5.Controls.Add(this.yup_comB通知はがき);
            groupBox5.Controls.Add(label通知はがき);
            groupBox5.Controls.Add(this.yup_comB逆さま);
            groupBox5.Controls.Add(label逆さま);
            groupBox5.Controls.Add(this.yup_comBビン類);
            groupBox5.Controls.Add(labelビン類);
            groupBox5.Controls.Add(this.yup_comBなまもの);
            groupBox5.Controls.Add(labelなまもの);
            groupBox5.Controls.Add(this.yup_comBこわれもの);
            groupBox5.Controls.Add(labelこわれもの);
            groupBox5.Controls.Add(this.yup_comB元_着払い種別);
            groupBox5.Controls.Add(label元_着払い種別);
            groupBox5.Controls.Add(this.yup_comB保冷種別);
            groupBox5.Controls.Add(this.yup_comB郵便種別);
            groupBox5.Controls.Add(this.yup_tB記事);
            groupBox5.Controls.Add(label保冷種別);
            groupBox5.Controls.Add(label郵便種別);
            groupBox5.Controls.Add(this.yup_tB商品);
            groupBox5.Location = new System.Drawing.Point(23, 17);
            groupBox5.Name = "groupBox5";
            groupBox5.Size = new System.Drawing.Size(711, 397);
            groupBox5.TabIndex = 42;
            groupBox5.TabStop = false;
            groupBox5.Text = "CSV出力設定";
            // 
            // label112
            // 
            this.label112.AutoSize = true;
            this.label112.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label112.ForeColor = System.Drawing.Color.Blue;
            this.label112.Location = new System.Drawing.Point(552, 344);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(135, 11);
            this.label112.TabIndex = 56;
            this.label112.Text = "※必要ない場合は空欄にする";
            // 
            // label111
            // 
            this.label111.AutoSize = true;
            this.label111.Location = new System.Drawing.Point(463, 304);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(224, 12);
            this.label111.TabIndex = 55;
            this.label111.Text = "商品数分伝票印刷したい 送り状種別を指定:";
            // 
            // yup_comB郵便種別2
            // 
            this.yup_comB郵便種別2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.yup_comB郵便種別2.FormattingEnabled = true;
            this.yup_comB郵便種別2.Items.AddRange(new object[] {
            "",
            "0 : ゆうパック",
            "1 : ゆうメール",
            "2 : 通常(定型)",
            "3 : 通常(定型外)",
            "5 : ポスパケット",
            "6 : 宛名ラベル",
            "7 : 時間指定(定型)",
            "8 : 時間指定(定型外)",
            "9 : ゆうパケット"});
            this.yup_comB郵便種別2.Location = new System.Drawing.Point(555, 318);
            this.yup_comB郵便種別2.Name = "yup_comB郵便種別2";
            this.yup_comB郵便種別2.Size = new System.Drawing.Size(132, 20);
            this.yup_comB郵便種別2.TabIndex = 54;
            // 
            // yup_cBox_受注番号
            // 
            this.yup_cBox_受注番号.AutoSize = true;
            this.yup_cBox_受注番号.Location = new System.Drawing.Point(144, 237);
            this.yup_cBox_受注番号.Name = "yup_cBox_受注番号";
            this.yup_cBox_受注番号.Size = new System.Drawing.Size(124, 16);
            this.yup_cBox_受注番号.TabIndex = 52;
            this.yup_cBox_受注番号.Text = "受注番号を記載する";
            this.yup_cBox_受注番号.UseVisualStyleBackColor = true;
            // 
            // rBtn2
            // 
            this.rBtn2.AutoSize = true;
            this.rBtn2.Location = new System.Drawing.Point(295, 172);
            this.rBtn2.Name = "rBtn2";
            this.rBtn2.Size = new System.Drawing.Size(100, 16);
            this.rBtn2.TabIndex = 51;
            this.rBtn2.Text = "商品名を入れる";
            this.rBtn2.UseVisualStyleBackColor = true;
            // 
            // rBtn1
            // 
            this.rBtn1.AutoSize = true;
            this.rBtn1.Checked = true;
            this.rBtn1.Location = new System.Drawing.Point(174, 172);
            this.rBtn1.Name = "rBtn1";
            this.rBtn1.Size = new System.Drawing.Size(115, 16);
            this.rBtn1.TabIndex = 50;
            this.rBtn1.TabStop = true;
            this.rBtn1.Text = "商品コードを入れる";
            this.rBtn1.UseVisualStyleBackColor = true;
            // 
            // yup_cBox_注文者
            // 
            this.yup_cBox_注文者.AutoSize = true;
            this.yup_cBox_注文者.Location = new System.Drawing.Point(144, 103);
            this.yup_cBox_注文者.Name = "yup_cBox_注文者";
            this.yup_cBox_注文者.Size = new System.Drawing.Size(289, 16);
            this.yup_cBox_注文者.TabIndex = 48;
            this.yup_cBox_注文者.Text = "注文先と送付先が異なる場合、注文者情報を記載する";
            this.yup_cBox_注文者.UseVisualStyleBackColor = true;
            // 
            // yup_cBox_商品コード
            // 
            this.yup_cBox_商品コード.AutoSize = true;
            this.yup_cBox_商品コード.Location = new System.Drawing.Point(144, 174);
            this.yup_cBox_商品コード.Name = "yup_cBox_商品コード";
            this.yup_cBox_商品コード.Size = new System.Drawing.Size(15, 14);
            this.yup_cBox_商品コード.TabIndex = 44;
            this.yup_cBox_商品コード.UseVisualStyleBackColor = true;
            // 
            // yup_tB送り状
            // 
            this.yup_tB送り状.Location = new System.Drawing.Point(555, 269);
            this.yup_tB送り状.MaxLength = 50;
            this.yup_tB送り状.Multiline = true;
            this.yup_tB送り状.Name = "yup_tB送り状";
            this.yup_tB送り状.Size = new System.Drawing.Size(132, 23);
            this.yup_tB送り状.TabIndex = 43;
            // 
            // label36
            // 
            label36.AutoSize = true;
            label36.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            label36.ForeColor = System.Drawing.Color.Blue;
            label36.Location = new System.Drawing.Point(84, 384);
            label36.Name = "label36";
            label36.Size = new System.Drawing.Size(105, 11);
            label36.TabIndex = 41;
            label36.Text = "※上記枠50文字以内";
            // 
            // yup_tBFree5
            // 
            this.yup_tBFree5.Location = new System.Drawing.Point(86, 344);
            this.yup_tBFree5.MaxLength = 50;
            this.yup_tBFree5.Multiline = true;
            this.yup_tBFree5.Name = "yup_tBFree5";
            this.yup_tBFree5.Size = new System.Drawing.Size(273, 37);
            this.yup_tBFree5.TabIndex = 33;
            // 
            // yup_tBFree4
            // 
            this.yup_tBFree4.Location = new System.Drawing.Point(86, 301);
            this.yup_tBFree4.MaxLength = 50;
            this.yup_tBFree4.Multiline = true;
            this.yup_tBFree4.Name = "yup_tBFree4";
            this.yup_tBFree4.Size = new System.Drawing.Size(273, 37);
            this.yup_tBFree4.TabIndex = 31;
            // 
            // yup_tBFree3
            // 
            this.yup_tBFree3.Location = new System.Drawing.Point(86, 258);
            this.yup_tBFree3.MaxLength = 50;
            this.yup_tBFree3.Multiline = true;
            this.yup_tBFree3.Name = "yup_tBFree3";
            this.yup_tBFree3.Size = new System.Drawing.Size(273, 37);
            this.yup_tBFree3.TabIndex = 29;
            // 
            // yup_tBFree2
            // 
            this.yup_tBFree2.Location = new System.Drawing.Point(86, 194);
            this.yup_tBFree2.MaxLength = 50;
            this.yup_tBFree2.Multiline = true;
            this.yup_tBFree2.Name = "yup_tBFree2";
            this.yup_tBFree2.Size = new System.Drawing.Size(273, 37);
            this.yup_tBFree2.TabIndex = 27;
            // 
            // yup_tBFree1
            // 
            this.yup_tBFree1.Location = new System.Drawing.Point(86, 133);
            this.yup_tBFree1.MaxLength = 50;
            this.yup_tBFree1.Multiline = true;
            this.yup_tBFree1.Name = "yup_tBFree1";
            this.yup_tBFree1.Size = new System.Drawing.Size(273, 37);
            this.yup_tBFree1.TabIndex = 25;
            // 
            // yup_comB通知メール
            // 
            this.yup_comB通知メール.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.yup_comB通知メール.FormattingEnabled = true;
            this.yup_comB通知メール.Items.AddRange(new object[] {
            "",
            "0 : 不要",
            "1 : 必要"});
            this.yup_comB通知メール.Location = new System.Drawing.Point(555, 156);
            this.yup_comB通知メール.Name = "yup_comB通知メール";
            this.yup_comB通知メール.Size = new System.Drawing.Size(91, 20);
            this.yup_comB通知メール.TabIndex = 22;
            // 
            // yup_comB通知はがき
            // 
            this.yup_comB通知はがき.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.yup_comB通知はがき.FormattingEnabled = true;
            this.yup_comB通知はがき.Items.AddRange(new object[] {
            "",
            "0 : 不要",
            "1 : 必要"});
            this.yup_comB通知はがき.Location = new System.Drawing.Point(555, 130);
            this.yup_comB通知はがき.Name = "yup_comB通知はがき";
            this.yup_comB通知はがき.Size = new System.Drawing.Size(91, 20);
            this.yup_comB通知はがき.TabIndex = 20;
            // 
            // yup_comB逆さま
            // 
            this.yup_comB逆さま.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.yup_comB逆さま.FormattingEnabled = true;
            this.yup_comB逆さま.Items.AddRange(new object[] {
            "",
            "0 : なし",
            "1 : あり"});
            this.yup_comB逆さま.Location = new System.Drawing.Point(555, 104);
            this.yup_comB逆さま.Name = "yup_comB逆さま";
            this.yup_comB逆さま.Size = new System.Drawing.Size(91, 20);
            this.yup_comB逆さま.TabIndex = 18;
            // 
            // yup_comBビン類
            // 
            this.yup_comBビン類.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.yup_comBビン類.FormattingEnabled = true;
            this.yup_comBビン類.Items.AddRange(new object[] {
            "",
            "0 : なし",
            "1 : あり"});
            this.yup_comBビン類.Location = new System.Drawing.Point(555, 78);
            this.yup_comBビン類.Name = "yup_comBビン類";
            this.yup_comBビン類.Size = new System.Drawing.Size(91, 20);
            this.yup_comBビン類.TabIndex = 16;
            // 
            // yup_comBなまもの
            // 
            this.yup_comBなまもの.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.yup_comBなまもの.FormattingEnabled = true;
            this.yup_comBなまもの.Items.AddRange(new object[] {
            "",
            "0 : なし",
            "1 : あり"});
            this.yup_comBなまもの.Location = new System.Drawing.Point(555, 52);
            this.yup_comBなまもの.Name = "yup_comBなまもの";
            this.yup_comBなまもの.Size = new System.Drawing.Size(91, 20);
            this.yup_comBなまもの.TabIndex = 14;
            // 
            // yup_comBこわれもの
            // 
            this.yup_comBこわれもの.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.yup_comBこわれもの.FormattingEnabled = true;
            this.yup_comBこわれもの.Items.AddRange(new object[] {
            "",
            "0 : なし",
            "1 : あり"});
            this.yup_comBこわれもの.Location = new System.Drawing.Point(555, 26);
            this.yup_comBこわれもの.Name = "yup_comBこわれもの";
            this.yup_comBこわれもの.Size = new System.Drawing.Size(91, 20);
            this.yup_comBこわれもの.TabIndex = 12;
            // 
            // yup_comB元_着払い種別
            // 
            this.yup_comB元_着払い種別.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.yup_comB元_着払い種別.FormattingEnabled = true;
            this.yup_comB元_着払い種別.Items.AddRange(new object[] {
            "",
            "0 : 元払い",
            "1 : 着払い",
            "2 : 代引き"});
            this.yup_comB元_着払い種別.Location = new System.Drawing.Point(555, 243);
            this.yup_comB元_着払い種別.Name = "yup_comB元_着払い種別";
            this.yup_comB元_着払い種別.Size = new System.Drawing.Size(132, 20);
            this.yup_comB元_着払い種別.TabIndex = 10;
            // 
            // yup_comB保冷種別
            // 
            this.yup_comB保冷種別.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.yup_comB保冷種別.FormattingEnabled = true;
            this.yup_comB保冷種別.Items.AddRange(new object[] {
            "",
            "0 : 保冷なし",
            "1 : チルド",
            "2 : 冷凍"});
            this.yup_comB保冷種別.Location = new System.Drawing.Point(555, 219);
            this.yup_comB保冷種別.Name = "yup_comB保冷種別";
            this.yup_comB保冷種別.Size = new System.Drawing.Size(132, 20);
            this.yup_comB保冷種別.TabIndex = 8;
            // 
            // yup_comB郵便種別
            // 
            this.yup_comB郵便種別.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.yup_comB郵便種別.FormattingEnabled = true;
            this.yup_comB郵便種別.Items.AddRange(new object[] {
            "",
            "0 : ゆうパック",
            "1 : ゆうメール",
            "2 : 通常(定型)",
            "3 : 通常(定型外)",
            "5 : ポスパケット",
            "6 : 宛名ラベル",
            "7 : 時間指定(定型)",
            "8 : 時間指定(定型外)",
            "9 : ゆうパケット"});
            this.yup_comB郵便種別.Location = new System.Drawing.Point(555, 194);
            this.yup_comB郵便種別.Name = "yup_comB郵便種別";
            this.yup_comB郵便種別.Size = new System.Drawing.Size(132, 20);
            this.yup_comB郵便種別.TabIndex = 7;
            // 
            // yup_tB記事
            // 
            this.yup_tB記事.Location = new System.Drawing.Point(86, 61);
            this.yup_tB記事.MaxLength = 50;
            this.yup_tB記事.Multiline = true;
            this.yup_tB記事.Name = "yup_tB記事";
            this.yup_tB記事.Size = new System.Drawing.Size(273, 37);
            this.yup_tB記事.TabIndex = 6;
            // 
            // yup_tB商品
            // 
            this.yup_tB商品.Location = new System.Drawing.Point(86, 24);
            this.yup_tB商品.MaxLength = 50;
            this.yup_tB商品.Multiline = true;
            this.yup_tB商品.Name = "yup_tB商品";
            this.yup_tB商品.Size = new System.Drawing.Size(273, 34);
            this.yup_tB商品.TabIndex = 2;
            // 
            // tabSagawa
            // 
            tabSagawa.Controls.Add(this.s_客コード_textBox);
            tabSagawa.Controls.Add(label49);
            tabSagawa.Controls.Add(this.groupBox8);
            tabSagawa.Location = new System.Drawing.Point(4, 24);
            tabSagawa.Name = "tabSagawa";
            tabSagawa.Padding = new System.Windows.Forms.Padding(3);
            tabSagawa.Size = new System.Drawing.Size(877, 450);
            tabSagawa.TabIndex = 13;
            tabSagawa.Text = "佐川急便";
            tabSagawa.UseVisualStyleBackColor = true;
            // 
            // s_客コード_textBox
            // 
            this.s_客コード_textBox.Location = new System.Drawing.Point(117, 23);
            this.s_客コード_textBox.Name = "s_客コード_textBox";
            this.s_客コード_textBox.Size = new System.Drawing.Size(209, 19);
            this.s_客コード_textBox.TabIndex = 15;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.s_checkB_time);
            this.groupBox8.Controls.Add(label150);
            this.groupBox8.Controls.Add(this.groupBox30);
            this.groupBox8.Controls.Add(this.label114);
            this.groupBox8.Controls.Add(this.label113);
            this.groupBox8.Controls.Add(this.s_CmbBxItem2);
            this.groupBox8.Controls.Add(this.groupBox22);
            this.groupBox8.Controls.Add(this.rBtn2s);
            this.groupBox8.Controls.Add(this.rBtn1s);
            this.groupBox8.Controls.Add(label32);
            this.groupBox8.Controls.Add(this.s_checkB_受注No);
            this.groupBox8.Controls.Add(label52);
            this.groupBox8.Controls.Add(this.s_CmbB_元着);
            this.groupBox8.Controls.Add(label51);
            this.groupBox8.Controls.Add(this.s_CmbB_決済);
            this.groupBox8.Controls.Add(label50);
            this.groupBox8.Controls.Add(label45);
            this.groupBox8.Controls.Add(this.s_checkB_商品コード);
            this.groupBox8.Controls.Add(this.s_CmbBxItem);
            this.groupBox8.Controls.Add(this.s_CmbBxSpeed);
            this.groupBox8.Controls.Add(this.s_CmbBxShapeCode);
            this.groupBox8.Controls.Add(label46);
            this.groupBox8.Controls.Add(label47);
            this.groupBox8.Controls.Add(label48);
            this.groupBox8.Controls.Add(荷姿コードLabel);
            this.groupBox8.Controls.Add(品名1Label);
            this.groupBox8.Controls.Add(this.s_ItemName1TextBox);
            this.groupBox8.Controls.Add(this.s_ItemName5TextBox);
            this.groupBox8.Controls.Add(品名5Label);
            this.groupBox8.Controls.Add(品名2Label);
            this.groupBox8.Controls.Add(this.s_ItemName2TextBox);
            this.groupBox8.Controls.Add(this.s_ItemName4TextBox);
            this.groupBox8.Controls.Add(品名4Label);
            this.groupBox8.Controls.Add(品名3Label);
            this.groupBox8.Controls.Add(this.s_ItemName3TextBox);
            this.groupBox8.Location = new System.Drawing.Point(22, 60);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(764, 332);
            this.groupBox8.TabIndex = 4;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "◆e飛伝Ⅱ設定";
            // 
            // s_checkB_time
            // 
            this.s_checkB_time.AutoSize = true;
            this.s_checkB_time.Location = new System.Drawing.Point(357, 162);
            this.s_checkB_time.Name = "s_checkB_time";
            this.s_checkB_time.Size = new System.Drawing.Size(173, 16);
            this.s_checkB_time.TabIndex = 61;
            this.s_checkB_time.Text = "時間指定を記載(時間指定時)";
            this.s_checkB_time.UseVisualStyleBackColor = true;
            // 
            // groupBox30
            // 
            this.groupBox30.Controls.Add(this.rBtn_suu);
            this.groupBox30.Controls.Add(this.rBtn_1suu);
            this.groupBox30.Location = new System.Drawing.Point(299, 289);
            this.groupBox30.Name = "groupBox30";
            this.groupBox30.Size = new System.Drawing.Size(225, 37);
            this.groupBox30.TabIndex = 59;
            this.groupBox30.TabStop = false;
            this.groupBox30.Text = "出荷個数";
            // 
            // rBtn_suu
            // 
            this.rBtn_suu.AutoSize = true;
            this.rBtn_suu.Location = new System.Drawing.Point(115, 15);
            this.rBtn_suu.Name = "rBtn_suu";
            this.rBtn_suu.Size = new System.Drawing.Size(71, 16);
            this.rBtn_suu.TabIndex = 1;
            this.rBtn_suu.Text = "商品数分";
            this.rBtn_suu.UseVisualStyleBackColor = true;
            // 
            // rBtn_1suu
            // 
            this.rBtn_1suu.AutoSize = true;
            this.rBtn_1suu.Checked = true;
            this.rBtn_1suu.Location = new System.Drawing.Point(26, 15);
            this.rBtn_1suu.Name = "rBtn_1suu";
            this.rBtn_1suu.Size = new System.Drawing.Size(65, 16);
            this.rBtn_1suu.TabIndex = 0;
            this.rBtn_1suu.TabStop = true;
            this.rBtn_1suu.Text = "固定（1）";
            this.rBtn_1suu.UseVisualStyleBackColor = true;
            // 
            // label114
            // 
            this.label114.AutoSize = true;
            this.label114.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label114.ForeColor = System.Drawing.Color.Blue;
            this.label114.Location = new System.Drawing.Point(587, 85);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(135, 11);
            this.label114.TabIndex = 57;
            this.label114.Text = "※必要ない場合は空欄にする";
            // 
            // label113
            // 
            this.label113.AutoSize = true;
            this.label113.Location = new System.Drawing.Point(498, 44);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(224, 12);
            this.label113.TabIndex = 56;
            this.label113.Text = "商品数分伝票印刷したい 送り状種別を指定:";
            // 
            // s_CmbBxItem2
            // 
            this.s_CmbBxItem2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.s_CmbBxItem2.FormattingEnabled = true;
            this.s_CmbBxItem2.Items.AddRange(new object[] {
            "001：　　指定なし",
            "002：　　飛脚クール便（冷蔵） ",
            "003：　　飛脚クール便（冷凍）"});
            this.s_CmbBxItem2.Location = new System.Drawing.Point(515, 59);
            this.s_CmbBxItem2.Name = "s_CmbBxItem2";
            this.s_CmbBxItem2.Size = new System.Drawing.Size(207, 20);
            this.s_CmbBxItem2.TabIndex = 54;
            // 
            // groupBox22
            // 
            this.groupBox22.Controls.Add(this.radioBtn1);
            this.groupBox22.Controls.Add(this.radioBtn2);
            this.groupBox22.Location = new System.Drawing.Point(95, 285);
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.Size = new System.Drawing.Size(188, 41);
            this.groupBox22.TabIndex = 53;
            this.groupBox22.TabStop = false;
            // 
            // radioBtn1
            // 
            this.radioBtn1.AutoSize = true;
            this.radioBtn1.Location = new System.Drawing.Point(7, 14);
            this.radioBtn1.Name = "radioBtn1";
            this.radioBtn1.Size = new System.Drawing.Size(67, 16);
            this.radioBtn1.TabIndex = 32;
            this.radioBtn1.Text = "５時間帯";
            this.radioBtn1.UseVisualStyleBackColor = true;
            // 
            // radioBtn2
            // 
            this.radioBtn2.AutoSize = true;
            this.radioBtn2.Checked = true;
            this.radioBtn2.Location = new System.Drawing.Point(100, 14);
            this.radioBtn2.Name = "radioBtn2";
            this.radioBtn2.Size = new System.Drawing.Size(67, 16);
            this.radioBtn2.TabIndex = 33;
            this.radioBtn2.TabStop = true;
            this.radioBtn2.Text = "６時間帯";
            this.radioBtn2.UseVisualStyleBackColor = true;
            // 
            // rBtn2s
            // 
            this.rBtn2s.AutoSize = true;
            this.rBtn2s.Location = new System.Drawing.Point(499, 118);
            this.rBtn2s.Name = "rBtn2s";
            this.rBtn2s.Size = new System.Drawing.Size(100, 16);
            this.rBtn2s.TabIndex = 52;
            this.rBtn2s.Text = "商品名を入れる";
            this.rBtn2s.UseVisualStyleBackColor = true;
            // 
            // rBtn1s
            // 
            this.rBtn1s.AutoSize = true;
            this.rBtn1s.Checked = true;
            this.rBtn1s.Location = new System.Drawing.Point(378, 118);
            this.rBtn1s.Name = "rBtn1s";
            this.rBtn1s.Size = new System.Drawing.Size(115, 16);
            this.rBtn1s.TabIndex = 51;
            this.rBtn1s.TabStop = true;
            this.rBtn1s.Text = "商品コードを入れる";
            this.rBtn1s.UseVisualStyleBackColor = true;
            // 
            // s_checkB_受注No
            // 
            this.s_checkB_受注No.AutoSize = true;
            this.s_checkB_受注No.Location = new System.Drawing.Point(357, 140);
            this.s_checkB_受注No.Name = "s_checkB_受注No";
            this.s_checkB_受注No.Size = new System.Drawing.Size(113, 16);
            this.s_checkB_受注No.TabIndex = 30;
            this.s_checkB_受注No.Text = "受注番号を入れる";
            this.s_checkB_受注No.UseVisualStyleBackColor = true;
            // 
            // s_CmbB_元着
            // 
            this.s_CmbB_元着.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.s_CmbB_元着.FormattingEnabled = true;
            this.s_CmbB_元着.Items.AddRange(new object[] {
            "1：　元払",
            "2：　着払"});
            this.s_CmbB_元着.Location = new System.Drawing.Point(95, 261);
            this.s_CmbB_元着.Name = "s_CmbB_元着";
            this.s_CmbB_元着.Size = new System.Drawing.Size(233, 20);
            this.s_CmbB_元着.TabIndex = 28;
            // 
            // s_CmbB_決済
            // 
            this.s_CmbB_決済.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.s_CmbB_決済.FormattingEnabled = true;
            this.s_CmbB_決済.Items.AddRange(new object[] {
            "0：　指定なし",
            "1：　全て可",
            "2：　現金のみ ",
            "3：　デビットクレジット"});
            this.s_CmbB_決済.Location = new System.Drawing.Point(95, 235);
            this.s_CmbB_決済.Name = "s_CmbB_決済";
            this.s_CmbB_決済.Size = new System.Drawing.Size(233, 20);
            this.s_CmbB_決済.TabIndex = 26;
            // 
            // s_checkB_商品コード
            // 
            this.s_checkB_商品コード.AutoSize = true;
            this.s_checkB_商品コード.Location = new System.Drawing.Point(357, 118);
            this.s_checkB_商品コード.Name = "s_checkB_商品コード";
            this.s_checkB_商品コード.Size = new System.Drawing.Size(15, 14);
            this.s_checkB_商品コード.TabIndex = 24;
            this.s_checkB_商品コード.UseVisualStyleBackColor = true;
            // 
            // s_CmbBxItem
            // 
            this.s_CmbBxItem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.s_CmbBxItem.FormattingEnabled = true;
            this.s_CmbBxItem.Items.AddRange(new object[] {
            "001：　　指定なし",
            "002：　　飛脚クール便（冷蔵） ",
            "003：　　飛脚クール便（冷凍）"});
            this.s_CmbBxItem.Location = new System.Drawing.Point(95, 64);
            this.s_CmbBxItem.Name = "s_CmbBxItem";
            this.s_CmbBxItem.Size = new System.Drawing.Size(233, 20);
            this.s_CmbBxItem.TabIndex = 16;
            // 
            // s_CmbBxSpeed
            // 
            this.s_CmbBxSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.s_CmbBxSpeed.FormattingEnabled = true;
            this.s_CmbBxSpeed.Items.AddRange(new object[] {
            "",
            "000：　　飛脚宅配便",
            "001：　　飛脚スーパー便",
            "002：　　飛脚即配便",
            "003：　　飛脚航空便（翌日中配達）",
            "004：　　飛脚航空便（翌日午前中配達）",
            "005：　　飛脚ジャストタイム便"});
            this.s_CmbBxSpeed.Location = new System.Drawing.Point(95, 40);
            this.s_CmbBxSpeed.Name = "s_CmbBxSpeed";
            this.s_CmbBxSpeed.Size = new System.Drawing.Size(233, 20);
            this.s_CmbBxSpeed.TabIndex = 15;
            // 
            // s_CmbBxShapeCode
            // 
            this.s_CmbBxShapeCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.s_CmbBxShapeCode.FormattingEnabled = true;
            this.s_CmbBxShapeCode.Items.AddRange(new object[] {
            "",
            "001：　　箱類",
            "002：　　バッグ類",
            "003：　　スーツケース",
            "004：　　封筒類",
            "005：　　ゴルフバッグ",
            "006：　　スキー",
            "007：　　スノーボード",
            "008：　　その他"});
            this.s_CmbBxShapeCode.Location = new System.Drawing.Point(95, 16);
            this.s_CmbBxShapeCode.Name = "s_CmbBxShapeCode";
            this.s_CmbBxShapeCode.Size = new System.Drawing.Size(233, 20);
            this.s_CmbBxShapeCode.TabIndex = 14;
            // 
            // label46
            // 
            this.label46.ForeColor = System.Drawing.Color.Blue;
            this.label46.Location = new System.Drawing.Point(87, 205);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(260, 27);
            this.label46.TabIndex = 13;
            this.label46.Text = "※ 品名1～5はすべて全角か半角で記入してください。　(全角：16文字以内、半角：32文字以内)";
            // 
            // s_ItemName1TextBox
            // 
            this.s_ItemName1TextBox.Location = new System.Drawing.Point(95, 90);
            this.s_ItemName1TextBox.Name = "s_ItemName1TextBox";
            this.s_ItemName1TextBox.Size = new System.Drawing.Size(233, 19);
            this.s_ItemName1TextBox.TabIndex = 17;
            // 
            // s_ItemName5TextBox
            // 
            this.s_ItemName5TextBox.Location = new System.Drawing.Point(95, 181);
            this.s_ItemName5TextBox.Name = "s_ItemName5TextBox";
            this.s_ItemName5TextBox.Size = new System.Drawing.Size(233, 19);
            this.s_ItemName5TextBox.TabIndex = 21;
            // 
            // s_ItemName2TextBox
            // 
            this.s_ItemName2TextBox.Location = new System.Drawing.Point(95, 113);
            this.s_ItemName2TextBox.Name = "s_ItemName2TextBox";
            this.s_ItemName2TextBox.Size = new System.Drawing.Size(233, 19);
            this.s_ItemName2TextBox.TabIndex = 18;
            // 
            // s_ItemName4TextBox
            // 
            this.s_ItemName4TextBox.Location = new System.Drawing.Point(95, 158);
            this.s_ItemName4TextBox.Name = "s_ItemName4TextBox";
            this.s_ItemName4TextBox.Size = new System.Drawing.Size(233, 19);
            this.s_ItemName4TextBox.TabIndex = 20;
            // 
            // s_ItemName3TextBox
            // 
            this.s_ItemName3TextBox.Location = new System.Drawing.Point(95, 136);
            this.s_ItemName3TextBox.Name = "s_ItemName3TextBox";
            this.s_ItemName3TextBox.Size = new System.Drawing.Size(233, 19);
            this.s_ItemName3TextBox.TabIndex = 19;
            // 
            // tabSeino
            // 
            tabSeino.Controls.Add(this.groupBox33);
            tabSeino.Controls.Add(this.groupBox32);
            tabSeino.Controls.Add(this.sei_yuso2cmB);
            tabSeino.Controls.Add(this.label123);
            tabSeino.Controls.Add(this.sei_cmB1);
            tabSeino.Controls.Add(this.label141);
            tabSeino.Controls.Add(this.label122);
            tabSeino.Location = new System.Drawing.Point(4, 24);
            tabSeino.Name = "tabSeino";
            tabSeino.Size = new System.Drawing.Size(877, 450);
            tabSeino.TabIndex = 17;
            tabSeino.Text = "西濃運輸";
            tabSeino.UseVisualStyleBackColor = true;
            // 
            // groupBox33
            // 
            groupBox33.Controls.Add(label135);
            groupBox33.Controls.Add(this.sei_PSW);
            groupBox33.Controls.Add(label134);
            groupBox33.Controls.Add(this.sei_ID);
            groupBox33.Location = new System.Drawing.Point(25, 332);
            groupBox33.Name = "groupBox33";
            groupBox33.Size = new System.Drawing.Size(228, 83);
            groupBox33.TabIndex = 26;
            groupBox33.TabStop = false;
            groupBox33.Text = "マジックⅡ用";
            // 
            // sei_PSW
            // 
            this.sei_PSW.Location = new System.Drawing.Point(90, 46);
            this.sei_PSW.Name = "sei_PSW";
            this.sei_PSW.PasswordChar = '*';
            this.sei_PSW.Size = new System.Drawing.Size(117, 19);
            this.sei_PSW.TabIndex = 79;
            // 
            // sei_ID
            // 
            this.sei_ID.Location = new System.Drawing.Point(90, 21);
            this.sei_ID.Name = "sei_ID";
            this.sei_ID.Size = new System.Drawing.Size(117, 19);
            this.sei_ID.TabIndex = 77;
            // 
            // groupBox32
            // 
            groupBox32.Controls.Add(this.sei_checkB_time);
            groupBox32.Controls.Add(label151);
            groupBox32.Controls.Add(this.groupBox34);
            groupBox32.Controls.Add(this.label143);
            groupBox32.Controls.Add(this.label142);
            groupBox32.Controls.Add(this.label139);
            groupBox32.Controls.Add(label136);
            groupBox32.Controls.Add(this.sei_hoken);
            groupBox32.Controls.Add(this.label133);
            groupBox32.Controls.Add(label126);
            groupBox32.Controls.Add(this.sei_jyuryo2);
            groupBox32.Controls.Add(this.sei_kubun2cmB);
            groupBox32.Controls.Add(this.sei_kubun1cmB);
            groupBox32.Controls.Add(this.label125);
            groupBox32.Controls.Add(this.label124);
            groupBox32.Controls.Add(this.sei_rBtn2);
            groupBox32.Controls.Add(this.label138);
            groupBox32.Controls.Add(this.sei_rBtn1);
            groupBox32.Controls.Add(this.sei_checkB_No);
            groupBox32.Controls.Add(this.sei_yuso1cmB);
            groupBox32.Controls.Add(label131);
            groupBox32.Controls.Add(label127);
            groupBox32.Controls.Add(this.sei_jyuryo1);
            groupBox32.Controls.Add(label132);
            groupBox32.Controls.Add(label128);
            groupBox32.Controls.Add(this.sei_niokuri);
            groupBox32.Controls.Add(this.sei_checkB_商品コード);
            groupBox32.Controls.Add(this.label129);
            groupBox32.Controls.Add(label137);
            groupBox32.Controls.Add(label130);
            groupBox32.Controls.Add(this.sei_kiji1);
            groupBox32.Controls.Add(label140);
            groupBox32.Controls.Add(this.sei_kiji5);
            groupBox32.Controls.Add(label144);
            groupBox32.Controls.Add(this.sei_kiji2);
            groupBox32.Controls.Add(this.sei_kiji3);
            groupBox32.Controls.Add(this.sei_kiji4);
            groupBox32.Controls.Add(label145);
            groupBox32.Controls.Add(label146);
            groupBox32.Controls.Add(label147);
        }
    }
}
