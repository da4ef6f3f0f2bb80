/*
 * Queries sales orders and shows order quantities summed per product, with the order tickets for
 * whichever product is selected. Refresh_Data reads three filters (the date range, the salesperson
 * combo text and the oCustomer field), fills the upper grid and writes the totals line. The
 * current-row change in the upper grid then drives the lower ticket query. The customer button,
 * the salesperson combo and the query button each call Refresh_Data. A changed date range
 * therefore takes effect only through one of them. Load must run first, because it turns off
 * column auto-generation and fills the combo.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Common;
using Parameters;
using DevComponents.DotNetBar.Controls;
using Frame.MyControls;

namespace Query
{
    /// <summary>
    /// This form sums order quantities per product, filtered by entry date, salesperson and
    /// customer, and lists the tickets for the selected product.
    /// </summary>
    public class FrmQ_销售订单按商品汇总 : FrmBaseFrame
    {
        /// <summary>
        /// Holds the customer from the chooser dialog, or null for no customer filter. Only
        /// btn_顾客_Click sets or clears it, and only Refresh_Data reads it.
        /// </summary>
        private o_Customer oCustomer;
        private bool _Isinit = true;
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private Frame.MyControls.dgvToolButton dgvToolButton1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_汇总;
        private System.Windows.Forms.Label label1;
        private Frame.TextBoxLine txt_明细合计;
        private Frame.MyControls.LableLine txt_顾客;
        private DevComponents.DotNetBar.ButtonX btn_顾客;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_票;
        private System.Windows.Forms.Label label5;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_业务员;
        private System.Windows.Forms.Label lb_计算机公式;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 出库数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 未完成数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单票ID_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 录入日期_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 交货日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客名称_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客地址;
        private System.Windows.Forms.DataGridViewTextBoxColumn 联系电话;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品种数_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 业务员_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 操作员_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单据号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注_销售单;
        private System.Windows.Forms.Label lb_票标题;
        private System.Windows.Forms.Label lb_数量说明;
        private Common.DateInterval dtp_日期1;
        private System.Windows.Forms.Label label2;
        private DevComponents.DotNetBar.ButtonX btn_查询;

        public FrmQ_销售订单按商品汇总()
        {
            InitializeComponent();
        }

        #region 函数

        /// <summary>
        /// Rebuilds the summary from the current filter state. A null DataSet is the only case that
        /// clears everything. A non-null result is bound even when it has no rows, and then shows
        /// zero totals.
        /// </summary>
        private void Refresh_Data()
        {
            string 业务员 = "";
            string 顾客 = "";
            string strOutCond;
            decimal 订单数量合计;
            decimal 出库数量合计;
            decimal 未完成数量合计;

            // These labels are reset before rebinding. Binding the grid raises SelectionChanged,
            // which rewrites them for the new current row.
            lb_票标题.Text = "订单票：";
            lb_数量说明.Text = "数量指订单数量－出库数量。";

            // "<任何员工>" is the placeholder row added in Load. Picking it, or having no text, means
            // no salesperson filter.
            if (cb_业务员.Text != null && cb_业务员.Text != "" && cb_业务员.Text != "<任何员工>")
                业务员 = cb_业务员.Text;

            // The customer filter is passed as the ID text, or an empty string when no customer is
            // chosen.
            if (oCustomer != null)
                顾客 = oCustomer.顾客ID.ToString();

            // Dates are cut to the day as yyyy-MM-dd and joined into an SQL BETWEEN, so both ends
            // are included as plain dates.
            strOutCond = " and 录入日期 between '" + dtp_日期1._BeginDate.ToString("yyyy-MM-dd") + "' and '" + dtp_日期1._EndDate.ToString("yyyy-MM-dd") + " 23:59:59'";

            // The salesperson and customer go as separate arguments, with empty strings for "no
            // filter". The date range goes as a ready-made SQL fragment that starts with " and ".
            DataSet ds_Out_Order = new db_Soldalix_Out_Order().Query_按商品汇总(业务员, 顾客, strOutCond);

            if (ds_Out_Order != null)
            {
                dgv_汇总.DataSource = ds_Out_Order.Tables[0];
                订单数量合计 = Frame.CommFun.GetSumFromDataTable(ds_Out_Order.Tables[0], "数量");
                出库数量合计 = Frame.CommFun.GetSumFromDataTable(ds_Out_Order.Tables[0], "出库数量");
                // The order total sums the "数量" column, not "订单数量". For example, 120.00 ordered
                // and 45.00 shipped gives 75.00 unfinished.
                未完成数量合计 = 订单数量合计 - 出库数量合计;
                txt_明细合计.Text = "共" + dgv_汇总.RowCount.ToString() + "种商品　订单数量：" + 订单数量合计.ToString("0.00")
                    + "　出库数量：" + 出库数量合计.ToString("0.00") + "　未完成数量：" + 未完成数量合计.ToString("0.00");
            }
            else
            {
                // Both grids are cleared, so no tickets from an earlier query stay under an empty
                // summary.
                dgv_汇总.DataSource = null;
                dgv_票.DataSource = null;
                txt_明细合计.Text = "";
                lb_票标题.Text = "订单票：";
                lb_数量说明.Text = "数量指订单数量－出库数量。";
            }


        }
        #endregion

        #region 顾客，选择责任人
        /// <summary>
        /// This button toggles. With no customer it opens the chooser; otherwise it clears the
        /// customer. The data refreshes in either case, even after a cancelled dialog.
        /// </summary>
        private void btn_顾客_Click(object sender, EventArgs e)
        {
            // The toggle is decided by the displayed customer text, not by oCustomer. The two are
            // kept in step by setting both in each branch.
            if (txt_顾客.Text == "")
            {
                FrmD_ChooseCustomer f = new FrmD_ChooseCustomer();
                if (f.ShowDialog() == DialogResult.OK)
                {
                    // Read only after OK. A cancelled dialog leaves oCustomer and the button
                    // caption unchanged.
                    oCustomer = f.oCustomer;
                    txt_顾客.Text = f.oCustomer.顾客名称;
                    btn_顾客.Text = "修改顾客";
                }
            }
            else
            {
                txt_顾客.Text = "";
                txt_顾客.Tag = null;
                oCustomer = null;
                btn_顾客.Text = "顾客名称";
            }
            Refresh_Data();
        }

        #endregion


        /// <summary>
        /// Runs on each index change, including the one the data binding in Load can raise.
        /// </summary>
        private void cb_业务员_SelectedIndexChanged(object sender, EventArgs e)
        {
            Refresh_Data();
        }

        #region 选择订单票
        private void dgv_汇总_SelectionChanged(object sender, EventArgs e)
        {
            // The ticket grid is cleared before the early return, so a previous product's tickets
            // never stay visible.
            dgv_票.DataSource = null;
            if (dgv_汇总.CurrentRow == null)
                return;

            // 商品ID is a hidden column, but it is still read by name here.
            int 商品ID = DataType.strToInt(dgv_汇总.CurrentRow.Cells["商品ID"].Value.ToString());

            // The selected product name is wrapped into both captions. For a product named X, the
            // title becomes "商品【X】的订单票：".
            lb_票标题.Text = "商品【" + dgv_汇总.CurrentRow.Cells["品名"].Value.ToString() + "】的订单票：";
            lb_数量说明.Text = "商品【" + dgv_汇总.CurrentRow.Cells["品名"].Value.ToString() + "】的数量指订单数量－出库数量。";

            string strOutCond = "";
            if (cb_业务员.Text != null && cb_业务员.Text != "" && cb_业务员.Text != "<任何员工>")
            {
                // Single quotes are doubled so a name with an apostrophe stays inside the SQL
                // literal. Only the salesperson filter is passed here, not the date range or
                // customer.
                strOutCond = " and 业务员='" + cb_业务员.Text.Replace("'", "''") + "'";
            }

            db_Piao_Out_Order oPiao_Out_Order = new db_Piao_Out_Order();
            // Tickets are looked up by product ID, plus the optional salesperson condition built
            // above.
            DataSet ds_Out_Order = oPiao_Out_Order.SelectPiaoInfoByCond商品ID(商品ID, strOutCond);
            // An empty table is handled like a null result, so the grid shows nothing rather than
            // an empty bound table.
            if ((ds_Out_Order == null) || (ds_Out_Order.Tables[0].Rows.Count == 0))
            {
                dgv_票.DataSource = null;
            }
            else
            {
                dgv_票.DataSource = ds_Out_Order.Tables[0];
            }
        }
        #endregion
 
        #region 查询
        /// <summary>
        /// This is the only handler that refreshes without changing a filter, so it is how a new
        /// date range gets applied.
        /// </summary>
        private void btn_查询_Click(object sender, EventArgs e)
        {
            Refresh_Data();
        }
        #endregion
  
        #region 释放资源
        /// <summary> 

        /// 清理所有正在使用的资源。

        /// </summary>

        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>

        protected override void Dispose( bool disposing )
        {
            // Only the components container is disposed here. The controls are disposed through
            // the base class call.
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// Designer layout. It also wires the Click, SelectedIndexChanged, SelectionChanged and
        /// Load handlers, and it sets the column Names read in SelectionChanged. The combo's
        /// DisplayMember and ValueMember must match the 员工姓名 and 员工ID columns that Load fills, and
        /// dgvToolButton1 exports dgv_汇总 only.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.btn_顾客 = new DevComponents.DotNetBar.ButtonX();
            this.label5 = new System.Windows.Forms.Label();
            this.cb_业务员 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btn_查询 = new DevComponents.DotNetBar.ButtonX();
            this.dtp_日期1 = new Common.DateInterval();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_顾客 = new Frame.MyControls.LableLine(this.components);
            this.dgvToolButton1 = new Frame.MyControls.dgvToolButton(this.components);
            this.lb_计算机公式 = new System.Windows.Forms.Label();
            this.dgv_汇总 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.商品ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品牌 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.出库数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.未完成数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_明细合计 = new Frame.TextBoxLine(this.components);
            this.dgv_票 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.订单票ID_销售单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.录入日期_销售单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.交货日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票号_销售单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客名称_销售单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客地址 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.联系电话 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品种数_销售单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.业务员_销售单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.操作员_销售单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单据号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注_销售单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lb_票标题 = new System.Windows.Forms.Label();
            this.lb_数量说明 = new System.Windows.Forms.Label();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_汇总)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_票)).BeginInit();
            this.panel_Close.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(987, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(987, 40);
            this.lb_Caption.Text = "查询.销售订单按商品汇总";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(890, 0);
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.panelEx1);
            this.panel_Main.Controls.Add(this.dgv_汇总);
            this.panel_Main.Controls.Add(this.dgvToolButton1);
            this.panel_Main.Controls.Add(this.txt_明细合计);
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Controls.Add(this.dgv_票);
            this.panel_Main.Controls.Add(this.lb_数量说明);
            this.panel_Main.Controls.Add(this.lb_票标题);
            this.panel_Main.Size = new System.Drawing.Size(987, 504);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.btn_顾客);
            this.panelEx1.Controls.Add(this.label5);
            this.panelEx1.Controls.Add(this.cb_业务员);
            this.panelEx1.Controls.Add(this.lb_计算机公式);
            this.panelEx1.Controls.Add(this.btn_查询);
            this.panelEx1.Controls.Add(this.dtp_日期1);
            this.panelEx1.Controls.Add(this.label2);
            this.panelEx1.Controls.Add(this.txt_顾客);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(987, 46);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            // 
            // btn_顾客
            // 
            this.btn_顾客.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_顾客.Location = new System.Drawing.Point(532, 7);
            this.btn_顾客.Name = "btn_顾客";
            this.btn_顾客.Size = new System.Drawing.Size(56, 24);
            this.btn_顾客.TabIndex = 65;
            this.btn_顾客.Text = "顾客代表";
            this.btn_顾客.Click += new System.EventHandler(this.btn_顾客_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(393, 15);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(49, 14);
            this.label5.TabIndex = 67;
            this.label5.Text = "业务员";
            // 
            // cb_业务员
            // 
            this.cb_业务员.DisplayMember = "员工姓名";
            this.cb_业务员.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_业务员.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_业务员.FormattingEnabled = true;
            this.cb_业务员.ItemHeight = 17;
            this.cb_业务员.Location = new System.Drawing.Point(442, 8);
            this.cb_业务员.Name = "cb_业务员";
            this.cb_业务员.Size = new System.Drawing.Size(83, 23);
            this.cb_业务员.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_业务员.TabIndex = 68;
            this.cb_业务员.ValueMember = "员工ID";
            this.cb_业务员.SelectedIndexChanged += new System.EventHandler(this.cb_业务员_SelectedIndexChanged);
            // 
            // btn_查询
            // 
            this.btn_查询.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_查询.Location = new System.Drawing.Point(703, 6);
            this.btn_查询.Name = "btn_查询";
            this.btn_查询.Size = new System.Drawing.Size(56, 24);
            this.btn_查询.TabIndex = 85;
            this.btn_查询.Text = "查询";
            this.btn_查询.Click += new System.EventHandler(this.btn_查询_Click);
            // 
            // dtp_日期1
            // 
            this.dtp_日期1._BeginDate = new System.DateTime(2010, 5, 1, 0, 0, 0, 0);
            this.dtp_日期1._CurrentDate = new System.DateTime(2010, 5, 1, 9, 0, 5, 419);
            this.dtp_日期1._EndDate = new System.DateTime(2010, 5, 1, 9, 0, 5, 403);
            this.dtp_日期1._IsHorizontal = true;
            this.dtp_日期1.BackColor = System.Drawing.Color.Transparent;
            this.dtp_日期1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtp_日期1.Location = new System.Drawing.Point(66, 8);
            this.dtp_日期1.MaximumSize = new System.Drawing.Size(320, 23);
            this.dtp_日期1.MinimumSize = new System.Drawing.Size(320, 23);
            this.dtp_日期1.Name = "dtp_日期1";
            this.dtp_日期1.Size = new System.Drawing.Size(320, 23);
            this.dtp_日期1.TabIndex = 83;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 14);
            this.label2.TabIndex = 84;
            this.label2.Text = "录入日期";
            // 
            // txt_顾客
            // 
            this.txt_顾客.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.txt_顾客.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_顾客.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_顾客.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_顾客.BackgroundStyle.Class = "";
            this.txt_顾客.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_顾客.Location = new System.Drawing.Point(588, 11);
            this.txt_顾客.Name = "txt_顾客";
            this.txt_顾客.Size = new System.Drawing.Size(109, 20);
            this.txt_顾客.TabIndex = 66;
            // 
            // dgvToolButton1
            // 
            this.dgvToolButton1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.dgvToolButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvToolButton1.dgv_Using = this.dgv_汇总;
            this.dgvToolButton1.ExcelCaption = null;
            this.dgvToolButton1.isToExcelAndPrint = true;
            this.dgvToolButton1.Location = new System.Drawing.Point(905, 295);
            this.dgvToolButton1.Name = "dgvToolButton1";
            this.dgvToolButton1.NoShowColumns = "";
            this.dgvToolButton1.Size = new System.Drawing.Size(75, 24);
            this.dgvToolButton1.TabIndex = 49;
            this.dgvToolButton1.Text = "导出EXCEL";
            this.dgvToolButton1.TheEndText = "";
            this.dgvToolButton1.TheHeaderText = "";
            // 
            // lb_计算机公式
            // 
            this.lb_计算机公式.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_计算机公式.AutoSize = true;
            this.lb_计算机公式.BackColor = System.Drawing.Color.Transparent;
            this.lb_计算机公式.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_计算机公式.Location = new System.Drawing.Point(799, 20);
            this.lb_计算机公式.Name = "lb_计算机公式";
            this.lb_计算机公式.Size = new System.Drawing.Size(185, 12);
            this.lb_计算机公式.TabIndex = 69;
            this.lb_计算机公式.Text = "商品数量 = 订单数量 － 出库数量";
            // 
            // dgv_汇总
            // 
            this.dgv_汇总.AllowUserToAddRows = false;
            this.dgv_汇总.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dgv_汇总.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_汇总.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_汇总.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_汇总.ColumnHeadersHeight = 30;
            this.dgv_汇总.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv_汇总.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.商品ID,
            this.品名,
            this.规格,
            this.单位,
            this.品牌,
            this.订单数量,
            this.商品分类,
            this.数量,
            this.出库数量,
            this.未完成数量});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_汇总.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_汇总.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_汇总.Location = new System.Drawing.Point(1, 35);
            this.dgv_汇总.MultiSelect = false;
            this.dgv_汇总.Name = "dgv_汇总";
            this.dgv_汇总.ReadOnly = true;
            this.dgv_汇总.RowHeadersWidth = 25;
            this.dgv_汇总.RowTemplate.Height = 23;
            this.dgv_汇总.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_汇总.Size = new System.Drawing.Size(986, 258);
            this.dgv_汇总.TabIndex = 46;
            this.dgv_汇总.SelectionChanged += new System.EventHandler(this.dgv_汇总_SelectionChanged);
            // 
            // 商品ID
            // 
            this.商品ID.DataPropertyName = "商品ID";
            this.商品ID.HeaderText = "商品ID";
            this.商品ID.Name = "商品ID";
            this.商品ID.ReadOnly = true;
            this.商品ID.ToolTipText = "商品ID";
            this.商品ID.Visible = false;
            // 
            // 品名
            // 
            this.品名.DataPropertyName = "品名";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.品名.DefaultCellStyle = dataGridViewCellStyle4;
            this.品名.HeaderText = "品名";
            this.品名.Name = "品名";
            this.品名.ReadOnly = true;
            this.品名.Width = 165;
            // 
            // 规格
            // 
            this.规格.DataPropertyName = "规格";
            this.规格.HeaderText = "规格";
            this.规格.Name = "规格";
            this.规格.ReadOnly = true;
            this.规格.Width = 70;
            // 
            // 单位
            // 
            this.单位.DataPropertyName = "单位";
            this.单位.HeaderText = "单位";
            this.单位.Name = "单位";
            this.单位.ReadOnly = true;
            this.单位.Width = 42;
            // 
            // 品牌
            // 
            this.品牌.DataPropertyName = "品牌";
            this.品牌.HeaderText = "品牌";
            this.品牌.Name = "品牌";
            this.品牌.ReadOnly = true;
            this.品牌.Visible = false;
            this.品牌.Width = 110;
            // 
            // 订单数量
            // 
            this.订单数量.DataPropertyName = "订单数量";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            this.订单数量.DefaultCellStyle = dataGridViewCellStyle5;
            this.订单数量.HeaderText = "订单数量";
            this.订单数量.Name = "订单数量";
            this.订单数量.ReadOnly = true;
            this.订单数量.Width = 80;
            // 
            // 商品分类
            // 
            this.商品分类.DataPropertyName = "商品分类";
            this.商品分类.HeaderText = "商品分类";
            this.商品分类.Name = "商品分类";
            this.商品分类.ReadOnly = true;
            // 
            // 数量
            // 
            this.数量.DataPropertyName = "数量";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            this.数量.DefaultCellStyle = dataGridViewCellStyle6;
            this.数量.HeaderText = "数量";
            this.数量.Name = "数量";
            this.数量.ReadOnly = true;
            // 
            // 出库数量
            // 
            this.出库数量.DataPropertyName = "出库数量";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            this.出库数量.DefaultCellStyle = dataGridViewCellStyle7;
            this.出库数量.HeaderText = "出库数量";
            this.出库数量.Name = "出库数量";
            this.出库数量.ReadOnly = true;
            this.出库数量.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.出库数量.ToolTipText = "已出库的数量";
            this.出库数量.Width = 80;
            // 
            // 未完成数量
            // 
            this.未完成数量.DataPropertyName = "未完成数量";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            this.未完成数量.DefaultCellStyle = dataGridViewCellStyle8;
            this.未完成数量.HeaderText = "未完成数量";
            this.未完成数量.Name = "未完成数量";
            this.未完成数量.ReadOnly = true;
            this.未完成数量.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.未完成数量.ToolTipText = "尚未出库的数量";
            this.未完成数量.Width = 85;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(-1, 301);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 14);
            this.label1.TabIndex = 48;
            this.label1.Text = "合计:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_明细合计
            // 
            this.txt_明细合计.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_明细合计.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            // 
            // 
            // 
            this.txt_明细合计.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_明细合计.Border.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_明细合计.Border.BorderBottomWidth = 1;
            this.txt_明细合计.Border.Class = "TextBoxBorder";
            this.txt_明细合计.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_明细合计.Location = new System.Drawing.Point(40, 299);
            this.txt_明细合计.Name = "txt_明细合计";
            this.txt_明细合计.ReadOnly = true;
            this.txt_明细合计.Size = new System.Drawing.Size(859, 17);
            this.txt_明细合计.TabIndex = 47;
            // 
            // dgv_票
            // 
            this.dgv_票.AllowUserToAddRows = false;
            this.dgv_票.AllowUserToDeleteRows = false;
            this.dgv_票.AllowUserToOrderColumns = true;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dgv_票.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle9;
            this.dgv_票.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_票.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dgv_票.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_票.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.订单票ID_销售单,
            this.录入日期_销售单,
            this.交货日期,
            this.票号_销售单,
            this.顾客名称_销售单,
            this.顾客ID,
            this.顾客地址,
            this.联系电话,
            this.顾客分类,
            this.数量_明细,
            this.品种数_销售单,
            this.订单金额,
            this.业务员_销售单,
            this.操作员_销售单,
            this.单据号,
            this.备注_销售单});
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_票.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgv_票.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_票.Location = new System.Drawing.Point(1, 341);
            this.dgv_票.MultiSelect = false;
            this.dgv_票.Name = "dgv_票";
            this.dgv_票.ReadOnly = true;
            this.dgv_票.RowHeadersWidth = 25;
            this.dgv_票.RowTemplate.Height = 23;
            this.dgv_票.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_票.Size = new System.Drawing.Size(979, 156);
            this.dgv_票.TabIndex = 50;
            // 
            // 订单票ID_销售单
            // 
            this.订单票ID_销售单.DataPropertyName = "订单票ID";
            this.订单票ID_销售单.HeaderText = "订单票ID";
            this.订单票ID_销售单.Name = "订单票ID_销售单";
            this.订单票ID_销售单.ReadOnly = true;
            this.订单票ID_销售单.ToolTipText = "订单票的ID";
            this.订单票ID_销售单.Visible = false;
            // 
            // 录入日期_销售单
            // 
            this.录入日期_销售单.DataPropertyName = "录入日期";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "yyyy-MM-dd";
            this.录入日期_销售单.DefaultCellStyle = dataGridViewCellStyle12;
            this.录入日期_销售单.HeaderText = "录入日期";
            this.录入日期_销售单.Name = "录入日期_销售单";
            this.录入日期_销售单.ReadOnly = true;
            this.录入日期_销售单.ToolTipText = "订单的录入日期";
            this.录入日期_销售单.Width = 80;
            // 
            // 交货日期
            // 
            this.交货日期.DataPropertyName = "交货日期";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "yyyy-MM-dd";
            this.交货日期.DefaultCellStyle = dataGridViewCellStyle13;
            this.交货日期.HeaderText = "交货日期";
            this.交货日期.Name = "交货日期";
            this.交货日期.ReadOnly = true;
            this.交货日期.ToolTipText = "约定的交货日期";
            // 
            // 票号_销售单
            // 
            this.票号_销售单.DataPropertyName = "票号";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.票号_销售单.DefaultCellStyle = dataGridViewCellStyle14;
            this.票号_销售单.HeaderText = "票号";
            this.票号_销售单.Name = "票号_销售单";
            this.票号_销售单.ReadOnly = true;
            this.票号_销售单.ToolTipText = "订单票号";
            // 
            // 顾客名称_销售单
            // 
            this.顾客名称_销售单.DataPropertyName = "顾客名称";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.顾客名称_销售单.DefaultCellStyle = dataGridViewCellStyle15;
            this.顾客名称_销售单.HeaderText = "顾客名称";
            this.顾客名称_销售单.Name = "顾客名称_销售单";
            this.顾客名称_销售单.ReadOnly = true;
            this.顾客名称_销售单.ToolTipText = "订货顾客的名称";
            this.顾客名称_销售单.Width = 165;
            // 
            // 顾客ID
            // 
            this.顾客ID.DataPropertyName = "顾客ID";
            this.顾客ID.HeaderText = "顾客ID";
            this.顾客ID.Name = "顾客ID";
            this.顾客ID.ReadOnly = true;
            this.顾客ID.ToolTipText = "顾客的ID";
            this.顾客ID.Visible = false;
            // 
            // 顾客地址
            // 
            this.顾客地址.DataPropertyName = "顾客地址";
            this.顾客地址.HeaderText = "顾客地址";
            this.顾客地址.Name = "顾客地址";
            this.顾客地址.ReadOnly = true;
            this.顾客地址.ToolTipText = "顾客的地址";
            // 
            // 联系电话
            // 
            this.联系电话.DataPropertyName = "联系电话";
            this.联系电话.HeaderText = "联系电话";
            this.联系电话.Name = "联系电话";
            this.联系电话.ReadOnly = true;
            this.联系电话.ToolTipText = "顾客的联系电话";
            this.联系电话.Visible = false;
            // 
            // 顾客分类
            // 
            this.顾客分类.DataPropertyName = "顾客分类";
            this.顾客分类.HeaderText = "顾客分类";
            this.顾客分类.Name = "顾客分类";
            this.顾客分类.ReadOnly = true;
            this.顾客分类.ToolTipText = "顾客所属的分类";
            // 
            // 数量_明细
            // 
            this.数量_明细.DataPropertyName = "数量";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N2";
            this.数量_明细.DefaultCellStyle = dataGridViewCellStyle16;
            this.数量_明细.HeaderText = "数量";
            this.数量_明细.Name = "数量_明细";
            this.数量_明细.ReadOnly = true;
            // 
            // 品种数_销售单
            // 
            this.品种数_销售单.DataPropertyName = "品种数";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.品种数_销售单.DefaultCellStyle = dataGridViewCellStyle17;
            this.品种数_销售单.HeaderText = "品种数";
            this.品种数_销售单.Name = "品种数_销售单";
            this.品种数_销售单.ReadOnly = true;
            this.品种数_销售单.ToolTipText = "订单内的商品品种数";
            this.品种数_销售单.Width = 55;
            // 
            // 订单金额
            // 
            this.订单金额.DataPropertyName = "订单金额";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Format = "N2";
            this.订单金额.DefaultCellStyle = dataGridViewCellStyle18;
            this.订单金额.HeaderText = "订单金额";
            this.订单金额.Name = "订单金额";
            this.订单金额.ReadOnly = true;
            this.订单金额.ToolTipText = "订单的总金额";
            // 
            // 业务员_销售单
            // 
            this.业务员_销售单.DataPropertyName = "业务员";
            this.业务员_销售单.HeaderText = "业务员";
            this.业务员_销售单.Name = "业务员_销售单";
            this.业务员_销售单.ReadOnly = true;
            this.业务员_销售单.ToolTipText = "负责的业务员";
            this.业务员_销售单.Width = 70;
            // 
            // 操作员_销售单
            // 
            this.操作员_销售单.DataPropertyName = "操作员";
            this.操作员_销售单.HeaderText = "操作员";
            this.操作员_销售单.Name = "操作员_销售单";
            this.操作员_销售单.ReadOnly = true;
            this.操作员_销售单.ToolTipText = "录入订单的操作员";
            this.操作员_销售单.Width = 70;
            // 
            // 单据号
            // 
            this.单据号.DataPropertyName = "单据号";
            this.单据号.HeaderText = "单据号";
            this.单据号.Name = "单据号";
            this.单据号.ReadOnly = true;
            this.单据号.ToolTipText = "订单的单据号";
            // 
            // 备注_销售单
            // 
            this.备注_销售单.DataPropertyName = "备注";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.备注_销售单.DefaultCellStyle = dataGridViewCellStyle19;
            this.备注_销售单.HeaderText = "备注";
            this.备注_销售单.Name = "备注_销售单";
            this.备注_销售单.ReadOnly = true;
            this.备注_销售单.ToolTipText = "订单的备注";
            this.备注_销售单.Visible = false;
            // 
            // lb_票标题
            // 
            this.lb_票标题.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lb_票标题.AutoSize = true;
            this.lb_票标题.BackColor = System.Drawing.Color.Transparent;
            this.lb_票标题.Location = new System.Drawing.Point(4, 322);
            this.lb_票标题.Name = "lb_票标题";
            this.lb_票标题.Size = new System.Drawing.Size(63, 14);
            this.lb_票标题.TabIndex = 52;
            this.lb_票标题.Text = "订单票：";
            this.lb_票标题.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_数量说明
            // 
            this.lb_数量说明.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_数量说明.AutoSize = true;
            this.lb_数量说明.BackColor = System.Drawing.Color.Transparent;
            this.lb_数量说明.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lb_数量说明.Location = new System.Drawing.Point(792, 322);
            this.lb_数量说明.Name = "lb_数量说明";
            this.lb_数量说明.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lb_数量说明.Size = new System.Drawing.Size(168, 14);
            this.lb_数量说明.TabIndex = 53;
            this.lb_数量说明.Text = "数量指订单数量－出库数量。";
            this.lb_数量说明.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FrmQ_销售订单按商品汇总
            // 
            this.ClientSize = new System.Drawing.Size(987, 544);
            this.Name = "FrmQ_销售订单按商品汇总";
            this.Text = "查询.销售订单按商品汇总";
            this.Load += new System.EventHandler(this.FrmQ_销售订单按商品汇总_Load);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_汇总)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_票)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region 页面加载
        /// <summary>
        /// The order matters. Columns are fixed first, then the salesperson list is bound, then the
        /// default dates are set, and only then is the guarded refresh run.
        /// </summary>
        private void FrmQ_销售订单按商品汇总_Load(object sender, EventArgs e)
        {
            #region 控件属性
            // Only the designer columns are shown, matched to data by DataPropertyName.
            dgv_汇总.AutoGenerateColumns = false;
            dgv_票.AutoGenerateColumns = false;
            #endregion

            #region 清零载入

            _Isinit = false;

            #endregion

            #region 初始化下拉框
            //初始化业务员选择框
            db_Employee oEmployee = new db_Employee();
            // An empty condition string is passed to the employee query, and its first table
            // becomes the combo source.
            DataSet ds = oEmployee.SelectByCond("");
            if (ds != null)
            {
                DataTable dt = ds.Tables[0];
                // The placeholder row gets ID -1 and is inserted at index 0 before binding, so it
                // is the first item.
                DataRow row = dt.NewRow();
                row["员工姓名"] = "<任何员工>";
                row["员工ID"] = "-1";
                dt.Rows.InsertAt(row, 0);
                // Binding can raise SelectedIndexChanged. That runs Refresh_Data before the dates
                // below are set and outside the try.
                cb_业务员.DataSource = ds.Tables[0];
            }
            #endregion

            #region 初始化日期控件

            // The default range runs from one month back to now. Refresh_Data drops the begin time
            // through its yyyy-MM-dd format and extends the end to 23:59:59.
            dtp_日期1._BeginDate = DateTime.Now.AddMonths(-1);
            dtp_日期1._EndDate = DateTime.Now;

            #endregion

            #region 刷新数据

            // Only this call is wrapped. A failing query shows the exception message instead of
            // ending the load, and the grids keep whatever they held before.
            try
            {
                Refresh_Data();
            }
            catch (Exception E)
            {
                MessageBox.Show(E.Message.ToString());
            }
            #endregion

        }
        #endregion
    }
}
