/*
 * Shows sales orders and their goods lines for date ranges in a Windows form, filtered by the
 * on-screen fields and the operator's rights. The load handler reads the rights into fields.
 * myInit and getPiaoCond use them to keep a restricted chain-mode operator on one warehouse.
 * getPiaoCond and getMingXiCond build SQL fragments that start with " and " and pass them to
 * db_Piao_Out_Order queries. The refresh methods then bind the results to the grids and copy their
 * totals onto the grid tool buttons.
 */
using System ;
using System.Data ;
using System.Windows.Forms ;
using Frame;
using Parameters;

namespace Query
{
    public partial class FrmQ_销售订单查询 : Frame.FrmBaseFrame
    {
        private bool _IsHave_进价利润查看权;
        /// <summary>
        /// When false, in chain mode with a nonzero LimitLibID, the warehouse combo is locked to
        /// that ID and every order query gets a libID condition.
        /// </summary>
        private bool _ISHave_全仓库查询权;
        /// <summary>
        /// Supplies 顾客ID to both filters whenever a customer box is checked and not blank, so it
        /// must be set before a query runs in that state.
        /// </summary>
        private Parameters.o_Customer _oCustomer;
        public FrmQ_销售订单查询 ()
        {
            InitializeComponent ();
        }

        private void FrmQ_销售订单查询_Load ( object sender , EventArgs e )
        {
            // Rights are read before myInit, so its warehouse lock and first queries see them.
            _IsHave_进价利润查看权 = biz_Right.HasRight(biz_Right.os_NowOperatorRights , "主菜单 5" , "查看进价库存类利润");
            _ISHave_全仓库查询权 = biz_Right.HasRight(biz_Right.os_NowOperatorRights , "主菜单 5" , "生意即时查询--全仓库");
            // Selecting index 0 gives each combo a SelectedValue before the condition builders
            // call ToString on it in the first refresh.
            cb_票状态.SelectedIndex = 0;
            cb_票状态明细.SelectedIndex = 0;
            myInit();
        }


        private void myInit ()
        {
            cb_仓库_明细.Text = "请选择";
            if ( _ISHave_全仓库查询权 == false && Frame.global_Set.is_连锁模式 && Frame.global_Set.LimitLibID != 0 ) 
            {
                //人工权限查询--独立外购仓过来人工权限
                cb_仓库_明细.Enabled = false;
                cb_仓库_明细.SelectedValue = Frame.global_Set.LimitLibID;                
            }
            dgv_票.AllowUserToAddRows = false ;
            dgv_明细.AllowUserToAddRows = false ;
            // With no placeholder row, the row counts in the totals are data rows only, and the
            // price loop never reads a new row's empty cells.
            dgv_全部明细.AllowUserToAddRows = false;
            System.DateTime prmMonthLastDay = System.DateTime.Now.AddMonths(-1);
            // AddMonths moves to the month's last day when the same day does not exist, and the
            // string round trip cuts the time to 00:00:00.
            System.DateTime prmBeginDate = Convert.ToDateTime(prmMonthLastDay.ToString("yyyy-MM-dd") + " 00:00:00");
            dtp_日期_采购明细._BeginDate = prmBeginDate;
            dtp_日期1._BeginDate = prmBeginDate;
            System.DateTime prmEndDate = System.DateTime.Now;
            dtp_日期_采购明细._EndDate = prmEndDate;
            dtp_日期1._EndDate = prmEndDate;
            RefreshData_Piao();
            RefreshData_AllMingXi();
            Query_销售单.refresh_Dgv所有列();
            Query_销售明细.refresh_Dgv所有列();
        }

        private string getPiaoCond ()
        {
            string prmCond = "";

            string[] ary = new string[5];
            // Dates go in as yyyy-MM-dd text with no time part, so between compares against
            // midnight of each day.
            ary[0] = " and time1 between '";
            ary[1] = dtp_日期1._BeginDate.ToString("yyyy-MM-dd");
            ary[2] = "' and '";
            ary[3] = dtp_日期1._EndDate.ToString("yyyy-MM-dd");
            ary[4] = "' ";
            prmCond = string.Concat(ary);

            // SelectedValue "1" adds no state condition. Any other value is inserted as the state
            // number.
            if (this.cb_票状态.SelectedValue.ToString() != "1")
            {
                prmCond += " and state= " + this.cb_票状态.SelectedValue.ToString() + " ";
            }

            if (chk_顾客.Checked && txt_顾客.Text.Trim() != "")
            {
                prmCond += " and customerID=" + _oCustomer.顾客ID.ToString();
            }

            if (txt_拼音码.Text.Trim() != "")
            {
                // Single quotes are doubled so the typed code stays inside the SQL literal. The
                // text may match anywhere in zfPY.
                prmCond += " and zfPY like '%" + txt_拼音码.Text.Trim().Replace("'", "''") + "%'";
            }

            if (_ISHave_全仓库查询权 == false && Frame.global_Set.is_连锁模式 && Frame.global_Set.LimitLibID != 0)
            {
                prmCond += " and libID=" + Frame.global_Set.LimitLibID.ToString();
            }

            // The query helper's own where text is appended last, after the form's conditions.
            prmCond += " " + Query_销售单.getWhere();

            return prmCond;
        }
        private string getMingXiCond ()
        {
            string prmCond = "";

            if (cb_票状态明细.SelectedValue.ToString() != "1")
            {
                prmCond = " and D_Soldalix_out.state= " + cb_票状态明细.SelectedValue.ToString() + " ";
            }
            else
            {
                prmCond = " ";
            }

            string[] ary = new string[6];
            // The state clause, or a single space, stays in front of the date range.
            ary[0] = prmCond;
           
            ary[1] = @" and D_Soldalix_out.dtwait between '";
            ary[2] = dtp_日期_采购明细._BeginDate.ToString("yyyy-MM-dd");
            ary[3] = "' and '";
            ary[4] = dtp_日期_采购明细._EndDate.ToString("yyyy-MM-dd");
            ary[5] = "' ";
            prmCond = string.Concat(ary);

            if (chk_顾客_采购明细.Checked && txt_顾客_采购明细.Text.Trim() != "")
            {
                prmCond += " and customerID=" + _oCustomer.顾客ID.ToString();
            }

            if (txt_拼音码_销售明细.Text.Trim() != "")
            {
                // Unlike the order filter, this is a prefix match, so "ab" finds ItemPY values
                // that start with ab.
                prmCond = prmCond + " and ItemPY like '" + txt_拼音码_销售明细.Text.Trim().Replace("'", "''") + "%'";
            }

            // This filter follows the combo text, not the rights flag, so it is added only when
            // the text no longer reads 请选择.
            if ( this.cb_仓库_明细.Text.Trim() != "请选择" )
            {
                prmCond += "  and libID=" + Convert.ToInt32(this.cb_仓库_明细.SelectedValue);
            }

            prmCond += " " + Query_销售明细.getWhere();

            return prmCond;
        }

        private void RefreshData_Piao ()
        {
            Parameters.db_Piao_Out_Order prmSoldalix = new Parameters.db_Piao_Out_Order();

            System.Data.DataSet prmDataSet;
            prmDataSet = prmSoldalix.SelectPiao_销售订单管理(getPiaoCond());
            // A null result clears the lines grid too, so lines of an order no longer listed do
            // not stay on screen.
            if (prmDataSet == null)
            {
                dgv_票.DataSource = null;
                dgv_明细.DataSource = null;
                txt_票合计.Text = "";
            }
            else
            {
                dgv_票.DataSource = prmDataSet.Tables[0];
                // Quantity and amount are summed from the bound grid's 数量 and 金额 columns. The
                // amount drops trailing zeros, so 120.50 shows as 120.5.
                txt_票合计.Text = " 共 " + dgv_票.RowCount.ToString() + " 票，数量 "
                                            + CommFun.GetSumFrom_Dgv(dgv_票, "数量").ToString() + " 件"
                                            + "，金额 " + CommFun.GetSumFrom_Dgv(dgv_票, "金额").ToString("0.##")
                                            + " 元";
            }

            string mydes;
            mydes = "销售量查询：" + dtp_日期1._BeginDate.ToString("yyyy-MM-dd") + " - " + dtp_日期1._EndDate.ToString("yyyy-MM-dd");
            dgvToolButton_销售单.TheHeaderText = mydes;
            dgvToolButton_销售单.TheEndText = txt_票合计.Text;
        }
        private void RefreshData_MingXi ()
        {
            // No current row, or the new-row placeholder, means there is no order ID to load lines
            // for.
            if ( dgv_票.CurrentRow == null )
            {
                dgv_明细.DataSource = null;
                return;
            }
            if ( dgv_票.CurrentRow.IsNewRow )
            {
                dgv_明细.DataSource = null;
                return;
            }
            try
            {
                // The order's lines with their goods' names, as the all-lines tab reads them.
                Parameters.db_Piao_Out_Order prmSoldalix = new db_Piao_Out_Order();
                // The current row's ID cell is converted with strToInt and selects the lines whose
                // 订单票ID equals it.
                System.Data.DataSet prmDataSet = prmSoldalix.selectPiaoSoldalixByCond(" and D_Soldalix_out.订单票ID=" + DataType.strToInt(dgv_票.CurrentRow.Cells["ID"].Value));
                if ( prmDataSet != null )
                {
                    dgv_明细.DataSource = prmDataSet.Tables[0];
                }
                else
                {
                    dgv_明细.DataSource = null;
                }
            }
            catch ( Exception ex )
            {
                // Query errors are shown to the user instead of closing the form, and the grid
                // keeps what it had.
                MessageBox.Show(ex.Message);
            }
        }

        private void RefreshData_AllMingXi ()
        {
            Parameters.db_Piao_Out_Order prmSoldalix = new db_Piao_Out_Order();
            System.Data.DataSet prmDataSet;
            prmDataSet = prmSoldalix.selectPiaoSoldalixByCond(getMingXiCond());
            if ( prmDataSet == null )
            {
                dgv_全部明细.DataSource = null;
                txt_明细合计.Text = "";
            }
            else
            {
                dgv_全部明细.DataSource = prmDataSet.Tables[0];
                decimal prmSum = new decimal(0);
                // The amount is rebuilt per row as quantity times price. For example, rows of 3 at
                // 1.5 and 2 at 10 give 4.5 + 20 = 24.50.
                for ( int i = 0 ; i < dgv_全部明细.Rows.Count ; i++ )
                {
                    decimal dl_量 = DataType.strToDecimal(dgv_全部明细.Rows[i].Cells[数量.Name].Value.ToString());
                    decimal fj_金额 = DataType.strToDecimal(dgv_全部明细.Rows[i].Cells[售价.Name].Value.ToString());
                    prmSum = prmSum + ( dl_量 * fj_金额 );
                }

                // The quantity total comes from the 数量 column, while the amount uses the loop's
                // product sum formatted to two places.
                txt_明细合计.Text = " 共 " + dgv_全部明细.RowCount.ToString() + " 行，数量 "
                                            + CommFun.GetSumFrom_Dgv(dgv_全部明细, 数量.Name).ToString("0.##")
                                            + "，金额 " + prmSum.ToString("0.00") + " ";
            }

            string mydes;
            // Header text uses the lines tab's own date range, not the order tab's range.
            mydes = "销售量查询：" + dtp_日期_采购明细._BeginDate.ToString("yyyy-MM-dd") + " - " + dtp_日期_采购明细._EndDate.ToString("yyyy-MM-dd");
            dgvToolButton_销售明细.TheHeaderText = mydes;
            dgvToolButton_销售明细.TheEndText = txt_明细合计.Text;
        }
    }
}
