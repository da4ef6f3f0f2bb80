/*
 * Customer maintenance for the form: adding or copying a customer through an input dialog,
 * reloading the grid and avatar list with totals, building the filter text for the customer query,
 * editing a customer's opening receivable balance, and loading tab and list images. Add and
 * set期初应收 both read the selected customer from whichever tab is active, the grid by its ID cell or
 * the list view by its item Tag, and load it through biz_Customer.Query_oByID. The filter is built
 * by getSQL from the category tree, the shared sales-query conditions and two text boxes. Reloads
 * pass the same DataSet to both the list and grid refreshers.
 */
using System;
using System.Windows.Forms;
using Common;
using Frame;
using System.Linq;
using System.Data;
using Parameters;
using System.Drawing;
namespace ItemsSetting
{
    public partial class Frm_Customer : FrmBaseFrame
    {
        #region Add
        /// <summary>
        /// IsCopyNew true starts the dialog from the selected customer's data. False opens a blank
        /// dialog, and _oCustomer stays null.
        /// </summary>
        private void Add(bool IsCopyNew)
        {
            o_Customer oCustomer = null;
            string strCustomerNumber = "";
            FrmD_InputCustomer frm = new FrmD_InputCustomer();
            if (IsCopyNew)
            {
                if (tabControl1.SelectedTab == tabItem_表格)
                {
                    if (dgv_Main.Rows.Count < 1)
                        return;
                    if (dgv_Main.SelectedRows.Count < 1)
                        return;
                    strCustomerNumber = dgv_Main.SelectedRows[0].Cells[_strObjectName + "ID"].Value.ToString();
                    oCustomer = biz_Customer.Query_oByID(strCustomerNumber);
                }
                else if (tabControl1.SelectedTab == tabItem_图形)
                {
                    if (lstv_顾客.Items.Count < 1)
                        return;
                    if (lstv_顾客.SelectedItems.Count < 1)
                        return;
                    strCustomerNumber = lstv_顾客.SelectedItems[0].Tag.ToString();
                    oCustomer = biz_Customer.Query_oByID(strCustomerNumber);
                }
                if (oCustomer == null)
                {
                    MessageBox.Show("未能读取所选" + _strObjectName + "的资料！");
                    return;
                }
                // A copy keeps the profile fields but starts with zero balances, prepayments,
                // stored value and points, and is never the default customer.
                oCustomer.累计消费金额 = 0;
                oCustomer.应收额 = 0;
                oCustomer.期初应收额 = 0;
                oCustomer.期初已收额 = 0;
                oCustomer.期初欠款额 = 0;
                oCustomer.期初优惠额 = 0;
                oCustomer.预收款 = 0;
                oCustomer.期初预收额 = 0;
                oCustomer.储值金额 = 0;
                oCustomer.累计积分 = 0;
                oCustomer.积分 = 0;
                oCustomer.是否默认顾客 = 0;
                frm._CustomerTreeNumber = oCustomer.分类编号;
                // The category text is read from the grid's current row on either tab, or left
                // empty when the grid has no current row.
                frm._CustomerTreeText = dgv_Main.CurrentRow == null ? "" : dgv_Main.CurrentRow.Cells["分类"].Value.ToString();
                frm._strOperatorType = "复制新增";
            }
            else
            {
                // Level 0 is the tree root, so a new customer gets a preset category only when a
                // real category node is selected.
                if (custTree.SelectedNode != null && custTree.SelectedNode.Level > 0)
                {
                    frm._CustomerTreeNumber = ((o_CustomerTree)custTree.SelectedNode.Tag).分类编号;
                    frm._CustomerTreeText = custTree.getFullPathName(custTree.SelectedNode);
                }
                frm._strOperatorType = "新增";
            }
            frm._oCustomer = oCustomer;
            // On Cancel nothing is refreshed.
            if (frm.ShowDialog() == DialogResult.Cancel)
                return;
            // Categories added in the dialog's category picker show in the tree
            custTree.Refresh_Tree();
            refresh_列表和头像_并合计();
            if (tabControl1.SelectedTab == tabItem_表格)
            {
                // The new row (the highest ID) is reselected only on the grid tab.

                CommFun.SelectAddRow(dgv_Main, "顾客ID");
            }
        }
        #endregion
        #region 刷新以及合计
        /// <summary>
        /// Does nothing until _IsInitOk is set, so the query is never run while the form is still
        /// being set up. One DataSet feeds both views, so they show the same rows.
        /// </summary>
        public void refresh_列表和头像_并合计()
        {
            DataSet ds = null;
            if (_IsInitOk)
                ds = getCustomerDataSet();
            else
                return;
            refresh_列表和头像(ds);
            Refresh_dgv_并计算合计(ds);
        }
        public DataSet getCustomerDataSet()
        {
            string strTop = "";
            // With any other count choice strTop stays empty and no row cap is added.
            if (cb_数量显示类型.SelectedItem == ci_前100名)
                strTop = " top 100 ";
            if (cb_数量显示类型.SelectedItem == ci_前1000名)
                strTop = " top 1000 ";
            string s = getSQL();
            return new db_Customer().GetList_DataSet(s, strTop);
        }
        /// <summary>
        /// A null DataSet clears the grid and the totals line. The totals use DataTable.Compute. On
        /// an empty table a sum yields DBNull, so the amounts print as empty text after their
        /// labels.
        /// </summary>
        private void Refresh_dgv_并计算合计(DataSet ds)
        {
            if (ds != null)
            {
                dgv_Main.DataSource = ds.Tables[0];
                txt_合计.Text = "记录数：" + ds.Tables[0].Rows.Count.ToString();
                txt_合计.Text = txt_合计.Text + "  期初应收额：" + ds.Tables[0].Compute("sum(期初应收额)", "").ToString();
                txt_合计.Text = txt_合计.Text + "  应收额：" + ds.Tables[0].Compute("sum(应收额)", "").ToString();
            }
            else
            {
                dgv_Main.DataSource = null;
                txt_合计.Text = "";
            }
        }
        #endregion
        #region getSQL
        /// <summary>
        /// Returns a condition and ordering string, not a full statement. Starting from "1=1" lets
        /// every optional filter be appended with a leading " and ".
        /// </summary>
        private string getSQL()
        {
             string sql = " 1=1 ";
            if (chk_显示分类树.Checked)
            {
                if (custTree.SelectedNode != null && custTree.SelectedNode.Level != 0 && custTree.SelectedNode.Tag != null)
                {
                    o_CustomerTree oCustomerTree = (o_CustomerTree)custTree.SelectedNode.Tag;
                    // A prefix match selects the chosen category and every category whose number
                    // begins with it. Single quotes are doubled before being placed inside the
                    // quoted literal.
                    sql += " and 分类编号 like '" + oCustomerTree.分类编号.Replace("'", "''") + "%'";
                }
            }
            // The shared sales-query conditions are appended unchanged. The text they return has
            // to continue the clause that comes before it.
            sql += Query_销售单.getWhere();
            string strName = txt_顾客名称.Text.Trim().Replace("'", "''");
            if (strName != "")
                sql += " and 顾客名称 like '%" + strName + "%'";
            string strKey = txt_电话拼音码条码.Text.Trim().Replace("'", "''");
            if (strKey != "")
            {
                // The four phone, pinyin-code, barcode and second-contact matches are wrapped in
                // one parenthesised OR group, so together they act as a single AND condition.
                sql += " and (联系电话 like '%" + strKey + "%'";
                sql += " or 拼音码 like '%" + strKey + "%'";
                sql += " or 条码 like '%" + strKey + "%'";
                sql += " or 联系方式2 like '%" + strKey + "%')";
            }
            // Ordering by 顾客ID puts the newest IDs last.
            sql += " order by 顾客ID";
            return sql;
        }
        #endregion
        #region 双击弹出修改界面

        /// <summary>
        /// Double-clicking a cell runs the same path as the modify button.
        /// </summary>
        private void dgv_Main_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            btn_修改.PerformClick();
        }
        #endregion
        #region 刷新控制

        private void custTree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            refresh_列表和头像_并合计();
        }
        #endregion
        #region set期初应收
        /// <summary>
        /// Edits only 期初应收额 and moves 期初欠款额 and 应收额 by the same difference, leaving every other
        /// field as it was.
        /// </summary>
        private void set期初应收()
        {
            o_Customer oCustomer = null;

            string strCustomerNumber = "";
            if (tabControl1.SelectedTab == tabItem_表格)
            {
                if (dgv_Main.Rows.Count < 1 || dgv_Main.SelectedRows.Count < 1)
                {
                    MessageBox.Show("未选择需要设置的行.");
                    return;
                }
                strCustomerNumber = dgv_Main.SelectedRows[0].Cells[_strObjectName + "ID"].Value.ToString();
            }
            if (tabControl1.SelectedTab == tabItem_图形)
            {
                if (lstv_顾客.Items.Count < 1 || lstv_顾客.SelectedItems.Count < 1)
                {
                    MessageBox.Show("未选择需要设置的行.");
                    return;
                }
                strCustomerNumber = lstv_顾客.SelectedItems[0].Tag.ToString();
            }

            oCustomer = biz_Customer.Query_oByID(strCustomerNumber);
            if (oCustomer == null)
            {
                MessageBox.Show("未能读取所选顾客的资料！");
                return;
            }

            decimal d应收余额 = 0;
            Frame.Frm_InputDialog frm = new Frame.Frm_InputDialog();
            frm.CaptionText = "期初应收余额修改";
            frm.PromptText = "请输入顾客初始应收余额:";
            string s应收余额 = "";
            frm.returnText = oCustomer.期初应收额.ToString();
            if (frm.ShowDialog() == DialogResult.Cancel)
                return;
            s应收余额 = frm.returnText;
            try
            {
                // Any text that Convert.ToDecimal rejects, including empty input, ends the edit
                // with an error message.
                d应收余额 = Convert.ToDecimal(s应收余额);
            }
            catch
            {
                MessageBox.Show("输入值错误！");
                return;
            }

            // An unchanged amount returns without saving or showing a message.
            if (oCustomer.期初应收额 == d应收余额)
            {
                return;
            }
            // The new opening amount may not fall below what is already settled of it (期初已收额
            // plus 期初优惠额); nothing is saved then.
            if (d应收余额 < oCustomer.期初已收额 + oCustomer.期初优惠额)
            {
                MessageBox.Show("期初应收额不能小于" + (oCustomer.期初已收额 + oCustomer.期初优惠额).ToString() + "。");
                return;
            }

            // The difference is old minus new, and it is subtracted from both running balances.
            // Example: opening balance 500 changed to 800 gives d差额 = -300, so 期初欠款额 and 应收额
            // each rise by 300.
            decimal d差额 = oCustomer.期初应收额 - d应收余额;
            oCustomer.期初应收额 = d应收余额;
            oCustomer.期初欠款额 = oCustomer.期初欠款额 - d差额;
            oCustomer.应收额 = oCustomer.应收额 - d差额;

            // The field list limits the save to the three changed columns.
            if (biz_Customer.Modify(oCustomer, "期初应收额,期初欠款额,应收额"))
            {
                // After saving, only the grid and totals line are reloaded. The avatar list is not
                // rebuilt here.
                DataSet ds = getCustomerDataSet();
                Refresh_dgv_并计算合计(ds);
                MessageBox.Show("修改成功！");
            }
            else
            {
                MessageBox.Show("修改失败！");
            }
        }
        #endregion
        #region InitImageList
        private void InitImageList()
        {
            // The colour depth is set before any image is added.
            imageListMain.ColorDepth = ColorDepth.Depth32Bit;
            {
                // Each inner block scopes its own im variable. The first two images go into
                // imageListMain under string keys, and the last two are set directly as tab icons.
                Image im = Properties.Resources.GetImage("顾客");
                imageListMain.Images.Add("Customer", im);
            }
            {
                Image im = Properties.Resources.GetImage("表格");
                imageListMain.Images.Add("DataTable", im);
            }
            {
                Image im = Properties.Resources.GetImage("img_图形");
                tabItem_图形.Image = im;
            }
            {
                Image im = Properties.Resources.GetImage("表格");
                tabItem_表格.Image = im;
            }
        }
        #endregion
    }
}
