/*
 * Validation and ticket-switching logic for the outbound edit form. The two check methods scan
 * every filled row of dgv_Main, read quantity, price-related values and two flags, and collect
 * problem messages into a one-column DataTable that the caller can show for confirmation. An empty
 * table means nothing was flagged. check_PiaoInfo validates the ticket header the same way, but
 * returns one concatenated string. The two button handlers start a new ticket or load an existing
 * one. Both do nothing while _state_PiaoOut is busy, and both end the current ticket through
 * Do_结束当前票_进入初始化状态 before resetting the window.
 */
using System;
using System.Data;
using System.Linq;
using DevComponents.DotNetBar;
using System.Windows.Forms;
using Parameters;
using Common;
namespace Stock
{
    public partial class Frm_OutLib_Edit : Frame.FrmBaseSizeFrame
    {
        /// <summary>
        /// Returns one message row per problem found. Under outbound type GetText(11006), a row is
        /// added for a negative quantity and for each non-empty IsAbnormal result, with the two
        /// permission fields passed in. Under type GetText(11018), a row is added for a positive
        /// quantity.
        /// </summary>
        System.Data.DataTable check_低价销售_退货必须负数量()
        {
            #region check_低价销售_退货必须负数量
            var s_dt_确认信息 = new DataTable();
            var s_s_异常信息 = "";
            // The table has exactly one column, and every message is written to index 0.
            s_dt_确认信息.Columns.Add(GetText(12418));
            decimal v_decimal_dgv_数量 = 0;
            decimal v_decimal_dgv_值1 = 0;
            decimal v_decimal_dgv_值2 = 0;
            decimal v_decimal_dgv_值3 = 0;
            decimal v_decimal_dgv_值4 = 0;
            bool v_b_标记1 = false;
            bool v_b_标记2 = false;
            string v_s_行说明 = "";
            System.Data.DataRow row;
            foreach (DataGridViewRow j in this.dgv_Main.Rows)
            {
                if (j.IsNewRow)
                    continue;
                if (j != null)
                {
                    // A row is skipped entirely, with no message, when any of these three cells is
                    // null. Only these three cells are guarded.
                    if (j.Cells[GetText(3000)].Value == null || j.Cells[GetText(8498)].Value == null || j.Cells[GetText(5204)].Value == null)
                        continue;

                    v_decimal_dgv_值1 = Convert.ToDecimal(j.Cells[GetText(8498)].Value);
                    v_decimal_dgv_值2 = Convert.ToDecimal(j.Cells[GetText(5204)].Value);
                    v_decimal_dgv_数量 = Convert.ToDecimal(j.Cells[GetText(3000)].Value);
                    // Convert.ToDecimal(null) returns 0, so an unset cell here is treated as zero.
                    v_decimal_dgv_值3 = Convert.ToDecimal(j.Cells[GetText(8638)].Value);
                    v_decimal_dgv_值4 = Convert.ToDecimal(j.Cells[GetText(8626)].Value);
                    // A flag is true only when the cell converts to exactly 1. A null cell
                    // converts to 0 and gives false.
                    v_b_标记1 = Convert.ToInt32(j.Cells[GetText(8670)].Value) == 1;
                    v_b_标记2 = Convert.ToInt32(j.Cells[GetText(8754)].Value) == 1;
                    v_s_行说明 = j.Cells[GetText(2928)].Value.ToString();
                    // The row label is the first cell's text. When the second cell is not blank,
                    // it is followed by that cell wrapped between GetText(12430) and
                    // GetText(12436). When the second cell is blank, nothing is appended.
                    v_s_行说明 = v_s_行说明 + (j.Cells[GetText(2964)].Value.ToString().Trim() != ""
                        ? GetText(12430) + j.Cells[GetText(2964)].Value.ToString() + GetText(12436) : "");
                    #region 判断是否违规
                    // This test and the one at the next type check are separate ifs. Each row is
                    // tested against both outbound types.
                    if (_strOutLibType == GetText(11006))
                    {
                        if (v_decimal_dgv_数量 < 0)
                        {
                            row = s_dt_确认信息.NewRow();
                            row[0] = v_s_行说明 + GetText(12442);
                            s_dt_确认信息.Rows.Add(row);
                        }
                        // 值2 is passed before 值1. Any non-empty return string is treated as a
                        // problem and added verbatim.
                        s_s_异常信息 = o_Price.IsAbnormal(v_decimal_dgv_值2, v_decimal_dgv_值1, v_decimal_dgv_值3, v_decimal_dgv_值4
                            , v_b_标记1, v_s_行说明, v_b_标记2, _IsHave_低于普通限价销售权, _IsHave_低于进价销售权);
                        if (s_s_异常信息 != "")
                        {
                            row = s_dt_确认信息.NewRow();
                            row[0] = s_s_异常信息;
                            s_dt_确认信息.Rows.Add(row);
                        }
                    }
                    if (_strOutLibType == GetText(11018))
                    {
                        if (v_decimal_dgv_数量 > 0)
                        {
                            row = s_dt_确认信息.NewRow();
                            row[0] = v_s_行说明 + GetText(12482);
                            s_dt_确认信息.Rows.Add(row);
                        }
                    }
                    #endregion
                }
            }
            return s_dt_确认信息;
            #endregion
        }
        /// <summary>
        /// Like check_低价销售_退货必须负数量, but it only runs the IsAbnormal price check, and only for
        /// outbound type GetText(11006). Quantity sign is not checked here.
        /// </summary>
        System.Data.DataTable check_有低价销售权_检查是否低于进价()
        {
            #region || check_有低价销售权_检查是否低于进价
            var s_s_异常信息 = "";
            var s_dt_确认信息 = new DataTable();
            s_dt_确认信息.Columns.Add(GetText(12504));
            decimal v_decimal_dgv_值1 = 0;
            decimal v_decimal_dgv_值2 = 0;
            decimal v_decimal_dgv_值3 = 0;
            decimal v_decimal_dgv_值4 = 0;
            bool v_b_标记1 = false;
            bool v_b_标记2 = false;
            string v_s_行说明 = "";
            DataRow row;
            foreach (DataGridViewRow j in this.dgv_Main.Rows)
            {
                if (j.IsNewRow)
                    continue;
                if (j != null)
                {
                    if (j.Cells[GetText(3000)].Value == null || j.Cells[GetText(8498)].Value == null || j.Cells[GetText(5204)].Value == null)
                        continue;

                    v_decimal_dgv_值1 = Convert.ToDecimal(j.Cells[GetText(8498)].Value);
                    v_decimal_dgv_值2 = Convert.ToDecimal(j.Cells[GetText(5204)].Value);
                    Convert.ToDecimal(j.Cells[GetText(3000)].Value);
                    v_decimal_dgv_值3 = Convert.ToDecimal(j.Cells[GetText(8638)].Value);
                    v_decimal_dgv_值4 = Convert.ToDecimal(j.Cells[GetText(8626)].Value);
                    v_b_标记1 = Convert.ToInt32(j.Cells[GetText(8670)].Value) == 1;
                    v_b_标记2 = Convert.ToInt32(j.Cells[GetText(8754)].Value) == 1;
                    v_s_行说明 = j.Cells[GetText(2928)].Value.ToString();
                    v_s_行说明 = v_s_行说明 + (j.Cells[GetText(2964)].Value.ToString().Trim() != ""
                        ? GetText(12430) + j.Cells[GetText(2964)].Value.ToString() + GetText(12436) : "");

                    #region 判断是否违规
                    // For any other outbound type, every row is skipped, so the method returns an
                    // empty table.
                    if (_strOutLibType != GetText(11006))
                        continue;

                    // Unlike the other check, this call passes only seven arguments, without the
                    // two permission fields.
                    s_s_异常信息 = o_Price.IsAbnormal(v_decimal_dgv_值2, v_decimal_dgv_值1, v_decimal_dgv_值3, v_decimal_dgv_值4,
                        v_b_标记1, v_s_行说明, v_b_标记2);

                    if (s_s_异常信息 != "")
                    {
                        row = s_dt_确认信息.NewRow();
                        row[0] = s_s_异常信息;
                        s_dt_确认信息.Rows.Add(row);
                    }
                    #endregion
                }
            }

            return s_dt_确认信息;
            #endregion

        }
        /// <summary>
        /// Returns "" when the header is valid. Otherwise it joins the messages: a blank
        /// salesperson and a customer ID below 1 together give GetText(12516) followed by
        /// GetText(12528).
        /// </summary>
        string check_PiaoInfo()
        {
            #region check_PiaoInfo
            var s_s_异常信息 = "";
            if (txt_业务员.Text == "")
            {
                s_s_异常信息 = s_s_异常信息 + GetText(12516);
            }
            if (_oCustomer.ID < 1)
            {
                s_s_异常信息 = s_s_异常信息 + GetText(12528);
            }
            return s_s_异常信息;
            #endregion
        }
        /// <summary>
        /// Starting a new ticket stops early if the current ticket cannot be ended, and then the
        /// window is not reset.
        /// </summary>
        private void btn_新单_Click(object sender, EventArgs e)
        {
            #region
            if (_state_PiaoOut.BusyState == Enum_Busy.忙)
            {
                return;
            }
            Write_用户操作(GetText(12538));
            if (!Do_结束当前票_进入初始化状态(GetText(12550)))
            {
                return;
            }
            do_加载_上_窗口恢复默认状态();
            // After the reset, a non-empty state is reported as a tip, but the handler still
            // continues.
            if (!_state_PiaoOut.IsEmpty)
            {
                ShowTip(GetText(12558), true);
            }
            ShowStatus(GetText(12586));
            // The two animation flags are set opposite to each other, so only the most recent
            // action is marked.
            _is_直接新单_关闭动画 = true;
            _is_直接调单_关闭动画 = false;
            SetFirstFocus();
            #endregion
        }
        /// <summary>
        /// Loads a ticket chosen in a dialog, filtered by state GetText(5892) and the current
        /// outbound type, after ending the current ticket.
        /// </summary>
        private void btn_调单_Click(object sender, EventArgs e)
        {
            #region
            var o = default(Common.FrmD_ChoosePiaoOut);
            int v_票号;
            int v_占用者 = 0;
            string v_s_票状态 = "";
            if (_state_PiaoOut.BusyState == Enum_Busy.忙)
            {
                return;
            }
            o = new Common.FrmD_ChoosePiaoOut(false);
            o._strPiaoState = GetText(5892);
            o._strPiaoType = _strOutLibType;
            if (o.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            // A null selected ID converts to 0, which the check below catches along with negative
            // IDs.
            v_票号 = Convert.ToInt32(o._strPiaoID);
            if (v_票号 < 1)
            {
                ShowTip(GetText(12604), true);
                return;
            }
            // The current ticket is ended before the busy test. If the chosen ticket is held by
            // another user, the form returns already in its initial state.
            if (!Do_结束当前票_进入初始化状态(GetText(12634)))
            {
                return;
            }
            if (Parameters.My_System.忙状态控制.TestBusy_票(_myBusyState, v_票号, ref v_占用者))
            {
                ShowMessage(string.Concat(GetText(1930), v_占用者, GetText(1952)));
                return;
            }
            // A failed busy reservation only warns the user; loading continues.
            if (!Parameters.My_System.忙状态控制.SetBusy_票(_myBusyState, v_票号))
            {
                ShowTip(GetText(11556) + v_票号.ToString(), true);
                ShowMessage(GetText(11590));
            }
            do_加载_上_窗口恢复默认状态();
            // A failed SetPiaoID also only warns, and the load below uses whatever PiaoID the
            // state now holds.
            if (!_state_PiaoOut.SetPiaoID(v_票号))
            {
                ShowTip(GetText(12642), true);
            }

            // A non-empty return string is a status message that is shown as a tip.
            v_s_票状态 = do_加载_下_加载销售票和顾客_回写全局变量(_state_PiaoOut.PiaoID, false);
            if (v_s_票状态 != "")
            {
                ShowTip(v_s_票状态, true);
            }

            _is_直接调单_关闭动画 = true;
            _is_直接新单_关闭动画 = false;

            #endregion
        }
    }
}
