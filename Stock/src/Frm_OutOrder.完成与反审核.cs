/*
 * Moves a selected outbound order between stored statuses from list-view buttons, and opens an
 * order in an embedded edit form. The 完成 and 反完成 handlers are inverses: one changes status
 * GetString(1912) to GetString(1970) and the other changes it back. 反审核 changes GetString(1912) to
 * GetString(5892). Each handler checks the tab and selection, reloads the order by ID, and runs
 * its check method both before and after an OK/Cancel prompt. It then sets 状态, saves, and
 * refreshes the affected lists. Open_订单票 takes the busy lock on the order before hosting
 * Frm_OutOrder_Edit inside panel_编辑窗口容器.
 */
using System;
using System.Windows.Forms;
using Parameters;
using DevComponents.DotNetBar;
using Parameters.My_System;
using System.Runtime.CompilerServices;

namespace Stock
{
    public partial class Frm_OutOrder : Frame.FrmBaseFrame
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_完成_Click(object sender, EventArgs e)
        {
            int t_int票ID_已审 = -1;
            o_Piao_Out_Order oPiaoOutOrder;

            if (tab_订单.SelectedTab != tab_已审核)
            {
                MessageBox.Show(GetString(23948));
                return;
            }

            if ((lstv_已审核.Items.Count < 1) || (lstv_已审核.SelectedItems.Count < 1))
            {
                MessageBox.Show(GetString(23968));
                return;
            }

            // The list item's Tag holds the order ID; Convert.ToInt32 turns a null Tag into 0.
            t_int票ID_已审 = Convert.ToInt32(lstv_已审核.SelectedItems[0].Tag);
            oPiaoOutOrder = (o_Piao_Out_Order)o_Piao_Out_Order.v_线程_票ID(t_int票ID_已审.ToString());
            if ((oPiaoOutOrder == null))
            {
                MessageBox.Show(String.Format(GetString(23994), t_int票ID_已审));
                return;
            }

            // An empty string means the order may proceed; any other value is the message to show.
            string t_string_Tips = chkeckCode_完成(oPiaoOutOrder.票ID);
            if (t_string_Tips != "")
            {
                MessageBox.Show(t_string_Tips);
                return;
            }

            if (MessageBox.Show(GetString(24026), "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }

            // The check runs again after the prompt, because the order can change while the dialog
            // is open. Without this second pass, a stale status or a busy lock taken meanwhile
            // would be overwritten.
            t_string_Tips = chkeckCode_完成(oPiaoOutOrder.票ID);
            if (t_string_Tips != "")
            {
                MessageBox.Show(t_string_Tips);
                return;
            }

            oPiaoOutOrder.状态 = GetString(1970);
            // On a failed save, the method returns before refreshing any list.
            if (!oPiaoOutOrder.Save(GetString(1980)))
            {
                MessageBox.Show(GetString(1988));
                return;
            }

            // A successful save moves the order from the 已审核 list to the 已完成 list, so both lists
            // and their linked outbound-document lists are reloaded.
            refresh_List已审核();
            ReFresh_list审核订单对应出库单();
            refresh_List已完成();
            Refresh_list完成订单对应出库单();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string chkeckCode_完成(int int_订单票ID)
        {
            o_Piao_Out_Order oPiaoOutOrder = (o_Piao_Out_Order)o_Piao_Out_Order.v_线程_票ID(int_订单票ID.ToString());

            if ((oPiaoOutOrder == null))
            {
                // A vanished order or an unexpected status refreshes the lists, so the user sees
                // the current state behind the returned message.
                refresh_List草稿();
                refresh_List已审核();
                refresh_List已完成();
                return GetString(1894);
            }

            if (oPiaoOutOrder.状态 != GetString(1912))
            {
                refresh_List草稿();
                refresh_List已审核();
                refresh_List已完成();
                return String.Concat(GetString(1922), oPiaoOutOrder.状态);
            }

            int o忙状态编号KEY = 0;
            // TestBusy_票 reports through o忙状态编号KEY which busy entry holds the order, and that key
            // is placed in the message. This branch refreshes no lists.
            if (忙状态控制.TestBusy_票(BusyState_功能.Type_订单, oPiaoOutOrder.票ID, ref o忙状态编号KEY))
            {
                return String.Concat(GetString(1930), o忙状态编号KEY, GetString(1952));
            }

            return "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_反完成_Click(object sender, EventArgs e)
        {
            int t_int票ID_已审 = -1;
            o_Piao_Out_Order oPiaoOutOrder;

            if (tab_订单.SelectedTab != tab_完成)
            {
                MessageBox.Show(GetString(24050));
                return;
            }

            if ((lstv_已完成.Items.Count < 1) || (lstv_已完成.SelectedItems.Count < 1))
            {
                MessageBox.Show(GetString(24070));
                return;
            }

            // Here the ID comes from the 已完成 list instead of 已审核.
            t_int票ID_已审 = Convert.ToInt32(lstv_已完成.SelectedItems[0].Tag);
            oPiaoOutOrder = (o_Piao_Out_Order)o_Piao_Out_Order.v_线程_票ID(t_int票ID_已审.ToString());
            if ((oPiaoOutOrder == null))
            {
                MessageBox.Show(String.Format(GetString(23994), t_int票ID_已审));
                return;
            }

            string t_string_Tips = checkCode_反完成(oPiaoOutOrder.票ID);
            if (t_string_Tips != "")
            {
                MessageBox.Show(t_string_Tips);
                return;
            }

            if (MessageBox.Show(GetString(24098), "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }

            // The check is repeated after the prompt for the same reason as in btn_完成_Click.
            t_string_Tips = checkCode_反完成(oPiaoOutOrder.票ID);
            if (t_string_Tips != "")
            {
                MessageBox.Show(t_string_Tips);
                return;
            }

            // Status GetString(1912) is the one that chkeckCode_完成 requires, so the order can be
            // completed again afterwards.
            oPiaoOutOrder.状态 = GetString(1912);
            if (!oPiaoOutOrder.Save(GetString(1980)))
            {
                MessageBox.Show(GetString(24124));
                return;
            }

            refresh_List已审核();
            ReFresh_list审核订单对应出库单();
            refresh_List已完成();
            Refresh_list完成订单对应出库单();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string checkCode_反完成(int int_订单票ID)
        {
            o_Piao_Out_Order oPiaoOutOrder = (o_Piao_Out_Order)o_Piao_Out_Order.v_线程_票ID(int_订单票ID.ToString());

            if ((oPiaoOutOrder == null))
            {
                refresh_List草稿();
                refresh_List已审核();
                refresh_List已完成();
                Refresh_list完成订单对应出库单();
                return GetString(1894);
            }

            if (oPiaoOutOrder.状态 != GetString(1970))
            {
                refresh_List草稿();
                refresh_List已审核();
                refresh_List已完成();
                Refresh_list完成订单对应出库单();
                return String.Concat(GetString(1922), oPiaoOutOrder.状态);
            }

            int o忙状态编号KEY = 0;
            if (忙状态控制.TestBusy_票(BusyState_功能.Type_订单, oPiaoOutOrder.票ID, ref o忙状态编号KEY))
            {
                return String.Concat(GetString(1930), o忙状态编号KEY, GetString(1952));
            }

            return "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_反审核_Click(object sender, EventArgs e)
        {
            int t_int票ID_已审 = -1;
            o_Piao_Out_Order oPiaoOutOrder;

            // The operator's right is checked before anything else, so a user without it gets a
            // message even when nothing is selected.
            if (!biz_Right.os_NowOperatorRights.CheckRight(GetString(5866), GetString(22892)))
            {
                MessageBox.Show(GetString(24138));
                return;
            }

            // Unlike the other handlers, an empty list or selection returns here without a
            // message.
            if ((lstv_已审核.Items.Count < 1) || (lstv_已审核.SelectedItems.Count < 1))
            {
                return;
            }

            // The stored mouse position is converted into lstv_已审核 client coordinates and kept in
            // _ClosePoint.
            _ClosePoint = lstv_已审核.PointToClient(_UserMousePostion);

            t_int票ID_已审 = Convert.ToInt32(lstv_已审核.SelectedItems[0].Tag);
            oPiaoOutOrder = (o_Piao_Out_Order)o_Piao_Out_Order.v_线程_票ID(t_int票ID_已审.ToString());
            if ((oPiaoOutOrder == null))
            {
                MessageBox.Show(String.Format(GetString(24162), t_int票ID_已审));
                return;
            }

            string t_string_Tips = checkCode_反审核(oPiaoOutOrder.票ID);
            if (t_string_Tips != "")
            {
                MessageBox.Show(t_string_Tips);
                return;
            }

            if (MessageBox.Show(GetString(24194), "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }

            t_string_Tips = checkCode_反审核(oPiaoOutOrder.票ID);
            if (t_string_Tips != "")
            {
                MessageBox.Show(t_string_Tips);
                return;
            }

            // Status GetString(5892) is set here, and the draft list is refreshed below so the
            // order appears there.
            oPiaoOutOrder.状态 = GetString(5892);
            if (!oPiaoOutOrder.Save(GetString(1980)))
            {
                MessageBox.Show(GetString(24220));
                return;
            }

            refresh_List草稿();
            refresh_List已审核();
            ReFresh_list审核订单对应出库单();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string checkCode_反审核(int int_订单票ID)
        {
            o_Piao_Out_Order oPiaoOutOrder = (o_Piao_Out_Order)o_Piao_Out_Order.v_线程_票ID(int_订单票ID.ToString());

            if ((oPiaoOutOrder == null))
            {
                refresh_List草稿();
                refresh_List已审核();
                ReFresh_list审核订单对应出库单();
                refresh_List已完成();
                return GetString(1894);
            }

            if (oPiaoOutOrder.状态 != GetString(1912))
            {
                refresh_List草稿();
                refresh_List已审核();
                ReFresh_list审核订单对应出库单();
                refresh_List已完成();
                return String.Concat(GetString(1922), oPiaoOutOrder.状态);
            }

            int o忙状态编号KEY = 0;
            if (忙状态控制.TestBusy_票(BusyState_功能.Type_订单, oPiaoOutOrder.票ID, ref o忙状态编号KEY))
            {
                return String.Concat(GetString(1930), o忙状态编号KEY, GetString(1952));
            }

            // The source ID is GetString(24234) followed by the order ID. For order 57 it is that
            // prefix plus "57".
            String t_SourceID = String.Concat(GetString(24234), oPiaoOutOrder.票ID.ToString());
            os_Piao_Out oPiaoOut = (os_Piao_Out)os_Piao_Out.v_线程_GetOSAmount_号(t_SourceID);
            // Any record found for that source ID blocks the change.
            if ((oPiaoOut != null))
            {
                return GetString(24254);
            }

            return "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Open_订单票(State_窗口票状态 state_窗口票状态, o_Piao_Out_Order oPiaoOutOrder)
        {
            // An unset state is rejected before any field changes.
            if (state_窗口票状态 == default(State_窗口票状态))
            {
                MessageBox.Show(GetString(6790));
                return;
            }

            // Both fields are stored before the checks below, so they keep these values even when
            // an early return follows.
            _state_窗口票状态 = state_窗口票状态;
            _oPiaoOutOrder = oPiaoOutOrder;

            // Only 修改 and 只读 need an existing order and the busy lock. Other states open the
            // editor without taking a lock and with an empty _PiaoOutID.
            if ((state_窗口票状态 == State_窗口票状态.修改) || (state_窗口票状态 == State_窗口票状态.只读))
            {
                // A null order in these states returns without a message, and the cursor is still
                // unchanged.
                if ((oPiaoOutOrder == null))
                {
                    return;
                }

                // If SetBusy_票 fails, the editor does not open.
                if (!忙状态控制.SetBusy_票(BusyState_功能.Type_订单, oPiaoOutOrder.票ID))
                {
                    MessageBox.Show(GetString(4810));
                    return;
                }
            }

            // The wait cursor is set only after every early return, and it is reset at the end of
            // this method.
            this.Cursor = Cursors.WaitCursor;
            panel_编辑窗口容器.Left = 1;
            panel_编辑窗口容器.Top = 1;
            panel_编辑窗口容器.Dock = DockStyle.None;
            panel_编辑窗口容器.Controls.Clear();
            panel_编辑窗口容器.Visible = true;
            _FrmOutLibEdit = null;

            _FrmOutOrderEdit = new Frm_OutOrder_Edit();
            // A Form must have TopLevel set to false before it can be added to a control's
            // Controls collection.
            _FrmOutOrderEdit.TopLevel = false;
            _FrmOutOrderEdit._WindowState = state_窗口票状态.ToString();
            _FrmOutOrderEdit._PiaoOutID = ((oPiaoOutOrder != null)) ? oPiaoOutOrder.票ID.ToString() : "";
            _FrmOutOrderEdit.Show();
            panel_编辑窗口容器.Controls.Add(_FrmOutOrderEdit);
            _FrmOutOrderEdit.Dock = DockStyle.Fill;
            panel_Top.Visible = false;
            // The panel is undocked while it is cleared and refilled, then docked to fill the
            // window, and panel_Top and btn_新票 are hidden.
            panel_编辑窗口容器.Dock = DockStyle.Fill;
            this.Cursor = Cursors.Default;
            btn_新票.Visible = false;
            panel_编辑窗口容器.BringToFront();
        }
    }
}
