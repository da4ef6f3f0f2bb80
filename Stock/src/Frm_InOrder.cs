/*
 * Handles the list views and buttons of an order form: lstv_草稿 holds drafts, lstv_已审核 holds
 * audited orders, and lstv_入库单_审核订单 holds the inbound receipts for the selected audited order. A
 * double-click or Enter on each list calls PerformClick on its button, so each list's opening
 * logic lives in one handler. Before opening an audited order or a receipt, the handler re-reads
 * the record by ID, refreshes lists if it has gone, and consults the shared busy registry.
 * btn_新入库票 builds a draft receipt from the order's lines, saves it, reloads it by serial and opens
 * it for editing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using Parameters;

namespace Stock
{
    public partial class Frm_InOrder : FrmBaseFrame
    {
        private void btn_新票_Click(object sender, EventArgs e)
        {
            // The point is the list's centre shifted by (14, 34) in client coordinates (a 200x100
            // list gives (114, 84)). It is then converted to screen coordinates and kept in
            // _ClosePoint before the window opens.
            _ClosePoint = new Point(14 + lstv_草稿.Width / 2, 34 + lstv_草稿.Height / 2);
            _ClosePoint = lstv_草稿.PointToScreen(_ClosePoint);
            Open_订单票(State_窗口票状态.新增, null);
            lstv_草稿.Focus();
        }

        private void lstv_草稿_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            btn_打开草稿.PerformClick();
        }

        /// <summary>
        /// Only Enter triggers the button; other keys fall through to the list's default handling.
        /// </summary>
        private void lstv_草稿_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                btn_打开草稿.PerformClick();
        }

        private void btn_查看已审核_Click(object sender, EventArgs e)
        {
            int index;
            int id;
            o_Piao_In_Order oRow;

            if (lstv_已审核.Items.Count < 1)
                return;

            if (lstv_已审核.SelectedItems.Count < 1)
                return;

            _ClosePoint = lstv_草稿.PointToScreen(_UserMousePostion);
            // The Tag object is used only for its ID; the record is fetched again so the checks
            // below see its current stored state.
            oRow = (o_Piao_In_Order)lstv_已审核.SelectedItems[0].Tag;
            id = oRow.ID;
            oRow = (o_Piao_In_Order)db_Piao_In_Order.Get_ByID(id.ToString());

            // A deleted record makes all three lists refresh, so the stale row disappears.
            if (oRow == null)
            {
                MessageBox.Show("单据已经不存在");
                refresh_List草稿();
                refresh_List已审核();
                refresh_List已完成();
                return;
            }

            // Only records still in state 已审核 are opened. Any other state is reported, and the
            // lists are reloaded to match.
            if (oRow.f_State != "已审核")
            {
                MessageBox.Show(string.Concat("单据当前状态为: ", oRow.f_State));
                refresh_List草稿();
                refresh_List已审核();
                refresh_List已完成();
                return;
            }

            // TestBusy_票 reports through the ref argument who holds the record, so index is reset
            // first. A true result blocks opening.
            index = 0;
            if (My_System.忙状态控制.TestBusy_票(My_System.BusyState_功能.订单add, oRow.ID, ref index))
            {
                MessageBox.Show(string.Concat("单据已经被 ", index, " 打开"));
                return;
            }

            // Audited orders always open read-only from here.
            Open_订单票(State_窗口票状态.只读, oRow);
            lstv_已审核.Focus();
        }

        private void lstv_已审核_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            btn_查看已审核.PerformClick();
        }

        private void lstv_已审核_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                btn_查看已审核.PerformClick();
        }


        private void lstv_已审核_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The four action buttons are shown only while a row is selected, so their handlers
            // can assume a selection in the normal flow.
            if (lstv_已审核.SelectedItems.Count < 1)
            {
                btn_完成.Visible = false;
                btn_查看已审核.Visible = false;
                btn_删除已审核.Visible = false;
                btn_新入库票.Visible = false;
            }
            else
            {
                btn_完成.Visible = true;
                btn_查看已审核.Visible = true;
                btn_删除已审核.Visible = true;
                btn_新入库票.Visible = true;
            }

            // Visibility here follows only the permission flag, whatever the selection.
            btn_反审核.Visible = _isHave_单据反审核权;

            // Reloads the receipt list so it matches the newly selected order.
            ReFresh_list审核订单对应入库单();
        }

        private void btn_新入库票_Click(object sender, EventArgs e)
        {
            o_Piao_In_Order oPIO = null;
            o_Piao_In oPiaoIn;
            DataSet ds;
            List<o_Soldalix_In> listSoldalixIn;
            o_Soldalix_In oSoldalix;
            string s;

            if (lstv_已审核.Items.Count < 1 || lstv_已审核.SelectedItems.Count < 1)
            {
                MessageBox.Show("请先选择一张已审核的订单");
                return;
            }
            oPIO = (o_Piao_In_Order)lstv_已审核.SelectedItems[0].Tag;
            if (oPIO == null)
            {
                MessageBox.Show("订单不存在", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // The receipt copies customer, store, department, contact, payment type and remark
            // from the order, and links back through f_BookOrderID.
            oPiaoIn = new o_Piao_In();
            oPiaoIn.f_cusID = oPIO.f_cusID;
            oPiaoIn.f_LibID = oPIO.f_LibID;

            // In chain mode a nonzero LimitLibID overrides the order's store.
            if (Frame.global_Set.LimitLibID != 0 && Frame.global_Set.is_连锁模式)
            {
                oPiaoIn.f_LibID = Frame.global_Set.LimitLibID;
            }

            oPiaoIn.f_ShenHeOperator = Frame.global_Set.sNowOperatorName;
            oPiaoIn.f_BookOrderSerial = oPIO.f_BookID;
            // The temporary serial is built from the "RK" prefix and the current time. The saved
            // row is later found again by this serial.
            oPiaoIn.f_Serial = My_System.Get_临时单号("RK", My_System.TimeNow);
            oPiaoIn.f_State = "草稿";
            oPiaoIn.f_Remark = oPIO.f_Remark;
            oPiaoIn.f_PiaoDate = My_System.TimeNow.Date;
            oPiaoIn.f_PiaoType = "订单入库";
            oPiaoIn.f_DeptID = oPIO.f_DeptID;
            oPiaoIn.f_Operator = My_System.TimeNow;
            oPiaoIn.f_BookOrderID = oPIO.ID;
            oPiaoIn.f_cusID = oPIO.f_cusID;
            oPiaoIn.f_Contact = oPIO.f_Contact;
            oPiaoIn.f_PayType = oPIO.f_PayType;

            listSoldalixIn = new List<o_Soldalix_In>();
            oSoldalix = null;

            // Order lines are fetched by f_Piao_In_OrderID. With no lines the handler stops before
            // anything is saved.
            ds = (new db_Soldalix_In_Order()).GetManyBy(oPIO.ID.ToString(), "f_Piao_In_OrderID");
            if (ds == null || ds.Tables[0] == null || ds.Tables[0].Rows.Count < 1)
            {
                MessageBox.Show("查询订单失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            foreach (DataRow row in ds.Tables[0].Rows)
            {
                oSoldalix = new o_Soldalix_In();
                oSoldalix.f_BookID = Convert.ToInt32(row["f_BookID"]);
                oSoldalix.f_Remark = "";
                oSoldalix.f_Price = Convert.ToDecimal(row["f_Price"]);
                oSoldalix.f_InTime = My_System.TimeNow;
                oSoldalix.f_Count = Convert.ToInt32(row["f_Count"]);
                // Line money is price times count, e.g. 12.50 × 4 = 50.00.
                oSoldalix.f_Money = oSoldalix.f_Price * oSoldalix.f_Count;
                oSoldalix.f_BookOrderSerial = Convert.ToString(row["f_BookOrderSerial"]);
                listSoldalixIn.Add(oSoldalix);
            }

            // An empty string means success; any other text is an error message and the form is
            // not opened.
            s = oPiaoIn.Save_With_Soldalix(listSoldalixIn.ToArray());

            if (s != "")
            {
                MessageBox.Show(s, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // The saved receipt is re-read by serial to get its stored ID before opening.
            oPiaoIn = (o_Piao_In)db_Piao_In.Get_ByWhere(string.Concat("f_Serial = '", oPiaoIn.f_Serial, "'"));
            if (oPiaoIn == null)
            {
                MessageBox.Show("入库单保存失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            _ClosePoint = new Point(14 + lstv_入库单_审核订单.Width / 2, 34 + lstv_入库单_审核订单.Height / 2);
            _ClosePoint = lstv_入库单_审核订单.PointToScreen(_ClosePoint);

            _oPiaoIn = oPiaoIn;

            // The new receipt opens in edit mode, and _oPiaoIn holds the same object.
            Open_入库单(State_窗口票状态.修改, oPiaoIn);
        }

        private void btn_打开入库单_Click(object sender, EventArgs e)
        {
            o_Piao_In oRow;
            int opid;
            int index;

            if (lstv_入库单_审核订单.Items.Count < 1)
                return;
            if (lstv_入库单_审核订单.SelectedItems.Count < 1)
                return;
            oRow = (o_Piao_In)lstv_入库单_审核订单.SelectedItems[0].Tag;

            _ClosePoint = lstv_入库单_审核订单.PointToScreen(_UserMousePostion);

            opid = oRow.ID;
            // As with orders, the receipt is re-read by ID, and only the receipt list is refreshed
            // if it is gone.
            oRow = (o_Piao_In)db_Piao_In.Get_ByID(opid.ToString());
            if (oRow == null)
            {
                MessageBox.Show("单据已经不存在");
                ReFresh_list审核订单对应入库单();
                return;
            }

            index = 0;
            // This busy check is keyed on BusyState_功能.棉检 and the receipt ID.
            if (My_System.忙状态控制.TestBusy_票(My_System.BusyState_功能.棉检, oRow.ID, ref index))
            {
                MessageBox.Show(string.Concat("单据已经被 ", index, " 打开"));
                return;
            }

            // Drafts open for editing and the list is reloaded afterwards. Receipts in any other
            // state open read-only.
            if (oRow.f_State == "草稿")
            {
                Open_入库单(State_窗口票状态.修改, oRow);
                ReFresh_list审核订单对应入库单();
            }
            else
            {
                Open_入库单(State_窗口票状态.只读, oRow);
            }
        }

        private void lstv_入库单_审核订单_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            btn_打开入库单.PerformClick();
        }

        private void lstv_入库单_审核订单_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                btn_打开入库单.PerformClick();
        }
    }
}
