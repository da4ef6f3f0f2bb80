/*
 * Windows Forms query window that charts purchase-receipt totals, either amounts or quantities,
 * for a date range and a goods category as a line or bar chart in a Grid++ report. Load sets the
 * option boxes and dates, builds the report through InitWindowShow and then sets _IsInitOk. After
 * that, each option change, tree selection or query click calls ShowReport, which reruns
 * gReport_Initialize and repaints the viewer. gReport_Initialize reads the option boxes and the
 * shared flags _Show_万元 and _IsShowValue, fetches rows through getQueryData (which takes the
 * category from AddCond), and writes the series, labels and values into the chart.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Common;
using Frame.Database;
using grproLib;

namespace Query
{
    public partial class FrmQ_采购曲线图 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// 整体窗体初始化：建报表对象，交给显示控件，初始化报表后开始显示
        /// </summary>
        private void InitWindowShow()
        {
            // The report is attached to the viewer before it is filled, and Start runs only after
            // the first fill.
            gReport = new grproLib.GridppReportClass();
            grid_view.Report = gReport;
            gReport_Initialize();
            grid_view.Start();
        }

        /// <summary>
        /// Created once in InitWindowShow; every later rebuild and the print preview reuse this
        /// same object.
        /// </summary>
        private GridppReport gReport;
        /// <summary>
        /// Copy of the data-value check box, written into the chart's ValueVisible on each rebuild.
        /// </summary>
        private bool _IsShowValue;
        /// <summary>
        /// Stays false until Load finishes. While false, option handlers do nothing and
        /// gReport_Initialize loads the template file.
        /// </summary>
        bool _IsInitOk = false;
        /// <summary>
        /// Chooses both the Y-axis label and the divisor of 10000 in gReport_Initialize, so both
        /// always follow the same setting.
        /// </summary>
        bool _Show_万元 = false;

        public FrmQ_采购曲线图()
        {
            InitializeComponent();
            this.SetAll_双缓存();
        }

        private void FrmQ_采购曲线图_Load(object sender, EventArgs e)
        {
            // These assignments can raise the option handlers, but each one returns early because
            // _IsInitOk is still false. As a result, the first chart is by month and in yuan, even
            // though picking "按月" later switches to ten-thousand-yuan.
            this.cb_统计类型.SelectedIndex = 1;
            this.cb_显示金额及数量.SelectedIndex = 0;
            this.cb_图形状.SelectedIndex = 0;
            this.cb_金额显示.SelectedIndex = 0;
            // 按月 over the last year up to now.
            this.dtp_日期1._BeginDate = DateTime.Today.AddYears(-1);
            this.dtp_日期1._EndDate = DateTime.Now;
            this.InitWindowShow();
            // Set only after the first build, so that build loads the template and later rebuilds
            // skip it.
            _IsInitOk = true;
        }

        /// <summary>
        /// 显示报表方法
        /// </summary>
		private void ShowReport()
		{
            // Every display setting and all data are rebuilt from the current controls before the
            // viewer repaints.
            gReport_Initialize();
            grid_view.Refresh();
		}

        //报表初始化
        private void gReport_Initialize()
        {

            // Row and column counts are cast to short below, so counts above 32767 wrap.
            short rowCount = 0;
            short seriesCount = 0;
            // Target number of X-axis labels used to work out labelStep.
            short labelBase = 10;
            short labelStep;
            short pXStart;
            string st;
            DateTime DTime;
            int divisor;
            string cellText;
            string chartType;

            // The template is loaded only while _IsInitOk is false.
            if (!_IsInitOk)
            {
                gReport.LoadFromFile(Frame.global_Set.ReportPath + "采购曲线图.grf");
            }

            // The title is cleared on every rebuild, whatever the template holds.
            gReport.ControlByName("gridppChart1").AsChart.Title = "";

            if (cb_统计类型.Text == "按月")
            {
                gReport.ControlByName("gridppChart1").AsChart.XAxisLabel = "(年-月)";
            }
            else if (cb_统计类型.Text == "按年")
            {
                gReport.ControlByName("gridppChart1").AsChart.XAxisLabel = "日期";
            }
            else
            {
                gReport.ControlByName("gridppChart1").AsChart.XAxisLabel = "年-月-日";
            }

            // The yuan/ten-thousand-yuan choice only applies to amounts, so the unit box is hidden
            // for quantities.
            if (cb_显示金额及数量.Text == "金额")
            {
                cb_金额显示.Visible = true;
                // _Show_万元 must already be set by the handlers so the label matches the divisor
                // used below.
                gReport.ControlByName("gridppChart1").AsChart.YAxisLabel = _Show_万元 ? "金额(万元)" : "金额(元)";
            }
            else if (cb_显示金额及数量.Text == "数量")
            {
                cb_金额显示.Visible = false;
                gReport.ControlByName("gridppChart1").AsChart.YAxisLabel = "数量";
            }

            chartType = cb_图形状.Text;
            if (chartType == "曲线图")
            {
                gReport.ControlByName("gridppChart1").AsChart.ChartType = GRChartType.grctLineChart;
            }
            else if (chartType == "条形图")
            {
                gReport.ControlByName("gridppChart1").AsChart.ChartType = GRChartType.grctBarChart;
                // Narrow bars, at 20 percent of the group width.
                gReport.ControlByName("gridppChart1").AsChart.BarWidthPercent = 20;
            }
            else if (chartType == "饼图")
            {
                gReport.ControlByName("gridppChart1").AsChart.ChartType = GRChartType.grctPieChart;
            }

            //生成数据源	
            DataSet tmp;
            // When this is null, the group and series settings from the previous build are left
            // unchanged, and with seriesCount at 0 no values are written.
            tmp = getQueryData();

            if (tmp != null && tmp.Tables != null)
            {
                rowCount = (short)tmp.Tables[0].Rows.Count;
                // The last column holds the X-axis value (year date or month); every column before
                // it is one series.
                seriesCount = (short)(tmp.Tables[0].Columns.Count - 1);

                gReport.ControlByName("gridppChart1").AsChart.GroupCount = rowCount;
                gReport.ControlByName("gridppChart1").AsChart.SeriesCount = seriesCount;
                gReport.ControlByName("gridppChart1").AsChart.ValueVisible = _IsShowValue;

                for (short k = 0; k < seriesCount; k++)
                {
                    // Each series is named after its column name in the result table.
                    gReport.ControlByName("gridppChart1").AsChart.set_SeriesLabel(k, tmp.Tables[0].Columns[k].ColumnName.ToString());
                }

                // A single series needs no legend.
                if (seriesCount <= 1)
                {
                    gReport.ControlByName("gridppChart1").AsChart.LegendVisible = false;
                }

                // Ceiling division of rowCount by labelBase.
                if (rowCount % labelBase > 0)
                {
                    // For example, 23 rows give 23 / 10 + 1 = 3, while 20 rows give exactly 2.
                    labelStep = (short)(rowCount / labelBase + 1);
                }
                else
                {
                    labelStep = (short)(rowCount / labelBase);
                }

                // Show at most about ten X-axis labels: the step is rowCount / 10 rounded up, e.g.
                // 23 rows give step 3 and labels at 0, 3, …, 21. With 0 rows the step is 0, but
                // the loop never runs.
                for (pXStart = 0; pXStart < rowCount; pXStart += labelStep)
                {
                    st = "";
                    if (cb_统计类型.Text == "按年")
                    {
                        // By year, the X column must convert to a DateTime or this throws.
                        DTime = Convert.ToDateTime(tmp.Tables[0].Rows[pXStart][seriesCount]);
                        st = DTime.ToString("yyyy-MM-dd");
                    }
                    if (cb_统计类型.Text == "按月")
                    {
                        // By month, the X value is used as raw text rather than converted to a
                        // date.
                        st = tmp.Tables[0].Rows[pXStart][seriesCount].ToString();
                        if (st.Length >= 6)
                        {
                            // A month value such as "201005" becomes "2010-05"; shorter values are
                            // left as they are.
                            st = st.Substring(0, 4) + "-" + st.Substring(4, 2);
                        }
                    }
                    // Labels are cut to 10 characters, the length of "yyyy-MM-dd".
                    if (st.Trim().Length > 10)
                    {
                        st = st.Substring(0, 10);
                    }
                    // The chart's indexer sets the label of group pXStart. Groups that fall
                    // between steps get no label here.
                    gReport.ControlByName("gridppChart1").AsChart[pXStart] = st;
                }
            }

            // Stays 1 in yuan mode, so dividing leaves values unchanged.
            divisor = 1;
            if (_Show_万元)
            {
                divisor = 10000;
            }

            // With no rows there are no values to write.
            if (tmp != null && tmp.Tables != null && tmp.Tables[0].Rows.Count > 0)
            {
                // Each row is one X-axis group, and each column before the last is one series, so
                // set_Value takes the series first and the group second.
                for (short I = 0; I < tmp.Tables[0].Rows.Count; I++)
                {
                    for (short J = 0; J < seriesCount; J++)
                    {
                        cellText = tmp.Tables[0].Rows[I][J].ToString();
                        // Blank cells count as 0. Whole units are written first; in
                        // ten-thousand-yuan mode the same cell is overwritten, e.g. 123456 becomes
                        // 12.35.
                        gReport.ControlByName("gridppChart1").AsChart.set_Value(J, I, Math.Round(Convert.ToDouble(cellText == "" ? "0" : cellText), 0));
                        if (_Show_万元)
                        {
                            gReport.ControlByName("gridppChart1").AsChart.set_Value(J, I, Math.Round(Convert.ToDouble(cellText == "" ? "0" : cellText) / divisor, 2));
                        }
                    }
                }
            }

            // The Y axis always shows two decimals, in both unit modes.
            gReport.ControlByName("gridppChart1").AsChart.YAxisTextFormat = "#,##0.00";
        }

        /// <summary>
        /// 添加报表初始化条件：采购入库票按统计类型（按年逐日、按月）汇总金额或数量，最后一列是横轴
        /// </summary>
        /// <returns></returns>
        private DataSet getQueryData()
        {
            // Any option text other than the listed ones gives no data rather than a query.
            if ((this.cb_统计类型.Text != "按年" && this.cb_统计类型.Text != "按月") || (this.cb_显示金额及数量.Text != "金额" && this.cb_显示金额及数量.Text != "数量"))
            {
                return null;
            }
            // Only the date part of each end is sent, so today's end date covers the whole day as
            // far as the text goes. The flags mean by-month and quantity.
            return new Parameters.db_Piao_In().Select_采购曲线图(this.cb_统计类型.Text == "按月", this.cb_显示金额及数量.Text == "数量",
                dtp_日期1._BeginDate.ToString("yyyy-MM-dd"), dtp_日期1._EndDate.ToString("yyyy-MM-dd"), AddCond());
        }
        /// <summary>
        /// 添加分类条件：所选分类的编号（根节点为空，即全部分类）
        /// </summary>
        /// <returns></returns>
        private string AddCond()
        {
            // No selection, the root level, or an untagged node all mean no category filter. A tag
            // that is not an o_GoodsType throws on the cast.
            if ((tree_Menu.SelectedNode != null) && (tree_Menu.SelectedNode.Level != 0) && (tree_Menu.SelectedNode.Tag != null))
            {
                // A null category code is sent as "", the same as no filter.
                return ((Parameters.o_GoodsType)tree_Menu.SelectedNode.Tag).分类编号 ?? "";
            }
            return "";
        }
        

        /// <summary>
        /// 查询按钮
        /// </summary>
		private void btn_查询_Click(object sender, EventArgs e)
		{
			ShowReport();
		}


        private void cb_显示数据值_CheckedChanged(object sender, EventArgs e)
        {
            // The field is updated before the rebuild so that ValueVisible picks up the new state.
            _IsShowValue = cb_显示数据值.Checked;
            ShowReport(); 
        }

        private void btn_打印_Click(object sender, EventArgs e)
        {
            // Only OK goes on to preview, where printing is offered; Cancel does nothing.
            if (MessageBox.Show("是否预览报表[先预览再打印]！", "", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                gReport.PrintPreview(true);
                
            }
        }

        private void cb_统计类型_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Option changes are ignored until _IsInitOk is true.
            if (_IsInitOk)
            {
                // Index 0 ("按年") shows yuan; any other index switches to ten-thousand-yuan.
                if (this.cb_统计类型.SelectedIndex == 0)//按年
                {
                    _Show_万元 = false;
                    // On this drop-down list, setting Text selects the matching item, which can
                    // raise cb_金额显示_SelectedIndexChanged. That handler sets _Show_万元 from the
                    // index and rebuilds as well, so the chart may be built twice.
                    cb_金额显示.Text = "元";
                }
                else
                {
                    _Show_万元 = true;
                    cb_金额显示.Text = "万元";
                }
                ShowReport();
            }
        }

        private void cb_金额显示_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(_IsInitOk)
            {
                // Index 0 is "元"; any other index means ten-thousand-yuan.
                _Show_万元 = cb_金额显示.SelectedIndex == 0 ? false : true;
                ShowReport();
            }

        }

        private void tree_Menu_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (_IsInitOk)
                ShowReport();
        }

        private void cb_图形状_SelectedValueChanged(object sender, EventArgs e)
        {
            if (_IsInitOk)
                ShowReport();
        }

        private void cb_显示金额及数量_SelectedValueChanged(object sender, EventArgs e)
        {
            if (_IsInitOk)
            {
                // Quantities have no unit, so the scale is reset to yuan. Setting SelectedIndex
                // can raise cb_金额显示_SelectedIndexChanged, which refreshes as well.
                if (this.cb_显示金额及数量.Text == "数量")
                {
                    // The flag is set directly so that the rebuild below uses yuan even when the
                    // index was already 0 and no event fires.
                    _Show_万元 = false;
                    this.cb_金额显示.SelectedIndex = 0;
                }
                ShowReport();
            }
        }
        

        /// <summary>
        /// Releases the designer components container before the base form disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 代码

        private Common.DateInterval dtp_日期1;
        private DevComponents.DotNetBar.ButtonX btn_查询;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// ActiveX viewer that displays gReport, attached to it in InitWindowShow.
        /// </summary>
        private AxgrproLib.AxGRDisplayViewer grid_view;
        private System.Windows.Forms.CheckBox cb_显示数据值;
        private DevComponents.DotNetBar.ButtonX btn_打印;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_统计类型;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_金额显示;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private Common.GoodsTree tree_Menu;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_图形状;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_显示金额及数量;
        
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmQ_采购曲线图));
            this.dtp_日期1 = new Common.DateInterval();
            this.btn_查询 = new DevComponents.DotNetBar.ButtonX();
            this.label2 = new System.Windows.Forms.Label();
            this.grid_view = new AxgrproLib.AxGRDisplayViewer();
            this.cb_显示数据值 = new System.Windows.Forms.CheckBox();
            this.btn_打印 = new DevComponents.DotNetBar.ButtonX();
            this.cb_统计类型 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cb_金额显示 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tree_Menu = new Common.GoodsTree(this.components);
            this.cb_图形状 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cb_显示金额及数量 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_view)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(1001, 40);
            this.lb_Caption.Text = "采购分类曲线图";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(904, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(1001, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.cb_显示金额及数量);
            this.panel_Main.Controls.Add(this.cb_图形状);
            this.panel_Main.Controls.Add(this.splitContainer1);
            this.panel_Main.Controls.Add(this.cb_金额显示);
            this.panel_Main.Controls.Add(this.cb_统计类型);
            this.panel_Main.Controls.Add(this.btn_打印);
            this.panel_Main.Controls.Add(this.cb_显示数据值);
            this.panel_Main.Controls.Add(this.dtp_日期1);
            this.panel_Main.Controls.Add(this.btn_查询);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Size = new System.Drawing.Size(1001, 422);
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
            this.dtp_日期1.Location = new System.Drawing.Point(47, 8);
            this.dtp_日期1.MaximumSize = new System.Drawing.Size(320, 23);
            this.dtp_日期1.MinimumSize = new System.Drawing.Size(320, 23);
            this.dtp_日期1.Name = "dtp_日期1";
            this.dtp_日期1.Size = new System.Drawing.Size(320, 23);
            this.dtp_日期1.TabIndex = 25;
            // 
            // btn_查询
            // 
            this.btn_查询.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_查询.Location = new System.Drawing.Point(376, 7);
            this.btn_查询.Name = "btn_查询";
            this.btn_查询.Size = new System.Drawing.Size(80, 24);
            this.btn_查询.TabIndex = 27;
            this.btn_查询.Text = "查询";
            this.btn_查询.Click += new System.EventHandler(this.btn_查询_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 14);
            this.label2.TabIndex = 26;
            this.label2.Text = "日期";
            // 
            // grid_view
            // 
            this.grid_view.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid_view.Enabled = true;
            this.grid_view.Location = new System.Drawing.Point(0, 0);
            this.grid_view.Name = "grid_view";
            this.grid_view.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("grid_view.OcxState")));
            this.grid_view.Size = new System.Drawing.Size(835, 385);
            this.grid_view.TabIndex = 28;
            // 
            // cb_显示数据值
            // 
            this.cb_显示数据值.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_显示数据值.AutoSize = true;
            this.cb_显示数据值.Location = new System.Drawing.Point(530, 10);
            this.cb_显示数据值.Name = "cb_显示数据值";
            this.cb_显示数据值.Size = new System.Drawing.Size(82, 18);
            this.cb_显示数据值.TabIndex = 29;
            this.cb_显示数据值.Text = "显示数据";
            this.cb_显示数据值.UseVisualStyleBackColor = true;
            this.cb_显示数据值.CheckedChanged += new System.EventHandler(this.cb_显示数据值_CheckedChanged);
            // 
            // btn_打印
            // 
            this.btn_打印.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_打印.Location = new System.Drawing.Point(460, 7);
            this.btn_打印.Name = "btn_打印";
            this.btn_打印.Size = new System.Drawing.Size(80, 24);
            this.btn_打印.TabIndex = 32;
            this.btn_打印.Text = "预览打印";
            this.btn_打印.Click += new System.EventHandler(this.btn_打印_Click);
            // 
            // cb_统计类型
            // 
            this.cb_统计类型.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_统计类型.DisplayMember = "Text";
            this.cb_统计类型.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_统计类型.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_统计类型.FormattingEnabled = true;
            this.cb_统计类型.ItemHeight = 17;
            this.cb_统计类型.Items.AddRange(new object[] {
            "按年",
            "按月"});
            this.cb_统计类型.Location = new System.Drawing.Point(826, 8);
            this.cb_统计类型.Name = "cb_统计类型";
            this.cb_统计类型.Size = new System.Drawing.Size(84, 23);
            this.cb_统计类型.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_统计类型.TabIndex = 37;
            this.cb_统计类型.SelectedIndexChanged += new System.EventHandler(this.cb_统计类型_SelectedIndexChanged);
            // 
            // cb_金额显示
            // 
            this.cb_金额显示.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_金额显示.DisplayMember = "Text";
            this.cb_金额显示.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_金额显示.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_金额显示.FormattingEnabled = true;
            this.cb_金额显示.ItemHeight = 17;
            this.cb_金额显示.Items.AddRange(new object[] {
            "元",
            "万元"});
            this.cb_金额显示.Location = new System.Drawing.Point(916, 8);
            this.cb_金额显示.Name = "cb_金额显示";
            this.cb_金额显示.Size = new System.Drawing.Size(82, 23);
            this.cb_金额显示.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_金额显示.TabIndex = 38;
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
            this.splitContainer1.Size = new System.Drawing.Size(1001, 385);
            this.splitContainer1.SplitterDistance = 162;
            this.splitContainer1.TabIndex = 40;
            // 
            // tree_Menu
            // 
            this.tree_Menu.AutoChangeState = false;
            this.tree_Menu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tree_Menu.HideSelection = false;
            this.tree_Menu.ItemHeight = 20;
            this.tree_Menu.Location = new System.Drawing.Point(0, 0);
            this.tree_Menu.Name = "tree_Menu";
            this.tree_Menu.Size = new System.Drawing.Size(162, 385);
            this.tree_Menu.TabIndex = 0;
            this.tree_Menu.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tree_Menu_AfterSelect);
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
            "曲线图",
            "条形图"});
            this.cb_图形状.Location = new System.Drawing.Point(734, 8);
            this.cb_图形状.Name = "cb_图形状";
            this.cb_图形状.Size = new System.Drawing.Size(86, 23);
            this.cb_图形状.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_图形状.TabIndex = 68;
            this.cb_图形状.SelectedValueChanged += new System.EventHandler(this.cb_图形状_SelectedValueChanged);
            // 
            // cb_显示金额及数量
            // 
            this.cb_显示金额及数量.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_显示金额及数量.DisplayMember = "Text";
            this.cb_显示金额及数量.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_显示金额及数量.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_显示金额及数量.FormattingEnabled = true;
            this.cb_显示金额及数量.ItemHeight = 17;
            this.cb_显示金额及数量.Items.AddRange(new object[] {
            "金额",
            "数量"});
            this.cb_显示金额及数量.Location = new System.Drawing.Point(608, 7);
            this.cb_显示金额及数量.Name = "cb_显示金额及数量";
            this.cb_显示金额及数量.Size = new System.Drawing.Size(120, 23);
            this.cb_显示金额及数量.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_显示金额及数量.TabIndex = 69;
            this.cb_显示金额及数量.SelectedValueChanged += new System.EventHandler(this.cb_显示金额及数量_SelectedValueChanged);
            // 
            // FrmQ_采购曲线图
            // 
            this.ClientSize = new System.Drawing.Size(1001, 462);
            this.Name = "FrmQ_采购曲线图";
            this.Text = "采购分类曲线";
            this.Load += new System.EventHandler(this.FrmQ_采购曲线图_Load);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_view)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
