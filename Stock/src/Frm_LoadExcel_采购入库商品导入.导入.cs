/*
 * Matches each Excel row of _dt to one goods record during step two of the purchase-receipt
 * import. get_匹配列 checks the names in the match setting. Add_匹配行 builds a parameterised query from
 * those names and writes the row into the grid. AddData runs this for every row that has a
 * quantity, counts the 匹配/多匹配/无匹配 results, and fills in the default cost and the amount.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Common;
using Frame;
using Parameters;

namespace Stock
{
    /// <summary>
    /// 采购入库商品导入, 第二步: Excel 表(_dt)的每一行按匹配方式里的列(商家编码、条码、商品名称、规格)找商品,
    /// 只找到一个为 "匹配", 多个为 "多匹配", 没有为 "无匹配"; 【导入数据】把匹配的行做成入库帐(_oSoldalixIns).
    /// </summary>
    public partial class Frm_LoadExcel_采购入库商品导入 : FrmBaseFrame
    {
        /// <summary>匹配方式里的名称 → 商品资料的列</summary>
        private static string get_商品列(string str_匹配字段)
        {
            // Only these names are accepted. Any other name returns null, which get_匹配列 treats as
            // unsupported.
            switch (str_匹配字段)
            {
                case "商家编码":
                case "条码":
                case "规格":
                case "品名":
                    return str_匹配字段;
                case "商品名称":
                    return "品名";
                default:
                    return null;
            }
        }

        internal static string get_文字(DataRow dr, string str_列)
        {
            // A missing column reads as "". Values are trimmed, so cells that hold only spaces
            // also count as blank.
            return dr.Table.Columns.Contains(str_列) ? Convert.ToString(dr[str_列]).Trim() : "";
        }

        /// <summary>匹配方式("商家编码,条码", 也收 "|" 隔开的) 里的列; 有不支持的列时提示并返回 null</summary>
        internal static List<string> get_匹配列(string str_匹配方式s)
        {
            List<string> lst_列 = new List<string>();
            // Empty entries are dropped, e.g. "条码,,规格" gives [条码, 规格]. The Excel-side names are
            // kept and mapped to goods columns only in the query.
            foreach (string str in str_匹配方式s.Split(new char[] { ',', '|' }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (get_商品列(str) == null)
                {
                    MessageBox.Show("不支持的匹配方式: " + str);
                    return null;
                }
                lst_列.Add(str);
            }
            return lst_列;
        }

        /// <summary>
        /// 表格一行按匹配列找商品, 再写进 dgv 的一行: 只找到一个时为 "匹配" 并填商品资料, 返回该商品; 否则标出 "多匹配"/"无匹配", 返回 null.
        /// 表格的 商品名称 列进 品名.
        /// </summary>
        internal static DataRow Add_匹配行(DataGridView dgv, DataRow dr, List<string> lst_列, ref int int_多匹配数, ref int int_无匹配数)
        {
            string sql = "select g.商品ID, t.名称 as 分类, g.品名, g.品牌, g.规格, g.单位, g.条码, g.商家编码, g.默认进价"
                + " from zyh_商品资料 g left join GoodsType t on t.分类编号 = g.分类编号 where g.已删除 = 0";
            List<object> values = new List<object>();
            foreach (string str in lst_列)
            {
                // Each name adds one parameter, e.g. [商家编码, 商品名称] gives "and g.商家编码 = @p0 and g.品名
                // = @p1". Column text comes only from get_商品列.
                sql += " and g." + get_商品列(str) + " = @p" + values.Count;
                values.Add(get_文字(dr, str));
            }
            DataSet ds = Parameters.ParamSql.GetDataSet(sql, values.ToArray());
            // A null DataSet or one with no tables counts as zero hits, which gives 无匹配.
            int int_个数 = ds == null || ds.Tables.Count == 0 ? 0 : ds.Tables[0].Rows.Count;

            DataGridViewRow row = dgv.Rows[dgv.Rows.Add()];
            foreach (DataGridViewColumn col in dgv.Columns)
            {
                // When the sheet's 品名 is blank, the grid's 品名 column is filled from the sheet's
                // 商品名称 column.
                row.Cells[col.Index].Value = get_文字(dr, col.Name == "品名" && get_文字(dr, "品名") == "" ? "商品名称" : col.Name);
            }
            if (int_个数 != 1)
            {
                if (int_个数 > 1) int_多匹配数++; else int_无匹配数++;
                row.Cells["匹配"].Value = int_个数 > 1 ? "多匹配" : "无匹配";
                row.DefaultCellStyle.BackColor = System.Drawing.Color.MistyRose;
                return null;
            }
            DataRow drGoods = ds.Tables[0].Rows[0];
            row.Cells["匹配"].Value = "匹配";
            // On a single hit, the goods data overwrites what came from the sheet.
            foreach (string str in new string[] { "商品ID", "分类", "品名", "品牌", "规格", "单位", "条码", "商家编码" })
            {
                row.Cells[str].Value = drGoods[str];
            }
            return drGoods;
        }

        /// <summary>
        /// 根据导入表数据设置dgv: 没有数量的行不导入; 没填进价时用商品的默认进价
        /// </summary>
        private void AddData()
        {
            List<string> lst_列 = get_匹配列(_str_匹配方式s);
            if (lst_列 == null)
                return;
            foreach (DataRow dr in _dt.Rows)
            {
                // Rows without a quantity are skipped entirely and get no grid row.
                if (get_文字(dr, "数量") == "")
                    continue;
                DataRow drGoods = Add_匹配行(dgv_Main, dr, lst_列, ref _int_多匹配数, ref _int_无匹配数);
                // Add_匹配行 always appends exactly one row, so the last row is the one just written.
                DataGridViewRow row = dgv_Main.Rows[dgv_Main.Rows.Count - 1];
                if (drGoods != null)
                {
                    _int_匹配数++;
                    if (get_文字(dr, "进价") == "")
                        row.Cells["进价"].Value = DataType.strToDecimal(drGoods["默认进价"]).ToString("0.####");
                }
                // Every added row, matched or not, gets an amount, e.g. 数量 3 and 进价 12.5 give
                // "37.50".
                row.Cells["金额"].Value = Math.Round(DataType.strToDecimal(row.Cells["数量"].Value) * DataType.strToDecimal(row.Cells["进价"].Value), 2).ToString("0.00");
            }
        }

        private void btn_导入说明_Click(object sender, EventArgs e)
        {
            new FrmD_导入说明().ShowDialog();
        }
    }
}
