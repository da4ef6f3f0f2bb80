/*
 * Part of the inbound stock ticket edit form. It shows supplier details in a balloon tip and plays
 * result messages for each ticket type. It copies form values into _oPiaoIn and saves it through
 * Save_PiaoSoldalix_采购入库, refreshes the grid totals, and handles the new-ticket button. Before
 * that button resets the form state and reloads, it either checks that the current ticket is saved
 * or parks it as a held ticket.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Common;
using Frame;
using DevComponents.DotNetBar;
using Parameters;


namespace Stock
{
    public partial class Frm_InLib_Edit : FrmBaseSizeFrame
    {
        /// <summary>
        /// Builds the supplier balloon text, one line per field. It returns without changing the
        /// tip when no supplier is loaded or its ID is below 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetSupplierInfo()
        {
            string sTipInfo = "";
            if (_oSupplier == null) return;
            if (_oSupplier.ID < 1) return;

            balloonTip_供应商.SetBalloonCaption(txt_供应商, "供应商信息");

            sTipInfo += "名称: " + _oSupplier.客户名 + "\r\n"
                      + "简称: " + _oSupplier.简称 + "\r\n";
            sTipInfo += "联系人: " + _oSupplier.联系人 + "\r\n";
            sTipInfo += "电话: " + _oSupplier.电话 + "\r\n";
            sTipInfo += "地址: " + _oSupplier.地址 + "\r\n";
            sTipInfo += "欠款: " + _oSupplier.欠款.ToString("N2") + "\r\n";
            sTipInfo += "预付: " + _oSupplier.预付款.ToString("N2") + "\r\n";

            // A discount of zero or less is shown as no discount. For example, 0 gives "100%" and
            // 0.95 gives "95%".
            decimal myZK = _oSupplier.ZK95 <= 0 ? 1 : _oSupplier.ZK95;
            sTipInfo += "折扣: " + (myZK * 100).ToString("0") + "%\r\n";
            sTipInfo += "备注: " + _oSupplier.备注 + "\r\n";

            balloonTip_供应商.SetBalloonText(txt_供应商, sTipInfo);
        }

        /// <summary>
        /// The four checks are separate ifs, so a type matching none of them plays nothing. Only
        /// the two purchase types show amounts. For returns, the debt is shown as an absolute
        /// value, so -120.5 appears as ￥120.50.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PlayDongHua(string PiaoType, decimal jinE, decimal qianKuan)
        {
            if (PiaoType == global_Set.CONST_采购入库)
            {
                playText("入库成功");
                playTextLarge("单次流水", "￥" + jinE.ToString("N2"));
                if (qianKuan != 0)
                    playTextLarge("本次欠款", "￥" + qianKuan.ToString("N2"));
            }
            if (PiaoType == global_Set.CONST_采购退货)
            {
                playText("退货成功");
                playTextLarge("单次退货", "￥" + jinE.ToString("N2"));
                if (qianKuan != 0)
                    playTextLarge("本次欠款", "￥" + Math.Abs(qianKuan).ToString("N2"));
            }
            if (PiaoType == "现款退货")
            {
                playText("退货成功");
            }
            if (PiaoType == "现款入库")
            {
                playText("入库成功");
            }
        }

        /// <summary>
        /// Returns an empty string on success and a message otherwise. In 修改 mode it first re-reads
        /// the stored ticket, and refuses if the ticket is missing or its status is not "正常".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string SavePiaoSoldalixData()
        {
            if (_WindowState == "查看")
                return "当前为查看状态,不能保存！";

            if (_WindowState == "修改")
            {
                o_Piao_In oOldPiao = CS_SoldalixPiao.get_PiaoIn(_oPiaoIn.ID.ToString());
                if (oOldPiao == null)
                    return "未找到票号为" + _oPiaoIn.ID.ToString() + "的票！";
                if (oOldPiao.状态 != "正常")
                    return "该票已" + oOldPiao.状态 + ",不能修改！";
            }

            _oPiaoIn.日期 = dtp_日期.Value.Date;
            _oPiaoIn.备注 = cb_备注.Text;
            if (_PiaoType == global_Set.CONST_采购入库 || _PiaoType == global_Set.CONST_采购退货)
                _oPiaoIn.采购员 = txt_采购员.Text;
            // The warehouse is 0 when nothing is selected or the warehouse text box is empty.
            _oPiaoIn.仓库ID = cb_仓库.SelectedValue == null || txt_仓库.Text == "" ? 0
                                                      : Convert.ToInt32(cb_仓库.SelectedValue.ToString());
            _oPiaoIn.操作员 = global_Set.sNowOperatorName;
            _oPiaoIn.供应商ID = _oSupplier == null || txt_供应商.Text == "" ? 0 : _oSupplier.ID;
            _oPiaoIn.录入时间 = DateTime.Now;
            // One row is subtracted, matching set_刷新合计, which treats a grid of one row as empty.
            _oPiaoIn.品种数 = dgv_Main.Rows.Count - 1;
            _oPiaoIn.金额 = dgv_Main.Sum_Column("合计", "");
            _oPiaoIn.票类型 = _PiaoType;
            _oPiaoIn.单据号 = txt_单据号.Text;

            // For 现款入库 with a non-zero settlement method, the supplier link is cleared even if one
            // was chosen above.
            if (_oPiaoIn.结算方式 != 0 && _PiaoType == "现款入库")
                _oPiaoIn.供应商ID = 0;

            string strSavePiao = Save_PiaoSoldalix_采购入库(_oPiaoIn, _WindowState);
            // On failure it returns before _PiaoInID and the ticket display are updated.
            if (strSavePiao != "") return strSavePiao;

            // The ID is read after the save call, so it is the value _oPiaoIn holds once saving
            // has finished.
            _PiaoInID = _oPiaoIn.ID.ToString();
            refresh_票显示();
            return "";
        }

        /// <summary>
        /// With one row or fewer, all three totals show "0". Otherwise the quantity and 合计 columns
        /// are summed to two decimals.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void set_刷新合计()
        {
            if (dgv_Main.RowCount > 1)
            {
                txt_品种.Text = (dgv_Main.RowCount - 1).ToString();
            }
            else
            {
                txt_品种.Text = txt_数量.Text = txt_金额.Text = "0";
                return;
            }

            txt_数量.Text = dgv_Main.Sum_Column("数量", "").ToString("N2");
            txt_金额.Text = dgv_Main.Sum_Column("合计", "").ToString("N2");
        }

        /// <summary>
        /// Existing work is handled first when the first grid row holds data or deleted_帐 has
        /// entries.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_新单_Click(object sender, EventArgs e)
        {
            string str票据检查 = "", str保存检查 = "", str提示 = "";

            if (!dgv_Main.Rows[0].IsNewRow || deleted_帐.Count != 0)
            {
                dgv_Main.EndEdit();
                str提示 = "原票已保存";

                str票据检查 = check_SoldalixInfo();
                // A ticket that passes the check and has a non-zero ID must also pass
                // check_PiaoIn. Any message from that check cancels the new ticket.
                if (str票据检查 == "OK")
                {
                    if (_oPiaoIn.ID != 0)
                    {
                        str保存检查 = CS_SoldalixPiao.check_PiaoIn(_oPiaoIn.ID.ToString());
                        if (str保存检查 != "")
                        {
                            showTip(str保存检查);
                            return;
                        }
                    }
                }
                else
                {
                    // A ticket that fails the check is parked with Do_挂单. For "表格中有错误行", the error
                    // rows are deleted first so the parked ticket keeps only valid rows.
                    str提示 = "原票未保存,已转挂单";
                    if (str票据检查 == "表格中有错误行")
                    {
                        DeleteDgvErrorRows();
                        str提示 = "已清除错误行,原票已转挂单";
                    }
                    if (!Do_挂单())
                    {
                        showTip("挂单失败,不能开新单！");
                        return;
                    }
                }

                str提示 += "；";
            }

            showInfo(str提示 + "已开新单");

            if (!My_System.check_可开新单(_myBusyState))
            {
                showTip("当前状态不能开新单！");
                return;
            }

            setControlsEdit();
            _is_进行了直接开新单操作 = true;

            // The mode, ID, ticket and supplier are cleared before ReLoad runs.
            _WindowState = "新单";
            _PiaoInID = "";
            _oPiaoIn = null;
            _oSupplier = null;

            ReLoad();
            ReSet_btn_选择商品_position();
            SetFirstFocus();

            // Selects the first row and places the cursor in its input_date cell.
            dgv_Main.Rows[0].Selected = true;
            dgv_Main.CurrentCell = dgv_Main.Rows[0].Cells["input_date"];
        }
    }
}
