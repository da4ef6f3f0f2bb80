/*
 * Shows stock-transfer records in three grids: matching documents, the lines of the selected
 * document, and all lines matching the filters. The form Load event sets the permission flag and
 * hides columns. It then fills the document grid and the all-lines grid. Each refresh builds a
 * condition string from the date range, status, warehouse and text filters plus the query
 * control's own fragment, then binds the returned table and writes a summary line. The flag is set
 * in Load and read by both summary builders, so Load must run before any refresh.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using Parameters;



namespace Query
{
    public partial class FrmQ_调库查询 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Set once in Load from right "C018". When false the cost columns are removed, so both
        /// refresh methods add cost totals only when it is true.
        /// </summary>
        private bool _IsHave_进价利润查看权;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public FrmQ_调库查询()
        {
            InitializeComponent();
        }

        #region 窗体的默认事件.
        /// <summary>
        /// 当前窗体的Load事件.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FrmQ_调库查询_Load(object sender, EventArgs e)
        {
            # region ==> 匹配版本到相应的权限.

            // All three grids are view-only; the form only queries.
            this.dgv_票.ReadOnly = true;
            this.dgv_明细.ReadOnly = true;
            this.dgv_全部明细.ReadOnly = true;
            _IsHave_进价利润查看权 = Parameters.biz_Right.IsHaveRight("C018",
                Parameters.biz_Right.os_NowOperatorRights); //是否有进价利润查看权
            // Columns are removed by name. With the flag false, later code must not sum "实计金额" or
            // "金额", which is why the totals are guarded by the same flag.
            if (_IsHave_进价利润查看权 == false)
            {
                this.dgv_票.Columns.Remove("实计金额");
                this.dgv_明细.Columns.Remove("进价金额");
                this.dgv_明细.Columns.Remove("进价");
                this.dgv_全部明细.Columns.Remove("单价");
                this.dgv_全部明细.Columns.Remove("金额");
            }

            // Compared as a string, so any value other than "1" removes the secondary-unit
            // columns.
            if (Frame.global_Set.Is_启用副单位 != "1")
            {
                this.dgv_明细.Columns.Remove("副单位名");
                this.dgv_明细.Columns.Remove("副数量");
                this.dgv_全部明细.Columns.Remove("副单位");
                this.dgv_全部明细.Columns.Remove("副单位数量");
            }

            // Index 0 matches neither ci_已出库 nor ci_已入库, so the condition builders fall through to
            // the full state set (1,2,4,5,6,7).
            this.cb_票状态.SelectedIndex = 0;
            this.cb_票状态_调库明细.SelectedIndex = 0;

            // With an Access database the status combos are hidden and both condition builders
            // ignore them, always using the full state set.
            if (Frame.global_Set.isAccessDatabase)
            {
                this.lb_票状态.Visible = false;
                this.lb_票状态_调库明细.Visible = false;
                this.cb_票状态.Visible = false;
                this.cb_票状态_调库明细.Visible = false;
            }
            #endregion
            #region ==> 初始化DateInteval控件.
            // The round trip through a "yyyy-MM-dd" string drops the time. A load at 14:30 sets
            // the start to 00:00 of the same day one month earlier. The end keeps the current
            // time, but only its date part reaches the query.
            this.dtp_日期_调库单._BeginDate = Convert.ToDateTime(DateTime.Now.AddMonths(-1).ToString("yyyy-MM-dd"));
            this.dtp_日期_调库单._EndDate = DateTime.Now;
            this.dtp_日期_调库明细._BeginDate = Convert.ToDateTime(DateTime.Now.AddMonths(-1).ToString("yyyy-MM-dd"));
            this.dtp_日期_调库明细._EndDate = DateTime.Now;
           
            #endregion

            // Only the document and all-lines grids are filled here; the selected-document lines
            // depend on a current row in dgv_票.
            this.RefreshData_Piao();
            this.RefreshData_AllMingXi();
            this.Query_调库单.refresh_Dgv所有列();
            this.Query_调库明细.refresh_Dgv所有列();
        }


        #endregion
        
        #region 各种刷新数据的方法.
        /// <summary>
        /// 获得票查询字符串.
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string getPiaoCond()
        {
            // Every fragment starts with " and ", so the result is a chain of conjunctions. With
            // no filters it still holds the date range and a state list.
            string cond = "";
            string[] t;

            t = new string[5];
            // Both ends are written as yyyy-MM-dd literals and BETWEEN includes both, e.g. '…-01'
            // and '…-31' covers the 1st through the 31st.
            t[0] = " and 调库日期 between '";
            t[1] = this.dtp_日期_调库单._BeginDate.ToString("yyyy-MM-dd");
            t[2] = "' and '";
            t[3] = this.dtp_日期_调库单._EndDate.ToString("yyyy-MM-dd");
            t[4] = "'";
            cond = string.Concat(t);

            // The Access check is tested first, so the combo selection matters only for other
            // databases.
            if (global_Set.isAccessDatabase)
            {
                cond = cond + " and state in (1,2,4,5,6,7)";
            }
            else if (this.cb_票状态.SelectedItem == this.ci_已出库)
            {
                cond = cond + " and state in (2)";
            }
            else if (this.cb_票状态.SelectedItem == this.ci_已入库)
            {
                cond = cond + " and state in (1,4,5,6,7) ";
            }
            else
            {
                cond = cond + " and state in (1,2,4,5,6,7) ";
            }

            // Both the checkbox and non-empty combo text are needed. The value goes in unquoted,
            // so it is compared as a bare value.
            if (this.chk_从仓库.Checked && this.cb_从仓库.Text.Trim()!="")
            {
                cond = cond + " and 从仓库 = " + this.cb_从仓库.SelectedValue.ToString();
            }

            if (this.chk_到仓库.Checked && this.cb_到仓库.Text.Trim() != "")
            {
                cond = cond + " and 到仓库 = " + this.cb_到仓库.SelectedValue.ToString();
            }

            // The query control's fragment is appended last, after the built-in filters.
            cond += this.Query_调库单.getWhere();

            return cond;
        }

        #region 刷新票数据的方法
        /// <summary>
        /// 刷新票数据的方法
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RefreshData_Piao()
        {
            db_Piao_To to = new db_Piao_To();
            // A null DataSet clears both grids and the summary. Otherwise only the first table is
            // bound.
            DataSet ds = to.getRecord(this.getPiaoCond());

            if (ds == null)
            {
                this.dgv_票.DataSource = null;
                this.dgv_明细.DataSource = null;
                this.txt_票合计.Text = "";
            }
            else
            {
                this.dgv_票.DataSource = ds.Tables[0];
                // The row count comes from the grid after binding. The quantity sum uses default
                // number formatting, unlike the amount below.
                this.txt_票合计.Text = "共" + this.dgv_票.Rows.Count.ToString()
                    + "条记录 数量：" + CommFun.GetSumFrom_Dgv(this.dgv_票, "总数量").ToString();
                if (this._IsHave_进价利润查看权)
                {
                    // "###0" rounds the amount to a whole number, e.g. 1234.56 becomes "1235".
                    this.txt_票合计.Text = this.txt_票合计.Text + " 实计金额：" +
                        CommFun.GetSumFrom_Dgv(this.dgv_票, "实计金额").ToString("###0") + "元";
                }
            }
            // Copies the summary into the grid toolbar's trailing text.
            this.dgvToolButton_调库单.TheEndText = this.txt_票合计.Text;
        } 
        #endregion
        /// <summary>
        /// 获得药品的查询字符串
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string getMingXiCond()
        {
            string cond = "";
            string[] t;

            t = new string[5];
            t[0] = " and 调库日期 between '";
            t[1] = this.dtp_日期_调库明细._BeginDate.ToString("yyyy-MM-dd");
            t[2] = "' and '";
            t[3] = this.dtp_日期_调库明细._EndDate.ToString("yyyy-MM-dd");
            t[4] = "'";
            cond = string.Concat(t);

            if (Frame.global_Set.isAccessDatabase)
            {
                cond = cond + " and state in (1,2,4,5,6,7)";
            }
            else if (this.cb_票状态_调库明细.SelectedItem == this.ci_已出库_调库明细)
            {
                cond = cond + " and state in (2)";
            }
            else if (this.cb_票状态_调库明细.SelectedItem == this.ci_已入库_调库明细)
            {
                cond = cond + " and state in (1,4,5,6,7) ";
            }
            else
            {
                cond = cond + " and state in (1,2,4,5,6,7) ";
            }

            if (this.chk_从仓库_调库明细.Checked && this.cb_从仓库_调库明细.Text.Trim() != "")
            {
                cond = cond + " and 从仓库 = " + this.cb_从仓库_调库明细.SelectedValue.ToString();
            }

            if (this.chk_到仓库_调库明细.Checked && this.cb_到仓库_调库明细.Text.Trim() != "")
            {
                cond = cond + " and 到仓库 = " + this.cb_到仓库_调库明细.SelectedValue.ToString();
            }

            // Searches the name and pinyin code joined together. Doubling single quotes keeps an
            // apostrophe inside the literal, e.g. O'K becomes O''K.
            if (this.txt_拼音码_明细.Text.Trim() != "")
            {
                cond = cond + " and V_MED_StockMove.商品名称+V_MED_StockMove.拼音码 "
                    + " like '%" + this.txt_拼音码_明细.Text.Trim().Replace("'", "''") + "%'";
            }

            cond += this.Query_调库明细.getWhere();

            return cond;
        }

        #region 刷新明细数据的方法

        /// <summary>
        /// 刷新明细数据的方法
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RefreshData_MingXi()
        {
            // With no selected document the lines grid is cleared and no query runs.
            if (this.dgv_票.CurrentRow == null)
            {
                this.dgv_明细.DataSource = null;
                return;
            }

            db_Soldalix_To to = new db_Soldalix_To();
            // The key is the selected row's "调库单号" cell, converted with ToString.
            DataSet ds = to.getRecord(this.dgv_票.CurrentRow.Cells["调库单号"].Value.ToString());

            if (ds == null)
            {
                this.dgv_明细.DataSource = null;
            }
            else
            {
                this.dgv_明细.DataSource = ds.Tables[0];
            }

        }

        #endregion
        /// <summary>
        /// 刷新全部明细数据的方法
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RefreshData_AllMingXi()
        {
            db_Piao_To to = new db_Piao_To();

            // Uses the line-level condition built from the second tab's own controls, not the
            // document tab's.
            DataSet ds = to.getAllMingXi_Frm_FrmQ_调库查询(this.getMingXiCond());

            if (ds == null)
            {
                this.dgv_全部明细.DataSource = null;
                this.txt_明细合计.Text = "";
            }
            else
            {
                this.dgv_全部明细.DataSource = ds.Tables[0];

                // "###0" shows the quantity as a whole number; "##0.##" below shows up to two
                // decimals, e.g. 3.456 becomes "3.46".
                this.txt_明细合计.Text = "共" + this.dgv_全部明细.Rows.Count.ToString()
                      + "条记录 数量：" + CommFun.GetSumFrom_Dgv(this.dgv_全部明细, "数量").ToString("###0") + " ";
                if (Frame.global_Set.Is_启用副单位 == "1")
                {
                    this.txt_明细合计.Text = this.txt_明细合计.Text + " 副单位数量："
                        + CommFun.GetSumFrom_Dgv(this.dgv_全部明细, "副单位数量").ToString("##0.##");
                }
                // "##0.00" always shows two decimals, e.g. 5 becomes "5.00".
                if (this._IsHave_进价利润查看权)
                    this.txt_明细合计.Text += " 金额：" +
                                            CommFun.GetSumFrom_Dgv(this.dgv_全部明细, "金额")
                                                .ToString("##0.00") + " ";
            }
          
            this.dgvToolButton_调库明细.TheEndText = this.txt_票合计.Text;
            
        }
        #endregion       
    
        
  }
}
