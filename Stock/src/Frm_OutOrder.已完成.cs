/*
 * Handles the completed-orders tab of the outbound order window, switching between the three order
 * tabs, and auditing a single draft order. Selecting a completed order enables its buttons and
 * reloads the list of outbound slips linked to it. Opening an order or slip re-reads the record
 * from the database, checks that it still exists, its status and whether another user has it open,
 * then opens a window for it. Auditing runs checkCode_审核 before and after a confirmation dialog,
 * then sets the status and saves. Double-click and Return on the lists call the matching button's
 * PerformClick, so every path goes through the same checks.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Finance;

namespace Stock
{
    public partial class Frm_OutOrder : Frame.FrmBaseFrame
    {
        private void btn_打开已完成_Click(object sender, EventArgs e)
        {
            // Nothing happens when the list is empty or nothing is selected; only the first
            // selected item is used below.
            if (this.lstv_已完成.Items.Count < 1)
            {
                return;
            }
            if (this.lstv_已完成.SelectedItems.Count < 1)
            {
                return;
            }
            // Converts the stored mouse position from list coordinates to screen coordinates and
            // keeps it in the shared _ClosePoint field before anything is opened.
            _ClosePoint = this.lstv_已完成.PointToScreen(this._UserMousePostion);
            // Each item's Tag holds the record ID; o_Get_Piao takes it as a string, and the direct
            // cast throws if the fetched record is of another type.
            int int_ID = Convert.ToInt32(this.lstv_已完成.SelectedItems[0].Tag);
            Parameters.o_Piao_Out_Order O = (Parameters.o_Piao_Out_Order)Parameters.My_Database.o_Get_Piao(int_ID.ToString());
            // The record is re-read rather than taken from the list, so an order deleted since the
            // last refresh is reported and all three lists are reloaded.
            if (O == null)
            {
                MessageBoxEx("该订单票已被删除，请刷新后操作...");
                this.refresh_List草稿();
                this.refresh_List已审核();
                this.refresh_List已完成();
                return;
            }
            // If the status text is no longer 已完成, the current status is shown and the lists are
            // refreshed instead of opening the order.
            if (Parameters.My_System.Enum_单据状态_Text(O.ZhuangTai) != "已完成")
            {
                MessageBoxEx("当前状态 " + Parameters.My_System.Enum_单据状态_Text(O.ZhuangTai));
                this.refresh_List草稿();
                this.refresh_List已审核();
                this.refresh_List已完成();
                return;
            }
            int int_busy = 0;
            // When TestBusy_票 returns true, the order counts as open elsewhere and the value
            // written into int_busy is shown in the message.
            if (Parameters.My_System.忙状态控制.TestBusy_票(Parameters.My_System.BusyState_功能.订单_已完成, O.ID, ref int_busy))
            {
                MessageBoxEx("该订单票 - 被 " + int_busy + " 打开");
                return;
            }
            Open_订单票(State_窗口票状态.只读, O);
            this.lstv_已完成.Focus();
        }
         
        private void lstv_已完成_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.btn_打开已完成.PerformClick();
        }

        private void lstv_已完成_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.btn_打开已完成.PerformClick();
            }
        }

        /// <summary>
        /// Both branches reload the linked outbound-slip list, so it follows the new selection or
        /// is refreshed when nothing is selected.
        /// </summary>
        private void lstv_已完成_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.lstv_已完成.SelectedItems.Count >= 1)
            {
                this.btn_打开已完成.Enabled = true;
                this.btn_反完成.Enabled = true;
                this.Refresh_list完成订单对应出库单();
            }
            else
            {
                this.btn_反完成.Enabled = false;
                this.btn_打开已完成.Enabled = false;
                this.Refresh_list完成订单对应出库单();
            }

        }

        private void btn_查询已完成_Click(object sender, EventArgs e)
        {
            this.refresh_List已完成();
        }

        private void btn_查看入库单_Click(object sender, EventArgs e)
        {
            if (this.lstv_出库单_完成订单.Items.Count < 1)
            {
                return;
            }
            if (this.lstv_出库单_完成订单.SelectedItems.Count < 1)
            {
                return;
            }
            // Same pattern as opening a completed order, but the record is cast to o_Piao_Out and
            // a missing slip only reloads the slip list.
            _ClosePoint = lstv_出库单_完成订单.PointToScreen(this._UserMousePostion);
            int int_ID = Convert.ToInt32(lstv_出库单_完成订单.SelectedItems[0].Tag);
            Parameters.o_Piao_Out O = (Parameters.o_Piao_Out)Parameters.My_Database.o_Get_Piao(int_ID.ToString());
            if (O == null)
            {
                MessageBoxEx("单据已删除，请刷新！");
                this.Refresh_list完成订单对应出库单();
                return;
            }
            int int_busy = 0;
            if (Parameters.My_System.忙状态控制.TestBusy_票(Parameters.My_System.BusyState_功能.入库单, O.ID, ref int_busy))
            {
                MessageBoxEx("该订单票 - 被 " + int_busy + " 打开");
                return;
            }
            // A slip whose status text is 删除 opens in 修改 mode and the slip list is reloaded once
            // Open_出库单 returns; any other status opens read-only.
            if (Parameters.My_System.Enum_单据状态_Text(O.ZhuangTai) == "删除")
            {
                Open_出库单(State_窗口票状态.修改, O); 
                this.Refresh_list完成订单对应出库单();
            }
            else
            {
                Open_出库单(State_窗口票状态.只读, O);
            }
        }


        private void lstv_入库单_完成订单_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.btn_查看入库单.PerformClick();
            }
        }

        private void lstv_入库单_完成订单_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.btn_查看入库单.PerformClick();
        }
        private void btn_草稿_Click(object sender, EventArgs e)
        {
            tab_订单.SelectedTab = tab_草稿;

            // The background images mark the active tab: the chosen button gets 即时录入状态 and the
            // other two get 全部未完成.
            this.btn_草稿.Style.BackgroundImage = (Image)Properties.Resources.ResourceManager.GetObject("即时录入状态");
            this.btn_已审核.Style.BackgroundImage = (Image)Properties.Resources.ResourceManager.GetObject("全部未完成");
            this.btn_已完成.Style.BackgroundImage = (Image)Properties.Resources.ResourceManager.GetObject("全部未完成");
            this.refresh_List草稿();
        }

        private void btn_已审核_Click(object sender, EventArgs e)
        {
            tab_订单.SelectedTab = tab_已审核;
            this.btn_草稿.Style.BackgroundImage = (Image)Properties.Resources.ResourceManager.GetObject("全部未完成");
            this.btn_已审核.Style.BackgroundImage = (Image)Properties.Resources.ResourceManager.GetObject("即时录入状态");
            this.btn_已完成.Style.BackgroundImage = (Image)Properties.Resources.ResourceManager.GetObject("全部未完成");
            refresh_List已审核();

        }
         
        private void btn_已完成_Click(object sender, EventArgs e)
        {
            tab_订单.SelectedTab = tab_完成;
            this.btn_草稿.Style.BackgroundImage = (Image)Properties.Resources.ResourceManager.GetObject("全部未完成");
            this.btn_已审核.Style.BackgroundImage = (Image)Properties.Resources.ResourceManager.GetObject("全部未完成");
            this.btn_已完成.Style.BackgroundImage = (Image)Properties.Resources.ResourceManager.GetObject("即时录入状态");
            refresh_List已完成();

        }

        private void btn_审核_Click(object sender, EventArgs e)
        {
            // Auditing works only from the draft tab with exactly one selected order; each failed
            // precondition shows a message and stops.
            if (this.tab_订单.SelectedTab != this.tab_草稿)
            {
                MessageBoxEx("请在草稿中选择要审核的订单！");
                return;
            }
            if (this.lstv_草稿.Items.Count < 1)
            {
                MessageBoxEx("没有要审核的订单！");
                return;
            }
            if (lstv_草稿.SelectedItems.Count < 1)
            {
                MessageBoxEx("没有要审核的订单！");
                return;
            }
            if (lstv_草稿.SelectedItems.Count > 1)
            {
                MessageBoxEx("一次只能审核一张订单！");
                return;
            }

            int int_ID = Convert.ToInt32(this.lstv_草稿.SelectedItems[0].Tag);

            Parameters.o_Piao_Out_Order O = (Parameters.o_Piao_Out_Order)Parameters.My_Database.o_Get_Piao(int_ID.ToString());
            if (O == null)
            {
                MessageBoxEx("该订单票不存在：" + int_ID);
                return;
            }
            // Validation runs before the confirmation so that known problems are reported without
            // asking the user first.
            string str_info = checkCode_审核(O.ID);
            if (str_info != "")
            {
                MessageBoxEx(str_info);
                return;
            }
            if (MessageBoxEx("审核之后单据将不能修改，将要审核所有选定的草稿，是否要继续?", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }
            // The same check runs again after the confirmation, since the record can change or be
            // opened elsewhere while the dialog waits.
            str_info = checkCode_审核(O.ID);
            if (str_info != "")
            {
                MessageBoxEx(str_info);
                return;
            }
            O.Set_单据状态("已审核");
            // When saving fails, the message is shown and the lists are not refreshed, although
            // the in-memory object already holds the new status.
            if (!O.bool_Updata("审核"))
            {
                MessageBoxEx("审核失败！");
                return;
            }
            this.refresh_List草稿();
            refresh_List已审核();
            ReFresh_list审核订单对应出库单();
        }
        /// <summary>
        /// Returns an empty string when the order may be audited, otherwise the message to show;
        /// the missing-record and wrong-status cases also reload all three lists.
        /// </summary>
        string checkCode_审核(int int_订单票ID)
        {
            Parameters.o_Piao_Out_Order O = (Parameters.o_Piao_Out_Order)Parameters.My_Database.o_Get_Piao(int_订单票ID.ToString());
            if (O == null)
            {
                refresh_List草稿();
                refresh_List已审核();
                refresh_List已完成();
                return "该订单票已被删除，请刷新后操作...";
            }
            // Only an order whose status text is exactly 删除 gets past this gate; for any other
            // status, the current status is returned as the message.
            if (Parameters.My_System.Enum_单据状态_Text(O.ZhuangTai) != "删除")
            {
                refresh_List草稿();
                refresh_List已审核();
                refresh_List已完成();
                string str_单据状态 = Parameters.My_System.Enum_单据状态_Text(O.ZhuangTai);
                return "当前状态 " + str_单据状态;
            }

            int int_busy = 0;
            if (Parameters.My_System.忙状态控制.TestBusy_票(Parameters.My_System.BusyState_功能.订单_已完成, O.ID, ref int_busy))
            {
                return "该订单票 - 被 " + int_busy + " 打开";
            }
            DateTime DT = O.TiHuo_Date;
            // A delivery date whose Date equals DateTime.MinValue, the default for an unset
            // DateTime, means no delivery date was entered.
            if (DT.Date == DateTime.MinValue)
            {
                return "该票没有提货日期不能审核！";
            }
            // A customer ID of zero or below counts as having no customer.
            if (O.KeHu_ID <= 0)
            {
                return "该票没有客户不能审核！";
            }
            // The database check returns an empty string when it finds no problem, otherwise text
            // that gets "，不能审核！" appended.
            string str_info = (string)Parameters.My_Database.str_Check_出库订单(O.ID.ToString());
            if (str_info != "")
            {
                return str_info + "，不能审核！";
            }
            return "";
        }
    }
}
