/*
 * Shows sales as a chart, grouped by day or by month, for a date range and a goods category. Load
 * sets the default choices, builds the chart report and its viewer, and checks the operator's
 * rights. After that, every filter change or query click goes through ShowReport. ShowReport calls
 * gReport_Initialize, which reloads the chart template, builds SQL through getQueryStr and
 * AddCond, runs it, and copies the result columns into series and the result rows into groups. The
 * fields _IsInitOk, _Show_万元 and _IsShowValue are shared between the event handlers and the chart
 * builder, and gReport must exist before any handler redraws.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Query
{
    public partial class FrmQ_销售曲线图 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// 整体窗体初始化：建报表对象，交给显示控件，初始化报表后开始显示
        /// </summary>
        private void InitWindowShow()
        {
            // Every later gReport call uses this instance, so it must be created before any
            // ShowReport runs.
            gReport = new grproLib.GridppReportClass();
            grid_view.Report = gReport;
            gReport_Initialize();
            grid_view.Start();
        }

        /// <summary>
        /// Set once in Load from the operator's rights. When it is false, the profit and cost
        /// series are kept unchecked and hidden.
        /// </summary>
        bool _IsHave_进价利润查看权 = false;   //判断记录是否有查看零售价格的权限
        
        public FrmQ_销售曲线图()
        {
            InitializeComponent();
            this.SetAll_双缓存();
        }

        #region 整体初始化

        private void FrmQ_销售曲线图_Load(object sender, EventArgs e)
        {
            // 按日, 线形图, 元; the last month's days up to now.
            cb_统计类型.SelectedIndex = 0;
            cb_图形状.SelectedIndex = 0;
            cb_金额显示.SelectedIndex = 0;
            dtp_日期1._BeginDate = DateTime.Today.AddMonths(-1);
            dtp_日期1._EndDate = DateTime.Now;
            // Runs before the rights check because unchecking the boxes below fires ShowReport,
            // which needs gReport to exist.
            InitWindowShow();   //整体窗体初始化
            // The rights check takes a group name and a right name, and its result decides whether
            // profit and cost can be charted.
            _IsHave_进价利润查看权 = Parameters.biz_Right.os_NowOperatorRights.HaveRight("查看商品资料", "查看进价、零售价和积分价");   //判断是否拥有查看商品进价和零售价的权限
            if (!_IsHave_进价利润查看权)    //无权查看时
            {
                // Hiding and unchecking profit and cost keeps those columns out of the query. Each
                // uncheck raises CheckedChanged, which runs ShowReport.
                chk_利润.Checked = chk_成本金额.Checked = chk_利润.Visible = chk_成本金额.Visible = false;
            }
            // Set last so the combo box and tree handlers ignore the selection events that are
            // raised while Load fills in defaults.
            _IsInitOk = true;
        }

        #endregion

        #region 查询方法

        /// <summary>
        /// Runs the check below and then rebuilds the chart. Most filter handlers and the query
        /// button call it.
        /// </summary>
        private void ShowReport()
        {
            // At least one series must be checked, so the query has a value column besides the
            // group column.
            if (!chk_销售金额.Checked && !chk_数量.Checked && !chk_利润.Checked && !chk_成本金额.Checked)
            {
                // Returns without rebuilding, so the previous chart stays on screen.
                MessageBox.Show("请至少选择一项统计内容");
                return;
            }
            // The chart's series and values are set by gReport_Initialize; the viewer only redraws them.
            gReport_Initialize();
            grid_view.Refresh();
        }

        #endregion

        #region 报表

        /// <summary>
        /// Reloads the template file on every call, so nothing set by an earlier call carries over.
        /// It then sets titles and chart type, runs the query, and fills series, group labels and
        /// values.
        /// </summary>
        private void gReport_Initialize()
        {
            #region 销售曲线表

            short iMaxCol = 0;
            short iCol = 0;
            short iMaxLable = 10;
            gReport.LoadFromFile(Frame.global_Set.ReportPath + "销售曲线图.grf");
            gReport.ControlByName("Chart").AsChart.Title = "销售分析曲线表";

            // The grouping box offers only 按日 and 按月, so the last branch is reached only for any
            // other text.
            if (cb_统计类型.Text == "按月")
                gReport.ControlByName("Chart").AsChart.XAxisLabel = "销售月份";
            else if (cb_统计类型.Text == "按日")
                gReport.ControlByName("Chart").AsChart.XAxisLabel = "日期";
            else
                gReport.ControlByName("Chart").AsChart.XAxisLabel = "销售日期";

            gReport.ControlByName("Chart").AsChart.YAxisLabel = "销售曲线表";
            // In ten-thousand yuan this replaces the generic Y axis label set just above.
            if (_Show_万元)
                gReport.ControlByName("Chart").AsChart.YAxisLabel = "销售金額(万元)";

            //修改图表的格式
            string iChartType = cb_图形状.Text;
            if (iChartType != null)
            {
                if (iChartType == "线形图")
                {
                    gReport.ControlByName("Chart").AsChart.ChartType = grproLib.GRChartType.grctLineChart;
                }
                else if (iChartType == "柱形图")
                {
                    gReport.ControlByName("Chart").AsChart.ChartType = grproLib.GRChartType.grctBarChart;
                    // Bar width is set only for bar charts and is a percentage.
                    gReport.ControlByName("Chart").AsChart.BarWidthPercent = 20;
                }
                else if (iChartType == "饼图")
                {
                    gReport.ControlByName("Chart").AsChart.ChartType = grproLib.GRChartType.grctPieChart;
                }
            }

            System.Data.DataSet Table = null;
            // The SQL is built as plain text from the current filter controls.
            Table = Frame.Database.base_db.dbFunction.GetDataSet(getQueryStr(), "", false);
            if (Table != null && Table.Tables != null)
            {
                #region 设置图标的值

                iMaxCol = (short)Table.Tables[0].Rows.Count;
                // The query puts every value column first and the grouping date or month last, so
                // the last column index is the label column and the series count leaves it out.
                // Keep that column last in getQueryStr.
                iCol = (short)(Table.Tables[0].Columns.Count - 1);
                // Groups are the result rows (dates or months) and series are the value columns.
                gReport.ControlByName("Chart").AsChart.GroupCount = iMaxCol;
                gReport.ControlByName("Chart").AsChart.SeriesCount = iCol;

                // Display values
                gReport.ControlByName("Chart").AsChart.ValueVisible = _IsShowValue;

                for (short v = 0; v < iCol; v++)
                {
                    // Series names are the SQL aliases, in select order: 销售金额, 数量, 毛利, 成本金额, each
                    // present only if its box is checked.
                    gReport.ControlByName("Chart").AsChart.set_SeriesLabel(v, Table.Tables[0].Columns[v].ColumnName.ToString());
                }

                // A legend is shown only when there is more than one series to tell apart.
                if (iCol > 1)
                    gReport.ControlByName("Chart").AsChart.LegendVisible = true;
                else
                    gReport.ControlByName("Chart").AsChart.LegendVisible = false;

                short iAddTimes;
                // Spreads at most 10 axis labels by labelling every iAddTimes-th group, rounded
                // up. With 25 rows, iAddTimes is 3, so labels go on rows 0, 3 … 24. With 0 rows it
                // is 0 and the loop below never runs.
                if (iMaxCol % iMaxLable > 0)
                {
                    iAddTimes = (short)(iMaxCol / iMaxLable + 1);
                }
                else
                {
                    iAddTimes = (short)(iMaxCol / iMaxLable);
                }

                for (short x = 0; x < iMaxCol; x += iAddTimes)
                {
                    string Lable = "";
                    if (cb_统计类型.Text == "按日")
                    {
                        // In daily mode the label column holds style-120 text, which is parsed and
                        // reformatted here as yyyy-MM-dd.
                        DateTime dtm = Convert.ToDateTime(Table.Tables[0].Rows[x][iCol]);
                        Lable = dtm.ToString("yyyy-MM-dd");
                    }
                    if (cb_统计类型.Text == "按月")
                    {
                        // Month groups come from style 112 cut to 6 characters (yyyyMM), e.g.
                        // 201005 becomes 2010-05.
                        Lable = Table.Tables[0].Rows[x][iCol].ToString();
                        if (Lable.Length >= 6)
                        {
                            Lable = Lable.Substring(0, 4) + "-" + Lable.Substring(4, 2);
                        }
                    }
                    // Caps any label at 10 characters.
                    if (Lable.Trim().Length > 10)
                        Lable = Lable.Substring(0, 10);
                    // Only rows hit by the step get a label, and the groups in between stay blank.
                    gReport.ControlByName("Chart").AsChart[x] = Lable;
                }

                #endregion
            }

            // Divisor for money columns, which is 10000 when the amount unit is ten-thousand yuan.
            int iUnit = 1;
            if (_Show_万元)
                iUnit = 10000;

            // Unlike the block above, this one also needs at least one row.
            if (Table != null && Table.Tables != null && Table.Tables[0].Rows.Count > 0)
            {
                for (short ab = 0; ab < Table.Tables[0].Rows.Count; ab++)
                {
                    for (short ac = 0; ac < iCol; ac++)
                    {
                        // A database null turns into an empty string, and the next lines chart it
                        // as 0.
                        string sValue = Table.Tables[0].Rows[ab][ac].ToString();
                        // Quantity is never divided, so with ten-thousand yuan the chart mixes
                        // plain counts with scaled money on one axis.
                        int iColUnit = Table.Tables[0].Columns[ac].ColumnName == "数量" ? 1 : iUnit;
                        // Values in yuan are rounded to whole numbers. With ten-thousand yuan the
                        // next line overwrites the same cell with two decimals, e.g. 123456 /
                        // 10000 = 12.3456, shown as 12.35.
                        gReport.ControlByName("Chart").AsChart.set_Value(ac, ab, Math.Round(Convert.ToDouble(sValue == "" ? "0" : sValue) / iColUnit, 0));
                        if (iColUnit > 1)
                            gReport.ControlByName("Chart").AsChart.set_Value(ac, ab, Math.Round(Convert.ToDouble(sValue == "" ? "0" : sValue) / iColUnit, 2));
                    }
                }
            }

            // Axis text has no decimals even in ten-thousand yuan. Two-decimal values appear only
            // in the data labels.
            gReport.ControlByName("Chart").AsChart.YAxisTextFormat = "#,##0";

            #endregion
        }

        #endregion

        #region 条件验证和处理

        bool CheckColumnName(string ColumnName)
        {
            if (ColumnName == chk_利润.Text && chk_利润.Checked)//添加毛利查询
                return true;
            if (ColumnName == chk_数量.Text && chk_数量.Checked)//添加数量查询
                return true;
            if (ColumnName == chk_销售金额.Text && chk_销售金额.Checked)//添加销售额查询
                return true;
            return false;
        }

        #region 图表查询SQL字符串

        /// <summary>
        /// Fills a template whose placeholders follow the checked boxes. The outer select sums from
        /// derived table t, so every column the outer sums read must also be picked in the inner
        /// select. For example, with only 数量 checked, the outer select becomes the quantity sum
        /// followed by 统计日期.
        /// </summary>
        string getQueryStr()
        {
            string Str = "";
            if (cb_统计类型.Text == "按日")
            {
                // Every bracketed placeholder must be replaced in both branches below, or it stays
                // in the SQL text. Outer pieces end with a comma before the group column; inner
                // pieces start with a comma after it.
                Str = "select [Column1][Column][Column3][Column7]统计日期 from (select convert(varchar(10),销售日期,120) as 统计日期[Column6][Column2][Column5][Column8] from v_销售明细 where convert(varchar(10),销售日期,120) >= '[BeginDate]' and convert(varchar(10),销售日期,120) <= '[EndDate]'[where]) t group by 统计日期 order by 统计日期";
            }
            else if (cb_统计类型.Text == "按月")
            {
                // Monthly grouping still filters by day, so the first and last months only sum the
                // days inside the range.
                Str = "select [Column1][Column][Column3][Column7]统计月份 from (select convert(varchar(6),销售日期,112) as 统计月份[Column6][Column2][Column5][Column8] from v_销售明细 where convert(varchar(10),销售日期,120) >= '[BeginDate]' and convert(varchar(10),销售日期,120) <= '[EndDate]'[where]) t group by 统计月份 order by 统计月份";
            }

            // Dates are compared as style-120 strings. The bounds use the same fixed-width
            // yyyy-MM-dd form, so the text comparison orders like dates and includes both end
            // days.
            Str = Str.Replace("[BeginDate]", dtp_日期1._BeginDate.ToString("yyyy-MM-dd"));
            Str = Str.Replace("[EndDate]", dtp_日期1._EndDate.ToString("yyyy-MM-dd"));
            // The category filter is inserted into the inner WHERE, so it limits rows before
            // grouping.
            Str = Str.Replace("[where]", AddCond()); //添加条件

            if (chk_销售金额.Checked)
            {
                // Net sales is the sale amount less whole-bill discount and gifts, plus payment
                // adjustment.
                Str = Str.Replace("[Column1]", "SUM(销售金额-整单折让金额+付款调整金额-赠送金额) as 销售金额,");
                // The inner query must expose the four raw columns that the net sales sum reads.
                Str = Str.Replace("[Column6]", ",销售金额,整单折让金额,付款调整金额,赠送金额");
            }
            else
            {
                Str = Str.Replace("[Column1]", "");
                Str = Str.Replace("[Column6]", "");
            }

            if (chk_数量.Checked)
            {
                // Only rows with 商品类型 = 0 add to the quantity. Other rows count as 0.
                Str = Str.Replace("[Column]", "SUM(case when 商品类型 = 0 THEN  单据数量 else 0 end ) as 数量,");
                // 商品类型 is selected as well because the quantity sum tests it.
                Str = Str.Replace("[Column2]", ",商品类型,单据数量");
            }
            else
            {
                Str = Str.Replace("[Column]", "");
                Str = Str.Replace("[Column2]", "");
            }

            if (chk_利润.Checked)
            {
                Str = Str.Replace("[Column3]", "sum(销售毛利金额) as 毛利,");
                // Each series adds its outer sum and its inner raw column as a pair.
                Str = Str.Replace("[Column5]", ",销售毛利金额");
            }
            else
            {
                Str = Str.Replace("[Column3]", "");
                Str = Str.Replace("[Column5]", "");
            }

            if (chk_成本金额.Checked)
            {
                Str = Str.Replace("[Column7]", "sum(销售成本) as 成本金额,");
                Str = Str.Replace("[Column8]", ",销售成本");
            }
            else
            {
                Str = Str.Replace("[Column7]", "");
                Str = Str.Replace("[Column8]", "");
            }
            // With a grouping text other than 按日 or 按月, Str started empty and comes back empty.
            return Str;
        }

        //拼凑条件语句
        private string AddCond()
        {
            // Builds extra AND clauses appended to the inner WHERE of the chart query.
            string strWhere = "";
            if (tree_Menu.SelectedNode != null && tree_Menu.SelectedNode.Level != 0 && tree_Menu.SelectedNode.Tag != null)
            {
                // Non-root nodes are expected to carry an o_GoodsType in Tag, and the cast fails
                // on any other type.
                Parameters.o_GoodsType temMenuStruct = (Parameters.o_GoodsType)tree_Menu.SelectedNode.Tag;
                // Single quotes are doubled so the category code stays inside the SQL string
                // literal. The root node (level 0) adds no category filter.
                strWhere = " and 商品类别系统编码 = '" + (temMenuStruct.分类编号 == null ? null : temMenuStruct.分类编号.Replace("'", "''")) + "'";
            }
            // Rows without a category code are always left out, whether or not a category is
            // picked.
            strWhere += " and 商品类别系统编码 is not null";
            return strWhere;
        }

        #endregion

        #endregion

        #region 窗体界面操作

        private void btn_查询_Click(object sender, EventArgs e)
        {
            // Redraws with the current filters, including the date range, which has no change
            // handler of its own.
            ShowReport();
        }

        private void grid_View_Resize()
        {
            int X = 0;
            int Height = 35;
            //设置图表控件的位置
            Point point = new Point();
            // Keeps the viewer 35 pixels below the top, under the filter bar, at the form's full
            // width.
            point.X = X;
            point.Y = Height;
            grid_view.Width = this.Width;
            grid_view.Height = this.Height - Height;
            grid_view.Location = point;
        }

        #endregion

        #region 条件改变时重新查询

        private void cb_显示数据值_CheckedChanged_1(object sender, EventArgs e)
        {
            // The flag is stored before redrawing because gReport_Initialize reads it to set
            // ValueVisible.
            _IsShowValue = cb_显示数据值.Checked;
            ShowReport();
        }

        /// <summary>
        /// Shared by the four series checkboxes. Unlike the combo box and tree handlers, it is not
        /// gated by _IsInitOk.
        /// </summary>
        private void chk_销售金额_CheckedChanged(object sender, EventArgs e)
        {
            ShowReport();
        }

        #endregion

        #region 打印

        private void btn_打印_Click(object sender, EventArgs e)
        {
            // Prints the report as last built, only after the user clicks OK.
            if (MessageBox.Show("是否开始打印销售曲线图列表", "", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                gReport.Print(false);
            }
        }

        #endregion

        #region 因为此窗体也许是运动容器之间显示 所以重写删除方法

        /// <summary>
        /// Disposes the designer components container and then lets the base form dispose the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region 从运动容器打开时重绘

        private void chk_月曲线_CheckedChanged(object sender, EventArgs e)
        {
            ShowReport();
        }

        /// <summary>
        /// Ignored until Load finishes, so setting SelectedIndex in Load does not trigger a query.
        /// </summary>
        private void cb_统计类型_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_IsInitOk)
            {
                // The unit flag is read again here so a change of grouping uses the current unit
                // choice.
                _Show_万元 = cb_金额显示.SelectedIndex == 0 ? false : true;
                ShowReport();
            }
        }

        private void cb_金额显示_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_IsInitOk)
            {
                // Index 0 is 元单位 and index 1 is 万元单位. The flag changes the Y label, the divisor
                // and the rounding in gReport_Initialize.
                _Show_万元 = cb_金额显示.SelectedIndex == 0 ? false : true;
                ShowReport();
            }
        }

        /// <summary>
        /// A new category changes the filter that AddCond builds, so the chart is queried again.
        /// </summary>
        private void tree_Menu_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (_IsInitOk)
            {
                ShowReport();
            }
        }

        private void cb_图形状_SelectedValueChanged(object sender, EventArgs e)
        {
            if (_IsInitOk)
            {
                // Rebuilds the chart so the new chart type takes effect, since gReport_Initialize
                // reads the box's text.
                ShowReport();
            }
        }

        private void btn_报表打印_Click(object sender, EventArgs e)
        {
            // Same confirmation and print as btn_打印.
            if (MessageBox.Show("是否开始打印销售曲线图列表", "", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                gReport.Print(false);
            }
        }

        #endregion
    }

    partial class FrmQ_销售曲线图
    {
        /// <summary>
        /// Copied from the show-values checkbox and applied as ValueVisible on each rebuild.
        /// </summary>
        private bool _IsShowValue = false;  //曲线图是否显示数据值，默认为false
        bool _IsInitOk = false;     //基本设置Load事件中加载判断下面设置是否加载
        private bool _Show_万元 = false;    //公司属性显示金额为万元单位
        /// <summary>
        /// Null until InitWindowShow runs in Load.
        /// </summary>
        private grproLib.GridppReport gReport = null;
        #region 是否为报表设计模式

        /// <summary>
        /// 是否为报表设计模式，如果是true，将可以进入报表设计模式时。
        /// </summary>
        private bool _IsViewReportModel = true;
        #endregion

        /// <summary>
        /// Holds the designer-created components, including the goods tree, and is disposed in
        /// Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Common.DateInterval dtp_日期1;
        private DevComponents.DotNetBar.ButtonX btn_查询;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox cb_显示数据值;
        private System.Windows.Forms.CheckBox chk_利润;
        private System.Windows.Forms.CheckBox chk_数量;
        private System.Windows.Forms.CheckBox chk_销售金额;
        private DevComponents.DotNetBar.ButtonX btn_打印;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_统计类型;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_金额显示;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private Common.GoodsTree tree_Menu;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_图形状;
        private System.Windows.Forms.CheckBox chk_成本金额;
        private AxgrproLib.AxGRDisplayViewer grid_view;
        private DevComponents.DotNetBar.ButtonX btn_报表打印;

        /// <summary>
        /// Builds the layout and wires handlers. The four series boxes start checked, so the first
        /// chart shows every series the operator may see. The fixed dates given to the date range
        /// are replaced in Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmQ_销售曲线图));
            this.dtp_日期1 = new Common.DateInterval();
            this.btn_查询 = new DevComponents.DotNetBar.ButtonX();
            this.label2 = new System.Windows.Forms.Label();
            this.cb_显示数据值 = new System.Windows.Forms.CheckBox();
            this.chk_销售金额 = new System.Windows.Forms.CheckBox();
            this.chk_数量 = new System.Windows.Forms.CheckBox();
            this.chk_利润 = new System.Windows.Forms.CheckBox();
            this.btn_打印 = new DevComponents.DotNetBar.ButtonX();
            this.cb_统计类型 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cb_金额显示 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tree_Menu = new Common.GoodsTree(this.components);
            this.grid_view = new AxgrproLib.AxGRDisplayViewer();
            this.cb_图形状 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.chk_成本金额 = new System.Windows.Forms.CheckBox();
            this.btn_报表打印 = new DevComponents.DotNetBar.ButtonX();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_view)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(1020, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(930, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(1020, 40);
            this.lb_Caption.Text = "销售曲线图";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.btn_报表打印);
            this.panel_Main.Controls.Add(this.cb_图形状);
            this.panel_Main.Controls.Add(this.chk_成本金额);
            this.panel_Main.Controls.Add(this.splitContainer1);
            this.panel_Main.Controls.Add(this.cb_金额显示);
            this.panel_Main.Controls.Add(this.cb_统计类型);
            this.panel_Main.Controls.Add(this.chk_利润);
            this.panel_Main.Controls.Add(this.chk_数量);
            this.panel_Main.Controls.Add(this.chk_销售金额);
            this.panel_Main.Controls.Add(this.cb_显示数据值);
            this.panel_Main.Controls.Add(this.dtp_日期1);
            this.panel_Main.Controls.Add(this.btn_查询);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Size = new System.Drawing.Size(1020, 423);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // dtp_日期1
            // 
            this.dtp_日期1._BeginDate = new System.DateTime(2010, 5, 1, 0, 0, 0, 0);
            this.dtp_日期1._CurrentDate = new System.DateTime(2010, 5, 1, 9, 0, 5, 419);
            this.dtp_日期1._EndDate = new System.DateTime(2010, 5, 1, 9, 0, 5, 403);
            this.dtp_日期1._IsHorizontal = true;
            this.dtp_日期1.BackColor = System.Drawing.Color.Transparent;
            this.dtp_日期1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtp_日期1.Location = new System.Drawing.Point(37, 8);
            this.dtp_日期1.MaximumSize = new System.Drawing.Size(320, 23);
            this.dtp_日期1.MinimumSize = new System.Drawing.Size(320, 23);
            this.dtp_日期1.Name = "dtp_日期1";
            this.dtp_日期1.Size = new System.Drawing.Size(320, 23);
            this.dtp_日期1.TabIndex = 29;
            // 
            // btn_查询
            // 
            this.btn_查询.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_查询.Location = new System.Drawing.Point(359, 7);
            this.btn_查询.Name = "btn_查询";
            this.btn_查询.Size = new System.Drawing.Size(60, 24);
            this.btn_查询.TabIndex = 31;
            this.btn_查询.Text = "查询";
            this.btn_查询.Click += new System.EventHandler(this.btn_查询_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(1, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 14);
            this.label2.TabIndex = 30;
            this.label2.Text = "日期";
            // 
            // cb_显示数据值
            // 
            this.cb_显示数据值.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_显示数据值.AutoSize = true;
            this.cb_显示数据值.Location = new System.Drawing.Point(419, 10);
            this.cb_显示数据值.Name = "cb_显示数据值";
            this.cb_显示数据值.Size = new System.Drawing.Size(82, 18);
            this.cb_显示数据值.TabIndex = 33;
            this.cb_显示数据值.Text = "显示数据值";
            this.cb_显示数据值.UseVisualStyleBackColor = true;
            this.cb_显示数据值.CheckedChanged += new System.EventHandler(this.cb_显示数据值_CheckedChanged_1);
            // 
            // chk_销售金额
            // 
            this.chk_销售金额.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_销售金额.AutoSize = true;
            this.chk_销售金额.Checked = true;
            this.chk_销售金额.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_销售金额.Location = new System.Drawing.Point(501, 11);
            this.chk_销售金额.Name = "chk_销售金额";
            this.chk_销售金额.Size = new System.Drawing.Size(82, 18);
            this.chk_销售金额.TabIndex = 33;
            this.chk_销售金额.Text = "销售金额";
            this.chk_销售金额.UseVisualStyleBackColor = true;
            this.chk_销售金额.CheckedChanged += new System.EventHandler(this.chk_销售金额_CheckedChanged);
            // 
            // chk_数量
            // 
            this.chk_数量.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_数量.AutoSize = true;
            this.chk_数量.Checked = true;
            this.chk_数量.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_数量.Location = new System.Drawing.Point(588, 11);
            this.chk_数量.Name = "chk_数量";
            this.chk_数量.Size = new System.Drawing.Size(54, 18);
            this.chk_数量.TabIndex = 33;
            this.chk_数量.Text = "数量";
            this.chk_数量.UseVisualStyleBackColor = true;
            this.chk_数量.CheckedChanged += new System.EventHandler(this.chk_销售金额_CheckedChanged);
            // 
            // chk_利润
            // 
            this.chk_利润.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_利润.AutoSize = true;
            this.chk_利润.Checked = true;
            this.chk_利润.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_利润.Location = new System.Drawing.Point(644, 11);
            this.chk_利润.Name = "chk_利润";
            this.chk_利润.Size = new System.Drawing.Size(54, 18);
            this.chk_利润.TabIndex = 33;
            this.chk_利润.Text = "利润";
            this.chk_利润.UseVisualStyleBackColor = true;
            this.chk_利润.CheckedChanged += new System.EventHandler(this.chk_销售金额_CheckedChanged);
            // 
            // btn_打印
            // 
            this.btn_打印.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_打印.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_打印.Location = new System.Drawing.Point(803, 7);
            this.btn_打印.Name = "btn_打印";
            this.btn_打印.Size = new System.Drawing.Size(50, 24);
            this.btn_打印.TabIndex = 31;
            this.btn_打印.Text = "打印";
            this.btn_打印.CheckedChanged += new System.EventHandler(this.chk_销售金额_CheckedChanged);
            this.btn_打印.Click += new System.EventHandler(this.btn_打印_Click);
            // 
            // cb_统计类型
            // 
            this.cb_统计类型.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_统计类型.DisplayMember = "Text";
            this.cb_统计类型.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_统计类型.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_统计类型.FormattingEnabled = true;
            this.cb_统计类型.ItemHeight = 17;
            this.cb_统计类型.Items.AddRange(new object[] {
            "按日",
            "按月"});
            this.cb_统计类型.Location = new System.Drawing.Point(830, 8);
            this.cb_统计类型.Name = "cb_统计类型";
            this.cb_统计类型.Size = new System.Drawing.Size(95, 23);
            this.cb_统计类型.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_统计类型.TabIndex = 34;
            this.cb_统计类型.SelectedIndexChanged += new System.EventHandler(this.cb_统计类型_SelectedIndexChanged);
            // 
            // cb_金额显示
            // 
            this.cb_金额显示.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_金额显示.DisplayMember = "Text";
            this.cb_金额显示.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_金额显示.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_金额显示.FormattingEnabled = true;
            this.cb_金额显示.ItemHeight = 17;
            this.cb_金额显示.Items.AddRange(new object[] {
            "元单位",
            "万元单位"});
            this.cb_金额显示.Location = new System.Drawing.Point(927, 8);
            this.cb_金额显示.Name = "cb_金额显示";
            this.cb_金额显示.Size = new System.Drawing.Size(93, 23);
            this.cb_金额显示.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_金额显示.TabIndex = 34;
            this.cb_金额显示.SelectedIndexChanged += new System.EventHandler(this.cb_金额显示_SelectedIndexChanged);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 37);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.tree_Menu);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.grid_view);
            this.splitContainer1.Panel2.Controls.Add(this.btn_打印);
            this.splitContainer1.Size = new System.Drawing.Size(1020, 386);
            this.splitContainer1.SplitterDistance = 156;
            this.splitContainer1.TabIndex = 36;
            // 
            // tree_Menu
            // 
            this.tree_Menu.AutoChangeState = false;
            this.tree_Menu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tree_Menu.HideSelection = false;
            this.tree_Menu.ItemHeight = 20;
            this.tree_Menu.Location = new System.Drawing.Point(0, 0);
            this.tree_Menu.Name = "tree_Menu";
            this.tree_Menu.Size = new System.Drawing.Size(156, 386);
            this.tree_Menu.TabIndex = 0;
            this.tree_Menu.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tree_Menu_AfterSelect);
            // 
            // grid_view
            // 
            this.grid_view.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid_view.Enabled = true;
            this.grid_view.Location = new System.Drawing.Point(0, 0);
            this.grid_view.Name = "grid_view";
            this.grid_view.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("grid_view.OcxState")));
            this.grid_view.Size = new System.Drawing.Size(860, 386);
            this.grid_view.TabIndex = 32;
            // 
            // cb_图形状
            // 
            this.cb_图形状.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_图形状.DisplayMember = "Text";
            this.cb_图形状.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_图形状.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_图形状.FormattingEnabled = true;
            this.cb_图形状.ItemHeight = 17;
            this.cb_图形状.Items.AddRange(new object[] {
            "线形图",
            "柱形图"});
            this.cb_图形状.Location = new System.Drawing.Point(753, 8);
            this.cb_图形状.Name = "cb_图形状";
            this.cb_图形状.Size = new System.Drawing.Size(71, 23);
            this.cb_图形状.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_图形状.TabIndex = 69;
            this.cb_图形状.SelectedValueChanged += new System.EventHandler(this.cb_图形状_SelectedValueChanged);
            // 
            // chk_成本金额
            // 
            this.chk_成本金额.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_成本金额.AutoSize = true;
            this.chk_成本金额.Checked = true;
            this.chk_成本金额.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_成本金额.Location = new System.Drawing.Point(698, 11);
            this.chk_成本金额.Name = "chk_成本金额";
            this.chk_成本金额.Size = new System.Drawing.Size(54, 18);
            this.chk_成本金额.TabIndex = 70;
            this.chk_成本金额.Text = "成本金额";
            this.chk_成本金额.UseVisualStyleBackColor = true;
            this.chk_成本金额.CheckedChanged += new System.EventHandler(this.chk_销售金额_CheckedChanged);
            // 
            // btn_报表打印
            // 
            this.btn_报表打印.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_报表打印.Location = new System.Drawing.Point(420, 7);
            this.btn_报表打印.Name = "btn_报表打印";
            this.btn_报表打印.Size = new System.Drawing.Size(80, 24);
            this.btn_报表打印.TabIndex = 71;
            this.btn_报表打印.Text = "打印";
            this.btn_报表打印.Click += new System.EventHandler(this.btn_报表打印_Click);
            // 
            // FrmQ_销售曲线图
            // 
            this.ClientSize = new System.Drawing.Size(1020, 463);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Name = "FrmQ_销售曲线图";
            this.Load += new System.EventHandler(this.FrmQ_销售曲线图_Load);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid_view)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
