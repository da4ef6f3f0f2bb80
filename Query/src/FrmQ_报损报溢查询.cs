/*
 * A query form that lists stock loss and overflow documents and their detail lines. Each getCond
 * method builds an SQL filter fragment from the controls on its tab: a date range, a document
 * number, a query type, a warehouse, and extra terms from a Query control. RefreshData_Piao fills
 * the document grid and a summary line. RefreshData_MingXi loads the detail lines of the selected
 * document. On load, the secondary-unit columns are dropped if that unit is off, and myInit sets
 * the filter defaults and runs the first queries.
 */
using System;
using Frame;
using System.Collections.Generic;
using System.Windows.Forms;
namespace Query
{
    public partial class FrmQ_报损报溢查询 : Frame.FrmBaseFrame
    {

        public FrmQ_报损报溢查询()
        {
            InitializeComponent();

        }

        private void FrmQ_报损报溢查询_Load(object sender, EventArgs e)
        {
            // When the secondary-unit setting is anything other than "1", the unit and quantity
            // columns for it are removed from both detail grids before any data is loaded.
            if (Frame.global_Set.Is_启用副单位 != "1") {
                dgv_明细.Columns.Remove("副单位");
                dgv_明细.Columns.Remove("副数量");
                dgv_全部明细.Columns.Remove("全部明细_副单位");
                dgv_全部明细.Columns.Remove("全部明细_副数量");
            }

            myInit();
        }
        private void myInit()
        {
            // "全部" is the text both condition builders treat as "no warehouse filter".
            this.cb_仓库_单.Text = this.cb_仓库_明细.Text = "全部";

            bool checkIfhaveRight = Parameters.biz_Right.HasRight(Parameters.biz_Right.os_NowOperatorRights, "查看进货价", "P0006");

            // An operator without the "查看进货价" right (P0006) in chain mode with a nonzero
            // LimitLibID is locked to that warehouse. Once its value is selected, the combo text
            // is no longer "全部", so every query adds a b.LibraryID filter.
            if (!checkIfhaveRight && Frame.global_Set.is_连锁模式 && Frame.global_Set.LimitLibID != 0)
            {
                this.cb_仓库_单.Enabled = this.cb_仓库_明细.Enabled = false;
                this.cb_仓库_单.SelectedValue = this.cb_仓库_明细.SelectedValue = Frame.global_Set.LimitLibID;
            }

            //默认日期为前一个月 至 今天
            this.dtp_明细._BeginDate = Convert.ToDateTime(DateTime.Now.AddMonths(-1).ToString("yyyy-MM-dd") + " 00:00:00");
            this.dtp_明细._EndDate = DateTime.Now;

            // The default range starts at midnight one month back and ends now. At 10:00 on the
            // 15th, it starts at 00:00 on the 15th of the previous month.
            this.dtp_单._BeginDate = Convert.ToDateTime(DateTime.Now.AddMonths(-1).ToString("yyyy-MM-dd") + " 00:00:00");
            this.dtp_单._EndDate = DateTime.Now;

            // The first entry matches none of 单号, 单品类 or 单品种, so no InPiece_Type filter is added
            // by default.
            cb_查询方式_单.SelectedIndex = 0;
            cb_查询方式_明细.SelectedIndex = 0;

            this.RefreshData_Piao();

            this.RefreshData_AllMingXi();

            this.Query_票.refresh_Dgv所有列();
            this.Query_全部明细.refresh_Dgv所有列();
        }

        /// <summary>
        /// Returns a fragment that starts with " and ", so it can be appended to an existing where
        /// clause.
        /// </summary>
        private string getCond_票()
        {
            string cond = "";

            string[] conds = new string[5];
            // Only the date part of each picker goes into the condition; both days are included
            // (the end bound is the day after the end day).
            conds[0] = " and a.Date_Time>='";
            conds[1] = this.dtp_单._BeginDate.ToString("yyyy-MM-dd");
            conds[2] = "' and a.Date_Time<'";
            conds[3] = this.dtp_单._EndDate.AddDays(1).ToString("yyyy-MM-dd");
            conds[4] = "' ";

            cond = string.Concat(conds);

            // Quotes are doubled before the text is embedded in the SQL, and the number matches as
            // a substring.
            if (this.txt_票号_单.Text.Trim() != "") cond += " and a.No like '%" + this.txt_票号_单.Text.Trim().Replace("'", "''") + "%' ";


            // The query type maps to InPiece_Type: 单号 is 1, 单品类 is 2 and 单品种 is 3.
            if (cb_查询方式_单.Text.Equals("单号")) cond += " and a.InPiece_Type=1 ";
            if (cb_查询方式_单.Text.Equals("单品类")) cond += " and a.InPiece_Type=2 ";


            if (cb_查询方式_单.Text.Equals("单品种")) cond += " and a.InPiece_Type=3 ";

            if (this.cb_仓库_单.Text.Trim() != "全部") cond += " and b.LibraryID=" + Convert.ToInt32(this.cb_仓库_单.SelectedValue);

            cond += this.Query_票.getWhere();

            return cond;
        }
        /// <summary>
        /// Builds the same date, number, type and warehouse filters as getCond_票, then adds
        /// barcode, name and input-code filters plus the terms from Query_全部明细.
        /// </summary>
        string getCond_明细()
        {
            string cond = "";
      
            string[] conds = new string[5];
            conds[0] = " and a.Date_Time>='";
            conds[1] = this.dtp_明细._BeginDate.ToString("yyyy-MM-dd");
            conds[2] = "' and a.Date_Time<'";
            conds[3] = this.dtp_明细._EndDate.AddDays(1).ToString("yyyy-MM-dd");
            conds[4] = "' ";
            cond = string.Concat(conds);

            if (this.txt_票号_明细.Text.Trim() != "") cond += " and a.No like '%" + this.txt_票号_明细.Text.Trim().Replace("'", "''") + "%' ";


            if (cb_查询方式_明细.Text.Equals("单号")) cond += " and a.InPiece_Type=1 ";
            if (cb_查询方式_明细.Text.Equals("单品类")) cond += " and a.InPiece_Type=2 ";
            if (cb_查询方式_明细.Text.Equals("单品种")) cond += " and a.InPiece_Type=3 ";

            if (this.cb_仓库_明细.Text.Trim() != "全部") cond += " and b.LibraryID=" + Convert.ToInt32(this.cb_仓库_明细.SelectedValue);

            // The barcode must match exactly. Its text is not trimmed before being embedded,
            // unlike the other text filters.
            if (this.txt_条码_明细.Text.Trim() != "") cond += string.Format(" and b.BarCode='{0}' ", this.txt_条码_明细.Text.Replace("'", "''"));

            if (this.txt_品名_明细.Text.Trim() != "") cond += " and b.Name like '%" + this.txt_品名_明细.Text.Trim().Replace("'", "''") + "%' ";

            if (txt_输入码_明细.Text.Trim() != "") {
                cond += " and b.InputCode like '%" + this.txt_输入码_明细.Text.Trim().Replace("'", "''") + "%' ";
            } 

            cond += this.Query_全部明细.getWhere();

            return cond;
        }

        /// <summary>
        /// 刷新票数据
        /// </summary>
        private void RefreshData_Piao()
        {
            Parameters.db_Piao_In query = new Parameters.db_Piao_In();
            // A null DataSet takes the else branch, which clears both grids and the summary.
            System.Data.DataSet ds = query.getList(this.getCond_票());

            if (ds != null)
            {
                this.dgv_票.DataSource = ds.Tables[0];

                // The row count comes from the grid. Quantity and amount are summed over its 数量
                // and 金额 columns, and the amount is shown with two decimals.
                this.txt_票合计.Text = "票据数: " + this.dgv_票.Rows.Count.ToString() + "/合计总数: " + CommFun.GetSumFrom_Dgv(this.dgv_票, "数量").ToString() + "/合计金额: " + CommFun.GetSumFrom_Dgv(this.dgv_票, "金额").ToString("#0.00") + "/备注: 要输出所有报损报溢记录请减少查询日期范围...";
            }
            else
            {
                this.dgv_票.DataSource = null;
                this.dgv_明细.DataSource = null;
                this.txt_票合计.Text = "";
            }

            // The export caption is keyed by the date range, and the export header repeats the
            // summary text.
            string key = "报损报溢查询_" + this.dtp_单._BeginDate.ToString("yyyy-MM-dd") + "_" + this.dtp_单._EndDate.ToString("yyyy-MM-dd");
            this.dgvToolButton2.ExcelCaption = key;
            this.dgvToolButton2.TheHeaderText = this.txt_票合计.Text;
        }

        private void RefreshData_MingXi()
        {
            // With no document selected, the detail grid is cleared instead of queried.
            if (this.dgv_票.CurrentRow == null)
            {
                this.dgv_明细.DataSource = null;
                return;
            }

            Parameters.db_Soldalix_In db = new Parameters.db_Soldalix_In();
            // A null Soldalix_InID cell would throw on ToString.
            System.Data.DataSet ds = db.SelectBy_InPiaoID(this.dgv_票.CurrentRow.Cells["Soldalix_InID"].Value.ToString());

            if (ds != null)
            {
                this.dgv_明细.DataSource = ds.Tables[0];

            }
            else
            {
                this.dgv_明细.DataSource = null;
            }
        }
    }
}
