/*
 * Builds one row for the caller's detail grid (_dgv_Main) from the dialog's entry boxes, with the
 * operation type deciding which boxes are read and which columns are filled. get_数值 turns box text
 * into decimals, and set_列 writes only the columns the caller's grid actually has, so one routine
 * serves grids with different column sets. get_顾客价格 picks the customer's price and get_库存数量 sums
 * stock through SQL. The grid and goods must be set before confirming. After the row is filled,
 * rows with blank codes are purged, the sales callback runs, and DialogResult becomes OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Common
{
    /// <summary>
    /// 批量添加商品：把输入的数量、价格作为一行加入调用者的明细表。
    /// (FrmD_批量添加商品.添加行.cs is another program's version of these members and stays out.)
    /// </summary>
    public partial class FrmD_批量添加商品 : FrmBaseDialog
    {
        private const string str_数字格式 = "0.00";

        /// <summary>
        /// 销售出库加了一行后通知调用者(例如把赠品行标成红字)
        /// </summary>
        private BoiledEventHandler _对赠品标记为红色字体;

        /// <summary>
        /// 文字转数字，去掉千分位逗号；空或不是数字时为 0
        /// </summary>
        private static decimal get_数值(string text)
        {
            decimal value;
            // For example, "1,234.50" becomes 1234.50, while null, blank or "abc" give 0. Parsing
            // follows the current culture's decimal rules.
            return decimal.TryParse((text ?? "").Replace(",", "").Trim(), out value) ? value : 0;
        }

        /// <summary>
        /// 商品在全部仓库中的库存数量
        /// </summary>
        private static decimal get_库存数量(int int_商品ID)
        {
            DataSet ds = Parameters.ParamSql.GetDataSet("select sum(数量) from NowLib where 商品ID=@p0", int_商品ID);
            // SQL SUM over no matching rows yields NULL, which arrives as DBNull and is read as 0,
            // the same as an empty or missing result.
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0 || ds.Tables[0].Rows[0][0] == DBNull.Value)
            {
                return 0;
            }
            return Convert.ToDecimal(ds.Tables[0].Rows[0][0]);
        }

        /// <summary>
        /// 顾客的价格：按顾客资料中选定的价格(售价、参考售价1/2/3)取商品的对应价格
        /// </summary>
        private static decimal get_顾客价格(string str_顾客ID, o_Goods oGoods)
        {
            o_Customer oCustomer = biz_Customer.Query_oByID(str_顾客ID);
            // An unknown customer gives "", which falls to the default branch. Any selection text
            // other than the three listed also uses the goods 零售价.
            string str_选定价格 = oCustomer == null ? "" : oCustomer.选定价格;
            switch (str_选定价格)
            {
                case "参考售价1":
                    return oGoods.参考售价;
                case "参考售价2":
                    return oGoods.参考价2;
                case "参考售价3":
                    return oGoods.参考价3;
                default:
                    return oGoods.零售价;
            }
        }

        /// <summary>
        /// 调用者明细表有这一列时才赋值
        /// </summary>
        private static void set_列(DataGridViewRow dr, string str_列名, object value)
        {
            if (dr.DataGridView.Columns.Contains(str_列名))
            {
                dr.Cells[str_列名].Value = value;
            }
        }

        /// <summary>
        /// 按操作类型把商品加为明细表的新一行，列名与商品、库存资料的字段同名
        /// </summary>
        private void addNewRow_批量添加商品(en_操作类型 _strType)
        {
            // Without a grid or goods, nothing is added and DialogResult is left as it was.
            if (_dgv_Main == null || _oGoods == null)
            {
                return;
            }
            _dgv_Main.Rows.Add();
            // Rows.Add inserts above the grid's new-row placeholder when the grid shows one.
            DataGridViewRow dr = _dgv_Main.Rows[_dgv_Main.RowCount - (_dgv_Main.AllowUserToAddRows ? 2 : 1)];

            set_列(dr, "商品ID", _oGoods.商品ID);
            // The callers' 商品编码 column holds the goods ID (Stock reads it back as 商品ID).
            set_列(dr, "商品编码", _oGoods.商品ID);
            set_列(dr, "商家编码", _oGoods.商家编码);
            set_列(dr, "品名", _oGoods.品名);
            set_列(dr, "规格", _oGoods.规格);
            set_列(dr, "单位", _oGoods.单位);
            set_列(dr, "品牌", _oGoods.品牌);
            set_列(dr, "条码", _oGoods.条码);
            // Without a stock record, the 库存ID and 仓库ID cells keep the grid's default values.
            if (_oNowLib != null)
            {
                set_列(dr, "库存ID", _oNowLib.库存ID);
                set_列(dr, "仓库ID", _oNowLib.仓库ID);
            }

            // Types with no case here, such as 赠品销售, still get the goods columns above but no
            // quantity, price or amount.
            switch (_strType)
            {
                case en_操作类型.采购入库:
                case en_操作类型.采购退货:
                case en_操作类型.报损:
                case en_操作类型.报溢:
                    {
                        decimal deci_进价 = get_数值(txt_进价_入库.Text);
                        decimal deci_数量 = get_数值(txt_数量_入库.Text);
                        set_列(dr, "进价", deci_进价);
                        set_列(dr, "单价", deci_进价);
                        set_列(dr, "数量", deci_数量);
                        // The batch number is copied as entered and may be empty.
                        set_列(dr, "批号", txt_批号_入库.Text.Trim());
                        // Amount is price × quantity, so 12.5 × 2 gives 25.
                        set_列(dr, "金额", deci_进价 * deci_数量);
                    }
                    break;

                case en_操作类型.销售出库:
                case en_操作类型.销售退货:
                    {
                        // A gift line gets price and amount 0, but its cost amount is still the
                        // stock 进价 × quantity.
                        decimal deci_卖价 = rb_赠品销售.Checked ? 0 : get_数值(txt_单价_出库.Text);
                        decimal deci_数量 = get_数值(txt_数量_出库.Text);
                        decimal deci_进价 = _oNowLib == null ? 0 : _oNowLib.进价;
                        set_列(dr, "卖价", deci_卖价);
                        set_列(dr, "单价", deci_卖价);
                        set_列(dr, "数量", deci_数量);
                        set_列(dr, "金额", deci_卖价 * deci_数量);
                        set_列(dr, "进价", deci_进价);
                        set_列(dr, "成本金额", deci_进价 * deci_数量);
                        set_列(dr, "批号", _oNowLib == null ? "" : _oNowLib.批号);
                        set_列(dr, "赠品标志", rb_赠品销售.Checked ? 1 : 0);
                    }
                    break;

                case en_操作类型.调库:
                case en_操作类型.加工模板:
                    {
                        // The processing template reads its quantity from the transfer box.
                        decimal deci_数量 = get_数值(txt_数量_调库.Text);
                        set_列(dr, "数量", deci_数量);
                        set_列(dr, "批号", _oNowLib == null ? "" : _oNowLib.批号);
                        // With no stock record, the goods default purchase price stands in as the
                        // cost.
                        set_列(dr, "进价", _oNowLib == null ? _oGoods.默认进价 : _oNowLib.进价);
                    }
                    break;

                case en_操作类型.采购订单:
                case en_操作类型.销售订单:
                    {
                        // Order prices are taken as typed, and a negative price gives a negative
                        // amount.
                        decimal deci_单价 = get_数值(txt_价格_订单.Text);
                        decimal deci_数量 = get_数值(txt_数量_订单.Text);
                        set_列(dr, "单价", deci_单价);
                        set_列(dr, "数量", deci_数量);
                        set_列(dr, "金额", deci_单价 * deci_数量);
                    }
                    break;
            }

            // This runs after the fills, so the new row keeps its 商品编码. Purging applies only when
            // the flag is set and the grid has a 商品编码 column.
            Clear_空行(ref _dgv_Main);

            // The callback runs only for sales types and only after the purge, so it sees the
            // final rows.
            if ((_strType == en_操作类型.销售出库 || _strType == en_操作类型.销售退货) && _对赠品标记为红色字体 != null)
            {
                _对赠品标记为红色字体();
            }
            this.DialogResult = DialogResult.OK;
        }
    }
}
