/*
 * Collects one order line across three tabs, checks it, and appends it as a new row to the
 * DataTable behind the parent form's grid. After that it advances the ID counter stored in the 共通T
 * config table. The constructor fills the category list, keeps the grid reference and reads the
 * config rows. Load then shows the current ID_No in the disabled ID box. The Add button runs
 * GetData and only calls UpdateDB when GetData returns true, so the counter moves only when a row
 * was actually added.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;

namespace RoboTenPrp
{
    public partial class F_DataInput : Form
    {
        /// <summary>
        /// Used twice: to read 共通T in the constructor and to supply db_path when UpdateDB writes
        /// the counter back.
        /// </summary>
        SQLiteConfigCommon sqlConfig = new SQLiteConfigCommon();
        /// <summary>
        /// Filled once in the constructor. Load reads Rows[0], so 共通T must hold at least one row,
        /// or Load throws IndexOutOfRangeException.
        /// </summary>
        DataTable dtConfig = new DataTable();
        /// <summary>
        /// フォーム間データ引き受け
        /// </summary>
        /// <param name="dgv"></param>
        public F_DataInput(DataGridView dgv) : base()
        {
            // Must run first, because cmbBunrui and every other control are created inside it.
            InitializeComponent();

            // cmbBunruiに表示するデータ
            cmbBunrui.Items.Add("");
            // The leading empty item lets the category be left blank. Whatever cmbBunrui.Text
            // holds, typed text included, is copied into 分類 unchanged.
            cmbBunrui.Items.Add("楽天市場");
            cmbBunrui.Items.Add("Yahoo!ショッピング");
            cmbBunrui.Items.Add("Amazon");
            cmbBunrui.Items.Add("DeNAショッピング");
            cmbBunrui.Items.Add("カラーミーショップ");
            //親からデータを引き受けた
            dgvMain = dgv;
            //Config読み込み
            dtConfig = sqlConfig.ExecuteDataTable("select * from 共通T", null);
        }
        /// <summary>
        /// 初期設定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataInput_F_Load(object sender, EventArgs e)
        {
            //初期値
            iDTextBox.Text = dtConfig.Rows[0]["ID_No"].ToString();
        }
        /// <summary>
        /// 追加ボタン押したとき
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            //データグリッドビューにデータを追加
            if (!GetData())
            {
                // On a failed check the form stays open and nothing reaches the grid or the
                // database. GetData has already switched tab and shown the message.
                return;
            }
            // データベースへ書き込み
            UpdateDB();

            // Setting DialogResult tells the caller of ShowDialog that a row was added and the
            // counter advanced.
            DialogResult = DialogResult.OK;
            Close();
        }
        /// <summary>
        /// キャンセルボタン押した時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel leaves both the grid's table and the stored ID counter untouched.
            DialogResult = DialogResult.Cancel;
            Close();
        }
        /// <summary>
        /// データ入力
        /// </summary>
        /// <returns></returns>
        private bool GetData()
        {
            // IDの整数チェック
            if (!int.TryParse(iDTextBox.Text, out int id))
            {
                // The ID box is disabled, so this fails only when the config value itself is not
                // an integer. The box cannot take focus, so no Focus/SelectAll call is made.
                tabControl1.SelectTab(tabPage1);
                MessageBox.Show("IDが正しく設定されていません", "入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // Dates are optional. Empty text skips parsing, and the matching column is later left
            // unassigned. The placeholder DateTime is never written, because the row-filling code
            // tests the same emptiness again.
            DateTime dt購入日時 = new DateTime();
            if (購入日時TextBox.Text != "")
            {
                // DateTime.TryParse uses the current culture's formats and accepts both dates and
                // times. Each failure switches to the owning tab, selects the bad text and stops
                // at the first bad field.
                if (!DateTime.TryParse(購入日時TextBox.Text, out dt購入日時))
                {
                    tabControl1.SelectTab(tabPage1);
                    購入日時TextBox.Focus();
                    購入日時TextBox.SelectAll();
                    MessageBox.Show("購入日時が時刻形式で入力されていません", "入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            DateTime dt発送日 = new DateTime();
            if (発送日TextBox.Text != "")
            {
                if (!DateTime.TryParse(発送日TextBox.Text, out dt発送日))
                {
                    tabControl1.SelectTab(tabPage1);
                    発送日TextBox.Focus();
                    発送日TextBox.SelectAll();
                    MessageBox.Show("発送日が日付形式で入力されていません", "入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            DateTime dt入金日 = new DateTime();
            if (入金日TextBox.Text != "")
            {
                if (!DateTime.TryParse(入金日TextBox.Text, out dt入金日))
                {
                    tabControl1.SelectTab(tabPage1);
                    入金日TextBox.Focus();
                    入金日TextBox.SelectAll();
                    MessageBox.Show("入金日が日付形式で入力されていません", "入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            DateTime dtお届け日指定 = new DateTime();
            if (お届け日指定TextBox.Text != "")
            {
                if (!DateTime.TryParse(お届け日指定TextBox.Text, out dtお届け日指定))
                {
                    // お届け日指定 lives on the second tab, so this check switches to tabPage2 rather
                    // than tabPage1.
                    tabControl1.SelectTab(tabPage2);
                    お届け日指定TextBox.Focus();
                    お届け日指定TextBox.SelectAll();
                    MessageBox.Show("お届け日指定が日付形式で入力されていません", "入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }

            // Amount fields are required; their designer default is "0", so a cleared box fails.
            // The int fields use the default integer style, so "1,000" or "1.5" is rejected.
            int i請求金額 = 0;
            if (!int.TryParse(請求金額TextBox.Text, out i請求金額))
            {
                tabControl1.SelectTab(tabPage3);
                請求金額TextBox.Focus();
                請求金額TextBox.SelectAll();
                MessageBox.Show("請求金額が正しく入力されていません", "入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            int i総合計 = 0;
            if (!int.TryParse(総合計TextBox.Text, out i総合計))
            {
                tabControl1.SelectTab(tabPage3);
                総合計TextBox.Focus();
                総合計TextBox.SelectAll();
                MessageBox.Show("総合計が正しく入力されていません", "入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            int iPoint = 0;
            if (!int.TryParse(ポイント利用額TextBox.Text, out iPoint))
            {
                tabControl1.SelectTab(tabPage3);
                ポイント利用額TextBox.Focus();
                ポイント利用額TextBox.SelectAll();
                MessageBox.Show("ポイント利用額が正しく入力されていません", "入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            int i個数 = 0;
            if (!int.TryParse(個数TextBox.Text, out i個数))
            {
                tabControl1.SelectTab(tabPage3);
                個数TextBox.Focus();
                個数TextBox.SelectAll();
                MessageBox.Show("個数が正しく入力されていません", "入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // decimal.TryParse allows thousands separators and fractions, so "1,000" parses to
            // 1000 here, unlike the int fields above.
            decimal i消費税 = 0;
            if (!decimal.TryParse(消費税TextBox.Text, out i消費税))
            {
                tabControl1.SelectTab(tabPage3);
                消費税TextBox.Focus();
                消費税TextBox.SelectAll();
                MessageBox.Show("消費税が正しく入力されていません", "入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            decimal i送料 = 0;
            if (!decimal.TryParse(送料TextBox.Text, out i送料))
            {
                tabControl1.SelectTab(tabPage3);
                送料TextBox.Focus();
                送料TextBox.SelectAll();
                MessageBox.Show("送料が正しく入力されていません", "入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            decimal i代引き = 0;
            if (!decimal.TryParse(代引き手数料TextBox.Text, out i代引き))
            {
                tabControl1.SelectTab(tabPage3);
                代引き手数料TextBox.Focus();
                代引き手数料TextBox.SelectAll();
                MessageBox.Show("代引き手数料が正しく入力されていません", "入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            decimal iクーポン = 0;
            if (!decimal.TryParse(クーポン利用額TextBox.Text, out iクーポン))
            {
                tabControl1.SelectTab(tabPage3);
                クーポン利用額TextBox.Focus();
                クーポン利用額TextBox.SelectAll();
                MessageBox.Show("クーポン利用額が正しく入力されていません", "入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            decimal i単価 = 0;
            if (!decimal.TryParse(単価TextBox.Text, out i単価))
            {
                tabControl1.SelectTab(tabPage3);
                単価TextBox.Focus();
                単価TextBox.SelectAll();
                MessageBox.Show("単価が正しく入力されていません", "入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // データグリッドビューにデータを追加
            DataTable dt = (DataTable)((BindingSource)dgvMain.DataSource).DataSource;
            // The cast on the line above requires the grid to be bound through a BindingSource
            // over a DataTable. NewRow gives the table's columns; any column not assigned below
            // keeps its default value.
            DataRow dr = dt.NewRow();
            dr["ID"] = id;
            if (購入日時TextBox.Text != "")
                dr["購入日時"] = dt購入日時;
            dr["受注番号"] = 受注番号TextBox.Text;
            if (発送日TextBox.Text != "")
                dr["発送日"] = dt発送日;
            if (入金日TextBox.Text != "")
                dr["入金日"] = dt入金日;
            dr["ひとことメモ"] = ひとことメモTextBox.Text;
            dr["注文者氏名"] = 注文者氏名TextBox.Text;
            dr["注文者フリガナ"] = 注文者フリガナTextBox.Text;
            dr["郵便番号"] = 郵便番号TextBox.Text;
            dr["住所"] = 住所TextBox.Text;
            dr["電話番号"] = 電話番号TextBox.Text;
            dr["請求金額"] = i請求金額;
            dr["総合計"] = i総合計;
            dr["ポイント利用法"] = ポイント利用法TextBox.Text;
            dr["ポイント利用額"] = iPoint;
            dr["お支払方法"] = お支払方法TextBox.Text;
            dr["お支払方法【分割回数】"] = お支払方法_分割回数_TextBox.Text;
            dr["お支払方法【カード会社】"] = お支払方法_カード会社_TextBox.Text;
            dr["配送方法"] = 配送方法TextBox.Text;
            dr["配送区分"] = 配送区分TextBox.Text;
            if (お届け日指定TextBox.Text != "")
                dr["お届け日指定"] = dtお届け日指定;
            dr["お届け時間帯"] = お届け時間帯TextBox.Text;
            dr["送付先氏名"] = 送付先氏名TextBox.Text;
            dr["送付先フリガナ"] = 送付先フリガナTextBox.Text;
            dr["送付先郵便番号"] = 送付先郵便番号TextBox.Text;
            dr["送付先住所"] = 送付先住所TextBox.Text;
            dr["送付先電話番号"] = 送付先電話番TextBox.Text;
            dr["のし"] = のしTextBox.Text;
            dr["備考"] = 備考TextBox.Text;
            dr["消費税"] = i消費税;
            dr["送料"] = i送料;
            dr["代引き手数料"] = i代引き;
            dr["分類"] = cmbBunrui.Text;
            dr["メールアドレス"] = メールアドレスTextBox.Text;
            // Unlike the money fields, this value is copied as raw text without a numeric check.
            dr["ギフト包装料"] = ギフト包装TextBox.Text;
            dr["ギフト種類"] = ギフト種類TextBox.Text;
            dr["ギフトメッセージ"] = ギフトメッセージTextBox.Text;
            dr["のし名入れ"] = のし名TextBox.Text;
            dr["領収書"] = 領収書TextBox.Text;
            // These columns have no input on the form and always get fixed values: empty strings
            // here and for 変換商品名 and 配送番号, and 0 for 即日発送.
            dr["クーポン利用方法"] = "";
            dr["クーポン利用額"] = iクーポン;
            dr["商品名"] = 商品名TextBox.Text;
            dr["商品コード"] = 商品コードTextBox.Text;
            dr["商品詳細"] = 商品詳細TextBox.Text;
            dr["個数"] = i個数;
            dr["単価"] = i単価;
            dr["変換商品名"] = "";
            // The raw text is stored as the per-order sequence; the hint label asks for numbering
            // from 1 when one 受注番号 has several items.
            dr["受注連番"] = bangouTextBox.Text;
            dr["即日発送"] = 0;
            dr["配送番号"] = "";

            dt.Rows.Add(dr);

            // Binds the grid directly to the DataTable instead of the BindingSource it was bound
            // through before.
            dgvMain.DataSource = dt;

            return true;
        }
        /// <summary>
        /// IDを加算してデータベースへの保存
        /// </summary>
        private void UpdateDB()
        {
            // int.Parse cannot fail here, because GetData already parsed the same text. Example:
            // ID 25 is stored as 26, so the next form opens with 26.
            int id = int.Parse(iDTextBox.Text) + 1;
            string conn = "Data Source=" + sqlConfig.db_path;

            using (SQLiteConnection cn = new SQLiteConnection(conn))
            {
                cn.Open();
                using (SQLiteTransaction tran = cn.BeginTransaction())
                {
                    using (SQLiteCommand cmd = new SQLiteCommand(cn))
                    {
                        // There is no WHERE clause, so every row of 共通T gets the new value, while
                        // Load reads only the first row.
                        cmd.CommandText = "update 共通T set ID_No=@ID_No";
                        cmd.Parameters.Add(new SQLiteParameter("@ID_No", id));
                        cmd.ExecuteNonQuery();
                    }
                    // If anything throws before Commit, disposing the transaction rolls it back
                    // and the counter keeps its old value, even though the grid row was already
                    // added.
                    tran.Commit();
                }
            }
        }
    }
}
