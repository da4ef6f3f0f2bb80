/*
 * Fills the grid from the imported table `_dt`, one grid row for each import row that has both a
 * supplier retail price and a quantity. For each such row it builds a SQL condition from the
 * columns named in the comma-separated `_str_匹配方式s`, fetches matching goods, and tags the grid row
 * as no match, exact match or multiple matches while counting each outcome. Shared columns are
 * then copied across, and a unit retail price is derived. A progress form runs for the whole loop
 * and is disposed in `finally`; any exception clears the grid.
 */
using System;
using System.Windows.Forms;
using NetDbHelper;
using LoadExcelFields;
using DataQuery;
using Parameters;
using Utility;
using RightManage;

namespace Stock
{
    public partial class Frm_LoadExcel_采购入库商品导入 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// 根据导入表数据设置dgv
        /// </summary>
        private void AddData()
        {
            Frame.Frm_进度条 frm_Pb = null;
            // With no match mode chosen, nothing is built, and the progress form is never created.
            if (_str_匹配方式s == "") return;

            frm_Pb = new Frame.Frm_进度条();
            frm_Pb.Show();
            frm_Pb.Refresh();
            try
            {
                for (int i = 0; i < _dt.Rows.Count; i++)
                {
                    // Rows lacking a supplier retail price or a quantity are skipped entirely:
                    // they add no grid row, change no counter and do not advance the progress bar.
                    if (_dt.Rows[i][Stock.tb_PM_InRefundBarDetail.供应商方零售价] == null || _dt.Rows[i][Stock.tb_PM_InRefundBarDetail.供应商方零售价].ToString() == "") continue;
                    if (_dt.Rows[i][Stock.tb_PM_InRefundBarDetail.数量] == null || _dt.Rows[i][Stock.tb_PM_InRefundBarDetail.数量].ToString() == "") continue;


                    string str_Condituion = "";
                    // The condition depends only on column names, so every row uses the same set
                    // of columns and only the values differ.
                    for (int j = 0; j < _dt.Columns.Count; j++)
                    {
                        string columnName = _dt.Columns[j].ToString();
                        if (is_字段符合匹配条件(_str_匹配方式s, columnName))
                        {
                            if (columnName == tb_Goods.名称)
                            {
                                // The name column must match exactly and uses an N'' Unicode
                                // literal. Single quotes in the value are doubled so the value
                                // stays inside the SQL literal.
                                str_Condituion = str_Condituion + " And " + tb_Goods.名称 + " = N'" + _dt.Rows[i][columnName].ToString().Replace("'", "''") + "'";
                            }
                            else
                            {
                                // Every other match column is a prefix match: a cell value "AB"
                                // becomes LIKE 'AB%'.
                                str_Condituion = str_Condituion + " And " + columnName + " LIKE '" + _dt.Rows[i][columnName].ToString().Replace("'", "''") + "%'";
                            }
                        }
                    }
                    //去除 第一个 " And "
                    if (str_Condituion.StartsWith(" And "))
                    {
                        // Example: " And 名称 = N'x' And 规格 LIKE 'y%'" becomes "名称 = N'x' And 规格
                        // LIKE 'y%'".
                        str_Condituion = str_Condituion.Substring(" And ".Length);
                    }
                    // This happens on the first qualifying row, because the columns are the same
                    // for every row. It therefore returns before any grid row is added, and
                    // `finally` still disposes the progress form.
                    if (str_Condituion == "")
                    {
                        Msg.ShowInformation("请选择匹配方式~");
                        return;
                    }

                    // The `{:[hs]:}` token, which also wraps barcode cells below, is turned into
                    // "#" before the condition is sent to the lookup.
                    str_Condituion = str_Condituion.Replace("{:[hs]:}", "#");
                    Parameters.os_Goods goods = (Parameters.os_Goods)select_GoodsInfomationByConditionDAL.GetGoods(str_Condituion);

                    // A grid row is appended whatever the match result, so grid rows line up
                    // one-to-one with the qualifying import rows.
                    dgv_Main.Rows.Add();
                    DataGridViewRow row = dgv_Main.Rows[dgv_Main.RowCount - 1];
                    if (goods == null || goods.objs == null || goods.objs.Length <= 0)//未匹配商品
                    {
                        row.Cells[dgvc_Num.Name].Value = "无匹配";
                        _int_无匹配数++;
                    }
                    else if (goods.objs.Length == 1)//精确匹配商品
                    {
                        row.Cells[dgvc_Num.Name].Value = "精确匹配";
                        // Only an exact match records a goods ID. Rows with no match or several
                        // matches keep an empty ID cell.
                        row.Cells[dgvc_商品ID.Name].Value = goods.objs[0].ID;
                        _int_匹配数++;
                    }
                    else if (goods.objs.Length > 1)//多个商品符合匹配方式
                    {
                        row.Cells[dgvc_Num.Name].Value = "多匹配";
                        _int_多匹配数++;
                    }

                    //公用信息
                    if (_dt.Columns.Contains(dgvc_商品名称.Name))
                    {
                        row.Cells[dgvc_商品名称.Name].Value = _dt.Rows[i][dgvc_商品名称.Name];
                    }

                    if (_dt.Columns.Contains(dgvc_型号.Name))
                    {
                        row.Cells[dgvc_型号.Name].Value = _dt.Rows[i][dgvc_型号.Name];
                    }

                    if (_dt.Columns.Contains(tb_Goods.名称))
                    {
                        row.Cells[tb_Goods.名称].Value = _dt.Rows[i][tb_Goods.名称];
                    }

                    if (_dt.Columns.Contains(dgvc_规格.Name))
                    {
                        row.Cells[dgvc_规格.Name].Value = _dt.Rows[i][dgvc_规格.Name];
                    }
                    if (_dt.Columns.Contains(dgvc_品牌.Name))
                    {
                        row.Cells[dgvc_品牌.Name].Value = _dt.Rows[i][dgvc_品牌.Name];
                    }

                    if (_dt.Columns.Contains(Stock.tb_PM_InRefundBarDetail.生产批号))
                    {
                        row.Cells[Stock.tb_PM_InRefundBarDetail.生产批号].Value = _dt.Rows[i][Stock.tb_PM_InRefundBarDetail.生产批号];
                    }

                    // Convert.ToDateTime throws on unparsable text; that exception reaches the
                    // catch and clears the whole grid.
                    if (_dt.Columns.Contains(Stock.tb_PM_InRefundBarDetail.生产日期) && _dt.Rows[i][Stock.tb_PM_InRefundBarDetail.生产日期].ToString().Trim() != "" && Convert.ToDateTime(_dt.Rows[i][Stock.tb_PM_InRefundBarDetail.生产日期].ToString()) != DateTime.MinValue)
                    {
                        row.Cells[Stock.tb_PM_InRefundBarDetail.生产日期].Value = Convert.ToDateTime(_dt.Rows[i][Stock.tb_PM_InRefundBarDetail.生产日期].ToString());
                    }

                    if (_dt.Columns.Contains(Stock.tb_PM_InRefundBarDetail.有效截至日期))
                    {
                        row.Cells[Stock.tb_PM_InRefundBarDetail.有效截至日期].Value = _dt.Rows[i][Stock.tb_PM_InRefundBarDetail.有效截至日期];
                    }

                    if (_dt.Columns.Contains(Stock.tb_PM_InRefundBarDetail.单位))
                    {
                        row.Cells[Stock.tb_PM_InRefundBarDetail.单位].Value = _dt.Rows[i][Stock.tb_PM_InRefundBarDetail.单位];
                    }

                    if (_dt.Columns.Contains(Stock.tb_PM_InRefundBarDetail.备注))
                    {
                        row.Cells[Stock.tb_PM_InRefundBarDetail.备注].Value = _dt.Rows[i][Stock.tb_PM_InRefundBarDetail.备注];
                    }

                    if (_dt.Columns.Contains(Stock.tb_PM_InRefundBarDetail.条码))
                    {
                        // The barcode is stored wrapped in the `{:[hs]:}` token on both sides
                        // rather than as raw text.
                        row.Cells[Stock.tb_PM_InRefundBarDetail.条码].Value = "{:[hs]:}" + _dt.Rows[i][Stock.tb_PM_InRefundBarDetail.条码] + "{:[hs]:}";
                    }

                    if (_dt.Columns.Contains(Stock.tb_PM_InRefundBarDetail.供应商方零售价) && _dt.Columns.Contains(Stock.tb_PM_InRefundBarDetail.数量))
                    {

                        decimal 参考零售总价 = StringHelper.ParseToDecimal(_dt.Rows[i][tb_PM_InRefundBarDetail.供应商方零售价]);
                        decimal 数量 = StringHelper.ParseToDecimal(_dt.Rows[i][tb_PM_InRefundBarDetail.数量]);
                        row.Cells[Stock.tb_PM_InRefundBarDetail.数量].Value = 数量;
                        row.Cells[dgvc_参考零售总价.Name].Value = 参考零售总价;
                        // The imported price is treated as a total: 120 for a quantity of 8 gives
                        // a unit price of 15. A quantity of 0 yields 0 instead of dividing by
                        // zero.
                        row.Cells[dgvc_参考零售单价.Name].Value = 数量 == 0 ? 0 : 参考零售总价 / 数量;
                    }

                    if (frm_Pb != null)
                    {
                        // The progress form receives the total row count and the current index
                        // after each processed row.
                        frm_Pb.ChangePrgressBar(_dt.Rows.Count, i);
                    }
                }

            }
            catch (Exception ex)
            {
                // One failing row discards every row already added, while the match counters keep
                // their incremented values.
                dgv_Main.Rows.Clear();
                Msg.ShowInformation(ex.Message);
            }
            finally
            {
                if (frm_Pb != null)
                {
                    frm_Pb.Dispose();
                    frm_Pb = null;
                }
            }
        }

        /// <summary>
        /// 某字段是否符合匹配条件
        /// </summary>
        /// <param name="str_匹配条件s">匹配条件</param>
        /// <param name="str_字段名称">字段名称</param>
        /// <returns></returns>
        private bool is_字段符合匹配条件(string str_匹配条件s, string str_字段名称)
        {
            string[] strs = null;
            // An empty condition string matches no field.
            if (str_匹配条件s != "")
            {
                strs = str_匹配条件s.Split(',');
            }
            else
            {
                return false;
            }

            bool bo = false;
            for (int i = 0; i < strs.Length; i++)
            {
                string str = strs[i];
                // The comparison is exact and case-sensitive, with no trimming: "名称, 规格" yields "
                // 规格", which does not match "规格".
                if (str == str_字段名称)
                {
                    bo = true;
                    break;
                }
            }
            return bo;
        }

        /// <summary>
        /// 导入说明
        /// </summary>
        private void btn_导入说明_Click(object sender, EventArgs e)
        {
            // The import instructions are shown as a modal dialog, which blocks this form until it
            // is closed.
            FrmD_导入说明 frm = new FrmD_导入说明();
            frm.ShowDialog();
        }
    }
}
