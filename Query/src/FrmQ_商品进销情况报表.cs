/*
 * Builds a goods purchase, sales and balance report for a date range, optionally narrowed by a
 * barcode or code typed in txt_编码 and by a selected goods category. The constructor checks that
 * goods categories exist. Load and Shown then either minimize and close the form, or fit the main
 * grid's columns and grouped headers to the auxiliary-unit setting and the operator's cost
 * permission. Only after Shown finishes does RefreshData run: it builds a SQL condition through
 * getCond, queries, binds dgv_Main, writes column totals into txt_合计, and then refreshes the goods
 * list and balance views. The shared state is _Is_InitOk, _IsHave_进价利润查看权, _oGoodsType and _dt.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Common;
using Frame;
using Parameters;

namespace Query
{
    /// <summary>
    /// 【功能编号】CJBB002
    /// 【文件名】  商品进销情况报表.cs
    /// 【功能说明】商品进销情况统计(按分类,商品)
    /// </summary>
    public partial class FrmQ_商品进销情况报表 : FrmBaseFrame
    {
        //是否允许显示
        bool _IsAllowShow = false;
        /// <summary>
        /// Set to true only at the end of Shown, after columns are removed and span headers added;
        /// RefreshData returns without querying while it is false.
        /// </summary>
        bool _Is_InitOk = false;
        /// <summary>
        /// When null, no category filter is applied; otherwise its 分类编号 becomes a prefix filter on
        /// 商品分类名称 in RefreshData.
        /// </summary>
        o_GoodsType _oGoodsType = null;
        o_Goods _oGoods = null;
        /// <summary>
        /// Filled in Shown and read both there (column removal) and in RefreshData (whether the
        /// cost total is shown).
        /// </summary>
        bool _IsHave_进价利润查看权 = false;//是否拥有成本的查看权
        /// <summary>
        /// Holds the table last bound to dgv_Main; RefreshData resets it to null when the query
        /// returns no DataSet.
        /// </summary>
        DataTable _dt = null;

        public FrmQ_商品进销情况报表()
        {
            this.InitializeComponent();
            // Counted once, at construction, so categories added while the form is open do not
            // change this flag.
            _IsAllowShow = new db_GoodsType().GetTableCount() > 0 ? true : false;//是否允许显示
        }

        private void FrmQ_商品进销情况报表_Load(object sender, EventArgs e)
        {
            if (!this._IsAllowShow)
            {//没有商品资料
                // Keeps the form minimized so it is not shown in full before Shown reports the
                // missing categories and closes it.
                this.WindowState = FormWindowState.Minimized;
            }

            this.dgv_商品列表.ReadOnly = false;
            this.dgv_Main.ReadOnly = false;
            //
            this.dtp_日期._BeginDate = DateTime.Now.AddMonths(-1).Date;
            this.dtp_日期._EndDate = DateTime.Now.Date;
            this.Tree_Goods_明细.Dock = DockStyle.Fill;
        }

        //
        private void FrmQ_商品进销情况报表_Shown(object sender, EventArgs e)
        {
            // The tree is refreshed before the category check, so it runs even when the form is
            // about to close.
            this.Tree_Goods_明细.Refresh_Tree();
            if (!this._IsAllowShow)
            {//没有商品资料
                MessageBox.Show("没有商品分类资料,请先设置商品分类!");
                this.Close();
                return;
            }

            // The right is looked up for function code CJBB002 under the current operator's
            // rights; without it, cost and profit columns are removed below and the cost total is
            // left out of txt_合计.
            this._IsHave_进价利润查看权 = Parameters.biz_Right.HasRight(Parameters.biz_Right.os_NowOperatorRights, "CJBB002", "进价利润查看权");
            //
            if (!global_Set.Is_启用副单位.Equals("1"))
            {
                this.dgv_Main.Columns.Remove("副单位");
                this.dgv_Main.Columns.Remove("采购副数量");
                this.dgv_Main.Columns.Remove("销售副数量");
                this.dgv_Main.Columns.Remove("结余副数量");
                if (this._IsHave_进价利润查看权)
                {
                    // AddSpanHeader takes a start column index, a column count and a caption. The
                    // indexes are positional, so they must match the columns left after the
                    // removals above. Removing, adding or reordering a column means these numbers
                    // must change too.
                    this.dgv_Main.AddSpanHeader(2, 8, "基本信息");
                    this.dgv_Main.AddSpanHeader(10, 3, "采购信息");
                    this.dgv_Main.AddSpanHeader(13, 4, "销售信息");
                }
                else
                {//没有权限则去掉该些列
                    // Columns.Remove takes the column Name, so these strings must match the
                    // designer column names.
                    this.dgv_Main.Columns.Remove("成本价");
                    this.dgv_Main.Columns.Remove("成本金额");
                    this.dgv_Main.Columns.Remove("销售成本");
                    this.dgv_Main.AddSpanHeader(2, 8, "基本信息");
                    this.dgv_Main.Columns["采购数量"].HeaderText = "采购数量";
                    this.dgv_Main.AddSpanHeader(11, 3, "销售信息");
                    this.dgv_Main.Columns.Remove("利润");
                }
            }
            else
            {
                if (this._IsHave_进价利润查看权)
                {
                    this.dgv_Main.AddSpanHeader(3, 8, "基本信息");
                    this.dgv_Main.AddSpanHeader(11, 4, "采购信息");
                    this.dgv_Main.AddSpanHeader(15, 5, "销售信息");
                    this.dgv_Main.AddSpanHeader(20, 2, "结余");
                }
                else
                {//没有权限则去掉该些列
                    this.dgv_Main.Columns.Remove("成本价");
                    this.dgv_Main.Columns.Remove("成本金额");
                    this.dgv_Main.Columns.Remove("销售成本");
                    this.dgv_Main.AddSpanHeader(3, 8, "基本信息");
                    this.dgv_Main.AddSpanHeader(11, 2, "采购信息");
                    this.dgv_Main.AddSpanHeader(13, 4, "销售信息");
                    this.dgv_Main.AddSpanHeader(17, 2, "结余");
                    this.dgv_Main.Columns.Remove("利润");
                }
            }
            //
            this._Is_InitOk = true;
        }

        //得到查询条件
        private string getCond()
        {
            // Dates are written as yyyy-MM-dd literals, so both ends of the range are inclusive at
            // day level.
            string sql1 = "";
            string[] ss = new string[5];
            ss[0] = " 日期>='";
            ss[1] = this.dtp_日期._BeginDate.ToString("yyyy-MM-dd");
            ss[2] = "' and 日期<='";
            ss[3] = this.dtp_日期._EndDate.ToString("yyyy-MM-dd");
            ss[4] = "'";
            sql1 = string.Concat(ss);
            //商品统计
            if (this.txt_编码.Text != "")
            {
                string sql2 = sql1;
                string[] textArray = new string[6];
                textArray[0] = sql2;
                textArray[1] = " and 商品ID in (select ID from 商品表 where (条码='";
                // Single quotes are doubled for the SQL literal, so an input of A'B is written as
                // 'A''B'.
                textArray[2] = this.txt_编码.Text.Replace("'", "''");
                textArray[3] = "' or 编码='";
                textArray[4] = this.txt_编码.Text.Replace("'", "''");
                textArray[5] = "'))";
                sql1 = string.Concat(textArray);
            }
            return sql1;
        }

        /// <summary>
        /// 刷新数据
        /// </summary>
        private void RefreshData()
        {
            if (!this._Is_InitOk)
            {
                return;
            }

            string Cond = getCond();
            string sql分类 = "";
            if (_oGoodsType == null)
            {
                // With no category selected, an always-true condition is passed in place of a
                // category filter.
                new db_Goods().Db设置分类条件("1=1");
            }
            else
            {
                // The like pattern matches any 商品分类名称 that starts with the literal prefix followed
                // by the category number, so longer numbers that begin with it also match.
                sql分类 = "T.商品分类名称 like '!!" + _oGoodsType.分类编号 + "%'";
                new db_Goods().Db设置分类条件(sql分类);
                // The same filter text goes to Db设置分类条件 without a leading and, and is appended
                // with " and " to the date/code condition used by the query below.
                sql分类 = " and " + sql分类;
                Cond = Cond + sql分类;
            }

            DataSet DS = new db_Goods().Db查询_商品分类进销存统计(Cond);

            // A null DataSet clears the grid, the cached table and the totals line, so no stale
            // figures are left on screen.
            if (DS == null)
            {
                this._dt = null;
                this.dgv_Main.DataSource = null;
                this.txt_合计.Text = "";
            }
            else
            {
                this._dt = DS.Tables[0];
                this.dgv_Main.DataSource = _dt;

                // Totals come from the returned table, not the grid, so they still include columns
                // removed from dgv_Main.
                decimal dec采购数量 = SumColumn(DS.Tables[0], "采购数量");
                decimal dec采购副数量 = SumColumn(DS.Tables[0], "采购副数量");
                decimal 采购金额 = SumColumn(DS.Tables[0], "成本金额");
                decimal 销售数量 = SumColumn(DS.Tables[0], "销售数量");
                decimal 销售副数量 = SumColumn(DS.Tables[0], "销售副数量");
                decimal 销售金额 = SumColumn(DS.Tables[0], "销售金额");
                decimal 结余数量 = SumColumn(DS.Tables[0], "结余数量");

                this.txt_合计.Text = "采购数量合计: " + dec采购数量.ToString("0.00");
                this.txt_合计.Text += "    采购副数量合计: " + dec采购副数量.ToString("f2");
                if (this._IsHave_进价利润查看权)
                {
                    // The cost amount total is added only with the cost permission; the other
                    // totals are always written.
                    this.txt_合计.Text += "  成本金额合计: " + 采购金额.ToString("f2");
                }
                this.txt_合计.Text += "    销售数量合计: " + 销售数量.ToString("f2");
                this.txt_合计.Text += "    销售副数量合计: " + 销售副数量.ToString("f2");
                this.txt_合计.Text += "    销售金额合计: " + 销售金额.ToString("f2");
                this.txt_合计.Text += "    结余数量合计: " + 结余数量.ToString("f2");
            }

            // refresh_商品列表 checks dgv_Main's row count, so it must run after dgv_Main is rebound
            // above.
            this.refresh_商品列表();
            refresh_dgv结余库存();
        }

        //列合计
        private static decimal SumColumn(DataTable dt, string columnName)
        {
            // Compute's sum skips nulls and returns DBNull when the table has no rows or the
            // column holds only nulls. That case maps to 0; for example, values 2.5, null and 3
            // give 5.5.
            object sum = dt.Compute("sum(" + columnName + ")", "");
            return sum == DBNull.Value ? 0m : Convert.ToDecimal(sum);
        }

        /// <summary>
        /// 刷新商品列表
        /// </summary>
        private void refresh_商品列表()
        {
            // With no rows in the main report, the goods list is cleared and no second query is
            // made.
            if (this.dgv_Main.Rows.Count == 0)
            {
                this.dgv_商品列表.DataSource = null;
                return;
            }

            //得到条件
            string sql1 = getCond();
            if (this.txt_编码.Text != "")
            {
                string[] ss = new string[6];
                ss[0] = sql1;
                ss[1] = " and 商品ID in (select ID from 商品表 where (条码='";
                ss[2] = this.txt_编码.Text.Replace("'", "''");
                ss[3] = "' or 编码='";
                ss[4] = this.txt_编码.Text.Replace("'", "''");
                ss[5] = "'))";
                sql1 = string.Concat(ss);
            }

            //刷新列表
            DataSet ds = new db_Goods().Db查询_商品资料(sql1);
            // A null result clears the list, the same way an empty main grid does.
            if (ds == null)
            {
                this.dgv_商品列表.DataSource = null;
            }
            else
            {
                this.dgv_商品列表.DataSource = ds.Tables[0];
            }
        }

        /// <summary>
        /// Shown looks up the column fields below by their Name through Columns.Remove and
        /// Columns[...], so renaming them in the designer breaks those calls.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Frame.MyControls.dgvToolButton dgvToolButton1;
        private System.Windows.Forms.Label label1;
        private Frame.TextBoxLine txt_合计;
        private Common.DateInterval dtp_日期;
        private Frame.DataGridViewEx dgv_Main;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label3;
        private DevComponents.DotNetBar.ButtonX btn_打印;
        private DevComponents.DotNetBar.ButtonX btn_查询;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private Common.GoodsTree Tree_Goods_明细;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_商品列表;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton rb_商品统计;
        private System.Windows.Forms.RadioButton rb_分类类统计;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品规格;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_编码;
        private System.Windows.Forms.Panel panel4;
        private DevComponents.DotNetBar.ButtonX btn_查询商品;
        private System.Windows.Forms.Splitter splitter_Left;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 摘要;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 副单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 零售价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 采购数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 采购副数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 成本价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 成本金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售副数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 利润;
        private System.Windows.Forms.DataGridViewTextBoxColumn 结余数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 结余金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 结余副数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售成本;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单据号;
    }
}
