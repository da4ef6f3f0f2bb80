/*
 * Builds and runs the fund-flow and fund-usage queries behind two grids on this form, and shows
 * record counts and totals beside them. The flow query filters by the date range from dtp_资金流动表
 * and goes through db_FinanceRecord. The usage query is assembled as SQL text over [v_经营统计],
 * either per month or per 经营分类, with one Sum column for each name in the comma-separated
 * _ColumnNames_资金使用统计. That column list is shared state: the selection dialog replaces it, and
 * both the dialog and the mode combo box rerun the usage query through a simulated button click.
 */
using System;
using System.Linq;
using Frame;
using System.Windows.Forms;
using Frame.Database;
using Parameters;
using DevComponents.DotNetBar.Controls;
using System.Data;
using DevComponents.DotNetBar;
using RightManage;

namespace Query
{
    /// <summary>
    /// 窗体_资金流动表查询
    /// </summary>
    public partial class FrmQ_费用曲线图 : FrmBaseFrame
    {
        /// <summary>
        /// Reports whether name is one entry of the comma-separated list. Blank entries are
        /// skipped, and the match is exact and untrimmed, so " 支出金额" with a leading space does not
        /// match 支出金额.
        /// </summary>
        private bool iscolumnsName(string name, string columnNames)
        {
            string[] datas = columnNames.Split(',');
            foreach (var v in datas)
            {
                if (v.Trim() != "")
                {
                    if (v == name)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// 资金流动表查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_查询_资金流动表_Click(object sender, EventArgs e)
        {
            string cond = "";
            string[] vs = new string[5];
            // Dates are written with the zero-padded 年月日 pattern, which has a fixed width, so
            // string comparison in the WHERE clause orders them by year, then month, then day.
            vs[0] = " where [核算日期]>='";
            vs[1] = dtp_资金流动表._BeginDate.ToString("yyyy年MM月dd日");
            vs[2] = "' and [核算日期]<='";
            vs[3] = dtp_资金流动表._EndDate.ToString("yyyy年MM月dd日");
            vs[4] = "'";
            cond = string.Concat(vs);
            DataSet ds = new db_FinanceRecord().SelectByCond_资金流动表(cond);

            // With no result set the grid is cleared, and the summary text keeps its previous
            // value.
            if (ds == null)
            {
                this.dgv_资金流动表.DataSource = null;
                return;
            }

            this.dgv_资金流动表.DataSource = ds.Tables[0];
            
            // Totals come from DataTable.Compute over the bound table's 收入, 支出 and 结余 columns, and
            // each is shown with two decimals.
            this.txt_Sum资金流动表.Text = "记录总数【" + dgv_资金流动表.RowCount.ToString() + "】,合计【<收入>"
                    + DataType.strToDecimal(ds.Tables[0].Compute("Sum(收入)", "")).ToString("0.00") + "<支出>"
                    + DataType.strToDecimal(ds.Tables[0].Compute("Sum(支出)", "")).ToString("0.00") + "<结余>"
                    + DataType.strToDecimal(ds.Tables[0].Compute("Sum(结余)", "")).ToString("0.00");
        }

        /// <summary>
        /// 资金流动表 按月统计
        /// </summary>
        /// <returns></returns>
        private string getCond_资金统计表_按月统计()
        {
            // The month label is the rightmost seven characters of 核算日期 after it is shifted back
            // by the current day of the month.
            string cond = "select right(dateadd(day,-day(getdate()),[核算日期]),7)AS [统计月份]";
            string sum支出 = "Sum([支出金额])AS [支出金额]";
            string sum收入 = "Sum([收入金额])AS [收入金额]";
            // 合计 always comes first among the sums. Each nonblank selected column name is then
            // appended as an unaliased Sum, so the list "A,,B" gives Sum([支出金额]+[收入金额])As
            // [合计],Sum(A),Sum(B).
            string columns = "Sum([支出金额]+[收入金额])As [合计]";

            string[] aa = _ColumnNames_资金使用统计.Split(',');
            for (int i = 0; i < aa.Length; i++)
            {
                string vs = aa[i];
                if (vs.Trim() != "")
                {
                    columns = columns + ",Sum(" + vs + ")";
                }
            }
            columns = columns + " ";
            cond = cond + "," + columns;

            // The named 支出金额 and 收入金额 sums are added only when that column is among the selected
            // names; otherwise an empty item is appended.
            if (iscolumnsName("支出金额", _ColumnNames_资金使用统计))
            {
                cond = cond + "," + sum支出;
            }
            else
            {
                cond = cond + "," + "";
            }
            if (iscolumnsName("收入金额", _ColumnNames_资金使用统计))
            {
                cond = cond + "," + sum收入;
            }
            else
            {
                cond = cond + "," + "";
            }

            // Both bounds come from dtp_资金使用统计, in the same 年月日 string format as the flow query.
            cond = cond + " FROM [v_经营统计] where [核算日期]>='" + dtp_资金使用统计._BeginDate.ToString("yyyy年MM月dd日");
            cond = cond + "' and [核算日期]<='" + dtp_资金使用统计._EndDate.ToString("yyyy年MM月dd日");
            return cond;
        }

        /// <summary>
        /// 资金流动表 按经营分类统计
        /// </summary>
        /// <returns></returns>
        private string getCond_资金统计表_按经营分类统计()
        {
            // Built the same way as the monthly query, but keyed by 经营分类, with the named sums
            // aliased 支出 and 收入 instead of 支出金额 and 收入金额.
            string cond = "select [经营分类]";
            string sum支出 = "Sum([支出金额])AS [支出]";
            string sum收入 = "Sum([收入金额])AS [收入]";
            string columns = "Sum([支出金额]+[收入金额])As [合计]";

            string[] aa = _ColumnNames_资金使用统计.Split(',');
            for (int i = 0; i < aa.Length; i++)
            {
                string vs = aa[i];
                if (vs.Trim() != "")
                {
                    columns = columns + ",Sum(" + vs + ")";
                }
            }
            columns = columns + " ";
            cond = cond + "," + columns;

            if (iscolumnsName("支出金额", _ColumnNames_资金使用统计))
            {
                cond = cond + "," + sum支出;
            }
            else
            {
                cond = cond + "," + "";
            }
            if (iscolumnsName("收入金额", _ColumnNames_资金使用统计))
            {
                cond = cond + "," + sum收入;
            }
            else
            {
                cond = cond + "," + "";
            }

            cond = cond + " FROM [v_经营统计] where [核算日期]>='" + dtp_资金使用统计._BeginDate.ToString("yyyy年MM月dd日");
            cond = cond + "' and [核算日期]<='" + dtp_资金使用统计._EndDate.ToString("yyyy年MM月dd日");
            return cond;
        }

        /// <summary>
        /// 查询_资金流动统计
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_查询_资金使用统计_Click(object sender, EventArgs e)
        {
            DataSet ds = null;
            DataTable dt = null;
            // The combo box text picks the mode: only the exact text 按月统计 gives the monthly query,
            // and any other text runs the per-category one.
            if (cb_分类统计.Text == "按月统计")
            {
                ds = base_db.dbFunction.GetDataSet(this.getCond_资金统计表_按月统计(), "", false);
                if (ds != null)
                {
                    // In monthly mode the result is passed through convertColumnRowForDataTable
                    // with the selected column names and 经营分类 before binding; the per-category
                    // table is bound as returned.
                    dt = convertColumnRowForDataTable(ds.Tables[0], _ColumnNames_资金使用统计, "经营分类");
                }
            }
            else
            {
                ds = base_db.dbFunction.GetDataSet(this.getCond_资金统计表_按经营分类统计(), "", false);
                if (ds != null)
                {
                    dt = ds.Tables[0];
                }
            }

            if (dt == null)
            {
                this.dgv_资金统计表.DataSource = null;
                this.txt_资金使用统计.Text = "";
            }
            else
            {
                // This styles the grid's current columns by position before dt is bound, so the
                // grid must hold at least as many columns as dt has.
                setDgv_金额格式(dt);
                this.dgv_资金统计表.DataSource = null;
                this.dgv_资金统计表.DataSource = dt;
                txt_资金使用统计.Text = "记录总数【" + dgv_资金统计表.RowCount.ToString();
                // Monthly totals read 收入金额 and 支出金额 from the bound table, while per-category mode
                // totals 合计.
                if (cb_分类统计.Text == "按月统计")
                {
                    this.txt_资金使用统计.Text = this.txt_资金使用统计.Text + "】,总收入【" + DataType.strToDecimal(dt.Compute("Sum(收入金额)", "")).ToString("0.00");
                    this.txt_资金使用统计.Text = this.txt_资金使用统计.Text + "】,总支出【" + DataType.strToDecimal(dt.Compute("Sum(支出金额)", "")).ToString("0.00");
                }
                else
                {
                    this.txt_资金使用统计.Text = this.txt_资金使用统计.Text + "】,合计【" + DataType.strToDecimal(dt.Compute("Sum(合计)", "")).ToString("0.00");
                }
            }

            // 经营分类 is moved to the first display position in both modes but frozen only in monthly
            // mode, so there it stays visible while the grid scrolls sideways.
            if (this.dgv_资金统计表.Columns.Contains("经营分类"))
            {
                this.dgv_资金统计表.Columns["经营分类"].Frozen = cb_分类统计.Text == "按月统计";
                this.dgv_资金统计表.Columns["经营分类"].DisplayIndex = 0;
                this.dgv_资金统计表.Columns["经营分类"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                this.dgv_资金统计表.Columns["经营分类"].Width = 75;
            }
            // Each of these columns is restyled only if the rebound table produced it.
            if (this.dgv_资金统计表.Columns.Contains("合计第一位小数"))
            {
                this.dgv_资金统计表.Columns["合计第一位小数"].DisplayIndex = 0;
                this.dgv_资金统计表.Columns["合计第一位小数"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                this.dgv_资金统计表.Columns["合计第一位小数"].Width = 150;
            }
            if (this.dgv_资金统计表.Columns.Contains("合计"))
            {
                this.dgv_资金统计表.Columns["合计"].Width = 150;
            }
        }

        private void setDgv_金额格式(DataTable dataTable)
        {
            // Every grid column up to the table's column count is right-aligned and given the N2
            // format, which shows 1234.5 as 1,234.50 under a culture that groups digits with
            // commas.
            for (int i = 0; i < dataTable.Columns.Count; i++)
            {
                this.dgv_资金统计表.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.dgv_资金统计表.Columns[i].DefaultCellStyle.Format = "N2";
            }
        }

        /// <summary>
        /// 选择_项目名称
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_选择项目_资金使用统计_Click(object sender, EventArgs e)
        {
            FrmD_选择经营分类 ff = new FrmD_选择经营分类();
            // The dialog starts from the current selection. Only on OK is the list replaced and
            // the usage query rerun, so Cancel leaves both unchanged.
            ff._ColumnNames = this._ColumnNames_资金使用统计;
            if (ff.ShowDialog() == DialogResult.OK)
            {
                this._ColumnNames_资金使用统计 = ff._ColumnNames;
                btn_查询_资金使用统计.PerformClick();
            }
        }

        private void cb_分类统计_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the mode reruns the usage query at once.
            btn_查询_资金使用统计.PerformClick();
        }
    }
}
