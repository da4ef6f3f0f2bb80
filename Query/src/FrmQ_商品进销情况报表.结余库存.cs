/*
 * Computes running stock balances for the goods movement report grid, and handles the form's
 * query, print, category-tree and goods-list events. refresh_dgv结余库存 loads opening balances up to
 * the start date from p_q_商品期初结余, then walks the dgv_Main rows in order. It keeps a running total
 * per 商品ID and writes each balance both to the grid cell and to the _dt row at the same index.
 * Picking a goods row reloads dgv_Main for that goods alone, then recomputes balances. The
 * handlers share _oGoodsType, _oGoods and _dt.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Parameters;
using Common;
using DevComponents.DotNetBar;
using Frame;
using DevComponents.DotNetBar.Controls;

namespace Query
{
    public partial class FrmQ_商品进销情况报表 : FrmBaseFrame
    {
        /// <summary>
        /// Balances are correct only if rows of the same 商品ID are next to each other. Grid row i is
        /// written to _dt.Rows[i], so the grid and _dt must stay in the same order.
        /// </summary>
        private void refresh_dgv结余库存()
        {
            string sql = "";
            DataSet ds = null;
            string lastCode = "";
            // d1, d2 and d3 are the running quantity, amount and secondary-unit quantity.
            decimal d1 = 0, d2 = 0, d3 = 0;
            int i = 0;
            string idStr = "";
            DataView dv = null;
            decimal 收数量 = 0, 发数量 = 0, 收金额 = 0, 发金额 = 0, 收数量2 = 0, 发数量2 = 0;
            if (dgv_Main.RowCount == 0) return;
            _oGoods = null;
            if (rb_商品统计.Checked && this.dgv_商品列表.CurrentRow != null)
            {
                _oGoods = biz_Goods.Query_oByID(this.dgv_商品列表.CurrentRow.Cells["ID"].Value.ToString());
            }
            // The category number is passed as the second positional argument, with its single
            // quotes doubled. The goods ID is passed as the named @商品ID.
            sql = " exec p_q_商品期初结余 '" + dtp_日期._BeginDate.ToString("yyyy-MM-dd") + "'";
            if (_oGoodsType != null) sql = sql + ",'" + Convert.ToString(_oGoodsType.分类编号).Replace("'", "''") + "'";
            if (_oGoods != null) sql = sql + ",@商品ID=" + _oGoods.商品ID.ToString();
            ds = new db_Goods().get_HengDataSet(sql);
            lastCode = "";
            d1 = 0;
            d3 = 0;
            d2 = 0;
            progressBar.Visible = true;
            progressBar.Maximum = dgv_Main.RowCount;
            progressBar.Value = progressBar.Minimum = 1;
            for (i = 0; i < dgv_Main.Rows.Count; i++)
            {
                DataGridViewRow dr = dgv_Main.Rows[i];
                if (dr.IsNewRow) continue;
                idStr = dr.Cells["商品ID"].Value.ToString();
                // When the goods changes, the totals restart from that goods' opening rows. For
                // example, opening rows with 收货 10 and 发货 3 give d1 = 7. A first grid row with 收 5
                // and 发 2 then shows 10.00.
                if (lastCode != idStr)
                {
                    lastCode = idStr;
                    d1 = 0;
                    d3 = 0;
                    d2 = 0;
                    if (ds != null)
                    {
                        dv = new DataView(ds.Tables[0]);
                        // The ID is put into the filter without quotes, so it is compared as a
                        // number.
                        dv.RowFilter = "商品ID=" + idStr;
                        dv.Sort = "商品ID";
                        foreach (DataRowView drv in dv)
                        {
                            d1 = d1 + Convert.ToDecimal(drv["收货数量"]) - Convert.ToDecimal(drv["发货数量"]);
                            d3 = d3 + Convert.ToDecimal(drv["收货数量2"]) - Convert.ToDecimal(drv["发货数量2"]);
                            d2 = d2 + Convert.ToDecimal(drv["收货金额"]) - Convert.ToDecimal(drv["发货金额"]);
                        }
                        dv = null;
                    }
                }
                收数量 = Convert.ToDecimal(dr.Cells["收货数量"].Value.ToString());
                发数量 = Convert.ToDecimal(dr.Cells["发货数量"].Value.ToString());
                d1 = d1 + 收数量 - 发数量;
                dr.Cells["结余数量"].Value = d1.ToString("0.00");
                _dt.Rows[i]["结余数量"] = d1.ToString("0.00");
                // The amount balance goes only into _dt, not the grid, and only when the user
                // holds the cost-profit permission. d2 still takes in the opening amounts either
                // way.
                if (_IsHave_进价利润查看权)
                {
                    收金额 = Convert.ToDecimal(dr.Cells["收货金额"].Value);
                    发金额 = Convert.ToDecimal(dr.Cells["发货金额"].Value);
                    d2 = d2 + 收金额 - 发金额;
                    _dt.Rows[i]["结余金额"] = d2.ToString("0.00");
                }
                // The secondary-unit setting is compared as the string "1".
                if (global_Set.Is_启用副单位 == "1")
                {
                    收数量2 = Convert.ToDecimal(dr.Cells["收货数量2"].Value.ToString());
                    发数量2 = Convert.ToDecimal(dr.Cells["发货数量2"].Value.ToString());
                    d3 = d3 + 收数量2 - 发数量2;
                    dr.Cells["结余数量2"].Value = d3.ToString("0.00");
                    _dt.Rows[i]["结余数量2"] = d3.ToString("0.00");
                }
                progressBar.PerformStep();
            }
            progressBar.Visible = false;
        }

        /// <summary>
        /// Resets the filters and unbinds the grid, but _dt keeps its last table.
        /// </summary>
        private void ClearData()
        {
            _oGoodsType = null;
            _oGoods = null;
            txt_合计.Text = "";
            dgv_Main.DataSource = null;
        }

        private void btn_打印_Click(object sender, EventArgs e)
        {
            // Printing uses _dt, so it still works after ClearData. txt_合计 goes into the page
            // footer as the total cost amount.
            if (_dt == null) return;
            this.Cursor = Cursors.WaitCursor;
            Frm_PrintBase __Print = new Frm_PrintBase("打印", "", printType.预览);
            __Print.fill_From_DataTable(_dt);
            __Print.set_控件赋值("PrintDGV页脚", "合计进价金额：" + txt_合计.Text);
            __Print._IsShowButton = true;
            __Print.ShowDialog();
            this.Cursor = Cursors.Default;
        }

        private void btn_查询_Click(object sender, EventArgs e)
        {
            RefreshData();
        }

        private void rb_商品统计_CheckedChanged(object sender, EventArgs e)
        {
            if (rb_商品统计.Checked)
            {
                splitter_Left.Visible = true;
                panel5.Visible = true;
                RefreshData();
            }
            else
            {
                splitter_Left.Visible = false;
                panel5.Visible = false;
                RefreshData();
            }
        }

        /// <summary>
        /// A root node, or a node with no Tag, leaves _oGoodsType null, so the refresh runs with no
        /// category filter.
        /// </summary>
        private void Tree_Goods_明细_AfterSelect(object sender, TreeViewEventArgs e)
        {
            _oGoodsType = null;
            if (Tree_Goods_明细.SelectedNode != null && Tree_Goods_明细.SelectedNode.Level != 0 && Tree_Goods_明细.SelectedNode.Tag != null)
            {
                o_GoodsType oo = (o_GoodsType)Tree_Goods_明细.SelectedNode.Tag;
                _oGoodsType = oo;
            }
            RefreshData();
        }

        private void dgv_商品列表_CurrentCellChanged(object sender, EventArgs e)
        {
            string sql = "";
            DataSet ds = null;
            if (!rb_商品统计.Checked) return;
            if (dgv_商品列表.CurrentRow == null) return;
            sql = "exec p_q_商品进销情况报表 '";
            sql = sql + dtp_日期._BeginDate.ToString("yyyy-MM-dd") + "','";
            sql = sql + dtp_日期._EndDate.ToString("yyyy-MM-dd") + "'";
            sql = sql + ",@商品ID=" + dgv_商品列表.CurrentRow.Cells["ID"].Value.ToString();
            ds = new db_Goods().get_HengDataSet(sql);
            // The grid and _dt are cleared before the result is checked, so a null or empty result
            // leaves both blank.
            dgv_Main.DataSource = null;
            _dt = null;
            if (ds == null) return;
            if (ds.Tables[0].Rows.Count <= 0) return;
            dgv_Main.DataSource = ds.Tables[0];
            _dt = ds.Tables[0];
            // Balances are recomputed only after both the grid and _dt point at the new table.
            refresh_dgv结余库存();
        }

        private void btn_查询商品_Click(object sender, EventArgs e)
        {
            refresh_商品列表();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
