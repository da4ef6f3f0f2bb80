/*
 * Fills a DotNetBar combo box's drop-down from the source picked by ContentType. Customer types,
 * employees and warehouses come from biz_ QueryAll calls and are bound as objects through set_数据源.
 * Small-document items are queried by the option category and added to Items as plain name
 * strings. Loading runs on control creation when AutoLoad is set, whenever option changes for
 * SmallDoc after the handle exists, or on an explicit Load_下拉内容 call. RowFilter narrows both the
 * small-document rows and any table given to the DataTable overload of 设置默认值.
 */
using DevComponents.DotNetBar;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Parameters;
using Frame;

namespace Common
{
    public partial class MyComboBox : DevComponents.DotNetBar.Controls.ComboBoxEx
    {
        public MyComboBox()
            : base()//调用基类的构造方法
        {
            InitializeComponent();
            // The handle does not exist yet, so the setter only stores the empty string and loads
            // nothing.
            option = "";
        }
        #region 自定义代码

        private string _option = "";
        /// <summary>
        /// 小资料类别(SmallDoc 时按它装载下拉内容)；改变后重新装载
        /// </summary>
        public string option
        {
            get { return _option; }
            set
            {
                // A null category becomes "", which makes Load_小资料 stop after the optional blank
                // row. Before the handle exists, loading is left to OnCreateControl.
                _option = value ?? "";
                if (ContentType == EnumContentType.SmallDoc && IsHandleCreated)
                {
                    Load_下拉内容();
                }
            }
        }

        public EnumContentType ContentType { get; set; }

        /// <summary>
        /// 装载时在最前面加一个空行
        /// </summary>
        public bool AddEmptyItem { get; set; }

        /// <summary>
        /// 控件建立时按 ContentType 自动装载下拉内容
        /// </summary>
        public bool AutoLoad { get; set; }

        /// <summary>
        /// 输入时自动补全下拉项
        /// </summary>
        public bool AutoComplete
        {
            // Only AutoCompleteSource is checked, so a mode set elsewhere does not change the
            // result.
            get { return AutoCompleteSource == AutoCompleteSource.ListItems; }
            set
            {
                AutoCompleteSource = value ? AutoCompleteSource.ListItems : AutoCompleteSource.None;
                AutoCompleteMode = value ? AutoCompleteMode.SuggestAppend : AutoCompleteMode.None;
            }
        }

        /// <summary>
        /// 进入控件时选中全部文字
        /// </summary>
        public bool AutoSelect { get; set; }

        /// <summary>
        /// 装载后对下拉行的筛选条件(DataView 的 RowFilter 写法)；不是合法条件时不筛选
        /// </summary>
        public string RowFilter { get; set; }

        #region *****键盘控制*****
        /// <summary>
        /// 是否允许按回车
        /// </summary>
        public bool allowEnter = true;
        /// <summary>
        /// 是否允许上移
        /// </summary>
        public bool allowUp = false;
        /// <summary>
        /// 是否允许下移
        /// </summary>
        public bool allowDown = true;
        #endregion

        #region 空格地址键盘下移
        /// <summary>
        /// 允许按空格键下移
        /// </summary>
        public bool Add_Space { get; set; }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // The name test matches only a bare Space; with a modifier the name reads like "Space,
            // Shift". The key still goes on to the base class after the move down.
            if (Add_Space && keyData.ToString() == "Space" && this.Parent != null)
            {
                // The arguments move forward over tab stops, into nested controls, and wrap from
                // the last control to the first.
                this.Parent.SelectNextControl(this, true, true, true, true);
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // In the designer nothing loads, so no queries run there.
            if (AutoLoad && !DesignMode)
            {
                Load_下拉内容();
            }
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            // A DropDownList has no editable text to select.
            if (AutoSelect && DropDownStyle != ComboBoxStyle.DropDownList)
            {
                SelectAll();
            }
        }

        /// <summary>
        /// 按 ContentType 装载下拉内容：顾客类型、员工、仓库、小资料
        /// </summary>
        public void Load_下拉内容()
        {
            // Any other ContentType, such as none, leaves the current contents unchanged.
            switch (ContentType)
            {
                case EnumContentType.CustomerType:
                    os_CustomerType osType = biz_CustomerType.QueryAll();
                    // A null result binds an empty list.
                    set_数据源(osType == null ? null : osType.objs, "类型名称", "顾客类型ID");
                    break;
                case EnumContentType.EmployeeName:
                case EnumContentType.业务员ID:
                    os_Employee osEmployee = biz_Employee.QueryAll();
                    set_数据源(osEmployee == null ? null : osEmployee.objs, "姓名", "员工ID");
                    break;
                case EnumContentType.Libs:
                    os_Lib osLib = biz_Lib.QueryAll();
                    set_数据源(osLib == null ? null : osLib.objs, "仓库名称", "仓库ID");
                    break;
                case EnumContentType.SmallDoc:
                    Load_小资料();
                    break;
            }
        }

        private void set_数据源(Array objs, string displayMember, string valueMember)
        {
            List<object> list = new List<object>();
            // A blank row is added only when there is at least one object, built from the element
            // type's parameterless constructor so the member names still resolve. For example, 3
            // warehouses give 4 rows with the blank first.
            if (objs != null && objs.Length > 0 && AddEmptyItem)
            {
                list.Add(Activator.CreateInstance(objs.GetType().GetElementType()));
            }
            if (objs != null)
            {
                foreach (object o in objs)
                {
                    list.Add(o);
                }
            }
            // The data source is cleared before the members change, so the new member names are
            // not checked against the old bound list.
            this.DataSource = null;
            this.DisplayMember = displayMember;
            this.ValueMember = valueMember;
            this.DataSource = list;
        }

        private void Load_小资料()
        {
            // Clearing the data source and the items resets the text, so it is saved here and
            // reselected at the end. The early returns below skip that reselection.
            string text = this.Text;
            this.DataSource = null;
            this.Items.Clear();
            if (AddEmptyItem)
            {
                this.Items.Add("");
            }
            if (_option == "")
            {
                return;
            }
            // Single quotes are doubled so the category stays one literal inside the condition.
            DataSet ds = new db_doc_small_items().SelectByCond("小资料类型='" + _option.Replace("'", "''") + "'");
            if (ds == null || ds.Tables.Count == 0)
            {
                return;
            }
            DataView dv = get_筛选(ds.Tables[0]);
            foreach (DataRowView row in dv)
            {
                this.Items.Add(row["名称"].ToString());
            }
            设置默认值(text);
        }

        private DataView get_筛选(DataTable dt)
        {
            DataView dv = new DataView(dt);
            if (!string.IsNullOrEmpty(RowFilter))
            {
                try
                {
                    // An invalid expression throws when assigned, and the catch resets the filter
                    // so all rows show.
                    dv.RowFilter = RowFilter;
                }
                catch (Exception)
                {
                    dv.RowFilter = "";
                }
            }
            return dv;
        }

        /// <summary>
        /// 选中文字等于 value 的一项；没有这一项时，可输入的下拉框直接显示这段文字
        /// </summary>
        public void 设置默认值(string value)
        {
            int index = this.FindStringExact(value ?? "");
            if (index >= 0)
            {
                this.SelectedIndex = index;
            }
            else if (this.DropDownStyle != ComboBoxStyle.DropDownList)
            {
                // In a DropDownList a value with no matching item changes nothing.
                this.Text = value;
            }
        }

        /// <summary>
        /// 用表的第一列作下拉内容；有第二列时，第二列是选中项的值
        /// </summary>
        public void 设置默认值(DataTable dt)
        {
            // A null table or one without columns leaves the box unbound and empty.
            this.DataSource = null;
            if (dt == null || dt.Columns.Count == 0)
            {
                return;
            }
            this.DisplayMember = dt.Columns[0].ColumnName;
            // With one column, that column serves as both text and value. With columns (名称, ID),
            // 名称 is shown and ID is the value.
            this.ValueMember = dt.Columns[dt.Columns.Count > 1 ? 1 : 0].ColumnName;
            // Binding the filtered DataView rather than the table lets RowFilter apply.
            this.DataSource = get_筛选(dt);
        }

        private System.ComponentModel.IContainer components;

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
