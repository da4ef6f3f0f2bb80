/*
 * Manages outbound stock tickets shown in two lists: drafts and tickets already issued. The query
 * handler builds a filter string from the function name, an optional library limit and a date
 * option, then fills a grid and a list view whose items keep the row ID in Tag. Update_List草稿
 * finds the draft item carrying a given ID and rewrites its text from the stored ticket and
 * customer. Delete takes IDs either from the detail grid or from the selected draft items,
 * depending on the current view style. It asks for one confirmation, checks each ticket
 * separately, and refreshes the draft list only when at least one ticket was removed.
 */
using Common;
using DevComponents.DotNetBar;
using Parameters;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Frame;

namespace Stock
{
    public partial class Frm_OutLib : Frame.FrmBaseFrame
    {
        #region 私有方法

        /// <summary>
        /// 添加草稿票
        /// </summary>
        /// <param name="dr"></param>
        private void Add_草稿票(DataRow dr)
        {
            string[] strs;
            strs = new string[5];

            // An empty PrintInd is shown as the "未打印" label; any other value is shown as stored.
            strs[0] = (dr["PrintInd"].ToString() == "") ? "未打印" : dr["PrintInd"].ToString();
            strs[1] = "";//选择
            strs[2] = "第" + dr["InvoiceNo"].ToString() + "号";
            strs[3] = "";//成品数
            // Shows the ID and a five-digit padded copy, so 7 becomes "7.00007"; int.Parse throws
            // if epersonID is not an integer.
            strs[4] = dr["epersonID"].ToString() + "." + int.Parse(dr["epersonID"].ToString()).ToString("00000");

            System.Windows.Forms.ListViewItem item = new System.Windows.Forms.ListViewItem(strs);
            // Update_List草稿 and the delete handler both read this Tag back through ToString and
            // int.Parse, so it must stay the numeric row ID.
            item.Tag = dr["ID"];
            item.ImageKey = "草稿";
            // Assumes the list view already has at least one group defined.
            item.Group = this.lstv_草稿.Groups[0];

            this.lstv_草稿.Items.Add(item);
        }

        /// <summary>
        /// 更新草稿项
        /// </summary>
        /// <param name="int_销售票ID"></param>
        private void Update_List草稿(int int_销售票ID)
        {
            // IDs below 1 are never looked up.
            if (int_销售票ID < 1)
            {
                return;
            }

            foreach (System.Windows.Forms.ListViewItem item in this.lstv_草稿.Items)
            {
                int int_ID = int.Parse(item.Tag.ToString());
                if (int_销售票ID != int_ID)
                {
                    continue;
                }

                // If the ticket can no longer be loaded, the loop stops and the item keeps its old
                // text.
                Parameters.o_Piao_Out sellP = (o_Piao_Out)Parameters.My_System.o_Piao_Out.GetObjByID(int_销售票ID.ToString());//取得销售票
                if (sellP == null)
                {
                    break;
                }

                Parameters.o_Customer customer;

                int int_客户ID = sellP.CustomerID;
                customer = (o_Customer)Parameters.My_System.o_Customer.GetObjByID(int_客户ID.ToString());

                // Column 0 gets the customer name, or the "未打印" label when the customer lookup
                // returns null.
                item.SubItems[0].Text = (customer == null) ? "未打印" : customer.Name;
                item.SubItems[2].Text = "第" + sellP.InvoiceNo + "号";

                item.SubItems[4].Text = sellP.MadeTime + "." + sellP.MadeTime.ToString("00000");
                // Only the first item with a matching ID is updated.
                return;
            }

        }

        #endregion

        #region 事件

        /// <summary>
        /// 刷新显示 
        /// </summary>
        private void btn_查询_Click(object sender, EventArgs e)
        {
            this.refresh_List已入库();
        }

        /// <summary>
        /// 刷新已出库票列表
        /// </summary>
        private void refresh_List已入库()
        {
            // Both views are cleared first, so a null or empty result leaves them empty rather
            // than stale.
            this.lstv_已收款.Items.Clear();
            this.dgv_审核.DataSource = null;

            string strFilter = "";
            // Every clause, including the first, starts with " and ", so the string is appended to
            // an existing condition.
            strFilter = strFilter + " and FunctionName='" + this.FunctionName.ToString() + "'";

            //分库部门
            if (Frame.global_Set.LimitLibID != 0 && Frame.global_Set.is_连锁模式)
            {
                strFilter = Parameters.My_Common.CommonDeal.ConvertSQLinWhere(strFilter, "LibID", Frame.global_Set.LimitLibID.ToString());
            }

            // Each date option sets only a lower bound on Time, so the yesterday option also
            // returns today's rows. If no option is checked, no date clause is added.
            if (this.rb_今天.Checked)
            {
                strFilter += " and Time" + Parameters.global_Set.str_大于等于 + "'" + DateTime.Now.ToString("yyyy-MM-dd") + "'";
            }
            else if (this.rb_昨天.Checked)
            {
                strFilter = strFilter + " and Time" + Parameters.global_Set.str_大于等于 + "'" + DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd") + "'";//昨天  
            }
            else if (this.rb_指定日期.Checked)
            {
                strFilter = strFilter + " and Time" + Parameters.global_Set.str_大于等于 + "'" + this.dtp_日期.Value.ToString("yyyy-MM-dd") + "'";//开始日期
            }

            // The order-by clause must come after all the " and " clauses.
            strFilter = strFilter + " " + Parameters.global_Set.str_order_by_ID;
            DataSet dataSet = Parameters.My_System.o_Piao_Out.GetDataSet(new Parameters.db_Piao_Out(), strFilter);

            if (dataSet == null)
            {
                return;
            }

            if (dataSet.Tables[0].Rows.Count == 0)
            {
                return;
            }

            this.dgv_审核.DataSource = dataSet.Tables[0];

            foreach (DataRow item in dataSet.Tables[0].Rows)
            {
                string[] strs;
                strs = new string[5];

                strs[0] = (item["PrintInd"].ToString() == "") ? "未打印" : item["PrintInd"].ToString();
                strs[1] = "";//选择
                strs[2] = "第" + item["InvoiceNo"].ToString() + "号";
                strs[3] = "";//成品数
                strs[4] = item["epersonID"].ToString() + "." + int.Parse(item["epersonID"].ToString()).ToString("00000");

                System.Windows.Forms.ListViewItem listViewItem = new System.Windows.Forms.ListViewItem(strs);

                listViewItem.Tag = item["ID"];
                listViewItem.ImageKey = "已出库";
                listViewItem.Group = this.lstv_已收款.Groups[0];
                this.lstv_已收款.Items.Add(listViewItem);
            }

        }

        /// <summary>
        /// 双击草稿票 
        /// </summary> 
        private void lstv_草稿_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Reuses the open button's handler, so double-clicking and clicking that button behave
            // the same.
            this.btn_打开.PerformClick();
        }

        /// <summary>
        /// 双击已出库票 
        /// </summary>
        private void lstv_已收款_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Reuses the view button's handler in the same way.
            this.btn_查看.PerformClick();
        }

        /// <summary>
        /// 删除
        /// </summary>
        private void btn_删除_Click(object sender, EventArgs e)
        {
            int count;

            List<int> list_piao = new List<int>();
            // In detail view only the grid's current row is taken, giving one ID. In list view
            // every selected draft item is taken.
            if (this.str_样式 == this.详细信息ToolStripMenuItem.Text)
            {
                if (this.dgv_草稿.CurrentRow == null)
                {
                    return;
                }

                list_piao.Add(int.Parse(this.dgv_草稿.CurrentRow.Cells["colID"].Value.ToString()));
            }
            else
            {
                if (1 > this.lstv_草稿.Items.Count)
                {
                    return;
                }

                if (1 > this.lstv_草稿.SelectedItems.Count)
                {
                    return;
                }

                foreach (ListViewItem item in this.lstv_草稿.SelectedItems)
                {
                    list_piao.Add(int.Parse(item.Tag.ToString()));
                }
            }

            if (list_piao.Count == 0)
            {
                return;
            }

            // One confirmation covers every collected ticket.
            if (System.Windows.Forms.DialogResult.Cancel == System.Windows.Forms.MessageBox.Show("确定要删除吗?", "确认", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question))
            {
                return;
            }

            count = 0;
            foreach (int int_ID in list_piao)
            {
                Parameters.o_Piao_Out piao = (Parameters.o_Piao_Out)Parameters.My_System.o_Piao_Out.GetObjByID(int_ID.ToString());

                // The ticket is reloaded, so a ticket that stopped being a draft after the list
                // was filled is refused. The other tickets are still processed.
                if (piao == null || piao.PrintInd != "草稿")
                {
                    System.Windows.Forms.MessageBox.Show("该票不能删除");
                    continue;
                }

                int int_占用 = 0;
                // TestBusy_票 returns true when another user holds the ticket and puts that user's
                // ID into int_占用.
                if (Parameters.My_System.忙状态控制.TestBusy_票(this._myBusyState, int_ID, ref int_占用))
                {
                    System.Windows.Forms.MessageBox.Show("票" + piao.InvoiceNo + "正被" + int_占用 + "占用,不能删除");
                    continue;
                }

                // Del returns an empty string on success; any other text is shown as the error,
                // and that ticket is not counted.
                string err_msg = Parameters.My_System.o_Piao_Out.Del(int_ID.ToString()); //删除表头
                if (err_msg != "")
                {
                    System.Windows.Forms.MessageBox.Show(err_msg, "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    continue;
                }

                count++;
            }

            // Skips the refresh when nothing was deleted, so the list keeps its current selection.
            if (count <= 0)
            {
                return;
            }

            this.refresh_List草稿();
        }

        #endregion
    }
}
