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

            _strObjectName = Parameters.Class_Efficient.GetClassName(Parameters.Class_Efficient.EM_Class.o_Customer); 
        }

        /// <summary>加载时触发事件
        ///</summary>
        private void FrmQ_Customer_Load(object sender, System.EventArgs e)
        {
            cb_数量显示类型.set_MySeclectedIndex(0); //这个一定要放在dgv_Main.Highlight之前

            dgv_Main.Highlight(false); //如果放在最前面，那么有些地方对DateGridView进行设置时会引发错误。

            string strColumn_价格方案;
            strColumn_价格方案 = @"
                              <Column Width='0' >
                                <DataGridViewObjectCellEditor Selectable = 'true' Frozen = 'false' >
                                  <StyleDefault BackColor = '[ForeColorHint]' />
                                </DataGridViewObjectCellEditor>
                              </Column>
                              <Column ColumnName = '[列名_价格方案名称]' HeaderText = '售价方案' Width = '80' Visible ='[is_售价方案_列名_价格方案名称]' >
                                <DataGridViewTextBoxCell Selectable = 'false' Frozen = 'false' >
                                  <StyleDefault Alignment = 'MiddleCenter' BackColor = '[ForeColorHint]' />
                                </DataGridViewTextBoxCell>
                              </Column>
                              <Column ColumnName = '[列名_价格方案单价]' HeaderText = '改价' Width = '80' Visible = '[is_售价方案_列名_价格方案单价]' >
                                <DataGridViewTextBoxCell Selectable = 'true' Frozen = 'false' >
                                  <StyleDefault Alignment = 'MiddleRight' BackColor = '[ForeColorDarkHint]' />
                                </DataGridViewTextBoxCell>
                              </Column>
                              <Column ColumnName = '[列名_价格方案是否自动跟新单价]' HeaderText = '是更新' Width = '80' Visible = '[is_售价方案_列名_价格方案是否自动跟新单价]' >
                                <DataGridViewCheckBoxCell Selectable = 'true' Frozen = 'false' >
                                  <StyleDefault Alignment = 'MiddleCenter' BackColor = '[ForeColorDarkHint]' />
                                </DataGridViewCheckBoxCell>
                              </Column>
                              <Column ColumnName = '[列名_价格方案销售员编号]' HeaderText = '销售员编号' Width = '80' Visible = '[is_售价方案_列名_价格方案销售员编号]' >
                                <DataGridViewTextBoxCell Selectable = 'false' Frozen = 'false' >
                                  <StyleDefault Alignment = 'MiddleCenter' BackColor = '[ForeColorHint]' />
                                </DataGridViewTextBoxCell>
                              </Column>
                              <Column ColumnName = '[列名_价格方案销售员名称]' HeaderText = '销售员' Width = '80' Visible = '[is_售价方案_列名_价格方案销售员名称]' >
                                <DataGridViewTextBoxCell Selectable = 'false' Frozen = 'false' >
                                  <StyleDefault Alignment = 'MiddleCenter' BackColor = '[ForeColorHint]' />
                                </DataGridViewTextBoxCell>
                              </Column>";
            // The comparison is against the exact text "售价方案". Any other value, including null,
            // takes the else branch and hides the price-scheme columns.
            if (Frame.global_Set.is_售价方案 == "售价方案")
            {
                // Both branches load the same XML and differ only in visibility. The columns must
                // exist before the name lookups below, because each of them reads .Visible on the
                // result.
                SetDgvColumns_From_Xml(this.dgv_Main, strColumn_价格方案);
                dgv_Main.Columns["列名_价格方案名称"].Visible = true;
                dgv_Main.Columns["列名_价格方案单价"].Visible = true;
                dgv_Main.Columns["列名_价格方案是否自动跟新单价"].Visible = true;

                dgv_Main.Columns["列名_价格方案销售员编号"].Visible = true;
                dgv_Main.Columns["列名_价格方案销售员名称"].Visible = true;
            }
            else
            {
                SetDgvColumns_From_Xml(this.dgv_Main, strColumn_价格方案);

                dgv_Main.Columns["列名_价格方案名称"].Visible = false;
                dgv_Main.Columns["列名_价格方案单价"].Visible = false;
                dgv_Main.Columns["列名_价格方案是否自动跟新单价"].Visible = false;

                dgv_Main.Columns["列名_价格方案销售员编号"].Visible = false;
                dgv_Main.Columns["列名_价格方案销售员名称"].Visible = false;
            }
            // This runs after the XML columns exist because it reads "列名_价格方案名称". When the scheme
            // is on and no save is pending, it hides that column again and shows "售价方案" instead.
            setControls_售价方案();//设置售价方案的变色


            string strMsg;
            strMsg = "Frm_Customer.FrmQ_Customer_Load";
            try
            {
                dgv_Main.SetToolStripTopColor(G_SetSkins.SetColor);//设置状态


                // When is_UseTreeX is true the table tab is docked, otherwise the icon tab.
                if (Frame.global_Set.is_UseTreeX)
                {
                    tabControl1.TabDock(this.tabItem_表格);
                }
                else
                {
                    tabControl1.TabDock(this.tabItem_图形);
                }

                // The sales-voucher query is opened only when custom customer points are enabled.
                if (Frame.global_Set.is_启用顾客积分自定义)
                {
                    Query_销售单.OpenQuery();
                }

                this.InitImageList();
                // This is reached only if every step above succeeds. An exception leaves _IsInitOk
                // false and only shows the message.
                this._IsInitOk = true;
            }
            catch (Exception ex)
            {
                ex.mymessage(strMsg);
            }
        } 

        /// <summary>供其他地方调用
        ///</summary>
        public void setControls_售价方案()
        {
            // "售价方案" and "列名_价格方案名称" are shown as opposites. Their visibility is left untouched
            // while dgvToolButton1.is_保存 is set, but the menu item is toggled either way.
            if (Frame.global_Set.is_售价方案 == "售价方案")
            {
                if (!this.dgvToolButton1.is_保存)
                {
                    this.dgv_Main.Columns["售价方案"].Visible = true;
                    this.dgv_Main.Columns["列名_价格方案名称"].Visible = false;
                }
                this.设定顾客类型ToolStripMenuItem.Visible = false;
            }
            else
            {
                if (!this.dgvToolButton1.is_保存)
                {
                    this.dgv_Main.Columns["售价方案"].Visible = false;
                    this.dgv_Main.Columns["列名_价格方案名称"].Visible = true;
                }
                this.设定顾客类型ToolStripMenuItem.Visible = true;
            }
        }
        /// <summary>显示后触发事件
        ///</summary>
        private void Frm_Customer_Shown(object sender, System.EventArgs e)
        {
            // The tree is expanded before the list and icons are refreshed and totalled.
            this.custTree.expandTree();    //引用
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
            int ix;
            string strNumber;
            Parameters.o_Customer oCustomer;
            // The customer number comes from whichever tab is showing. Any other tab, or an empty
            // list or selection, returns without doing anything.
            if (this.tabControl1.SelectedTab == this.tabItem_表格)
            {
                if (this.dgv_Main.RowsCount < 1)
                {
                    return;
                }
                // The table tab uses the current cell's row, not the set of selected rows.
                ix = this.dgv_Main.CurrentCell.RowIndex;
                strNumber = this.dgv_Main[Parameters.Class_Efficient.str_fldName.编号, ix].Value.ToString();
            }
            else if(this.tabControl1.SelectedTab == this.tabItem_图形)
            {
                if (this.lstv_顾客.Items.Count < 1)
                {
                    return;
                }
                if (this.lstv_顾客.SelectedItems.Count < 1)
                {
                    return;
                }
                strNumber = this.lstv_顾客.SelectedItems[0].Tag.ToString();

                
            }
            else
            {
                return;
            }
            FrmD_InputCustomer fc;
            oCustomer = (Parameters.o_Customer)G_CA.Get_Obj_From_Number(strNumber);
            // The number may no longer match a record, so a missing customer is reported and
            // nothing is opened.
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
            fc._CustomerTreeNumber = oCustomer.基类_顾客分类编号;//之前用了#comobo 类型，下拉数据改变后，得到数据再给其赋值，#修改类型
            Parameters.o_CustomerTree CustomerTree = (Parameters.o_CustomerTree)G_CA.Get_Obj_From_Number(fc._CustomerTreeNumber);
            fc._CustomerTreeText = CustomerTree == null ? "" : CustomerTree.基类_分类名称;
            // Any dialog result other than Cancel counts as a change and triggers a refresh.
            if (fc.ShowDialog() != DialogResult.Cancel)
            {
                this.refresh_列表和头像_并合计();
            }
            #endregion
        }

        /// <summary>删除按钮触发事件
        ///</summary>
        private void btn_删除_Click(object sender, System.EventArgs e)
        {
            int i;
            i = 0;
            int ix;
            string strNumber;
            Parameters.o_Customer oCustomer;

            if (this.tabControl1.SelectedTab == this.tabItem_表格)
            {
                if (this.dgv_Main.RowsCount < 1)
                {
                    return;
                }
                ix = this.dgv_Main.CurrentCell.RowIndex;
                strNumber = this.dgv_Main[Parameters.Class_Efficient.str_fldName.编号, ix].Value.ToString();

            }
            else if (this.tabControl1.SelectedTab == this.tabItem_图形)
            {
                if (this.lstv_顾客.Items.Count < 1)
                {
                    return;
                }
                if (this.lstv_顾客.SelectedItems.Count < 1)
                {
                    return;
                }
                strNumber = this.lstv_顾客.SelectedItems[0].Tag.ToString();
            }
            else
            {
                return;
            }
            oCustomer = (Parameters.o_Customer)G_CA.Get_Obj_From_Number(strNumber);
            if (oCustomer == null)
            {
                braleLio.CDraw.drawMsg( "未找到顾客编号为：" + strNumber + "的记录");
                return;
            }
            // Fixed records are refused before any other check or prompt.
            if (oCustomer.基类_固定 == 1)
            {
                MessageBox.Show("固定记录不能删除");
                return;
            }
            // A nonzero sales balance blocks deletion. The message tells apart whether an outgoing
            // sales voucher still names this customer or only the balance is nonzero.
            if (oCustomer.基类_余额_销售单余额 != 0)
            {
                Parameters.os_Piao_Out os_out;
                os_out = (Parameters.os_Piao_Out)G_CA.Easy_Get_Object(Parameters.Class_Efficient.GetClassName(Parameters.Class_Efficient.EM_Class.os_Piao_Out), "顾客编号", oCustomer.编号);
                if (os_out != null)
                {
                    braleLio.CDraw.drawMsg( "[ " + oCustomer.基类_顾客名称 + " ]有销售单记录未删除，不能让删除");
                }
                else
                {
                    braleLio.CDraw.drawMsg("[ " + oCustomer.基类_顾客名称 + " ]的销售单余额不是0 不能让删除");
                }
                return;
            }

            string strSql = "";
            string[] strNumbers;
            // strNumbers holds the numbers the loop below deletes. The checks above looked only at
            // strNumber.
            if (this.tabControl1.SelectedTab == this.tabItem_表格)
            {
                strNumbers = this.dgv_Main.GetArray_From_Columns(Parameters.Class_Efficient.str_fldName.编号);
            }
            else if (this.tabControl1.SelectedTab == this.tabItem_图形)
            {
                strNumbers = this.lstv_顾客.SelectItemsToArrayString();
            }
            else
            {
                braleLio.CDraw.drawMsg( this.Name + " /this.tabControl1.SelectedTab.Name");
                return;
            }
            // A null or empty array ends here without any prompt or deletion.
            if (strNumbers == null)
            {
                return;
            }
            if (strNumbers.Length <= 0)
            {
                return;
            }

            string str_所有被引用相关记录;
            // The referencing-records text is built for strNumber only. Pressing OK continues and
            // Cancel stops.
            str_所有被引用相关记录 = Parameters.AllObject.GetForeignRefString_From_数据表(
                this._strObjectName, strNumber, "顾客客户", "不能删除");
            if (DevComponents.DotNetBar.MessageBoxEx.Show(str_所有被引用相关记录,"提示",MessageBoxButtons.OKCancel) != DialogResult.Cancel)
            {
            }
            else
            {
                return;
            }



            Parameters.os_CustomerAppend CustomerAppend;
            // The list is flushed before the appendix data is queried.
            this.flushList();
            CustomerAppend = (Parameters.os_CustomerAppend)G_CA.Easy_Get_Object(Parameters.Class_Efficient.GetClassName(
                Parameters.Class_Efficient.EM_Class.os_CustomerAppend), "顾客编号", strNumber);//查询是否有附加数据
            if (CustomerAppend != null)
            {
                if (CustomerAppend.objs.Length > 0)
                {
                    if (DialogResult.OK == braleLio.CDraw.drawQuery("该记录(顾客) 找到关联的附加数据，确实要删除吗？\r\n一旦删除不可恢复"))
                    {
                    }
                    else
                    {
                        return;
                    }
                    // Appendix rows are deleted one by one before any customer row, each in its
                    // own statement. If one fails, the method returns with earlier appendix rows
                    // already gone and the customers kept.
                    while (i < CustomerAppend.objs.Length)
                    {
                        string strMsg;
                        try
                        {
                            braleLio.CDraw.flash("正在删除附加记录");
                            // Single quotes are doubled so the number stays one SQL string
                            // literal.
                            strSql = "DELETE FROM 顾客附加 where 编号 = '" + CustomerAppend.objs[i].ToString().Replace("'", "''") + "'";
                            Frame.G_SQLControl.ExecuteNonQuery(Frame.G_SQLControl.str_SQLServerNorth, strSql);
                        }
                        catch (Exception ex)
                        {
                            strMsg = "删除出错" + Environment.NewLine + ex.StackTrace;
                            braleLio.CDraw.drawMsg(strMsg);

                            return;
                        }

                        i++;
                    }
                    braleLio.CDraw.flash("删除附加记录完毕");
                }
            }
            // The plain confirmation appears only when the appendix prompt was not shown. Both of
            // its branches show the same prompt.
            if (CustomerAppend != null)
            {
                if (CustomerAppend.objs.Length > 0)
                {
                }
                else
                {
                    if (strNumbers.Length > 1)
                    {
                        if (DialogResult.Cancel == braleLio.CDraw.drawQuery("确认删除选中项吗\r\n一旦删除不可恢复"))
                        {
                            return;
                        }
                    }
                    else
                    {
                        if (DialogResult.Cancel == braleLio.CDraw.drawQuery("确认删除选中项吗\r\n一旦删除不可恢复"))
                        {
                            return;
                        }
                    }
                }
            }
            else
            {
                if (strNumbers.Length > 1)
                {
                    if (DialogResult.Cancel == braleLio.CDraw.drawQuery("确认删除选中项吗\r\n一旦删除不可恢复"))
                    {
                        return;
                    }
                }
                else
                {
                    if (DialogResult.Cancel == braleLio.CDraw.drawQuery("确认删除选中项吗\r\n一旦删除不可恢复"))
                    {
                        return;
                    }
                }
            }
            string strNumbers1;
            for (i = 0; i < strNumbers.Length; i++)
            {
                // Each number is fetched again. Missing customers are skipped silently, and fixed
                // ones are reported and skipped.
                strNumbers1 = strNumbers[i].ToString();
                //#修改类型
                Parameters.o_Customer oCustomer1 = (Parameters.o_Customer)G_CA.Get_Obj_From_Number(strNumbers1.ToString());
                if (oCustomer1 == null)
                {
                    continue;
                }
                if (oCustomer1.基类_固定 == 1)
                {
                    braleLio.CDraw.drawMsg( "阿明" + strNumbers1 + ": 该记录不能删除");
                    continue;
                }

                string strMsg;
                try
                {
                    // The customer row is deleted first, then its p_kind rows matched on
                    // customerriesNo. "删除记录完毕" is shown once per customer.
                    strSql = @"DELETE FROM 顾客客户 WHERE 编号 = '" + oCustomer1.编号.ToString().Replace("'", "''") + "'";
                    Frame.G_SQLControl.ExecuteNonQuery(Frame.G_SQLControl.str_SQLServerNorth, strSql);

                    //#进销存
                    strSql = @"DELETE FROM p_kind WHERE customerriesNo= '" + oCustomer1.编号.ToString().Replace("'", "''") + "'";
                    Frame.G_SQLControl.ExecuteNonQuery(Frame.G_SQLControl.str_SQLServerNorth, strSql);

                    braleLio.CDraw.drawMsg( "删除记录完毕");
                }
                catch (Exception ex)
                {
                    // A failure returns at once. Customers deleted earlier in the loop stay
                    // deleted, and the list is not refreshed.
                    strMsg = "删除出错" + Environment.NewLine + ex.StackTrace;
                    MessageBox.Show(strMsg);
                    return;
                }
            }
            // The list and icons are refreshed only after the whole loop finishes without error.
            this.refresh_列表和头像_并合计();
        }
    }

}
