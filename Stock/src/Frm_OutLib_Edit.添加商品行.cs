/*
 * Fills rows of the outbound grid dgv_Main from a goods record and a stock record, turns grid rows
 * back into sales-detail objects, and keeps a capped log of user actions. Both public entry points
 * funnel into Add_一行商品. The selection-window path passes no serial, so it overwrites the current
 * row unless that row is the grid's new-row placeholder. The serial path looks the goods up by the
 * serial's 商品库存ID and always appends a row. return_SoldalixByRow reads back the cells Add_一行商品
 * wrote, plus cells such as 实际数量, 进价, 账款 and 处理类型 that it never fills.
 */
using DevComponents.DotNetBar;
using System;
using System.Windows.Forms;
using Parameters;
using DataQuery;
using Frame.Class;
using Stock.Class;

namespace Stock
{
    /// <summary>
    /// 零售出库窗体
    /// </summary>
    public partial class Frm_OutLib_Edit : Frame.FrmBaseSizeFrame
    {
        /// <summary>
        /// 点击商品时增加一行表格记录的商品信息
        /// </summary>
        /// <param name="oGoods"></param>
        public void Add_一行商品_用商品选择窗口(o_Goods oGoods, o_NowLib oNowLib)
        {
            // With a null serial and false, a row is appended only when the current row is the
            // placeholder; otherwise the current row's cells are replaced.
            Add_一行商品(oGoods, oNowLib, null, false);
        }

        /// <summary>
        /// 输入商品编辑框按Enter后添加商品
        /// </summary>
        /// <param name="oNowLib_serial"></param>
        /// <returns>添加成功，返回空字符串，否则，返回错误提示字符</returns>
        public string Add_一行商品_用序列号选择商品(o_NowLib_serial oNowLib_serial, o_NowLib oNowLib)
        {
            o_Goods oGoods = null;
            if (oNowLib_serial == null)
            {
                return "没有符合条件的信息！";
            }
            int int_商品库存ID = oNowLib_serial.int_商品库存ID;

            // The goods lookup is keyed by the serial's stock ID as text; a null result returns
            // the error message with that ID appended.
            oGoods = (o_Goods)Frame.Func.GetObjectByCode.GetObjectByCode_perform(int_商品库存ID.ToString());
            if (oGoods == null)
            {
                return "没有符合条件的信息！" + oNowLib_serial.int_商品库存ID.ToString();
            }
            // Passing true forces a fresh row even when the current row holds data, so each
            // scanned serial gets its own line.
            Add_一行商品(oGoods, oNowLib, oNowLib_serial, true);

            // An empty string tells the caller the row was added.
            return "";

        }

        private void Add_一行商品(o_Goods oGoods, o_NowLib oNowLib, o_NowLib_serial oNowLib_serial, bool is_通过序列号批量新增)
        {
            if (oGoods == null)
            {
                return;
            }

            //新行或通过序列号批量新增时，先增加一行并定位到该行
            if (dgv_Main.CurrentRow.IsNewRow || is_通过序列号批量新增)
            {
                dgv_Main.Rows.Add();
                // Rows.Add inserts before the placeholder, so RowCount - 2 is the added row; with
                // 2 data rows plus the placeholder, RowCount becomes 4 and index 2 is selected.
                // Moving CurrentCell makes the following CurrentRow writes land on it.
                dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.RowCount - 2].Cells["商品编码"];
            }

            dgv_Main.CurrentRow.Cells["商品库存ID"].Value = oGoods.int_商品库存ID;
            dgv_Main.CurrentRow.Cells["商品编码"].Value = oGoods.str_商品编码;
            dgv_Main.CurrentRow.Cells["商品名称"].Value = oGoods.str_商品名称;
            dgv_Main.CurrentRow.Cells["规格型号"].Value = oGoods.str_规格型号;
            dgv_Main.CurrentRow.Cells["计量单位"].Value = oGoods.str_计量单位;
            dgv_Main.CurrentRow.Cells["产地"].Value = oGoods.str_产地;
            dgv_Main.CurrentRow.Cells["品牌"].Value = oGoods.str_品牌;
            dgv_Main.CurrentRow.Cells["言语"].Value = oGoods.str_商品描述;
            dgv_Main.CurrentRow.Cells["拼音码"].Value = oGoods.str_拼音码;
            dgv_Main.CurrentRow.Cells["条形码"].Value = oGoods.str_条形码;
            dgv_Main.CurrentRow.Cells["标准价"].Value = oGoods.dec_标准价.ToString("0.00");
            dgv_Main.CurrentRow.Cells["零售价"].Value = oGoods.dec_零售价.ToString("0.00");
            dgv_Main.CurrentRow.Cells["限价"].Value = oGoods.dec_限价.ToString("0.00");

            //客户对应的商品售价
            int int_客户ID = _oCustomer.int_客户ID;
            decimal dec_售价 = Stock.Class.Price_GoodAndCustomerBiz.Get_客户商品售价(int_客户ID.ToString(), oGoods.int_商品库存ID.ToString());
            // The discount is the customer price over the standard price: 80 against 100 gives
            // 0.8. A zero standard price yields 1 instead of dividing by zero.
            decimal dec_折扣 = oGoods.dec_标准价 == 0 ? 1 : dec_售价 / oGoods.dec_标准价;
            dgv_Main.CurrentRow.Cells["销售价"].Value = Convert.ToDouble(dec_售价);
            dgv_Main.CurrentRow.Cells["折扣"].Value = dec_折扣;

            // New lines start with a quantity of 1.
            dgv_Main.CurrentRow.Cells["销售数量"].Value = 1;
            dgv_Main.CurrentRow.Cells["商品性质"].Value = oGoods.int_商品性质;

            // If no category matches the filter string, the category cell keeps whatever value it
            // already had.
            o_GoodsType oGoodsType = (o_GoodsType)Frame.Func.GetObjectByCode.GetObjectByWhere("int_商品类别ID='" + oGoods.int_商品类别ID + "'");
            if (oGoodsType != null)
            {
                dgv_Main.CurrentRow.Cells["商品类别"].Value = oGoodsType.str_类别名称;
            }

            // A non-zero 性质 means stock is not tracked. The stock cells are reset and the method
            // returns before oNowLib is read.
            if (oGoods.int_商品性质 != 0)
            {//不管库存的商品，清空库存信息
                dgv_Main.CurrentRow.Cells["库存"].Value = 0;
                dgv_Main.CurrentRow.Cells["批次号"].Value = "";
                dgv_Main.CurrentRow.Cells["库房ID"].Value = 0;
                dgv_Main.CurrentRow.Cells["库房"].Value = "";
                dgv_Main.CurrentRow.Cells["货位ID"].Value = 0;
                dgv_Main.CurrentRow.Cells["序列号"].Value = "";
                dgv_Main.CurrentRow.Cells["生产日期"].Value = null;
                return;
            }

            // For stock-tracked goods, oNowLib is dereferenced from here on, so it must not be
            // null.
            dgv_Main.CurrentRow.Cells["库存"].Value = oNowLib.sum功能数量.ToString("0.00");

            //商品批号
            dgv_Main.CurrentRow.Cells["批次号"].Value = oNowLib.str_批次号;
            //序列号
            dgv_Main.CurrentRow.Cells["序列号"].Value = (oNowLib_serial != null ? "[" + oNowLib_serial.str_机器串号 + "]" : "");
            dgv_Main.CurrentRow.Cells["库房ID"].Value = oNowLib.int_库房ID;

            // DateTime.MinValue marks a missing production date; in that case the cell is left
            // unchanged.
            if (oNowLib.dt_生产日期 != DateTime.MinValue)
            {
                dgv_Main.CurrentRow.Cells["生产日期"].Value = oNowLib.dt_生产日期;
            }

            // The warehouse record is dereferenced directly, so an ID with no matching warehouse
            // fails here.
            dgv_Main.CurrentRow.Cells["库房"].Value = Stock.Class.LibBiz.GetLibByID(oNowLib.int_库房ID.ToString()).str_库房名称;
            dgv_Main.CurrentRow.Cells["货位ID"].Value = oNowLib.int_货位ID;
        }

        /// <summary>
        /// 把表中销售行数据转换为销售明细实体
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        private o_Soldalix_Out return_SoldalixByRow(DataGridViewRow row, int int_销售票ID)
        {
            o_Soldalix_Out oSoldalix_Out = new o_Soldalix_Out();
            string str_obj = "";
            oSoldalix_Out.int_销售票ID = int_销售票ID;
            oSoldalix_Out.int_库房ID = Convert.ToInt32(getCellText(row.Cells["库房ID"]));
            oSoldalix_Out.int_商品库存ID = Convert.ToInt32(getCellText(row.Cells["商品库存ID"]));
            // The shipping warehouse is taken from the same 库房ID cell as 库房ID.
            oSoldalix_Out.int_发货库房ID = Convert.ToInt32(getCellText(row.Cells["库房ID"]));

            oSoldalix_Out.dec_实发数量 = Convert.ToDecimal(row.Cells["实际数量"].Value);
            oSoldalix_Out.dec_库存数量 = Convert.ToDecimal(row.Cells["库存"].Value);

            oSoldalix_Out.dec_折扣 = Convert.ToDecimal(row.Cells["折扣"].Value);
            // A discount above 9999 is replaced by 1 before saving.
            if (oSoldalix_Out.dec_折扣 > 9999)
            {
                oSoldalix_Out.dec_折扣 = 1;
            }

            oSoldalix_Out.dec_出售价 = Convert.ToDecimal(row.Cells["销售价"].Value);
            oSoldalix_Out.dec_成本价 = Convert.ToDecimal(row.Cells["进价"].Value);
            oSoldalix_Out.str_批次号 = getCellText(row.Cells["批次号"]);
            oSoldalix_Out.sum战略数量 = Convert.ToDecimal(row.Cells["销售数量"].Value);

            // Amount and cost are each rounded to 2 places, and profit is their difference.
            // Math.Round rounds half to even: 19.995 × 3 = 59.985 becomes 59.98.
            oSoldalix_Out.dec_金额 = Math.Round(oSoldalix_Out.dec_出售价 * oSoldalix_Out.sum战略数量, 2);
            oSoldalix_Out.dec_成本金额 = Math.Round(oSoldalix_Out.dec_成本价 * oSoldalix_Out.sum战略数量, 2);
            oSoldalix_Out.dec_毛利 = oSoldalix_Out.dec_金额 - oSoldalix_Out.dec_成本金额;

            oSoldalix_Out.int_账款ID = Convert.ToInt32(row.Cells["账款"].Value);
            oSoldalix_Out.str_序列号 = getCellText(row.Cells["序列号"]);
            oSoldalix_Out.int_非发票处理类型 = Convert.ToInt32(row.Cells["处理类型"].Value);
            oSoldalix_Out.dt_录入时间 = DateTime.Now;
            oSoldalix_Out.str_备注 = Convert.ToString(row.Cells["备注"].Value);

            str_obj = Convert.ToString(row.Cells["生产日期"].Value);
            oSoldalix_Out.int_货位ID = Convert.ToInt32(row.Cells["货位ID"].Value);
            oSoldalix_Out.dec_标准价 = Convert.ToDecimal(row.Cells["标准价"].Value);

            // The date is parsed only from non-empty text; text that fails to parse is swallowed
            // and leaves dt_生产日期 at its default.
            if (str_obj != "")
            {
                try
                {
                    oSoldalix_Out.dt_生产日期 = Convert.ToDateTime(str_obj);
                }
                catch
                { }
            }

            return oSoldalix_Out;
        }

        /// <summary>
        /// Null-tolerant cell reader: a missing cell or a null value both give "".
        /// </summary>
        private string getCellText(DataGridViewCell cell)
        {
            if (cell == null)
            {
                return "";
            }
            if (cell.Value == null)
            {
                return "";
            }
            return cell.Value.ToString();
        }

        /// <summary>
        /// 记录用户操作，最多保留100条
        /// </summary>
        /// <param name="steps"></param>
        private void Write_用户操作(string steps)
        {
            // Each entry is prefixed with a second-resolution timestamp.
            list_用户操作.Add(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") + steps);
            // Once the count passes 100, the oldest entry is removed, keeping the newest 100.
            if (list_用户操作.Count > 100)
            {
                list_用户操作.RemoveAt(0);
            }
        }
    }
}
