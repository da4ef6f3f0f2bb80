/*
 * Reverts completed inbound orders to approved and hosts an embedded editor, for either an order
 * or an inbound slip, inside panel_编辑窗口容器. Open_订单票 and Open_入库单 store the window state and ticket
 * in shared fields, take a busy lock when editing, add a non-top-level edit form that fills the
 * panel, and hide panel_Top. Close_订单票 and Close_入库单 release that lock and read the edited object
 * back through GetValue. They then refresh the list views that the resulting state affects and
 * reset the shared fields through ClearAll. Each Open is paired with its Close, because the lock
 * and fields are freed there.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Parameters;
using DataQuery;
using Finance;
using RightManage;
using Common;
using Stock;
using Parameters.My_System;

namespace Stock
{
    public partial class Frm_InOrder : Frame.FrmBaseFrame
    {
        /// <summary>
        /// The checks run in order: the completed tab must be active, its list non-empty and a row
        /// selected, and the user must confirm. Each failed check stops without changing anything.
        /// </summary>
        private void btn_反完成_Click(object sender, EventArgs e)
        {
            o_Piao_In_Order o票完成;
            if (this.tab_订单.SelectedTab != this.tab_完成)
            {
                "请在 <完成> 页中选择要反完成的订单！".ShowMsg_Info();
                return;
            }

            if (this.lstv_已完成.Items.Count < 1)
            {
                "请选择要反完成的订单！".ShowMsg_Info();
                return;
            }

            if (this.lstv_已完成.SelectedItems.Count < 1)
            {
                "请选择要反完成的订单！".ShowMsg_Info();
                return;
            }

            if (MessageBox.Show("确定要把订单变为 <已审核> 订单 ？", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                return;

            // The row's Tag may be stale, so the order is reloaded by its ID before its state is
            // trusted.
            o票完成 = (o_Piao_In_Order)(this.lstv_已完成.SelectedItems[0].Tag);
            int id = o票完成.ID;
            o票完成 = (o_Piao_In_Order)o_Piao_In_Order.GetObject(id.ToString());

            // A null reload means the order no longer exists, so all three order lists are rebuilt
            // before returning.
            if (o票完成 == null)
            {
                "订单不存在，请刷新列表后重试！".ShowMsg_Info();
                refresh_List草稿();
                refresh_List已审核();
                refresh_List已完成();
                return;
            }

            // Only orders still in state "已完成" can be reverted. On any mismatch all three order
            // lists are refreshed so the user sees the current state.
            if (o票完成.State != "已完成")
            {
                ("订单状态已经发生变化，当前状态为：" + o票完成.State).ShowMsg_Info();
                refresh_List草稿();
                refresh_List已审核();
                refresh_List已完成();
                return;
            }

            // i is passed by ref and is shown to the user when TestBusy_票 reports the order as
            // busy.
            int i = 0;
            if (忙状态控制.TestBusy_票(BusyState_功能.订单, o票完成.ID, ref i))
            {
                ("此订单正忙 [" + i + "]，请您稍后重试！").ShowMsg_Info();
                return;
            }

            o票完成.State = "已审核";
            if (!o票完成.Update("反完成"))
            {
                "反完成失败！".ShowMsg_Info();
                return;
            }

            // After a successful update, the order leaves the completed list for the approved
            // list, and the inbound-slip lists under both tabs are rebuilt.
            refresh_List已审核();
            ReFresh_list审核订单对应入库单();
            refresh_List已完成();
            Refresh_list完成订单对应入库单();
        }
        
        private void Open_订单票(State_窗口票状态 state_窗口票状态, o_Piao_In_Order oPiaoInOrder)
        {
            if (state_窗口票状态 == State_窗口票状态.未设置)
            {
                "未设置窗口状态！".ShowMsg_Info();
                return;
            }

            this._state_窗口票状态 = state_窗口票状态;
            this._oPiaoInOrder = oPiaoInOrder;

            // Only 修改 claims the busy lock; 只读 needs an order but no lock. Other states, such as
            // 新增, may pass null, which gives the editor an empty ID.
            if (state_窗口票状态 == State_窗口票状态.修改)
            {
                if (oPiaoInOrder == null) return;

                if (!忙状态控制.SetBusy_票(BusyState_功能.订单, oPiaoInOrder.ID))
                {
                    "此票正被其他用户编辑，请您稍后重试！".ShowMsg_Info();
                    return;
                }
            }
            else if (state_窗口票状态 == State_窗口票状态.只读)
            {
                if (oPiaoInOrder == null) return;
            }

            this.Cursor = Cursors.WaitCursor;

            // The panel is shrunk to 1x1 and undocked while its controls are swapped, then docked
            // Fill again once the new editor is in place.
            this.panel_编辑窗口容器.Width = 1;
            this.panel_编辑窗口容器.Height = 1;
            this.panel_编辑窗口容器.Dock = DockStyle.None;
            this.panel_编辑窗口容器.Controls.Clear();
            this.panel_编辑窗口容器.Visible = true;

            // Only one editor reference is kept at a time, so the inbound editor field is cleared
            // when the order editor opens.
            _FrmInLibEdit = null;
            this._FrmInOrderEdit = new Frm_InOrder_Edit();
            // A WinForms Form must have TopLevel set to false before it can be added to a Controls
            // collection.
            this._FrmInOrderEdit.TopLevel = false;
            this._FrmInOrderEdit._WindowState = state_窗口票状态.ToString();

            _FrmInOrderEdit._PiaoInOrderID = oPiaoInOrder == null ? "" : oPiaoInOrder.ID.ToString();
            _FrmInOrderEdit.Show();

            this.panel_编辑窗口容器.Controls.Add(this._FrmInOrderEdit);
            this._FrmInOrderEdit.Dock = DockStyle.Fill;
            this.panel_Top.Visible = false;
            this.panel_编辑窗口容器.Dock = DockStyle.Fill;

            this.Cursor = Cursors.Default;

            // The new-ticket button stays hidden while the order editor is open; Close_订单票 shows
            // it again.
            this.btn_新票.Visible = false;
            this.panel_编辑窗口容器.BringToFront();
        }

        private void Close_订单票()
        {
            // The lock is released first, whatever the window state was; a failed release only
            // shows a message, and the closing continues.
            if (!忙状态控制.FreeBusy_票(BusyState_功能.订单))
                "释放忙状态失败！".ShowMsg_Info();

            this.btn_新票.Visible = true;
            this.panel_Top.Visible = true;

            if (this._FrmInOrderEdit != null)
                this._oPiaoInOrder = (o_Piao_In_Order)this._FrmInOrderEdit.GetValue();

            // An object with empty text or an empty State is treated as not saved, so only the
            // draft list is refreshed.
            if (this._oPiaoInOrder == null || this._oPiaoInOrder.ToString() == "" || this._oPiaoInOrder.State == "")
            {
                refresh_List草稿();
                ClearAll_入库票窗口打开操作所使用的变量();
                return;
            }

            if (this._oPiaoInOrder.State == "反完成")
            {
                refresh_List草稿();
                ClearAll_入库票窗口打开操作所使用的变量();
                Cursor.Position = _ClosePoint;
                return;
            }

            // An approved order created with 新增 adds a row only to the approved list. One approved
            // from another editable state also leaves the draft list, so both lists are refreshed.
            // A read-only view falls through without refreshing.
            if (this._oPiaoInOrder.State == "已审核")
            {
                if (this._state_窗口票状态 == State_窗口票状态.新增)
                {
                    refresh_List已审核();
                    ClearAll_入库票窗口打开操作所使用的变量();
                    return;
                }

                if (this._state_窗口票状态 != State_窗口票状态.只读)
                {
                    refresh_List草稿();
                    refresh_List已审核();
                    ClearAll_入库票窗口打开操作所使用的变量();
                    return;
                }
            }

            // Any other state refreshes nothing; the fields are reset and the mouse returns to
            // _ClosePoint.
            ClearAll_入库票窗口打开操作所使用的变量();
            Cursor.Position = _ClosePoint;
        }

        private void Open_入库单(State_窗口票状态 state_窗口票状态, o_Piao_In oPiaoIn)
        {
            if (state_窗口票状态 == State_窗口票状态.未设置)
            {
                "未设置窗口状态！".ShowMsg_Info();
                return;
            }

            this._state_窗口票状态 = state_窗口票状态;
            _oPiaoIn = oPiaoIn;

            // 修改 and 只读 need an existing slip. The busy lock is taken only when editing a slip
            // whose State is "反完成".
            if (state_窗口票状态 == State_窗口票状态.修改 || state_窗口票状态 == State_窗口票状态.只读)
            {
                if (_oPiaoIn == null) return;

                if (_oPiaoIn.State == "反完成" && state_窗口票状态 == State_窗口票状态.修改)
                {
                    if (!忙状态控制.SetBusy_票(BusyState_功能.入库单, _oPiaoIn.ID))
                    {
                        "此票正被其他用户编辑，请您稍后重试！".ShowMsg_Info();
                        return;
                    }
                }
            }

            this.Cursor = Cursors.WaitCursor;

            this.panel_编辑窗口容器.Width = 1;
            this.panel_编辑窗口容器.Height = 1;
            this.panel_编辑窗口容器.Dock = DockStyle.None;
            this.panel_编辑窗口容器.Controls.Clear();
            this.panel_编辑窗口容器.Visible = true;

            _FrmInOrderEdit = null;
            this._FrmInLibEdit = new Frm_InLib_Edit();
            this._FrmInLibEdit.TopLevel = false;
            // The editor is told it opens a slip converted from an order.
            this._FrmInLibEdit._PiaoType = "订单转入库";
            this._FrmInLibEdit._WindowState = state_窗口票状态.ToString();

            _FrmInLibEdit._PiaoInID = _oPiaoIn == null ? "" : _oPiaoIn.ID.ToString();
            _FrmInLibEdit.Show();

            this.panel_编辑窗口容器.Controls.Add(this._FrmInLibEdit);
            this._FrmInLibEdit.Dock = DockStyle.Fill;
            this.panel_Top.Visible = false;
            this.panel_编辑窗口容器.Dock = DockStyle.Fill;

            this.Cursor = Cursors.Default;

            this.panel_编辑窗口容器.BringToFront();
        }

        private void Close_入库单()
        {
            if (!忙状态控制.FreeBusy_票(BusyState_功能.入库单))
                "释放忙状态失败！".ShowMsg_Info();

            if (_FrmInLibEdit != null)
                _oPiaoIn = (o_Piao_In)_FrmInLibEdit.GetValue();

            ListView lv列表显示 = null;
            o_Piao_In_Order oPiaoInOrder = null;

            // The target list and parent order come from the active tab and its first selected
            // row. The approved or completed tab must be active with an order selected, since
            // oPiaoInOrder.ID is read below.
            if (tab_订单.SelectedTab == this.tab_已审核)
            {
                lv列表显示 = this.lstv_入库单_审核订单;
                oPiaoInOrder = (o_Piao_In_Order)this.lstv_已审核.SelectedItems[0].Tag;
            }
            else
            {
                if (tab_订单.SelectedTab == this.tab_完成)
                {
                    lv列表显示 = this.lstv_入库单_完成订单;
                    oPiaoInOrder = (o_Piao_In_Order)this.lstv_已完成.SelectedItems[0].Tag;
                }
            }

            // Both paths show panel_Top and rebuild the slip list for the parent order. Only a
            // saved slip, one with non-empty State and text, also moves the mouse back to
            // _ClosePoint.
            if (this._oPiaoIn != null && this._oPiaoIn.State != "" && this._oPiaoIn.ToString() != "")
            {
                this.panel_Top.Visible = true;
                refresh_List入库单(oPiaoInOrder.ID, lv列表显示);
                ClearAll_入库票窗口打开操作所使用的变量();
                Cursor.Position = _ClosePoint;
                return;
            }

            this.panel_Top.Visible = true;
            refresh_List入库单(oPiaoInOrder.ID, lv列表显示);
            ClearAll_入库票窗口打开操作所使用的变量();
        }

        /// <summary>
        /// Resets the state and editor references that both Close methods depend on, so the next
        /// Open starts with 未设置 and no editor.
        /// </summary>
        private void ClearAll_入库票窗口打开操作所使用的变量()
        {
            _state_窗口票状态 = State_窗口票状态.未设置;
            _FrmInOrderEdit = null;
            _FrmInLibEdit = null;
            _oPiaoInOrder = null;
        }
    }
}
