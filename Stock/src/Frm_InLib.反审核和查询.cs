/*
 * Handles three button clicks on the stock-in form: reverse approval of the first listed
 * stocked-in document, a rights-checked purchase query, and a refresh of the draft list. For
 * reverse approval, the document is reloaded through FindInfo.FindPiaoById into the shared field
 * _oPiaoIn. Approved or failed documents are then passed to rk_InLib.AfterReverseApply, and an
 * empty returned string counts as success.
 */
using ADManager;
using ADManager.Lodop;
using DevComponents.DotNetBar;
using Frame;
using info;
using Parameters;
using Query;
using System;
using System.Linq;
using System.Windows.Forms;
using Common;
using Stock_BLL;
using PrintDecument;
using System.Drawing.Printing;
using RightManage;
namespace Stock
{
    public partial class Frm_InLib : FrmBaseFrame
    {

        private void btn_反审核_Click(object sender, EventArgs e)
        {

            // With no stocked-in rows there is nothing to act on. A row is required because the
            // document id is always read from Items[0] below.
            if (lstv_已入库.Items.Count < 1)
            {
                return;
            }
            

           // If the field already holds a non-cancelled document, row 0 is reloaded without
           // asking; otherwise the user must first confirm the default of row 0. Either way the
           // first column is parsed with Convert.ToInt32, which throws on non-numeric text.
           if ((_oPiaoIn != null) && (_oPiaoIn.Pi_Close != "已取消"))
                {
                    _oPiaoIn = new o_Piao_In();
                    _oPiaoIn = (o_Piao_In)FindInfo.FindPiaoById(Convert.ToInt32(lstv_已入库.Items[0].SubItems[0].Text));
                }
                else
                {
                    if (DevComponents.DotNetBar.MessageBoxEx.Show("默认选择第一条单据,确定审核该单据？", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                    {
                        return;
                    }
                    _oPiaoIn = new o_Piao_In();
                    _oPiaoIn = (o_Piao_In)FindInfo.FindPiaoById(Convert.ToInt32(lstv_已入库.Items[0].SubItems[0].Text));
                }

            // The lookup may produce null, for example for an unknown id, so processing stops
            // here.
            if (_oPiaoIn == null)
            {
                return;
            }

            rk_InLib convert = new rk_InLib();
            // _strbz doubles as the outcome message: a non-empty value is shown as a balloon, and
            // empty means success. Cancelled and draft documents only set it to their status, so
            // they are reported rather than reversed.
            string _strbz = "";
            //此处是判断单据是正常的单据，还是已取消的单据
            if (_oPiaoIn.Pi_Close == "已取消")
            {
                _strbz = "已取消";
            }


            if (_oPiaoIn.pi_Staus == "草稿")
            {
                _strbz = "草稿";
            }

            // Approved documents need confirmation because the prompt warns that issued invoices
            // become invalid; failed documents go straight to AfterReverseApply.
            if (_oPiaoIn.pi_Staus == "已审核")
            {
                if (DevComponents.DotNetBar.MessageBoxEx.Show("反审核会导致已开出的发票无效，确认反审核吗？" , "", MessageBoxButtons.OKCancel)==DialogResult.Cancel)
                {
                    return;
                }
                else
                {
                    _strbz = convert.AfterReverseApply(_oPiaoIn, false);
                }
            }

            if (_oPiaoIn.pi_Staus == "审核失败")
            {
                _strbz = convert.AfterReverseApply(_oPiaoIn, false);
            }


            // The stocked-in list is refreshed only on success.
            if (string.IsNullOrEmpty(_strbz))
            {
               ShowMsgBalloon("审核单据成功");
                refresh_List已入库();
            }
            else
            {
                ShowMsgBalloon(_strbz);
            }
            return;
        }

        private void btn_入库查询_Click(object sender, EventArgs e)
        {

            // Each case looks for its right as a substring of the operator's rights string. A
            // missing right shows a balloon and returns without opening the dialog, while an
            // unknown FunctionName passes -1 with no check.
            int _oFlowType;
            switch (FunctionName)
            {
                case "采购入库":
                    if (biz_Right.os_NowOperatorRights.IndexOf("采购入库申请/单", 0) != -1)
                    {
                        _oFlowType = 2;
                        break;
                    }
                    ShowMsgBalloon("该账号没有采购入库的权限!");
                    return;
                case "退货入库":
                  {
                      if (biz_Right.os_NowOperatorRights.IndexOf("采购退货申请/单", 0)!=-1)
                        {
                            _oFlowType = 1;
                            break;
                        }
                        ShowMsgBalloon("该账号没有供应商退货的权限!");
                        return;
                            
                    }
                 case "换货入库":

                    // 换货入库 and 采购换货 check the same right but pass 4 and 5.
                    if (biz_Right.os_NowOperatorRights.IndexOf("采购换货付款/单", 0) != -1)
                    {
                        _oFlowType = 4;
                        break;
                    }
                    ShowMsgBalloon("该账号没有供应商换货的权限!");
                    return;
                 case "采购换货":

                    if (biz_Right.os_NowOperatorRights.IndexOf("采购换货付款/单", 0) != -1)
                    {
                        _oFlowType = 5;
                        break;
                    }
                    ShowMsgBalloon("该账号没有供应商换货的权限!");
                    return;
                default:
                    _oFlowType = -1;
                    break;
            }
            var _frmQ_采购查询 = new FrmQ_采购查询
            {
                _flowType = _oFlowType
            };

            // The query dialog is modal, so this handler waits until it closes.
            _frmQ_采购查询.ShowDialog();
        }

        private void btn_刷新_Click(object sender, EventArgs e)
        {
            // Only the draft list is reloaded here, not the stocked-in list.
            this.refresh_List草稿();
        }
    }
}
