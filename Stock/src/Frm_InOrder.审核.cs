/*
 * Moves a selected order through its status workflow on this form. The tab buttons switch between
 * the audited and completed pages and highlight the active button. The action buttons move an
 * order from 反审核 to 已审核, from 已审核 back to 反审核, or from 已审核 to 已完成. Each action looks the order up
 * again by 票ID in My_O.TableObj_OS, checks its 状态名 and the busy-state control, sets the new status
 * and persists it through Save_订单状态. Lists are refreshed after a save, or when stored data no
 * longer matches what the list shows.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using DevComponents.DotNetBar;
using DevComponents.AdvTree;

using Frame;
using Parameters;
using DataQuery;
using Common;

namespace Stock
{
    public partial class Frm_InOrder : FrmBaseFrame
    {
        //tb_订单_各个状态
        private void btn_已审核_Click(object sender, EventArgs e)
        {
            tab_订单.SelectedTab = this.tab_已审核;

            // The selected page's button gets image 23 from 符审核, while the other buttons get image
            // 23 from Get33_16像素图标, so exactly one button looks active.
            this.btn_草稿.Style.BackgroundImage = global::Stock.My_Pic.Get33_16像素图标.Images[23];
            this.btn_已审核.Style.BackgroundImage = global::Stock.My_Pic.符审核.Images[23];
            this.btn_已完成.Style.BackgroundImage = global::Stock.My_Pic.Get33_16像素图标.Images[23];
        }

        private void btn_已完成_Click(object sender, EventArgs e)
        {
            tab_订单.SelectedTab = this.tab_完成;

            this.btn_草稿.Style.BackgroundImage = global::Stock.My_Pic.Get33_16像素图标.Images[23];
            this.btn_已审核.Style.BackgroundImage = global::Stock.My_Pic.Get33_16像素图标.Images[23];
            this.btn_已完成.Style.BackgroundImage = global::Stock.My_Pic.符审核.Images[23];
        }

        //功能
        private void btn_审核_Click(object sender, EventArgs e)
        {
            // Approval is only accepted from the draft page, so the selection below is always read
            // from lstv_草稿.
            if (tab_订单.SelectedTab != this.tab_草稿)
            {
                CF.MsgBoxE.Soay_Err("请在草稿页中选择要审核的订单");
                return;
            }

            if (lstv_草稿.Items.Count < 1 || lstv_草稿.SelectedItems.Count < 1)
            {
                CF.MsgBoxE.Soay_Err("未选中任何项");
                return;
            }

            // Only a single order may be approved per click; a multi-selection is rejected rather
            // than processing the first item.
            if (lstv_草稿.SelectedItems.Count > 1)
            {
                CF.MsgBoxE.Soay_Err("不许多选此项审核");
                return;
            }
            o_Piao_In_Order 订单 = (o_Piao_In_Order)this.lstv_草稿.SelectedItems[0].Tag;

            int ids = 订单.票ID;
            // The list Tag may be stale, so the order is reloaded by its 票ID string; a null result
            // means it no longer exists in the store, and every list is refreshed.
            订单 = (o_Piao_In_Order)My_O.TableObj_OS.GetForeign_ObjUnown(ids.ToString());

            if ((object)订单 == null)
            {
                CF.MsgBoxE.Soay_Err("该订单不存在，请刷新数据");
                refresh_List草稿();
                refresh_List已审核();
                refresh_List已完成();
                return;
            }

            // Drafts are recognised by the status 反审核; any other status means the list is out of
            // date, so it is reported and the lists reloaded.
            if (订单.状态名 != "反审核")
            {
                CF.MsgBoxE.Soay_Err("该订单状态为：" + 订单.状态名);
                refresh_List草稿();
                refresh_List已审核();
                refresh_List已完成();
                return;
            }

            int busy = 0;
            // TestBusy_票 returns true when the order is locked, and fills busy with the blocking
            // 票ID shown in the message.
            if (My_System.忙状态控制.TestBusy_票(My_System.BusyState_功能.订单, 订单.票ID, ref busy))
            {
                CF.MsgBoxE.Soay_Err("请稍后再试！因为票ID:" + busy + "处于忙状态");
                return;
            }

            DateTime __Time = CF.YS_入库单.GetMaxDate(订单);

            // A date of DateTime.MinValue is the signal that no linked inbound document, or no
            // date on it, was found.
            if (__Time.Date == DateTime.MinValue)
            {
                CF.MsgBoxE.Soay_Err("订单对应入库单不存在 或其对应入库单的日期不存在\n[审核失败]请检查数据");
                return;
            }

            if (订单.明细数 <= 0)
            {
                CF.MsgBoxE.Soay_Err("订单没有明细，不能审核");
                return;
            }

            DataTable code = CF.YS_入库单.checkCode_审核(订单.票ID.ToString());

            // A non-empty table means blocking rows exist; they are shown in a non-modal FrmD_整单提示
            // with no question asked (_is_询问 false) and approval stops.
            if (code != null && code.Rows.Count != 0)
            {
                Common.FrmD_整单提示 __frm = new FrmD_整单提示();

                __frm._dt = code;

                __frm._str_提示 = "请缴款\n        循环依赖循环判断，存在结点：";

                __frm._is_询问 = false;

                __frm.Show();
                return;
            }

            if (MessageBox.Show("该数据状态为反审核， 如果继续执行，生成一张新订单票！ \n要继续吗？ ", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel) return;

            订单.Set_状态名("已审核");

            // Save_订单状态 returns whether the change was stored; all three actions in this file pass
            // "已完成" as the second argument whatever the new status is.
            if (Save_订单状态(订单, "已完成"))
            {
                refresh_List草稿();
                refresh_List已审核();
                ReFresh_list审核订单对应入库单();
                return;
            }

            CF.MsgBoxE.Soay_Err("审核失败，请刷新数据后重试");
        }

        //功能
        private void btn_反审核_Click(object sender, EventArgs e)
        {
            if (lstv_已审核.Items.Count < 1) return;

            if (lstv_已审核.SelectedItems.Count < 1) return;

            // Stores the current mouse position converted to lstv_已审核 client coordinates in
            // _ClosePoint.
            _ClosePoint = lstv_已审核.PointToClient(this._UserMousePostion);

            o_Piao_In_Order 订单 = (o_Piao_In_Order)this.lstv_已审核.SelectedItems[0].Tag;

            // The checks run before the confirmation dialog and again after it, because the order
            // can change or become busy while the dialog is open.
            string code = checkCode_反审核(订单.票ID);
            if (code != "")
            {
                CF.MsgBoxE.Soay_Err(code);
                return;
            }

            if (MessageBox.Show("确定反审核该订单吗?", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                return;

            code = checkCode_反审核(订单.票ID);
            if (code != "")
            {
                CF.MsgBoxE.Soay_Err(code);
                return;
            }

            订单.Set_状态名("反审核");

            if (Save_订单状态(订单, "已完成"))
            {
                refresh_List草稿();
                refresh_List已审核();
                ReFresh_list审核订单对应入库单();
                return;
            }

            CF.MsgBoxE.Soay_Err("反审核失败，请刷新数据后重试");
        }

        /// <summary>
        /// Returns an empty string when the order may be un-approved, otherwise the error text;
        /// missing or wrong-state orders also trigger a refresh of all four lists.
        /// </summary>
        private string checkCode_反审核(int int_订单票ID)
        {
            o_Piao_In_Order 订单 = (o_Piao_In_Order)My_O.TableObj_OS.GetForeign_ObjUnown(int_订单票ID.ToString());

            if ((object)订单 == null)
            {
                refresh_List草稿();
                refresh_List已审核();
                ReFresh_list审核订单对应入库单();
                refresh_List已完成();

                return "选中的内容不是出库票";
            }

            if (订单.状态名 != "已审核")
            {
                refresh_List草稿();
                refresh_List已审核();
                ReFresh_list审核订单对应入库单();
                refresh_List已完成();

                return "该订单状态为：" + 订单.状态名;
            }

            int Infer = 0;
            if (My_System.忙状态控制.TestBusy_票(My_System.BusyState_功能.订单, 订单.票ID, ref Infer))
            {
                return "请稍后再试！因为票ID:" + Infer + "处于忙状态";
            }

            // An existing inbound object under this key blocks un-approval; for 票ID 57 the key is
            // "订单入库_57".
            string key = "订单入库_" + 订单.票ID.ToString();
            os_Piao_In 入库单 = (os_Piao_In)My_O.TableObj_OS.GetObj_ByKey(key);

            if ((object)入库单 != null)
            {
                return "该订单已经生成不允许反复生成";
            }

            return "";
        }

        //功能
        private void btn_完成_Click(object sender, EventArgs e)
        {
            if (tab_订单.SelectedTab != tab_已审核)
            {
                CF.MsgBoxE.Soay_Err("请在已审核页中选择要完成的订单");
                return;
            }

            if (lstv_已审核.Items.Count < 1 || lstv_已审核.SelectedItems.Count < 1)
            {
                CF.MsgBoxE.Soay_Err("列表中没有选中的订单");
                return;
            }

            // Confirmation is asked before the order is reloaded and validated, so a confirmed
            // action can still be rejected below.
            if (MessageBox.Show("完成订单票 操作  不可逆，请谨慎！\n确定完成吗?", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                return;

            // Only the first selected item is used; unlike approval, a multi-selection is not
            // rejected here.
            o_Piao_In_Order 订单 = (o_Piao_In_Order)this.lstv_已审核.SelectedItems[0].Tag;

            int Id = 订单.票ID;
            订单 = (o_Piao_In_Order)My_O.TableObj_OS.GetForeign_ObjUnown(Id.ToString());

            if ((object)订单 == null)
            {
                CF.MsgBoxE.Soay_Err("该订单不存在，请刷新数据");
                refresh_List草稿();
                refresh_List已审核();
                refresh_List已完成();
                return;
            }

            if (订单.状态名 != "已审核")
            {
                CF.MsgBoxE.Soay_Err("该订单状态为：" + 订单.状态名);
                refresh_List草稿();
                refresh_List已审核();
                refresh_List已完成();
                return;
            }

            int busy = 0;
            if (My_System.忙状态控制.TestBusy_票(My_System.BusyState_功能.订单, 订单.票ID, ref busy))
            {
                CF.MsgBoxE.Soay_Err("请稍后再试！因为票ID:" + busy + "处于忙状态");
                return;
            }

            订单.Set_状态名("已完成");

            if (Save_订单状态(订单, "已完成"))
            {
                refresh_List已审核();
                ReFresh_list审核订单对应入库单();
                refresh_List已完成();
                Refresh_list完成订单对应入库单();
                return;
            }

            // Any failed save is reported as the order having already been completed.
            CF.MsgBoxE.Soay_Err("该订单已被完成，不允许二次完成,请刷新数据查看最新数据");
        }
    }
}
