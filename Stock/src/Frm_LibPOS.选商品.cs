/*
 * Looks up a product at the point of sale when Enter is pressed in the code box, first as an
 * ordinary code or barcode and then as a scale barcode. A single sellable match is added straight
 * to the detail grid dgv_Main; otherwise the matches are shown in a pick-list panel, whose Enter
 * key adds the chosen row. Adding either creates a new detail row or raises the quantity of a
 * matching existing row, with a stock check unless negative stock is allowed. The scale fields are
 * reset at the start of each search and read later while adding, so a search must come before an
 * add.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using ERPProduct;//加载商品

namespace Stock
{
    public partial class Frm_LibPOS : Frame.FrmBaseFrame
    {
        // 选择商品，条码或编码
        void ChooseGoods_商品编码或条码()
        {
            string sql = "";
            string sql_电子称 = "";
            string err = "";
            System.Data.DataSet dataset = null;
            int int_商品ID = 0, int_库存ID = 0;

            // Clear the previous scan's scale state so that a normal product is never treated as
            // weighed.
            _is_电子秤商品_当前商品 = false;
            _deci_电子称总金额_当前商品 = new decimal(0);
            _deci_电子称单价_当前商品 = new decimal(0);

            // A blank code returns at once and leaves the grid and the panel untouched.
            if (txt_商品编码.Text.Trim() == "") return;

            // An empty condition skips the query, so dataset stays null and the scale search runs
            // next.
            sql = return_非电子称条件();
            dataset = null;
            if (sql != "")
            { dataset = (System.Data.DataSet)new Parameters.db_NowLib().GetDataSetSql(sql); }

            //没找到商品，按电子称条码重新搜索
            if (dataset == null || dataset.Tables == null || dataset.Tables[0].Rows.Count == 0)
            {
                err = "";
                // The condition builder reports problems through err; any message aborts the
                // lookup.
                sql_电子称 = return_电子称条件(ref err);
                if (err != "") { Frame.DataQuery.Message.ShowError(err); return; }

                if (sql_电子称 != "")
                { dataset = (System.Data.DataSet)new Parameters.db_NowLib().GetDataSetSql(sql_电子称); }
            }

            // Nothing found: hide the list and select the typed text so the next scan replaces it.
            if (dataset == null || dataset.Tables == null || dataset.Tables[0].Rows.Count <= 0)
            {
                panel_GoodsList.Visible = false;
                txt_商品编码.SelectAll();
                txt_商品编码.Focus();
                return;
            }

            dgv_Goods.DataSource = dataset.Tables[0];
            // Setting the current cell on row 0 makes CurrentRow point at the first match, which
            // the direct-add path below reads.
            dgv_Goods.CurrentCell = dgv_Goods.Rows[0].Cells["编码"];

            //有多个商品，或者商品卖价为0且没有修改价格权限，弹出选择框
            if (dgv_Goods.RowCount > 1 ||
                (get_通过计算获取商品卖价(Convert.ToInt32(dgv_Goods.Rows[0].Cells["商品ID"].Value.ToString())) == 0 && _IsHave_修改销售价权 == false))
            {
                // Several matches, or one whose computed price is 0 while the user may not edit
                // prices, go to the pick list, where dgv_Goods_KeyDown checks the price again.
                panel_GoodsList.Visible = true;
                dgv_Goods.Focus();
                return;
            }

            // Exactly one usable match, so the row fixed above supplies the product and stock IDs.
            int_商品ID = FormatTypes.CellToInt(dgv_Goods.CurrentRow.Cells["商品ID"].Value);
            int_库存ID = FormatTypes.CellToInt(dgv_Goods.CurrentRow.Cells["ID"].Value);
            ChooseCurrentGood_AddNewRow(int_商品ID, int_库存ID);
            set_刷新合计();
        }


        #region 添加行


        // 选中表格中的某个商品，添加到单据明细表中
        void ChooseCurrentGood_AddNewRow(int int_商品ID, int int_库存ID)
        {
            Parameters.o_NowLib oNowLib = null;
            Parameters.o_Goods oGoods = null;
            decimal deci_数量, deci_电子称单价_当前行使用, deci_成本价, deci_原数量, deci_符号;
            string err = "", str_批号;
            string str_客户编号;
            int int_仓库ID, int_明细库存ID;
            int index = 0;

            // Load the product by its ID; if it is not found, show an error and add nothing.
            oGoods = (Parameters.o_Goods)new ERPProduct.db_Goods().GetParameters(int_商品ID.ToString());
            if ((object)oGoods == null)
            { Frame.DataQuery.Message.ShowError(string.Format("ID = {0}的商品代码找不到。", int_商品ID)); return; }

            oNowLib = null;
            deci_成本价 = new decimal(0);
            str_批号 = "";
            int_仓库ID = 0;
            int_明细库存ID = 0;

            // Service items skip the stock record, so oNowLib stays null and the cost is 0, the
            // batch is empty and the store is 0; these values are then used when matching existing
            // rows.
            if (oGoods.IsService == 0)
            {
                oNowLib = (Parameters.o_NowLib)new Parameters.db_NowLib().GetParameters(int_库存ID.ToString());
                if ((object)oNowLib == null)
                { Frame.DataQuery.Message.ShowError("找不到该商品的库存记录。"); return; }

                deci_成本价 = oNowLib.CostPrice;
                str_批号 = oNowLib.BatchNo;
                int_仓库ID = oNowLib.StoreID;
                int_明细库存ID = oNowLib.ID;
            }

            deci_数量 = new decimal(1);
            deci_电子称单价_当前行使用 = new decimal(0);

            //计算得到条码商品数量
            if (Frame.global_Set.is_启用电子秤 && _is_电子秤商品_当前商品)
            {
                // A unit price carried by the label wins; otherwise the price for the selected
                // customer is used, or the price for an empty customer ID when none is chosen.
                if (_deci_电子称单价_当前商品 > 0)
                { deci_电子称单价_当前行使用 = _deci_电子称单价_当前商品; }
                else
                {
                    if ((object)_oCustomer != null)
                    { str_客户编号 = _oCustomer.Customer_ID.ToString(); }
                    else
                    { str_客户编号 = ""; }

                    deci_电子称单价_当前行使用 = Convert.ToDecimal(Parameters.o_SalePrice.GetCustomerGoodsPrice(str_客户编号, int_商品ID.ToString()));
                }

                // A zero or negative price would make the division below fail or give a
                // nonsensical quantity.
                if (deci_电子称单价_当前行使用 <= 0)
                { Frame.DataQuery.Message.ShowError("该商品的销售价为0，无法计算数量。"); return; }

                // The quantity is the label total divided by the unit price, for example 12.50 /
                // 5.00 = 2.5.
                deci_数量 = _deci_电子称总金额_当前商品 / deci_电子称单价_当前行使用;
            }

            #region 判断各种不能录入记录的条件。返回

            //将规格商品添加到列表的可以多次
            if (dgv_Main.RowCount < 1 || dgv_Main.Columns.Count < 1 || Frame.global_Set.addGoodsType == "规格")
            {
                // With an empty grid or 规格 mode, each scan always adds its own row and never
                // merges or checks stock. In return mode the quantity is negated, so a scale item
                // keeps its label quantity.
                AddNewRow(oNowLib, oGoods, (lb_状态.Text == "退货") ? -deci_数量 : deci_数量, deci_电子称单价_当前行使用);
                return;
            }

            //查找已经存在的相同商品行
            index = Find_相同商品行(dgv_Main, oGoods.ID, int_明细库存ID, int_仓库ID, deci_成本价, str_批号);

            // With no matching row a new row is added, and when negative stock is not allowed the
            // row at index RowCount - 1 is checked against stock.
            if (index < 0)
            {
                AddNewRow(oNowLib, oGoods, (lb_状态.Text == "退货") ? -deci_数量 : deci_数量, deci_电子称单价_当前行使用);

                if (Frame.global_Set.Allow产生负库存) return;

                err = Check_指定行数量超过库存(dgv_Main.RowCount - 1);
                if (err != "") { Frame.DataQuery.Message.ShowError(err); }
                return;
            }

            // A scale item may appear only once, since its weight cannot be merged by adding 1.
            if (_is_电子秤商品_当前商品)
            { Frame.DataQuery.Message.ShowError("电子称商品已经存在，不能重复录入。"); return; }

            //将数量录入到现有行
            deci_原数量 = Convert.ToDecimal(dgv_Main.Rows[index].Cells["数量"].Value.ToString());
            // In return mode the existing quantity moves by -1, for example 3 becomes 2; the scale
            // quantity is not used here.
            deci_符号 = (lb_状态.Text == "退货") ? new decimal(-1) : new decimal(1);
            ModifyAmount(index, deci_原数量 + deci_符号);

            err = "";
            if (!Frame.global_Set.Allow产生负库存)
            {
                err = Check_指定行数量超过库存(index);
                if (err != "") { Frame.DataQuery.Message.ShowError(err); }
            }

            // Reset the pick list and the code box in the same way AddNewRow does.
            dgv_Goods.DataSource = null;
            panel_GoodsList.Visible = false;
            txt_商品编码.SelectAll();
            txt_商品编码.Focus();

            #endregion
        }
        /// <summary>
        /// Appends the row through Add_一行商品 and then clears and hides the pick list and refocuses
        /// the code box; it always returns true.
        /// </summary>
        bool AddNewRow(Parameters.o_NowLib oNowLib, Parameters.o_Goods oGoods, decimal deci_数量, decimal deci_电子称单价_当前行使用)
        {
            Add_一行商品(oGoods, oNowLib, deci_数量, deci_电子称单价_当前行使用);
            dgv_Goods.DataSource = null;
            panel_GoodsList.Visible = false;
            txt_商品编码.SelectAll();
            txt_商品编码.Focus();
            return true;
        }
        #endregion

        /// <summary>
        /// 通过计算获取商品卖价，而不是通过数据库存储值。
        /// </summary>
        /// <returns></returns>
        decimal get_通过计算获取商品卖价(int ID_商品)
        {
            decimal deci_卖价;
            // The price is computed per customer, and an empty customer ID is passed when no
            // customer is selected.
            deci_卖价 = ((object)_oCustomer != null) ? Parameters.o_SalePrice.GetCustomerGoodsPrice(_oCustomer.Customer_ID.ToString(), ID_商品.ToString()) : Parameters.o_SalePrice.GetCustomerGoodsPrice("", ID_商品.ToString());
            return deci_卖价;
        }

        #region 信息改变事件

        private void txt_商品编码_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the Enter key starts a lookup.
            if (e.KeyCode == Keys.Return)
            {
                ChooseGoods_商品编码或条码();
            }
        }

        #region dgv_Goods 弹出框相关功能

        private void dgv_Goods_KeyDown(object sender, KeyEventArgs e)
        {
            decimal dec_商品卖价;
            int int_商品编号, int_库存编号;

            // Only Enter confirms the highlighted match.
            if (e.KeyCode != Keys.Return) return;

            // Unlike the direct-add path, picking from the list requires a selected customer.
            if ((object)_oCustomer == null)
            { Frame.DataQuery.Message.ShowError("请先选择客户。"); return; }

            dec_商品卖价 = get_通过计算获取商品卖价(Convert.ToInt32(dgv_Goods.CurrentRow.Cells["商品ID"].Value.ToString()));

            // The same zero-price rule as in the lookup applies to the chosen row.
            if (_IsHave_修改销售价权 == false && dec_商品卖价 == 0)
            { Frame.DataQuery.Message.ShowError("该商品的销售价为0，不能销售。"); return; }

            int_商品编号 = FormatTypes.CellToInt(dgv_Goods.CurrentRow.Cells["商品ID"].Value);
            int_库存编号 = FormatTypes.CellToInt(dgv_Goods.CurrentRow.Cells["ID"].Value);

            ChooseCurrentGood_AddNewRow(int_商品编号, int_库存编号);
            set_刷新合计();
        }

        #endregion

        #endregion

        #region 委托函数

        #region POS销售有序列号的商品的检查方式

        /// <summary>
        ///  查看当前列表中是否存在不允许重复录入的商品，如果存在，返回提示信息
        /// </summary>
        string check_POS销售不允许使用序列号商品()
        {
            int int_ID;
            Parameters.o_Goods oGoods;
            string err;
            string[] strs_Goods单位;

            // Returns a message for the first product that forbids repeats and skips products
            // whose IsAllowRepeat is anything other than No.
            foreach (DataGridViewRow row in dgv_Main.Rows)
            {
                if (row.IsNewRow) continue;

                int_ID = FormatTypes.CellToInt(row.Cells["编号"].Value);

                oGoods = (Parameters.o_Goods)new ERPProduct.db_Goods().GetParameters(int_ID.ToString());

                // A detail row whose product no longer loads stops the check with an error.
                if ((object)oGoods == null) { err = string.Format("ID = {0}的商品代码找不到。", int_ID); return err; }

                if (oGoods.IsAllowRepeat != YesNoChinese.No) continue;

                strs_Goods单位 = new string[6];

                strs_Goods单位[0] = oGoods.Code;
                strs_Goods单位[1] = " ";
                strs_Goods单位[2] = oGoods.Name;
                strs_Goods单位[3] = " ";
                strs_Goods单位[4] = oGoods.Spec;
                strs_Goods单位[5] = "商品不能录入多条单据，无法录入销售单据，请删除有该商品的全部行。";

                // The message is the code, the name and the spec separated by spaces, followed by
                // the instruction text.
                err = string.Concat(strs_Goods单位);

                return err;
            }
            // An empty string means no row breaks the rule.
            return "";
        }

        #endregion
        #endregion
    }
}
