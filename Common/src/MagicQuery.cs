/*
 * A WinForms user control that lets a user build a list of column conditions for a bound
 * DataGridView and turns them into SQL clause text. Conditions come from the add-condition button
 * menu, which refresh_Dgv所有列 rebuilds from the grid's visible columns, or from the grid's
 * right-click menu, prefilled from the clicked cell; both paths go through one shared Frm_添加条件
 * dialog and then Add_新条件, which puts a MagicCond into Panel_Conds. getColumnMsg reads each grid
 * column's metadata, and the column ToolTipText can carry an alternate SQL name, a HAVING_SQL
 * prefix or NOQUERY. getWhere and getHaving walk the conditions to build the text, while
 * MagicQuery查询事件 tells the host when to requery.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Common
{
    public class MagicQuery : UserControl
    {
        /// <summary>
        /// Set through dgv_Using; every grid method here returns early while it is null.
        /// </summary>
        private DataGridView _dgv_Using;
         /// <summary>
         /// Raised when a condition is added or removed, when Enter is pressed in a condition's
         /// value box, and when the query button is clicked.
         /// </summary>
         [DescriptionAttribute("用户更改查询条件产生的事件")]
        [CategoryAttribute("行为")]
        [DefaultValueAttribute((string)null)]
        public event NewCondQueryHanlder MagicQuery查询事件;
        public DataGridView dgv_Using
        {
            set
            {
                // Assigning a grid also wires the right-click menu and the mouse-down handler that
                // prepares that menu for the clicked cell.
                _dgv_Using = value;
                if (_dgv_Using != null)
                {
                    _dgv_Using.ContextMenuStrip = menu_Dgv右键菜单;
                    _dgv_Using.CellMouseDown += new DataGridViewCellMouseEventHandler(dgv_CellMouseDown);
                    // The column ToolTipText is read here as query metadata (alternate name,
                    // HAVING_SQL, NOQUERY), and with cell tool tips off it is not shown on hover.
                    _dgv_Using.ShowCellToolTips = false;
                }
            }
            get
            {
                return _dgv_Using;
            }
        }

        /// <summary>
        /// A single dialog instance is reused for every new condition; it also carries the
        /// right-clicked row and column from dgv_CellMouseDown to 本列查询等于_Click.
        /// </summary>
        Frm_添加条件 _Frm_新条件;
        bool _is横向;
        bool _is显示查询按钮;
        string _NoShowColumns;
        bool _is显示鼠标右键菜单;

        /// <summary>
        /// Each entry is one string "column|old|new", written by Add_列值转换 and split by fun_检查值转换表.
        /// </summary>
        ArrayList _ColumnValChange;

        [CategoryAttribute("自定义属性"),
       Description("是否显示查询按钮"),
         DefaultValueAttribute(true)]
        public bool is显示查询按钮
        {
            get
            {
                return _is显示查询按钮;
            }
            set
            {
                _is显示查询按钮 = value;
                btn_查询.Visible = _is显示查询按钮;
                // 170 leaves room for both buttons in the horizontal layout and 63 for the add
                // button alone.
                panel_Right.Width = _is显示查询按钮 ? 170 : 63;
            }
        }

        [DefaultValueAttribute((string)null)]
        [CategoryAttribute("自定义属性"),
        Description("显示效果是否横向")]
        public bool is横向
        {
            get
            {
                return _is横向;
            }
            // The horizontal branch reads _is显示查询按钮, so the constructor sets that flag before
            // calling this setter.
            set
            {
                _is横向 = value;
                if (_is横向)
                {
                    panel_Bottom.Height = 0;

                    panel_Right.Width = _is显示查询按钮 ? 170 : 63;
                    btn_查询.Parent = panel_Right;
                    btn_添加条件.Parent = panel_Right;
                    this.Height = 24;
                    btn_查询.Left = 67;
                }
                else
                {
                    panel_Right.Width = 0;
                    panel_Bottom.Height = 24;
                    btn_查询.Parent = panel_Bottom;
                    btn_添加条件.Parent = panel_Bottom;
                    // Centres the query button; with the designer width of 269 and a button width
                    // of 95 this gives (269 - 95) / 2 = 87.
                    btn_查询.Left = (this.Width - btn_查询.Width) / 2;
                }

            }
        }

        [CategoryAttribute("自定义属性"),
        Description("用来指定哪些列不出现在隐藏列的列表中,以“ ,”号进行分割"),
         DefaultValueAttribute(null)]
        public string NoShowColumns
        {
            get
            {
                return _NoShowColumns;
            }
            set
            {
                _NoShowColumns = value;
            }
        }

        [CategoryAttribute("自定义属性"),
        Description("显示鼠标右键菜单"),
         DefaultValueAttribute(true)]
        public bool is显示鼠标右键菜单
        {
            get
            {
                return _is显示鼠标右键菜单;
            }
            set
            {
                _is显示鼠标右键菜单 = value;

                if (_dgv_Using != null)
                    _dgv_Using.ContextMenuStrip = _is显示鼠标右键菜单 ? menu_Dgv右键菜单 : null;
            }
        }
        /// <summary>
        /// 外界可操作的事件，
        /// </summary>
        /// 
        public delegate void NewCondQueryHanlder();
        /// <summary>
        /// With no subscribers this does nothing, so adding or removing conditions is harmless
        /// before the host attaches a handler.
        /// </summary>
        private void NewCondQuery_Active()
        {
            if (MagicQuery查询事件 != null)
                MagicQuery查询事件();
        }

        //构造 
        public MagicQuery()
        {
            InitializeComponent();
            _is显示查询按钮 = true;
            _is显示鼠标右键菜单 = true;
            // Set to an empty string so that IsCanEditColumn always has a string to split.
            NoShowColumns = "";
            _Frm_新条件 = new Frm_添加条件();
            _ColumnValChange = new System.Collections.ArrayList();
            is横向 = false;
        }

        /// <summary>
        /// Like getHaving, the result starts with " And (", so a caller appends it after its own
        /// condition; with no conditions the text is " And (1=1 )".
        /// </summary>
        public string getWhere()
        {
            return getWhereOrHaving(false);
        }

        public string getHaving()
        {
            return getWhereOrHaving(true);
        }

        private string getWhereOrHaving(bool isHaving)
        {
            // "1=1" gives the first real condition something to join with " And ", so no special
            // case is needed for the first item.
            string where_str = "1=1";
            string quote_str = "";
            string name = "";
            string cond_val = "";
            MagicCond m;
            columnMsg myCol;
            int i;

            // Each new condition is sent to index 0 by BringToFront, so walking from the last
            // index down visits the conditions in the order they were added.
            for (i = Panel_Conds.Controls.Count - 1; i >= 0; i--)
            {
                m = (MagicCond)(Panel_Conds.Controls[i]);

                // An OR separator only appends " OR " once, so consecutive separators collapse; it
                // skips the HAVING filter below and therefore appears in both the WHERE and HAVING
                // text.
                if (m.is_OR)
                {
                    if (!where_str.EndsWith(" OR "))
                    {
                        where_str = where_str + " OR ";
                    }
                    continue;
                }

                myCol = m.columnMsg;
                // Columns whose ToolTipText starts with HAVING_SQL go only into getHaving, and all
                // others only into getWhere.
                if (isHaving != myCol.is_HavingSql) { continue; }

                if (!get验证数据结果(myCol.data_Type, ((m.txt_条件值).Text), myCol.format))
                {
                    // A value that fails validation is cleared in the box and the condition is
                    // left out of the text.
                    m.txt_条件值.Text = "";
                    continue;
                }

                quote_str = "";
                if (myCol.data_Type == typeof(System.String) || myCol.data_Type == typeof(System.DateTime))
                {
                    quote_str = "'";
                }

                // ToolTipText holds the SQL expression to use; after removing the HAVING_SQL
                // prefix, an empty result falls back to the column's DataPropertyName.
                name = myCol.other_name;
                if (name.StartsWith("HAVING_SQL"))
                {
                    name = name.Substring("HAVING_SQL".Length);
                }
                if (name == "")
                {
                    name = myCol.db_name;
                }

                if (!where_str.EndsWith(" OR "))
                {
                    where_str = where_str + " And ";
                }

                // The translation table is keyed by this resolved SQL name, not the grid column
                // name; single quotes are doubled only after the translation.
                cond_val = fun_检查值转换表(name, ((m.txt_条件值).Text));
                cond_val = cond_val.Replace("\'", "\'\'");//对数据中包含的单引号进行处理

                // Example: conditions Name 包含 ab, then OR, then Age > 3 give "1=1 And Name Like
                // '%ab%' OR Age > 3" before the outer wrapping.
                if (m.cb_符号.Text == "包含")
                {
                    where_str = where_str + name + " Like '%" + cond_val + "%'";
                }
                else if (m.cb_符号.Text == "开头")
                {
                    where_str = where_str + name + " Like '" + cond_val + "%'";
                }
                else
                {
                    where_str = where_str + name + " " + m.cb_符号.Text + " " + quote_str + cond_val + quote_str;
                }
            }

            // Removes a trailing " OR " (4 characters) left by a separator at the end of the list.
            if (where_str.EndsWith(" OR "))
            {
                where_str = where_str.Substring(0, where_str.Length - 4);
            }

            return String.Concat(" And (", where_str, " )");
        }

        /// <summary>
        /// Returns true for any type other than the numeric and date types checked here, so text
        /// columns always pass.
        /// </summary>
        private bool get验证数据结果(Type dataType, string value, string format)
        {
            bool is_正确 = true; //假设正确...
            // Int32 and Int64 columns are checked with decimal.Parse; an empty string throws and
            // counts as invalid.
            if (dataType == typeof(System.Decimal) || dataType == typeof(System.Int32) || dataType == typeof(System.Int64))
            {

                try
                {
                    decimal a = decimal.Parse(value);
                }
                catch
                {
                    is_正确 = false;
                }
            }
            if (dataType == typeof(System.DateTime))
            {
                try
                {
                    switch (format)
                    {
                        case "yyyy年MM月dd日":
                        case "yyyyMMdd":
                        case "yyyy/MM/dd":
                            // This branch requires exactly eight digits starting with 20; a value
                            // shorter than six characters makes the Insert calls below throw, and
                            // the catch turns that into false.
                            if (!System.Text.RegularExpressions.Regex.IsMatch(value, @"^20[0-9][0-9][0-1][0-9][0-3][0-9]$"))
                            {
                                is_正确 = false;
                            }
                            // DateTime.Parse below does not read 20200315; it reads 2020-03-15.
                            value = value.Insert(6, "-").Insert(4, "-");
                            break;
                        default:
                            // Accepts 19xx or 20xx with optional '-' or '/' separators, such as
                            // 2020/03/15, and DateTime.Parse below must then also accept the raw
                            // value.
                            if (!System.Text.RegularExpressions.Regex.IsMatch(value, @"^((19|20)[0-9][0-9])[-/]{0,1}([0-1][0-9])[-/]{0,1}([0-3][0-9])$"))
                            {
                                is_正确 = false;
                            
                            }
                            break;
                    }
                    // The regex lets months up to 19 and days up to 39 through, so this parse is
                    // what rejects a value such as 2020-13-45; its result is discarded.
                    if (is_正确)
                    {
                        DateTime a1 = DateTime.Parse(value);
                    }
                }
                catch
                {
                    is_正确 = false;
                }

            }

            return is_正确;
        }

        /// <summary>
        /// Rebuilds the add-condition menu from the current grid columns, so it has to be called
        /// again after the grid's columns change; until it is called that menu stays empty.
        /// </summary>
        public void refresh_Dgv所有列()
        {
            columnMsg myCol;
            DataGridViewColumn dgvCol;
            ToolStripMenuItem menuItem;

            if (this._dgv_Using == null) { return; }
            menu_增加条件.Items.Clear();

            for (int i = 0; i < this._dgv_Using.ColumnCount; i++)
            {
                dgvCol = this._dgv_Using.Columns[i];
                // Columns listed in NoShowColumns, hidden columns and columns whose ToolTipText
                // contains NOQUERY get no menu item.
                if (!IsCanEditColumn(dgvCol.Name)) { continue; }
                if (!dgvCol.Visible) { continue; }
                myCol = getColumnMsg(dgvCol);
                if (dgvCol.ToolTipText.Contains("NOQUERY")) { continue; }

                menuItem = new ToolStripMenuItem();
                menuItem.Name = "menu_列" + i.ToString();
                // The text is "加入[" plus the header; menu_添加动态条件_Click reads the header back as
                // everything after the first "[".
                menuItem.Text = "加入[" + dgvCol.HeaderText;
                menuItem.Click += new EventHandler(menu_添加动态条件_Click);
                // The column metadata travels in Tag to the click handler, so the grid column
                // itself is not looked up again.
                menuItem.Tag = myCol;
                menu_增加条件.Items.Add(menuItem);
            }

            var tssp = new ToolStripSeparator();
            menu_增加条件.Items.Add(tssp);
            menuItem = new ToolStripMenuItem();
            menuItem.Name = "menu_加入条件或";
            menuItem.Text = "加入条件或";
            menuItem.Click += new EventHandler(menu_添加分隔_或_Click);
            menu_增加条件.Items.Add(menuItem);
        }

        /// <summary>
        /// 指定列是否可编辑（即该列是否需要进行精确查询）
        /// </summary>
        /// <param name="columnName"></param>
        /// <returns></returns>
        private bool IsCanEditColumn(string columnName)
        {
            // Matching is exact and untrimmed, so in "A, B" the second name is " B" and does not
            // hide column B.
            string[] columnNames = this.NoShowColumns.Split(',');
            for (int i = 0; i < columnNames.Length; i++)
            {
                string noShowColumn = columnNames[i];
                if (columnName == noShowColumn)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 增加转换值表条件
        /// </summary>
        /// <param name="str_列名"></param>
        /// <param name="str_旧值"></param>
        /// <param name="str_新值"></param>
        public void Add_列值转换(string str_列名, string str_旧值, string str_新值)
        {
            // The three parts are joined with '|', so a '|' inside any part would shift the fields
            // when they are split again.
            this._ColumnValChange.Add(str_列名 + "|" + str_旧值 + "|" + str_新值);
        }

        /// <summary>
        /// 检查数据转换表
        /// </summary>
        /// <param name="columnName"></param>
        /// <param name="oldVal"></param>
        /// <returns></returns>
        private String fun_检查值转换表(String columnName, String oldVal)
        {
            String str_列名 = "";
            String str_旧值 = "";
            String str_新值 = "";
            if (this._ColumnValChange.Count < 1)
            {
                return oldVal;
            }
            // The first entry matching both column and value wins; with no match the value is
            // returned unchanged.
            foreach (String 转换条件 in this._ColumnValChange)
            {
                str_列名 = 转换条件.Split('|')[0];
                str_旧值 = 转换条件.Split('|')[1];
                str_新值 = 转换条件.Split('|')[2];
                if (columnName == str_列名 && oldVal == str_旧值)
                {
                    return str_新值;
                }
            }
            return oldVal;
        }


        //		<summary>
        //		方法：用 动态菜单 根据条件类型载入相匹配的条件菜单
        //		</summary>
        private void menu_添加动态条件_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem menuItem;

            menuItem = (ToolStripMenuItem)sender;

            _Frm_新条件.DataType = ((columnMsg)menuItem.Tag).data_Type;

            // Example: item text "加入[金额" gives the label "金额".
            _Frm_新条件.lb_列名.Text = menuItem.Text.Substring(menuItem.Text.IndexOf("[") + 1);
            select符号("等于");
            _Frm_新条件.txt_条件值.Text = "";
            _Frm_新条件.txt_条件值.Select();
            _Frm_新条件.format = ((columnMsg)menuItem.Tag).format;

            // The condition is added only when the dialog returns OK, and its operator and value
            // are then copied from the dialog.
            if (_Frm_新条件.ShowDialog() == DialogResult.OK)
            {
                Add_新条件((columnMsg)menuItem.Tag);
            }

        }

        //<summary>
        // 方法：添加“或”分隔条件
        //</summary>
        private void menu_添加分隔_或_Click(object sender, EventArgs e)
        {
            // An OR separator has a default columnMsg and only is_OR set; getWhereOrHaving checks
            // is_OR before it reads any column data.
            MagicCond 新条件 = new MagicCond();
            int lbWidth = 新条件.lb_列名.Width;
            新条件.columnMsg = default(columnMsg);
            新条件.Dock = this._is横向 ? DockStyle.Left : DockStyle.Top;
            新条件.is_OR = true;
            if (this._is横向)
            {
                新条件.Width = lbWidth;
            }
            else
            {
                新条件.lb_列名.Width = lbWidth;
            }

            Panel_Conds.Controls.Add(新条件);
            新条件.BringToFront();

            // Grows the control to fit; e.g. Left 200 and Width 60 past a 216-wide panel gives
            // Width = 260 + panel_Right.Width + 4. Unlike Add_新条件, no query event is raised here.
            if (this._is横向)
            {
                if (新条件.Left + 新条件.Width > Panel_Conds.Width)
                {
                    this.Width = 新条件.Left + 新条件.Width + panel_Right.Width + 4;
                }
            }
            else
            {
                if (新条件.Top + 新条件.Height > Panel_Conds.Height)
                {
                    this.Height = 新条件.Top + 新条件.Height + panel_Bottom.Height + 4;
                }
            }
        }

        //<summary>
        // 方法：添加新查询条件
        //</summary>
        private void Add_新条件(columnMsg myCol)
        {
            MagicCond 新条件 = new MagicCond();
            新条件.Dock = this._is横向 ? DockStyle.Left : DockStyle.Top;
            // Pressing Enter in the condition's value box raises the query event through
            // magicCond_KeyPress.
            新条件.txt_条件值.KeyPress += new KeyPressEventHandler(magicCond_KeyPress);
            新条件.txt_条件值.Text = _Frm_新条件.txt_条件值.Text;
            新条件.lb_列名.Text = _Frm_新条件.lb_列名.Text;

            新条件.columnMsg = myCol;
            // 条件的符号表与对话框的按同一数据类型、同一次序建立（"=（等于）" 对 "="），按位置取
            新条件.cb_符号.SelectedIndex = _Frm_新条件.cb_符号.SelectedIndex;

            Panel_Conds.Controls.Add(新条件);
            新条件.BringToFront();

            if (is横向)
            {
                if (新条件.Left + 新条件.Width > Panel_Conds.Width)
                {
                    this.Width = 新条件.Left + 新条件.Width + panel_Right.Width + 4;
                }
            }
            else
            {
                if (新条件.Top + 新条件.Height > Panel_Conds.Height)
                {
                    this.Height = 新条件.Top + 新条件.Height + panel_Bottom.Height + 4;
                }
            }

            // Raised after the size update, so the host requeries with the new condition included.
            NewCondQuery_Active();

        }


        /// <summary>
        /// Shrinks the control by the removed condition's width or height, undoing the growth from
        /// adding it, then raises the query event.
        /// </summary>
        private void Panel_Conds_ControlRemoved(object sender, ControlEventArgs e)
        {
            if (_is横向)

                this.Width = this.Width - e.Control.Width;
            else
                this.Height = this.Height - e.Control.Height;

            NewCondQuery_Active();

        }

        private void magicCond_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                NewCondQuery_Active();
            }
        }
        #region dataGridView选择时右键弹出菜单
        /// <summary>
        /// 鼠标点击时，增加自动填入列名菜单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgv_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Runs on every mouse button; the checks up to the menu assignment keep the grid's
            // context menu in step with this control's visibility and the is显示鼠标右键菜单 setting.
            if (this._dgv_Using == null) { return; }
            if (this._dgv_Using.CurrentCell == null) { return; }
            if (!is显示鼠标右键菜单) { return; }

            if (!this.Visible)
            {
                _dgv_Using.ContextMenuStrip = null;
                return;
            }
            _dgv_Using.ContextMenuStrip = menu_Dgv右键菜单;

            // Only a right click on a data cell goes on; header clicks have a negative row or
            // column index.
            if (e.Button != MouseButtons.Right) { return; }
            if (e.RowIndex < 0) { return; }
            if (e.ColumnIndex < 0) { return; }

            _dgv_Using.Rows[e.RowIndex].Selected = true;
            _dgv_Using.CurrentCell = _dgv_Using.Rows[e.RowIndex].Cells[e.ColumnIndex];
            // The clicked position is stored on the dialog because the menu click handler runs
            // later and reads it from there.
            _Frm_新条件._iDgv当前行 = e.RowIndex;
            _Frm_新条件._iDgv当前列 = e.ColumnIndex;

            // Text columns get the Like, starts-with and contains items, and all other types get
            // the comparison items.
            bool is_文本列 = getColumnMsg(_dgv_Using.Columns[e.ColumnIndex]).data_Type == typeof(System.String);

            本列查询大于.Visible = !is_文本列;
            本列查询大于等于.Visible = !is_文本列;
            本列查询小于.Visible = !is_文本列;
            本列查询小于等于.Visible = !is_文本列;
            本列查询Like.Visible = is_文本列;
            本列查询开头.Visible = is_文本列;
            本列查询包含.Visible = is_文本列;

        }
        /// <summary>
        /// Shared by every 本列查询 item; the item's Name with the "本列查询" prefix removed picks the
        /// operator, e.g. 本列查询大于等于 gives 大于等于.
        /// </summary>
        private void 本列查询等于_Click(object sender, EventArgs e)
        {
            if (this._dgv_Using == null) { return; }
            if (this._dgv_Using.CurrentCell == null) { return; }

            string str = ((ToolStripMenuItem)sender).Text;
            int intR = _Frm_新条件._iDgv当前行;
            int intC = _Frm_新条件._iDgv当前列;
            string strVal;
            decimal dx;
            columnMsg myCol;
            DataGridViewColumn dgvCol = _dgv_Using.Columns[intC];

            // A column marked NOQUERY only shows a message box with its header, or 该列 when the
            // header is empty.
            if (dgvCol.ToolTipText.Contains("NOQUERY"))
            {
                string s1 = dgvCol.HeaderText == "" ? "该列" : dgvCol.HeaderText;
                string s = s1 + "   ；";
                MessageBox.Show(s);
                return;
            }

            object cellVal = _dgv_Using.Rows[intR].Cells[intC].Value;
            // A null cell gives no prefilled value, so no dialog is shown.
            if (cellVal == null) { return; }

            myCol = getColumnMsg(dgvCol);
            _Frm_新条件.DataType = myCol.data_Type;
            select符号(((ToolStripMenuItem)sender).Name.Substring("本列查询".Length));
            _Frm_新条件.lb_列名.Text = dgvCol.HeaderText;
            _Frm_新条件.txt_dgv列名.Text = dgvCol.Name;
            _Frm_新条件.format = dgvCol.DefaultCellStyle.Format;

            strVal = cellVal.ToString();
            // Decimal values are converted with Frame.DataType.decimal_from_obj and reformatted
            // with the column format, e.g. 3.5 with "F2" becomes "3.50".
            if (_Frm_新条件.DataType == typeof(System.Decimal) && _Frm_新条件.format != "")
            {
                dx = Frame.DataType.decimal_from_obj(strVal);
                strVal = dx.ToString(_Frm_新条件.format);
            }
            _Frm_新条件.txt_条件值.Text = strVal;

            if (_Frm_新条件.DataType == typeof(System.DateTime))
            {
                try
                {
                    string dateFormat = "yyyy-MM-dd";
                    // Any date format other than yyyy-MM-dd prefills an eight-digit value, the
                    // form get验证数据结果 checks for those formats.
                    if (_Frm_新条件.format != "" && _Frm_新条件.format != "yyyy-MM-dd")
                    {
                        dateFormat = "yyyyMMdd";
                    }
                    // If the cell value is not a DateTime the cast throws and the plain ToString
                    // text from above stays in the box.
                    _Frm_新条件.txt_条件值.Text = ((DateTime)cellVal).ToString(dateFormat);
                }
                catch
                {
                }
            }

            _Frm_新条件.txt_条件值.SelectAll();
            _Frm_新条件.txt_条件值.Select();

            // Cancelling the dialog adds nothing.
            if (_Frm_新条件.ShowDialog() != DialogResult.OK) { return; }

            Add_新条件(myCol);
        }

        /// <summary>
        /// 选中对话框中与 op 对应的符号项。op 是右键菜单项名去掉“本列查询”（等于、不等于、大于、Like、开头、包含 …），
        /// 对话框的项为 "=（等于）"、"Like（匹配）"、"开头" 这样的写法
        /// </summary>
        private void select符号(string op)
        {
            // The loop does not stop at the first hit, so when several items match, the last one
            // stays selected.
            foreach (object item in _Frm_新条件.cb_符号.Items)
            {
                if (item.ToString().StartsWith(op) || item.ToString().Contains("（" + op + "）"))
                {
                    _Frm_新条件.cb_符号.SelectedItem = item;
                }
            }
        }

        #endregion


        private void btn_添加条件_Click(object sender, EventArgs e)
        {
            // Opens the menu at the button's right edge; its items exist only after refresh_Dgv所有列
            // has run.
            menu_增加条件.Show(btn_添加条件, btn_添加条件.Width, 0);
        }



        private void btn_查询_Click(object sender, EventArgs e)
        {
            NewCondQuery_Active();
        }



        /// <summary>
        /// columnMsg is a struct filled field by field, so every field must be assigned before the
        /// return for the code to compile; a new field needs a line here too.
        /// </summary>
        private columnMsg getColumnMsg(DataGridViewColumn dgvCol)
        {
            columnMsg myCol;
            myCol.db_name = dgvCol.DataPropertyName;
            myCol.other_name = dgvCol.ToolTipText;
            myCol.data_Type = dgvCol.ValueType;
            // 列没有数据类型时（绑定时未给出），按显示格式判断：日期格式为日期，其他格式为数值，无格式为文本
            if (myCol.data_Type == null)
            {
                DataGridViewCellStyle myStyle = dgvCol.DefaultCellStyle;
                if (myStyle != null)
                {
                    if (myStyle.Format.Contains("yyyy") || myStyle.Format.Contains("MM") ||
                        myStyle.Format.Contains("dd") || myStyle.Format.Contains("yyyy年MM月dd日"))
                    {
                        myCol.data_Type = typeof(System.DateTime);
                    }
                    else if (myStyle.Format.Length > 0)
                    {
                        myCol.data_Type = typeof(System.Decimal);
                    }
                    else
                    {
                        myCol.data_Type = typeof(System.String);
                    }
                }
            }
            // The same ToolTipText also supplies other_name, from which getWhereOrHaving strips
            // this prefix to get the SQL expression.
            myCol.is_HavingSql = dgvCol.ToolTipText.StartsWith("HAVING_SQL");
            myCol.show_name = dgvCol.HeaderText;
            myCol.format = dgvCol.DefaultCellStyle.Format;
            return myCol;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }

            }

            base.Dispose(disposing);
        }
        #region 设计窗体生成器

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Panel_Conds = new System.Windows.Forms.Panel();
            this.panel_Bottom = new System.Windows.Forms.Panel();
            this.btn_添加条件 = new DevComponents.DotNetBar.ButtonX();
            this.btn_查询 = new DevComponents.DotNetBar.ButtonX();
            this.menu_增加条件 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menu_Dgv右键菜单 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.本列查询等于 = new System.Windows.Forms.ToolStripMenuItem();
            this.本列查询不等于 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.本列查询大于 = new System.Windows.Forms.ToolStripMenuItem();
            this.本列查询大于等于 = new System.Windows.Forms.ToolStripMenuItem();
            this.本列查询小于 = new System.Windows.Forms.ToolStripMenuItem();
            this.本列查询小于等于 = new System.Windows.Forms.ToolStripMenuItem();
            this.本列查询开头 = new System.Windows.Forms.ToolStripMenuItem();
            this.本列查询Like = new System.Windows.Forms.ToolStripMenuItem();
            this.本列查询包含 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.加入条件或 = new System.Windows.Forms.ToolStripMenuItem();
            this.panel_Right = new System.Windows.Forms.Panel();
            this.panel_Bottom.SuspendLayout();
            this.menu_Dgv右键菜单.SuspendLayout();
            this.SuspendLayout();
            //
            // Panel_Conds
            //
            this.Panel_Conds.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Conds.Location = new System.Drawing.Point(0, 0);
            this.Panel_Conds.Name = "Panel_Conds";
            this.Panel_Conds.Size = new System.Drawing.Size(216, 87);
            this.Panel_Conds.TabIndex = 1;
            this.Panel_Conds.ControlRemoved += new ControlEventHandler(Panel_Conds_ControlRemoved);
            //
            // panel_Bottom
            //
            this.panel_Bottom.BackColor = System.Drawing.Color.Transparent;
            this.panel_Bottom.Controls.Add(this.btn_添加条件);
            this.panel_Bottom.Controls.Add(this.btn_查询);
            this.panel_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_Bottom.Location = new System.Drawing.Point(0, 87);
            this.panel_Bottom.Name = "panel_Bottom";
            this.panel_Bottom.Size = new System.Drawing.Size(269, 24);
            this.panel_Bottom.TabIndex = 2;
            // 
            // btn_添加条件
            // 
            this.btn_添加条件.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_添加条件.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_添加条件.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_添加条件.Location = new System.Drawing.Point(5, 1);
            this.btn_添加条件.Name = "btn_添加条件";
            this.btn_添加条件.Size = new System.Drawing.Size(56, 20);
            this.btn_添加条件.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_添加条件.TabIndex = 1;
            this.btn_添加条件.Text = "添加条件";
            this.btn_添加条件.Click += new System.EventHandler(this.btn_添加条件_Click);
            // 
            // btn_查询
            // 
            this.btn_查询.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_查询.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btn_查询.Location = new System.Drawing.Point(87, 0);
            this.btn_查询.Name = "btn_查询";
            this.btn_查询.Size = new System.Drawing.Size(95, 24);
            this.btn_查询.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_查询.TabIndex = 0;
            this.btn_查询.Text = "查询";
            this.btn_查询.Click += new System.EventHandler(this.btn_查询_Click);
            //
            // menu_增加条件
            //
            this.menu_增加条件.Name = "menu_增加条件";
            this.menu_增加条件.Size = new System.Drawing.Size(61, 4);
            //
            // menu_Dgv右键菜单
            //
            this.menu_Dgv右键菜单.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.本列查询等于,
            this.本列查询不等于,
            this.toolStripSeparator1,
            this.本列查询大于,
            this.本列查询大于等于,
            this.本列查询小于,
            this.本列查询小于等于,
            this.本列查询开头,
            this.本列查询Like,
            this.本列查询包含,
            this.toolStripSeparator2,
            this.加入条件或});
            this.menu_Dgv右键菜单.Name = "menu_Dgv右键菜单";
            this.menu_Dgv右键菜单.Size = new System.Drawing.Size(163, 258);
            //
            // 本列查询等于
            //
            this.本列查询等于.Name = "本列查询等于";
            this.本列查询等于.Size = new System.Drawing.Size(162, 22);
            this.本列查询等于.Text = "查询[=等于]";
            this.本列查询等于.Click += new System.EventHandler(this.本列查询等于_Click);
            //
            // 本列查询不等于
            //
            this.本列查询不等于.Name = "本列查询不等于";
            this.本列查询不等于.Size = new System.Drawing.Size(162, 22);
            this.本列查询不等于.Text = "查询[!=或<>不等于]";
            this.本列查询不等于.Click += new System.EventHandler(this.本列查询等于_Click);
            //
            // toolStripSeparator1
            //
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(159, 6);
            //
            // 本列查询大于
            //
            this.本列查询大于.Name = "本列查询大于";
            this.本列查询大于.Size = new System.Drawing.Size(162, 22);
            this.本列查询大于.Text = "查询[>大于]";
            this.本列查询大于.Click += new System.EventHandler(this.本列查询等于_Click);
            //
            // 本列查询大于等于
            //
            this.本列查询大于等于.Name = "本列查询大于等于";
            this.本列查询大于等于.Size = new System.Drawing.Size(162, 22);
            this.本列查询大于等于.Text = "查询[>=大于等于]";
            this.本列查询大于等于.Click += new System.EventHandler(this.本列查询等于_Click);
            //
            // 本列查询小于
            //
            this.本列查询小于.Name = "本列查询小于";
            this.本列查询小于.Size = new System.Drawing.Size(162, 22);
            this.本列查询小于.Text = "查询[<小于]";
            this.本列查询小于.Click += new System.EventHandler(this.本列查询等于_Click);
            //
            // 本列查询小于等于
            //
            this.本列查询小于等于.Name = "本列查询小于等于";
            this.本列查询小于等于.Size = new System.Drawing.Size(162, 22);
            this.本列查询小于等于.Text = "查询[<=小于等于]";
            this.本列查询小于等于.Click += new System.EventHandler(this.本列查询等于_Click);
            //
            // 本列查询开头
            //
            this.本列查询开头.Name = "本列查询开头";
            this.本列查询开头.Size = new System.Drawing.Size(162, 22);
            this.本列查询开头.Text = "查询[包含开头]";
            this.本列查询开头.Click += new System.EventHandler(this.本列查询等于_Click);
            //
            // 本列查询Like
            //
            this.本列查询Like.Name = "本列查询Like";
            this.本列查询Like.Size = new System.Drawing.Size(162, 22);
            this.本列查询Like.Text = "查询[模糊Like]";
            this.本列查询Like.Click += new System.EventHandler(this.本列查询等于_Click);
            //
            // 本列查询包含
            //
            this.本列查询包含.Name = "本列查询包含";
            this.本列查询包含.Size = new System.Drawing.Size(162, 22);
            this.本列查询包含.Text = "查询[包含结尾]";
            this.本列查询包含.Click += new System.EventHandler(this.本列查询等于_Click);
            //
            // toolStripSeparator2
            //
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(159, 6);
            //
            // 加入条件或
            //
            this.加入条件或.Name = "加入条件或";
            this.加入条件或.Size = new System.Drawing.Size(162, 22);
            this.加入条件或.Text = "加入条件或";
            this.加入条件或.Click += new System.EventHandler(this.menu_添加分隔_或_Click);
            // 
            // panel_Right
            // 
            this.panel_Right.BackColor = System.Drawing.Color.Transparent;
            this.panel_Right.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel_Right.Location = new System.Drawing.Point(216, 0);
            this.panel_Right.Name = "panel_Right";
            this.panel_Right.Size = new System.Drawing.Size(53, 87);
            this.panel_Right.TabIndex = 3;
            //
            //  MagicQuery 查询窗体
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.Panel_Conds);
            this.Controls.Add(this.panel_Right);
            this.Controls.Add(this.panel_Bottom);
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "MagicQuery";
            this.Size = new System.Drawing.Size(269, 111);
            this.panel_Bottom.ResumeLayout(false);
            this.menu_Dgv右键菜单.ResumeLayout(false);
            this.ResumeLayout(false);
        }
       
      
        /// <summary>
        /// This grid-menu item shares menu_添加分隔_或_Click with the dynamic item added at the end of
        /// the add-condition menu.
        /// </summary>
        private ToolStripMenuItem 加入条件或;

		#endregion

        #region 创建条件需要的变量
        /// <summary>
        /// getWhereOrHaving casts every child of this panel to MagicCond, so only condition
        /// controls belong in it.
        /// </summary>
        public System.Windows.Forms.Panel Panel_Conds;
        public System.Windows.Forms.Panel panel_Bottom;
        public DevComponents.DotNetBar.ButtonX btn_查询;
        public DevComponents.DotNetBar.ButtonX btn_添加条件;
        private System.ComponentModel.IContainer components;
		#endregion


        /// <summary>
        /// Cleared and refilled by refresh_Dgv所有列.
        /// </summary>
        private ContextMenuStrip menu_增加条件;
        /// <summary>
        /// Set as the grid's ContextMenuStrip by the dgv_Using setter and by dgv_CellMouseDown, and
        /// cleared when the control is hidden or the menu is switched off.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip menu_Dgv右键菜单;
        private System.Windows.Forms.ToolStripMenuItem 本列查询等于;
        private System.Windows.Forms.ToolStripMenuItem 本列查询大于;
        private System.Windows.Forms.ToolStripMenuItem 本列查询小于;
        private System.Windows.Forms.ToolStripMenuItem 本列查询大于等于;
        private System.Windows.Forms.ToolStripMenuItem 本列查询小于等于;
        private System.Windows.Forms.ToolStripMenuItem 本列查询不等于;
        private System.Windows.Forms.ToolStripMenuItem 本列查询包含;
        private System.Windows.Forms.ToolStripMenuItem 本列查询开头;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;


        /// <summary>
        /// Holds the two buttons in the horizontal layout; its width is 0 in the vertical layout.
        /// </summary>
        public System.Windows.Forms.Panel panel_Right;
        private System.Windows.Forms.ToolStripMenuItem 本列查询Like;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;



    }
}
