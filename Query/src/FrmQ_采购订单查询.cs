/*
 * Lists purchase orders (tab 票) and their line items (tab 明细) using two parallel filter sets: an
 * order status, a date range, an optional supplier, a pinyin code, a warehouse, and extra
 * conditions from a MagicQuery control. Load reads the user's rights first. It then hides
 * purchase-price columns if needed and sets both status combos before myInit, which fixes the
 * warehouse and date defaults and runs the first queries. Each condition builder returns a
 * fragment of SQL text that begins with " and", so the data layer can append it after its own
 * WHERE clause.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Frame;
using Parameters;
using Frame.MyControls;
using  Common;
namespace  Query 
{
    public partial class FrmQ_采购订单查询 : FrmBaseFrame 
    {

        /// <summary>
        /// Supplier picked for the order tab. getPiaoCond reads its 供应商ID when chk_供应商 is checked
        /// and txt_供应商 is non-empty, so it must be non-null in that case.
        /// </summary>
        o_Supplier _oSupplier_采购单;
        /// <summary>
        /// Supplier for the detail tab. getMingXiCond reads it under the same checkbox-and-text
        /// condition.
        /// </summary>
        o_Supplier _oSupplier_采购明细;

        /// <summary>
        /// Set in Load. When false, the purchase-price columns are hidden or removed before any
        /// data is bound.
        /// </summary>
        bool _IsHave_进价利润查看权 = false;
        /// <summary>
        /// Set in Load. When false in chain mode, myInit may lock both warehouse combos to a single
        /// warehouse.
        /// </summary>
        bool _ISHave_全仓库查询权 = false;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label2;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_票;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_全部明细;
        private Common.DateInterval dtp_日期_采购单;
        private Frame.MyControls.LableLine txt_供应商;
        private DevComponents.DotNetBar.ButtonX btn_供应商;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_明细;
        private dgvToolButton dgvToolButton_采购明细;
        private System.Windows.Forms.Label label1;
        private Frame.TextBoxLine txt_明细合计;
        private System.Windows.Forms.Label label3;
        private Frame.TextBoxLine txt_票合计;
        private dgvToolButton dgvToolButton_采购查询;
        private System.Windows.Forms.CheckBox chk_供应商;
        private DevComponents.DotNetBar.TabControl tab_Main;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tp_票;
        private DevComponents.DotNetBar.TabControlPanel tp_明细;
        private DevComponents.DotNetBar.TabItem tabItem2;
        private Common.DateInterval dtp_日期_采购明细;
        private System.Windows.Forms.CheckBox cb_供应商_采购明细;
        private Frame.MyControls.LableLine txt_供应商_采购明细;
        private DevComponents.DotNetBar.ButtonX btn_供应商_采购明细;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label8;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_票状态;
        private System.Windows.Forms.Label label9;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_票状态明细;
        private System.Windows.Forms.Label label10;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_拼音码;
        private Common.MyComboBox cb_仓库;
        private Common.MyComboBox cb_仓库_明细;
        private Common.MagicQuery Query_采购明细;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_拼音码明细;
        private System.Windows.Forms.Label label4;
        private Common.MagicQuery Query_采购单;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名_采购单明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格_采购单明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位_采购单明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量_采购单明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 进价_采购单明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 副单位_帐;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码_帐;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌_采购单明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库名称_采购单明细;
        private DevComponents.Editors.ComboItem cbi_已审核;
        private DevComponents.Editors.ComboItem cbi_已完成;
        private DevComponents.Editors.ComboItem cbi_全部;
        private DevComponents.Editors.ComboItem cbi_已审核2;
        private DevComponents.Editors.ComboItem cbi_已完成2;
        private DevComponents.Editors.ComboItem cbi_全部2;
        private DevComponents.Editors.ComboItem cbi_草稿;
        private DevComponents.Editors.ComboItem cbi_草稿2;
        private DevComponents.DotNetBar.ButtonX btn_打印;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 录入日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 交货日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单据号_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 已入库;
        private System.Windows.Forms.DataGridViewTextBoxColumn 未入库;
        private System.Windows.Forms.DataGridViewTextBoxColumn 进价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商;
        private System.Windows.Forms.DataGridViewTextBoxColumn 地址_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 采购员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 操作员_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 实付;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单票ID_采购订单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 录入日期_采购订单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 交货日期_采购订单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号_采购订单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单据号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 名称_采订购单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 地址;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品种数_采购订单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单金额_采购订单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 采购员_采购单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 操作员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库名称_采购单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注_采购订单;

        public FrmQ_采购订单查询()
        {
            InitializeComponent();
        }


        private void FrmQ_采购订单查询_Load(object sender, EventArgs e)
        {

            //进价利润查看权
            _IsHave_进价利润查看权 = biz_Right.JudgeUserHaveSonRight(biz_Right.os_NowOperatorRights, "采购订单查询", "进价利润查看");
            _ISHave_全仓库查询权 = biz_Right.JudgeUserHaveSonRight(biz_Right.os_NowOperatorRights, "采购订单查询", "全仓库查询");

            // Without the price right, the detail grid only hides its price column. It is also
            // appended to the comma-separated NoShowColumns list so the tool button skips it. The
            // all-details grid drops its 进价 column entirely.
            if (!_IsHave_进价利润查看权)
            {
                //先把一些不合法的信息从 dgv 中去掉
                this.dgv_明细.Columns["进价_采购单明细"].Visible = false;
                this.dgvToolButton_采购明细.NoShowColumns = this.dgvToolButton_采购明细.NoShowColumns + ",进价_采购单明细";
                this.dgv_全部明细.Columns.Remove("进价");
            }
            // Both combos must have a selection before myInit runs, because the condition builders
            // call SelectedItem.ToString() and a null SelectedItem would throw.
            this.cb_票状态.SelectedIndex = 0;
            this.cb_票状态明细.SelectedIndex = 0;
            myInit();

        }
        /// <summary>
        /// Sets defaults, runs the initial order query, then attaches each MagicQuery to its grid
        /// and clears its condition panel.
        /// </summary>
        private void myInit()
        {
            // "全部" is the sentinel that the condition builders test to skip the warehouse filter.
            this.cb_仓库.Text = this.cb_仓库_明细.Text = "全部";
            if (!_ISHave_全仓库查询权)
            {
                if (global_Set.is_连锁模式)
                {
                    // A LimitLibID of 0 leaves the combos free. Any other value disables both
                    // combos and forces them to that warehouse.
                    if (global_Set.LimitLibID != 0)
                    {
                        this.cb_仓库.Enabled = this.cb_仓库_明细.Enabled = false;
                        this.cb_仓库.SelectedValue = this.cb_仓库_明细.SelectedValue = global_Set.LimitLibID;
                    }
                }
            }
            // With auto-generation off, only the designer columns appear, so a column removed in
            // Load stays gone after rebinding.
            this.dgv_票.AutoGenerateColumns = false;
            this.dgv_明细.AutoGenerateColumns = false;
            this.dgv_全部明细.AutoGenerateColumns = false;
            // Formatting to yyyy-MM-dd and appending 00:00:00 drops the time of day, so the start
            // is midnight one month before today.
            this.dtp_日期_采购单._BeginDate = this.dtp_日期_采购明细._BeginDate = Convert.ToDateTime(DateTime.Now.AddMonths(-1).ToString("yyyy-MM-dd") + " 00:00:00");
            this.dtp_日期_采购单._EndDate = this.dtp_日期_采购明细._EndDate = DateTime.Now;
            RefreshData_Piao();
            RefreshData_AllMingXi();
            this.Query_采购单.dgv_Using = this.dgv_票;
            this.Query_采购明细.dgv_Using = this.dgv_全部明细;
            this.Query_采购单.refresh_Dgv所有列();
            this.Query_采购明细.refresh_Dgv所有列();
            this.Query_采购单.Panel_Conds.Controls.Clear();
            this.Query_采购明细.Panel_Conds.Controls.Clear();

        }

        #region 刷新数据------烟名 日期 仓库 条码 品名 批发商 票号 单据号 仓库 操作员 新增


        /// <summary>
        /// Runs the order query with the current filters and binds the first table. It then writes
        /// the summary line and copies the date range and summary to the tool button.
        /// </summary>
        private void RefreshData_Piao()
        {
            db_Piao_In_Order db = new db_Piao_In_Order();
            DataSet ds = db.SelectPiaoInfoByCond(getPiaoCond());
            if (ds != null)
            {
                this.dgv_票.DataSource = ds.Tables[0];
                // Builds "共N笔订单，共计X件商品，金额Y元". N is the grid row count, X is the sum of 品种数_采购订单,
                // and Y is the sum of 订单金额_采购订单 with two decimals.
                this.txt_票合计.Text = "共" + this.dgv_票.Rows.Count.ToString() + "笔订单，" +
                   "共计" + CommFun.GetSumFrom_Dgv(this.dgv_票, "品种数_采购订单").ToString() + "件商品，" +
                    "金额" + CommFun.GetSumFrom_Dgv(this.dgv_票, "订单金额_采购订单").ToString("0.00") + "元";
            }
            else
            {
                // With no result, the detail grid is also cleared so it shows no lines for an
                // order that is no longer listed.
                this.dgv_票.DataSource = null;
                this.dgv_明细.DataSource = null;
                this.txt_票合计.Text = "";
            }
            // Header and end text are taken after the summary is set, so an empty result gives an
            // empty end text.
            dgvToolButton_采购查询.TheHeaderText = "日期：" + this.dtp_日期_采购单._BeginDate.ToString("yyyy-MM-dd") +
                " 至 " + this.dtp_日期_采购单._EndDate.ToString("yyyy-MM-dd");
            dgvToolButton_采购查询.TheEndText = txt_票合计.Text;
        }

        /// <summary>
        /// Builds the order-list condition. With status S, begin B and end E it yields " and
        /// `订单状态`='S' and `DT` &gt; 'B' and `DT` &lt; 'E 23:59:59'". The supplier, pinyin,
        /// warehouse and MagicQuery clauses are added after it.
        /// </summary>
        string getPiaoCond()
        {
            string strWhere = "";
            // Choosing "全部" adds no status clause, and Filters[0] stays empty.
            if (this.cb_票状态.SelectedItem.ToString() != "全部")
                strWhere = " and `订单状态`='" + this.cb_票状态.SelectedItem.ToString() + "'";

            string[] Filters = new string[6];
            Filters[0] = strWhere;
            Filters[1] = " and `DT` > '";
            Filters[2] = this.dtp_日期_采购单._BeginDate.ToString("yyyy-MM-dd");
            Filters[3] = "' and `DT` < '";
            Filters[4] = this.dtp_日期_采购单._EndDate.ToString("yyyy-MM-dd");
            // The end bound is the last second of the end date, so orders from the whole of that
            // day are included except that final second.
            Filters[5] = " 23:59:59'";
            strWhere = string.Concat(Filters);
            if (this.chk_供应商.Checked == true)
            {
                // A checked box with an empty supplier text adds no supplier clause.
                if (this.txt_供应商.Text.Trim() != "")
                {
                    strWhere = strWhere + " and 供应商 = " + _oSupplier_采购单.供应商ID.ToString();

                }
            }
            if (this.txt_拼音码.Text.Trim() != "")
                strWhere = strWhere + " and 拼音码 like '%" + this.txt_拼音码.Text.Trim().Replace("'", "''") + "%'";
            if (!this.cb_仓库.Text.Trim().Equals("全部"))
            {
                // SelectedValue is converted to an int here, so a typed name that matches no item
                // fails in Convert.ToInt32 when it is not "全部".
                strWhere = strWhere + " and 仓库 = " + Convert.ToInt32(cb_仓库.SelectedValue);
            }
            strWhere = strWhere + this.Query_采购单.getWhere();
            return strWhere;
        }
        /// <summary>
        /// Same shape as getPiaoCond but reads the detail tab's controls. Its status clause filters
        /// on the `dh` column rather than `订单状态`.
        /// </summary>
        string getMingXiCond()
        {
            string strWhere = "";
            if (this.cb_票状态明细.SelectedItem.ToString() != "全部")
                strWhere = " and `dh`='" + this.cb_票状态明细.SelectedItem.ToString() + "'";

            string[] Filters = new string[6];
            Filters[0] = strWhere;
            Filters[1] = " and `dt` > '";
            Filters[2] = this.dtp_日期_采购明细._BeginDate.ToString("yyyy-MM-dd");
            Filters[3] = "' and `DT` < '";
            Filters[4] = this.dtp_日期_采购明细._EndDate.ToString("yyyy-MM-dd");
            Filters[5] = " 23:59:59'";
            strWhere = string.Concat(Filters);
            if (this.cb_供应商_采购明细.Checked == true)
            {
                if (this.txt_供应商_采购明细.Text.Trim() != "")
                {
                    strWhere = strWhere + " and 供应商 = " + _oSupplier_采购明细.供应商ID.ToString();
                }
            }
            if (this.txt_拼音码明细.Text.Trim() != "")
                strWhere = strWhere + " and 拼音码 like '%" + this.txt_拼音码明细.Text.Trim().Replace("\\", "\\\\").Replace("'", "''") + "%'";
          
            if (!this.cb_仓库_明细.Text.Trim().Equals("全部"))
            {
                strWhere = strWhere + " and 仓库 = " + Convert.ToInt32(cb_仓库_明细.SelectedValue);
            }
            // The MagicQuery fragment comes last, so its conditions are ANDed with all the fixed
            // filters above.
            strWhere = strWhere + this.Query_采购明细.getWhere();
            return strWhere;
        }
        #endregion
    }
}
