/*
 * Builds the sales ranking form and the filter strings for its product ranking query. The
 * constructor creates the controls and runs setup, Load calls InitWindow, and Shown makes the
 * first RefreshDgv_商品排行 call. That refresh calls get_票查询条件 twice, once for the chosen range and
 * once for a reference period, and calls get_商品查询条件 for each of those two queries. Both builders
 * assemble SQL-like text from fixed fragments of arrQ_销售排行榜库存, picked by index, plus the current
 * values of the date picker, the code box and the goods tree. Every query therefore reflects the
 * controls at the moment it runs.
 */
using Common;
using DevComponents.Editors.DateTimeAdv;
using Frame;
using Frame.MyControls;
using Parameters;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Query
{
    public partial class FrmQ_销售排行榜 : FrmBaseFrame
    {

        /// <summary>
        /// InitializeComponent runs before InitCode, so InitCode and the handlers find the declared
        /// controls already assigned.
        /// </summary>
        public FrmQ_销售排行榜()
        {
            InitializeComponent();
            InitCode();
        }

        grproLib.GridppReport gReport;
        bool _IsInitOK;

        private System.ComponentModel.IContainer components;
        private Frame.MyControls.dgvToolButton dgvToolButton2;
        private System.Windows.Forms.Label label3;
        private Frame.TextBoxLine txt_商品排行;
        /// <summary>
        /// Supplies the begin and end dates that get_票查询条件 formats. It also sets the length of the
        /// reference period used for the comparison column.
        /// </summary>
        private Common.DateInterval dtp_商品排行;
        private DevComponents.DotNetBar.ButtonX btn_查询_商品排行;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// A selected non-root node with a tag narrows the product ranking to that goods category
        /// through get_商品查询条件.
        /// </summary>
        private Common.GoodsTree Tree_Goods_商品排行;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem2;
        private Frame.MyControls.dgvToolButton dgvToolButton1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_分类排行;
        private System.Windows.Forms.Label label4;
        private Common.DateInterval dtp_分类排行;
        private DevComponents.DotNetBar.ButtonX btn_查询_分类排行;
        private System.Windows.Forms.Label label1;
        private Frame.MyControls.dgvToolButton dgvToolButton3;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Shows the row count and totals of the category ranking after each RefreshDgv_分类排行.
        /// </summary>
        private Frame.TextBoxLine txt_销售排行;
        private Common.GoodsTree Tree_Goods_分类排行;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tabItem_顾客排行;
        private Frame.DataGridViewEx dgv_顾客排行;
        private Common.DateInterval dtp_顾客排行;
        private DevComponents.DotNetBar.ButtonX btn_查询_顾客排行;
        private System.Windows.Forms.Label label6;
        private Frame.MyControls.dgvToolButton dgvToolButton4;
        private System.Windows.Forms.Label label7;
        private Frame.TextBoxLine txt_顾客排行;
        private Frame.MyControls.dgvToolButton dgvToolButton_票;
        private System.Windows.Forms.Label label8;
        private Frame.TextBoxLine txt_合计票;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_票;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_全部明细;
        private Common.DateInterval dtp_顾客排行_票;
        /// <summary>
        /// Holds a copy of the category ranking range taken at query time. The ledger list shown on
        /// row selection uses this copy, not the live picker.
        /// </summary>
        private Common.DateInterval dtp_分类排行_帐;
        private Frame.MyControls.dgvToolButton dgvToolButton6;
        private Frame.TextBoxLine txt_合计分类排行帐;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.RadioButton rb_不区分供应商;
        /// <summary>
        /// When checked, the product query groups by supplier, reference rows are matched on
        /// product and supplier, and the supplier column is shown.
        /// </summary>
        private System.Windows.Forms.RadioButton rb_区分供应商;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel4;
        private DevComponents.DotNetBar.TabItem tabItem_经营利润分析;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_项目;
        private DevComponents.Editors.ComboItem comboItem5;
        private DevComponents.Editors.ComboItem comboItem7;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_数据;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.Editors.ComboItem cbi_毛利;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.ButtonX btn_打印;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_单位;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.DotNetBar.ButtonX btn_查询经营利润;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dt_起始日期;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dt_结束日期;
        private System.Windows.Forms.CheckBox chk_显示数值;
        private DevComponents.DotNetBar.LabelX labelX1;
        private AxgrproLib.AxGRDisplayViewer grid_view;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_拼音码;
        private System.Windows.Forms.RadioButton rb_列明细;
        private System.Windows.Forms.RadioButton rb_列票;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_明细;
        private Frame.MyControls.dgvToolButton dgvToolButton_明细;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_是否考虑优惠额;
        private DevComponents.Editors.ComboItem comboItem6;
        private DevComponents.Editors.ComboItem comboItem9;
        private DevComponents.DotNetBar.LabelX labelX4;
        /// <summary>
        /// Free-text code filter read by get_商品查询条件. An empty box adds no code condition.
        /// </summary>
        private Frame.TextNumBox txt_编码;
        private System.Windows.Forms.Label label40;
        /// <summary>
        /// Bound to the product ranking table. RefreshDgv_商品排行 adds Menge and intPercent to that
        /// table, and setDGV商品排行背景色 colours the Menge cells from intPercent.
        /// </summary>
        private Frame.DataGridViewEx dgv_商品排行;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类排行;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售量_分类排行;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售额_分类排行;
        private System.Windows.Forms.DataGridViewTextBoxColumn 成本金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 利润_分类排行;
        private System.Windows.Forms.DataGridViewTextBoxColumn 利润率_分类排行;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类编号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID_分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名_分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格_分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位_分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 进价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 零售价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 卖价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 利润_分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 副数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 副单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客_分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客所属区域_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客分类_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客地址1;
        private System.Windows.Forms.DataGridViewTextBoxColumn 联系电话1;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 批号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 序列号_明确;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收银;
        private System.Windows.Forms.DataGridViewTextBoxColumn 业务员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收款员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款方式;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售方式;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注_分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售量_顾客排行;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售额_顾客排行;
        private System.Windows.Forms.DataGridViewTextBoxColumn 利润_顾客排行;
        private System.Windows.Forms.DataGridViewTextBoxColumn 利润率_顾客排行;
        private System.Windows.Forms.DataGridViewTextBoxColumn 退货率_顾客;
        private System.Windows.Forms.DataGridViewTextBoxColumn 所属区域;
        private System.Windows.Forms.DataGridViewTextBoxColumn 联系电话;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客地址;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 优惠额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售额_前期顾客排行;
        private System.Windows.Forms.DataGridViewTextBoxColumn 增减_前期顾客排行;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌_单品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 售价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码_商品排行;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商家编码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 利润;
        private System.Windows.Forms.DataGridViewTextBoxColumn 利润率;
        private System.Windows.Forms.DataGridViewTextBoxColumn 退换率_商品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售量_前期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 增减_前期;
        private System.Windows.Forms.CheckBox chk_计算前期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单价_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 金额_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 利润_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 批号_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库名称_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 时间_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售票ID_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客名称_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客所属区域;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客地址_顾客排行;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品种数_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售金额_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收款额_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 抹零_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 欠款额_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 利润_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收银_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 业务员_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收款员_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款说明;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售方式_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单据号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注_销售单;
        private System.Windows.Forms.DataGridViewButtonColumn btn_明细;

        #region  窗体加载
        /// <summary>
        /// Load fires before Shown, so InitWindow has finished before the first ranking query runs.
        /// </summary>
        private void FrmQ_销售排行榜_Load(object sender, EventArgs e)
        {
            InitWindow();
        }
        #endregion

        #region 窗体显示
        /// <summary>
        /// Running the first query on Shown lets the form appear before the two product queries
        /// execute.
        /// </summary>
        private void FrmQ_销售排行榜_Shown(object sender, EventArgs e)
        {
            RefreshDgv_商品排行();
        }
        #endregion

        #region 根据条件 组合条件字符串
        /// <summary>
        /// 根据条件 组合条件字符串
        /// </summary>
        private string get_商品查询条件()
        {
            // Starts from a fixed base fragment. Each active filter below appends to it, so with
            // no filters the base fragment is returned unchanged.
            string sql = arrQ_销售排行榜库存[7];
            string[] array;
            // Only a non-empty code adds a condition. A blank box leaves the filter without any
            // code term.
            if (this.txt_编码.Text != "")
            {
                // Single quotes are doubled so the typed code cannot end the quoted literal early.
                // For example, O'K becomes O''K.
                string code = this.txt_编码.Text.Replace("'", "''");
                // The escaped code is inserted twice between fixed fragments, so one typed code is
                // tested against two criteria in a single condition.
                array = new string[6];
                array[0] = sql;
                array[1] = arrQ_销售排行榜库存[38];
                array[2] = code;
                array[3] = arrQ_销售排行榜库存[22];
                array[4] = code;
                array[5] = arrQ_销售排行榜库存[39];
                sql = string.Concat(array);
            }
            // The root level and an empty selection both mean all goods, so neither adds a
            // category term.
            if (this.Tree_Goods_商品排行.SelectedNode != null && this.Tree_Goods_商品排行.SelectedNode.Level != 0)
            {
                if (this.Tree_Goods_商品排行.SelectedNode.Tag != null)
                {
                    Parameters.o_GoodsType o_GoodsType = (Parameters.o_GoodsType)this.Tree_Goods_商品排行.SelectedNode.Tag;
                    // The category's string form is wrapped between two fixed fragments and
                    // appended after any code condition.
                    sql = sql + arrQ_销售排行榜库存[37] + o_GoodsType.ToString() + arrQ_销售排行榜库存[36];
                }
            }
            return sql;
        }

        /// <summary>
        /// Returns the ticket date condition. When is推算 is false it covers the picker's range; when
        /// true it covers a reference period of the same day span that ends the day before that
        /// range begins.
        /// </summary>
        private string get_票查询条件(bool is推算)
        {
            string sql;
            // The range is formatted with the same date format fragment on both ends. It is placed
            // between an opening, a middle and a closing fragment.
            string[] array = new string[5];
            array[0] = arrQ_销售排行榜库存[44];
            array[1] = this.dtp_商品排行._BeginDate.ToString(arrQ_销售排行榜库存[24]);
            array[2] = arrQ_销售排行榜库存[48];
            array[3] = this.dtp_商品排行._EndDate.ToString(arrQ_销售排行榜库存[24]);
            array[4] = arrQ_销售排行榜库存[45];
            sql = string.Concat(array);
            // For the reference period, the condition built above is replaced entirely, not
            // extended.
            if (is推算)
            {
                // The reference period ends one day before the chosen begin date, so the two
                // periods do not overlap.
                DateTime dt = this.dtp_商品排行._BeginDate.AddDays(-1.0);
                TimeSpan timeSpan = this.dtp_商品排行._EndDate - this.dtp_商品排行._BeginDate;
                // The start date goes back by the whole-day span of the chosen range. For a range
                // from day 20 to day 29 the span is 9 days, so the reference runs from day 10 to
                // day 19, again ten days counted inclusively. TimeSpan.Days drops any partial day.
                DateTime dtStart = dt.AddDays(-timeSpan.Days);
                array = new string[5];
                array[0] = arrQ_销售排行榜库存[44];
                array[1] = dtStart.ToString(arrQ_销售排行榜库存[24]);
                array[2] = arrQ_销售排行榜库存[48];
                array[3] = dt.ToString(arrQ_销售排行榜库存[24]);
                array[4] = arrQ_销售排行榜库存[45];
                sql = string.Concat(array);
            }
            // The closing fragment is added in both cases, after the date condition has been
            // chosen.
            sql = sql + arrQ_销售排行榜库存[46];
            return sql;
        }
        #endregion
    }
}
