/*
 * Holds, recalls and settles the point-of-sale slip. The current slip lives in _oPiaoOut, its
 * customer in _oCustomer, and lb_状态 chooses the type: empty means a sales slip, anything else a
 * sales return. Each entry point first runs check_商品列表零售价检查 and then SavePiaoSoldalix on the
 * current slip. LoadPiao then swaps in a held slip. btn_挂单_Click resets the screen. Pay checks the
 * rows, runs the payment dialog, may print, and then resets the screen.
 */
using System;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Parameters;
using HotelBarManage;

namespace Stock
{
    public partial class Frm_LibPOS : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Replaces the current slip with one the user picks from the held slips. Returns true only
        /// when the slip was loaded and shown, and then marks the window state as "Pop_Old".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool LoadPiao()
        {
            if (check_商品列表零售价检查() == false)
                return false;

            // Its return value is ignored here, unlike in Pay, so a failed save does not stop the
            // user from picking another slip.
            SavePiaoSoldalix();

            Common.FrmD_ChoosePiaoOut frm = new Common.FrmD_ChoosePiaoOut(false);
            frm._strPiaoState = Frame.global_Set.Name_PiaoZhuangTai(2);


            // The slip type offered in the picker follows lb_状态, so only slips of the current kind
            // (sale or return) are listed.
            frm._strPiaoType = lb_状态.Text == "" ? Frame.global_Set.ps_销售出货 : Frame.global_Set.ps_销售退货;
            if (frm.ShowDialog() == DialogResult.Cancel)
                return false;


            // Convert.ToInt32 throws if the picker returns a non-numeric ID.
            int id = Convert.ToInt32(frm._strPiaoID);
            // If the busy check for this slip ID returns false, the busy flag is set under a key
            // made from a fixed string plus the ID, and loading still continues.
            if (Frame.global_Set.IS_服务器繁忙_返回_票(Parameters.My_System.BusyState_功能.iLib_销售系列_库存查询类_结帐_打印, id) == false)
                Frame.global_Set.Set_服务器繁忙((string)xom5SRuRY92y8tj5Bwc9(11556) + id.ToString(), true);
            _oPiaoOut = (o_Piao_Out)Frame.global_Frm.GetPiaoSoldalix_Other(frm._strPiaoID);


            if (_oPiaoOut == null)
            {
                MessageBox.Show("出现问题，请联系技术人员管理 0101", (string)xom5SRuRY92y8tj5Bwc9(2764), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }


            // A slip whose customer code equals this fixed value is refused with a hint, and
            // nothing on screen is replaced.
            if (_oPiaoOut.客户编号 == (string)xom5SRuRY92y8tj5Bwc9(12868))
            {
                FrmMsgHint.ShowInfo((string)xom5SRuRY92y8tj5Bwc9(56334));
                return false;
            }


            // The customer is looked up again only for a positive ID. Otherwise _oCustomer keeps
            // its previous value before ShowCustomerInf runs.
            if (_oPiaoOut.客户ID > 0)
                _oCustomer = (o_Customer)General.Business._oCustomer.get(_oPiaoOut.客户ID.ToString());
            ShowCustomerInf();


            txt_单号.Text = _oPiaoOut.单号;
            cb_业务员.Text = _oPiaoOut.业务员;
            //设置默认仓库
            if (cb_仓库.Items.Count != 0)
                cb_仓库.SelectedIndex = 0;
            cb_仓库.SelectedValue = _oPiaoOut.仓库ID;
            txt_仓库.Text = cb_仓库.Text;
            txt_备注.Text = _oPiaoOut.备注;


            // The grid is filled from the loaded slip, then the rows the next call treats
            // specially are coloured.
            showDgv(_oPiaoOut);
            setRedColorRow_赠品();

            _WindowState = "Pop_Old";
            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_挂单_Click(object sender, EventArgs e)
        {
            // Detached so that resetting the screen does not run the warehouse change handler; it
            // is attached again on every way out.
            cb_仓库.SelectedIndexChanged -= new EventHandler(cb_仓库_SelectedIndexChanged);

            // Each early return attaches the handler again, so it stays attached exactly once.
            if (check_商品列表零售价检查() == false)
            {
                cb_仓库.SelectedIndexChanged += new EventHandler(cb_仓库_SelectedIndexChanged);
                return;
            }


            SavePiaoSoldalix();


            // When the busy check fails, the user is told and the screen is not reset, so the held
            // slip stays on screen.
            if (Frame.global_Set.IS_服务器繁忙_返回(Parameters.My_System.BusyState_功能.iLib_销售系列_库存查询类_结帐_打印) == false)
            {
                FrmMsgHint.ShowInfo((string)xom5SRuRY92y8tj5Bwc9(4834));
                cb_仓库.SelectedIndexChanged += new EventHandler(cb_仓库_SelectedIndexChanged);
                return;
            }


            InitWindowShow();
            set_刷新合计();
            cb_仓库.SelectedIndexChanged += new EventHandler(cb_仓库_SelectedIndexChanged);
        }



        /// <summary>
        /// Runs the checks in order and stops at the first one that fails: customer chosen,
        /// serial-numbered goods, retail prices, save, non-empty slip number, reload, row checks,
        /// then the payment dialog. Only after the payment dialog is accepted and returns no error
        /// message does it print and reset the screen.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Pay()
        {
            if (Common.testSomething._testHenHao == false)
                return;


            if (_oCustomer == null)
            {
                MessageBox.Show("您目前没有选择零售客户，请您选择零售客户进行收款",
                    (string)xom5SRuRY92y8tj5Bwc9(4620), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }


            string s系列 = check_POS销售不允许使用序列号商品();
            if (s系列 != "")
            {
                FrmMsgHint.ShowInfo(s系列);
                return;
            }


            if (check_商品列表零售价检查() == false)
                return;


            if (SavePiaoSoldalix() == false)
                return;


            // An empty slip number after saving ends payment silently.
            if (_oPiaoOut.单号 == "")
                return;


            // The slip is fetched again by its ID, so the amounts passed to the payment dialog
            // come from the reloaded record.
            _oPiaoOut = (o_Piao_Out)Frame.global_Frm.GetPiaoSoldalix_Where((string)xom5SRuRY92y8tj5Bwc9(12728) + _oPiaoOut.ID.ToString());
            if (_oPiaoOut == null)
            {
                MessageBox.Show("出现问题，请联系技术人员管理 0101",
                    (string)xom5SRuRY92y8tj5Bwc9(4620), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }


            showDgv(_oPiaoOut);


            // The messages are collected across all rows and shown in a fixed order: errors and
            // below-cost prices block payment; stock confirmations and warnings ask Yes/No, with
            // No as the default.
            string str_Error = "";
            string str_低于进价 = "";
            string str_Confirm = "";
            string str_Warning = "";
            // Rows are checked only on sales slips. On returns, all four messages stay empty.
            if (lb_状态.Text == "")
            {
                decimal d单价, d进价, d数量;
                string s商品, s库存;
                foreach (DataGridViewRow dr in dgv_Main.Rows)
                {
                    // Rows missing a quantity, price or cost value are skipped entirely.
                    if (dr == null)
                        continue;
                    if (dr.Cells[(string)xom5SRuRY92y8tj5Bwc9(3000)].Value == null)
                        continue;
                    if (dr.Cells[(string)xom5SRuRY92y8tj5Bwc9(8506)].Value == null)
                        continue;
                    if (dr.Cells[(string)xom5SRuRY92y8tj5Bwc9(5204)].Value == null)
                        continue;

                    d单价 = Convert.ToDecimal(dr.Cells[(string)xom5SRuRY92y8tj5Bwc9(8506)].Value.ToString());
                    d进价 = Convert.ToDecimal(dr.Cells[(string)xom5SRuRY92y8tj5Bwc9(5204)].Value.ToString());
                    d数量 = Convert.ToDecimal(dr.Cells[(string)xom5SRuRY92y8tj5Bwc9(3000)].Value.ToString());

                    s商品 = dr.Cells[(string)xom5SRuRY92y8tj5Bwc9(2928)].Value.ToString();
                    if (dr.Cells[(string)xom5SRuRY92y8tj5Bwc9(2964)].Value.ToString().Trim() != "")
                    {
                        s商品 = s商品 + (string)xom5SRuRY92y8tj5Bwc9(2234)
                            + dr.Cells[(string)xom5SRuRY92y8tj5Bwc9(2964)].Value.ToString().Trim()
                            + (string)xom5SRuRY92y8tj5Bwc9(2234);
                    }

                    // A quantity of zero or less is a blocking error.
                    if (d数量 <= 0)
                        str_Error = str_Error + s商品 + (string)xom5SRuRY92y8tj5Bwc9(56234);

                    // A row counts as below cost when its flag cell reads 0 and its price is
                    // positive but lower than its cost. For example, price 8 and cost 10 counts,
                    // while price 0 does not. Without _IsHave_低于进价销售权 this blocks payment; with it
                    // the user only gets a warning.
                    if (Convert.ToInt32(dr.Cells[(string)xom5SRuRY92y8tj5Bwc9(8754)].Value) == 0 && d单价 < d进价 && d单价 > 0)
                    {
                        if (false == _IsHave_低于进价销售权)
                        {
                            str_低于进价 = str_低于进价 + s商品 + (string)xom5SRuRY92y8tj5Bwc9(56260)
                                + d进价.ToString((string)xom5SRuRY92y8tj5Bwc9(4106)) + (string)xom5SRuRY92y8tj5Bwc9(56280);
                        }
                        else
                        {
                            str_Warning = str_Warning + s商品 + (string)xom5SRuRY92y8tj5Bwc9(56292)
                                + d进价.ToString((string)xom5SRuRY92y8tj5Bwc9(4106)) + (string)xom5SRuRY92y8tj5Bwc9(56306);
                        }
                    }

                    // The same over-stock text is a confirmation when negative stock is allowed
                    // and a blocking error when it is not.
                    if (Frame.global_Set.Allow产生负库存)
                    {
                        s库存 = Check_指定行数量超过库存(dr.Index);
                        if (s库存 != "")
                            str_Confirm = str_Confirm + s库存 + (string)xom5SRuRY92y8tj5Bwc9(13298);
                    }
                    else
                    {
                        s库存 = Check_指定行数量超过库存(dr.Index);
                        if (s库存 != "")
                            str_Error = str_Error + s库存 + (string)xom5SRuRY92y8tj5Bwc9(13298);
                    }
                }
            }


            if (str_Error != "")
            {
                MessageBox.Show(str_Error, (string)xom5SRuRY92y8tj5Bwc9(4620), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (str_低于进价 != "")
            {
                MessageBox.Show(str_低于进价, (string)xom5SRuRY92y8tj5Bwc9(4620), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (str_Confirm != "")
            {
                if (MessageBox.Show(str_Confirm,
                    (string)xom5SRuRY92y8tj5Bwc9(4620), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk,
                    MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                {
                    return;
                }
            }
            if (str_Warning != "")
            {
                if (MessageBox.Show(str_Warning,
                    (string)xom5SRuRY92y8tj5Bwc9(4620), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk,
                    MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                {
                    return;
                }
            }


            // For returns, the product list is shown in a dialog first. Any result other than OK
            // stops payment.
            if (lb_状态.Text != "")
            {
                DataTable dt = (DataTable)_oPiaoOut.商品列表();
                if (dt != null && dt.Rows.Count != 0)
                {
                    Common.FrmD_整单提示 frm = new Common.FrmD_整单提示();
                    frm._str_提示 = "关闭弹出就不做任何处理!";
                    frm._dt = dt;
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                    }
                    else
                    {
                        return;
                    }
                }
            }


            Finance.FrmD_销售_Pay f = new Finance.FrmD_销售_Pay();


            // The slip type is chosen the same way as in LoadPiao. The amount due is the reloaded
            // slip's net total.
            f._PiaoType = lb_状态.Text == "" ? Frame.global_Set.ps_销售出货 : Frame.global_Set.ps_销售退货;
            f._YingShouFuJinE = _oPiaoOut.整单净额收款;
            f._oCustomer = _oCustomer;
            f._日期 = _oPiaoOut.出入库时间.Date;
            f._票ID = _oPiaoOut.ID;
            // Debt and POS mode are always set to true for this dialog.
            f._Is_允许欠款 = true;
            f._IS_POS销售 = true;


            if (f.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }


            // A non-empty result text from the payment dialog is treated as an error. It stops
            // before printing and before the screen is reset.
            string stru_销售收款 = Convert.ToString(f.stru_销售收款);
            if (stru_销售收款 != "")
            {
                MessageBox.Show(stru_销售收款, (string)xom5SRuRY92y8tj5Bwc9(4620), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }


            // The busy check comes after payment is accepted, so a failure here leaves the paid
            // slip on screen without printing.
            if (Frame.global_Set.IS_服务器繁忙_返回(Parameters.My_System.BusyState_功能.iLib_销售系列_库存查询类_结帐_打印) == false)
            {
                FrmMsgHint.ShowInfo((string)xom5SRuRY92y8tj5Bwc9(4834));
                return;
            }

            try
            {
                // Printing happens only when iPrintPiaoWithPay is 1. A print exception shows only
                // its stack trace and does not stop the reset below.
                if (Frame.global_Set.iPrintPiaoWithPay == 1)
                    Print(_oPiaoOut.ID.ToString(), false);
            }
            catch (Exception ex)
            {
                FrmMsgHint.ShowInfo(ex.StackTrace);
            }

            InitWindowShow();
        }

    }
}
