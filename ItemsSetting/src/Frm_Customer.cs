#pragma warning disable 1591 //禁止编译器对XML注释检查
namespace ItemsSetting
{
    using System;
    using DevComponents.AdvTree;
    using DevComponents.DotNetBar.Controls;
    using Frame;
    using Frame.MyControls;
    using DevComponents.DotNetBar;
    using System.Windows.Forms;
    using System.Web.Services;
    using Common;
    using DevComponents.Editors;

    ///<summary>顾客
    ///</summary>
    public partial class Frm_Customer : FrmBaseFrame
    {
        /// <summary>构造函数
        ///</summary>
        public Frm_Customer()
        {
            InitializeComponent();

            caAction = "";

            _strObjectName = "顾客";
        }

        /// <summary>加载时触发事件
        ///</summary>
        private void Frm_Customer_Load(object sender, System.EventArgs e)
        {
            cb_数量显示类型.SelectedIndex = 0;

            // Only the columns defined in the designer are shown. Extra columns in the data set
            // stay hidden.
            dgv_Main.AutoGenerateColumns = false;
            // The price scheme column shows which sale price each customer gets.
            setControls_售价方案();//设置售价方案的变色

            // The form opens on the table view; the icon view is one tab away.
            tabControl1.SelectedTab = this.tabItem_表格;
            Query_销售单.dgv_Using = dgv_Main;
            Query_销售单.refresh_Dgv所有列();

            this.InitImageList();
            this._IsInitOk = true;
        } 

        /// <summary>供其他地方调用
        ///</summary>
        public void setControls_售价方案()
        {
            // In the price-scheme mode ("是") the customer type does not choose the price, so its
            // menu item is hidden and the chosen price column is shown. The column is left
            // untouched while dgvToolButton1.is_保存 is set.
            if (Frame.global_Set.is_售价方案 == "是")
            {
                if (!this.dgvToolButton1.is_保存)
                {
                    this.dgv_Main.Columns["选定价格"].Visible = true;
                }
                this.设定顾客类型ToolStripMenuItem.Visible = false;
            }
            else
            {
                if (!this.dgvToolButton1.is_保存)
                {
                    this.dgv_Main.Columns["选定价格"].Visible = false;
                }
                this.设定顾客类型ToolStripMenuItem.Visible = true;
            }
        }
        /// <summary>显示后触发事件
        ///</summary>
        private void Frm_Customer_Shown(object sender, System.EventArgs e)
        {
            // The tree is expanded before the list and icons are refreshed and totalled.
            this.custTree.Refresh_Tree();    //引用
            this.custTree.ExpandAll();
            this.refresh_列表和头像_并合计();
        }

        /// <summary>新增按钮触发事件
        ///</summary>
        private void btn_新增_Click(object sender, System.EventArgs e)
        {
            this.Add(false);
        }

        /// <summary>复制新增
        ///</summary>
        private void btn_复制新增_Click(object sender, System.EventArgs e)
        {
            this.Add(true);
        }

        /// <summary>修改按钮触发事件
        ///</summary>
        private void btn_修改_Click(object sender, System.EventArgs e)
        {
            #region // 编辑
            string strNumber;
            Parameters.o_Customer oCustomer;
            // The customer ID comes from whichever tab is showing. Any other tab, or an empty
            // list or selection, returns without doing anything.
            strNumber = GetCurrentCustomerID();
            if (strNumber == "")
            {
                return;
            }
            FrmD_InputCustomer fc;
            oCustomer = Parameters.biz_Customer.Query_oByID(strNumber);
            // The ID may no longer match a record, so a missing customer is reported and nothing
            // is opened.
            if (oCustomer == null)
            {
                MessageBox.Show("未找到"+strNumber + "的记录");
                return;
            }
            fc = new FrmD_InputCustomer();
            
            fc._strOperatorType = "修改";
            fc._oCustomer = oCustomer;
            // The category number and its resolved name are both passed. The name is empty when
            // the category record is not found.
            fc._CustomerTreeNumber = oCustomer.分类编号;
            Parameters.o_CustomerTree CustomerTree = string.IsNullOrEmpty(oCustomer.分类编号) ? null
                : Parameters.biz_CustomerTree.Query_oByCond("分类编号='" + oCustomer.分类编号.Replace("'", "''") + "'");
            fc._CustomerTreeText = CustomerTree == null ? "" : CustomerTree.名称;
            // Any dialog result other than Cancel counts as a change and triggers a refresh.
            if (fc.ShowDialog() != DialogResult.Cancel)
            {
                this.refresh_列表和头像_并合计();
                CommFun.SelectEditRow(dgv_Main, "顾客ID", strNumber);
            }
            #endregion
        }

        /// <summary>
        /// The ID of the current customer in the visible view ("" when none).
        /// </summary>
        private string GetCurrentCustomerID()
        {
            if (this.tabControl1.SelectedTab == this.tabItem_表格)
            {
                // The table tab uses the current row, not the set of selected rows.
                if (this.dgv_Main.Rows.Count < 1 || this.dgv_Main.CurrentRow == null)
                {
                    return "";
                }
                return this.dgv_Main.CurrentRow.Cells["顾客ID"].Value.ToString();
            }
            if (this.tabControl1.SelectedTab == this.tabItem_图形)
            {
                if (this.lstv_顾客.Items.Count < 1 || this.lstv_顾客.SelectedItems.Count < 1)
                {
                    return "";
                }
                return this.lstv_顾客.SelectedItems[0].Tag.ToString();
            }
            return "";
        }

        /// <summary>删除按钮触发事件
        ///</summary>
        private void btn_删除_Click(object sender, System.EventArgs e)
        {
            string strNumbers = GetCustomersIDs();
            // Nothing selected ends here without any prompt or deletion.
            if (strNumbers == "")
            {
                return;
            }
            string[] arrNumbers = strNumbers.Split(',');
            if (DialogResult.Cancel == MessageBox.Show("确认删除选中项吗\r\n一旦删除不可恢复", "提示", MessageBoxButtons.OKCancel))
            {
                return;
            }
            Parameters.db_Customer db = new Parameters.db_Customer();
            for (int i = 0; i < arrNumbers.Length; i++)
            {
                // Each customer is fetched again. Missing customers are skipped silently, and the
                // default customer, one with a receivable balance or one with sales is reported
                // and kept.
                Parameters.o_Customer oCustomer1 = Parameters.biz_Customer.Query_oByID(arrNumbers[i]);
                if (oCustomer1 == null)
                {
                    continue;
                }
                if (oCustomer1.是否默认顾客 == 1)
                {
                    MessageBox.Show("[ " + oCustomer1.顾客名称 + " ]是默认顾客，不能删除");
                    continue;
                }
                if (oCustomer1.应收额 != 0)
                {
                    MessageBox.Show("[ " + oCustomer1.顾客名称 + " ]的应收额不是0 不能删除");
                    continue;
                }
                Parameters.os_Piao_Out os_out = Parameters.biz_Piao_Out.Query_osByCond("顾客ID=" + oCustomer1.顾客ID.ToString());
                if (os_out != null && os_out.objs != null && os_out.objs.Length > 0)
                {
                    MessageBox.Show("[ " + oCustomer1.顾客名称 + " ]有销售单记录未删除，不能删除");
                    continue;
                }

                // The customer row is deleted first, then its appendix rows. A failure stops at
                // once; customers deleted earlier in the loop stay deleted.
                if (!db.Delete(oCustomer1.顾客ID.ToString()))
                {
                    MessageBox.Show("删除出错");
                    this.refresh_列表和头像_并合计();
                    return;
                }
                Parameters.os_CustomerAppend CustomerAppend = Parameters.biz_CustomerAppend.Query_osByCond("顾客ID=" + oCustomer1.顾客ID.ToString());
                if (CustomerAppend != null && CustomerAppend.objs != null)
                {
                    foreach (Parameters.o_CustomerAppend oAppend in CustomerAppend.objs)
                    {
                        Parameters.biz_CustomerAppend.Delete(oAppend.信息ID.ToString());
                    }
                }
            }
            // The list and icons are refreshed after the whole loop.
            this.refresh_列表和头像_并合计();
        }
    }

}
