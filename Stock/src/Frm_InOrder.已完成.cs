/*
 * Event handlers for the inbound-order form's reviewed-order, completed-order and receipt lists.
 * The two delete handlers follow the same sequence. They check the selection and the busy state
 * with TestBusy_票, ask 删除订单 or 删除CIPiao_In whether the record may be deleted, and ask the user to
 * confirm. They then recheck the busy state, delete, log the outcome through oPrint and refresh
 * the affected lists. The open and view handlers run a similar selection, status and busy check,
 * then open the record read-only. Double-click and Enter on the lists route to these buttons
 * through PerformClick.
 */
#region 引用
using System;
using System.Drawing;
using System.Windows.Forms;
using Frame.Operate;
using Frame;
using Frame.操作员;
using Parameters;

using DevComponents.DotNetBar;
using DataQuery;
using Frame.Print;
using Common;
#endregion

namespace Stock
{
    public partial class Frm_InOrder : Frame.FrmBaseFrame
    { 
        #region 按钮消息>>
        /// <summary>
        /// Deletes the order selected in lstv_已审核. Each early exit shows a resource message and
        /// returns without touching the data.
        /// </summary>
        private void btn_删除已审核_Click(object sender, EventArgs e)
        { 
            // With no selection, the delete-draft, open-completed and view-receipt buttons are
            // disabled before the warning is shown.
            if (lstv_已审核.SelectedItems.Count == 0)
            {
                btn_删除草稿入库单.Enabled = false;
                btn_打开已完成.Enabled = false;
                btn_查看入库单.Enabled = false;
                MessageBox.Show(Frame.Operate.Operate.GetResourceString("1161"), Frame.Operate.Operate.GetResourceString("1181"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // The list item's Tag carries the order object. The as-cast yields null for an empty
            // or differently typed Tag, which the next check treats the same as no selection.
            o_Piao_In_Order oDelete订单 = this.lstv_已审核.SelectedItems[0].Tag as o_Piao_In_Order;
            if (oDelete订单 == null)
            {
                MessageBox.Show(Frame.Operate.Operate.GetResourceString("1161"), Frame.Operate.Operate.GetResourceString("1181"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            //判断是否存在数据应用。
            int 忙状态应用 = 0;
            // An order already marked busy is not touched. The drafts list is refreshed and the
            // handler returns.
            if (Parameters.My_System.忙状态控制.TestBusy_票(Parameters.My_System.BusyState_功能.票_订单, 订单ID(oDelete订单), ref 忙状态应用))
            {
                MessageBox.Show(Frame.Operate.Operate.GetResourceString("1163"));
                refresh_List草稿();
                return;
            }

            // The validation returns text describing why deletion is not allowed. An empty string
            // means the order passed.
            String 验证出错信息 = (string)删除订单.验证数据可删除性(订单ID(oDelete订单).ToString());

            // Non-administrators are blocked if validation returned any text or DateUsedTime is
            // set. For example, a non-administrator with empty text but a set DateUsedTime is
            // stopped here, while an administrator with non-empty text goes on to the
            // confirmation.
            if (((验证出错信息.Length != 0) || (oDelete订单.DateUsedTime != null)) && !Parameters.My_System.操作员_当前.BlAdministrators)
            {
                MessageBox.Show(string.Concat(Frame.Operate.Operate.GetResourceString("1209"),oDelete订单), Frame.Operate.Operate.GetResourceString("1181"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // On Cancel nothing is deleted. If the reviewed list is empty, its buttons are
            // disabled. Otherwise the first item is selected when none is, and the draft, reviewed
            // and completed lists are reloaded.
            if (MessageBox.Show(Frame.Operate.Operate.GetResourceString("1177"), Frame.Operate.Operate.GetResourceString("1180"), MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                if (this.lstv_已审核.Items.Count < 1)
                {
                    btn_反完成.Enabled = false;
                    btn_打开已完成.Enabled = false;
                    btn_查看入库单.Enabled = false;
                    return;
                }

                if (this.lstv_已审核.SelectedIndices.Count < 1)
                {
                    this.lstv_已审核.Items[0].Selected = true;
                }

                refresh_List草稿(); 
               
                refresh_List已审核();

                // The first completed item is selected before the completed list is refreshed.
                if(lstv_已完成.Items.Count >= 1)
                {
                    lstv_已完成.Items[0].Selected = true;
                }

                refresh_List已完成();

                return;
            }

            //>004; 忙状态控制。
            int openID=0;
            // The busy state is read again right before deleting, so a change made while the
            // confirmation dialog was open is still caught.
            if (Parameters.My_System.忙状态控制.TestBusy_票(Parameters.My_System.BusyState_功能.票_订单, 订单ID(oDelete订单), ref openID))
            {
                MessageBox.Show(Frame.Operate.Operate.GetResourceString("8662"));
            }
            else
            {
                // 数据删除 returns a message string. Null or empty counts as success and anything else
                // as failure.
                String sMesss = (String)删除订单.数据删除(订单ID(oDelete订单).ToString());

                if(string.IsNullOrEmpty(sMesss))
                {
                    //显示草稿订单。
                    this.oPrint.动作记录_操作成功(oDelete订单.ToString());
                    refresh_List草稿();
                }
                else
                {
                    this.oPrint.动作记录_操作失败(oDelete订单.ToString());
                    MessageBox.Show(Frame.Operate.Operate.GetResourceString("1164"), Frame.Operate.Operate.GetResourceString("1181"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }

            // The reviewed and completed lists are refreshed whatever the outcome, including the
            // busy branch.
            refresh_List已审核();
            
            if (lstv_已完成.Items.Count >= 1)
            {
                lstv_已完成.Items[0].Selected = true;
            }

            refresh_List已完成(); 
        }

        /// <summary>
        /// Handles the Click event of the btn_供应商 control.
        /// 选择或清除供应商。
        /// </summary>
        private void btn_供应商_Click(object sender, EventArgs e)
        { 
            // The button toggles. Non-empty text means a supplier is set, so the click clears both
            // Text and Tag and restores the caption instead of opening the chooser.
            if (this.txt_供应商.Text != "")
            {
                this.txt_供应商.Text = "";
                this.txt_供应商.Tag = null;

                btn_供应商.Text = Frame.Operate.Operate.GetResourceString("15950");

                refresh_List已审核();
                return;
            }
            Common.FrmD_ChooseSupplier foSupplier = new Common.FrmD_ChooseSupplier();
            // Closing the chooser without OK leaves the current supplier state and the list
            // unchanged.
            if (foSupplier.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // Tag keeps the chosen supplier object and Text shows its name. The reviewed list is
            // then reloaded.
            this.txt_供应商.Tag = foSupplier.oSupplier;

            this.txt_供应商.Text = foSupplier.oSupplier.供应商名称;

            btn_供应商.Text = Frame.Operate.Operate.GetResourceString("15995");

            refresh_List已审核(); 
        }

        /// <summary>
        /// Deletes the receipt selected in lstv_入库单_审核订单. It uses the same check sequence as the
        /// order delete, but with the 票_入_出_单 busy category, 删除CIPiao_In and a bool result.
        /// </summary>
        private void btn_删除草稿入库单_Click(object sender, EventArgs e)
        {
            if (lstv_入库单_审核订单.SelectedItems.Count==0)
            {
                MessageBox.Show(Frame.Operate.Operate.GetResourceString("1162"), Frame.Operate.Operate.GetResourceString("1181"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            o_Piao_In o入库单 = this.lstv_入库单_审核订单.SelectedItems[0].Tag as o_Piao_In;

            if (o入库单 == null)
            {
                MessageBox.Show(Frame.Operate.Operate.GetResourceString("1162"), Frame.Operate.Operate.GetResourceString("1181"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            //判断是否存在数据应用。
            int 忙状态使用 = 0;
            // A busy receipt is not touched. The receipts of the reviewed order are reloaded and
            // the handler returns.
            if (Parameters.My_System.忙状态控制.TestBusy_票(Parameters.My_System.BusyState_功能.票_入_出_单, ywID(o入库单), ref 忙状态使用))
            {
                MessageBox.Show(Frame.Operate.Operate.GetResourceString("1163"));
                ReFresh_list审核订单对应入库单();
                return;
            }

            String 验证出错信息 = (string)删除CIPiao_In.验证数据可删除性(ywID(o入库单).ToString());

            // Same rule as for orders: validation text or a set DateUsedTime blocks everyone
            // except administrators.
            if (((验证出错信息.Length != 0) || (o入库单.DateUsedTime != null)) &&!Parameters.My_System.操作员_当前.BlAdministrators)
            {
                MessageBox.Show(String.Concat(Frame.Operate.Operate.GetResourceString("1208"),o入库单), Frame.Operate.Operate.GetResourceString("1181"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (MessageBox.Show(Frame.Operate.Operate.GetResourceString("1176"), Frame.Operate.Operate.GetResourceString("1180"), MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                // On Cancel with an empty list, the buttons are disabled. Otherwise the receipts
                // are reloaded.
                if (this.lstv_入库单_审核订单.Items.Count < 1)
                {
                    btn_删除草稿入库单.Enabled = false;
                    btn_打开已完成.Enabled = false;
                    btn_查看入库单.Enabled = false;
                    return;
                }
                ReFresh_list审核订单对应入库单();
                return;
            }

            //>004; 忙状态控制。
            int openID = 0;
            // The flag stays false when the busy check fails. In that case control falls into the
            // failure branch, which logs a failed action and shows message 1164 after message
            // 8663.
            bool is_删除成功 = false;
            if (Parameters.My_System.忙状态控制.TestBusy_票(Parameters.My_System.BusyState_功能.票_入_出_单, ywID(o入库单), ref openID))
            {
                MessageBox.Show(Frame.Operate.Operate.GetResourceString("8663"));
            }
            else
            {
                // 数据删除 here returns a bool that is cast directly. True means the receipt was
                // deleted.
                is_删除成功 = (bool)删除CIPiao_In.数据删除(ywID(o入库单).ToString());
            }

            if (is_删除成功)
            {
                this.oPrint.动作记录_操作成功(o入库单.ToString());
                this.ReFresh_list审核订单对应入库单();
            }
            else
            {
                this.oPrint.动作记录_操作失败(o入库单.ToString());
                MessageBox.Show(Frame.Operate.Operate.GetResourceString("1164"), Frame.Operate.Operate.GetResourceString("1181"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

            // The receipt list is reloaded once more after either branch.
            ReFresh_list审核订单对应入库单();
        }

        #region 编辑已审核订单
  
        /// <summary>
        /// Opens the selected completed order read-only after the selection, status and busy checks
        /// pass.
        /// </summary>
        private void btn_打开已完成_Click(object sender, EventArgs e)
        { 
            if (lstv_已完成.SelectedItems.Count < 1)
            {
                MessageBox.Show(Frame.Operate.Operate.GetResourceString("1161"), Frame.Operate.Operate.GetResourceString("1181"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            o_Piao_In_Order o订单 = lstv_已完成.SelectedItems[0].Tag as o_Piao_In_Order;

            if (o订单 == null)
            {
                MessageBox.Show(Frame.Operate.Operate.GetResourceString("1161"), Frame.Operate.Operate.GetResourceString("1181"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            //检查是不是草稿单。
            if (!o订单.Status草稿单.Contains(Frame.Operate.Operate.GetResourceString("1197")))
            {
                MessageBox.Show(string.Concat("非已审核单,不能修改!请点击[", Frame.Operate.Operate.GetResourceString("11223"), "]才能编辑。"), Frame.Operate.Operate.GetResourceString("1181"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            //判断是否存在数据应用。
            int 忙状态应用 = 0;
            // A busy order is not opened. The drafts list is refreshed instead.
            if (Parameters.My_System.忙状态控制.TestBusy_票(Parameters.My_System.BusyState_功能.票_订单, 订单ID(o订单), ref 忙状态应用))
            {
                MessageBox.Show(Frame.Operate.Operate.GetResourceString("1163"));
                refresh_List草稿();
                return;
            }
            // The order opens in the 只读 state, so this path never opens an editable window.
            Open_订单票(State_窗口票状态.只读,o订单);
        }

        private void lstv_已完成_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-clicking reuses the button's handler, so all its checks still apply.
            btn_打开已完成.PerformClick();
        }

        private void lstv_已完成_KeyDown(object sender, KeyEventArgs e)
        {
           // Only Enter triggers the open. Other keys are ignored.
           if(e.KeyCode == Keys.Enter)
           {
               btn_打开已完成.PerformClick();
           }
        }

        private void lstv_已完成_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The reopen and open buttons track whether anything is selected.
            if (this.lstv_已完成.SelectedIndices.Count < 1)
            {
                this.btn_反完成.Enabled = false;
                this.btn_打开已完成.Enabled = false;
            }
            else
            {
                this.btn_反完成.Enabled = true;

                btn_打开已完成.Enabled = true;
            }

            // The receipts of the completed order are reloaded on every selection change,
            // including when the selection is cleared.
            Refresh_list完成订单对应入库单();

        }

      

        private void btn_查询已完成_Click(object sender, EventArgs e)
        {
            // Reloads the completed list on demand.
            refresh_List已完成();
        }
        #endregion

        #region 完成订单查看入库单
        /// <summary>
        /// Handles the Click event of the btn_查看入库单 control.
        /// 查看完成订单的入库单。
        /// </summary>
        private void btn_查看入库单_Click(object sender, EventArgs e)
        { 
            // Views the receipt selected for a completed order after the same selection and busy
            // checks.
            if (this.lstv_入库单_完成订单.SelectedItems.Count < 1)
            {
                MessageBox.Show(Frame.Operate.Operate.GetResourceString("1162"), Frame.Operate.Operate.GetResourceString("1181"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            o_Piao_In o入库单 = this.lstv_入库单_完成订单.SelectedItems[0].Tag as o_Piao_In;
            if (o入库单 == null)
            {
                MessageBox.Show(Frame.Operate.Operate.GetResourceString("1162"), Frame.Operate.Operate.GetResourceString("1181"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            //判断是否存在数据应用。
            int 忙状态使用 = 0;
            if (Parameters.My_System.忙状态控制.TestBusy_票(Parameters.My_System.BusyState_功能.票_入_出_单, ywID(o入库单), ref 忙状态使用))
            {
                MessageBox.Show(Frame.Operate.Operate.GetResourceString("1163"));
                Refresh_list完成订单对应入库单();
                return;
            }
            //检查是不是草稿单。
            if (o入库单.Status草稿单.Contains(Frame.Operate.Operate.GetResourceString("1173")) && !Parameters.My_System.操作员_当前.BlAdministrators)
            {
                MessageBox.Show(string.Concat("非已审核单,不能修改!请点击[", Frame.Operate.Operate.GetResourceString("11223"), "]才能编辑。"), Frame.Operate.Operate.GetResourceString("1181"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The receipt is always opened in the 只读 state.
            Open_入库单(State_窗口票状态.只读, o入库单);
        }

        /// <summary>
        /// Handles the KeyDown event of the lstv_入库单_完成订单 control.
        /// 完成订单查看入库单。
        /// </summary>
        private void lstv_入库单_完成订单_KeyDown(object sender, KeyEventArgs e)
        {
         if (e.KeyCode == Keys.Enter)
            {
                // Enter routes to the view button, so its checks run unchanged.
                btn_查看入库单.PerformClick();
            }
        }

        /// <summary>
        /// Handles the MouseDoubleClick event of the lstv_入库单_完成订单 control.
        /// 完成订单查看入库单。
        /// </summary>
        private void lstv_入库单_完成订单_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-click routes to the same checks.
            btn_查看入库单.PerformClick();
        }
        #endregion

              

        private void btn_草稿_Click(object sender, EventArgs e)
        { 
            // Switches to the draft tab and swaps the toolbar images. The draft button gets its 开
            // image, and the reviewed and completed buttons both get the bar_已完成_关 image.
            this.tab_订单.SelectedTab = this.tab_草稿;
            this.btn_草稿.Style.BackgroundImage = (System.Drawing.Image)Frame.My.Resources.GetObject("bar_草稿_开");
            this.btn_已审核.Style.BackgroundImage = (System.Drawing.Image)Frame.My.Resources.GetObject("bar_已完成_关");
            this.btn_已完成.Style.BackgroundImage = (System.Drawing.Image)Frame.My.Resources.GetObject("bar_已完成_关");
        }
        #endregion
    }
}
