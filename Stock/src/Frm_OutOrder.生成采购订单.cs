/*
 * Partial code for the outbound-order window: it guards closing while an edit form is docked,
 * turns a selected approved sales order into a pending purchase order, and opens a dialog of fully
 * converted orders. Closing asks each docked editor in turn to close and cancels if the panel
 * still holds a control. Generation checks selection, the header and a busy lock before
 * confirming, then reports the returned error or the new ID.
 */
using System;
using System.Windows.Forms;

using DevComponents.DotNetBar;

using Frame;

using Parameters;
using Parameters.XiaoShou;
using Finance.HeTong;
using Finance.XiaoShou;

namespace Stock
{
    public partial class Frm_OutOrder : FrmBaseFrame
    {
        private void Frm_OutOrder_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (panel_编辑窗口容器.Controls.Count != 0)
            {
                if (_FrmOutLibEdit != null)
                {

                    base.FormClosing(_FrmOutLibEdit);

                    // If the editor is still in the panel after the base close attempt, it stayed
                    // open, so closing is cancelled before the second editor is tried.
                    if (panel_编辑窗口容器.Controls.Count != 0)
                    {
                        e.Cancel = true;
                        return;
                    }
                }

                if (_FrmOutOrderEdit != null)
                {

                    base.FormClosing(_FrmOutOrderEdit);

                    if (panel_编辑窗口容器.Controls.Count != 0)
                    {
                        e.Cancel = true;
                    }

                }
            }

        }



        private void btn_生成采购订单_Click(object sender, EventArgs e)
        {
            if (lstv_已审核.Items.Count < 1)
            {
                return;
            }
            if (lstv_已审核.SelectedItems.Count < 1)
            {
                return;
            }

            ListViewItem o已审核销售订单项 = lstv_已审核.SelectedItems[0];
            if (o已审核销售订单项.Tag == null)
            {
                MessageBoxEx.Show("销售订单 " + o已审核销售订单项.Text + " 数据无效", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // The Tag holds the order guid as text; int.Parse throws if it is not numeric.
            int Piao_guid = int.Parse(o已审核销售订单项.Tag.ToString());
            Parameters.o_Piao_Out_Order o票头 = Finance.HeTong.来往票.DataIO.Get_o_Piao_Out_Order_By_guid(Piao_guid.ToString());
            if (o票头 == null)
            {
                MessageBoxEx.Show("选择的 出库单 不存在");
                // The header is gone, so all three lists are reloaded to drop the stale entry.
                refresh_List草稿();
                refresh_List已审核();
                refresh_List已完成();
                return;
            }
            int ParentBusyType票据GUID = 0;

            // A true result means the purchase-order function is busy for this guid; the out value
            // is the bill guid shown to the user.
            if (My_System.忙状态控制.TestBusy_票((My_System.BusyState_功能.采购订单),Piao_guid,out ParentBusyType票据GUID))
            {
                MessageBoxEx.Show("采购订单 " + ParentBusyType票据GUID + " 正在修改\r\n 请稍后再试");
                return;
            }

            if (MessageBoxEx.Show("确定为此销售订单生成[采购订单(等待审核)]", "确定", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }
            string ID = "";
            string notExisteMessage = Parameters.XiaoShou.销售订单.Create_PiaoSoldalix_采购订单(Piao_guid.ToString(), out ID);

            // A non-empty message means failure; if both the message and the ID are empty, nothing
            // is shown.
            if (notExisteMessage != "")
            {
                MessageBoxEx.Show(notExisteMessage, "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else if (ID != "")
            {
                MessageBoxEx.Show("生成成功\r\n" + ID + "\r\n已添加的采购订单单据");
            }
        }
        private void btn_已审核查询_Click(object sender, EventArgs e)
        {
            refresh_List已审核();
        }


        private void btn_已全部转化的订单_Click(object sender, EventArgs e)
        {
            FrmD_已全部转化的销售订单 o = new FrmD_已全部转化的销售订单();
            // Customer and salesperson filters are passed from the Tags only when the text is
            // non-empty.
            if (!(txt_顾客.Text == ""))
            {
                o._oCustomer = (o_Customer)txt_顾客.Tag;
            }
            if (!(btn_业务员.Text == ""))
            {
                o._oEmployee = (o_Employee)btn_业务员.Tag;
            }

            base.OpenFrmD(o);
            refresh_List草稿();
            refresh_List已审核();
            refresh_List已完成();
        }
    }
}
