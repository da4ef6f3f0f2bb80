/*
 * Builds and saves the sale lines of a point-of-sale grid. Add_一行商品 appends a grid row for a goods
 * item, filling price, total, cost and profit from either a scale price or the customer's price
 * level and from the stock record. saveRow later reads those same cells back into an
 * o_Soldalix_Out and inserts or updates it through biz_Soldalix_Out, writing the returned id and a
 * saved state back into the row. getCellText turns null cells into empty text for the integer
 * parses.
 */
using System;
using System.Linq.Expressions;
using System.Windows.Forms;
using Common;
using DataQuery;
using Frame;
using Parameters;
using Finance;
using DevComponents.DotNetBar;
namespace Stock
{
    public partial class Frm_LibPOS : FrmBaseFrame
    {
        #region   方法

        /// <summary>
        /// 保存行
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        private bool saveRow(DataGridViewRow row, string editType)
        {
            o_Soldalix_Out oSoldalix = new o_Soldalix_Out();
            string sale_time = "";
            bool result = false;
            int outzhang_id = 0;
            // int.Parse throws on empty text, so the outzhang_id, pos_id, goods_id and farmer_id
            // cells must already hold integer text before a row is saved.
            oSoldalix.ID = int.Parse(getCellText(row.Cells["outzhang_id"]));
            oSoldalix.pos_id = int.Parse(getCellText(row.Cells["pos_id"]));//收银用
            // A pos_id below 1 rejects the row before anything is written, and the caller only
            // sees false.
            if (oSoldalix.pos_id < 1)
            {
                return false;
            }
            oSoldalix.goods_id = int.Parse(getCellText(row.Cells["goods_id"]));//商品ID
            oSoldalix.farmer_id = int.Parse(getCellText(row.Cells["farmer_id"]));//农户
            // Convert.ToDecimal of a null cell value gives 0, so empty numeric cells save as zero;
            // costPrice may hold the "0.00" text written by Add_一行商品 and is parsed back here.
            oSoldalix.costTotalPrice = Convert.ToDecimal(row.Cells["costTotalPrice"].Value);
            oSoldalix.costPrice = Convert.ToDecimal(row.Cells["costPrice"].Value);
            oSoldalix.profit = Convert.ToDecimal(row.Cells["profit"].Value);
            oSoldalix.cash = Convert.ToDecimal(row.Cells["cash"].Value);//销售单价
            oSoldalix.batch_no = getCellText(row.Cells["batch_no"]);
            oSoldalix.quantity = Convert.ToDecimal(row.Cells["quantity"].Value);//数量
            oSoldalix.posTotalPrice = Convert.ToDecimal(row.Cells["posTotalPrice"].Value);//总价
            oSoldalix.dealer_id = Convert.ToInt32(row.Cells["dealer_id"].Value);//商品提供商
            oSoldalix.oper_time = DateTime.Now;
            oSoldalix.libOutType_id = Convert.ToInt32(row.Cells["libOutType_id"].Value);
            // Convert.ToString of a null value gives "", which skips the parse and leaves
            // sale_time unset on the record.
            sale_time = Convert.ToString(row.Cells["sale_time"].Value);
            if (sale_time != "")
            {
                // Text that DateTime.Parse cannot read shows a message and aborts without saving.
                try
                {
                    oSoldalix.sale_time = DateTime.Parse(sale_time);
                }
                catch
                {
                    MessageBoxEx.Show("后台数据错误！");
                    return false;
                }
            }

            // An editType other than "insert" or "modf" makes no save call but still marks the row
            // saved and returns true.
            switch (editType)
            {
                case "insert":
                    outzhang_id = 0;
                    // The new id comes back through the ref argument and is written to the cell
                    // before the result is checked, so a later "modf" save of this row uses it as
                    // ID.
                    result = biz_Soldalix_Out.Add(oSoldalix, ref outzhang_id);
                    row.Cells["outzhang_id"].Value = outzhang_id;
                    if (result == false)
                    {
                        return false;
                    }
                    break;

                case "modf":
                    result = biz_Soldalix_Out.Update(oSoldalix);
                    if (result == false)
                    {
                        return false;
                    }
                    break;
            }

            // Reached only when the insert or update succeeded, or when no save was attempted.
            row.Cells["state"].Value = "已保存";
            return true;
        }
        #endregion

        #region 公用

        /// <summary>
        /// 取单元格的文本
        /// </summary>
        /// <param name="cell"></param>
        /// <returns></returns>
        private string getCellText(DataGridViewCell cell)
        {
            // Returns "" for a missing cell or null value instead of throwing.
            if (cell == null) { return ""; }
            if (cell.Value == null) { return ""; }
            return cell.Value.ToString();
        }

        #endregion

        #region 其他

        /// <summary>
        /// 添加一行商品
        /// </summary>
        public void Add_一行商品(o_Goods oGoods, o_NowLib oNowLib, decimal deci_数量, decimal deci_电子称单价_当前行使用)
        {
            decimal tempDec = 0;
            int tempInt = 0;
            decimal tempDec1 = 0;
            if (oGoods == null)
            {
                return;
            }
            // The new last row is made current so every following CurrentRow write targets it.
            dgv_Main.Rows.Add();
            dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.RowCount - 1].Cells["goods_name"];
            dgv_Main.CurrentRow.Cells["goods_id"].Value = oGoods.ID;
            dgv_Main.CurrentRow.Cells["goods_BarCode"].Value = oGoods.goods_BarCode;
            dgv_Main.CurrentRow.Cells["goods_name"].Value = oGoods.goods_name;
            dgv_Main.CurrentRow.Cells["goods_spec"].Value = oGoods.goods_spec;
            dgv_Main.CurrentRow.Cells["goods_unit"].Value = oGoods.goods_unit;
            dgv_Main.CurrentRow.Cells["goods_type"].Value = oGoods.goods_type;

            tempDec1 = 0;
            // A non-zero scale price overrides the lookup; otherwise the price comes from the
            // customer's price level, so _oCustomer must be set in that branch.
            if (deci_电子称单价_当前行使用 != 0)
            {
                tempDec1 = deci_电子称单价_当前行使用;
            }
            else
            {
                tempInt = _oCustomer.getPriceLevel();
                tempDec1 = Convert.ToDecimal(biz_Goods.GetCustomerPrice(tempInt.ToString(), oGoods.ID.ToString()));
            }
            dgv_Main.CurrentRow.Cells["retail_price"].Value = oGoods.retail_price.ToString("0.00");
            dgv_Main.CurrentRow.Cells["cash"].Value = tempDec1;
            dgv_Main.CurrentRow.Cells["quantity"].Value = deci_数量;
            // Rounds to two places with Math.Round's default to-even rule, e.g. 3.35 × 1.5 = 5.025
            // gives 5.02.
            dgv_Main.CurrentRow.Cells["posTotalPrice"].Value = Math.Round(tempDec1 * deci_数量, 2);
            dgv_Main.CurrentRow.Cells["noStock"].Value = oGoods.noStock;

            // Goods flagged noStock have no cost or batch, so profit equals the whole line total
            // and oNowLib is not read.
            if (oGoods.noStock != 0)
            {
                dgv_Main.CurrentRow.Cells["costPrice"].Value = 0;
                dgv_Main.CurrentRow.Cells["batch_no"].Value = "";
                dgv_Main.CurrentRow.Cells["farmer_id"].Value = 0;
                dgv_Main.CurrentRow.Cells["farmer_nick"].Value = "";
                dgv_Main.CurrentRow.Cells["libOutType_id"].Value = 0;
                dgv_Main.CurrentRow.Cells["costTotalPrice"].Value = 0;
                tempDec = Math.Round(tempDec1 * deci_数量, 2);
                dgv_Main.CurrentRow.Cells["profit"].Value = tempDec;
            }
            else
            {
                // Cost comes from the stock record; e.g. price 10, cost 7.5, quantity 2 gives
                // costTotalPrice 15.00 and profit 5.00.
                dgv_Main.CurrentRow.Cells["costPrice"].Value = oNowLib.costPrice.ToString("0.00");
                dgv_Main.CurrentRow.Cells["batch_no"].Value = oNowLib.batch_no;
                dgv_Main.CurrentRow.Cells["farmer_id"].Value = oNowLib.farmer_id;
                // The farmer lookup result is used directly for its nick.
                dgv_Main.CurrentRow.Cells["farmer_nick"].Value = biz_Farmer.GetModel(oNowLib.farmer_id.ToString()).farmer_nick;
                dgv_Main.CurrentRow.Cells["costTotalPrice"].Value = Math.Round(oNowLib.costPrice * deci_数量, 2);
                tempDec = Math.Round(tempDec1 * deci_数量 - oNowLib.costPrice * deci_数量, 2);
                dgv_Main.CurrentRow.Cells["profit"].Value = tempDec;
                dgv_Main.CurrentRow.Cells["libOutType_id"].Value = oNowLib.libOutType_id;
            }
        }

        #endregion

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit managed dispose, before the base class
            // cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
