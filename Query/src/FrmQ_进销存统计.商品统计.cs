/*
 * Builds the goods sales statistics for the chosen date range and goods category, then wires the
 * form's controls to rerun those queries. Get_Data widens the range to whole months, loads a base
 * table and appends one row per month of sales figures. It then pivots that table on 单号 by amount
 * or quantity. The tree, radio button, chart type and tab handlers mostly refresh through
 * btn_查询.PerformClick, ShowReport or Refresh_Data. Clicking a goods row loads stock totals for
 * that item and recalculates totals. The _是否刷新数据 flag lets the tree and chart type handlers skip
 * refreshing.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Frame;
using Parameters;
using DevComponents.Editors.DateTimeAdv;
using Common;

namespace Query
{
    public partial class FrmQ_进销存统计 : FrmBaseFrame
    {
        private DataTable Get_Data()
        {
            string str文字格式 = "yyyy-MM-dd";
            string str型号 = "";
            string str查询;
            o_GoodsType mod类别;

            // The start date is moved back to the first day of its month and the end date forward
            // to the last day of its month, so every month in the range is counted in full.
            DateTime d日期起 = dt_起始日期.j_dtm_日期();
            DateTime d月初 = d日期起.Date.j_月初();
            DateTime d日期止 = dt_结束日期.j_dtm_日期();
            DateTime d月末 = d日期止.Date.j_月末();

            var str = new string[5];
            str[0] = "";
            str[1] = d月初.ToString(str文字格式);
            str[2] = "";
            str[3] = d月末.ToString(str文字格式);
            str[4] = "";
            str查询 = string.Concat(str);

            str型号 = "";
            // The root node (level 0) or a node without a Tag adds no category filter; any other
            // node's Tag is cast to o_GoodsType, which throws if it holds another type.
            if (Tree_Goods.SelectedNode != null && Tree_Goods.SelectedNode.Level != 0 && Tree_Goods.SelectedNode.Tag != null)
            {
                mod类别 = (o_GoodsType)Tree_Goods.SelectedNode.Tag;
                str型号 = str型号 + "" + mod类别.分类ID + "";
            }
            str查询 = str查询 + "" + str型号;

            DataSet ds = new db_Goods().Get_DataSet(str查询);
            DataTable dt = ds.Tables[0];

            DateTime d月份 = d月初;
            DataSet ds月 = null;
            DataRow row = null;

            int index = 0;
            // The end bound is read from the picker again on every pass, and the counter stops the
            // loop after 121 months whatever the range.
            while (d月份.Date <= dt_结束日期.j_dtm_日期().Date.j_月末())
            {
                if (index >= 121)
                {
                    break;
                }

                ds月 = new db_Goods().Get_DataSet_月统计(str型号, d月份);
                // Months that return no rows add nothing, so the pivot only gets columns for
                // months with data.
                if (ds月 != null && ds月.Tables[0].Rows.Count > 0)
                {
                    row = dt.NewRow();
                    row["单号"] = Convert.ToDateTime(d月份.ToString("yyyy-MM-dd"));
                    row["销售数量"] = Convert.ToDecimal(ds月.Tables[0].Rows[0]["销售数量"]);
                    row["销售金额"] = Convert.ToDecimal(ds月.Tables[0].Rows[0]["销售金额"]);
                    row[""] = "";
                    dt.Rows.Add(row);
                }

                d月份 = d月份.AddMonths(1);
                index += 1;
            }

            // Rows are sorted by 单号 so the appended months come out in date order before the
            // pivot.
            DataView dv = new DataView(dt);
            dv.Sort = "单号";
            DataTable dtn = dv.ToTable();

            string str值列 = "";
            // The amount radio button picks 销售金额 as the pivot value column; otherwise 销售数量 is
            // used.
            if (rb_金额.Checked)
            {
                str值列 = "销售金额";
            }
            else
            {
                str值列 = "销售数量";
            }

            return dtn.j_行转列("单号", "", str值列);
        }

        private void btn_查询_Click(object sender, EventArgs e)
        {
            ShowReport();
        }

        private void rb_数_CheckedChanged(object sender, EventArgs e)
        {
            // Changing the radio button reruns the query through the button's Click handler, so it
            // follows the same path as a manual query.
            btn_查询.PerformClick();
        }

        private void Tree_Goods_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (!_是否刷新数据) return;
            ShowReport();
        }

        private void cb_图形状_SelectedValueChanged(object sender, EventArgs e)
        {
            if (!_是否刷新数据)
                return;
            // An empty chart type selection does not trigger a query.
            if (cb_图形状.Text == "")
                return;
            btn_查询.PerformClick();
        }

        private void tabControl1_SelectedTabChanged(object sender, DevComponents.DotNetBar.TabStripTabChangedEventArgs e)
        {
            #region 商品统计，单击时查询
            // The goods tab loads its data only on the first visit, while its grid is still empty.
            if (this.tabControl1.SelectedTab != tabItem2)
            {
                return;
            }
            if (dgv_商品.Rows.Count < 1)
            {
                Refresh_Data();
            }
            #endregion
        }

        private void rb_商品统计_CheckedChanged(object sender, EventArgs e)
        {
            if (rb_商品统计.Checked)
            {
                dgv_商品列表.Visible = true;
            }
            else
            {
                dgv_商品列表.Visible = false;
            }
            Refresh_Data();
        }

        /// <summary>
        /// 单击行搜索并计算合计
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgv_商品列表_CurrentCellChanged(object sender, EventArgs e)
        {
            // Row clicks only load data in goods statistics mode; the goods list is hidden in the
            // other mode.
            if (!rb_商品统计.Checked)
            {
                return;
            }
            if (dgv_商品列表.CurrentRow == null)
            {
                return;
            }
            var row = dgv_商品列表.CurrentRow;

            string str条件 = "";
            str条件 = str条件 + "" + row.Cells[""].Value.ToString() + "";

            string str型号 = "";
            // The warehouse filter is applied only when the combo box has text, and its
            // SelectedValue must then be set or ToString throws.
            if (cb_仓库.Text != "")
            {
                str型号 = cb_仓库.SelectedValue.ToString();
            }
            DataSet ds = new db_Goods().Get_DataSet_库存汇总(str条件, dtp_日期1._BeginDate, dtp_日期1._EndDate, str型号);
            // The grid is cleared first so rows from the previous item are not left showing when
            // the new query returns nothing.
            dgv_商品.DataSource = null;
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                dgv_商品.DataSource = ds.Tables[0];
            }

            // Totals are recalculated even when the grid was left empty.
            JiSuan_合计();
        }

        private void txt_编码_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the code box runs the purchase detail query.
            if (e.KeyData == Keys.Return)
            {
                btn_查询_采购明细.PerformClick();
            }
        }
    }
}
