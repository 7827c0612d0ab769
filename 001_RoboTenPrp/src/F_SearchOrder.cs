/*
 * Provides an order search and edit window over the 受注T table held in SQLite. The constructor
 * loads every order row into one DataTable, and the grid and navigator display and edit it through
 * a shared BindingSource. A search never queries the database again; it only sets a filter
 * expression on that BindingSource. Edits, additions and deletions pile up in the DataTable, and
 * deleted IDs are recorded separately. The save button then writes all of them in one SQLite
 * transaction and accepts the changes only after that succeeds.
 */
namespace RoboTenPrp
{
    using CommonSettings;
    using System;
    using System.Data;
    using System.Data.Common;
    using System.Data.SQLite;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;

    /// <summary>
    /// Holds the search form; the DataTable is the single in-memory copy of the orders, shared by
    /// the grid, the navigator, the detail dialog and the save path.
    /// </summary>
    public class F_SearchOrder : Form
    {
        private System.Windows.Forms.BindingNavigator main_tblBindingNavigator;
        private ToolStripLabel bindingNavigatorCountItem;
        private ToolStripButton bindingNavigatorDeleteItem;
        private ToolStripButton bindingNavigatorMoveFirstItem;
        private ToolStripButton bindingNavigatorMovePreviousItem;
        private ToolStripSeparator bindingNavigatorSeparator;
        private ToolStripTextBox bindingNavigatorPositionItem;
        private ToolStripSeparator bindingNavigatorSeparator1;
        private ToolStripButton bindingNavigatorMoveNextItem;
        private ToolStripButton bindingNavigatorMoveLastItem;
        private ToolStripSeparator bindingNavigatorSeparator2;
        private ToolStripButton main_tblBindingNavigatorSaveItem;
        private Label label1;
        private Button btn_Search;
        private DateTimePicker dateTimePicker1;
        private DateTimePicker dateTimePicker2;
        private Label label2;
        private GroupBox groupBox1;
        private RadioButton rdShip;
        private RadioButton rdPdate;
        private Panel panel1;
        private ComboBox cmbMall;
        private TextBox txtKeyword;
        private Label label4;
        private Label label3;
        private Panel panel2;
        private RadioButton rdOrder;
        private RadioButton rdShipType;
        private RadioButton rdShipMethod;
        private RadioButton rdItemName;
        private RadioButton rdPayName;
        private CheckBox chkDate;
        private DataGridView dgvMain;
        private Panel panel3;
        private RadioButton rbId;
        private ToolStripButton bindingNavigatorAddNewItem;
        private RadioButton rdPayTel;
        private RadioButton rdPayTel2;
        private Label label7;
        private Panel panel5;
        private RadioButton rdOR;
        private Label label6;
        private RadioButton rdAND;
        private Panel panel4;
        private RadioButton rdSendTel2;
        private RadioButton rdSendTel;
        private RadioButton rdBiko2;
        private RadioButton rdItemName2;
        private RadioButton rdSendName;
        private TextBox txtKeyword2;
        private Label label5;
        private RadioButton rdBiko;
        private Button btn_1out;
        private Label label_ken;
        /// <summary>
        /// Company value passed in by the caller; it is only forwarded to the detail dialog.
        /// </summary>
        private string _company;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// All rows of 受注T; the constructor replaces this empty table with the query result.
        /// </summary>
        private DataTable dtOrder = new DataTable();
        private SQLiteOrderCommon sqlOrder = new SQLiteOrderCommon();
        /// <summary>
        /// The grid and the navigator both bind here, so setting Filter in the search changes what
        /// both of them show.
        /// </summary>
        private BindingSource bsOrder = new BindingSource();
        /// <summary>
        /// IDs of rows deleted since the last successful save. The save path reads this list to
        /// issue DELETE statements and clears it once the save succeeds.
        /// </summary>
        private System.Collections.Generic.List<string> lsDeletedId = new System.Collections.Generic.List<string>();
        private SQLiteRoboCommon sqlRobo = new SQLiteRoboCommon();
        /// <summary>
        /// Status list from robo_SstatusT. It stays empty until the Load event fills it, so the
        /// detail dialog gets the loaded table only after the form is shown.
        /// </summary>
        private DataTable dtSstatus_robo = new DataTable();

        /// <summary>
        /// Fills the mall choices, with a leading empty entry meaning no mall filter, then loads
        /// and binds the orders. The ID column is made read-only because the save path uses ID as
        /// the key for replace and delete.
        /// </summary>
        public F_SearchOrder(string company)
        {
            this.InitializeComponent();
            // The empty first item matters: the search adds a 分類 condition only when the selected
            // text is non-empty.
            this.cmbMall.Items.Add("");
            this.cmbMall.Items.Add("楽天市場");
            this.cmbMall.Items.Add("Yahoo!ショッピング");
            this.cmbMall.Items.Add("Amazon");
            this.cmbMall.Items.Add("DeNAショッピング");
            this.cmbMall.Items.Add("カラーミーショップ");
            this.dtOrder = this.sqlOrder.ExecuteDataTable("select * from 受注T", null);
            this.bsOrder.DataSource = this.dtOrder;
            this.dgvMain.DataSource = this.bsOrder;
            this.main_tblBindingNavigator.BindingSource = this.bsOrder;
            this.dgvMain.Columns["ID"].ReadOnly = true;
            // Subscribed after binding so that deletions through the navigator or the grid are
            // captured for the save path.
            this.dtOrder.RowDeleted += new DataRowChangeEventHandler(this.dtOrder_RowDeleted);
            this._company = company;
        }

        /// <summary>
        /// Opens the detail dialog for one order. Every DataTable row sharing the selected row's ID
        /// is gathered, sorted by ID and then 受注連番, so an order spread over several rows arrives as
        /// one ordered set.
        /// </summary>
        private void btn_1out_Click(object sender, EventArgs e)
        {
            // Commits any cell still being edited so the dialog sees the current values.
            this.dgvMain.EndEdit();
            // Requires exactly one selected row; zero or several selections show the selection
            // error message instead.
            if (this.dgvMain.SelectedRows.Count == 1)
            {
                // The ID is quoted as a string literal in the Select expression. With ID 12, for
                // example, the filter is ID='12', which DataTable compares after converting to the
                // column type.
                DataRow[] rows = this.dtOrder.Select("ID='" + this.dgvMain.SelectedRows[0].Cells["ID"].Value.ToString() + "'", "ID ASC,受注連番 ASC");
                F_Screen screen = new F_Screen(rows, this._company, this.dtSstatus_robo);
                screen.ShowDialog();
                screen.Dispose();
                screen = null;
                // The dialog gets the DataRows themselves and may change them, so saving is
                // enabled unconditionally after it closes.
                this.main_tblBindingNavigatorSaveItem.Enabled = true;
            }
            else
            {
                MessageBox.Show("１行を選んでください。", "行選択エラー", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Builds one DataView filter from three parts: an optional date range, an optional mall,
        /// and up to two keyword conditions. The keyword conditions are combined with OR or AND and
        /// wrapped in parentheses, so they never mix with the outer ANDs. Example: date off, mall
        /// Amazon, keyword1 "山田" on 注文者氏名, keyword2 "花" on 商品名 with OR gives 分類='Amazon' AND (注文者氏名
        /// like '%山田%' OR 商品名 like '%花%').
        /// </summary>
        private void btn_Search_Click(object sender, EventArgs e)
        {
            string filterExpression = "";
            string str2 = "";
            this.label_ken.Visible = true;
            // chkDate checked means no date limit; when it is unchecked, the range runs from the
            // start of the first picker's day to 23:59:59 of the second picker's day.
            if (!this.chkDate.Checked)
            {
                // Only two date targets exist: 購入日時 when rdPdate is checked, otherwise 発送日.
                if (this.rdPdate.Checked)
                {
                    filterExpression = "購入日時 >= #" + this.dateTimePicker1.Value.ToShortDateString() + " 00:00:00# AND 購入日時 <= #" + this.dateTimePicker2.Value.ToShortDateString() + " 23:59:59#";
                }
                else
                {
                    filterExpression = "発送日 >= #" + this.dateTimePicker1.Value.ToShortDateString() + " 00:00:00# AND 発送日 <= #" + this.dateTimePicker2.Value.ToShortDateString() + " 23:59:59#";
                }
            }
            if (this.cmbMall.Text != "")
            {
                if (filterExpression.Length > 0)
                {
                    filterExpression = filterExpression + " AND ";
                }
                filterExpression = filterExpression + "分類='" + this.cmbMall.Text + "'";
            }
            // The radio buttons in one panel are mutually exclusive, so at most one of the
            // following keyword1 clauses is appended.
            if (this.txtKeyword.Text != "")
            {
                if (this.rbId.Checked)
                {
                    // ID is compared numerically without quotes, so non-numeric text produces an
                    // invalid expression that the catch below reports.
                    str2 = str2 + "ID=" + this.txtKeyword.Text;
                }
                if (this.rdOrder.Checked)
                {
                    str2 = str2 + "受注番号 like '%" + this.txtKeyword.Text + "%'";
                }
                if (this.rdPayName.Checked)
                {
                    str2 = str2 + "注文者氏名 like '%" + this.txtKeyword.Text + "%'";
                }
                if (this.rdItemName.Checked)
                {
                    str2 = str2 + "商品名 like '%" + this.txtKeyword.Text + "%'";
                }
                if (this.rdBiko.Checked)
                {
                    str2 = str2 + "備考 like '%" + this.txtKeyword.Text + "%'";
                }
                if (this.rdPayTel.Checked)
                {
                    str2 = str2 + "電話番号 like '%" + this.txtKeyword.Text + "%'";
                }
                if (this.rdPayTel2.Checked)
                {
                    // The lower-four-digits option keeps only the last four characters of longer
                    // input. For example, 090-1234-5678 becomes like '%5678%', while input of four
                    // characters or fewer is used as typed.
                    if (this.txtKeyword.Text.Length > 4)
                    {
                        str2 = str2 + "電話番号 like '%" + this.txtKeyword.Text.Substring(this.txtKeyword.Text.Length - 4, 4) + "%'";
                    }
                    else
                    {
                        str2 = str2 + "電話番号 like '%" + this.txtKeyword.Text + "%'";
                    }
                }
            }
            if (this.txtKeyword2.Text != "")
            {
                // The connector is added only if keyword1 produced a clause; otherwise keyword2's
                // clause stands alone.
                if (str2.Length > 0)
                {
                    if (this.rdOR.Checked)
                    {
                        str2 = str2 + " OR ";
                    }
                    else
                    {
                        str2 = str2 + " AND ";
                    }
                }
                if (this.rdSendName.Checked)
                {
                    str2 = str2 + "送付先氏名 like '%" + this.txtKeyword2.Text + "%'";
                }
                if (this.rdItemName2.Checked)
                {
                    str2 = str2 + "商品名 like '%" + this.txtKeyword2.Text + "%'";
                }
                if (this.rdBiko2.Checked)
                {
                    str2 = str2 + "備考 like '%" + this.txtKeyword2.Text + "%'";
                }
                if (this.rdShipMethod.Checked)
                {
                    str2 = str2 + "配送方法 like '%" + this.txtKeyword2.Text + "%'";
                }
                if (this.rdShipType.Checked)
                {
                    str2 = str2 + "配送区分 like '%" + this.txtKeyword2.Text + "%'";
                }
                if (this.rdSendTel.Checked)
                {
                    str2 = str2 + "送付先電話番号 like '%" + this.txtKeyword2.Text + "%'";
                }
                // Same last-four-character rule as the orderer's phone, applied to the delivery
                // phone.
                if (this.rdSendTel2.Checked)
                {
                    if (this.txtKeyword2.Text.Length > 4)
                    {
                        str2 = str2 + "送付先電話番号 like '%" + this.txtKeyword2.Text.Substring(this.txtKeyword2.Text.Length - 4, 4) + "%'";
                    }
                    else
                    {
                        str2 = str2 + "送付先電話番号 like '%" + this.txtKeyword2.Text + "%'";
                    }
                }
            }
            // Setting Filter is where a malformed expression throws, for example from a bad date
            // literal or a non-numeric ID, so the setter and the count both sit inside the try.
            try
            {
                string str3 = "";
                // The extra AND is placed only between a non-empty date or mall part and the
                // keyword part, so an empty leading side never yields a dangling operator.
                if (filterExpression.Length > 0)
                {
                    str3 = " AND ";
                }
                if (str2.Length > 0)
                {
                    filterExpression = filterExpression + str3 + "(" + str2 + ")";
                }
                // An empty string clears the filter and shows all rows.
                this.bsOrder.Filter = filterExpression;
                // Counts orders, not rows, by counting changes in ID between adjacent visible grid
                // rows. Visible IDs 5,5,7,7,9 give 3, and an empty grid gives 0. The count
                // reflects the grid's current row order.
                int num = 0;
                if (this.dgvMain.Rows.Count > 0)
                {
                    num = 1;
                    string str4 = this.dgvMain.Rows[0].Cells["ID"].Value.ToString();
                    for (int i = 1; i < this.dgvMain.Rows.Count; i++)
                    {
                        if (str4 != this.dgvMain.Rows[i].Cells["ID"].Value.ToString())
                        {
                            num++;
                            str4 = this.dgvMain.Rows[i].Cells["ID"].Value.ToString();
                        }
                    }
                }
                this.label_ken.Text = "検索結果： " + num.ToString() + " 件の受注";
            }
            catch (Exception exception)
            {
                MessageBox.Show("指定が間違っている可能性があります。\n\n----<詳細>----\n" + exception.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Enables the date pickers and the date-target choice only when a date limit is wanted,
        /// matching the chkDate test in the search.
        /// </summary>
        private void chkDate_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkDate.Checked)
            {
                this.dateTimePicker1.Enabled = false;
                this.dateTimePicker2.Enabled = false;
                this.rdPdate.Enabled = false;
                this.rdShip.Enabled = false;
            }
            else
            {
                this.dateTimePicker1.Enabled = true;
                this.dateTimePicker2.Enabled = true;
                this.rdPdate.Enabled = true;
                this.rdShip.Enabled = true;
            }
        }


        /// <summary>
        /// Any cell edit makes the data unsaved, so the save button is enabled.
        /// </summary>
        private void dgvMain_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {this.main_tblBindingNavigatorSaveItem.Enabled = true;
        }

        /// <summary>
        /// Releases designer components, then lets the base Form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// A deleted DataRow refuses to read its current values, so the row is copied into an empty
        /// clone of the table. RejectChanges restores the copy to its original version, which makes
        /// its ID readable there without touching dtOrder. The ID is recorded for SaveDB, and
        /// saving is enabled.
        /// </summary>
        private void dtOrder_RowDeleted(object sender, DataRowChangeEventArgs e)
        {
            DataTable table = e.Row.Table.Clone();
            table.ImportRow(e.Row);
            table.RejectChanges();
            this.lsDeletedId.Add(table.Rows[0]["ID"].ToString());
            this.main_tblBindingNavigatorSaveItem.Enabled = true;
        }

        /// <summary>
        /// Runs after the constructor, so dtOrder is already bound. It loads the status table and
        /// adds a combo box column on ロボ店長ステータス, whose choices and stored values are both the 名
        /// column.
        /// </summary>
        private void F_SearchOrder_Load(object sender, EventArgs e)
        {
            this.dtSstatus_robo = this.sqlRobo.ExecuteDataTable("select * from robo_SstatusT", null);
            DataGridViewComboBoxColumn column = new DataGridViewComboBoxColumn();
            column.DataPropertyName = "ロボ店長ステータス";
            column.DataSource = this.dtSstatus_robo;
            column.ValueMember = "名";
            column.DisplayMember = "名";
            column.HeaderText = "ロボ店長ステータス1";
            column.Name = "ロボ店長ステータス1";
            column.Width = 100;
            this.dgvMain.Columns.Add(column);
            // Moves the added combo column to display position 6 without changing its index in the
            // Columns collection.
            this.dgvMain.Columns["ロボ店長ステータス1"].DisplayIndex = 6;
        }

        /// <summary>
        /// Designer layout. Initially the save button is disabled, chkDate is checked with the
        /// pickers off, and rdOR, rdPayName and rdSendName are the default choices.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager manager = new System.ComponentModel.ComponentResourceManager(typeof(F_SearchOrder));
            this.main_tblBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorDeleteItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.main_tblBindingNavigatorSaveItem = new System.Windows.Forms.ToolStripButton();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_Search = new System.Windows.Forms.Button();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.rdOR = new System.Windows.Forms.RadioButton();
            this.label6 = new System.Windows.Forms.Label();
            this.rdAND = new System.Windows.Forms.RadioButton();
            this.panel4 = new System.Windows.Forms.Panel();
            this.rdSendTel2 = new System.Windows.Forms.RadioButton();
            this.rdSendTel = new System.Windows.Forms.RadioButton();
            this.rdShipMethod = new System.Windows.Forms.RadioButton();
            this.rdShipType = new System.Windows.Forms.RadioButton();
            this.rdBiko2 = new System.Windows.Forms.RadioButton();
            this.rdItemName2 = new System.Windows.Forms.RadioButton();
            this.rdSendName = new System.Windows.Forms.RadioButton();
            this.txtKeyword2 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.chkDate = new System.Windows.Forms.CheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rdPayTel2 = new System.Windows.Forms.RadioButton();
            this.rdPayTel = new System.Windows.Forms.RadioButton();
            this.rdBiko = new System.Windows.Forms.RadioButton();
            this.rbId = new System.Windows.Forms.RadioButton();
            this.rdItemName = new System.Windows.Forms.RadioButton();
            this.rdPayName = new System.Windows.Forms.RadioButton();
            this.rdOrder = new System.Windows.Forms.RadioButton();
            this.cmbMall = new System.Windows.Forms.ComboBox();
            this.txtKeyword = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rdPdate = new System.Windows.Forms.RadioButton();
            this.rdShip = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.dgvMain = new System.Windows.Forms.DataGridView();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label_ken = new System.Windows.Forms.Label();
            this.btn_1out = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.main_tblBindingNavigator)).BeginInit();
            this.main_tblBindingNavigator.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).BeginInit();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // main_tblBindingNavigator
            // 
            this.main_tblBindingNavigator.AddNewItem = this.bindingNavigatorAddNewItem;
            this.main_tblBindingNavigator.CountItem = this.bindingNavigatorCountItem;
            this.main_tblBindingNavigator.DeleteItem = this.bindingNavigatorDeleteItem;
            this.main_tblBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.main_tblBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem,
            this.bindingNavigatorMovePreviousItem,
            this.bindingNavigatorSeparator,
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator1,
            this.bindingNavigatorMoveNextItem,
            this.bindingNavigatorMoveLastItem,
            this.bindingNavigatorAddNewItem,
            this.bindingNavigatorSeparator2,
            this.bindingNavigatorDeleteItem,
            this.main_tblBindingNavigatorSaveItem});
            this.main_tblBindingNavigator.Location = new System.Drawing.Point(0, 575);
            this.main_tblBindingNavigator.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.main_tblBindingNavigator.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.main_tblBindingNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.main_tblBindingNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.main_tblBindingNavigator.Name = "main_tblBindingNavigator";
            this.main_tblBindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
            this.main_tblBindingNavigator.Size = new System.Drawing.Size(1000, 25);
            this.main_tblBindingNavigator.TabIndex = 0;
            this.main_tblBindingNavigator.Text = "bindingNavigator1";
            // 
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorAddNewItem.Image = ((System.Drawing.Image)(manager.GetObject("bindingNavigatorAddNewItem.Image")));
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            this.bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorAddNewItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorAddNewItem.Text = "新規追加";
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Size = new System.Drawing.Size(27, 22);
            this.bindingNavigatorCountItem.Text = "/ {0}";
            this.bindingNavigatorCountItem.ToolTipText = "項目の総数";
            // 
            // bindingNavigatorDeleteItem
            // 
            this.bindingNavigatorDeleteItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorDeleteItem.Image = ((System.Drawing.Image)(manager.GetObject("bindingNavigatorDeleteItem.Image")));
            this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
            this.bindingNavigatorDeleteItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorDeleteItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorDeleteItem.Text = "削除";
            // 
            // bindingNavigatorMoveFirstItem
            // 
            this.bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveFirstItem.Image = ((System.Drawing.Image)(manager.GetObject("bindingNavigatorMoveFirstItem.Image")));
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveFirstItem.Text = "最初に移動";
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem.Image = ((System.Drawing.Image)(manager.GetObject("bindingNavigatorMovePreviousItem.Image")));
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMovePreviousItem.Text = "前に戻る";
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavigatorPositionItem
            // 
            this.bindingNavigatorPositionItem.AccessibleName = "位置";
            this.bindingNavigatorPositionItem.AutoSize = false;
            this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            this.bindingNavigatorPositionItem.Size = new System.Drawing.Size(50, 19);
            this.bindingNavigatorPositionItem.Text = "0";
            this.bindingNavigatorPositionItem.ToolTipText = "現在の場所";
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavigatorMoveNextItem
            // 
            this.bindingNavigatorMoveNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveNextItem.Image = ((System.Drawing.Image)(manager.GetObject("bindingNavigatorMoveNextItem.Image")));
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveNextItem.Text = "次に移動";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(manager.GetObject("bindingNavigatorMoveLastItem.Image")));
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveLastItem.Text = "最後に移動";
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // main_tblBindingNavigatorSaveItem
            // 
            this.main_tblBindingNavigatorSaveItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.main_tblBindingNavigatorSaveItem.Enabled = false;
            this.main_tblBindingNavigatorSaveItem.Image = ((System.Drawing.Image)(manager.GetObject("main_tblBindingNavigatorSaveItem.Image")));
            this.main_tblBindingNavigatorSaveItem.Name = "main_tblBindingNavigatorSaveItem";
            this.main_tblBindingNavigatorSaveItem.Size = new System.Drawing.Size(23, 22);
            this.main_tblBindingNavigatorSaveItem.Text = "データの保存";
            this.main_tblBindingNavigatorSaveItem.Click += new System.EventHandler(this.main_tblBindingNavigatorSaveItem_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(42, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 12);
            this.label1.TabIndex = 3;
            this.label1.Text = "日時：";
            // 
            // btn_Search
            // 
            this.btn_Search.BackColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.btn_Search.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_Search.ForeColor = System.Drawing.Color.White;
            this.btn_Search.Location = new System.Drawing.Point(10, 135);
            this.btn_Search.Name = "btn_Search";
            this.btn_Search.Size = new System.Drawing.Size(101, 22);
            this.btn_Search.TabIndex = 2;
            this.btn_Search.Text = "検索";
            this.btn_Search.UseVisualStyleBackColor = false;
            this.btn_Search.Click += new System.EventHandler(this.btn_Search_Click);
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Enabled = false;
            this.dateTimePicker1.Location = new System.Drawing.Point(233, 20);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(120, 19);
            this.dateTimePicker1.TabIndex = 2;
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Enabled = false;
            this.dateTimePicker2.Location = new System.Drawing.Point(380, 20);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(113, 19);
            this.dateTimePicker2.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(357, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 12);
            this.label2.TabIndex = 5;
            this.label2.Text = "～";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.panel5);
            this.groupBox1.Controls.Add(this.panel4);
            this.groupBox1.Controls.Add(this.txtKeyword2);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.chkDate);
            this.groupBox1.Controls.Add(this.panel2);
            this.groupBox1.Controls.Add(this.cmbMall);
            this.groupBox1.Controls.Add(this.txtKeyword);
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.dateTimePicker2);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.dateTimePicker1);
            this.groupBox1.Location = new System.Drawing.Point(10, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(920, 121);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "検索条件";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.label7);
            this.panel5.Controls.Add(this.rdOR);
            this.panel5.Controls.Add(this.label6);
            this.panel5.Controls.Add(this.rdAND);
            this.panel5.Location = new System.Drawing.Point(351, 45);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(267, 22);
            this.panel5.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(186, 5);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(73, 12);
            this.label7.TabIndex = 11;
            this.label7.Text = "★キーワード２";
            // 
            // rdOR
            // 
            this.rdOR.AutoSize = true;
            this.rdOR.Checked = true;
            this.rdOR.Location = new System.Drawing.Point(84, 3);
            this.rdOR.Name = "rdOR";
            this.rdOR.Size = new System.Drawing.Size(51, 16);
            this.rdOR.TabIndex = 1;
            this.rdOR.TabStop = true;
            this.rdOR.Text = "または";
            this.rdOR.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(7, 5);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(73, 12);
            this.label6.TabIndex = 10;
            this.label6.Text = "★キーワード１";
            // 
            // rdAND
            // 
            this.rdAND.AutoSize = true;
            this.rdAND.Location = new System.Drawing.Point(141, 3);
            this.rdAND.Name = "rdAND";
            this.rdAND.Size = new System.Drawing.Size(42, 16);
            this.rdAND.TabIndex = 2;
            this.rdAND.Text = "かつ";
            this.rdAND.UseVisualStyleBackColor = true;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.rdSendTel2);
            this.panel4.Controls.Add(this.rdSendTel);
            this.panel4.Controls.Add(this.rdShipMethod);
            this.panel4.Controls.Add(this.rdShipType);
            this.panel4.Controls.Add(this.rdBiko2);
            this.panel4.Controls.Add(this.rdItemName2);
            this.panel4.Controls.Add(this.rdSendName);
            this.panel4.Location = new System.Drawing.Point(351, 95);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(563, 20);
            this.panel4.TabIndex = 8;
            // 
            // rdSendTel2
            // 
            this.rdSendTel2.AutoSize = true;
            this.rdSendTel2.Location = new System.Drawing.Point(85, 3);
            this.rdSendTel2.Name = "rdSendTel2";
            this.rdSendTel2.Size = new System.Drawing.Size(57, 16);
            this.rdSendTel2.TabIndex = 7;
            this.rdSendTel2.Text = "下4桁)";
            this.rdSendTel2.UseVisualStyleBackColor = true;
            // 
            // rdSendTel
            // 
            this.rdSendTel.AutoSize = true;
            this.rdSendTel.Location = new System.Drawing.Point(3, 3);
            this.rdSendTel.Name = "rdSendTel";
            this.rdSendTel.Size = new System.Drawing.Size(83, 16);
            this.rdSendTel.TabIndex = 6;
            this.rdSendTel.Text = "送付先TEL(";
            this.rdSendTel.UseVisualStyleBackColor = true;
            // 
            // rdShipMethod
            // 
            this.rdShipMethod.AutoSize = true;
            this.rdShipMethod.Location = new System.Drawing.Point(345, 3);
            this.rdShipMethod.Name = "rdShipMethod";
            this.rdShipMethod.Size = new System.Drawing.Size(71, 16);
            this.rdShipMethod.TabIndex = 4;
            this.rdShipMethod.Text = "配送方法";
            this.rdShipMethod.UseVisualStyleBackColor = true;
            // 
            // rdShipType
            // 
            this.rdShipType.AutoSize = true;
            this.rdShipType.Location = new System.Drawing.Point(415, 3);
            this.rdShipType.Name = "rdShipType";
            this.rdShipType.Size = new System.Drawing.Size(71, 16);
            this.rdShipType.TabIndex = 5;
            this.rdShipType.Text = "配送区分";
            this.rdShipType.UseVisualStyleBackColor = true;
            // 
            // rdBiko2
            // 
            this.rdBiko2.AutoSize = true;
            this.rdBiko2.Location = new System.Drawing.Point(292, 3);
            this.rdBiko2.Name = "rdBiko2";
            this.rdBiko2.Size = new System.Drawing.Size(47, 16);
            this.rdBiko2.TabIndex = 4;
            this.rdBiko2.Text = "備考";
            this.rdBiko2.UseVisualStyleBackColor = true;
            // 
            // rdItemName2
            // 
            this.rdItemName2.AutoSize = true;
            this.rdItemName2.Location = new System.Drawing.Point(227, 3);
            this.rdItemName2.Name = "rdItemName2";
            this.rdItemName2.Size = new System.Drawing.Size(59, 16);
            this.rdItemName2.TabIndex = 3;
            this.rdItemName2.Text = "商品名";
            this.rdItemName2.UseVisualStyleBackColor = true;
            // 
            // rdSendName
            // 
            this.rdSendName.AutoSize = true;
            this.rdSendName.Checked = true;
            this.rdSendName.Location = new System.Drawing.Point(142, 3);
            this.rdSendName.Name = "rdSendName";
            this.rdSendName.Size = new System.Drawing.Size(83, 16);
            this.rdSendName.TabIndex = 2;
            this.rdSendName.TabStop = true;
            this.rdSendName.Text = "送付先氏名";
            this.rdSendName.UseVisualStyleBackColor = true;
            // 
            // txtKeyword2
            // 
            this.txtKeyword2.Location = new System.Drawing.Point(81, 95);
            this.txtKeyword2.Name = "txtKeyword2";
            this.txtKeyword2.Size = new System.Drawing.Size(264, 19);
            this.txtKeyword2.TabIndex = 9;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 98);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(67, 12);
            this.label5.TabIndex = 8;
            this.label5.Text = "キーワード２：";
            // 
            // chkDate
            // 
            this.chkDate.AutoSize = true;
            this.chkDate.Checked = true;
            this.chkDate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDate.Location = new System.Drawing.Point(83, 20);
            this.chkDate.Name = "chkDate";
            this.chkDate.Size = new System.Drawing.Size(77, 16);
            this.chkDate.TabIndex = 1;
            this.chkDate.Text = "指定しない";
            this.chkDate.UseVisualStyleBackColor = true;
            this.chkDate.CheckedChanged += new System.EventHandler(this.chkDate_CheckedChanged);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.rdPayTel2);
            this.panel2.Controls.Add(this.rdPayTel);
            this.panel2.Controls.Add(this.rdBiko);
            this.panel2.Controls.Add(this.rbId);
            this.panel2.Controls.Add(this.rdItemName);
            this.panel2.Controls.Add(this.rdPayName);
            this.panel2.Controls.Add(this.rdOrder);
            this.panel2.Location = new System.Drawing.Point(351, 70);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(563, 20);
            this.panel2.TabIndex = 7;
            // 
            // rdPayTel2
            // 
            this.rdPayTel2.AutoSize = true;
            this.rdPayTel2.Location = new System.Drawing.Point(85, 3);
            this.rdPayTel2.Name = "rdPayTel2";
            this.rdPayTel2.Size = new System.Drawing.Size(57, 16);
            this.rdPayTel2.TabIndex = 7;
            this.rdPayTel2.Text = "下4桁)";
            this.rdPayTel2.UseVisualStyleBackColor = true;
            // 
            // rdPayTel
            // 
            this.rdPayTel.AutoSize = true;
            this.rdPayTel.Location = new System.Drawing.Point(3, 3);
            this.rdPayTel.Name = "rdPayTel";
            this.rdPayTel.Size = new System.Drawing.Size(83, 16);
            this.rdPayTel.TabIndex = 6;
            this.rdPayTel.Text = "注文者TEL(";
            this.rdPayTel.UseVisualStyleBackColor = true;
            // 
            // rdBiko
            // 
            this.rdBiko.AutoSize = true;
            this.rdBiko.Location = new System.Drawing.Point(292, 3);
            this.rdBiko.Name = "rdBiko";
            this.rdBiko.Size = new System.Drawing.Size(47, 16);
            this.rdBiko.TabIndex = 5;
            this.rdBiko.Text = "備考";
            this.rdBiko.UseVisualStyleBackColor = true;
            // 
            // rbId
            // 
            this.rbId.AutoSize = true;
            this.rbId.Location = new System.Drawing.Point(345, 3);
            this.rbId.Name = "rbId";
            this.rbId.Size = new System.Drawing.Size(34, 16);
            this.rbId.TabIndex = 3;
            this.rbId.Text = "ID";
            this.rbId.UseVisualStyleBackColor = true;
            // 
            // rdItemName
            // 
            this.rdItemName.AutoSize = true;
            this.rdItemName.Location = new System.Drawing.Point(227, 3);
            this.rdItemName.Name = "rdItemName";
            this.rdItemName.Size = new System.Drawing.Size(59, 16);
            this.rdItemName.TabIndex = 3;
            this.rdItemName.Text = "商品名";
            this.rdItemName.UseVisualStyleBackColor = true;
            // 
            // rdPayName
            // 
            this.rdPayName.AutoSize = true;
            this.rdPayName.Checked = true;
            this.rdPayName.Location = new System.Drawing.Point(142, 3);
            this.rdPayName.Name = "rdPayName";
            this.rdPayName.Size = new System.Drawing.Size(83, 16);
            this.rdPayName.TabIndex = 2;
            this.rdPayName.TabStop = true;
            this.rdPayName.Text = "注文者氏名";
            this.rdPayName.UseVisualStyleBackColor = true;
            // 
            // rdOrder
            // 
            this.rdOrder.AutoSize = true;
            this.rdOrder.Location = new System.Drawing.Point(415, 3);
            this.rdOrder.Name = "rdOrder";
            this.rdOrder.Size = new System.Drawing.Size(71, 16);
            this.rdOrder.TabIndex = 1;
            this.rdOrder.Text = "受注番号";
            this.rdOrder.UseVisualStyleBackColor = true;
            // 
            // cmbMall
            // 
            this.cmbMall.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMall.FormattingEnabled = true;
            this.cmbMall.Location = new System.Drawing.Point(82, 44);
            this.cmbMall.Name = "cmbMall";
            this.cmbMall.Size = new System.Drawing.Size(148, 20);
            this.cmbMall.TabIndex = 5;
            // 
            // txtKeyword
            // 
            this.txtKeyword.Location = new System.Drawing.Point(81, 70);
            this.txtKeyword.Name = "txtKeyword";
            this.txtKeyword.Size = new System.Drawing.Size(264, 19);
            this.txtKeyword.TabIndex = 6;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rdPdate);
            this.panel1.Controls.Add(this.rdShip);
            this.panel1.Location = new System.Drawing.Point(499, 20);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(158, 22);
            this.panel1.TabIndex = 4;
            // 
            // rdPdate
            // 
            this.rdPdate.AutoSize = true;
            this.rdPdate.Checked = true;
            this.rdPdate.Enabled = false;
            this.rdPdate.Location = new System.Drawing.Point(15, 3);
            this.rdPdate.Name = "rdPdate";
            this.rdPdate.Size = new System.Drawing.Size(71, 16);
            this.rdPdate.TabIndex = 1;
            this.rdPdate.TabStop = true;
            this.rdPdate.Text = "購入日時";
            this.rdPdate.UseVisualStyleBackColor = true;
            // 
            // rdShip
            // 
            this.rdShip.AutoSize = true;
            this.rdShip.Enabled = false;
            this.rdShip.Location = new System.Drawing.Point(92, 3);
            this.rdShip.Name = "rdShip";
            this.rdShip.Size = new System.Drawing.Size(59, 16);
            this.rdShip.TabIndex = 2;
            this.rdShip.Text = "発送日";
            this.rdShip.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(42, 47);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 12);
            this.label4.TabIndex = 3;
            this.label4.Text = "分類：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 73);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 12);
            this.label3.TabIndex = 3;
            this.label3.Text = "キーワード１：";
            // 
            // dgvMain
            // 
            this.dgvMain.AllowUserToAddRows = false;
            this.dgvMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMain.Location = new System.Drawing.Point(0, 161);
            this.dgvMain.Name = "dgvMain";
            this.dgvMain.RowTemplate.Height = 21;
            this.dgvMain.Size = new System.Drawing.Size(1000, 414);
            this.dgvMain.TabIndex = 3;
            this.dgvMain.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMain_CellValueChanged);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btn_1out);
            this.panel3.Controls.Add(this.label_ken);
            this.panel3.Controls.Add(this.btn_Search);
            this.panel3.Controls.Add(this.groupBox1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1000, 161);
            this.panel3.TabIndex = 4;
            // 
            // label_ken
            // 
            this.label_ken.AutoSize = true;
            this.label_ken.Location = new System.Drawing.Point(135, 142);
            this.label_ken.Name = "label_ken";
            this.label_ken.Size = new System.Drawing.Size(23, 12);
            this.label_ken.TabIndex = 10;
            this.label_ken.Text = "0件";
            this.label_ken.Visible = false;
            // 
            // btn_1out
            // 
            this.btn_1out.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.btn_1out.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_1out.ForeColor = System.Drawing.Color.Black;
            this.btn_1out.Location = new System.Drawing.Point(191, 136);
            this.btn_1out.Name = "btn_1out";
            this.btn_1out.Size = new System.Drawing.Size(101, 22);
            this.btn_1out.TabIndex = 11;
            this.btn_1out.Text = "表示";
            this.btn_1out.UseVisualStyleBackColor = false;
            this.btn_1out.Click += new System.EventHandler(this.btn_1out_Click);
            // 
            // F_SearchOrder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.dgvMain);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.main_tblBindingNavigator);
            this.Icon = ((System.Drawing.Icon)(manager.GetObject("$this.Icon")));
            this.Name = "F_SearchOrder";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = " 受注検索";
            this.Load += new System.EventHandler(this.F_SearchOrder_Load);
            ((System.ComponentModel.ISupportInitialize)(this.main_tblBindingNavigator)).EndInit();
            this.main_tblBindingNavigator.ResumeLayout(false);
            this.main_tblBindingNavigator.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Saves pending changes. The DataTable's change tracking supplies the rows to write, and
        /// lsDeletedId supplies the deletions.
        /// </summary>
        private void main_tblBindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {
            // Clearing the current cell ends any grid edit in progress, so the last typed value is
            // included in GetChanges.
            this.dgvMain.CurrentCell = null;
            // GetChanges returns null when nothing changed; SaveDB checks for that and still
            // processes the deletion list.
            DataTable dtModified = this.dtOrder.GetChanges();
            try
            {
                this.SaveDB(dtModified);
            }
            catch (Exception exception)
            {
                MessageBox.Show("保存できませんでした。\n\n----<詳細>----\n" + exception.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // Accepting only after a successful write marks rows unchanged and removes deleted
            // rows, so the next save does not write them again.
            this.dtOrder.AcceptChanges();
            this.lsDeletedId.Clear();
            this.main_tblBindingNavigatorSaveItem.Enabled = false;
        }

        /// <summary>
        /// Writes all changes on one connection inside one transaction, upserting first and then
        /// deleting. If any statement throws, Commit is skipped, and disposing the uncommitted
        /// transaction rolls back every statement of this save.
        /// </summary>
        private void SaveDB(DataTable dtModified)
        {
            // Opens its own connection from sqlOrder's database path instead of reusing the helper
            // used for reading.
            using (SQLiteConnection connection = new SQLiteConnection("Data Source=" + this.sqlOrder.db_path))
            {
                connection.Open();
                using (DbTransaction transaction = connection.BeginTransaction())
                {
                    using (SQLiteCommand command = new SQLiteCommand(connection))
                    {
                        if (dtModified != null)
                        {
                        foreach (DataRow row in dtModified.Rows)
                        {
                            // Deleted rows are skipped here because their IDs are already in
                            // lsDeletedId and are handled by the delete loop below.
                            if (row.RowState != DataRowState.Deleted)
                            {
                                StringBuilder builder = new StringBuilder();
                                // INSERT OR REPLACE lets SQLite replace an existing row that
                                // clashes on a unique or primary key, so added and edited rows go
                                // through the same statement.
                                builder.Append("insert or replace into 受注T(ID,購入日時,受注番号,発送日,ひとことメモ,即日発送,注文者氏名,配送番号,配送方法,配送区分,お届け日指定,お届け時間帯,注文者フリガナ,郵便番号,住所,電話番号,請求金額,合計,Rステータス,ポイント利用法,ポイント利用額,ポイント付与,お支払方法,お支払方法【分割回数】,お支払方法【カード会社】,入金日,送付先氏名,送付先フリガナ,送付先郵便番号,送付先住所,送付先電話番号,のし,備考,値引き,消費税,送料,送料区別,代引き手数料,決済手数料,分類,メールアドレス,ギフト包装料,ギフト種類,ギフトメッセージ,のし名入れ,領収書,クーポン利用方法,クーポン利用額,商品名,商品URL,商品コード,商品詳細,個数,単価,変換商品名,お客様へ,受注連番,分送番号,ロボ店長ステータス,レコードナンバー,総合計,領収書,品書き,請求書,口座名義,mail履歴,mail形式)");
                                builder.Append("values(@ID,@購入日時,@受注番号,@発送日,@ひとことメモ,@即日発送,@注文者氏名,@配送番号,@配送方法,@配送区分,@お届け日指定,@お届け時間帯,@注文者フリガナ,@郵便番号,@住所,@電話番号,@請求金額,@合計,@Rステータス,@ポイント利用法,@ポイント利用額,@ポイント付与,@お支払方法,@お支払方法【分割回数】,@お支払方法【カード会社】,@入金日,@送付先氏名,@送付先フリガナ,@送付先郵便番号,@送付先住所,@送付先電話番号,@のし,@備考,@値引き,@消費税,@送料,@送料区別,@代引き手数料,@決済手数料,@分類,@メールアドレス,@ギフト包装料,@ギフト種類,@ギフトメッセージ,@のし名入れ,@領収書,@クーポン利用方法,@クーポン利用額,@商品名,@商品URL,@商品コード,@商品詳細,@個数,@単価,@変換商品名,@お客様へ,@受注連番,@分送番号,@ロボ店長ステータス,@レコードナンバー,@総合計,@領収書,@品書き,@請求書,@口座名義,@mail履歴,@mail形式)");
                                command.CommandText = builder.ToString();
                                // Each value is bound by name from the changed row. The row must
                                // contain every column named here, or the indexer throws and the
                                // transaction is not committed.
                                command.Parameters.Add(new SQLiteParameter("@ID", row["ID"]));
                                command.Parameters.Add(new SQLiteParameter("@購入日時", row["購入日時"]));
                                command.Parameters.Add(new SQLiteParameter("@受注番号", row["受注番号"]));
                                command.Parameters.Add(new SQLiteParameter("@発送日", row["発送日"]));
                                command.Parameters.Add(new SQLiteParameter("@ひとことメモ", row["ひとことメモ"]));
                                command.Parameters.Add(new SQLiteParameter("@即日発送", row["即日発送"]));
                                command.Parameters.Add(new SQLiteParameter("@注文者氏名", row["注文者氏名"]));
                                command.Parameters.Add(new SQLiteParameter("@配送番号", row["配送番号"]));
                                command.Parameters.Add(new SQLiteParameter("@配送方法", row["配送方法"]));
                                command.Parameters.Add(new SQLiteParameter("@配送区分", row["配送区分"]));
                                command.Parameters.Add(new SQLiteParameter("@お届け日指定", row["お届け日指定"]));
                                command.Parameters.Add(new SQLiteParameter("@お届け時間帯", row["お届け時間帯"]));
                                command.Parameters.Add(new SQLiteParameter("@注文者フリガナ", row["注文者フリガナ"]));
                                command.Parameters.Add(new SQLiteParameter("@郵便番号", row["郵便番号"]));
                                command.Parameters.Add(new SQLiteParameter("@住所", row["住所"]));
                                command.Parameters.Add(new SQLiteParameter("@電話番号", row["電話番号"]));
                                command.Parameters.Add(new SQLiteParameter("@請求金額", row["請求金額"]));
                                command.Parameters.Add(new SQLiteParameter("@合計", row["合計"]));
                                command.Parameters.Add(new SQLiteParameter("@Rステータス", row["Rステータス"]));
                                command.Parameters.Add(new SQLiteParameter("@ポイント利用法", row["ポイント利用法"]));
                                command.Parameters.Add(new SQLiteParameter("@ポイント利用額", row["ポイント利用額"]));
                                command.Parameters.Add(new SQLiteParameter("@ポイント付与", row["ポイント付与"]));
                                command.Parameters.Add(new SQLiteParameter("@お支払方法", row["お支払方法"]));
                                command.Parameters.Add(new SQLiteParameter("@お支払方法【分割回数】", row["お支払方法【分割回数】"]));
                                command.Parameters.Add(new SQLiteParameter("@お支払方法【カード会社】", row["お支払方法【カード会社】"]));
                                command.Parameters.Add(new SQLiteParameter("@入金日", row["入金日"]));
                                command.Parameters.Add(new SQLiteParameter("@送付先氏名", row["送付先氏名"]));
                                command.Parameters.Add(new SQLiteParameter("@送付先フリガナ", row["送付先フリガナ"]));
                                command.Parameters.Add(new SQLiteParameter("@送付先郵便番号", row["送付先郵便番号"]));
                                command.Parameters.Add(new SQLiteParameter("@送付先住所", row["送付先住所"]));
                                command.Parameters.Add(new SQLiteParameter("@送付先電話番号", row["送付先電話番号"]));
                                command.Parameters.Add(new SQLiteParameter("@のし", row["のし"]));
                                command.Parameters.Add(new SQLiteParameter("@備考", row["備考"]));
                                command.Parameters.Add(new SQLiteParameter("@値引き", row["値引き"]));
                                command.Parameters.Add(new SQLiteParameter("@消費税", row["消費税"]));
                                command.Parameters.Add(new SQLiteParameter("@送料", row["送料"]));
                                command.Parameters.Add(new SQLiteParameter("@送料区別", row["送料区別"]));
                                command.Parameters.Add(new SQLiteParameter("@代引き手数料", row["代引き手数料"]));
                                command.Parameters.Add(new SQLiteParameter("@決済手数料", row["決済手数料"]));
                                command.Parameters.Add(new SQLiteParameter("@分類", row["分類"]));
                                command.Parameters.Add(new SQLiteParameter("@メールアドレス", row["メールアドレス"]));
                                command.Parameters.Add(new SQLiteParameter("@ギフト包装料", row["ギフト包装料"]));
                                command.Parameters.Add(new SQLiteParameter("@ギフト種類", row["ギフト種類"]));
                                command.Parameters.Add(new SQLiteParameter("@ギフトメッセージ", row["ギフトメッセージ"]));
                                command.Parameters.Add(new SQLiteParameter("@のし名入れ", row["のし名入れ"]));
                                command.Parameters.Add(new SQLiteParameter("@領収書", row["領収書"]));
                                command.Parameters.Add(new SQLiteParameter("@クーポン利用方法", row["クーポン利用方法"]));
                                command.Parameters.Add(new SQLiteParameter("@クーポン利用額", row["クーポン利用額"]));
                                command.Parameters.Add(new SQLiteParameter("@商品名", row["商品名"]));
                                command.Parameters.Add(new SQLiteParameter("@商品URL", row["商品URL"]));
                                command.Parameters.Add(new SQLiteParameter("@商品コード", row["商品コード"]));
                                command.Parameters.Add(new SQLiteParameter("@商品詳細", row["商品詳細"]));
                                command.Parameters.Add(new SQLiteParameter("@個数", row["個数"]));
                                command.Parameters.Add(new SQLiteParameter("@単価", row["単価"]));
                                command.Parameters.Add(new SQLiteParameter("@変換商品名", row["変換商品名"]));
                                command.Parameters.Add(new SQLiteParameter("@お客様へ", row["お客様へ"]));
                                command.Parameters.Add(new SQLiteParameter("@受注連番", row["受注連番"]));
                                command.Parameters.Add(new SQLiteParameter("@分送番号", row["分送番号"]));
                                command.Parameters.Add(new SQLiteParameter("@ロボ店長ステータス", row["ロボ店長ステータス"]));
                                command.Parameters.Add(new SQLiteParameter("@レコードナンバー", row["レコードナンバー"]));
                                command.Parameters.Add(new SQLiteParameter("@総合計", row["総合計"]));
                                command.Parameters.Add(new SQLiteParameter("@領収書", row["領収書"]));
                                command.Parameters.Add(new SQLiteParameter("@品書き", row["品書き"]));
                                command.Parameters.Add(new SQLiteParameter("@請求書", row["請求書"]));
                                command.Parameters.Add(new SQLiteParameter("@口座名義", row["口座名義"]));
                                command.Parameters.Add(new SQLiteParameter("@mail履歴", row["mail履歴"]));
                                command.Parameters.Add(new SQLiteParameter("@mail形式", row["mail形式"]));
                                command.ExecuteNonQuery();
                                // Clearing after each row lets one command object be reused
                                // without parameters from the previous row carrying over.
                                command.Parameters.Clear();
                            }
                        }
                        }
                        // Deletes by ID alone, so every row sharing that ID, such as all 受注連番
                        // lines of one order, is removed.
                        foreach (string str in this.lsDeletedId)
                        {
                            command.CommandText = "delete from 受注T where ID=@ID";
                            command.Parameters.Add(new SQLiteParameter("@ID", str));
                            command.ExecuteNonQuery();
                        }
                    }
                    // Commit is reached only if every upsert and delete succeeded; the caller then
                    // accepts the in-memory changes.
                    transaction.Commit();
                }
            }
        }
    }
}
