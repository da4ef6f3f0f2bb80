/*
 * Changes the sale price of the current grid row through a FrmD_ModifyInf dialog. Rows with no
 * selection, a zero sale price or a red fore colour are left alone. The red colour is what
 * setRedColorRow_赠品 gives gift rows. Users without the price permission are also turned away.
 * Otherwise it loads the goods record by ID and fills the dialog with the row's text, prices,
 * limits and permission flags. Unless the dialog is cancelled, it writes the returned price and
 * recomputes the amount and the discounted amount.
 */
using System;
using System.Data.SqlTypes;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Common;
using Parameters;

namespace Stock
{
    public partial class Frm_LibPOS
    {
        private void btn_改单价_Click(object sender, EventArgs e)
        {
            ModifyCurrentRowPrice();
            set_刷新合计();
        }

        /// <summary>
        /// 修改当前选中行价格
        /// </summary>
        private void ModifyCurrentRowPrice()
        {
            if (dgv_Main.RowCount < 1)
            {
                return;
            }
            if (dgv_Main.SelectedRows.Count < 1)
            {
                return;
            }
            // A zero sale price ends the method without any message.
            if (Convert.ToDecimal(dgv_Main.CurrentRow.Cells["Col_销售价"].Value.ToString()) == 0)
            {
                return;
            }
            //赠品行不能修改价格
            if (dgv_Main.CurrentRow.DefaultCellStyle.ForeColor == Color.Red)
            {
                return;
            }
            if (!_IsHave_修改销售价权)
            {
                DevComponents.DotNetBar.MessageBoxEx.Show("当前用户没有修改销售价的权限");
                return;
            }
            // The variable named rowIndex holds the goods ID from Col_货品ID, not a row index. An ID
            // below 1 ends the method silently, while an ID that getGoodsByID cannot turn into an
            // o_Goods shows the ID in a message.
            int rowIndex = Convert.ToInt32(dgv_Main.CurrentRow.Cells["Col_货品ID"].Value);
            o_Goods _o_Goods = null;
            if (rowIndex >= 1)
            {
                _o_Goods = getGoodsByID(rowIndex.ToString()) as o_Goods;
            }
            else
            {
                return;
            }
            if (_o_Goods == null)
            {
                DevComponents.DotNetBar.MessageBoxEx.Show("获取不到此商品资料：" + rowIndex.ToString());
                return;
            }
            String strGoodsName = dgv_Main.CurrentRow.Cells["Col_货品名称"].Value.ToString();
            string strGoodsCode = dgv_Main.CurrentRow.Cells["Col_货号"].Value.ToString();
            string strGoodsSpec = dgv_Main.CurrentRow.Cells["Col_规格"].Value.ToString();
            // The retail price is rounded to two places by formatting with "0.00" and parsing
            // back, so 12.346 reaches the dialog as 12.35.
            decimal _RetailPrice = Convert.ToDecimal(dgv_Main.CurrentRow.Cells["Col_零售价"].Value.ToString());
            string strRetailPrice = _RetailPrice.ToString("0.00");
            decimal _OldPrice = Convert.ToDecimal(dgv_Main.CurrentRow.Cells["Col_销售价"].Value.ToString());
            // _sReturnText seeds the dialog with the old price and is read back after it closes as
            // the new price.
            string _sReturnText = _OldPrice.ToString("0.00");
            decimal _CostPrice = Convert.ToDecimal(dgv_Main.CurrentRow.Cells["Col_进价"].Value);

            FrmD_ModifyInf frm = new FrmD_ModifyInf();
            frm._IsInputDecimal = true;
            frm._strInfName = "商品信息";
            frm._strInfValue = string.Concat(new string[] { strGoodsName, "  ", strGoodsCode, "  ", strGoodsSpec, "  ", strRetailPrice });
            frm._strName = "销售价";
            frm._strTitle = "修改单价";
            //执行修改方式
            frm._str_ModifyType = "Col_销售价";
            frm._sReturnText = _sReturnText;
            frm._is_赠品 = false;
            // The permission flags, cost price and both limit prices go only to the dialog. This
            // method does not compare the returned price with them.
            frm._IsHave_低于进价销售权 = _IsHave_低于进价销售权;
            frm._IsHave_低于普通限价销售权 = _IsHave_低于普通限价销售权;
            frm._str_零售价 = Convert.ToDecimal(strRetailPrice);
            frm._d_进价 = _CostPrice;
            frm._d_普通限价 = _o_Goods._d_普通限价;
            frm._d_最低限价 = _o_Goods._d_最低限价;
            frm._is_不计算库存 = (_o_Goods._i_不计算库存 == 1);
            // Only Cancel aborts; any other dialog result applies the returned text.
            if (frm.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            // The discount is used as a multiplier. For example, quantity 3, new price 9.99 and
            // discount 0.9 give ColAmount 29.97 and Col_折后金额 Math.Round(26.973, 2) = 26.97.
            decimal _Quantity = Convert.ToDecimal(dgv_Main.CurrentRow.Cells["Col_数量"].Value);
            decimal _NewPrice = Convert.ToDecimal(frm._sReturnText);
            decimal _Discount = Convert.ToDecimal(dgv_Main.CurrentRow.Cells["Col_折扣"].Value);
            dgv_Main.CurrentRow.Cells["Col_销售价"].Value = _NewPrice;
            dgv_Main.CurrentRow.Cells["ColAmount"].Value = Math.Round(_Quantity * _NewPrice, 2);
            dgv_Main.CurrentRow.Cells["Col_折后金额"].Value = Math.Round(_Quantity * _NewPrice * _Discount, 2);
        }
    }
}
