/*
 * Switches the current grid row of the POS form between gift and normal sale, rewrites its price,
 * amount, discount-rate and gift-flag cells, and then recolours the gift rows. The button handlers
 * refresh the totals after setting gifts or after taking payment.
 */
using System;
using System.Windows.Forms;
using Parameters;
using Frame;

namespace Stock
{
    public partial class Frm_LibPOS : FrmBaseFrame
    {
        private void goodsPriceFor_赠品设置(bool Is_赠品)
        {
            decimal Price_卖价, Price_零售价, 数量, 销售金额_机制赠品;
            o_Goods oGoodsTmp;
            bool bIs_赠品;

            if (dgv_Main.CurrentRow == null) return;
            if (dgv_Main.CurrentRow.IsNewRow) return;

            Price_零售价 = Common.Convert.GetDecimalFromObj(dgv_Main.CurrentRow.Cells["数量_总部赠送"].Value);
            Price_卖价 = Common.Convert.GetDecimalFromObj(dgv_Main.CurrentRow.Cells["卖价"].Value);

            bIs_赠品 = Convert.ToInt32(dgv_Main.CurrentRow.Cells["Is_赠品"].Value) == 1;

            // Nothing changes when the row already has the requested state, so repeated clicks
            // leave its prices intact.
            if (Is_赠品 == bIs_赠品) return;

            if (Is_赠品)
            {
                Price_卖价 = 0;
            }
            else //非赠品的
            {
                int iGoodsID = Convert.ToInt32(dgv_Main.CurrentRow.Cells["COLUMN_GOODS_ID"].Value);
                oGoodsTmp = (o_Goods)getGoods(iGoodsID.ToString());

                // Without a customer, the row keeps the prices already in its cells.
                if (_oCustomer != null)
                {
                    int iCusNature = Convert.ToInt32(_oCustomer.Nature);

                    Price_卖价 = Modify_sellRate(iCusNature.ToString(), oGoodsTmp.ToString());
                    Price_零售价 = oGoodsTmp.f_getRetailPrice();
                }
            }

            数量 = Convert.ToDecimal(dgv_Main.CurrentRow.Cells["COLUMN_QUANTITY"].Value.ToString());
            // The amount is price times quantity, rounded to two places: 12.5 × 3 gives 37.50, and
            // a gift gives 0.
            销售金额_机制赠品 = Math.Round(Price_卖价 * 数量, 2);

            Modify_赠品(Is_赠品, dgv_Main.CurrentRow.Index, Price_卖价,
                Price_零售价, 销售金额_机制赠品);

            setRedColorRow_赠品();
        }

        private bool Modify_赠品(bool Is_赠品,
            int iRowIndex,
            decimal Price_卖价, decimal Price_零售价,
            decimal JinE_销售金额)
        {
            dgv_Main.Rows[iRowIndex].Cells["卖价"].Value = Price_卖价;
            dgv_Main.Rows[iRowIndex].Cells["数量_总部赠送"].Value = Price_零售价;
            dgv_Main.Rows[iRowIndex].Cells["销售金额"].Value = JinE_销售金额;

            decimal JinE_基数 = Common.Convert.GetDecimalFromObj(dgv_Main.Rows[iRowIndex].Cells["COLUMN_BASE_AMOUNT"].Value);
            // The rate is amount over base: 37.50 / 50 gives 0.75. A zero base gives 0 instead of
            // dividing by zero.
            decimal Price_率 = JinE_基数 == 0 ? 0 : JinE_销售金额 / JinE_基数;

            dgv_Main.Rows[iRowIndex].Cells["折扣率"].Value = Price_率;
            dgv_Main.Rows[iRowIndex].Cells["Is_赠品"].Value = Is_赠品 ? 1 : 0;

            return true;
        }

        private void btn_赠品_Click(object sender, EventArgs e)
        {
            set_赠品();
            // Totals are refreshed after the gift change so that they include the row's new
            // amount.
            set_刷新合计();
        }

        private void btn_收款_Click(object sender, EventArgs e)
        {
            Pay();

            #region 清屏
            // Totals are worked again from the lines on screen, so an unpaid ticket keeps its totals.
            set_刷新合计();
            #endregion
        }
    }
}
