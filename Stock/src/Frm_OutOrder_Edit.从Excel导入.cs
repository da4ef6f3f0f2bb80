/*
 * Imports goods lines from an Excel import dialog into the order grid, and records a customer
 * prepayment through the shared finance payment dialog. For each imported item, the import fetches
 * the goods record by ID and adds it through Add_一行商品. It then fills planned quantity, unit price
 * and rounded amount on the current row. A progress window shows the count, and totals are
 * refreshed once at the end. The prepayment handler needs a selected customer, checks negative
 * amounts against existing prepayments, posts the payment, appends a memo and may print a receipt.
 */
using System;
using System.Windows.Forms;


using Frame;
using Common;
using Parameters;

using RightManage;

namespace Stock
{
    public partial class Frm_OutOrder_Edit : FrmBaseSizeFrame
    {
        private void btn_从Excel导入_Click(object sender, System.EventArgs e)
        {
            Frm_LoadExcel_销售订单商品导入 oVLoad = new Frm_LoadExcel_销售订单商品导入();

            oVLoad.ShowDialog();

            // A dialog closed without results leaves both checks true, so nothing is imported.
            if (oVLoad._oSoldalixOutOrders == null) return;

            if (oVLoad._oSoldalixOutOrders.Length <= 0) return;

            Frm_进度条 oVP = null;

            oVP = new Frame.Frm_进度条();
            oVP.Show();
            oVP.Refresh();

            int oVI = 0;

            Parameters.o_Soldalix_Out_Order[] oVSoldalixOutOrders = oVLoad._oSoldalixOutOrders;

            for (int j = 0; j < oVSoldalixOutOrders.Length; j++)
            {
                Parameters.o_Soldalix_Out_Order oVItem = oVSoldalixOutOrders[j];

                int oVGoodsID = oVItem.商品ID;

                Parameters.o_Goods oVGoods = (Parameters.o_Goods)da.Get_Goods(oVGoodsID.ToString());

                Add_一行商品(oVGoods);

                dgv_Main.CurrentRow.Cells["计划量"].Value = oVItem.数量;
                dgv_Main.CurrentRow.Cells["单价"].Value = oVItem.单价;
                // Amount is quantity times price rounded to two places, e.g. 2 × 1.333 = 2.666
                // becomes 2.67.
                dgv_Main.CurrentRow.Cells["金额"].Value = Math.Round(oVItem.数量 * oVItem.单价, 2);

                // oVI tracks j, so no extra grid row is added after the last item.
                if (oVI != oVSoldalixOutOrders.Length - 1)
                {
                    dgv_Main.Rows.Add();

                    // The current cell moves to the 产品ID cell of the second-to-last row before the
                    // next item is added.
                    dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.RowCount - 2].Cells["产品ID"];
                }

                oVI++;

                // Progress is reported as total and items done, e.g. 2 of 5.
                if (oVP != null)
                    oVP.Set_进度(oVLoad._oSoldalixOutOrders.Length, oVI);
            }

            if (oVP != null)
            {
                oVP.Close();
                oVP = null;
            }

            set_刷新合计();
        }

        #region "vCode"

        /// <summary>
        /// 顾客预收款
        /// </summary>
        void btn_顾客预收款_Click(object sender, System.EventArgs e)
        {
            Parameters.o_Customer oCustomer = null;

            // A customer must be selected on the form first.
            if (_oCustomer == null)
            {
                MessageBox.Show("请先选择顾客");
                return;
            }

            int oVCustomerID = _oCustomer.ID;

            // The customer is reloaded by ID; null means no stored record, and the payment is
            // refused.
            oCustomer = (Parameters.o_Customer)da.Get_Customer(oVCustomerID.ToString());

            if (oCustomer == null)
            {
                MessageBox.Show("请先登记此顾客为合作过的对象");
                return;
            }

            Finance.FrmD_公共付款对话框 frmD = new Finance.FrmD_公共付款对话框(
                Parameters.enumFinanceRec.顾客预收款,
                null,
                oCustomer,
                0);

            // The payment date is the server's date with the time part dropped.
            frmD._日期 = GlobalSet.GetServerTime().Date;

            try
            {
                if (System.Windows.Forms.DialogResult.Cancel == frmD.ShowDialog())
                    return;

                Parameters.stru_付款参数集 oVBack = frmD._stru_返回参数;

                // For a negative amount, its positive value is checked against the customer's
                // prepayment, and any returned message stops the payment.
                if (oVBack.金额 < 0)
                {
                    String s = (String)Finance.Cls_付款.Check_预收款(oVBack.顾客或供应商ID.ToString(), oVBack.金额 * -1);

                    if (s != "")
                    {
                        MessageBox.Show(s);
                        return;
                    }
                }

                Parameters.stru_付款返回 oVBackPath = (Parameters.stru_付款返回)Finance.Cls_付款.付款(frmD._stru_返回参数);

                // Any non-blank message from the payment call stops before the memo and printing.
                if (oVBackPath.strMsg.Trim() != "")
                {
                    MessageBox.Show("操作禁用");
                    return;
                }

                string strMemo = "存入" + oVBack.金额 + ",付款方式:" + oVBack.付款方式 + " ";

                cb_备注.Text = cb_备注.Text + strMemo;

                if (frmD._IsPrint)
                {
                    // The receipt is printed from the record found by the ID the payment returned.
                    GlobalSet.Print(Finance.Cls_付款.Get_付款记录(oVBackPath.Int_付款记录ID.ToString()), Common.printType.收款单);
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion "vCode"
    }
}
