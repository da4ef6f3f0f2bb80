/*
 * Reconfigures the salesman report when the commission-calculation combo box changes. The handler
 * matches the selected item by reference against the ci_ items, shows the tab pages and grid
 * columns for that mode, hides the rest, and switches to the matching tab. It then re-runs the
 * query through the query button. Visibility is set only for the tabs and columns each branch
 * names, so anything a branch leaves untouched keeps whatever the previous mode set.
 */
using System;
using System.Windows.Forms;

using DevComponents.DotNetBar;
using Common;
using Frame;

namespace Query
{
    public partial class FrmQ_业务员报表 : FrmBaseFrame
    {
        #region Method 初始化

        /// <summary>
        /// Runs on every change of the selected value, including changes made from code, and each
        /// call ends in a fresh query.
        /// </summary>
        private void cb_提成计算方式_SelectedValueChanged(object sender, EventArgs e)
        {
            object item = cb_提成计算方式.SelectedItem;

            // Comparison is by reference, so only the combo's own ci_ item instances match; an
            // unmatched or null selection changes no layout but still reaches the query at the
            // end.
            if (item == ci_按单品提成)
            {
                tabControl_业务员.SelectedTab = tab_单品提成;
                tabItem_单品.Visible = true;
                tabItem_销售明细.Visible = false;
                tabItem_销售票.Visible = false;
                tabItem_收款明细.Visible = false;

                // Columns are looked up by name string, so these names must match the grid's
                // column names exactly.
                dgv_销售提成.Columns["按优惠后毛利"].Visible = false;
                dgv_销售提成.Columns["按友利润"].Visible = false;
                dgv_单品提成明细.Columns["单品提成"].Visible = false;
            }
            else if (item == ci_按总金额)
            {
                tabControl_业务员.SelectedTab = tab_销售提成;
                tabItem_销售票.Visible = true;
                tabItem_销售明细.Visible = true;

                // This branch leaves 按总收款 untouched, so after switching here from ci_按总收款 that
                // column stays visible.
                dgv_销售提成.Columns["按总金额"].Visible = true;
                dgv_销售提成.Columns["按商品普通限价计算毛利"].Visible = false;
                dgv_销售提成.Columns["按看后毛利"].Visible = false;
                dgv_销售提成.Columns["按优惠后毛利"].Visible = false;
                dgv_销售提成.Columns["按友利润"].Visible = false;
                dgv_销售票.Columns["VS正负提成"].Visible = false;
                dgv_销售票.Columns["毛利"].Visible = false;

                tabItem_收款明细.Visible = false;
                tabItem_单品.Visible = false;
            }
            else if (item == ci_按优惠后利润)
            {
                tabControl_业务员.SelectedTab = tab_销售提成;
                tabItem_销售票.Visible = true;
                tabItem_销售明细.Visible = false;

                dgv_销售提成.Columns["按商品普通限价计算毛利"].Visible = false;
                dgv_销售提成.Columns["按看后毛利"].Visible = false;
                dgv_销售提成.Columns["按优惠后毛利"].Visible = true;
                dgv_销售提成.Columns["按友利润"].Visible = true;
                dgv_销售票.Columns["VS正负提成"].Visible = true;
                dgv_销售票.Columns["毛利"].Visible = true;

                tabItem_收款明细.Visible = false;
                tabItem_单品.Visible = false;
            }
            else if (item == ci_按总收款)
            {
                tabControl_业务员.SelectedTab = tab_收款提成;
                tabItem_收款明细.Visible = true;
                tabItem_销售明细.Visible = false;
                tabItem_销售票.Visible = false;
                tabItem_单品.Visible = false;

                // Only three 销售提成 columns are set here; columns shown by an earlier profit-based
                // mode, such as 按商品普通限价计算毛利, remain as they were.
                dgv_销售提成.Columns["按总收款"].Visible = true;
                dgv_销售提成.Columns["按优惠后毛利"].Visible = false;
                dgv_销售提成.Columns["按友利润"].Visible = false;
            }
            else if (item == ci_按商品普通限价计算利润)
            {
                tabControl_业务员.SelectedTab = tab_销售提成;
                tabItem_销售票.Visible = true;

                dgv_销售提成.Columns["按商品普通限价计算毛利"].Visible = true;
                dgv_销售提成.Columns["按看后毛利"].Visible = true;
                dgv_销售提成.Columns["按优惠后毛利"].Visible = true;
                dgv_销售提成.Columns["按友利润"].Visible = true;
                dgv_销售票.Columns["VS正负提成"].Visible = true;
                dgv_销售票.Columns["毛利"].Visible = true;

                tabItem_销售明细.Visible = false;
                tabItem_收款明细.Visible = false;
                tabItem_单品.Visible = false;
            }
            else if (item == ci_按收款后单据的利润)
            {
                // Besides showing five columns, this branch hides seven basis columns, so less of
                // the previous mode's column layout carries over than in the other branches.
                dgv_销售提成.Columns["按收款后毛利"].Visible = true;
                dgv_销售提成.Columns["总收款业务员实得提成额"].Visible = true;
                dgv_销售提成.Columns["按友利润"].Visible = true;
                dgv_销售提成.Columns["总销售业务员提成额"].Visible = true;
                dgv_销售提成.Columns["收款后提成"].Visible = true;

                dgv_销售提成.Columns["vs提成"].Visible = false;
                dgv_销售提成.Columns["按总金额"].Visible = false;
                dgv_销售提成.Columns["按单品提成"].Visible = false;
                dgv_销售提成.Columns["按总收款"].Visible = false;
                dgv_销售提成.Columns["按优惠后毛利"].Visible = false;
                dgv_销售提成.Columns["按商品普通限价计算毛利"].Visible = false;
                dgv_销售提成.Columns["按看后毛利"].Visible = false;

                // The tab switch comes after the column changes here, but the result is the same
                // tab as the other profit-based modes use.
                tabControl_业务员.SelectedTab = tab_销售提成;
                tabItem_销售票.Visible = true;
                tabItem_单品.Visible = false;
                tabItem_收款明细.Visible = false;
                tabItem_销售明细.Visible = false;
            }

            // Simulates a click on the query button so the grid is reloaded for the chosen mode
            // right away, whichever branch ran.
            btn_查询.PerformClick();
        }
        #endregion
    }
}
