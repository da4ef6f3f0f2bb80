using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Text;
using Frame;
using Frame.Class;
using Frame.Globals;
using RightManage;
using DevComponents.DotNetBar;
using Common;
using DevComponents.Editors;


namespace ItemsSetting
{
    public partial class Frm_Supplier : Frame.FrmBaseFrame
    {
        /// <summary>
        /// 设计窗体的键盘按下事件
        /// </summary>
        protected override void PreviewKeyDownPro(KeyEventArgs e)
        {
            base.PreviewKeyDownPro(e);
            if (e.Control)
            {
                if(!tabControlPanel2.Visible)
                {
                     dgv_Main.ItemXlDlgWindow.XlOpenEditor();
                }
                else
                dgv_Main_KeyDown(null, e);
            }
        }



        private DevComponents.DotNetBar.TabItem tabItem_表格;
        private DevComponents.DotNetBar.TabItem tabItem_图形;
        private System.Windows.Forms.ListView lstv_供应商;
        private Frame.MyControls.dgvToolButton dgvToolButton1;

        private DevComponents.DotNetBar.ButtonX btn_复制新增;
        private Frame.TextNumBox txt_供应商名称;
        private Label lb_供应商名称;
        private Frame.TextNumBox txt_电话拼音码;
        private Label lb_拼音码;

        private DevComponents.DotNetBar.ButtonX btn_修改;


        /// <summary>
        /// 窗体创建函数
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container(); ;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.ListViewGroup listViewGroup1 = new System.Windows.Forms.ListViewGroup("", System.Windows.Forms.HorizontalAlignment.Left);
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_图形 = new DevComponents.DotNetBar.ButtonX();
            this.btn_表格 = new DevComponents.DotNetBar.ButtonX();
            this.btn_查询 = new DevComponents.DotNetBar.ButtonX();
            this.lb_供应商名称 = new System.Windows.Forms.Label();
            this.txt_供应商名称 = new Frame.TextNumBox();
            this.lb_拼音码 = new System.Windows.Forms.Label();
            this.txt_电话拼音码 = new Frame.TextNumBox();
            this.btn_删除 = new DevComponents.DotNetBar.ButtonX();
            this.btn_修改 = new DevComponents.DotNetBar.ButtonX();
            this.btn_新增 = new DevComponents.DotNetBar.ButtonX();
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.txt_合计 = new Frame.TextBoxLine(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.dgvToolButton1 = new Frame.MyControls.dgvToolButton(this.components);
            this.btn_复制新增 = new DevComponents.DotNetBar.ButtonX();
            this.btn_修改期初应付额 = new DevComponents.DotNetBar.ButtonX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.btn_导入数据 = new DevComponents.DotNetBar.ButtonX();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_表格 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.lstv_供应商 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.imageListMain = new System.Windows.Forms.ImageList(this.components);
            this.tabItem_图形 = new DevComponents.DotNetBar.TabItem(this.components);
            this.btn_修改期初预付额 = new DevComponents.DotNetBar.ButtonX();
            this.供应商ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.拼音码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.供应商分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.地址 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.联系人 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.联系电话 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.联系电话2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.应付额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.预付款 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.期初应付额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.期初已付额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.期初欠款额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.期初优惠额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.期初预付额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.最近采购日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.默认供应商 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.默认付款方式 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.已停用 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.账号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.税号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.供应商备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(761, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(635, 0);
            this.panel_Close.Size = new System.Drawing.Size(126, 40);
            // 
            // btn_Close
            // 
            this.btn_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Close.Size = new System.Drawing.Size(118, 26);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(761, 40);
            this.lb_Caption.Text = "供应商资料";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.tabControl1);
            this.panel_Main.Controls.Add(this.panelEx1);
            this.panel_Main.Controls.Add(this.panel1);
            this.panel_Main.Size = new System.Drawing.Size(761, 401);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btn_图形);
            this.panel1.Controls.Add(this.btn_表格);
            this.panel1.Controls.Add(this.btn_查询);
            this.panel1.Controls.Add(this.lb_供应商名称);
            this.panel1.Controls.Add(this.txt_供应商名称);
            this.panel1.Controls.Add(this.lb_拼音码);
            this.panel1.Controls.Add(this.txt_电话拼音码);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(761, 33);
            this.panel1.TabIndex = 0;
            // 
            // btn_图形
            // 
            this.btn_图形.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_图形.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_图形.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_图形.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_图形.Location = new System.Drawing.Point(502, 3);
            this.btn_图形.Name = "btn_图形";
            this.btn_图形.Size = new System.Drawing.Size(62, 25);
            this.btn_图形.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_图形.TabIndex = 48;
            this.btn_图形.Text = "图形";
            this.btn_图形.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btn_图形.Click += new System.EventHandler(this.btn_图形_Click);
            // 
            // btn_表格
            // 
            this.btn_表格.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_表格.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_表格.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_表格.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_表格.Location = new System.Drawing.Point(570, 3);
            this.btn_表格.Name = "btn_表格";
            this.btn_表格.Size = new System.Drawing.Size(62, 25);
            this.btn_表格.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_表格.TabIndex = 47;
            this.btn_表格.Text = "表格";
            this.btn_表格.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btn_表格.Click += new System.EventHandler(this.btn_表格_Click);
            // 
            // btn_查询
            // 
            this.btn_查询.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_查询.Location = new System.Drawing.Point(365, 5);
            this.btn_查询.Name = "btn_查询";
            this.btn_查询.Size = new System.Drawing.Size(75, 23);
            this.btn_查询.TabIndex = 29;
            this.btn_查询.Text = "查询";
            this.btn_查询.Click += new System.EventHandler(this.btn_查询_Click);
            // 
            // lb_供应商名称
            // 
            this.lb_供应商名称.AutoSize = true;
            this.lb_供应商名称.Location = new System.Drawing.Point(9, 9);
            this.lb_供应商名称.Name = "lb_供应商名称";
            this.lb_供应商名称.Size = new System.Drawing.Size(35, 14);
            this.lb_供应商名称.TabIndex = 27;
            this.lb_供应商名称.Text = "名称";
            this.lb_供应商名称.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_供应商名称
            // 
            this.txt_供应商名称.CheckMaxLength = true;
            this.txt_供应商名称.IntType = false;
            this.txt_供应商名称.Location = new System.Drawing.Point(50, 5);
            this.txt_供应商名称.MaxLength = 80;
            this.txt_供应商名称.Name = "txt_供应商名称";
            this.txt_供应商名称.oldValue = "";
            this.txt_供应商名称.Size = new System.Drawing.Size(106, 23);
            this.txt_供应商名称.TabIndex = 25;
            // 
            // lb_拼音码
            // 
            this.lb_拼音码.AutoSize = true;
            this.lb_拼音码.Location = new System.Drawing.Point(162, 9);
            this.lb_拼音码.Name = "lb_拼音码";
            this.lb_拼音码.Size = new System.Drawing.Size(84, 14);
            this.lb_拼音码.TabIndex = 28;
            this.lb_拼音码.Text = "电话/拼音码";
            this.lb_拼音码.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_电话拼音码
            // 
            this.txt_电话拼音码.CheckMaxLength = true;
            this.txt_电话拼音码.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_电话拼音码.IntType = false;
            this.txt_电话拼音码.Location = new System.Drawing.Point(252, 5);
            this.txt_电话拼音码.MaxLength = 20;
            this.txt_电话拼音码.Name = "txt_电话拼音码";
            this.txt_电话拼音码.oldValue = "";
            this.txt_电话拼音码.Size = new System.Drawing.Size(106, 23);
            this.txt_电话拼音码.TabIndex = 26;
            // 
            // btn_删除
            // 
            this.btn_删除.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_删除.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_删除.Location = new System.Drawing.Point(18, 93);
            this.btn_删除.Name = "btn_删除";
            this.btn_删除.Size = new System.Drawing.Size(100, 23);
            this.btn_删除.TabIndex = 29;
            this.btn_删除.Text = "删除供应商";
            this.btn_删除.Click += new System.EventHandler(this.btn_删除_Click);
            // 
            // btn_修改
            // 
            this.btn_修改.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_修改.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_修改.Location = new System.Drawing.Point(18, 64);
            this.btn_修改.Name = "btn_修改";
            this.btn_修改.Size = new System.Drawing.Size(100, 23);
            this.btn_修改.TabIndex = 29;
            this.btn_修改.Text = "修改供应商";
            this.btn_修改.Click += new System.EventHandler(this.btn_修改_Click);
            // 
            // btn_新增
            // 
            this.btn_新增.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_新增.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_新增.Location = new System.Drawing.Point(18, 6);
            this.btn_新增.Name = "btn_新增";
            this.btn_新增.Size = new System.Drawing.Size(100, 23);
            this.btn_新增.TabIndex = 29;
            this.btn_新增.Text = "新增供应商";
            this.btn_新增.Click += new System.EventHandler(this.btn_新增_Click);
            // 
            // dgv_Main
            // 
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            this.dgv_Main.AllowUserToOrderColumns = true;
            this.dgv_Main.AllowUserToResizeRows = false;
            this.dgv_Main.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_Main.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.供应商ID,
            this.名称,
            this.拼音码,
            this.供应商分类,
            this.地址,
            this.联系人,
            this.联系电话,
            this.联系电话2,
            this.应付额,
            this.预付款,
            this.期初应付额,
            this.期初已付额,
            this.期初欠款额,
            this.期初优惠额,
            this.期初预付额,
            this.最近采购日期,
            this.默认供应商,
            this.默认付款方式,
            this.已停用,
            this.账号,
            this.税号,
            this.供应商备注});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_Main.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_Main.Location = new System.Drawing.Point(3, 0);
            this.dgv_Main.MultiSelect = false;
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.ReadOnly = true;
            this.dgv_Main.RowHeadersWidth = 25;
            this.dgv_Main.RowTemplate.Height = 23;
            this.dgv_Main.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Main.Size = new System.Drawing.Size(628, 332);
            this.dgv_Main.TabIndex = 1;
            this.dgv_Main.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Main_CellDoubleClick);
            this.dgv_Main.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv_Main_KeyDown);
            // 
            // txt_合计
            // 
            this.txt_合计.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_合计.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.txt_合计.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_合计.Border.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_合计.Border.BorderBottomWidth = 1;
            this.txt_合计.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_合计.Location = new System.Drawing.Point(41, 342);
            this.txt_合计.Name = "txt_合计";
            this.txt_合计.ReadOnly = true;
            this.txt_合计.Size = new System.Drawing.Size(507, 17);
            this.txt_合计.TabIndex = 26;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(2, 343);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 14);
            this.label1.TabIndex = 28;
            this.label1.Text = "合计:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dgvToolButton1
            // 
            this.dgvToolButton1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.dgvToolButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvToolButton1.m_dgv = this.dgv_Main;
            this.dgvToolButton1.m_Group_Xl = null;
            this.dgvToolButton1.Location = new System.Drawing.Point(554, 338);
            this.dgvToolButton1.Name = "dgvToolButton1";
            this.dgvToolButton1.Size = new System.Drawing.Size(75, 23);
            this.dgvToolButton1.TabIndex = 29;
            this.dgvToolButton1.Text = "";
            // 
            // btn_复制新增
            // 
            this.btn_复制新增.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_复制新增.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_复制新增.Location = new System.Drawing.Point(18, 35);
            this.btn_复制新增.Name = "btn_复制新增";
            this.btn_复制新增.Size = new System.Drawing.Size(100, 23);
            this.btn_复制新增.TabIndex = 29;
            this.btn_复制新增.Click += new System.EventHandler(this.btn_复制新增_Click);
            // 
            // btn_修改期初应付额
            // 
            this.btn_修改期初应付额.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_修改期初应付额.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_修改期初应付额.Location = new System.Drawing.Point(18, 161);
            this.btn_修改期初应付额.Name = "btn_修改期初应付额";
            this.btn_修改期初应付额.Size = new System.Drawing.Size(100, 42);
            this.btn_修改期初应付额.TabIndex = 34;
            this.btn_修改期初应付额.Text = "修改期初应付额";
            this.btn_修改期初应付额.Click += new System.EventHandler(this.btn_修改期初应付额_Click);
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.btn_导入数据);
            this.panelEx1.Controls.Add(this.btn_新增);
            this.panelEx1.Controls.Add(this.btn_修改期初预付额);
            this.panelEx1.Controls.Add(this.btn_修改期初应付额);
            this.panelEx1.Controls.Add(this.btn_复制新增);
            this.panelEx1.Controls.Add(this.btn_修改);
            this.panelEx1.Controls.Add(this.btn_删除);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelEx1.Location = new System.Drawing.Point(635, 33);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(126, 368);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 35;
            // 
            // btn_导入数据
            // 
            this.btn_导入数据.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_导入数据.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_导入数据.Location = new System.Drawing.Point(18, 313);
            this.btn_导入数据.Name = "btn_导入数据";
            this.btn_导入数据.Size = new System.Drawing.Size(100, 23);
            this.btn_导入数据.TabIndex = 35;
            this.btn_导入数据.Text = "导入数据";
            this.btn_导入数据.Click += new System.EventHandler(this.btn_导入数据_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.BackColor = System.Drawing.Color.Transparent;
            this.tabControl1.CanReorderTabs = true;
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.FixedTabSize = new System.Drawing.Size(1, 1);
            this.tabControl1.Location = new System.Drawing.Point(0, 33);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabFont = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.tabControl1.SelectedTabIndex = 1;
            this.tabControl1.Size = new System.Drawing.Size(635, 368);
            this.tabControl1.Style = DevComponents.DotNetBar.eTabStripStyle.Office2007Document;
            this.tabControl1.TabIndex = 36;
            this.tabControl1.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControl1.Tabs.Add(this.tabItem_表格);
            this.tabControl1.Tabs.Add(this.tabItem_图形);
            this.tabControl1.Text = "tabControl1";
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.dgv_Main);
            this.tabControlPanel1.Controls.Add(this.txt_合计);
            this.tabControlPanel1.Controls.Add(this.dgvToolButton1);
            this.tabControlPanel1.Controls.Add(this.label1);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Location = new System.Drawing.Point(0, 4);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel1.Size = new System.Drawing.Size(635, 364);
            this.tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanel1.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom) 
            | DevComponents.DotNetBar.eBorderSide.Left)));
            this.tabControlPanel1.Style.GradientAngle = 90;
            this.tabControlPanel1.TabIndex = 1;
            this.tabControlPanel1.TabItem = this.tabItem_表格;
            // 
            // tabItem_表格
            // 
            this.tabItem_表格.AttachedControl = this.tabControlPanel1;
            this.tabItem_表格.Name = "tabItem_表格";
            this.tabItem_表格.Text = "表格";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.lstv_供应商);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Location = new System.Drawing.Point(0, 4);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.Size = new System.Drawing.Size(635, 364);
            this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanel2.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom) 
            | DevComponents.DotNetBar.eBorderSide.Left)));
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabIndex = 2;
            this.tabControlPanel2.TabItem = this.tabItem_图形;
            // 
            // lstv_供应商
            // 
            this.lstv_供应商.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lstv_供应商.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7});
            this.lstv_供应商.Dock = System.Windows.Forms.DockStyle.Fill;
            listViewGroup1.Header = "";
            this.lstv_供应商.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            listViewGroup1});
            this.lstv_供应商.HideSelection = false;
            this.lstv_供应商.LargeImageList = this.imageListMain;
            this.lstv_供应商.Location = new System.Drawing.Point(1, 1);
            this.lstv_供应商.Name = "lstv_供应商";
            this.lstv_供应商.ShowItemToolTips = true;
            this.lstv_供应商.Size = new System.Drawing.Size(633, 362);
            this.lstv_供应商.TabIndex = 62;
            this.lstv_供应商.TileSize = new System.Drawing.Size(170, 80);
            this.lstv_供应商.UseCompatibleStateImageBehavior = false;
            this.lstv_供应商.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lstv_供应商_MouseDoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Width = 150;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Width = 100;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Width = 100;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Width = 150;
            // 
            // imageListMain
            // 
            this.imageListMain.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageListMain.ImageSize = new System.Drawing.Size(48, 48);
            this.imageListMain.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // tabItem_图形
            // 
            this.tabItem_图形.AttachedControl = this.tabControlPanel2;
            this.tabItem_图形.Name = "tabItem_图形";
            this.tabItem_图形.Text = "图形";
            // 
            // btn_修改期初预付额
            // 
            this.btn_修改期初预付额.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_修改期初预付额.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_修改期初预付额.Location = new System.Drawing.Point(18, 209);
            this.btn_修改期初预付额.Name = "btn_修改期初预付额";
            this.btn_修改期初预付额.Size = new System.Drawing.Size(100, 42);
            this.btn_修改期初预付额.TabIndex = 34;
            this.btn_修改期初预付额.Text = "修改期初预付额";
            this.btn_修改期初预付额.Click += new System.EventHandler(this.btn_修改期初预付额_Click);
            // 
            // 供应商ID
            // 
            this.供应商ID.DataPropertyName = "供应商ID";
            this.供应商ID.HeaderText = "供应商ID";
            this.供应商ID.Name = "供应商ID";
            this.供应商ID.ReadOnly = true;
            this.供应商ID.Visible = false;
            // 
            // 名称
            // 
            this.名称.DataPropertyName = "名称";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.名称.DefaultCellStyle = dataGridViewCellStyle3;
            this.名称.HeaderText = "名称";
            this.名称.Name = "名称";
            this.名称.ReadOnly = true;
            this.名称.Width = 190;
            // 
            // 拼音码
            // 
            this.拼音码.DataPropertyName = "拼音码";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.拼音码.DefaultCellStyle = dataGridViewCellStyle4;
            this.拼音码.HeaderText = "拼音码";
            this.拼音码.Name = "拼音码";
            this.拼音码.ReadOnly = true;
            this.拼音码.Width = 75;
            // 
            // 供应商分类
            // 
            this.供应商分类.DataPropertyName = "供应商分类";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.供应商分类.DefaultCellStyle = dataGridViewCellStyle5;
            this.供应商分类.HeaderText = "供应商分类";
            this.供应商分类.Name = "供应商分类";
            this.供应商分类.ReadOnly = true;
            this.供应商分类.Width = 90;
            // 
            // 地址
            // 
            this.地址.DataPropertyName = "地址";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.地址.DefaultCellStyle = dataGridViewCellStyle6;
            this.地址.HeaderText = "地址";
            this.地址.Name = "地址";
            this.地址.ReadOnly = true;
            this.地址.Width = 120;
            // 
            // 联系人
            // 
            this.联系人.DataPropertyName = "联系人";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.联系人.DefaultCellStyle = dataGridViewCellStyle7;
            this.联系人.HeaderText = "联系人";
            this.联系人.Name = "联系人";
            this.联系人.ReadOnly = true;
            this.联系人.Width = 70;
            // 
            // 联系电话
            // 
            this.联系电话.DataPropertyName = "联系电话";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.联系电话.DefaultCellStyle = dataGridViewCellStyle8;
            this.联系电话.HeaderText = "联系电话";
            this.联系电话.Name = "联系电话";
            this.联系电话.ReadOnly = true;
            // 
            // 联系电话2
            // 
            this.联系电话2.DataPropertyName = "联系电话2";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.联系电话2.DefaultCellStyle = dataGridViewCellStyle9;
            this.联系电话2.HeaderText = "联系电话2";
            this.联系电话2.Name = "联系电话2";
            this.联系电话2.ReadOnly = true;
            // 
            // 应付额
            // 
            this.应付额.DataPropertyName = "应付额";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.Red;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.Color.Red;
            this.应付额.DefaultCellStyle = dataGridViewCellStyle10;
            this.应付额.HeaderText = "应付额";
            this.应付额.Name = "应付额";
            this.应付额.ReadOnly = true;
            this.应付额.Width = 75;
            // 
            // 预付款
            // 
            this.预付款.DataPropertyName = "预付款";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.预付款.DefaultCellStyle = dataGridViewCellStyle11;
            this.预付款.HeaderText = "预付款";
            this.预付款.Name = "预付款";
            this.预付款.ReadOnly = true;
            this.预付款.Width = 75;
            // 
            // 期初应付额
            // 
            this.期初应付额.DataPropertyName = "期初应付额";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.期初应付额.DefaultCellStyle = dataGridViewCellStyle12;
            this.期初应付额.HeaderText = "期初应付额";
            this.期初应付额.Name = "期初应付额";
            this.期初应付额.ReadOnly = true;
            this.期初应付额.Width = 90;
            // 
            // 期初已付额
            // 
            this.期初已付额.DataPropertyName = "期初已付额";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.期初已付额.DefaultCellStyle = dataGridViewCellStyle13;
            this.期初已付额.HeaderText = "期初已付额";
            this.期初已付额.Name = "期初已付额";
            this.期初已付额.ReadOnly = true;
            this.期初已付额.Visible = false;
            this.期初已付额.Width = 90;
            // 
            // 期初欠款额
            // 
            this.期初欠款额.DataPropertyName = "期初欠款额";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.期初欠款额.DefaultCellStyle = dataGridViewCellStyle14;
            this.期初欠款额.HeaderText = "期初欠款额";
            this.期初欠款额.Name = "期初欠款额";
            this.期初欠款额.ReadOnly = true;
            this.期初欠款额.Visible = false;
            this.期初欠款额.Width = 90;
            // 
            // 期初优惠额
            // 
            this.期初优惠额.DataPropertyName = "期初优惠额";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.期初优惠额.DefaultCellStyle = dataGridViewCellStyle15;
            this.期初优惠额.HeaderText = "期初优惠额";
            this.期初优惠额.Name = "期初优惠额";
            this.期初优惠额.ReadOnly = true;
            this.期初优惠额.Visible = false;
            this.期初优惠额.Width = 90;
            // 
            // 期初预付额
            // 
            this.期初预付额.DataPropertyName = "期初预付额";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.期初预付额.DefaultCellStyle = dataGridViewCellStyle16;
            this.期初预付额.HeaderText = "期初预付额";
            this.期初预付额.Name = "期初预付额";
            this.期初预付额.ReadOnly = true;
            this.期初预付额.Width = 90;
            // 
            // 最近采购日期
            // 
            this.最近采购日期.DataPropertyName = "最近采购日期";
            dataGridViewCellStyle17.NullValue = null;
            this.最近采购日期.DefaultCellStyle = dataGridViewCellStyle17;
            this.最近采购日期.HeaderText = "最近采购日期";
            this.最近采购日期.Name = "最近采购日期";
            this.最近采购日期.ReadOnly = true;
            // 
            // 默认供应商
            // 
            this.默认供应商.DataPropertyName = "默认供应商";
            this.默认供应商.HeaderText = "默认供应商";
            this.默认供应商.Name = "默认供应商";
            this.默认供应商.ReadOnly = true;
            this.默认供应商.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.默认供应商.Width = 95;
            // 
            // 默认付款方式
            // 
            this.默认付款方式.DataPropertyName = "默认付款方式";
            this.默认付款方式.HeaderText = "默认付款方式";
            this.默认付款方式.Name = "默认付款方式";
            this.默认付款方式.ReadOnly = true;
            // 
            // 已停用
            // 
            this.已停用.DataPropertyName = "已停用";
            this.已停用.HeaderText = "已停用";
            this.已停用.Name = "已停用";
            this.已停用.ReadOnly = true;
            this.已停用.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.已停用.Width = 70;
            // 
            // 账号
            // 
            this.账号.DataPropertyName = "账号";
            this.账号.HeaderText = "账号";
            this.账号.Name = "账号";
            this.账号.ReadOnly = true;
            // 
            // 税号
            // 
            this.税号.DataPropertyName = "税号";
            this.税号.HeaderText = "税号";
            this.税号.Name = "税号";
            this.税号.ReadOnly = true;
            // 
            // 供应商备注
            // 
            this.供应商备注.DataPropertyName = "供应商备注";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.供应商备注.DefaultCellStyle = dataGridViewCellStyle18;
            this.供应商备注.HeaderText = "供应商备注";
            this.供应商备注.Name = "供应商备注";
            this.供应商备注.ReadOnly = true;
            this.供应商备注.Visible = false;
            // 
            // Frm_Supplier
            // 
            this.AcceptButton = this.btn_查询;
            this.ClientSize = new System.Drawing.Size(761, 441);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Name = "Frm_Supplier";
            this.Text = "供应商资料";
            this.Load += new System.EventHandler(this.FrmQ_Supplier_Load);
            this.Shown += new System.EventHandler(this.Frm_Supplier_Shown);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabControlPanel1.ResumeLayout(false);
            this.tabControlPanel1.PerformLayout();
            this.tabControlPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #region  加载函数
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
  
       #endregion

        #region 按钮事件

        private void FrmQ_Supplier_Load(object sender, EventArgs e)
        {
            Frame.Globals.Vars.GetInstance().FromFormInstance(this, "供应商", "供应商档案", "任务", "供应商资料");

            #region 初始化供应商列表
            //初始化供应商列表
            dgv_Main.RowHeadersWidth = 25;
            this.dgv_Main.ColumnHeadersHeight = this.dgv_Main.ColumnHeadersHeight + 2;

            #region  初始化列宽度

            Hashtable arr = Frame.Globals.GlobalMetod.SetColumnWidth("供应商ID,191,名称,191,拼音码,76,供应商分类,90,地址,120,联系人,70,联系电话,150,联系电话2,150,应付额,76,预付款,76,期初应付额,91,期初已付额,150,期初欠款额,91,期初优惠额,91,期初预付额,150,最近采购日期,150,默认供应商,95,默认付款方式,150,已停用,71,账号,150,税号,150,供应商备注,150");
            if (arr["供应商ID"] != null) 供应商ID.Width = (int)arr["供应商ID"];
            if (arr["名称"] != null) 名称.Width = (int)arr["名称"];
            if (arr["拼音码"] != null) 拼音码.Width = (int)arr["拼音码"];
            if (arr["供应商分类"] != null) 供应商分类.Width = (int)arr["供应商分类"];
            if (arr["地址"] != null) 地址.Width = (int)arr["地址"];
            if (arr["联系人"] != null) 联系人.Width = (int)arr["联系人"];
            if (arr["联系电话"] != null) 联系电话.Width = (int)arr["联系电话"];
            if (arr["联系电话2"] != null) 联系电话2.Width = (int)arr["联系电话2"];
            if (arr["应付额"] != null) 应付额.Width = (int)arr["应付额"];
            if (arr["预付款"] != null) 预付款.Width = (int)arr["预付款"];
            if (arr["期初应付额"] != null) 期初应付额.Width = (int)arr["期初应付额"];
            if (arr["期初已付额"] != null) 期初已付额.Width = (int)arr["期初已付额"];
            if (arr["期初欠款额"] != null) 期初欠款额.Width = (int)arr["期初欠款额"];
            if (arr["期初优惠额"] != null) 期初优惠额.Width = (int)arr["期初优惠额"];
            if (arr["期初预付额"] != null) this.期初预付额.Width = (int)arr["期初预付额"];
            if (arr["最近采购日期"] != null) this.最近采购日期.Width = (int)arr["最近采购日期"];
            if (arr["默认供应商"] != null) 默认供应商.Width = (int)arr["默认供应商"];
            if (arr["默认付款方式"] != null)默认付款方式.Width = (int)arr["默认付款方式"];
            if (arr["已停用"] != null) 已停用.Width = (int)arr["已停用"];
            if (arr["账号"] != null) 账号.Width = (int)arr["账号"];
            if (arr["税号"] != null)  税号.Width = (int)arr["税号"];
            if (arr["供应商备注"] != null) 供应商备注.Width = (int)arr["供应商备注"];
            #endregion

            dgvToolButton1.Initialization(dgv_Main);
            #endregion

            tabControlPanel1.Dock = DockStyle.Fill;
            tabControl1.Dock = DockStyle.Fill;

            btn_查询_Click(null, null);

            this.FrmBaseFrame_Load(sender, e);

        }
        #endregion
        /// <summary>
        /// 显示图形
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_图形_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedTab = tabItem_图形;
            if (lstv_供应商.LargeImageList != null)
            {
                lstv_供应商.LargeImageList.Images.Clear();
            }
            imageListMain.Images.Clear();

            

            lstv_供应商.Visible = true;
            lstv_供应商.BringToFront();
            lstv_供应商.View = View.LargeIcon;
            lstv_供应商.MultiSelect = false;
            imageListMain.ImageSize = new Size(48, 48);
            lstv_供应商.LargeImageList = imageListMain;

            lstv_供应商.LargeImageList.Images.Clear();
            trdTreeFun1.Nodes.Clear();

            lstv_供应商.Items.Clear();

            dgv_Main.Visible = false;

            ListViewItem imageItem;
            Globals.Instance.SetBusyInfo(50, "显示供应商", "正在显示供应商图形文件...", false);
            try
            {
                dtBuffer_供应商.DefaultView.Sort = "名称";
                if (dtBuffer_供应商.DefaultView.Count > 500)
                {
                    dtBuffer_供应商.DefaultView.RowFilter = "名称<>''";
                 }
                else
                {
                    dtBuffer_供应商.DefaultView.RowFilter = "名称<>'' and 已停用 = 0";
                }
                
                for (int i = 0; i < dtBuffer_供应商.DefaultView.Count; i++)
                {
                    Globals.Instance.SetBusyInfo(50 + (50 * i / dtBuffer_供应商.DefaultView.Count));
                    System.Drawing.Image image = System.Drawing.Image.FromStream(Frame.InterFace.ClassServiceInvoker.GetInstance().WebService.E_下载附件文件("供应商", dtBuffer_供应商.DefaultView[i]["供应商ID"].ToString()));

                    #region  加载样板
                    Bitmap Bitmap_证书 = new Bitmap(180, 240);
                    Graphics g = Graphics.FromImage(Bitmap_证书);
                    g.Clear(Color.White);

                    if (image != null)
                    {
                        if (image.Width / image.Height <= 0.75)
                        {
                            int _h = (int)(160 * image.Height / image.Width);
                            g.DrawImage(image, 10, (180 - _h) / 2, 160, _h);
                        }
                        else
                        {
                            int _w = (int)(180 * image.Width / image.Height);
                            g.DrawImage(image, (240 - _w) / 2, 10, _w, 180);
                        }
                        imageListMain.Images.Add(Bitmap_证书);
                    }
                    else
                    {
                        imageListMain.Images.Add(Frame.InterFace.ClassServiceInvoker.GetInstance().WebService.E_OpenBitmap("图片\\ItemsSetting.Frm_Supplier.供应商.jpg", "", "", ""));
                    }
                    #endregion

                    imageItem = new ListViewItem(dtBuffer_供应商.DefaultView[i]["名称"].ToString(), i, lstv_供应商.Groups[0]);
                    imageItem.Tag = dtBuffer_供应商.DefaultView[i]["供应商ID"].ToString();
                    lstv_供应商.Items.Add(imageItem);
                }
                if (lstv_供应商.CheckedItems.Count == 0)
                {
                    dgvToolButton1.Visible = false;
                }
                else
                {
                    dgvToolButton1.Text = lstv_供应商.CheckedItems.Count.ToString("F0");
                    dgvToolButton1.Visible = true;
                }
            }
            catch (Exception err)
            {
                Frame.InterFace.ClassServiceInvoker.GetInstance().ReportError(err, "Frm_Supplier_图形显示");
            }
            finally
            {
                Globals.Instance.CloseWaitNow();
            }

        }


        #region 编辑
        private void lstv_供应商_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (lstv_供应商.SelectedIndices.Count > 0)
            {
                Value_ID = lstv_供应商.SelectedItems[0].Tag.ToString();
                DataRow[] drs = dtBuffer_供应商.Select("供应商ID = '" + Value_ID + "'");
                if (drs.Length == 1)
                {
                    Value_Object = drs[0];
                }
                else if (drs.Length == 0)
                {
                    btn_查询_Click(null, null);
                    drs = dtBuffer_供应商.Select("供应商ID = '" + Value_ID + "'");
                    if (drs.Length == 1) Value_Object = drs[0];
                }
                Frm_Supplier_Update frm = new Frm_Supplier_Update("修改");
                frm.button1.Text = "修改";
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                {
                    this.btn_查询_Click(null, null);
                }
            }
        }
        private void dgv_Main_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                Value_ID = dgv_Main.Rows[e.RowIndex].Cells["供应商ID"].Value.ToString();
                Value_Object = dgv_Main.Rows[e.RowIndex];

                Frm_Supplier_Update frm = new Frm_Supplier_Update("修改");
                frm.button1.Text = "修改";
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                {
                    btn_查询_Click(null, null);
                }
            }
        }
        private void btn_修改_Click(object sender, EventArgs e)
        {
            if (dgv_Main.SelectedRows.Count > 0)
            {
                Value_ID = dgv_Main.SelectedRows[0].Cells["供应商ID"].Value.ToString();
                Value_Object = dgv_Main.SelectedRows[0];

                Frm_Supplier_Update frm = new Frm_Supplier_Update("修改");
                frm.button1.Text = "修改";
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                {
                    btn_查询_Click(null, null);
                }
            }
        }
        private void btn_新增_Click(object sender, EventArgs e)
        {
            Value_Object = null;
            Frm_Supplier_Update frm = new Frm_Supplier_Update("新增");
            frm.button1.Text = "新增";
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                btn_查询_Click(null, null);
            }
        }
        private void btn_复制新增_Click(object sender, EventArgs e)
        {
            if (dgv_Main.SelectedRows.Count > 0)
            {
                Value_ID = dgv_Main.SelectedRows[0].Cells["供应商ID"].Value.ToString();
                Value_Object = dgv_Main.SelectedRows[0];
                Frm_Supplier_Update frm = new Frm_Supplier_Update("新增");
                frm.button1.Text = "新增";
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                {
                    btn_查询_Click(null, null);
                }
            }
        }
        #endregion
        #region 删除
        /// <summary>
        /// 功能：删除操作
        /// </summary>
        private void btn_删除_Click(object sender, EventArgs e)
        {
            if (dgv_Main.SelectedRows.Count > 0)
            {
                Value_ID = dgv_Main.SelectedRows[0].Cells["供应商ID"].Value.ToString();
                DialogResult diag = RjMessageBox.Show("要删除供应商(" + dgv_Main.SelectedRows[0].Cells["名称"].Value.ToString()  + ")吗?", "警告", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                if (diag != DialogResult.OK) return;

                string str = Frame.InterFace.ClassServiceInvoker.GetInstance().WebService.GP_服务调用("[Dispatch].[procedure_Del_备货单_清单_清单选]", "'" + Value_ID.Replace("'", "''") + "','单位往来明细','3'," + Frame.Globals.Vars.登录信息.操作员ID + ",1,0,0,''", "");
                if (str != "OK")
                {
                    RjMessageBox.Show(str, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                KcBaseServiceClient kcService = Frame.InterFace.ClassServiceInvoker.GetInstance().KCService;

                UpdateGroupDataModel deleteDataModel = DeleteSetGencreatorExtend<UpdateGroupDataModel>.GetInstance(0).Delete("供应商", Value_ID);
                kcService.UpdateGroup(deleteDataModel);
                RjMessageBox.Show("删除成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                btn_查询_Click(null, null);
            }
        }

        #endregion

        #region 查询
        /// <summary>
        /// 功能：查询操作
        /// </summary>
        private void btn_查询_Click(object sender, EventArgs e)
        {
            KcBaseServiceClient kcService = Frame.InterFace.ClassServiceInvoker.GetInstance().KCService;

            MessageSearchDataModel messageSearchDataModel = new MessageSearchDataModel();

            StringBuilder sb = new StringBuilder();
            Frame.Class.condition cond = new Frame.Class.condition();

            sb.Append(string.Format(@"select * from  [供应商] 
where (供应商ID like '%{0}%' or 名称 like '%{0}%' or 拼音码 like '%{0}%' or 联系电话 like '%{0}%')", txt_供应商名称.Text.Trim().Replace("'", "''")));

            // 不在门店树中 显示所有的
            if (!Frame.Globals.Vars.IsGetTree || Frame.Globals.Vars.IsShow供应商(Guid.NewGuid().ToString()))
            {
                sb.Append(string.Format("and (exists(select TOP 10 1 from AccessRight where ObjectIden in('供应商') and UserId='{0}' and Ace4 like '%<Right ID=\"2\"%') or not exists(select TOP 10 1 from [AccessRight] where ObjectIden in('供应商')))", Frame.Globals.Vars.登录信息.操作员ID));
            }
            else
            {
                sb.Append(" and exists(select TOP 10 1 from ChildObject where UserId='" + Frame.Globals.Vars.登录信息.操作员ID + "' and ObjectType='供应商' and ObjectId=供应商.供应商ID)");
            }
            cond.DataSetObject = dtBuffer_供应商;
            cond.FillMethod.strKey = "供应商ID";
            cond.FillMethod.strTableName = "供应商";
            messageSearchDataModel = EntityDataModelConvertor<MessageSearchDataModel>.GetInstance().ConvertConditionToSearchDataModel(cond);

            try
            {
                SearchGroupResultDataModel searchGroupResultDataModel = kcService.SearchGroup("供应商", sb.ToString(), messageSearchDataModel);
                messageSearchDataModel = GroupWindbarFunc.GetInstanceFor<供应商>().Search(messageSearchDataModel);
                if (!searchGroupResultDataModel.Successful)
                {
                    RjMessageBox.Show(searchGroupResultDataModel.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    DataRow[] drarr;
                    if (Value_DataRows.Count > 0)
                    {
                        DataTable dt = dtBuffer_供应商.Copy();
                        dtBuffer_供应商.Clear();
                        foreach (string str in Value_DataRows)
                        {
                            drarr = dt.Select("供应商ID='" + str + "'");
                            if (drarr.Length > 0)
                            {
                                dtBuffer_供应商.ImportRow(drarr[0]);
                            }
                            else
                            {
                                DataRow dr_add = dtBuffer_供应商.NewRow();
                                dtBuffer_供应商.Rows.Add(dr_add);
                                dr_add["供应商ID"] = str;
                            }
                        }
                    }
                    else
                    {
                        dtBuffer_供应商.Clear();
                    }
                    string filter = "";
                    if (不在权限范围内显示ToolStripMenuItem.Checked == false)
                    {
                        filter = " AND USERID = " + Frame.Globals.Vars.登录信息.操作员ID + "";
                    }
                    string filterString =  "USERID = " + Frame.Globals.Vars.登录信息.操作员ID + " AND ObjectType = '供应商'";
                    DataRow[] rows = Vars.DataSet_权限.Tables["ChildObject"].Select(filterString);

                    #region  使用ChildObject表来确定显示的行数据
                    foreach (DataRow rowEach in rows)
                    {
                        if (rowEach.RowState == DataRowState.Added || rowEach.RowState == DataRowState.Unchanged || rowEach.RowState == DataRowState.Modified)
                        {
                            filter = filter + " OR 供应商ID='" + rowEach["ObjectID"].ToString() + "'";
                        }
                    }
                    #endregion


                    dtBuffer_供应商.DefaultView.RowFilter = " 1=2" + filter;
                    dtBuffer_供应商.DefaultView.Sort = "供应商ID";

                    messageSearchDataModel.FillData(dtBuffer_供应商.DefaultView, "供应商ID");

                    
                    dtBuffer_供应商.AcceptChanges();

                    if (dtBuffer_供应商.DefaultView.Count == 0 && sender == btn_查询 && txt_供应商名称.Text.Trim() != "")
                    {
                        dtBuffer_供应商.DefaultView.RowFilter = "";
                        btn_图形_Click(null, null);
                        return;
                    }
                    dgv_Main.Visible = true;
                    dgv_Main.BringToFront();
                    dgvToolButton1.Visible = true;
                    dgv_Main.DataSource = dtBuffer_供应商.DefaultView;
                    lstv_供应商.LargeImageList = null;

                    btn_合计信息_Click(null, null);

                    ClassFontInfo[] arrayClassFontInfo = new ClassFontInfo[] { 
                        new ClassFontInfo( "lb_合计_应收金额", "应收金额" ), new ClassFontInfo( "lb_合计_已收款额", "已收款额" ),
                        new ClassFontInfo( "lb_合计_未收款额", "未收款额" ), new ClassFontInfo( "lb_合计_预收款额", "预收款额" ),
                        new ClassFontInfo( "lb_合计_优惠额", "优惠额" ), new ClassFontInfo( "btn_门店编辑器_Category", "分类" )
                    };
                    foreach (ClassFontInfo fontInfo in arrayClassFontInfo)
                    {
                        m_MainManager.Setlabel_Visible(Frame.Globals.Vars.j_Value_Current_权限对象明细, new Label[] { Controls.Find(fontInfo.Name, true)[0] as Label }, fontInfo.MingCeng);
                    }
                }
            }
            catch (Exception err)
            {
                Frame.InterFace.ClassServiceInvoker.GetInstance().ReportError(err, "查询供应商");
            }
            Frame.Globals.GlobalMetod.OpenXl(this);
        }
        #endregion

        private void Frm_Supplier_Shown(object sender, EventArgs e)
        {
            if (Vars._登录用户数据库._登录帐套.StartsWith("硅宇服饰") || Vars._登录用户数据库._登录帐套.StartsWith("Test"))
            {
                btn_导入数据.Visible = true;
            }
        }


        private void btn_导入数据_Click(object sender, EventArgs e)
        {
            Frm_ExporUpdateInfoFromExcel frmexpertrepertory = new Frm_ExporUpdateInfoFromExcel("货品资料", Frm_ExporUpdateInfoFromExcel.ImportType.UpdateForm);

            frmexpertrepertory.ShowDialog();
        }
    }
}
