/*
 * Shows salesperson commission reports for a date range that defaults to the last month. Load
 * prepares the grids, the date picker and the method list, removes two methods when the operator
 * lacks the cost-price right, and sets the ready flag last. The query button maps the chosen
 * method to an enum value and calls one refresh routine. That routine asks the sales-document data
 * class for a summary over the range, binds its first table to a grid and shows the row count as
 * the total. Three of the five routines then recompute the commission grid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Frame;
using RightManage;

namespace Query
{
    public partial class FrmQ_业务员报表 : FrmBaseFrame
    {
        /// <summary>
        /// False until Load has finished. Four of the refresh routines do nothing while it is
        /// false, so a query run before then leaves their grids unchanged.
        /// </summary>
        private bool _IsInitOk;
        /// <summary>
        /// Records the method used by the last query. The button handler sets it before calling the
        /// refresh routine.
        /// </summary>
        private Type_提成计算 _Type_提成方式;
        public FrmQ_业务员报表()
        {
            InitializeComponent();
        }
        private void FrmQ_业务员报表_Load(object sender, EventArgs e)
        {
            // With auto-generation off, only columns already defined on each grid are shown, and
            // extra columns in a bound table are ignored.
            this.dgv_销售提成.AutoGenerateColumns = false;
            this.dgv_收款明细.AutoGenerateColumns = false;
            this.dgv_销售票.AutoGenerateColumns = false;
            this.dgv_单品提成明细.AutoGenerateColumns = false;
            this.dgv_收款提成.AutoGenerateColumns = false;

            // The start date is one month before today. The end date is now.
            this.dtp_日期1._BeginDate = DateTime.Now.AddMonths(-1).Date;
            // The end date keeps the current time, but the queries pass only the yyyy-MM-dd part
            // of both dates.
            this.dtp_日期1._EndDate = DateTime.Now;
            this.cb_提成计算方式.SelectedItem = this.ci_按总金额;
            this.tabControl_业务员.SelectedTab = this.tab_销售提成;

            bool b_销售成本权限 = Parameters.biz_Right.os_NowOperatorRights.HaveRight("查看商品资料", "查看进价、零售价和积分价");

            if (!b_销售成本权限)
            {
                // Removing index 1 and then index 2 takes out the items first at positions 1 and
                // 3, because the list shifts down after the first removal.
                this.cb_提成计算方式.Items.RemoveAt(1);
                this.cb_提成计算方式.Items.RemoveAt(2);
            }

            // Set only after all setup is done, which lets the guarded refresh routines run.
            this._IsInitOk = true;
            this.dgvToolButton2.BringToFront();
        }
        private void FrmQ_业务员报表_Shown(object sender, EventArgs e)
        {
            this.btn_查询.Focus();
        }
        private void btn_查询_Click(object sender, EventArgs e)
        {
            // Items are compared by reference to the form's combo items. If none matches, no query
            // runs and the method field keeps its last value.
            if (this.cb_提成计算方式.SelectedItem == this.ci_按总金额)
            {
                this._Type_提成方式 = FrmQ_业务员报表.Type_提成计算.按总金额;
                this.Refresh_销售金额();
                // Each branch that fills the commission grid passes one column name to Dgv_加粗字体,
                // and the column differs by method.
                this.Dgv_加粗字体(this.dgv_销售提成, "提成比例");
            }
            else if (this.cb_提成计算方式.SelectedItem == this.ci_按单品提成)
            {
                this._Type_提成方式 = FrmQ_业务员报表.Type_提成计算.按单品提成;
                this.Refresh_单品提成();
            }
            else if (this.cb_提成计算方式.SelectedItem == this.ci_按优惠后利润)
            {
                this._Type_提成方式 = FrmQ_业务员报表.Type_提成计算.按优惠后利润;
                this.Refresh_销售金额();
                this.Dgv_加粗字体(this.dgv_销售提成, "提成收款");
            }
            else if (this.cb_提成计算方式.SelectedItem == this.ci_按收款后单据的利润)
            {
                this._Type_提成方式 = FrmQ_业务员报表.Type_提成计算.按收款后单据的利润;
                this.Refresh_按收款后单据的利润();
            }
            else if (this.cb_提成计算方式.SelectedItem == this.ci_按总收款)
            {
                this._Type_提成方式 = FrmQ_业务员报表.Type_提成计算.按总收款;
                this.Refresh_收款金额();
            }
            else if (this.cb_提成计算方式.SelectedItem == this.ci_按商品普通限价计算利润)
            {
                this._Type_提成方式 = FrmQ_业务员报表.Type_提成计算.按商品普通限价;
                this.Refresh_销售提成();
                this.Dgv_加粗字体(this.dgv_销售提成, "提成金额");
            }
        }
        /// <summary>
        /// Not guarded by the ready flag, and unlike three other routines it does not call
        /// ComputeDgv_销售提成.
        /// </summary>
        void Refresh_单品提成()
        {
            // The commission settings per goods are not in this database, so the tab lists each goods' sales in the period.
            DataSet ds = new Parameters.db_Piao_Out().Select_单品销售汇总(dtp_日期1._BeginDate.ToString("yyyy-MM-dd"), this.dtp_日期1._EndDate.ToString("yyyy-MM-dd"));
            // A null DataSet clears both the grid and its total box.
            if (ds != null)
            {
                this.dgv_单品提成.DataSource = ds.Tables[0];
                this.txt_合计_单品提成.Text = "" + this.dgv_单品提成.Rows.Count + "";
            }
            else
            {
                this.dgv_单品提成.DataSource = null;
                this.txt_合计_单品提成.Text = "";
            }
        }
        /// <summary>
        /// Binds the summary queried with false to the commission grid, then recomputes it. A null
        /// result also clears the sales-document box.
        /// </summary>
        void Refresh_销售金额()
        {
            if (this._IsInitOk)
            {
                DataSet dsNoFaPiao = new Parameters.db_Piao_Out().Select_业务员销售汇总(dtp_日期1._BeginDate.ToString("yyyy-MM-dd"), this.dtp_日期1._EndDate.ToString("yyyy-MM-dd"), false);
                if (dsNoFaPiao != null)
                {
                    this.dgv_销售提成.DataSource = dsNoFaPiao.Tables[0];
                    this.txt_合计_销售提成.Text = "" + this.dgv_销售提成.Rows.Count + "";
                }
                else
                {
                    this.dgv_销售提成.DataSource = null;
                    this.txt_合计_销售提成.Text = "";
                    this.txt_销售票.Text = "";
                }

                this.ComputeDgv_销售提成();
            }
        }
        /// <summary>
        /// Passes true and fills the receipt grid instead. It does not recompute anything
        /// afterwards.
        /// </summary>
        void Refresh_收款金额()
        {
            if (this._IsInitOk)
            {
                DataSet dsNoFaPiao = new Parameters.db_Piao_Out().Select_业务员销售汇总(dtp_日期1._BeginDate.ToString("yyyy-MM-dd"), this.dtp_日期1._EndDate.ToString("yyyy-MM-dd"), true);
                if (dsNoFaPiao != null)
                {
                    this.dgv_收款提成.DataSource = dsNoFaPiao.Tables[0];
                    this.txt_合计_收款提成.Text = "" + this.dgv_收款提成.Rows.Count + "";
                }
                else
                {
                    this.dgv_收款提成.DataSource = null;
                    this.txt_合计_收款提成.Text = "";
                    this.txt_收款明细.Text = "";
                }
            }
        }
        /// <summary>
        /// Runs the same query with false as Refresh_销售金额 and also recomputes. The methods that use
        /// these two routines differ only in the enum value and the column passed afterwards.
        /// </summary>
        void Refresh_销售提成()
        {
            if (this._IsInitOk)
            {
                DataSet ds = new Parameters.db_Piao_Out().Select_业务员销售汇总(dtp_日期1._BeginDate.ToString("yyyy-MM-dd"), this.dtp_日期1._EndDate.ToString("yyyy-MM-dd"), false);
                if (ds != null)
                {
                    this.dgv_销售提成.DataSource = ds.Tables[0];
                    this.txt_合计_销售提成.Text = "" + this.dgv_销售提成.Rows.Count + "";
                }
                else
                {
                    this.dgv_销售提成.DataSource = null;
                    this.txt_合计_销售提成.Text = "";
                    this.txt_销售票.Text = "";
                }

                this.ComputeDgv_销售提成();
            }
        }
        /// <summary>
        /// Uses the true variant of the summary but binds it to the commission grid before
        /// recomputing, so the compute step works on whichever summary was bound last.
        /// </summary>
        void Refresh_按收款后单据的利润()
        {
            if (this._IsInitOk)
            {
                DataSet dsNoFaPiao = new Parameters.db_Piao_Out().Select_业务员销售汇总(dtp_日期1._BeginDate.ToString("yyyy-MM-dd"), this.dtp_日期1._EndDate.ToString("yyyy-MM-dd"), true);
                if (dsNoFaPiao != null)
                {
                    this.dgv_销售提成.DataSource = dsNoFaPiao.Tables[0];
                    this.txt_合计_销售提成.Text = "" + this.dgv_销售提成.Rows.Count + "";
                }
                else
                {
                    this.dgv_销售提成.DataSource = null;
                    this.txt_合计_销售提成.Text = "";
                    this.txt_销售票.Text = "";
                }
                this.ComputeDgv_销售提成();
            }
        }
        /// <summary>
        /// One value per method in the combo box. The button handler maps each item to one of
        /// these.
        /// </summary>
        private enum Type_提成计算
        {
            按总金额,
            按总收款,
            按收款后单据的利润,
            按优惠后利润,
            按商品普通限价,
            按单品提成
        }
    }
}
