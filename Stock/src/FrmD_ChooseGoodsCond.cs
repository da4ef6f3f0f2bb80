/*
 * Dialog that lets the user pick which goods a stock-take batch should cover, and hands the choice
 * back through public fields. The caller sets _sPanDianID and _sLibID. On load, the second tab
 * lists goods in that warehouse that no batch of this stock-take holds yet. The first tab lists
 * goods of the categories checked in the tree, whenever the query button or OK is pressed. Both
 * tabs go through Get_库存商品, which wraps a condition string in one grouped stock query. On OK the
 * form fills _sCond with a readable description and _sSQL with the condition text for the active
 * tab, then closes with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using RightManage;
namespace Stock
{
    /// <summary>
    /// 查询商品
    /// </summary>
    public class FrmD_ChooseGoodsCond  :Frame.FrmBaseDialog
    {
        /// <summary>
        /// Owns the tree, total boxes, tool buttons and tab items created with it, so Dispose
        /// releases them together.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 盘点ID
        /// </summary>
        public string _sPanDianID;

        /// <summary>
        /// 仓库ID
        /// </summary>
        public string _sLibID;

        /// <summary>
        /// SQL
        /// </summary>
        public string _sSQL;

        /// <summary>
        /// 自定义条件
        /// </summary>
        public string _sCond;

        /// <summary>
        /// Releases the components container only on an explicit dispose, then lets the base dialog
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The panels and btn_Ok come from the base dialog and are only resized or rewired here.
        /// btn_Ok's DialogResult is set to None so that closing goes through btn_Ok_Click, and
        /// KeyPreview lets the form see Escape first.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panel_Tree = new System.Windows.Forms.Panel();
            this.tree_分类 = new Common.GoodsTree(this.components);
            this.btn_查询 = new DevComponents.DotNetBar.ButtonX();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.panel_合计1 = new System.Windows.Forms.Panel();
            this.lb_合计 = new System.Windows.Forms.Label();
            this.txt_合计 = new Frame.TextBoxLine(this.components);
            this.btn_工具 = new Frame.MyControls.dgvToolButton(this.components);
            this.tabC_Main = new DevComponents.DotNetBar.TabControl();
            this.tabItem_自选商品 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.dgv_Second = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.tabItem_剩余商品 = new DevComponents.DotNetBar.TabItem(this.components);
            this.panel_合计2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_剩余合计 = new Frame.TextBoxLine(this.components);
            this.dgvToolButton1 = new Frame.MyControls.dgvToolButton(this.components);
            this.商品_商品ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品_拼音码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品_品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品_规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品_单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品_品牌 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.剩余库存数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品_条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品_分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品_商品备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.拼音码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品牌 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.库存数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabControlPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            this.panel_Tree.SuspendLayout();
            this.panel_合计1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabC_Main)).BeginInit();
            this.tabC_Main.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Second)).BeginInit();
            this.panel_合计2.SuspendLayout();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.label7);
            this.panel_Bottom.Controls.Add(this.label6);
            this.panel_Bottom.Location = new System.Drawing.Point(0, 406);
            this.panel_Bottom.Size = new System.Drawing.Size(718, 44);
            this.panel_Bottom.Controls.SetChildIndex(this.label6, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.panel_BottomBtn, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.label7, 0);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(477, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(718, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(628, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(718, 40);
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.tabC_Main);
            this.panel_Main.Size = new System.Drawing.Size(718, 450);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.tabC_Main, 0);
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.dgv_Main);
            this.tabControlPanel1.Controls.Add(this.panel_合计1);
            this.tabControlPanel1.Controls.Add(this.panel_Tree);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Location = new System.Drawing.Point(0, 27);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel1.Size = new System.Drawing.Size(718, 379);
            this.tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanel1.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel1.Style.GradientAngle = 90;
            this.tabControlPanel1.TabIndex = 1;
            this.tabControlPanel1.TabItem = this.tabItem_自选商品;
            // 
            // dgv_Main
            // 
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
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
            this.商品ID,
            this.拼音码,
            this.品名,
            this.规格,
            this.单位,
            this.品牌,
            this.库存数量,
            this.条码,
            this.分类,
            this.商品备注});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Main.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_Main.Location = new System.Drawing.Point(236, 1);
            this.dgv_Main.MultiSelect = false;
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.ReadOnly = true;
            this.dgv_Main.RowHeadersWidth = 25;
            this.dgv_Main.RowTemplate.Height = 23;
            this.dgv_Main.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Main.Size = new System.Drawing.Size(481, 347);
            this.dgv_Main.TabIndex = 10;
            // 
            // panel_Tree
            // 
            this.panel_Tree.BackColor = System.Drawing.Color.Transparent;
            this.panel_Tree.Controls.Add(this.tree_分类);
            this.panel_Tree.Controls.Add(this.btn_查询);
            this.panel_Tree.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel_Tree.Location = new System.Drawing.Point(1, 1);
            this.panel_Tree.Name = "panel_Tree";
            this.panel_Tree.Size = new System.Drawing.Size(235, 377);
            this.panel_Tree.TabIndex = 11;
            // 
            // tree_分类
            // 
            this.tree_分类.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tree_分类.CheckBoxes = true;
            this.tree_分类.HideSelection = false;
            this.tree_分类.ItemHeight = 20;
            this.tree_分类.Location = new System.Drawing.Point(1, 1);
            this.tree_分类.Name = "tree_分类";
            this.tree_分类.Size = new System.Drawing.Size(234, 343);
            this.tree_分类.TabIndex = 15;
            // 
            // btn_查询
            // 
            this.btn_查询.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_查询.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_查询.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_查询.Location = new System.Drawing.Point(65, 348);
            this.btn_查询.Name = "btn_查询";
            this.btn_查询.Size = new System.Drawing.Size(103, 24);
            this.btn_查询.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
            this.btn_查询.TabIndex = 14;
            this.btn_查询.Text = "仅查询自选商品";
            this.btn_查询.Click += new System.EventHandler(this.btn_查询_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.Red;
            this.label6.Location = new System.Drawing.Point(12, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(49, 14);
            this.label6.TabIndex = 6;
            this.label6.Text = "分类：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.Location = new System.Drawing.Point(56, 9);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(269, 12);
            this.label7.TabIndex = 7;
            this.label7.Text = "每分类前面的数字表示为此分类的未盘点商品数";
            // 
            // panel_合计1
            // 
            this.panel_合计1.BackColor = System.Drawing.Color.Transparent;
            this.panel_合计1.Controls.Add(this.lb_合计);
            this.panel_合计1.Controls.Add(this.txt_合计);
            this.panel_合计1.Controls.Add(this.btn_工具);
            this.panel_合计1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_合计1.Location = new System.Drawing.Point(236, 348);
            this.panel_合计1.Name = "panel_合计1";
            this.panel_合计1.Size = new System.Drawing.Size(481, 30);
            this.panel_合计1.TabIndex = 12;
            // 
            // lb_合计
            // 
            this.lb_合计.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lb_合计.AutoSize = true;
            this.lb_合计.Location = new System.Drawing.Point(3, 8);
            this.lb_合计.Name = "lb_合计";
            this.lb_合计.Size = new System.Drawing.Size(35, 14);
            this.lb_合计.TabIndex = 5;
            this.lb_合计.Text = "合计";
            // 
            // txt_合计
            // 
            this.txt_合计.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_合计.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.txt_合计.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_合计.Border.BorderBottomColor = System.Drawing.Color.Black;
            this.txt_合计.Border.BorderBottomWidth = 1;
            this.txt_合计.Border.Class = "TextBoxBorder";
            this.txt_合计.LineColor = System.Drawing.Color.Black;
            this.txt_合计.Location = new System.Drawing.Point(44, 4);
            this.txt_合计.Name = "txt_合计";
            this.txt_合计.ReadOnly = true;
            this.txt_合计.Size = new System.Drawing.Size(362, 17);
            this.txt_合计.TabIndex = 6;
            // 
            // btn_工具
            // 
            this.btn_工具.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_工具.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_工具.dgv_Using = this.dgv_Main;
            this.btn_工具.ExcelCaption = null;
            this.btn_工具.isToExcelAndPrint = true;
            this.btn_工具.Location = new System.Drawing.Point(412, 4);
            this.btn_工具.menuLocation = System.Windows.Forms.ToolStripDropDownDirection.Default;
            this.btn_工具.Name = "btn_工具";
            this.btn_工具.NoShowColumns = "";
            this.btn_工具.Size = new System.Drawing.Size(59, 23);
            this.btn_工具.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
            this.btn_工具.TabIndex = 7;
            this.btn_工具.Text = "工具";
            this.btn_工具.TheEndText = "";
            this.btn_工具.TheHeaderText = "";
            // 
            // tabC_Main
            // 
            this.tabC_Main.BackColor = System.Drawing.Color.Transparent;
            this.tabC_Main.CanReorderTabs = true;
            this.tabC_Main.Controls.Add(this.tabControlPanel1);
            this.tabC_Main.Controls.Add(this.tabControlPanel2);
            this.tabC_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabC_Main.Location = new System.Drawing.Point(0, 0);
            this.tabC_Main.Name = "tabC_Main";
            this.tabC_Main.SelectedTabFont = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.tabC_Main.SelectedTabIndex = 0;
            this.tabC_Main.Size = new System.Drawing.Size(718, 406);
            this.tabC_Main.Style = DevComponents.DotNetBar.eTabStripStyle.Office2007Dock;
            this.tabC_Main.TabIndex = 15;
            this.tabC_Main.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabC_Main.Tabs.Add(this.tabItem_自选商品);
            this.tabC_Main.Tabs.Add(this.tabItem_剩余商品);
            // 
            // tabItem_自选商品
            // 
            this.tabItem_自选商品.AttachedControl = this.tabControlPanel1;
            this.tabItem_自选商品.Name = "tabItem_自选商品";
            this.tabItem_自选商品.Text = "自选商品";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.dgv_Second);
            this.tabControlPanel2.Controls.Add(this.panel_合计2);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Location = new System.Drawing.Point(0, 27);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.Size = new System.Drawing.Size(718, 379);
            this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanel2.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabIndex = 2;
            this.tabControlPanel2.TabItem = this.tabItem_剩余商品;
            // 
            // dgv_Second
            // 
            this.dgv_Second.AllowUserToAddRows = false;
            this.dgv_Second.AllowUserToDeleteRows = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Second.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_Second.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Second.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.商品_商品ID,
            this.商品_拼音码,
            this.商品_品名,
            this.商品_规格,
            this.商品_单位,
            this.商品_品牌,
            this.剩余库存数量,
            this.商品_条码,
            this.商品_分类,
            this.商品_商品备注});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Second.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgv_Second.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Second.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_Second.Location = new System.Drawing.Point(1, 1);
            this.dgv_Second.MultiSelect = false;
            this.dgv_Second.Name = "dgv_Second";
            this.dgv_Second.ReadOnly = true;
            this.dgv_Second.RowHeadersWidth = 25;
            this.dgv_Second.RowTemplate.Height = 23;
            this.dgv_Second.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Second.Size = new System.Drawing.Size(716, 347);
            this.dgv_Second.TabIndex = 11;
            // 
            // tabItem_剩余商品
            // 
            this.tabItem_剩余商品.AttachedControl = this.tabControlPanel2;
            this.tabItem_剩余商品.Name = "tabItem_剩余商品";
            this.tabItem_剩余商品.Text = "全部剩余商品(库存数量>0)";
            // 
            // panel_合计2
            // 
            this.panel_合计2.BackColor = System.Drawing.Color.Transparent;
            this.panel_合计2.Controls.Add(this.label1);
            this.panel_合计2.Controls.Add(this.txt_剩余合计);
            this.panel_合计2.Controls.Add(this.dgvToolButton1);
            this.panel_合计2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_合计2.Location = new System.Drawing.Point(1, 348);
            this.panel_合计2.Name = "panel_合计2";
            this.panel_合计2.Size = new System.Drawing.Size(716, 30);
            this.panel_合计2.TabIndex = 13;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 14);
            this.label1.TabIndex = 5;
            this.label1.Text = "合计";
            // 
            // txt_剩余合计
            // 
            this.txt_剩余合计.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_剩余合计.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.txt_剩余合计.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_剩余合计.Border.BorderBottomColor = System.Drawing.Color.Black;
            this.txt_剩余合计.Border.BorderBottomWidth = 1;
            this.txt_剩余合计.Border.Class = "TextBoxBorder";
            this.txt_剩余合计.LineColor = System.Drawing.Color.Black;
            this.txt_剩余合计.Location = new System.Drawing.Point(44, 4);
            this.txt_剩余合计.Name = "txt_剩余合计";
            this.txt_剩余合计.ReadOnly = true;
            this.txt_剩余合计.Size = new System.Drawing.Size(597, 17);
            this.txt_剩余合计.TabIndex = 6;
            // 
            // dgvToolButton1
            // 
            this.dgvToolButton1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.dgvToolButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvToolButton1.dgv_Using = this.dgv_Second;
            this.dgvToolButton1.ExcelCaption = null;
            this.dgvToolButton1.isToExcelAndPrint = true;
            this.dgvToolButton1.Location = new System.Drawing.Point(647, 4);
            this.dgvToolButton1.menuLocation = System.Windows.Forms.ToolStripDropDownDirection.Default;
            this.dgvToolButton1.Name = "dgvToolButton1";
            this.dgvToolButton1.NoShowColumns = "";
            this.dgvToolButton1.Size = new System.Drawing.Size(59, 23);
            this.dgvToolButton1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
            this.dgvToolButton1.TabIndex = 7;
            this.dgvToolButton1.Text = "工具";
            this.dgvToolButton1.TheEndText = "";
            this.dgvToolButton1.TheHeaderText = "";
            // 
            // 商品_商品ID
            // 
            this.商品_商品ID.DataPropertyName = "商品ID";
            this.商品_商品ID.HeaderText = "商品ID";
            this.商品_商品ID.Name = "商品_商品ID";
            this.商品_商品ID.ReadOnly = true;
            this.商品_商品ID.Visible = false;
            // 
            // 商品_拼音码
            // 
            this.商品_拼音码.DataPropertyName = "拼音码";
            this.商品_拼音码.HeaderText = "拼音码";
            this.商品_拼音码.Name = "商品_拼音码";
            this.商品_拼音码.ReadOnly = true;
            this.商品_拼音码.Width = 80;
            // 
            // 商品_品名
            // 
            this.商品_品名.DataPropertyName = "品名";
            this.商品_品名.HeaderText = "品名";
            this.商品_品名.Name = "商品_品名";
            this.商品_品名.ReadOnly = true;
            this.商品_品名.Width = 180;
            // 
            // 商品_规格
            // 
            this.商品_规格.DataPropertyName = "规格";
            this.商品_规格.HeaderText = "规格";
            this.商品_规格.Name = "商品_规格";
            this.商品_规格.ReadOnly = true;
            // 
            // 商品_单位
            // 
            this.商品_单位.DataPropertyName = "单位";
            this.商品_单位.HeaderText = "单位";
            this.商品_单位.Name = "商品_单位";
            this.商品_单位.ReadOnly = true;
            this.商品_单位.Width = 50;
            // 
            // 商品_品牌
            // 
            this.商品_品牌.DataPropertyName = "品牌";
            this.商品_品牌.HeaderText = "品牌";
            this.商品_品牌.Name = "商品_品牌";
            this.商品_品牌.ReadOnly = true;
            this.商品_品牌.Visible = false;
            // 
            // 剩余库存数量
            // 
            this.剩余库存数量.DataPropertyName = "库存数量";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N4";
            this.剩余库存数量.DefaultCellStyle = dataGridViewCellStyle4;
            this.剩余库存数量.HeaderText = "库存数量";
            this.剩余库存数量.Name = "剩余库存数量";
            this.剩余库存数量.ReadOnly = true;
            this.剩余库存数量.Width = 80;
            // 
            // 商品_条码
            // 
            this.商品_条码.DataPropertyName = "条码";
            this.商品_条码.HeaderText = "条码";
            this.商品_条码.Name = "商品_条码";
            this.商品_条码.ReadOnly = true;
            this.商品_条码.Visible = false;
            this.商品_条码.Width = 120;
            // 
            // 商品_分类
            // 
            this.商品_分类.DataPropertyName = "分类";
            this.商品_分类.HeaderText = "分类";
            this.商品_分类.Name = "商品_分类";
            this.商品_分类.ReadOnly = true;
            // 
            // 商品_商品备注
            // 
            this.商品_商品备注.DataPropertyName = "商品备注";
            this.商品_商品备注.HeaderText = "商品备注";
            this.商品_商品备注.Name = "商品_商品备注";
            this.商品_商品备注.ReadOnly = true;
            // 
            // 商品ID
            // 
            this.商品ID.DataPropertyName = "商品ID";
            this.商品ID.HeaderText = "商品ID";
            this.商品ID.Name = "商品ID";
            this.商品ID.ReadOnly = true;
            this.商品ID.Visible = false;
            // 
            // 拼音码
            // 
            this.拼音码.DataPropertyName = "拼音码";
            this.拼音码.HeaderText = "拼音码";
            this.拼音码.Name = "拼音码";
            this.拼音码.ReadOnly = true;
            this.拼音码.Width = 80;
            // 
            // 品名
            // 
            this.品名.DataPropertyName = "品名";
            this.品名.HeaderText = "品名";
            this.品名.Name = "品名";
            this.品名.ReadOnly = true;
            this.品名.Width = 180;
            // 
            // 规格
            // 
            this.规格.DataPropertyName = "规格";
            this.规格.HeaderText = "规格";
            this.规格.Name = "规格";
            this.规格.ReadOnly = true;
            // 
            // 单位
            // 
            this.单位.DataPropertyName = "单位";
            this.单位.HeaderText = "单位";
            this.单位.Name = "单位";
            this.单位.ReadOnly = true;
            this.单位.Width = 50;
            // 
            // 品牌
            // 
            this.品牌.DataPropertyName = "品牌";
            this.品牌.HeaderText = "品牌";
            this.品牌.Name = "品牌";
            this.品牌.ReadOnly = true;
            this.品牌.Visible = false;
            // 
            // 库存数量
            // 
            this.库存数量.DataPropertyName = "库存数量";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N4";
            this.库存数量.DefaultCellStyle = dataGridViewCellStyle6;
            this.库存数量.HeaderText = "库存数量";
            this.库存数量.Name = "库存数量";
            this.库存数量.ReadOnly = true;
            this.库存数量.Width = 80;
            // 
            // 条码
            // 
            this.条码.DataPropertyName = "条码";
            this.条码.HeaderText = "条码";
            this.条码.Name = "条码";
            this.条码.ReadOnly = true;
            this.条码.Visible = false;
            this.条码.Width = 120;
            // 
            // 分类
            // 
            this.分类.DataPropertyName = "分类";
            this.分类.HeaderText = "分类";
            this.分类.Name = "分类";
            this.分类.ReadOnly = true;
            // 
            // 商品备注
            // 
            this.商品备注.DataPropertyName = "商品备注";
            this.商品备注.HeaderText = "商品备注";
            this.商品备注.Name = "商品备注";
            this.商品备注.ReadOnly = true;
            // 
            // FrmD_ChooseGoodsCond
            // 
            this.ClientSize = new System.Drawing.Size(718, 490);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.KeyPreview = true;
            this.MaximizeBox = true;
            this.Name = "FrmD_ChooseGoodsCond";
            this.Text = "查询商品";
            this.Load += new System.EventHandler(this.FrmD_ChooseGoodsCond_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmD_ChooseGoodsCond_KeyDown);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_Bottom.PerformLayout();
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabC_Main)).EndInit();
            this.tabC_Main.ResumeLayout(false);
            this.tabControlPanel1.ResumeLayout(false);
            this.panel_合计1.ResumeLayout(false);
            this.panel_合计1.PerformLayout();
            this.panel_Tree.ResumeLayout(false);
            this.tabControlPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Second)).EndInit();
            this.panel_合计2.ResumeLayout(false);
            this.panel_合计2.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// dgv_Main shows the first tab's result and dgv_Second the second's; both are read-only
        /// with single full-row selection.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private DevComponents.DotNetBar.ButtonX btn_查询;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private DevComponents.DotNetBar.TabControl tabC_Main;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private System.Windows.Forms.Panel panel_Tree;
        private DevComponents.DotNetBar.TabItem tabItem_自选商品;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem_剩余商品;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Second;
        private Common.GoodsTree tree_分类;
        private System.Windows.Forms.Panel panel_合计1;
        private System.Windows.Forms.Label lb_合计;
        private Frame.TextBoxLine txt_合计;
        private Frame.MyControls.dgvToolButton btn_工具;
        private System.Windows.Forms.Panel panel_合计2;
        private System.Windows.Forms.Label label1;
        private Frame.TextBoxLine txt_剩余合计;
        private Frame.MyControls.dgvToolButton dgvToolButton1;
        /// <summary>
        /// Columns prefixed 商品_ belong to dgv_Second and the unprefixed ones to dgv_Main. Both sets
        /// bind by DataPropertyName to the aliases of the query in Get_库存商品, so renaming an alias
        /// there leaves the matching column empty.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品_商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品_拼音码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品_品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品_规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品_单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品_品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 剩余库存数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品_条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品_分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品_商品备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 拼音码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 库存数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品备注;

        #region  窗体初始化

        /// <summary>
        /// 窗体初始化
        /// </summary>
        public FrmD_ChooseGoodsCond()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }
        #endregion

        #region  加载窗体

        /// <summary>
        /// 加载窗体
        /// </summary>
        private void FrmD_ChooseGoodsCond_Load(object sender, EventArgs e)
        {
            tree_分类.Refresh_Tree();
            // This must run before any DataSource is set. With auto-generation off, only the
            // designer columns appear, each filled through its DataPropertyName.
            this.dgv_Main.AutoGenerateColumns = this.dgv_Second.AutoGenerateColumns = false;
            // Load reads _sPanDianID and _sLibID here, so the caller must set them before showing
            // the form.
            InitDgvSecondContent();
        }
        #endregion

        #region  SQL文本转义

        /// <summary>
        /// 转义SQL文本中的单引号
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Doubles single quotes so the value can sit inside a '...' literal. A null input
            // stays null, and string.Concat then adds nothing for it.
            return value == null ? null : value.Replace("'", "''");
        }
        #endregion

        #region  库存商品查询

        /// <summary>
        /// 当前仓库中满足库存条件(对 NowLib 的条件)的商品，按商品合计库存数量
        /// </summary>
        private DataTable Get_库存商品(string cond)
        {
            // Sums 数量 per goods over the warehouse's NowLib rows whose 库存ID passes cond, so cond
            // is evaluated against NowLib and may use its columns, such as 商品ID. Groups that net
            // to zero are dropped. The warehouse ID is given as the argument after the text, for
            // @p0, and int.Parse throws if _sLibID is null or not a whole number.
            DataSet ds = Parameters.ParamSql.GetDataSet("select g.商品ID, g.拼音码, g.品名, g.规格, g.单位, g.品牌, sum(n.数量) as 库存数量, g.条码, g.分类编号 as 分类, g.商品备注"
                + " from NowLib n join zyh_商品资料 g on g.商品ID=n.商品ID"
                + " where n.仓库ID=@p0 and n.库存ID in (select 库存ID from NowLib where " + cond + ")"
                + " group by g.商品ID, g.拼音码, g.品名, g.规格, g.单位, g.品牌, g.条码, g.分类编号, g.商品备注 having sum(n.数量)<>0 order by g.商品ID",
                int.Parse(_sLibID));
            // A null DataSet gives a null table, which leaves the grid empty with RowCount at 0.
            return ds != null ? ds.Tables[0] : null;
        }
        #endregion

        #region  初始化剩余

        /// <summary>
        /// 剩余商品：本次盘点在当前仓库还没有进入任何盘点批的商品
        /// </summary>
        private string GetCond_剩余()
        {
            // Both IDs pass through int.Parse before being joined in, so only digits enter the
            // text; e.g. stock-take 5 and warehouse 2 end the condition with p.盘点ID=5 and
            // p.仓库ID=2).
            return "商品ID not in (select d.商品ID from PanDianDetail d join PanDianPi p on p.盘点批ID=d.盘点批ID where p.盘点ID=" + int.Parse(_sPanDianID)
                + " and p.仓库ID=" + int.Parse(_sLibID) + ")";
        }

        private void InitDgvSecondContent()
        {
            dgv_Second.DataSource = Get_库存商品(GetCond_剩余());
            // RowCount is the number of goods rows; the sum is read from the column named 剩余库存数量,
            // which is the dgv_Second column bound to 库存数量.
            txt_剩余合计.Text = "合计  数量:" + dgv_Second.RowCount + "  库存数量:" +  Frame.CommFun.GetSumFrom_Dgv(this.dgv_Second, "剩余库存数量", "");
        }
        #endregion

        #region  查询条件

        /// <summary>
        /// 勾选分类(分类编号及其下级)的商品条件；没有勾选时为全部商品
        /// </summary>
        private string GetCond()
        {
            // The result is split on commas and each part is used as a category code prefix, so a
            // parent code also matches its subcategories; e.g. 01,0203 gives x.分类编号 like '01%' or
            // x.分类编号 like '0203%'.
            string codes = tree_分类.GetSelectSQL("分类编号", true);
            if (codes == "")
            {
                // No checked category means no restriction, so every goods with stock in the
                // warehouse qualifies.
                return "1=1";
            }
            List<string> likes = new List<string>();
            foreach (string code in codes.Split(','))
            {
                // EscapeSql doubles any quote in the code so it cannot end the literal early.
                likes.Add("x.分类编号 like '" + EscapeSql(code) + "%'");
            }
            return "商品ID in (select x.商品ID from zyh_商品资料 x where " + string.Join(" or ", likes.ToArray()) + ")";
        }
        #endregion

        #region  刷新数据

        private void RefreshData()
        {
            dgv_Main.DataSource = Get_库存商品(GetCond());
            // Same total as the second tab, but summing the dgv_Main column named 库存数量.
            txt_合计.Text = "合计  数量:" + dgv_Main.RowCount + "  库存数量:" +  Frame.CommFun.GetSumFrom_Dgv(this.dgv_Main, "库存数量", "");
        }
        #endregion

        #region  点击“确定”按钮
        /// <summary>
        /// Because btn_Ok has DialogResult None, the dialog closes only when this handler sets OK.
        /// _sCond receives the readable description and _sSQL the condition text; callers read both
        /// after an OK result.
        /// </summary>
        private  void btn_Ok_Click(object sender, System.EventArgs e)
        {
            _sCond = "";
            _sSQL = "";
            if (tabC_Main.SelectedTab == tabItem_自选商品)
            {
                // Re-queries first, so the category checks in effect right now are what get
                // validated; an empty result keeps the dialog open.
                RefreshData();
                if (dgv_Main.RowCount < 1)
                {
                    MessageBox.Show("没有符合条件的数据，请重新选择", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                _sCond = GetSQLString();
                _sSQL = GetCond();
            }
            else if (tabC_Main.SelectedTab == tabItem_剩余商品)
            {
                _sCond = "全部剩余商品(库存数量>0)";
                _sSQL = GetCond_剩余();
            }

            // Still empty only when neither tab item is selected.
            if (_sCond == "")
            {
                return; //无数据
            }
            if (_sSQL != "")
            {
                this.DialogResult = DialogResult.OK; //关闭窗体
            }
        }
        #endregion

        #region  获取条件说明
        /// <summary>
        /// 勾选的分类名称，作为盘点批的商品条件说明
        /// </summary>
        private string GetSQLString()
        {
            List<string> names = new List<string>();
            Get_勾选分类名称(tree_分类.Nodes, names);
            // With no checked category node the description is 全部商品.
            return names.Count == 0 ? "全部商品" : "分类：" + string.Join(",", names.ToArray());
        }

        /// <summary>
        /// Walks the tree depth-first. A checked node tagged as a goods category adds its full path
        /// and its children are skipped, so a checked parent is named once rather than alongside
        /// each checked child. Any other node is searched further.
        /// </summary>
        private void Get_勾选分类名称(TreeNodeCollection nodes, List<string> names)
        {
            foreach (TreeNode node in nodes)
            {
                if (node.Checked && node.Tag is Parameters.o_GoodsType)
                {
                    names.Add(tree_分类.getFullPathName(node));
                    continue;
                }
                Get_勾选分类名称(node.Nodes, names);
            }
        }
        #endregion

        #region  单击查询按钮

        /// <summary>
        /// 单击查询按钮
        /// </summary>
        private void btn_查询_Click(object sender, System.EventArgs e)
        {
            // Only the first tab is re-queried here; the second tab's list is loaded once, at form
            // load.
            RefreshData();
        }
        #endregion

        #region  按键按下事件

        /// <summary>
        /// 按键按下事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmD_ChooseGoodsCond_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // KeyPreview is true, so Escape reaches the form even when a grid or the tree has
                // focus.
                this.DialogResult = DialogResult.Cancel;
            }
        }
        #endregion
    }
}
