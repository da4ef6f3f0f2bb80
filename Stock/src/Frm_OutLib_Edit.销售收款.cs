/*
 * Handles goods entry and payment collection on the outbound-slip form, for sales slips and
 * purchase returns. SelectGoods opens a goods picker preset with the customer and, for sales, the
 * warehouse, then adds the chosen item to the grid and refreshes totals. The collect button runs
 * isOk_收款前检查, whose checks stop at the first failure, and then saves the slip and reloads it by
 * PiaoID. It then runs the ledger and type-specific checks, opens the payment dialog and posts the
 * payment through FinanceBLL. Last it marks the slip collected, locks the form, shows amounts on
 * the customer display, optionally prints and closes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Parameters;
using Common;
using Finance;

namespace Stock
{
    public partial class Frm_OutLib_Edit : FrmBaseSizeFrame
    {
        /// <summary>
        /// Needs a customer with Ime of at least 1, or it prompts and focuses the customer box. It
        /// also needs a current grid row, because the new goods and the later focus changes use
        /// that row. strCode seeds the picker's search code.
        /// </summary>
        private void SelectGoods(string strCode)
        {
            if (_oCustomer == null || _oCustomer.Ime < 1)
            {
                rtm.ShowMessageX("请录入会员或完善资料!");
                txt_顾客IME.Focus();
                return;
            }
            if (dgv_Main.CurrentRow == null)
            {
                return;
            }

            FrmD_SelectGoodsX q = new FrmD_SelectGoodsX();
            // The grid is passed by ref so the picker can batch-add rows itself; a double-click in
            // the picker calls setRedColorRow_赠品.
            q.set_批量添加(ref dgv_Main, _strOutLibType);
            q._IniCode = strCode;
            q.myDoubleClicked = new FrmD_SelectGoodsX.BoiledEventHandler(setRedColorRow_赠品);

            if (_strOutLibType == cs_票据类型.销售单)
            {
                q._选择商品类型 = enum_选择商品类型.批量销售出库;
                q._顾客IME = _oCustomer.Ime;
                // Only a warehouse ID above zero narrows the picker; zero or less leaves its
                // warehouse unset.
                int iStock = (cb_仓库.SelectedITEM as myValueHelper).IntValue;
                if (iStock > 0)
                {
                    q._仓库IME = iStock;
                }
            }
            else if (_strOutLibType == cs_票据类型.采购退货)
            {
                // Purchase returns pass the customer but set no warehouse.
                q._选择商品类型 = enum_选择商品类型.批量采购退货;
                q._顾客IME = _oCustomer.Ime;
            }

            if (q.ShowDialog() == DialogResult.OK)
            {
                Write_用户操作("开始录入数据行..");
                o_Goods oGoods = q._oGoods;
                o_NowLib oNowLib = q._oNowLib;
                Add_一行商品_用商品选择窗口(oGoods, oNowLib);
                // When _Dismountable is 0, the whole Cb_序列号 column, not just the new row, is made
                // read-only and grey.
                if (oGoods._Dismountable == 0)
                {
                    dgv_Main.Columns["Cb_序列号"].ReadOnly = true;
                    dgv_Main.Columns["Cb_序列号"].DefaultCellStyle.BackColor = Color.FromArgb(224, 224, 224);
                }
                // Runs the quantity-cell validation by hand so the new row gets its derived values
                // as if quantity had been typed.
                dgv_Main_CellValidated(dgv_Main.CurrentRow.Index, 数量.Index);
                if (dgv_Main.CurrentRow.Cells["数量"].Visible)
                {
                    dgv_Main.CurrentCell = dgv_Main.CurrentRow.Cells["数量"];
                }
            }
            else if (dgv_Main.CurrentRow.Cells["商品编码"].Visible)
            {
                dgv_Main.CurrentCell = dgv_Main.CurrentRow.Cells["商品编码"];
            }
            // Both paths end in edit mode with the totals refreshed.
            dgv_Main.BeginEdit(true);
            set_刷新合计();
            rtm.WriteLog("录入最后一条数据行成功!", true);
        }

        /// <summary>
        /// Returns true only when every check passes. An approved slip returns false with no
        /// message, and a grid count of one or less counts as nothing to collect.
        /// </summary>
        private bool isOk_收款前检查()
        {
            if (_state_PiaoOut.State == Enum_State.已审核)
            {
                return false;
            }
            if (_oPiaoOut == null)
            {
                rtm.ShowMessageX("票据对象为空,请检查!");
                return false;
            }
            if (rtm.readDataGridView(dgv_Main) <= 1)
            {
                rtm.ShowMessageX("请录入要收款的内容!", _oPiaoOut.Djlx);
                dgv_Main.Focus();
                return false;
            }

            if (rtm.isDateOk(dtp_日期.Value) == false)
            {
                return false;
            }

            // An empty string means the slip info is fine. The message text picks the focus
            // target; if it names both salesperson and customer, the customer box gets focus last.
            string str = check_PiaoInfo();                                                                                              //1, 检查票信息
            if (str != "")
            {
                rtm.ShowMessageX(str + ",请检查!", _oPiaoOut.Djlx);
                if (str.Contains("业务员")) { cb_业务员.Focus(); }
                if (str.Contains("顾客")) { txt_顾客IME.Focus(); }
                return false;
            }

            string str2 = check_SoldalixInfo();                                                                                            //2, 检查账
            // The ledger check passes only on the exact string "双击确认"; any other value blocks.
            if (str2 != "双击确认")
            {
                rtm.ShowMessageX("账目信息有误,请检查!", _oPiaoOut.Djlx);
                dgv_Main.Focus();
                return false;
            }

            string str3 = check_PriceOut();                                                                                             //3, 检查售价
            if (str3 != "")
            {
                rtm.ShowMessageX(str3, _oPiaoOut.Djlx);
                dgv_Main.Focus();
                return false;
            }

            // A non-empty table lists the offending rows; it is shown as a notice only (_is_询问
            // false) and always blocks.
            DataTable dt = check_低价销售_退货必须负数量();                                                                              //4, 检查低价销售与负数量
            if (rtm.ReadDataTable(dt) > 0)
            {
                FrmD_整单提示 q = new FrmD_整单提示();
                q._dt = dt;
                q._str_提示 = "[" + _oPiaoOut.Djlx + "] 退货操作不允许有负数量,请返回检查";
                q._is_询问 = false;
                q.ShowDialog();
                dgv_Main.Focus();
                return false;
            }

            // Below-cost rows are shown as a question; only Cancel blocks, and any other result
            // goes on.
            dt = check_有低价销售权_检查是否低于进价();                                                                                  //5, 检查是否低于进价
            if (rtm.ReadDataTable(dt) > 0)
            {
                FrmD_整单提示 q = new FrmD_整单提示();
                q._dt = dt;
                q._str_提示 = "[" + _oPiaoOut.Djlx + "] 有销售低于进价,点是放弃";
                q._is_询问 = true;
                if (q.ShowDialog() == DialogResult.Cancel)
                {
                    dgv_Main.Focus();
                    return false;
                }
            }

            return true;
        }

        private void btn_销售收款_Click(object sender, EventArgs e)
        {
            if (Common.testSomething._testHenHao == false)
            {
                return;
            }
            if (isOk_收款前检查() == false)
            {
                return;
            }
            Write_用户操作("点击收款!");

            // The slip is saved before any payment step. It is then reloaded by PiaoID, so
            // _oPiaoOut holds the stored values such as _合计.
            string err = SavePiaoSoldalixData();
            if (err != "")
            {
                rtm.ShowMessageX(err, _oPiaoOut.Djlx);
                dgv_Main.Focus();
                return;
            }

            _oPiaoOut = o_Piao_Out.GetPiao(_state_PiaoOut.PiaoID.ToString());
            if (_oPiaoOut == null)
            {
                rtm.ShowMessageX("读取票据失败,票ID:" + _state_PiaoOut.PiaoID.ToString());
                return;
            }

            // The direction follows the slip type: a sales slip is checked as 收款, any other type
            // as 付款.
            err = rtm.check_收付款(_oPiaoOut.Djbh, _oPiaoOut.Djlx == cs_票据类型.销售单 ? "收款" : "付款");
            if (err != "")
            {
                rtm.ShowMessageX(err, _oPiaoOut.Djlx);
                dgv_Main.Focus();
                return;
            }

            if (_strOutLibType == cs_票据类型.销售单)
            {
                if (rtm.Check_销售单(_state_PiaoOut.PiaoID.ToString()) == false)
                {
                    dgv_Main.Focus();
                    return;
                }
            }
            else if (_strOutLibType == cs_票据类型.采购退货)
            {
                // For purchase returns, rows that exceed stock bring up a prompt, and only OK goes
                // on.
                DataTable dt = _oPiaoOut.check_退货库存();
                if (dt != null && dt.Rows.Count != 0)
                {
                    FrmD_整单提示 qTip = new FrmD_整单提示();
                    qTip._str_提示 = "退货数量超出库存,点确定继续";
                    qTip._dt = dt;
                    if (qTip.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                }
            }

            bool isPrintX = false;
            // The dialog gets the saved total as the amount due and the slip date cut to the day,
            // with debt allowed and non-POS mode.
            FrmD_销售_Pay q = new FrmD_销售_Pay();                         //收款
            q._PiaoType = _strOutLibType;
            q._YingShouFuJinE = _oPiaoOut._合计;
            q._oCustomer = _oCustomer;
            q._日期 = _oPiaoOut._日期.Date;
            q._票ID = _state_PiaoOut.PiaoID;
            q._Is_允许欠款 = true;
            q._IS_POS销售 = false;

            if (q.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            // The print choice is read from the dialog before the payment is posted.
            isPrintX = q._IsPrint;

            if (_state_PiaoOut.Is_可收款 == false)
            {
                rtm.ShowMessageX("该票不是存单,不允许收款!");
                return;
            }

            // Posts the payment built by the dialog. On an error the slip's collected flag is set
            // back to false and the form stays open.
            string sReturn = FinanceBLL.Save_销售收款(q.stru_销售收款);
            if (sReturn != "")
            {
                MessageBox.Show(sReturn, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                Write_用户操作("收款失败");
                if (_state_PiaoOut.Set_收款(false) == false)
                {
                    rtm.ShowMessageX("票据状态更新失败!");
                }
                dgv_Main.Focus();
                return;
            }

            // On success the salesperson becomes the saved default, the slip is flagged collected
            // and the form is locked.
            rtm.SaveUserSetting("销售单", "默认值", "业务员", cb_业务员.Text);
            if (_state_PiaoOut.Set_收款(true) == false)
            {
                rtm.ShowMessageX("票据状态更新失败!");
            }
            set_销售单不可编辑();

            // Reloads again so the display shows the stored _实收 and _找零. Change is shown, with two
            // decimals, only when it is not zero, and the display mode differs for sales and
            // returns.
            _oPiaoOut = o_Piao_Out.GetPiao(_state_PiaoOut.PiaoID.ToString());
            if (_oPiaoOut != null)
            {
                if (_strOutLibType == cs_票据类型.销售单)
                {
                    rtm.ShowLedMode("收款");
                    rtm.ShowLed("合计", _oPiaoOut._实收.ToString());
                    if (_oPiaoOut._找零 != 0)
                    {
                        rtm.ShowLed("找零", _oPiaoOut._找零.ToString("f2"));
                    }
                }
                else
                {
                    rtm.ShowLedMode("退货");
                    rtm.ShowLed("合计", _oPiaoOut._实收.ToString());
                    if (_oPiaoOut._找零 != 0)
                    {
                        rtm.ShowLed("找零", _oPiaoOut._找零.ToString("f2"));
                    }
                }
                if (isPrintX)
                {
                    printClass.Print(_oPiaoOut, printType.直接打印);
                }
            }
            // Disables goods selection and then closes the form.
            btn_选择商品.Enabled = false;
            Close();
        }

    }
}
