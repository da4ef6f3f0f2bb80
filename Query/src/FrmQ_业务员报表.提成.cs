/*
 * Fills the salesman report's commission grids and writes a text summary line under each one.
 * ComputeDgv_销售提成 works out a profit-rate percentage for every row of the commission grid, using
 * the profit column that matches the selected commission mode. The refresh methods take the
 * salesman code from the current commission row and the date range from dtp_日期1, query
 * db_Piao_Out, and bind the first returned table to a detail grid. They then build the summary
 * from column sums read back through CommFun.GetSumFrom_Dgv. A null query result clears the grid
 * and its summary.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Frame;
using Common;
using DevComponents.DotNetBar.Controls;

namespace Query
{
    public partial class FrmQ_业务员报表 : FrmBaseFrame
    {
        /// <summary>
        /// Rewrites the 利润率 cell of each row as profit divided by sales amount, times 100. For
        /// example, a profit of 30 on sales of 200 gives 15. If _Type_提成方式 matches none of the
        /// cases, the cell is left unchanged.
        /// </summary>
        private void ComputeDgv_销售提成()
        {
            for (Int32 i = 0; i < this.dgv_销售提成.RowCount; i++)
            {
                Decimal gp = DataType.decimal_from_obj(this.dgv_销售提成.Rows[i].Cells["毛利"].Value);

                Decimal yh = DataType.decimal_from_obj(this.dgv_销售提成.Rows[i].Cells["优惠后利润"].Value);

                Decimal hj = DataType.decimal_from_obj(this.dgv_销售提成.Rows[i].Cells["销售金额"].Value);

                Decimal xj = DataType.decimal_from_obj(this.dgv_销售提成.Rows[i].Cells["限价利润"].Value);

                // Decimal division by zero would throw, so rows with no sales get a rate of 0 and
                // skip the switch.
                if (hj == 0)
                {
                    this.dgv_销售提成.Rows[i].Cells["利润率"].Value = 0;

                    continue;
                }

                // The commission mode only decides which profit column is the numerator; the
                // denominator is always 销售金额.
                switch (_Type_提成方式)
                {
                    case Type_提成计算.按总金额:

                        this.dgv_销售提成.Rows[i].Cells["利润率"].Value = gp / hj * 100;

                        break;
                    case Type_提成计算.按优惠后利润:

                        this.dgv_销售提成.Rows[i].Cells["利润率"].Value = yh / hj * 100;

                        break;
                    case Type_提成计算.按商品普通限价:

                        this.dgv_销售提成.Rows[i].Cells["利润率"].Value = xj / hj * 100;

                        break;
                    // This mode uses the same 优惠后利润 numerator as 按优惠后利润.
                    case Type_提成计算.按收款后单据的利润:

                        this.dgv_销售提成.Rows[i].Cells["利润率"].Value = yh / hj * 100;

                        break;
                }
            }
        }

        /// <summary>
        /// Loads the sales lines for the selected single item. The item's 编号 is passed as the
        /// fourth argument and the salesman argument is null, so lines are not limited to one
        /// salesman.
        /// </summary>
        private void dgv_单品提成_SelectionChanged(object sender, EventArgs e)
        {
            // With no row selected, both the detail grid and the total are cleared so they don't
            // show an earlier item's data.
            if (this.dgv_单品提成.CurrentRow == null)
            {
                this.dgv_单品提成明细.DataSource = null;

                this.txt_单品合计.Text = "";

                return;
            }

            // Both dates are inclusive.
            var ds = new Parameters.db_Piao_Out().Select_业务员销售明细(this.dtp_日期1._BeginDate.ToString("yyyy-MM-dd"), this.dtp_日期1._EndDate.ToString("yyyy-MM-dd"), null, this.dgv_单品提成.CurrentRow.Cells["编号"].Value.ToString());

            if (ds == null)
            {
                this.dgv_单品提成明细.DataSource = null;

                this.txt_单品合计.Text = "";

                return;
            }

            this.dgv_单品提成明细.DataSource = ds.Tables[0];

            String[] tx = new String[6];

            tx[0] = "共有";

            tx[1] = ds.Tables[0].Rows.Count.ToString();

            tx[2] = "条记录，金额合计:";

            // The sums are taken from the grid after binding, so they cover exactly the rows just
            // shown.
            tx[3] = CommFun.GetSumFrom_Dgv(this.dgv_单品提成明细, "销售金额").ToString("###,0.00");

            tx[4] = "，提成合计:";

            tx[5] = CommFun.GetSumFrom_Dgv(this.dgv_单品提成明细, "提成金额").ToString("###,0.00");

            this.txt_单品合计.Text = String.Concat(tx);
        }

        /// <summary>
        /// Dereferences CurrentRow and the cell value without checks, so callers must first confirm
        /// that both are non-null.
        /// </summary>
        private String getCond_销售票()
        {
            return this.dgv_销售提成.CurrentRow.Cells["业务员编码"].Value.ToString();
        }

        /// <summary>
        /// Runs the same query as Refresh销售票_按收款后单据的利润 but passes false as the last argument, so it
        /// does not restrict the result to paid tickets.
        /// </summary>
        private void Refresh_销售票()
        {
            if (this.dgv_销售提成.CurrentRow == null)
                return;

            if (this.dgv_销售提成.CurrentRow.Cells["业务员编码"].Value == null)
                return;

            var detail = new Parameters.db_Piao_Out();

            var ds = detail.Select_业务员销售票(this.dtp_日期1._BeginDate.ToString("yyyy-MM-dd"), this.dtp_日期1._EndDate.ToString("yyyy-MM-dd"), getCond_销售票(), false);

            if (ds == null)
            {
                this.dgv_销售票.DataSource = null;

                this.dgv_销售票.DataSource = null;

                this.txt_销售票.Text = "";

                return;
            }

            this.dgv_销售票.DataSource = ds.Tables[0];

            String[] tt = new String[11];

            tt[0] = "共有";

            tt[1] = this.dgv_销售票.Rows.Count.ToString();

            tt[2] = "张单据,金额合计:";

            tt[3] = CommFun.GetSumFrom_Dgv(this.dgv_销售票, "金额合计").ToString("###,0.00");

            tt[4] = "，成本合计:";

            tt[5] = CommFun.GetSumFrom_Dgv(this.dgv_销售票, "成本合计").ToString("###,0.00");

            tt[6] = ",毛利润合计:";

            tt[7] = CommFun.GetSumFrom_Dgv(this.dgv_销售票, "毛利润合计").ToString("###,0.00");

            tt[8] = ",服务金额合计:";

            tt[9] = CommFun.GetSumFrom_Dgv(this.dgv_销售票, "服务金额合计").ToString("###,0.00");

            tt[10] = "。";

            this.txt_销售票.Text = String.Concat(tt);

            // Checks the combo box's selected item by reference rather than _Type_提成方式. The
            // commission total is appended only when the selected item is not ci_按总金额.
            if (this.cb_提成计算方式.SelectedItem != this.ci_按总金额)
            {
                Frame.TextBoxLine txt = this.txt_销售票;

                txt.Text = String.Concat(txt.Text, "，提成合计:", CommFun.GetSumFrom_Dgv(this.dgv_销售票, "提成合计").ToString("###,0.00"), "。");
            }
        }

        /// <summary>
        /// Same salesman and dates as Refresh_销售票, but only the tickets with a payment.
        /// </summary>
        private void Refresh销售票_按收款后单据的利润()
        {
            if (this.dgv_销售提成.CurrentRow == null)
                return;

            if (this.dgv_销售提成.CurrentRow.Cells["业务员编码"].Value == null)
                return;

            var detail = new Parameters.db_Piao_Out();

            // Passing true is the only difference from Refresh_销售票; the binding and summary code
            // that follows is the same.
            var ds = detail.Select_业务员销售票(this.dtp_日期1._BeginDate.ToString("yyyy-MM-dd"), this.dtp_日期1._EndDate.ToString("yyyy-MM-dd"), getCond_销售票(), true);

            if (ds == null)
            {
                this.dgv_销售票.DataSource = null;

                this.dgv_销售票.DataSource = null;

                this.txt_销售票.Text = "";

                return;
            }

            this.dgv_销售票.DataSource = ds.Tables[0];

            Frame.TextBoxLine txt = this.txt_销售票;

            String[] tt_ = new String[11];

            tt_[0] = "共有";

            tt_[1] = this.dgv_销售票.Rows.Count.ToString();

            tt_[2] = "张单据,金额合计:";

            tt_[3] = CommFun.GetSumFrom_Dgv(this.dgv_销售票, "金额合计").ToString("###,0.00");

            tt_[4] = "，成本合计:";

            tt_[5] = CommFun.GetSumFrom_Dgv(this.dgv_销售票, "成本合计").ToString("###,0.00");

            tt_[6] = ",毛利润合计:";

            tt_[7] = CommFun.GetSumFrom_Dgv(this.dgv_销售票, "毛利润合计").ToString("###,0.00");

            tt_[8] = ",服务金额合计:";

            tt_[9] = CommFun.GetSumFrom_Dgv(this.dgv_销售票, "服务金额合计").ToString("###,0.00");

            tt_[10] = "。";

            txt.Text = String.Concat(tt_);

            // Like Refresh_销售票, this reads the combo box selection and not _Type_提成方式, so the two
            // must agree for the summary to match the mode used in the rates.
            if (this.cb_提成计算方式.SelectedItem != this.ci_按总金额)
            {
                txt.Text = String.Concat(txt.Text, "，提成合计:", CommFun.GetSumFrom_Dgv(this.dgv_销售票, "提成合计").ToString("###,0.00"), "。");
            }
        }

        /// <summary>
        /// The detail query filters on the same salesman code as the ticket query.
        /// </summary>
        private String getCond_销售明细()
        {
            return getCond_销售票();
        }

        private void Refresh_销售明细()
        {
            if (this.dgv_销售提成.CurrentRow == null)
                return;

            if (this.dgv_销售提成.CurrentRow.Cells["业务员编码"].Value == null)
                return;

            // The salesman code is the third argument and the item argument is null;
            // dgv_单品提成_SelectionChanged uses the reverse order.
            var ds = new Parameters.db_Piao_Out().Select_业务员销售明细(this.dtp_日期1._BeginDate.ToString("yyyy-MM-dd"), this.dtp_日期1._EndDate.ToString("yyyy-MM-dd"), getCond_销售明细(), null);

            if (ds == null)
            {
                this.dgv_销售明细.DataSource = null;

                this.txt_销售明细.Text = "";

                return;
            }

            this.dgv_销售明细.DataSource = ds.Tables[0];

            Frame.TextBoxLine txt = this.txt_销售明细;

            // This summary has seven parts and includes only amount and profit totals, with no
            // commission total, whatever the mode.
            String[] tt = new String[7];
            tt[0] = "共有";
            tt[1] = this.dgv_销售明细.Rows.Count.ToString();
            tt[2] = "条明细，金额合计:";
            tt[3] = CommFun.GetSumFrom_Dgv(this.dgv_销售明细, "金额").ToString("###,0.00");

            tt[4] = "，利润合计:";
            tt[5] = CommFun.GetSumFrom_Dgv(this.dgv_销售明细, "利润").ToString("###,0.00");

            tt[6] = "。";

            txt.Text = String.Concat(tt);
        }
    }
}
