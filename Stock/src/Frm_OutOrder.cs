/*
 * Handlers for a form's three order lists and their buttons. Double-click and Return on a list are
 * routed through PerformClick on that list's button, so every path runs the same checks. Opening
 * an approved order first checks its Tag and void flag, and refreshes all three lists when it
 * stops there. It then runs a busy check before opening the order read-only. Selection changes
 * toggle the approved-list buttons and reload the related outbound orders.
 */
using System;
using System.Windows.Forms;

using System.Drawing;
using Parameters;


namespace Stock
{
    public partial class Frm_OutOrder : Frame.FrmBaseFrame
    {
        private void btn_新票_Click(object sender, EventArgs e)
        {
            // The point is the centre of lstv_草稿 offset by 14,34; e.g. a 200x100 list gives
            // (114,84), and the result of Show_IButtionList replaces it.
            _ClosePoint = new
                Point(14 + (lstv_草稿.Size.Width / 2),
                      34 + (lstv_草稿.Size.Height / 2));

            _ClosePoint = lstv_草稿.Show_IButtionList(_ClosePoint);

            // A new ticket has no order object yet, so null is passed.
            Open_订单票(State_窗口票状态.新增, null); ;
            lstv_草稿.Focus();
        }

        private void lstv_草稿_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            btn_打开草稿.PerformClick();
        }

        private void lstv_草稿_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btn_打开草稿.PerformClick();
            }
        }
        private void btn_查看已审核_Click(object sender, EventArgs e)
        {
            // With no selection nothing happens, so the Count >= 1 test below always holds.
            if (lstv_已审核.SelectedItems.Count < 1)
            {
                return;
            }

            int id_deskState = 0;
            if (lstv_已审核.SelectedItems.Count >= 1)
            {
                _ClosePoint = lstv_草稿.Show_IButtionList(_UserMousePostion);

                Parameters.o_Piao_Out_Order piao;

                // Tag carries the order object; a Tag of another type would throw here rather than
                // give null.
                piao = (Parameters.o_Piao_Out_Order)lstv_已审核.SelectedItems[0].Tag;
                if (piao == null)
                {
                    MessageBox.Show("请在已审核的订单列表中选择对应的订单");
                    refresh_List草稿();
                    refresh_List已审核();
                    refresh_List已完成();
                    return;
                }

                if (piao.是否作废 == "是")
                {
                    MessageBox.Show("该单据已经作废");
                    refresh_List草稿();
                    refresh_List已审核();
                    refresh_List已完成();
                    return;
                }

                // The ticket opens only when TestBusy_票 returns false; otherwise id_deskState,
                // filled by ref, supplies the window number in the message and nothing opens.
                if (!My_System.忙状态控制.TestBusy_票(My_System.BusyState_功能.订单票操作,
                                         WorkingOrder_出库, ref id_deskState))
                {
                    Open_订单票(State_窗口票状态.只读, piao); ;
                    lstv_已审核.Focus();
                    return;
                }

                MessageBox.Show("单据有" + id_deskState.ToString() +
                                "号窗口正在操作" + "，现在请在只读状态下查看");
            }
        }

        private void lstv_已审核_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            btn_查看已审核.PerformClick();
        }



        private void lstv_已审核_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btn_查看已审核.PerformClick();
            }
        }

        private void lstv_已审核_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lstv_已审核.SelectedItems.Count >= 1)
            {
                btn_完成.Enabled = true;

                btn_查看已审核.Enabled = true;

                btn_删除已审核.Enabled = true;

                btn_新入库票.Enabled = true;
            }
            else
            {
                btn_完成.Enabled = false; ;
                btn_查看已审核.Enabled = false;
                btn_删除已审核.Enabled = false;
                btn_新入库票.Enabled = false;
            }

            // This button follows only the permission flag, not the selection.
            btn_反审核.Enabled = _isHave_单据反审核权;

            // Runs on every selection change, including when the selection becomes empty.
            ReFresh_list审核订单对应出库单();
        }
    }
}
