/*
 * Rebuilds two list views on the outbound-order form from database rows: one for orders in state
 * 已审核 and one for orders in state 已完成. Each method hides its selection-dependent buttons and
 * clears its list. It then builds a SQL condition fragment from a date-range picker and, in chain
 * mode, a store restriction, and passes it with a new db_Piao_Out_Order to global_Method.GetData.
 * Each returned row becomes a ListViewItem whose Tag holds the row ID. The approved list is also
 * split into ten-day groups per month and drives the detail list of the selected order.
 */
namespace Stock
{
    using Common;
    using DevComponents.DotNetBar;
    using Frame;
    using Frame.MyControls;
    using Parameters;
    using System;
    using System.Data;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class Frm_OutOrder : FrmBaseFrame
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void refresh_List已审核()
        {
            // These buttons act on a selected order, and the rebuilt list starts without the
            // previous selection.
            this.btn_完成.Visible = false;
            this.btn_查看已审核.Visible = false;
            this.btn_删除已审核.Visible = false;
            this.btn_新入库票.Visible = false;
            this.btn_打开入库单.Visible = false;
            this.btn_删除草稿销售单.Visible = false;
            this.btn_反审核.Visible = false;
            // Groups are cleared with the items because the loop below adds them again, and nGroup
            // indexes this collection from zero.
            this.lstv_已审核.Items.Clear();
            this.lstv_已审核.Groups.Clear();
            string selectCmd = "";
            string[] arrSpecial = new string[6];
            arrSpecial[0] = selectCmd;
            arrSpecial[1] = " and [时间] between '";
            arrSpecial[2] = dtp_已审核.mDateTimeBegin;
            arrSpecial[3] = "' and '";
            arrSpecial[4] = dtp_已审核.mDateTimeEnd;
            arrSpecial[5] = "' ";
            // The fragment starts with " and", so it only continues an existing condition. The
            // date bounds are inserted as quoted text from the picker.
            selectCmd = string.Concat(arrSpecial);
            if (this.txt_顾客.Tag != null)
            {
                // The customer filter applies only when the text box Tag has been set to an
                // o_Customer.
                selectCmd = selectCmd + " and 顾客ID = " + ((o_Customer)this.txt_顾客.Tag).mID;
            }
            if (this.btn_业务员.Tag != null)
            {
                selectCmd = selectCmd + " and 经手人ID = " + (((o_Employee) this.btn_业务员.Tag).mID).ToString();
            }
            // Applies only in chain mode with a nonzero LimitLibID. It keeps orders whose 店铺ID is
            // any sys_职员 ID in the same 门店 as that employee.
            if ((Frame.global_Set.LimitLibID != 0) && Frame.global_Set.is_连锁模式)
            {
                selectCmd = selectCmd + @" and 店铺ID in
                (select ID from sys_职员 b where b.门店ID in(
                select 门店ID from sys_职员 c where c.ID = " + Frame.global_Set.LimitLibID + @"
                ))";
            }
            selectCmd = selectCmd + " and [状态] = '已审核' order by [时间] desc";
            DataSet dataSet = Frame.global_Method.GetData(new db_Piao_Out_Order(), selectCmd);
            // An empty result also clears the detail list, so it cannot keep showing an order that
            // is no longer listed.
            if ((dataSet == null) || (dataSet.Tables[0].Rows.Count == 0))
            {
                this.lstv_出库单_审核订单.Items.Clear();
                return;
            }
            // strMonth is the month label of the current group, nStart is that group's first day
            // (1, 11 or 21), and nGroup is the index of the last group added.
            string strMonth = "";
            int nDay = 0;
            int nStart = 0;
            int nGroup = -1;
            foreach (DataRow row in dataSet.Tables[0].Rows)
            {
                string[] strArray = new string[5];
                // An empty store name is shown as [无].
                strArray[0] = (row["出库店铺"].ToString() == "") ? "[无]" : row["出库店铺"].ToString();
                strArray[1] = "";
                strArray[2] = "单号:" + row["出库单号"].ToString();
                strArray[3] = "";
                strArray[4] = "数量" + row["数量"].ToString() + " 金额" + Frame.global_Method.dbFormat(row["金额"].ToString());
                ListViewItem item = new ListViewItem(strArray);
                item.Tag = row["ID"];
                item.ImageKey = "已审核";
                // The cast requires 时间 to hold a DateTime value.
                DateTime time = (DateTime)row["时间"];
                // Rows arrive newest first. A new month opens a group for the period holding its
                // latest day: for example, day 25 of a 30-day month gives "21日-30日" with nStart
                // 21.
                if (strMonth != time.ToString("yyyy年MM月"))
                {
                    strMonth = time.Date.ToString("yyyy年MM月");
                    nDay = time.Date.Day;
                    if (nDay > 20)
                    {
                        this.lstv_已审核.Groups.Add("grp" + strMonth, strMonth + "21日-" + DateTime.DaysInMonth(time.Year, time.Month).ToString() + "日");
                        nStart = 21;
                    }
                    else if (nDay > 10)
                    {
                        this.lstv_已审核.Groups.Add("grp" + strMonth, strMonth + "11日-20日");
                        nStart = 11;
                    }
                    else
                    {
                        this.lstv_已审核.Groups.Add("grp" + strMonth, strMonth + "1日-10日");
                        nStart = 1;
                    }
                    nGroup++;
                }
                else if (strMonth == time.Date.ToString("yyyy年MM月"))
                {
                    // Within the same month, days only fall. From nStart 21, day 15 opens
                    // "11日-20日" because 11 <= 15. Day 5 opens "1日-10日" directly, so no empty
                    // middle group is made. From nStart 11, any earlier day opens "1日-10日".
                    if ((nStart == 21) && (nStart > time.Date.Day))
                    {
                        if ((nStart - 10) <= time.Date.Day)
                        {
                            this.lstv_已审核.Groups.Add("grp" + strMonth, strMonth + "11日-20日");
                            nStart = 11;
                        }
                        else
                        {
                            this.lstv_已审核.Groups.Add("grp" + strMonth, strMonth + "1日-10日");
                            nStart = 1;
                        }
                        nGroup++;
                    }
                    else if ((nStart == 11) && (nStart > time.Date.Day))
                    {
                        this.lstv_已审核.Groups.Add("grp" + strMonth, strMonth + "1日-10日");
                        nStart = 1;
                        nGroup++;
                    }
                }
                // nGroup is valid here because strMonth starts empty, so the first row always
                // opens a group.
                item.Group = this.lstv_已审核.Groups[nGroup];
                this.lstv_已审核.Items.Add(item);
            }
            // The detail list is filled only when an item in the rebuilt list is selected. The
            // item's Tag (the order ID) is converted to int and passed to refresh_List出库单 with the
            // detail view.
            if ((this.lstv_已审核.Items.Count < 1) || (this.lstv_已审核.SelectedItems.Count < 1))
            {
                this.lstv_出库单_审核订单.Items.Clear();
                return;
            }
            int index = Convert.ToInt32(this.lstv_已审核.SelectedItems[0].Tag);
            this.refresh_List出库单(index, this.lstv_出库单_审核订单);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void refresh_List已完成()
        {
            // No customer or employee filter and no grouping are used here. Every item goes into
            // the existing group 0, which is not cleared, so lstv_已完成 must already hold at least
            // one group.
            this.btn_反完成.Visible = false;
            this.btn_打开已完成.Visible = false;
            this.btn_查看入库单.Visible = false;
            this.lstv_已完成.Items.Clear();
            string selectCmd = "";
            string[] arrSpecial = new string[6];
            arrSpecial[0] = selectCmd;
            arrSpecial[1] = " and [时间] between '";
            arrSpecial[2] = this.dtp_日期.mDateTimeBegin;
            arrSpecial[3] = "' and '";
            arrSpecial[4] = this.dtp_日期.mDateTimeEnd;
            arrSpecial[5] = "' ";
            selectCmd = string.Concat(arrSpecial);
            if ((Frame.global_Set.LimitLibID != 0) && Frame.global_Set.is_连锁模式)
            {
                selectCmd = selectCmd + @" and 店铺ID in
                (select ID from sys_职员 b where b.门店ID in(
                select 门店ID from sys_职员 c where c.ID = " + Frame.global_Set.LimitLibID + @"
                ))";
            }
            selectCmd = selectCmd + " and [状态] = '已完成' order by [时间] desc";
            DataSet dataSet = Frame.global_Method.GetData(new db_Piao_Out_Order(), selectCmd);
            // An empty result only returns and leaves the list empty.
            if ((dataSet == null) || (dataSet.Tables[0].Rows.Count == 0))
            {
                return;
            }
            foreach (DataRow row in dataSet.Tables[0].Rows)
            {
                string[] strArray;
                string text = (row["出库店铺"].ToString() == "") ? "[无]" : row["出库店铺"].ToString();
                strArray = new string[5];
                strArray[0] = text;
                strArray[1] = "";
                strArray[2] = "单号:" + row["出库单号"];
                strArray[3] = "";
                // The amount is formatted with two decimals, so 12.5 becomes 12.50. The approved
                // list formats it through dbFormat instead.
                strArray[4] = "数量" + Convert.ToDecimal(row["数量"]).ToString() + " 金额" + Convert.ToDecimal(row["金额"]).ToString("0.00");
                ListViewItem item = new ListViewItem(strArray);
                item.Tag = row["ID"];
                item.ImageKey = "已完成";
                item.Group = this.lstv_已完成.Groups[0];
                this.lstv_已完成.Items.Add(item);
            }
        }
    }
}
