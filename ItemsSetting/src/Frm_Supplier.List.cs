/*
 * Lists suppliers for the supplier settings form and lets the user edit their opening balances.
 * getSupplierDataSet turns the two filter text boxes into extra SQL conditions and loads the
 * matching rows through db_Supplier. RefreshData shows that DataSet in the grid with a count and
 * sums line, and refresh_List供应商 shows it in the list view, grouped by supplier category. The two
 * balance buttons take the selected supplier from whichever tab is showing, ask for a new figure,
 * save it through biz_Supplier.Modify and reload through setListViewAndcount. The view buttons
 * switch tabs and store the chosen view through CommonX.SaveReg.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Parameters;
using Frame;
using System.Collections.Generic;
using DevComponents.DotNetBar;

namespace ItemsSetting
{
    /// <summary>
    /// 供应商设置窗口
    /// </summary>
    public partial class Frm_Supplier : FrmBaseFrame
    {
        #region 创建时加载数据
        /// <summary>
        /// 返回 供应商 资料
        /// </summary>
        /// <returns></returns>
        public DataSet getSupplierDataSet()
        {
            db_Supplier ls_db = new db_Supplier();
            string strSql = this.getSQL();//获得查询所用的sql
            // The fixed " where 1=1" lets every condition from getSQL start with " and", so no
            // filter, one filter or both give valid SQL.
            return ls_db.SelectByCond(" where 1=1" + strSql);
        }

        /// <summary>
        /// 获得查询sql
        /// </summary>
        /// <returns></returns>
        private string getSQL()
        {
            // With both boxes blank this stays empty and the query returns every supplier.
            string s = "";//查询的sql
            //供应商名称
            if (this.txt_供应商名称.Text.Trim() != "")
            {
                // Single quotes are doubled so typed text stays inside the SQL literal, e.g.
                // O'Neil becomes O''Neil; the value is also trimmed and wrapped in % for a
                // contains match.
                s += " and 名称 like '%" + this.txt_供应商名称.Text.Trim().Replace("'", "''") + "%' ";
            }

            //拼音码
            if (this.txt_电话拼音码.Text.Trim() != "")
            {
                // One text box matches either the pinyin code or the phone column; the parentheses
                // opened here and closed on the next line keep that OR from escaping the
                // surrounding AND.
                s += " and (拼音码 like '%" + this.txt_电话拼音码.Text.Trim().Replace("'", "''") + "%' ";
                s += " or 联系电话 like '%" + this.txt_电话拼音码.Text.Trim().Replace("'", "''") + "%') ";
            }
            return s;
        }

        /// <summary>
        /// 用提供的数据集刷新表格，不提供，则刷新为无数据的表格
        /// </summary>
        /// <param name="ds"></param>
        private void RefreshData(DataSet ds)
        {
            if (ds != null)
            {
                // Only the first table of the DataSet is read here and in the other refresh
                // methods.
                this.dgv_Main.DataSource = ds.Tables[0];
                this.txt_合计.Text = "合计：" + ds.Tables[0].Rows.Count.ToString();
                // Compute sums the column over all rows of the table; with no rows the sum comes
                // back as DBNull, so the label shows no figure after it.
                this.txt_合计.Text = this.txt_合计.Text + "  期初应付额：" + ds.Tables[0].Compute("sum(期初应付额)", "").ToString();
                this.txt_合计.Text = this.txt_合计.Text + "  应付额：" + ds.Tables[0].Compute("sum(应付额)", "").ToString();
            }
            else
            {
                // A null DataSet empties both the grid and the totals line instead of keeping
                // stale rows.
                this.dgv_Main.DataSource = null;
                this.txt_合计.Text = "";
            }
        }
        #endregion

        #region 刷新分类组

        /// <summary>
        /// 按供应商分类重建列表的分组: one group per category that the listed suppliers carry
        /// </summary>
        private void refresh_供应商类型列表(DataSet ds)
        {
            // Distinct trimmed category names, kept in the order they first appear in the rows.
            System.Collections.Generic.List<string> type = new System.Collections.Generic.List<string>();
            if (ds != null)
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    string s0 = dr["供应商分类"].ToString().Trim();
                    if (!type.Contains(s0)) type.Add(s0);
                }
            }
            // Old groups are dropped so categories no longer present in the data disappear.
            this.lstv_供应商.Groups.Clear();
            ListViewGroup li = new ListViewGroup("供应商", System.Windows.Forms.HorizontalAlignment.Left);//建立listview列表的类型组
            li.Header = "全部供应商";
            li.Name = "lvg_全部供应商";
            // The first group is headed 全部供应商 and has an empty Tag; it is always added, even when
            // ds is null.
            li.Tag = "";
            this.lstv_供应商.Groups.AddRange(new ListViewGroup[] { li });
            for (int i = 0; i < type.Count; i++)
            {
                string s = type[i];
                // Blank categories get no group of their own, so suppliers without a category find
                // no matching group later.
                if (s != "")
                {
                    li = new ListViewGroup("供应商", System.Windows.Forms.HorizontalAlignment.Left);
                    li.Header = s;
                    li.Name = "lvg_" + s;
                    li.Tag = s;
                    this.lstv_供应商.Groups.AddRange(new ListViewGroup[] { li });
                }
            }
        }
        #endregion

        #region 刷新列表显示数值

        /// <summary>
        /// 刷新在list列表中显示的数值
        /// </summary>
        /// <param name="ds"></param>
        private void refresh_List供应商(DataSet ds)
        {
            // Groups are rebuilt before items are added, so items attach to the current groups and
            // the configured categories. The old items go first: Mono's ListView lays out items
            // whose group was removed with a division by zero.
            this.lstv_供应商.Items.Clear();
            this.refresh_供应商类型列表(ds);

            // With no data the list stays empty, with only the 全部供应商 group left.
            if (ds == null)
            {
                return;
            }
            //遍历数据表，填充 ListView
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                string 供应商名称 = ds.Tables[0].Rows[i]["名称"].ToString();
                // The Tag keeps the supplier key so the balance buttons can load the supplier from
                // the list view.
                string 供应商编号 = ds.Tables[0].Rows[i]["供应商ID"].ToString();
                string 供应商分类 = ds.Tables[0].Rows[i]["供应商分类"].ToString();
                // A disabled supplier (已停用 not 0) gets the selected icon. The key picks the item's icon.
                string 图标 = ds.Tables[0].Rows[i]["已停用"].ToString() == "1" ? "Checked" : "UnChecked";
                string[] strLi ={ 供应商名称 };
                ListViewItem li = new ListViewItem(strLi);
                li.Tag = 供应商编号;
                li.ImageKey = 图标;
                // The category is not trimmed here while group headers were built from trimmed
                // values, so a category with surrounding spaces finds no group; getListViewGroup
                // then returns null and the item is shown without a group.
                li.Group = this.getListViewGroup(供应商分类);//添加分类
                this.lstv_供应商.Items.Add(li);
            }
        }

        /// <summary>
        /// 根据提供的名称 返回 ListviewGroup类型 的对象
        /// </summary>
        /// <param name="供应商分类"></param>
        /// <returns></returns>
        private ListViewGroup getListViewGroup(string 供应商分类)
        {
            // Stays null when no header matches; if several headers match, the loop keeps the last
            // one.
            ListViewGroup li = null;
            foreach (ListViewGroup li0 in this.lstv_供应商.Groups)
            {
                if (li0.Header.ToString() == 供应商分类)
                {
                    li = li0;
                }
            }
            return li;
        }
        #endregion

        #region 事件重写和显示控制

        #region 修改供应商资料

        /// <summary>
        /// 修改供应商资料
        /// </summary>
        private void dgv_Main_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            this.Modification();
        }

        /// <summary>
        /// 修改供应商资料-事件响应
        /// </summary>
        private void dgv_Main_KeyDown(object sender, KeyEventArgs e)
        {
            // Only a plain Enter counts; KeyData includes modifiers, so Shift+Enter or Ctrl+Enter
            // do nothing here.
            if (e.KeyData == Keys.Enter)
            {
                this.Modification();
            }
        }

        /// <summary>
        /// 修改选择的供应商期初应付额
        /// </summary>
        private void btn_修改期初应付额_Click(object sender, EventArgs e)
        {
            o_Supplier lo_Supplier = null;
            // If neither tab is selected this stays empty and is still passed to Query_oByID.
            string 供应商编号 = "";
            string returnText = "";//修改后的返回值
            if (this.tabControl1.SelectedTab == this.tabItem_表格)//在表格中修改
            {
                if (this.dgv_Main.RowCount < 1)
                {
                    return;
                }
                // Both an empty grid and a grid with no selected row end the action without a
                // message.
                if (this.dgv_Main.SelectedRows.Count < 1)
                {
                    return;
                }
                // The key column name is built from _strObjectName plus "ID".
                供应商编号 = this.dgv_Main.SelectedRows[0].Cells[this._strObjectName + "ID"].Value.ToString();
            }
            else if (this.tabControl1.SelectedTab == this.tabItem_图形)//图形
            {
                if (this.lstv_供应商.Items.Count < 1)
                {
                    return;
                }
                if (this.lstv_供应商.SelectedItems.Count < 1)
                {
                    return;
                }
                // Reads the supplier key stored in the item's Tag by refresh_List供应商.
                供应商编号 = this.lstv_供应商.SelectedItems[0].Tag.ToString();
            }
            lo_Supplier = biz_Supplier.Query_oByID(供应商编号);
            if (lo_Supplier == null)
            {
                System.Windows.Forms.MessageBox.Show("未找到选择的供应商！");
                return;
            }
            Frm_InputDialog frm = new Frm_InputDialog();

            frm.CaptionText = "修改期初应付额";
            frm.PromptText = "期初余额应付：";
            // The dialog opens with the current opening amount already filled in.
            frm.returnText = lo_Supplier.期初应付额.ToString();
            if (frm.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            returnText = frm.returnText;
            decimal d = new decimal(0);
            try
            {
                // Input that Convert.ToDecimal cannot parse with the current culture lands in the
                // catch and nothing is saved.
                d = Convert.ToDecimal(returnText);
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show(@"设置期初余额失败！");
                return ;
            }
            // An unchanged value returns without saving or refreshing.
            if (d == lo_Supplier.期初应付额)
            {
                return;
            }
            // The new opening amount may not fall below what is already settled of it (期初已付额 plus
            // 期初优惠额). Example: 300 paid plus 100 discount rejects any value under 400.
            if (d < lo_Supplier.期初已付额 + lo_Supplier.期初优惠额)
            {
                System.Windows.Forms.MessageBox.Show("期初应付额不能小于" + (lo_Supplier.期初已付额 + lo_Supplier.期初优惠额).ToString() + "！");
                return;
            }
            // 差额 is old minus new, so both balances move by the same amount as the opening figure.
            // Example: opening 1000 raised to 1200 gives 差额 -200, and a 应付额 of 500 becomes 700.
            decimal 差额 = lo_Supplier.期初应付额 - d;
            lo_Supplier.期初应付额 = d;
            lo_Supplier.应付额 = lo_Supplier.应付额 - 差额;
            // The supplier object is only changed in memory until Modify succeeds; when it fails
            // the list is not reloaded.
            if (!biz_Supplier.Modify(lo_Supplier))
            {
                System.Windows.Forms.MessageBox.Show("保存期初应付额失败！");
                return;
            }
            // The list and totals are reloaded before the success message, so the new figures are
            // already visible when it appears.
            this.setListViewAndcount();
            System.Windows.Forms.MessageBox.Show("设置期初余额成功！");
        }

        /// <summary>
        /// 修改选择的供应商期初预付额: the prepaid counterpart of btn_修改期初应付额_Click; the
        /// prepaid balance moves by the same amount as the opening figure.
        /// </summary>
        private void btn_修改期初预付额_Click(object sender, EventArgs e)
        {
            o_Supplier lo_Supplier = null;
            string 供应商编号 = "";
            if (this.tabControl1.SelectedTab == this.tabItem_表格)
            {
                // Same selection rules as the opening payable handler, with the two checks merged
                // into one condition.
                if (this.dgv_Main.RowCount < 1 || this.dgv_Main.SelectedRows.Count < 1)
                {
                    return;
                }
                供应商编号 = this.dgv_Main.SelectedRows[0].Cells[this._strObjectName + "ID"].Value.ToString();
            }
            else if (this.tabControl1.SelectedTab == this.tabItem_图形)
            {
                if (this.lstv_供应商.Items.Count < 1 || this.lstv_供应商.SelectedItems.Count < 1)
                {
                    return;
                }
                供应商编号 = this.lstv_供应商.SelectedItems[0].Tag.ToString();
            }
            lo_Supplier = biz_Supplier.Query_oByID(供应商编号);
            if (lo_Supplier == null)
            {
                System.Windows.Forms.MessageBox.Show("未找到选择的供应商！");
                return;
            }
            Frm_InputDialog frm = new Frm_InputDialog();
            frm.CaptionText = "修改期初预付额";
            frm.PromptText = "期初预付额：";
            frm.returnText = lo_Supplier.期初预付额.ToString();
            if (frm.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            decimal d;
            try
            {
                // An unparsable entry shows the failure message and leaves the supplier unchanged.
                d = Convert.ToDecimal(frm.returnText);
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show(@"设置期初预付额失败！");
                return;
            }
            // An unchanged value returns without saving or refreshing.
            if (d == lo_Supplier.期初预付额)
            {
                return;
            }
            // Example: opening prepaid 500 lowered to 200 gives 差额 300, so a 预付款 of 800 becomes
            // 500.
            decimal 差额 = lo_Supplier.期初预付额 - d;
            lo_Supplier.期初预付额 = d;
            lo_Supplier.预付款 = lo_Supplier.预付款 - 差额;
            // As with the payable handler, a failed save skips the reload and the success message.
            if (!biz_Supplier.Modify(lo_Supplier))
            {
                System.Windows.Forms.MessageBox.Show("保存期初预付额失败！");
                return;
            }
            this.setListViewAndcount();
            System.Windows.Forms.MessageBox.Show("设置期初预付额成功！");
        }

        #endregion

        /// <summary>
        /// 显示图形对账单
        /// </summary>
        private void btn_图形_Click(object sender, EventArgs e)
        {
            this.tabControl1.SelectedTab = this.tabItem_图形;//显示图形的设置
            // The two button states are kept opposite each other, so exactly one view appears
            // checked.
            this.btn_图形.Checked = true;//完成显示图形部分代码
            this.btn_表格.Checked = !this.btn_图形.Checked;
            // The saved display setting is what Load reads back: "图形" or "表格".
            CommonX.SaveReg("用户选项", "显示方式", "供应商资料", this.btn_图形.Checked ? "图形" : "表格");
        }

        /// <summary>
        /// 表格显示
        /// </summary>
        private void btn_表格_Click(object sender, EventArgs e)
        {
            this.tabControl1.SelectedTab = this.tabItem_表格;
            // Setting 图形 to false makes 表格 true on the next line, so the value saved below is 表格.
            this.btn_图形.Checked = false;//完成表格代码
            this.btn_表格.Checked = !this.btn_图形.Checked;
            CommonX.SaveReg("用户选项", "显示方式", "供应商资料", this.btn_图形.Checked ? "图形" : "表格");
        }

        /// <summary>
        /// 图形界面查看供应商信息
        /// </summary>
        private void lstv_供应商_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.Modification();
        }
        #endregion

        /// <summary>
        /// 导入供应商资料
        /// </summary>
        private void btn_导入数据_Click(object sender, EventArgs e)
        {
            Frm_LoadExcel_供应商资料 frm = new Frm_LoadExcel_供应商资料();
            // The list is reloaded only when the import dialog returns OK; any other result leaves
            // the current rows as they are.
            if (frm.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            this.setListViewAndcount();
        }
    }
}
