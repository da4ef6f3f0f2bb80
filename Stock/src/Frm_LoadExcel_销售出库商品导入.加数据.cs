/*
 * Matches rows of the imported sales-outbound sheet held in _dt against goods records and fills
 * dgv_Main with one result row per usable sheet row. AddData builds a where clause for each row
 * from the match mode in _匹配方式, which is either the goods code or a comma-separated list of column
 * names checked by is_字段符合匹配条件. It then queries goods and, for a single non-serial match, also
 * checks stock in warehouse _仓库ID. Outcomes are tallied in the shared counters _int_匹配数,
 * _int_无匹配数, _int_无库存数 and _int_多匹配数, and _dt, _匹配方式 and _仓库ID are read as they stand when AddData
 * runs.
 */
using System;
using System.Windows.Forms;
using Common;
using DevComponents.DotNetBar.Controls;
using Frame;
using Parameters;
using DevComponents.DotNetBar;
using DataQuery;

namespace Stock
{
    public partial class Frm_LoadExcel_销售出库商品导入 : FrmBaseFrame
    {
        private void AddData()
        {
            Frm_进度条 frm_进度条 = null;
            // With an empty match mode nothing is added to the grid and no progress window is
            // shown.
            if (_匹配方式 != "")
            {
                frm_进度条 = new Frm_进度条();
                frm_进度条.Show();
                // Refresh makes the progress window paint before the long loop starts.
                frm_进度条.Refresh();
                try
                {
                    for (int i = 0; i < _dt.Rows.Count; i++)//将每行记录分类存入列表。
                    {
                        // Rows missing quantity or price are skipped entirely: they get no grid
                        // row, no counter change and no progress step.
                        if (_dt.Rows[i]["数量"] != null && _dt.Rows[i]["数量"].ToString() != "" &&
                            _dt.Rows[i]["单价"] != null && _dt.Rows[i]["单价"].ToString() != "")
                        {
                            // The clause starts with the "PID in(" prefix, which the replacements
                            // below turn into a PID condition or strip away.
                            string Str_StrObj = "PID in(";

                            for (int j = 0; j < _dt.Columns.Count; j++)
                            {
                                string columnName = _dt.Columns[j].ColumnName.ToString();
                                // The code branch is tested first, so in code mode the 商品代码 column
                                // never goes through the field list check.
                                if (columnName == "商品代码" && _匹配方式 == "商品代码")
                                {
                                    Str_StrObj = Str_StrObj + "'" + _dt.Rows[i][j].ToString().Replace("'", "''") + "'" + ",";
                                }
                                else if (is_字段符合匹配条件(_匹配方式, columnName))
                                {
                                    // A pair gets " and " only when the clause already ends in a
                                    // quote, that is after an earlier pair; e.g. fields 商品名称,规格/型号
                                    // with values A and B give PID in(商品名称='A' and 规格/型号='B'.
                                    // Field values are trimmed but the code value above is not,
                                    // and quotes are doubled in both.
                                    Str_StrObj = Str_StrObj + (Str_StrObj.EndsWith("'") ? " and " : "") + columnName + "='" + (_dt.Rows[i][j]).ToString().Trim().Replace("'", "''") + "'";
                                }
                            }

                            //去掉最后的","。
                            Str_StrObj = Str_StrObj.Trim().Trim(',');
                            //生成查询条件。
                            Str_StrObj = Str_StrObj.Replace("PID in('", "PID='");
                            // In code mode only the code is left as the condition, e.g. sheet code
                            // AB'1 gives PID='AB''1'. In field mode the prefix is removed and the
                            // field pairs stay as built, joined by 'and'.
                            Str_StrObj = Str_StrObj.Replace("PID in(", "");

                            // The matches come back in the objs array of the returned object, and
                            // its length decides the outcome below.
                            os_Goods os_goods_个 = (os_Goods)Service_Manager.M_Init.os_init.GetParametersObjectByWhere(Str_StrObj);

                            // The grid row is added before the outcome is known, so every row that
                            // passed the quantity and price check appears, matched or not.
                            this.dgv_Main.Rows.Add();
                            DataGridViewRow dgvr = this.dgv_Main.Rows[this.dgv_Main.Rows.Count - 1];

                            if (os_goods_个 == null||os_goods_个.objs==null||os_goods_个.objs.Length<=0)
                            {
                                dgvr.Cells["结果"].Value = "没有匹配商品";
                                _int_无匹配数++;
                            }
                            else if (os_goods_个.objs.Length == 1)
                            {
                                // Serial-numbered goods count as matched without any stock lookup.
                                if (((os_Goods)os_goods_个.objs[0]).IsSerialNumbered == 1)
                                {
                                    dgvr.Cells["结果"].Value = "已匹配";
                                    dgvr.Cells["商品ID"].Value = ((os_Goods)os_goods_个.objs[0]).ID;
                                    _int_匹配数++;
                                }
                                else
                                {
                                    //被匹配上时.
                                    //查库存.看这个商品是否有库存数量.
                                    string Str_nowlib_Where = "OperatorID='" + _仓库ID + "' and GoodsID=" +
                                        ((os_Goods)os_goods_个.objs[0]).ID;

                                    // In code mode the stock record must also have ParentID equal
                                    // to the sheet code.
                                    if (_匹配方式 == "商品代码")
                                    {
                                        Str_nowlib_Where = Str_nowlib_Where + " and ParentID='" +
                                            _dt.Rows[i]["商品代码"].ToString().Replace("'", "''") + "'";
                                    }

                                    o_NowLib o_nowlib_个 = (o_NowLib)DataQuery.Communal.getObjCompletionByWhere(Str_nowlib_Where);

                                    // Finding any stock record counts as in stock; its quantity is
                                    // not compared with the sheet quantity.
                                    if (o_nowlib_个 == null)
                                    {
                                        dgvr.Cells["结果"].Value = "库存为0";
                                        _int_无库存数++;
                                    }
                                    else
                                    {
                                        //匹配数量加1.
                                        dgvr.Cells["结果"].Value = "已匹配";
                                        dgvr.Cells["商品ID"].Value = ((os_Goods)os_goods_个.objs[0]).ID;

                                        _int_匹配数++;
                                    }
                                }
                            }
                            else if (os_goods_个.objs.Length > 1)
                            {
                                // Several goods for the same condition mark the row as ambiguous,
                                // and no goods ID is stored.
                                dgvr.Cells["结果"].Value = "存在重复商品代码";
                                _int_多匹配数++;
                            }

                            // Optional sheet columns are copied only when _dt has them; each needs
                            // a grid column of the same name.
                            if (_dt.Columns.Contains("序列号"))
                            {
                                dgvr.Cells["序列号"].Value = _dt.Rows[i]["序列号"];
                            }
                            if (_dt.Columns.Contains("赠品"))
                            {
                                dgvr.Cells["赠品"].Value = _dt.Rows[i]["赠品"];
                            }
                            if (_dt.Columns.Contains("商品品牌"))
                            {
                                dgvr.Cells["商品品牌"].Value = _dt.Rows[i]["商品品牌"];
                            }
                            if (_dt.Columns.Contains("商品代码"))
                            {
                                dgvr.Cells["商品代码"].Value = _dt.Rows[i]["商品代码"];
                            }
                            if (_dt.Columns.Contains("发票类型"))
                            {
                                dgvr.Cells["发票类型"].Value = _dt.Rows[i]["发票类型"];
                            }
                            if (_dt.Columns.Contains("规格/型号"))
                            {
                                dgvr.Cells["规格/型号"].Value = _dt.Rows[i]["规格/型号"];
                            }
                            if (_dt.Columns.Contains("发票抬头"))
                            {
                                dgvr.Cells["发票抬头"].Value = _dt.Rows[i]["发票抬头"];
                            }
                            if (_dt.Columns.Contains("商品名称"))
                            {
                                dgvr.Cells["商品名称"].Value = _dt.Rows[i]["商品名称"];
                            }
                            if (_dt.Columns.Contains("发票号"))
                            {
                                dgvr.Cells["发票号"].Value = _dt.Rows[i]["发票号"];
                            }
                            if (_dt.Columns.Contains("备注"))
                            {
                                dgvr.Cells["备注"].Value = _dt.Rows[i]["备注"];
                            }

                            dgvr.Cells["单价"].Value = _dt.Rows[i]["单价"];
                            dgvr.Cells["数量"].Value = _dt.Rows[i]["数量"];
                            // Amount is quantity times price in decimal, e.g. 3 and 12.5 give
                            // 37.5; a non-numeric value throws and ends in the catch below.
                            dgvr.Cells["金额"].Value = Convert.ToDecimal(_dt.Rows[i]["数量"]) * Convert.ToDecimal(_dt.Rows[i]["单价"]);

                            if (frm_进度条 != null)
                            {
                                // Progress is reported from the total row count and the current
                                // index, so skipped rows leave gaps in the steps.
                                frm_进度条.progressBarIncrement(_dt.Rows.Count, i);
                            }
                        }

                    }
                }
                catch (Exception)
                {
                    // Any failure clears every grid row, including those added for earlier sheet
                    // rows, while the counters keep the values already reached.
                    this.dgv_Main.Rows.Clear();
                    if (frm_进度条 != null)
                    {
                        frm_进度条.Dispose();
                    }
                }
                finally
                {
                    // The progress window is closed here whether or not the loop failed.
                    if (frm_进度条 != null)
                    {
                        frm_进度条.Dispose();
                        frm_进度条 = null;
                    }
                }
            }
        }

        /// <summary>
        /// Tells whether a column name appears in the comma-separated match list; the comparison is
        /// exact with no trimming, so the list "A, B" matches a column named " B" but not "B", and
        /// an empty list gives false.
        /// </summary>
        private bool is_字段符合匹配条件(string str_匹配条件s, string str_字段名称)
        {
            string[] str_匹配条件array ;

            if (str_匹配条件s == "")
            {
                return false;
            }

            //将匹配条件s分解为匹配条件array.
            str_匹配条件array = str_匹配条件s.Split(',');

            //遍历匹配条件数组.
            for (int i = 0; i < str_匹配条件array.Length; i++)
            {
                string str_匹配条件个 = str_匹配条件array[i];

                if (str_匹配条件个 == str_字段名称)
                {
                    return true;
                }
            }

            return false;
        }
        private void btn_导入说明_Click(object sender, EventArgs e)
        {
            FrmD_导入说明 frmd_导入说明 = new FrmD_导入说明();

            // The help dialog is modal, so the form waits here until it is closed.
            frmd_导入说明.ShowDialog();
        }
    }
}
