/*
 * Turns a check box into a "select all" control for one DataGridView column, named by
 * dgv_ColumnName, whose cells hold 1 for selected and 0 for not. Assigning dgv_Using attaches
 * handlers to the grid and to this box. Clicking the box writes 1 or 0 into every row. A
 * mouse-down on a cell of that column flips that cell and decides whether the box shows as
 * checked. Scroll and width events move the box over the column, hiding it when it would sit over
 * the row headers. The click, cell and data-source handlers all write the shared count
 * _checkedCount.
 */
using System;
using System.Windows.Forms;

namespace Frame
{
    public partial class Check_All : CheckBox
    {
        #region 构造函数.. 
        public Check_All()
        {
            // Starts empty; set dgv_ColumnName to a real column before the grid's events fire,
            // since every handler indexes cells by this name.
            _ColumnName = "";
            InitializeComponent();
        }

        public Check_All(System.ComponentModel.IContainer container)
        {
            _ColumnName = "";
            // Adding to the container lets it dispose this box along with its other components.
            container.Add(this);
            InitializeComponent();
        }
        #endregion

        #region 变量和属性
        private string _ColumnName;//选中的列名
        private DataGridView _dgv_Using;//选中的DataGriView;
        /// <summary>
        /// 选中的DataGriView
        /// </summary>
        public DataGridView dgv_Using
        {
            get { return _dgv_Using; }
            set
            {
                _dgv_Using = value;
                if (_dgv_Using == null)
                {
                    return;
                }
                // Handlers are attached on each non-null assignment, and none are removed here.
                this.Click += new System.EventHandler(this.checkBox1_Click);
                this._dgv_Using.CellMouseDown += new DataGridViewCellMouseEventHandler(DataGridView_cellClick);//添加单元格单击的事件
                this._dgv_Using.DataSourceChanged += new System.EventHandler(this._dgvUing_DataSourceChanged);//添加绑定源改变的事件
                this._dgv_Using.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgv_Scoll);//添加滚动事件
                this._dgv_Using.ColumnWidthChanged += new DataGridViewColumnEventHandler(this.dgv_columnwidthChang);//添加单元格宽度改变事件
                this._dgv_Using.RowHeadersWidthChanged += new System.EventHandler(this.dgv_RowHeadersWidthChanged);
            }
        }

        /// <summary>
        /// Holds the number of rows whose cell in the column is 1. Set_chkState compares it with
        /// RowCount.
        /// </summary>
        int _checkedCount;//当前选中的行数

        /// <summary>
        /// 全部选择的列名
        /// </summary>
        public string dgv_ColumnName
        {
            get { return _ColumnName; }
            set { _ColumnName = value; }
        }
        #endregion

        #region 在dgv水平滚动的时候，改变位置
        /// <summary>
        /// 在dgv水平滚动的时候，改变位置
        /// </summary>
        private void ReSet_position()
        {
            if (_dgv_Using.Columns[_ColumnName] != null)
            {
                int precedingWidth = 0;
                foreach (DataGridViewColumn col in _dgv_Using.Columns)
                {
                    if (col.Visible && col.DisplayIndex < _dgv_Using.Columns[_ColumnName].DisplayIndex)
                    {
                        precedingWidth += col.Width;
                    }
                }
                // This centres the box over the column width, after the visible columns displayed
                // before it, shifted by the scroll offset. With Left 10, RowHeadersWidth 40, no
                // preceding columns, column width 60, box width 20 and offset 0, Left
                // becomes 10 + 40 + 20 = 70.
                this.Left = _dgv_Using.Left + _dgv_Using.RowHeadersWidth + precedingWidth + (_dgv_Using.Columns[_ColumnName].Width - this.Width)/2 - _dgv_Using.HorizontalScrollingOffset;
            }

            // This runs even when the column is not found, so the box's current Left decides
            // visibility. Once scrolling pushes its left edge into the row-header area, the box is
            // hidden.
            if (this.Left < _dgv_Using.Left + _dgv_Using.RowHeadersWidth)
            {
                this.Visible = false;

            }
            else
            {
                this.Visible = true;
            }
        }


        #endregion

        #region 全选事件
        private void checkBox1_Click(object sender, System.EventArgs e)
        {
            int i;
            // With no rows nothing is written, and Checked keeps the value the click gave it.
            if (_dgv_Using.RowCount < 1)
            {
                return;
            }
            // The CheckBox has already toggled Checked when Click fires, so this reads the new
            // state.
            if (this.Checked == true)
            {
                _checkedCount = 0;
                for (i = 0; i < _dgv_Using.Rows.Count; i++)
                {
                    _dgv_Using.Rows[i].Cells[_ColumnName].Value = 1;
                    _checkedCount++;
                }
            }
            else
            {
                _checkedCount = 0;
                for (i = 0; i < _dgv_Using.Rows.Count; i++)
                {
                    _dgv_Using.Rows[i].Cells[_ColumnName].Value = 0;
                }
            }


        }
        #endregion

        #region 单元格单击.
        private void DataGridView_cellClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            int i, j;
            _checkedCount = 0;
            if (e.RowIndex < 0)
            {
                return ;
            }
            if (e.ColumnIndex < 0)
            {
                return;
            }

            // Clicks on headers (index -1) and on other columns return here, leaving the count at
            // the 0 set above.
            if (_dgv_Using.Columns[e.ColumnIndex].Name != this._ColumnName)
            {
                return;
            }
            if (_dgv_Using != null)
            {
                // Counts the rows already at 1, before the clicked cell changes.
                for (i = 0; i < _dgv_Using.Rows.Count; i++)
                {
                    if (DataType.int_from_obj(_dgv_Using.Rows[i].Cells[_ColumnName].Value) == 1)
                    {
                        _checkedCount += 1;
                    }
                }
            }
            j = 0;
            if (_dgv_Using.Rows[e.RowIndex].Cells[_ColumnName].Value != null)
            {
                j = DataType.strToInt(_dgv_Using.Rows[e.RowIndex].Cells[_ColumnName].Value.ToString());
            }
            // Toggles the clicked cell: a null or 0 becomes 1, and a 1 becomes 0. The count is
            // then corrected. An old 1 was already counted, so the count drops by one, and an old
            // 0 adds one. Example: 3 rows with two at 1; clicking the third gives a count of 3,
            // equal to RowCount, so the box becomes checked.
            _dgv_Using.Rows[e.RowIndex].Cells[_ColumnName].Value = 1 - j;
            if (1 - j != 0)
            {
                _checkedCount += 1;
            }
            else
            {
                _checkedCount -= 1;
            }
            // Setting Checked in code does not raise Click, so the rows are not rewritten here.
            Set_chkState();      

        }
        #endregion

        #region dgv滚动事件
        private void dgv_Scoll(object sender, System.Windows.Forms.ScrollEventArgs e)
        {
            ReSet_position();
        }
        #endregion

        #region 单元格改变事件
        private void dgv_columnwidthChang(object sender, DataGridViewColumnEventArgs e)
        {
            // Only width changes of the tracked column itself move the box.
            if (_ColumnName != e.Column.Name)
            {
                return;
            }
            ReSet_position();
        }
        #endregion

        #region dgv行头宽度改变事件
        private void dgv_RowHeadersWidthChanged(object sender, EventArgs e)
        {
            ReSet_position();
        }
        #endregion

        #region 数据绑定源改变
        private void _dgvUing_DataSourceChanged(object sender, EventArgs e)
        {
            // A new data source leaves the box unchecked and the count cleared, and no cell values
            // are changed.
            this.Checked = false;
            this._checkedCount = 0;
        }
        #endregion

        #region 设置全选按钮的状态
        /// <summary>
        /// 设置全选按钮的状态
        /// </summary>
        void Set_chkState()
        {
            // A count greater than RowCount leaves Checked unchanged.
            if (_checkedCount == _dgv_Using.RowCount)
            {
                this.Checked = true;
            }
            else if (_checkedCount < _dgv_Using.RowCount)
            {
                this.Checked = false;
            }
        }
        #endregion
    }
}
