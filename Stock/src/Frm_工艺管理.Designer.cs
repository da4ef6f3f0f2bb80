using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Frame.MyControls;
using Parameters;
using Common;

namespace Stock
{
    public partial class Frm_工艺管理 : FrmBaseFrame
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components owns the tab items, TextBoxLine totals boxes and dgvToolButton instances
            // created with this.components. They are released only on an explicit Dispose, never
            // on the finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // This runs even when components is null, so the base form always releases its own
            // panels.
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_品名或拼音码 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.dgv_加工记录 = new Frame.DataGridViewEx();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_加工记录合计 = new Frame.TextBoxLine(this.components);
            this.dgvToolButton2 = new Frame.MyControls.dgvToolButton(this.components);
            this.dtp_日期 = new Common.DateInterval();
            this.btn_查找 = new DevComponents.DotNetBar.ButtonX();
            this.label2 = new System.Windows.Forms.Label();
            this.tab_记录 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.panel_left = new System.Windows.Forms.Panel();
            this.panel_up = new System.Windows.Forms.Panel();
            this.dgv_双窗口 = new Frame.DataGridViewEx();
            this.工艺ID_双窗口 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.名称_双窗口 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.加工前数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.加工后数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.停用_双窗口 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.说明_双窗口 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_main = new Frame.DataGridViewEx();
            this.工艺ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名_原料 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量_原料 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位_原料 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名_产品 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量_产品 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位_产品 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.是否停用 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_up_合计 = new System.Windows.Forms.Panel();
            this.dgvToolButton_单窗口 = new Frame.MyControls.dgvToolButton(this.components);
            this.dgvToolButton_双窗口 = new Frame.MyControls.dgvToolButton(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.txt_合计 = new Frame.TextBoxLine(this.components);
            this.panel_显示方式 = new System.Windows.Forms.Panel();
            this.btn_模板查询 = new DevComponents.DotNetBar.ButtonX();
            this.lb_品名 = new System.Windows.Forms.Label();
            this.txt_品名 = new Frame.TextNumBox();
            this.radio_单窗口显示 = new System.Windows.Forms.RadioButton();
            this.radio_双窗口显示 = new System.Windows.Forms.RadioButton();
            this.panel_down = new System.Windows.Forms.Panel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dgv_加工前明细 = new Frame.DataGridViewEx();
            this.品名_加工前 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格_加工前 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量_加工前 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位_加工前 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_加工后明细 = new Frame.DataGridViewEx();
            this.品名_加工后 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格_加工后 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量_加工后 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位_加工后 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_打印 = new DevComponents.DotNetBar.ButtonX();
            this.panel_right = new System.Windows.Forms.Panel();
            this.chk_批量删除 = new System.Windows.Forms.CheckBox();
            this.btn_复制新增 = new DevComponents.DotNetBar.ButtonX();
            this.chk_显示停用工艺 = new System.Windows.Forms.CheckBox();
            this.btn_新增模板 = new DevComponents.DotNetBar.ButtonX();
            this.btn_加工 = new DevComponents.DotNetBar.ButtonX();
            this.btn_修改模板 = new DevComponents.DotNetBar.ButtonX();
            this.btn_删除模板 = new DevComponents.DotNetBar.ButtonX();
            this.tab_模板 = new DevComponents.DotNetBar.TabItem(this.components);
            this.转换票ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名_查询原料 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格_查询原料 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位_查询原料 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量_查询原料 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.进价_查询原料 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.批号_查询原料 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.前仓库 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.供应商_查询原料 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名_查询产品 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格_查询产品 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位_查询产品 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量_查询产品 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.进价_查询产品 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.批号_查询产品 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.后仓库 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.供应商_查询产品 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.说明 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.操作员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_加工记录)).BeginInit();
            this.tabControlPanel1.SuspendLayout();
            this.panel_left.SuspendLayout();
            this.panel_up.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_双窗口)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_main)).BeginInit();
            this.panel_up_合计.SuspendLayout();
            this.panel_显示方式.SuspendLayout();
            this.panel_down.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_加工前明细)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_加工后明细)).BeginInit();
            this.panel_right.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(1028, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(938, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(1028, 40);
            this.lb_Caption.Text = "工艺管理";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.tabControl1);
            this.panel_Main.Size = new System.Drawing.Size(1028, 536);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // tabControl1
            // 
            this.tabControl1.BackColor = System.Drawing.Color.Transparent;
            this.tabControl1.CanReorderTabs = true;
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabFont = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold);
            this.tabControl1.SelectedTabIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1028, 536);
            this.tabControl1.Style = DevComponents.DotNetBar.eTabStripStyle.VS2005Dock;
            this.tabControl1.TabIndex = 0;
            this.tabControl1.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControl1.Tabs.Add(this.tab_模板);
            this.tabControl1.Tabs.Add(this.tab_记录);
            this.tabControl1.Text = "tabControl1";
            this.tabControl1.SelectedTabChanged += new DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler(this.tabControl1_SelectedTabChanged);
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.label4);
            this.tabControlPanel2.Controls.Add(this.txt_品名或拼音码);
            this.tabControlPanel2.Controls.Add(this.dgv_加工记录);
            this.tabControlPanel2.Controls.Add(this.label3);
            this.tabControlPanel2.Controls.Add(this.txt_加工记录合计);
            this.tabControlPanel2.Controls.Add(this.dgvToolButton2);
            this.tabControlPanel2.Controls.Add(this.dtp_日期);
            this.tabControlPanel2.Controls.Add(this.btn_查找);
            this.tabControlPanel2.Controls.Add(this.label2);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Location = new System.Drawing.Point(0, 27);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.Size = new System.Drawing.Size(1028, 509);
            this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanel2.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabIndex = 2;
            this.tabControlPanel2.TabItem = this.tab_记录;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(395, 22);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 14);
            this.label4.TabIndex = 90;
            this.label4.Text = "品名";
            // 
            // txt_品名或拼音码
            // 
            // 
            // 
            // 
            this.txt_品名或拼音码.Border.Class = "TextBoxBorder";
            this.txt_品名或拼音码.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txt_品名或拼音码.Location = new System.Drawing.Point(436, 18);
            this.txt_品名或拼音码.Name = "txt_品名或拼音码";
            this.txt_品名或拼音码.PreventEnterBeep = true;
            this.txt_品名或拼音码.Size = new System.Drawing.Size(168, 23);
            this.txt_品名或拼音码.TabIndex = 89;
            this.txt_品名或拼音码.WatermarkText = "品名或拼音码";
            // 
            // dgv_加工记录
            // 
            this.dgv_加工记录.AllowUserToAddRows = false;
            this.dgv_加工记录.AllowUserToDeleteRows = false;
            this.dgv_加工记录.AllowUserToOrderColumns = true;
            this.dgv_加工记录.AllowUserToResizeRows = false;
            this.dgv_加工记录.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_加工记录.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
            this.dgv_加工记录.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgv_加工记录.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_加工记录.ColumnHeadersHeight = 38;
            this.dgv_加工记录.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv_加工记录.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.转换票ID,
            this.日期,
            this.品名_查询原料,
            this.规格_查询原料,
            this.单位_查询原料,
            this.数量_查询原料,
            this.进价_查询原料,
            this.批号_查询原料,
            this.前仓库,
            this.供应商_查询原料,
            this.品名_查询产品,
            this.规格_查询产品,
            this.单位_查询产品,
            this.数量_查询产品,
            this.进价_查询产品,
            this.批号_查询产品,
            this.后仓库,
            this.供应商_查询产品,
            this.说明,
            this.票号,
            this.操作员});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_加工记录.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_加工记录.Location = new System.Drawing.Point(1, 47);
            this.dgv_加工记录.Name = "dgv_加工记录";
            this.dgv_加工记录.ReadOnly = true;
            this.dgv_加工记录.RowHeadersVisible = false;
            this.dgv_加工记录.RowHeadersWidth = 25;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_加工记录.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_加工记录.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_加工记录.RowTemplate.Height = 23;
            this.dgv_加工记录.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_加工记录.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_加工记录.Size = new System.Drawing.Size(1024, 424);
            this.dgv_加工记录.TabIndex = 88;
            this.dgv_加工记录.Sorted += new System.EventHandler(this.dgv_加工记录_Sorted);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(10, 487);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 14);
            this.label3.TabIndex = 87;
            this.label3.Text = "合计";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_加工记录合计
            // 
            this.txt_加工记录合计.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_加工记录合计.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            // 
            // 
            // 
            this.txt_加工记录合计.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_加工记录合计.Border.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_加工记录合计.Border.BorderBottomWidth = 1;
            this.txt_加工记录合计.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_加工记录合计.Location = new System.Drawing.Point(51, 487);
            this.txt_加工记录合计.Name = "txt_加工记录合计";
            this.txt_加工记录合计.ReadOnly = true;
            this.txt_加工记录合计.Size = new System.Drawing.Size(892, 17);
            this.txt_加工记录合计.TabIndex = 86;
            // 
            // dgvToolButton2
            // 
            this.dgvToolButton2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.dgvToolButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvToolButton2.AutoSize = true;
            this.dgvToolButton2.dgv_Using = this.dgv_加工记录;
            this.dgvToolButton2.Dock = System.Windows.Forms.DockStyle.None;
            this.dgvToolButton2.Location = new System.Drawing.Point(949, 481);
            this.dgvToolButton2.Name = "dgvToolButton2";
            this.dgvToolButton2.Size = new System.Drawing.Size(75, 24);
            this.dgvToolButton2.TabIndex = 85;
            // 
            // dtp_日期
            // 
            this.dtp_日期.BackColor = System.Drawing.Color.Transparent;
            this.dtp_日期._EndDate = new System.DateTime(2010, 5, 1, 9, 0, 5, 403);
            this.dtp_日期.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtp_日期.Location = new System.Drawing.Point(47, 18);
            this.dtp_日期.Name = "dtp_日期";
            this.dtp_日期.Size = new System.Drawing.Size(320, 23);
            this.dtp_日期._BeginDate = new System.DateTime(2010, 5, 1, 0, 0, 0, 0);
            this.dtp_日期.TabIndex = 50;
            // 
            // btn_查找
            // 
            this.btn_查找.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_查找.Location = new System.Drawing.Point(610, 18);
            this.btn_查找.Name = "btn_查找";
            this.btn_查找.Size = new System.Drawing.Size(80, 24);
            this.btn_查找.TabIndex = 54;
            this.btn_查找.Text = "查询";
            this.btn_查找.Click += new System.EventHandler(this.btn_查找_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(12, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 14);
            this.label2.TabIndex = 52;
            this.label2.Text = "日期";
            // 
            // tab_记录
            // 
            this.tab_记录.AttachedControl = this.tabControlPanel2;
            this.tab_记录.Name = "tab_记录";
            this.tab_记录.Text = "加工记录";
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.panel_left);
            this.tabControlPanel1.Controls.Add(this.btn_打印);
            this.tabControlPanel1.Controls.Add(this.panel_right);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Location = new System.Drawing.Point(0, 27);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel1.Size = new System.Drawing.Size(1028, 509);
            this.tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanel1.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel1.Style.GradientAngle = 90;
            this.tabControlPanel1.TabIndex = 1;
            this.tabControlPanel1.TabItem = this.tab_模板;
            // 
            // panel_left
            // 
            this.panel_left.BackColor = System.Drawing.Color.Transparent;
            this.panel_left.Controls.Add(this.panel_up);
            this.panel_left.Controls.Add(this.panel_down);
            this.panel_left.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_left.Location = new System.Drawing.Point(1, 1);
            this.panel_left.Name = "panel_left";
            this.panel_left.Size = new System.Drawing.Size(877, 507);
            this.panel_left.TabIndex = 54;
            // 
            // panel_up
            // 
            this.panel_up.Controls.Add(this.dgv_双窗口);
            this.panel_up.Controls.Add(this.dgv_main);
            this.panel_up.Controls.Add(this.panel_up_合计);
            this.panel_up.Controls.Add(this.panel_显示方式);
            this.panel_up.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_up.Location = new System.Drawing.Point(0, 0);
            this.panel_up.Name = "panel_up";
            this.panel_up.Size = new System.Drawing.Size(877, 289);
            this.panel_up.TabIndex = 53;
            // 
            // dgv_双窗口
            // 
            this.dgv_双窗口.AllowUserToAddRows = false;
            this.dgv_双窗口.AllowUserToDeleteRows = false;
            this.dgv_双窗口.AllowUserToResizeRows = false;
            this.dgv_双窗口.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
            this.dgv_双窗口.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_双窗口.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgv_双窗口.ColumnHeadersHeight = 38;
            this.dgv_双窗口.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.工艺ID_双窗口,
            this.名称_双窗口,
            this.加工前数量,
            this.加工后数量,
            this.停用_双窗口,
            this.说明_双窗口});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_双窗口.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgv_双窗口.Location = new System.Drawing.Point(8, 68);
            this.dgv_双窗口.Name = "dgv_双窗口";
            this.dgv_双窗口.RowHeadersVisible = false;
            this.dgv_双窗口.RowHeadersWidth = 25;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_双窗口.RowsDefaultCellStyle = dataGridViewCellStyle6;
            this.dgv_双窗口.RowTemplate.Height = 23;
            this.dgv_双窗口.RowTemplate.ReadOnly = true;
            this.dgv_双窗口.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_双窗口.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_双窗口.Size = new System.Drawing.Size(346, 146);
            this.dgv_双窗口.TabIndex = 54;
            this.dgv_双窗口.Visible = false;
            this.dgv_双窗口.SelectionChanged += new System.EventHandler(this.dgv_双窗口_SelectionChanged);
            // 
            // 工艺ID_双窗口
            // 
            this.工艺ID_双窗口.DataPropertyName = "工艺ID";
            this.工艺ID_双窗口.HeaderText = "工艺ID";
            this.工艺ID_双窗口.Name = "工艺ID_双窗口";
            this.工艺ID_双窗口.Visible = false;
            // 
            // 名称_双窗口
            // 
            this.名称_双窗口.DataPropertyName = "名称";
            this.名称_双窗口.HeaderText = "名称";
            this.名称_双窗口.Name = "名称_双窗口";
            this.名称_双窗口.Width = 130;
            // 
            // 加工前数量
            // 
            this.加工前数量.DataPropertyName = "加工前数量";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.NullValue = null;
            this.加工前数量.DefaultCellStyle = dataGridViewCellStyle7;
            this.加工前数量.HeaderText = "加工前数量";
            this.加工前数量.Name = "加工前数量";
            this.加工前数量.Width = 120;
            // 
            // 加工后数量
            // 
            this.加工后数量.DataPropertyName = "加工后数量";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.NullValue = null;
            this.加工后数量.DefaultCellStyle = dataGridViewCellStyle8;
            this.加工后数量.HeaderText = "加工后数量";
            this.加工后数量.Name = "加工后数量";
            this.加工后数量.Width = 120;
            // 
            // 停用_双窗口
            // 
            this.停用_双窗口.DataPropertyName = "是否停用";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.停用_双窗口.DefaultCellStyle = dataGridViewCellStyle9;
            this.停用_双窗口.HeaderText = "状态";
            this.停用_双窗口.Name = "停用_双窗口";
            this.停用_双窗口.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.停用_双窗口.Width = 50;
            // 
            // 说明_双窗口
            // 
            this.说明_双窗口.DataPropertyName = "说明";
            this.说明_双窗口.HeaderText = "说明";
            this.说明_双窗口.Name = "说明_双窗口";
            // 
            // dgv_main
            // 
            this.dgv_main.AllowUserToAddRows = false;
            this.dgv_main.AllowUserToDeleteRows = false;
            this.dgv_main.AllowUserToResizeRows = false;
            this.dgv_main.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
            this.dgv_main.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_main.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dgv_main.ColumnHeadersHeight = 38;
            this.dgv_main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.工艺ID,
            this.名称,
            this.品名_原料,
            this.数量_原料,
            this.单位_原料,
            this.品名_产品,
            this.数量_产品,
            this.单位_产品,
            this.是否停用});
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_main.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgv_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_main.Location = new System.Drawing.Point(0, 29);
            this.dgv_main.Name = "dgv_main";
            this.dgv_main.RowHeadersVisible = false;
            this.dgv_main.RowHeadersWidth = 25;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_main.RowsDefaultCellStyle = dataGridViewCellStyle12;
            this.dgv_main.RowTemplate.Height = 23;
            this.dgv_main.RowTemplate.ReadOnly = true;
            this.dgv_main.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_main.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_main.Size = new System.Drawing.Size(877, 228);
            this.dgv_main.TabIndex = 48;
            this.dgv_main.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_main_CellDoubleClick);
            // 
            // 工艺ID
            // 
            this.工艺ID.DataPropertyName = "工艺ID";
            this.工艺ID.HeaderText = "工艺ID";
            this.工艺ID.Name = "工艺ID";
            this.工艺ID.Visible = false;
            // 
            // 名称
            // 
            this.名称.HeaderText = "名称";
            this.名称.Name = "名称";
            this.名称.Width = 130;
            // 
            // 品名_原料
            // 
            this.品名_原料.HeaderText = "品名";
            this.品名_原料.Name = "品名_原料";
            this.品名_原料.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.品名_原料.Width = 170;
            // 
            // 数量_原料
            // 
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.数量_原料.DefaultCellStyle = dataGridViewCellStyle13;
            this.数量_原料.HeaderText = "数量";
            this.数量_原料.Name = "数量_原料";
            this.数量_原料.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.数量_原料.Width = 70;
            // 
            // 单位_原料
            // 
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.单位_原料.DefaultCellStyle = dataGridViewCellStyle14;
            this.单位_原料.HeaderText = "单位";
            this.单位_原料.Name = "单位_原料";
            this.单位_原料.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.单位_原料.Width = 50;
            // 
            // 品名_产品
            // 
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.品名_产品.DefaultCellStyle = dataGridViewCellStyle15;
            this.品名_产品.HeaderText = "品名";
            this.品名_产品.Name = "品名_产品";
            this.品名_产品.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.品名_产品.Width = 170;
            // 
            // 数量_产品
            // 
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.数量_产品.DefaultCellStyle = dataGridViewCellStyle16;
            this.数量_产品.HeaderText = "数量";
            this.数量_产品.Name = "数量_产品";
            this.数量_产品.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.数量_产品.Width = 70;
            // 
            // 单位_产品
            // 
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.单位_产品.DefaultCellStyle = dataGridViewCellStyle17;
            this.单位_产品.HeaderText = "单位";
            this.单位_产品.Name = "单位_产品";
            this.单位_产品.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.单位_产品.Width = 50;
            // 
            // 是否停用
            // 
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.是否停用.DefaultCellStyle = dataGridViewCellStyle18;
            this.是否停用.HeaderText = "状态";
            this.是否停用.Name = "是否停用";
            this.是否停用.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.是否停用.Width = 50;
            // 
            // panel_up_合计
            // 
            this.panel_up_合计.Controls.Add(this.dgvToolButton_单窗口);
            this.panel_up_合计.Controls.Add(this.dgvToolButton_双窗口);
            this.panel_up_合计.Controls.Add(this.label1);
            this.panel_up_合计.Controls.Add(this.txt_合计);
            this.panel_up_合计.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_up_合计.Location = new System.Drawing.Point(0, 257);
            this.panel_up_合计.Name = "panel_up_合计";
            this.panel_up_合计.Size = new System.Drawing.Size(877, 32);
            this.panel_up_合计.TabIndex = 53;
            // 
            // dgvToolButton_单窗口
            // 
            this.dgvToolButton_单窗口.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.dgvToolButton_单窗口.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvToolButton_单窗口.AutoSize = true;
            this.dgvToolButton_单窗口.dgv_Using = this.dgv_main;
            this.dgvToolButton_单窗口.Dock = System.Windows.Forms.DockStyle.None;
            this.dgvToolButton_单窗口.Location = new System.Drawing.Point(789, 6);
            this.dgvToolButton_单窗口.Name = "dgvToolButton_单窗口";
            this.dgvToolButton_单窗口.Size = new System.Drawing.Size(75, 23);
            this.dgvToolButton_单窗口.TabIndex = 46;
            // 
            // dgvToolButton_双窗口
            // 
            this.dgvToolButton_双窗口.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.dgvToolButton_双窗口.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvToolButton_双窗口.AutoSize = true;
            this.dgvToolButton_双窗口.dgv_Using = this.dgv_双窗口;
            this.dgvToolButton_双窗口.Dock = System.Windows.Forms.DockStyle.None;
            this.dgvToolButton_双窗口.Location = new System.Drawing.Point(789, 6);
            this.dgvToolButton_双窗口.Name = "dgvToolButton_双窗口";
            this.dgvToolButton_双窗口.Size = new System.Drawing.Size(75, 23);
            this.dgvToolButton_双窗口.TabIndex = 55;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(3, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 14);
            this.label1.TabIndex = 45;
            this.label1.Text = "合计";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_合计
            // 
            this.txt_合计.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_合计.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            // 
            // 
            // 
            this.txt_合计.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_合计.Border.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_合计.Border.BorderBottomWidth = 1;
            this.txt_合计.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_合计.Location = new System.Drawing.Point(44, 11);
            this.txt_合计.Name = "txt_合计";
            this.txt_合计.ReadOnly = true;
            this.txt_合计.Size = new System.Drawing.Size(729, 17);
            this.txt_合计.TabIndex = 44;
            // 
            // panel_显示方式
            // 
            this.panel_显示方式.BackColor = System.Drawing.Color.Transparent;
            this.panel_显示方式.Controls.Add(this.btn_模板查询);
            this.panel_显示方式.Controls.Add(this.lb_品名);
            this.panel_显示方式.Controls.Add(this.txt_品名);
            this.panel_显示方式.Controls.Add(this.radio_单窗口显示);
            this.panel_显示方式.Controls.Add(this.radio_双窗口显示);
            this.panel_显示方式.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_显示方式.Location = new System.Drawing.Point(0, 0);
            this.panel_显示方式.Name = "panel_显示方式";
            this.panel_显示方式.Size = new System.Drawing.Size(877, 29);
            this.panel_显示方式.TabIndex = 52;
            // 
            // btn_模板查询
            // 
            this.btn_模板查询.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_模板查询.Location = new System.Drawing.Point(219, 2);
            this.btn_模板查询.Name = "btn_模板查询";
            this.btn_模板查询.Size = new System.Drawing.Size(80, 24);
            this.btn_模板查询.TabIndex = 55;
            this.btn_模板查询.Text = "查询";
            this.btn_模板查询.Click += new System.EventHandler(this.btn_模板查询_Click);
            // 
            // lb_品名
            // 
            this.lb_品名.AutoSize = true;
            this.lb_品名.Location = new System.Drawing.Point(20, 7);
            this.lb_品名.Name = "lb_品名";
            this.lb_品名.Size = new System.Drawing.Size(49, 14);
            this.lb_品名.TabIndex = 53;
            this.lb_品名.Text = "label3";
            // 
            // txt_品名
            // 
            // 
            // 
            // 
            this.txt_品名.Border.Class = "TextBoxBorder";
            this.txt_品名.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_品名.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_品名.Location = new System.Drawing.Point(75, 3);
            this.txt_品名.Name = "txt_品名";
            this.txt_品名.Size = new System.Drawing.Size(121, 23);
            this.txt_品名.TabIndex = 52;
            this.txt_品名.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_品名_KeyDown);
            // 
            // radio_单窗口显示
            // 
            this.radio_单窗口显示.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radio_单窗口显示.AutoSize = true;
            this.radio_单窗口显示.BackColor = System.Drawing.Color.Transparent;
            this.radio_单窗口显示.Checked = true;
            this.radio_单窗口显示.Location = new System.Drawing.Point(674, 2);
            this.radio_单窗口显示.Name = "radio_单窗口显示";
            this.radio_单窗口显示.Size = new System.Drawing.Size(95, 18);
            this.radio_单窗口显示.TabIndex = 50;
            this.radio_单窗口显示.TabStop = true;
            this.radio_单窗口显示.Text = "单窗口显示";
            this.radio_单窗口显示.UseVisualStyleBackColor = false;
            this.radio_单窗口显示.CheckedChanged += new System.EventHandler(this.radio_单窗口显示_CheckedChanged);
            // 
            // radio_双窗口显示
            // 
            this.radio_双窗口显示.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radio_双窗口显示.AutoSize = true;
            this.radio_双窗口显示.BackColor = System.Drawing.Color.Transparent;
            this.radio_双窗口显示.Location = new System.Drawing.Point(775, 2);
            this.radio_双窗口显示.Name = "radio_双窗口显示";
            this.radio_双窗口显示.Size = new System.Drawing.Size(95, 18);
            this.radio_双窗口显示.TabIndex = 51;
            this.radio_双窗口显示.Text = "双窗口显示";
            this.radio_双窗口显示.UseVisualStyleBackColor = false;
            // 
            // panel_down
            // 
            this.panel_down.Controls.Add(this.splitContainer1);
            this.panel_down.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_down.Location = new System.Drawing.Point(0, 289);
            this.panel_down.Name = "panel_down";
            this.panel_down.Size = new System.Drawing.Size(877, 218);
            this.panel_down.TabIndex = 54;
            this.panel_down.Visible = false;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.dgv_加工前明细);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dgv_加工后明细);
            this.splitContainer1.Size = new System.Drawing.Size(877, 218);
            this.splitContainer1.SplitterDistance = 441;
            this.splitContainer1.TabIndex = 48;
            // 
            // dgv_加工前明细
            // 
            this.dgv_加工前明细.AllowUserToAddRows = false;
            this.dgv_加工前明细.AllowUserToDeleteRows = false;
            this.dgv_加工前明细.AllowUserToResizeRows = false;
            this.dgv_加工前明细.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
            this.dgv_加工前明细.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle19.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            dataGridViewCellStyle19.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_加工前明细.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle19;
            this.dgv_加工前明细.ColumnHeadersHeight = 38;
            this.dgv_加工前明细.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.品名_加工前,
            this.规格_加工前,
            this.数量_加工前,
            this.单位_加工前});
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle20.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            dataGridViewCellStyle20.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle20.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle20.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_加工前明细.DefaultCellStyle = dataGridViewCellStyle20;
            this.dgv_加工前明细.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_加工前明细.Location = new System.Drawing.Point(0, 0);
            this.dgv_加工前明细.Name = "dgv_加工前明细";
            this.dgv_加工前明细.RowHeadersVisible = false;
            this.dgv_加工前明细.RowHeadersWidth = 25;
            dataGridViewCellStyle21.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_加工前明细.RowsDefaultCellStyle = dataGridViewCellStyle21;
            this.dgv_加工前明细.RowTemplate.Height = 23;
            this.dgv_加工前明细.RowTemplate.ReadOnly = true;
            this.dgv_加工前明细.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_加工前明细.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_加工前明细.Size = new System.Drawing.Size(441, 218);
            this.dgv_加工前明细.TabIndex = 48;
            // 
            // 品名_加工前
            // 
            this.品名_加工前.DataPropertyName = "品名";
            this.品名_加工前.HeaderText = "品名";
            this.品名_加工前.Name = "品名_加工前";
            this.品名_加工前.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.品名_加工前.Width = 170;
            // 
            // 规格_加工前
            // 
            this.规格_加工前.DataPropertyName = "规格";
            this.规格_加工前.HeaderText = "规格";
            this.规格_加工前.Name = "规格_加工前";
            // 
            // 数量_加工前
            // 
            this.数量_加工前.DataPropertyName = "数量";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.NullValue = null;
            this.数量_加工前.DefaultCellStyle = dataGridViewCellStyle22;
            this.数量_加工前.HeaderText = "数量";
            this.数量_加工前.Name = "数量_加工前";
            this.数量_加工前.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.数量_加工前.Width = 80;
            // 
            // 单位_加工前
            // 
            this.单位_加工前.DataPropertyName = "单位";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.单位_加工前.DefaultCellStyle = dataGridViewCellStyle23;
            this.单位_加工前.HeaderText = "单位";
            this.单位_加工前.Name = "单位_加工前";
            this.单位_加工前.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.单位_加工前.Width = 130;
            // 
            // dgv_加工后明细
            // 
            this.dgv_加工后明细.AllowUserToAddRows = false;
            this.dgv_加工后明细.AllowUserToDeleteRows = false;
            this.dgv_加工后明细.AllowUserToResizeRows = false;
            this.dgv_加工后明细.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
            this.dgv_加工后明细.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle24.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle24.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            dataGridViewCellStyle24.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle24.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle24.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle24.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_加工后明细.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle24;
            this.dgv_加工后明细.ColumnHeadersHeight = 38;
            this.dgv_加工后明细.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.品名_加工后,
            this.规格_加工后,
            this.数量_加工后,
            this.单位_加工后});
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle25.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle25.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            dataGridViewCellStyle25.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle25.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle25.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle25.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_加工后明细.DefaultCellStyle = dataGridViewCellStyle25;
            this.dgv_加工后明细.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_加工后明细.Location = new System.Drawing.Point(0, 0);
            this.dgv_加工后明细.Name = "dgv_加工后明细";
            this.dgv_加工后明细.RowHeadersVisible = false;
            this.dgv_加工后明细.RowHeadersWidth = 25;
            dataGridViewCellStyle26.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_加工后明细.RowsDefaultCellStyle = dataGridViewCellStyle26;
            this.dgv_加工后明细.RowTemplate.Height = 23;
            this.dgv_加工后明细.RowTemplate.ReadOnly = true;
            this.dgv_加工后明细.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_加工后明细.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_加工后明细.Size = new System.Drawing.Size(432, 218);
            this.dgv_加工后明细.TabIndex = 49;
            // 
            // 品名_加工后
            // 
            this.品名_加工后.DataPropertyName = "品名";
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.品名_加工后.DefaultCellStyle = dataGridViewCellStyle27;
            this.品名_加工后.HeaderText = "品名";
            this.品名_加工后.Name = "品名_加工后";
            this.品名_加工后.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.品名_加工后.Width = 170;
            // 
            // 规格_加工后
            // 
            this.规格_加工后.DataPropertyName = "规格";
            this.规格_加工后.HeaderText = "规格";
            this.规格_加工后.Name = "规格_加工后";
            // 
            // 数量_加工后
            // 
            this.数量_加工后.DataPropertyName = "数量";
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle28.NullValue = null;
            this.数量_加工后.DefaultCellStyle = dataGridViewCellStyle28;
            this.数量_加工后.HeaderText = "数量";
            this.数量_加工后.Name = "数量_加工后";
            this.数量_加工后.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.数量_加工后.Width = 80;
            // 
            // 单位_加工后
            // 
            this.单位_加工后.DataPropertyName = "单位";
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.单位_加工后.DefaultCellStyle = dataGridViewCellStyle29;
            this.单位_加工后.HeaderText = "单位";
            this.单位_加工后.Name = "单位_加工后";
            this.单位_加工后.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.单位_加工后.Width = 130;
            // 
            // btn_打印
            // 
            this.btn_打印.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_打印.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_打印.Location = new System.Drawing.Point(895, 481);
            this.btn_打印.Name = "btn_打印";
            this.btn_打印.Size = new System.Drawing.Size(120, 25);
            this.btn_打印.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_打印.TabIndex = 49;
            this.btn_打印.Text = "样 板";
            this.btn_打印.Click += new System.EventHandler(this.btn_打印_Click);
            // 
            // panel_right
            // 
            this.panel_right.BackColor = System.Drawing.Color.Transparent;
            this.panel_right.Controls.Add(this.chk_批量删除);
            this.panel_right.Controls.Add(this.btn_复制新增);
            this.panel_right.Controls.Add(this.chk_显示停用工艺);
            this.panel_right.Controls.Add(this.btn_新增模板);
            this.panel_right.Controls.Add(this.btn_加工);
            this.panel_right.Controls.Add(this.btn_修改模板);
            this.panel_right.Controls.Add(this.btn_删除模板);
            this.panel_right.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel_right.Location = new System.Drawing.Point(878, 1);
            this.panel_right.Name = "panel_right";
            this.panel_right.Size = new System.Drawing.Size(149, 507);
            this.panel_right.TabIndex = 53;
            // 
            // chk_批量删除
            // 
            this.chk_批量删除.AutoSize = true;
            this.chk_批量删除.BackColor = System.Drawing.Color.Transparent;
            this.chk_批量删除.Location = new System.Drawing.Point(16, 168);
            this.chk_批量删除.Name = "chk_批量删除";
            this.chk_批量删除.Size = new System.Drawing.Size(110, 18);
            this.chk_批量删除.TabIndex = 49;
            this.chk_批量删除.Text = "批量删除模式";
            this.chk_批量删除.UseVisualStyleBackColor = false;
            this.chk_批量删除.CheckedChanged += new System.EventHandler(this.chk_批量删除_CheckedChanged);
            // 
            // btn_复制新增
            // 
            this.btn_复制新增.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_复制新增.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_复制新增.Location = new System.Drawing.Point(6, 61);
            this.btn_复制新增.Name = "btn_复制新增";
            this.btn_复制新增.Size = new System.Drawing.Size(120, 28);
            this.btn_复制新增.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_复制新增.TabIndex = 48;
            this.btn_复制新增.Text = "复制新增";
            this.btn_复制新增.Click += new System.EventHandler(this.btn_复制新增_Click);
            // 
            // chk_显示停用工艺
            // 
            this.chk_显示停用工艺.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_显示停用工艺.AutoSize = true;
            this.chk_显示停用工艺.BackColor = System.Drawing.Color.Transparent;
            this.chk_显示停用工艺.Location = new System.Drawing.Point(16, 446);
            this.chk_显示停用工艺.Name = "chk_显示停用工艺";
            this.chk_显示停用工艺.Size = new System.Drawing.Size(110, 18);
            this.chk_显示停用工艺.TabIndex = 47;
            this.chk_显示停用工艺.Text = "显示停用工艺";
            this.chk_显示停用工艺.UseVisualStyleBackColor = false;
            this.chk_显示停用工艺.CheckedChanged += new System.EventHandler(this.chk_显示停用工艺_CheckedChanged);
            // 
            // btn_新增模板
            // 
            this.btn_新增模板.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_新增模板.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_新增模板.Location = new System.Drawing.Point(6, 29);
            this.btn_新增模板.Name = "btn_新增模板";
            this.btn_新增模板.Size = new System.Drawing.Size(120, 28);
            this.btn_新增模板.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_新增模板.TabIndex = 1;
            this.btn_新增模板.Text = "新增工艺";
            this.btn_新增模板.Click += new System.EventHandler(this.btn_新增模板_Click);
            // 
            // btn_加工
            // 
            this.btn_加工.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_加工.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_加工.Location = new System.Drawing.Point(6, 198);
            this.btn_加工.Name = "btn_加工";
            this.btn_加工.Size = new System.Drawing.Size(120, 54);
            this.btn_加工.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_加工.TabIndex = 2;
            this.btn_加工.Text = "采用所选工艺开始加工";
            this.btn_加工.Click += new System.EventHandler(this.btn_加工_Click);
            // 
            // btn_修改模板
            // 
            this.btn_修改模板.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_修改模板.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_修改模板.Location = new System.Drawing.Point(6, 95);
            this.btn_修改模板.Name = "btn_修改模板";
            this.btn_修改模板.Size = new System.Drawing.Size(120, 28);
            this.btn_修改模板.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_修改模板.TabIndex = 3;
            this.btn_修改模板.Text = "修改工艺";
            this.btn_修改模板.Click += new System.EventHandler(this.btn_修改模板_Click);
            // 
            // btn_删除模板
            // 
            this.btn_删除模板.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_删除模板.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_删除模板.Location = new System.Drawing.Point(6, 128);
            this.btn_删除模板.Name = "btn_删除模板";
            this.btn_删除模板.Size = new System.Drawing.Size(120, 28);
            this.btn_删除模板.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_删除模板.TabIndex = 3;
            this.btn_删除模板.Text = "删除工艺";
            this.btn_删除模板.Click += new System.EventHandler(this.btn_删除模板_Click);
            // 
            // tab_模板
            // 
            this.tab_模板.AttachedControl = this.tabControlPanel1;
            this.tab_模板.Name = "tab_模板";
            this.tab_模板.Text = "工艺模板";
            // 
            // 转换票ID
            // 
            this.转换票ID.DataPropertyName = "转换票ID";
            this.转换票ID.HeaderText = "转换票ID";
            this.转换票ID.Name = "转换票ID";
            this.转换票ID.ReadOnly = true;
            this.转换票ID.Visible = false;
            // 
            // 日期
            // 
            this.日期.DataPropertyName = "日期";
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle30.Format = "d";
            this.日期.DefaultCellStyle = dataGridViewCellStyle30;
            this.日期.HeaderText = "日期";
            this.日期.Name = "日期";
            this.日期.ReadOnly = true;
            this.日期.Width = 80;
            // 
            // 品名_查询原料
            // 
            this.品名_查询原料.DataPropertyName = "品名";
            this.品名_查询原料.HeaderText = "品名";
            this.品名_查询原料.Name = "品名_查询原料";
            this.品名_查询原料.ReadOnly = true;
            this.品名_查询原料.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.品名_查询原料.Width = 110;
            // 
            // 规格_查询原料
            // 
            this.规格_查询原料.DataPropertyName = "规格";
            this.规格_查询原料.HeaderText = "规格";
            this.规格_查询原料.Name = "规格_查询原料";
            this.规格_查询原料.ReadOnly = true;
            this.规格_查询原料.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.规格_查询原料.Width = 60;
            // 
            // 单位_查询原料
            // 
            this.单位_查询原料.DataPropertyName = "单位";
            this.单位_查询原料.HeaderText = "单位";
            this.单位_查询原料.Name = "单位_查询原料";
            this.单位_查询原料.ReadOnly = true;
            this.单位_查询原料.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.单位_查询原料.Width = 60;
            // 
            // 数量_查询原料
            // 
            this.数量_查询原料.DataPropertyName = "数量";
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.数量_查询原料.DefaultCellStyle = dataGridViewCellStyle31;
            this.数量_查询原料.HeaderText = "数量";
            this.数量_查询原料.Name = "数量_查询原料";
            this.数量_查询原料.ReadOnly = true;
            this.数量_查询原料.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.数量_查询原料.Width = 60;
            // 
            // 进价_查询原料
            // 
            this.进价_查询原料.DataPropertyName = "进价";
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.进价_查询原料.DefaultCellStyle = dataGridViewCellStyle32;
            this.进价_查询原料.HeaderText = "进价";
            this.进价_查询原料.Name = "进价_查询原料";
            this.进价_查询原料.ReadOnly = true;
            this.进价_查询原料.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.进价_查询原料.Width = 75;
            // 
            // 批号_查询原料
            // 
            this.批号_查询原料.DataPropertyName = "批号";
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.批号_查询原料.DefaultCellStyle = dataGridViewCellStyle33;
            this.批号_查询原料.HeaderText = "批号";
            this.批号_查询原料.Name = "批号_查询原料";
            this.批号_查询原料.ReadOnly = true;
            this.批号_查询原料.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.批号_查询原料.Width = 90;
            // 
            // 前仓库
            // 
            this.前仓库.DataPropertyName = "前仓库";
            this.前仓库.HeaderText = "仓库";
            this.前仓库.Name = "前仓库";
            this.前仓库.ReadOnly = true;
            this.前仓库.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.前仓库.Width = 90;
            // 
            // 供应商_查询原料
            // 
            this.供应商_查询原料.DataPropertyName = "供应商";
            this.供应商_查询原料.HeaderText = "供应商";
            this.供应商_查询原料.Name = "供应商_查询原料";
            this.供应商_查询原料.ReadOnly = true;
            this.供应商_查询原料.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.供应商_查询原料.Width = 80;
            // 
            // 品名_查询产品
            // 
            this.品名_查询产品.DataPropertyName = "品名1";
            this.品名_查询产品.HeaderText = "品名";
            this.品名_查询产品.Name = "品名_查询产品";
            this.品名_查询产品.ReadOnly = true;
            this.品名_查询产品.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.品名_查询产品.Width = 110;
            // 
            // 规格_查询产品
            // 
            this.规格_查询产品.DataPropertyName = "规格1";
            this.规格_查询产品.HeaderText = "规格";
            this.规格_查询产品.Name = "规格_查询产品";
            this.规格_查询产品.ReadOnly = true;
            this.规格_查询产品.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.规格_查询产品.Width = 60;
            // 
            // 单位_查询产品
            // 
            this.单位_查询产品.DataPropertyName = "单位1";
            this.单位_查询产品.HeaderText = "单位";
            this.单位_查询产品.Name = "单位_查询产品";
            this.单位_查询产品.ReadOnly = true;
            this.单位_查询产品.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.单位_查询产品.Width = 60;
            // 
            // 数量_查询产品
            // 
            this.数量_查询产品.DataPropertyName = "数量1";
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.数量_查询产品.DefaultCellStyle = dataGridViewCellStyle34;
            this.数量_查询产品.HeaderText = "数量";
            this.数量_查询产品.Name = "数量_查询产品";
            this.数量_查询产品.ReadOnly = true;
            this.数量_查询产品.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.数量_查询产品.Width = 60;
            // 
            // 进价_查询产品
            // 
            this.进价_查询产品.DataPropertyName = "加工费1";
            dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.进价_查询产品.DefaultCellStyle = dataGridViewCellStyle35;
            this.进价_查询产品.HeaderText = "进价";
            this.进价_查询产品.Name = "进价_查询产品";
            this.进价_查询产品.ReadOnly = true;
            this.进价_查询产品.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.进价_查询产品.Width = 75;
            // 
            // 批号_查询产品
            // 
            this.批号_查询产品.DataPropertyName = "批号1";
            this.批号_查询产品.HeaderText = "批号";
            this.批号_查询产品.Name = "批号_查询产品";
            this.批号_查询产品.ReadOnly = true;
            this.批号_查询产品.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.批号_查询产品.Width = 90;
            // 
            // 后仓库
            // 
            this.后仓库.DataPropertyName = "后仓库";
            dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.后仓库.DefaultCellStyle = dataGridViewCellStyle36;
            this.后仓库.HeaderText = "仓库";
            this.后仓库.Name = "后仓库";
            this.后仓库.ReadOnly = true;
            this.后仓库.Width = 90;
            // 
            // 供应商_查询产品
            // 
            this.供应商_查询产品.DataPropertyName = "供应商1";
            this.供应商_查询产品.HeaderText = "供应商";
            this.供应商_查询产品.Name = "供应商_查询产品";
            this.供应商_查询产品.ReadOnly = true;
            this.供应商_查询产品.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.供应商_查询产品.Width = 80;
            // 
            // 说明
            // 
            this.说明.DataPropertyName = "说明";
            this.说明.HeaderText = "说明";
            this.说明.Name = "说明";
            this.说明.ReadOnly = true;
            this.说明.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 票号
            // 
            this.票号.DataPropertyName = "票号";
            this.票号.HeaderText = "票号";
            this.票号.Name = "票号";
            this.票号.ReadOnly = true;
            this.票号.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 操作员
            // 
            this.操作员.DataPropertyName = "操作员";
            this.操作员.HeaderText = "操作员";
            this.操作员.Name = "操作员";
            this.操作员.ReadOnly = true;
            this.操作员.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.操作员.Width = 75;
            // 
            // Frm_工艺管理
            // 
            this.ClientSize = new System.Drawing.Size(1028, 576);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Name = "Frm_工艺管理";
            this.Load += new System.EventHandler(this.Frm_工艺管理_Load);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabControlPanel2.ResumeLayout(false);
            this.tabControlPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_加工记录)).EndInit();
            this.tabControlPanel1.ResumeLayout(false);
            this.panel_left.ResumeLayout(false);
            this.panel_up.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_双窗口)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_main)).EndInit();
            this.panel_up_合计.ResumeLayout(false);
            this.panel_up_合计.PerformLayout();
            this.panel_显示方式.ResumeLayout(false);
            this.panel_显示方式.PerformLayout();
            this.panel_down.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_加工前明细)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_加工后明细)).EndInit();
            this.panel_right.ResumeLayout(false);
            this.panel_right.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// This panel starts hidden. The before and after detail grids it hosts are not shown until
        /// it is made visible.
        /// </summary>
        private Panel panel_down;
        private SplitContainer splitContainer1;
        private DataGridViewEx dgv_加工前明细;
        private Panel panel_up;
        private Panel panel_left;
        private Label label1;
        private Label label3;
        private TextBoxLine txt_合计;
        private TextBoxLine txt_加工记录合计;
        private DataGridViewEx dgv_加工后明细;
        private DevComponents.DotNetBar.ButtonX btn_复制新增;
        private CheckBox chk_批量删除;
        private DevComponents.DotNetBar.ButtonX btn_加工;
        private RadioButton radio_双窗口显示;
        private RadioButton radio_单窗口显示;
        /// <summary>
        /// This grid starts hidden, because the single-window layout (radio_单窗口显示 checked) is the
        /// initial view. Its columns bind 工艺ID, 名称, 加工前数量, 加工后数量, 是否停用 and 说明 through
        /// DataPropertyName.
        /// </summary>
        private DataGridViewEx dgv_双窗口;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tab_模板;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tab_记录;
        private Panel panel_right;
        private TextNumBox txt_品名;
        private Common.DateInterval dtp_日期;
        private Panel panel_up_合计;
        private Panel panel_显示方式;
        private CheckBox chk_显示停用工艺;
        /// <summary>
        /// Only the hidden 工艺ID column has a DataPropertyName. The other columns have no binding,
        /// so data binding does not fill their cells.
        /// </summary>
        private DataGridViewEx dgv_main;
        private DevComponents.DotNetBar.ButtonX btn_新增模板;
        private DevComponents.DotNetBar.ButtonX btn_修改模板;
        private DevComponents.DotNetBar.ButtonX btn_删除模板;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_品名或拼音码;
        private DevComponents.DotNetBar.ButtonX btn_模板查询;
        private Label label4;
        private Label lb_品名;
        private DevComponents.DotNetBar.ButtonX btn_查找;
        private Label label2;
        private DataGridViewEx dgv_加工记录;
        /// <summary>
        /// Both tool buttons sit at the same point in panel_up_合计 and overlap when both are
        /// visible. Each one is tied to its own grid through Dgv.
        /// </summary>
        private Frame.MyControls.dgvToolButton dgvToolButton_单窗口;
        private Frame.MyControls.dgvToolButton dgvToolButton_双窗口;
        private DevComponents.DotNetBar.ButtonX btn_打印;
        private Frame.MyControls.dgvToolButton dgvToolButton2;
        private DataGridViewTextBoxColumn 工艺ID;
        private DataGridViewTextBoxColumn 名称;
        private DataGridViewTextBoxColumn 品名_原料;
        private DataGridViewTextBoxColumn 数量_原料;
        private DataGridViewTextBoxColumn 单位_原料;
        private DataGridViewTextBoxColumn 品名_产品;
        private DataGridViewTextBoxColumn 数量_产品;
        private DataGridViewTextBoxColumn 单位_产品;
        private DataGridViewTextBoxColumn 是否停用;
        private DataGridViewTextBoxColumn 工艺ID_双窗口;
        private DataGridViewTextBoxColumn 名称_双窗口;
        private DataGridViewTextBoxColumn 加工前数量;
        private DataGridViewTextBoxColumn 加工后数量;
        private DataGridViewTextBoxColumn 停用_双窗口;
        private DataGridViewTextBoxColumn 说明_双窗口;
        private DataGridViewTextBoxColumn 品名_加工前;
        private DataGridViewTextBoxColumn 规格_加工前;
        private DataGridViewTextBoxColumn 数量_加工前;
        private DataGridViewTextBoxColumn 单位_加工前;
        private DataGridViewTextBoxColumn 品名_加工后;
        private DataGridViewTextBoxColumn 规格_加工后;
        private DataGridViewTextBoxColumn 数量_加工后;
        private DataGridViewTextBoxColumn 单位_加工后;
        /// <summary>
        /// Hidden key column of the processing-record grid.
        /// </summary>
        private DataGridViewTextBoxColumn 转换票ID;
        private DataGridViewTextBoxColumn 日期;
        private DataGridViewTextBoxColumn 品名_查询原料;
        private DataGridViewTextBoxColumn 规格_查询原料;
        private DataGridViewTextBoxColumn 单位_查询原料;
        private DataGridViewTextBoxColumn 数量_查询原料;
        private DataGridViewTextBoxColumn 进价_查询原料;
        private DataGridViewTextBoxColumn 批号_查询原料;
        private DataGridViewTextBoxColumn 前仓库;
        private DataGridViewTextBoxColumn 供应商_查询原料;
        /// <summary>
        /// Product-side columns bind to names ending in "1" (品名1, 规格1, ...), while raw-material
        /// columns bind to the plain names. Each record row must therefore supply both sets.
        /// </summary>
        private DataGridViewTextBoxColumn 品名_查询产品;
        private DataGridViewTextBoxColumn 规格_查询产品;
        private DataGridViewTextBoxColumn 单位_查询产品;
        private DataGridViewTextBoxColumn 数量_查询产品;
        /// <summary>
        /// Shows the 加工费1 field under the 进价 header.
        /// </summary>
        private DataGridViewTextBoxColumn 进价_查询产品;
        private DataGridViewTextBoxColumn 批号_查询产品;
        private DataGridViewTextBoxColumn 后仓库;
        private DataGridViewTextBoxColumn 供应商_查询产品;
        private DataGridViewTextBoxColumn 说明;
        private DataGridViewTextBoxColumn 票号;
        private DataGridViewTextBoxColumn 操作员;
    }
}
