/*
 * Lays out the goods settings screen and holds the state its handlers share. InitializeComponent
 * builds a search bar (name, pinyin code and barcode boxes, a MagicQuery, a row-count combo and
 * the 特定商品 filter button), a category tree on the left, a read-only goods grid and two context
 * menus, and wires every control event to the form's handlers. Those handlers read the fields
 * declared below: the filter kind, the load flags, the reselection targets and the price-tag
 * queue. Most actions end in RefreshData, which reloads the grid from these fields and the search
 * boxes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Common;
using Frame;

namespace ItemsSetting
{
    public partial class Frm_Goods : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Grid columns bind by DataPropertyName, so data source column names must match.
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
            panel1 = new System.Windows.Forms.Panel();
            Query_商品 = new Common.MagicQuery();
            dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            标识 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            商品ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            商家编码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            副单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            零售价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            参考售价1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            参考售价2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            参考售价3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            商品折扣 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            特价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            积分金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            特价商品 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            是否不计算库存 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            预警下限 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            库存数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            最低限价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            普通限价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            默认进价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            品牌 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            拼音码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            是否已停用 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            是否启用序列号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            分类编号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            商品备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            btn_特定商品 = new DevComponents.DotNetBar.ButtonX();
            cb_数量显示类型 = new Common.MyComboBox();
            ci_前100名 = new DevComponents.Editors.ComboItem();
            ci_前1000名 = new DevComponents.Editors.ComboItem();
            ci_全部显示 = new DevComponents.Editors.ComboItem();
            lb_顾客名称 = new System.Windows.Forms.Label();
            txt_品名 = new Frame.TextNumBox();
            label2 = new System.Windows.Forms.Label();
            lb_拼音码 = new System.Windows.Forms.Label();
            txt_条码 = new Frame.TextNumBox();
            txt_拼音码 = new Frame.TextNumBox();
            Menu_功能 = new System.Windows.Forms.ContextMenuStrip(this.components);
            MenuItem_打印价签 = new System.Windows.Forms.ToolStripMenuItem();
            menuItem添加到价签打印列表 = new System.Windows.Forms.ToolStripMenuItem();
            MenuItemPrintChoice = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            MenuItemPrint1 = new System.Windows.Forms.ToolStripMenuItem();
            MenuItemPrintDuo = new System.Windows.Forms.ToolStripMenuItem();
            MenuItem_显示图片 = new System.Windows.Forms.ToolStripMenuItem();
            批量条码生成ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            界面所有商品ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            设定商品分类ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            设置积分金额ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            设置预警下限ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            启用商品ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            停用商品ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            重新生成所有商品拼音码ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            btn_删除 = new DevComponents.DotNetBar.ButtonX();
            btn_修改 = new DevComponents.DotNetBar.ButtonX();
            btn_新增 = new DevComponents.DotNetBar.ButtonX();
            txt_合计 = new Frame.TextBoxLine(this.components);
            label1 = new System.Windows.Forms.Label();
            dgvToolButton1 = new Frame.MyControls.dgvToolButton(this.components);
            btn_复制新增 = new DevComponents.DotNetBar.ButtonX();
            btn_导入数据 = new DevComponents.DotNetBar.ButtonX();
            label3 = new System.Windows.Forms.Label();
            btn_更多功能 = new DevComponents.DotNetBar.ButtonX();
            Menu_特定商品 = new System.Windows.Forms.ContextMenuStrip(this.components);
            toolStripMenuItem_全部商品 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            toolStripMenuItem_特价商品 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem_非特价商品 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            toolStripMenuItem_停用商品 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem_非停用商品 = new System.Windows.Forms.ToolStripMenuItem();
            GoodsTypeTree = new Common.GoodsTree(this.components);
            panel_Top.SuspendLayout();
            panel_Close.SuspendLayout();
            panel_Main.SuspendLayout();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dgv_Main)).BeginInit();
            Menu_功能.SuspendLayout();
            Menu_特定商品.SuspendLayout();
            this.SuspendLayout();

            panel_Top.Size = new System.Drawing.Size(892, 40);
            panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            panel_Top.Style.GradientAngle = 90;

            panel_Close.Location = new System.Drawing.Point(770, 0);
            panel_Close.Size = new System.Drawing.Size(122, 40);

            btn_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btn_Close.Size = new System.Drawing.Size(114, 26);

            lb_Caption.Size = new System.Drawing.Size(892, 40);
            lb_Caption.Text = "商品设置";

            panel_Main.Controls.Add(this.panel1);
            panel_Main.Controls.Add(this.btn_更多功能);
            panel_Main.Controls.Add(this.label3);
            panel_Main.Controls.Add(this.GoodsTypeTree);
            panel_Main.Controls.Add(this.dgvToolButton1);
            panel_Main.Controls.Add(this.btn_导入数据);
            panel_Main.Controls.Add(this.btn_删除);
            panel_Main.Controls.Add(this.dgv_Main);
            panel_Main.Controls.Add(this.btn_修改);
            panel_Main.Controls.Add(this.btn_复制新增);
            panel_Main.Controls.Add(this.btn_新增);
            panel_Main.Controls.Add(this.label1);
            panel_Main.Controls.Add(this.txt_合计);
            panel_Main.Size = new System.Drawing.Size(892, 433);
            panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            panel_Main.Style.GradientAngle = 90;

            panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            panel1.Controls.Add(Query_商品);
            panel1.Controls.Add(btn_特定商品);
            panel1.Controls.Add(cb_数量显示类型);
            panel1.Controls.Add(lb_顾客名称);
            panel1.Controls.Add(txt_品名);
            panel1.Controls.Add(label2);
            panel1.Controls.Add(lb_拼音码);
            panel1.Controls.Add(txt_条码);
            panel1.Controls.Add(txt_拼音码);
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(892, 47);
            panel1.TabIndex = 0;

            Query_商品.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            Query_商品.Location = new System.Drawing.Point(601, 14);
            Query_商品.Name = "Query_商品";
            Query_商品.Size = new System.Drawing.Size(178, 24);
            Query_商品.TabIndex = 72;
            Query_商品.MagicQuery查询事件 += new Common.MagicQuery.NewCondQueryHanlder(Query_商品_MagicQuery查询事件);

            dgv_Main.AllowDrop = true;
            dgv_Main.AllowUserToAddRows = false;
            dgv_Main.AllowUserToDeleteRows = false;
            dgv_Main.AllowUserToOrderColumns = true;
            dgv_Main.AllowUserToResizeRows = false;
            dgv_Main.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgv_Main.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dgv_Main.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.标识,
            this.商品ID,
            this.商家编码,
            this.分类,
            this.品名,
            this.规格,
            this.单位,
            this.副单位,
            this.零售价,
            this.参考售价1,
            this.参考售价2,
            this.参考售价3,
            this.商品折扣,
            this.特价,
            this.积分金额,
            this.特价商品,
            this.是否不计算库存,
            this.预警下限,
            this.库存数量,
            this.最低限价,
            this.普通限价,
            this.默认进价,
            this.品牌,
            this.拼音码,
            this.条码,
            this.是否已停用,
            this.是否启用序列号,
            this.分类编号,
            this.商品备注});
            dgv_Main.ContextMenuStrip = Menu_功能;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgv_Main.DefaultCellStyle = dataGridViewCellStyle2;
            dgv_Main.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            dgv_Main.HighlightSelectedColumnHeaders = false;
            dgv_Main.Location = new System.Drawing.Point(199, 53);
            dgv_Main.MultiSelect = false;
            dgv_Main.Name = "dgv_Main";
            dgv_Main.ReadOnly = true;
            dgv_Main.RowHeadersWidth = 25;
            dgv_Main.RowTemplate.Height = 23;
            dgv_Main.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgv_Main.Size = new System.Drawing.Size(576, 350);
            dgv_Main.TabIndex = 1;
            dgv_Main.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(dgv_Main_CellDoubleClick);
            dgv_Main.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(dgv_Main_CellMouseDown);
            dgv_Main.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(dgv_Main_CellMouseMove);
            dgv_Main.SelectionChanged += new System.EventHandler(dgv_Main_SelectionChanged);
            dgv_Main.DragEnter += new System.Windows.Forms.DragEventHandler(dgv_Main_DragEnter);

            标识.DataPropertyName = "标识";
            标识.HeaderText = "标记";
            标识.Name = "标识";
            标识.ReadOnly = true;
            标识.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            标识.Width = 25;

            商品ID.DataPropertyName = "商品ID";
            商品ID.HeaderText = "商品ID";
            商品ID.Name = "商品ID";
            商品ID.ReadOnly = true;
            商品ID.Visible = false;

            商家编码.DataPropertyName = "商家编码";
            商家编码.HeaderText = "商家编码";
            商家编码.Name = "商家编码";
            商家编码.ReadOnly = true;
            商家编码.Visible = false;

            分类.DataPropertyName = "分类";
            分类.HeaderText = "分类";
            分类.Name = "分类";
            分类.ReadOnly = true;
            分类.Width = 85;

            品名.DataPropertyName = "品名";
            品名.HeaderText = "品名";
            品名.Name = "品名";
            品名.ReadOnly = true;
            品名.Width = 180;

            规格.DataPropertyName = "规格";
            规格.HeaderText = "规格";
            规格.Name = "规格";
            规格.ReadOnly = true;
            规格.Width = 75;

            单位.DataPropertyName = "单位";
            单位.HeaderText = "单位";
            单位.Name = "单位";
            单位.ReadOnly = true;
            单位.Width = 45;

            副单位.DataPropertyName = "副单位";
            副单位.HeaderText = "副单位";
            副单位.Name = "副单位";
            副单位.ReadOnly = true;
            副单位.Width = 55;

            零售价.DataPropertyName = "零售价";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            零售价.DefaultCellStyle = dataGridViewCellStyle3;
            零售价.HeaderText = "零售价";
            零售价.Name = "零售价";
            零售价.ReadOnly = true;
            零售价.Width = 60;

            参考售价1.DataPropertyName = "参考售价1";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            参考售价1.DefaultCellStyle = dataGridViewCellStyle4;
            参考售价1.HeaderText = "参考售价1";
            参考售价1.Name = "参考售价1";
            参考售价1.ReadOnly = true;
            参考售价1.Width = 80;

            参考售价2.DataPropertyName = "参考售价2";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            参考售价2.DefaultCellStyle = dataGridViewCellStyle5;
            参考售价2.HeaderText = "参考售价2";
            参考售价2.Name = "参考售价2";
            参考售价2.ReadOnly = true;
            参考售价2.Width = 80;

            参考售价3.DataPropertyName = "参考售价3";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            参考售价3.DefaultCellStyle = dataGridViewCellStyle6;
            参考售价3.HeaderText = "参考售价3";
            参考售价3.Name = "参考售价3";
            参考售价3.ReadOnly = true;
            参考售价3.Width = 80;

            商品折扣.DataPropertyName = "商品折扣";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            商品折扣.DefaultCellStyle = dataGridViewCellStyle7;
            商品折扣.HeaderText = "商品折扣";
            商品折扣.Name = "商品折扣";
            商品折扣.ReadOnly = true;
            商品折扣.Width = 75;

            特价.DataPropertyName = "特价";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            特价.DefaultCellStyle = dataGridViewCellStyle8;
            特价.HeaderText = "特价";
            特价.Name = "特价";
            特价.ReadOnly = true;
            特价.Width = 60;

            积分金额.DataPropertyName = "积分金额";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            积分金额.DefaultCellStyle = dataGridViewCellStyle9;
            积分金额.HeaderText = "积分金额";
            积分金额.Name = "积分金额";
            积分金额.ReadOnly = true;
            积分金额.Width = 75;

            特价商品.DataPropertyName = "特价商品";
            特价商品.HeaderText = "特价商品";
            特价商品.Name = "特价商品";
            特价商品.ReadOnly = true;

            是否不计算库存.DataPropertyName = "是否不计算库存";
            是否不计算库存.HeaderText = "是否不计算库存";
            是否不计算库存.Name = "是否不计算库存";
            是否不计算库存.ReadOnly = true;
            是否不计算库存.Width = 120;

            预警下限.DataPropertyName = "预警下限";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            预警下限.DefaultCellStyle = dataGridViewCellStyle10;
            预警下限.HeaderText = "预警下限";
            预警下限.Name = "预警下限";
            预警下限.ReadOnly = true;
            预警下限.Width = 70;

            库存数量.DataPropertyName = "库存数量";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.NullValue = null;
            库存数量.DefaultCellStyle = dataGridViewCellStyle11;
            库存数量.HeaderText = "库存数量";
            库存数量.Name = "库存数量";
            库存数量.ReadOnly = true;
            库存数量.Width = 80;

            最低限价.DataPropertyName = "最低限价";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            最低限价.DefaultCellStyle = dataGridViewCellStyle12;
            最低限价.HeaderText = "最低限价";
            最低限价.Name = "最低限价";
            最低限价.ReadOnly = true;
            最低限价.Width = 70;

            普通限价.DataPropertyName = "普通限价";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            普通限价.DefaultCellStyle = dataGridViewCellStyle13;
            普通限价.HeaderText = "普通限价";
            普通限价.Name = "普通限价";
            普通限价.ReadOnly = true;
            普通限价.Width = 70;

            默认进价.DataPropertyName = "默认进价";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            默认进价.DefaultCellStyle = dataGridViewCellStyle14;
            默认进价.HeaderText = "默认进价";
            默认进价.Name = "默认进价";
            默认进价.ReadOnly = true;
            默认进价.Width = 70;

            品牌.DataPropertyName = "品牌";
            品牌.HeaderText = "品牌";
            品牌.Name = "品牌";
            品牌.ReadOnly = true;
            品牌.Width = 70;

            拼音码.DataPropertyName = "拼音码";
            拼音码.HeaderText = "拼音码";
            拼音码.Name = "拼音码";
            拼音码.ReadOnly = true;
            拼音码.Width = 65;

            this.条码.DataPropertyName = "条码";
            this.条码.HeaderText = "条码";
            this.条码.Name = "条码";
            this.条码.ReadOnly = true;

            是否已停用.DataPropertyName = "是否已停用";
            是否已停用.HeaderText = "是否已停用";
            是否已停用.Name = "是否已停用";
            是否已停用.ReadOnly = true;

            是否启用序列号.DataPropertyName = "是否启用序列号";
            是否启用序列号.HeaderText = "是否启用序列号";
            是否启用序列号.Name = "是否启用序列号";
            是否启用序列号.ReadOnly = true;
            是否启用序列号.Width = 120;

            分类编号.DataPropertyName = "分类编号";
            分类编号.HeaderText = "分类编号";
            分类编号.Name = "分类编号";
            分类编号.ReadOnly = true;
            分类编号.Width = 80;

            商品备注.DataPropertyName = "商品备注";
            商品备注.HeaderText = "商品备注";
            商品备注.Name = "商品备注";
            商品备注.ReadOnly = true;
            商品备注.Width = 120;

            btn_特定商品.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btn_特定商品.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            btn_特定商品.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btn_特定商品.Location = new System.Drawing.Point(788, 15);
            btn_特定商品.Name = "btn_特定商品";
            btn_特定商品.Size = new System.Drawing.Size(96, 24);
            btn_特定商品.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            btn_特定商品.TabIndex = 37;
            btn_特定商品.Text = "特定商品";
            btn_特定商品.Click += new System.EventHandler(btn_特定商品_Click);

            cb_数量显示类型.ContentType = Common.EnumContentType.none;
            cb_数量显示类型.DisplayMember = "Text";
            cb_数量显示类型.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            cb_数量显示类型.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cb_数量显示类型.FormattingEnabled = true;
            cb_数量显示类型.ItemHeight = 17;
            cb_数量显示类型.Items.AddRange(new object[] {
            this.ci_前100名,
            this.ci_前1000名,
            this.ci_全部显示});
            cb_数量显示类型.Location = new System.Drawing.Point(490, 15);
            cb_数量显示类型.Name = "cb_数量显示类型";
            cb_数量显示类型.Size = new System.Drawing.Size(105, 23);
            cb_数量显示类型.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            cb_数量显示类型.TabIndex = 37;
            cb_数量显示类型.SelectedIndexChanged += new System.EventHandler(cb_数量显示类型_SelectedIndexChanged);

            ci_前100名.Text = "前100名";

            ci_前1000名.Text = "前1000名";

            ci_全部显示.Text = "全部商品";

            lb_顾客名称.AutoSize = true;
            lb_顾客名称.Location = new System.Drawing.Point(4, 18);
            lb_顾客名称.Name = "lb_顾客名称";
            lb_顾客名称.Size = new System.Drawing.Size(35, 14);
            lb_顾客名称.TabIndex = 27;
            lb_顾客名称.Text = "品名";
            lb_顾客名称.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            txt_品名.Border.Class = "TextBoxBorder";
            txt_品名.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            txt_品名.InputType = Frame.TextNumBox.enumInputType.不限制;
            txt_品名.Location = new System.Drawing.Point(45, 15);
            txt_品名.MaxLength = 100;
            txt_品名.Name = "txt_品名";
            txt_品名.Size = new System.Drawing.Size(106, 23);
            txt_品名.TabIndex = 0;
            txt_品名.TextChanged += new System.EventHandler(txt_品名_TextChanged);

            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(323, 19);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(35, 14);
            label2.TabIndex = 28;
            label2.Text = "条码";
            label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            lb_拼音码.AutoSize = true;
            lb_拼音码.Location = new System.Drawing.Point(157, 19);
            lb_拼音码.Name = "lb_拼音码";
            lb_拼音码.Size = new System.Drawing.Size(49, 14);
            lb_拼音码.TabIndex = 28;
            lb_拼音码.Text = "拼音码";
            lb_拼音码.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            txt_条码.Border.Class = "TextBoxBorder";
            txt_条码.ImeMode = System.Windows.Forms.ImeMode.Off;
            txt_条码.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            txt_条码.InputType = Frame.TextNumBox.enumInputType.不限制;
            txt_条码.Location = new System.Drawing.Point(364, 15);
            txt_条码.MaxLength = 100;
            txt_条码.Name = "txt_条码";
            txt_条码.Size = new System.Drawing.Size(106, 23);
            txt_条码.TabIndex = 2;
            txt_条码.TextChanged += new System.EventHandler(txt_条码_TextChanged);

            txt_拼音码.Border.Class = "TextBoxBorder";
            txt_拼音码.ImeMode = System.Windows.Forms.ImeMode.Off;
            txt_拼音码.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            txt_拼音码.InputType = Frame.TextNumBox.enumInputType.不限制;
            txt_拼音码.Location = new System.Drawing.Point(212, 15);
            txt_拼音码.MaxLength = 100;
            txt_拼音码.Name = "txt_拼音码";
            txt_拼音码.Size = new System.Drawing.Size(106, 23);
            txt_拼音码.TabIndex = 1;
            txt_拼音码.TextChanged += new System.EventHandler(txt_拼音码_TextChanged);

            Menu_功能.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem_打印价签,
            this.MenuItem_显示图片,
            this.批量条码生成ToolStripMenuItem,
            this.界面所有商品ToolStripMenuItem,
            this.重新生成所有商品拼音码ToolStripMenuItem});
            Menu_功能.Name = "Menu_功能";
            Menu_功能.Size = new System.Drawing.Size(209, 114);

            MenuItem_打印价签.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem添加到价签打印列表,
            this.MenuItemPrintChoice,
            this.toolStripSeparator1,
            this.MenuItemPrint1,
            this.MenuItemPrintDuo});
            MenuItem_打印价签.Name = "MenuItem_打印价签";
            MenuItem_打印价签.Size = new System.Drawing.Size(208, 22);
            MenuItem_打印价签.Text = "打印价签(&L)";

            menuItem添加到价签打印列表.Name = "menuItem添加到价签打印列表";
            menuItem添加到价签打印列表.Size = new System.Drawing.Size(184, 22);
            menuItem添加到价签打印列表.Text = "添加到价签打印列表";
            menuItem添加到价签打印列表.Click += new System.EventHandler(MenuItem_添加到价签打印列表_Click);

            MenuItemPrintChoice.Name = "MenuItemPrintChoice";
            MenuItemPrintChoice.Size = new System.Drawing.Size(184, 22);
            MenuItemPrintChoice.Text = "打印[18]价签";
            MenuItemPrintChoice.Click += new System.EventHandler(MenuItemPrintChoice_Click);

            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(181, 6);

            MenuItemPrint1.Name = "MenuItemPrint1";
            MenuItemPrint1.Size = new System.Drawing.Size(184, 22);
            MenuItemPrint1.Text = "打印[17]商品条码";
            MenuItemPrint1.Click += new System.EventHandler(MenuItemPrint1_Click);

            MenuItemPrintDuo.Name = "MenuItemPrintDuo";
            MenuItemPrintDuo.Size = new System.Drawing.Size(184, 22);
            MenuItemPrintDuo.Text = "打印[19]多规格价签";
            MenuItemPrintDuo.Click += new System.EventHandler(MenuItemPrintDuo_Click);

            MenuItem_显示图片.Name = "MenuItem_显示图片";
            MenuItem_显示图片.Size = new System.Drawing.Size(208, 22);
            MenuItem_显示图片.Text = "显示图片(&P)";
            MenuItem_显示图片.Click += new System.EventHandler(MenuItem_显示图片_Click);

            批量条码生成ToolStripMenuItem.Name = "批量条码生成ToolStripMenuItem";
            批量条码生成ToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            批量条码生成ToolStripMenuItem.Text = "批量条码生成";
            批量条码生成ToolStripMenuItem.Click += new System.EventHandler(批量条码生成ToolStripMenuItem_Click);

            界面所有商品ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.设定商品分类ToolStripMenuItem,
            this.设置积分金额ToolStripMenuItem,
            this.设置预警下限ToolStripMenuItem,
            this.toolStripSeparator4,
            this.启用商品ToolStripMenuItem,
            this.停用商品ToolStripMenuItem});
            界面所有商品ToolStripMenuItem.Name = "界面所有商品ToolStripMenuItem";
            界面所有商品ToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            界面所有商品ToolStripMenuItem.Text = "所有商品";

            设定商品分类ToolStripMenuItem.Name = "设定商品分类ToolStripMenuItem";
            设定商品分类ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            设定商品分类ToolStripMenuItem.Text = "设定商品分类";
            设定商品分类ToolStripMenuItem.Click += new System.EventHandler(设定商品分类ToolStripMenuItem_Click);

            设置积分金额ToolStripMenuItem.Name = "设置积分金额ToolStripMenuItem";
            设置积分金额ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            设置积分金额ToolStripMenuItem.Text = "设置积分金额";
            设置积分金额ToolStripMenuItem.Click += new System.EventHandler(设置积分金额ToolStripMenuItem_Click);

            设置预警下限ToolStripMenuItem.Name = "设置预警下限ToolStripMenuItem";
            设置预警下限ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            设置预警下限ToolStripMenuItem.Text = "设置预警下限";
            设置预警下限ToolStripMenuItem.Click += new System.EventHandler(设置预警下限ToolStripMenuItem_Click);

            toolStripSeparator4.Name = "toolStripSeparator4";
            toolStripSeparator4.Size = new System.Drawing.Size(145, 6);

            启用商品ToolStripMenuItem.Name = "启用商品ToolStripMenuItem";
            启用商品ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            启用商品ToolStripMenuItem.Text = "启用商品";
            启用商品ToolStripMenuItem.Click += new System.EventHandler(启用商品ToolStripMenuItem_Click);

            停用商品ToolStripMenuItem.Name = "停用商品ToolStripMenuItem";
            停用商品ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            停用商品ToolStripMenuItem.Text = "停用商品";
            停用商品ToolStripMenuItem.Click += new System.EventHandler(停用商品ToolStripMenuItem_Click);

            重新生成所有商品拼音码ToolStripMenuItem.Name = "重新生成所有商品拼音码ToolStripMenuItem";
            重新生成所有商品拼音码ToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            重新生成所有商品拼音码ToolStripMenuItem.Text = "重新生成所有商品拼音码";
            重新生成所有商品拼音码ToolStripMenuItem.Click += new System.EventHandler(重新生成所有商品拼音码ToolStripMenuItem_Click);

            btn_删除.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btn_删除.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            btn_删除.Location = new System.Drawing.Point(784, 140);
            btn_删除.Name = "btn_删除";
            btn_删除.Size = new System.Drawing.Size(100, 23);
            btn_删除.TabIndex = 29;
            btn_删除.Text = "删除";
            btn_删除.Click += new System.EventHandler(btn_删除_Click);

            btn_修改.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btn_修改.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            btn_修改.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btn_修改.Location = new System.Drawing.Point(784, 111);
            btn_修改.Name = "btn_修改";
            btn_修改.Size = new System.Drawing.Size(100, 23);
            btn_修改.TabIndex = 29;
            btn_修改.Text = "修改[F7]";
            btn_修改.Click += new System.EventHandler(btn_修改_Click);

            btn_新增.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btn_新增.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            btn_新增.Location = new System.Drawing.Point(784, 53);
            btn_新增.Name = "btn_新增";
            btn_新增.Size = new System.Drawing.Size(100, 23);
            btn_新增.TabIndex = 29;
            btn_新增.Text = "新增[F6]";
            btn_新增.Click += new System.EventHandler(btn_新增_Click);

            txt_合计.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            txt_合计.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            txt_合计.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            txt_合计.Border.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            txt_合计.Border.BorderBottomWidth = 1;
            txt_合计.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            txt_合计.Location = new System.Drawing.Point(45, 411);
            txt_合计.Name = "txt_合计";
            txt_合计.ReadOnly = true;
            txt_合计.Size = new System.Drawing.Size(647, 17);
            txt_合计.TabIndex = 26;

            label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(4, 412);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(35, 14);
            label1.TabIndex = 28;
            label1.Text = "备注：";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            dgvToolButton1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            dgvToolButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            dgvToolButton1.dgv_Using = dgv_Main;
            dgvToolButton1.Location = new System.Drawing.Point(698, 408);
            dgvToolButton1.Name = "dgvToolButton1";
            dgvToolButton1.Size = new System.Drawing.Size(75, 23);
            dgvToolButton1.TabIndex = 29;
            dgvToolButton1.Text = "";

            btn_复制新增.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btn_复制新增.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            btn_复制新增.Location = new System.Drawing.Point(784, 82);
            btn_复制新增.Name = "btn_复制新增";
            btn_复制新增.Size = new System.Drawing.Size(100, 23);
            btn_复制新增.TabIndex = 29;
            btn_复制新增.Text = "复制新增[F7]";
            btn_复制新增.Click += new System.EventHandler(btn_复制新增_Click);

            btn_导入数据.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btn_导入数据.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            btn_导入数据.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btn_导入数据.Location = new System.Drawing.Point(784, 346);
            btn_导入数据.Name = "btn_导入数据";
            btn_导入数据.Size = new System.Drawing.Size(96, 23);
            btn_导入数据.TabIndex = 29;
            btn_导入数据.Text = "导入[F9]";
            btn_导入数据.Click += new System.EventHandler(btn_导入数据_Click);

            label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            label3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            label3.Location = new System.Drawing.Point(779, 401);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(107, 26);
            label3.TabIndex = 32;
            label3.Text = "出货类型";
            label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            btn_更多功能.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btn_更多功能.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            btn_更多功能.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btn_更多功能.Location = new System.Drawing.Point(784, 374);
            btn_更多功能.Name = "btn_更多功能";
            btn_更多功能.Size = new System.Drawing.Size(96, 24);
            btn_更多功能.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            btn_更多功能.TabIndex = 36;
            btn_更多功能.Text = "更多功能[F8]";
            btn_更多功能.Click += new System.EventHandler(btn_更多功能_Click);

            Menu_特定商品.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_全部商品,
            this.toolStripSeparator2,
            this.toolStripMenuItem_特价商品,
            this.toolStripMenuItem_非特价商品,
            this.toolStripSeparator3,
            this.toolStripMenuItem_停用商品,
            this.toolStripMenuItem_非停用商品});
            Menu_特定商品.Name = "Menu_功能";
            Menu_特定商品.Size = new System.Drawing.Size(137, 126);

            toolStripMenuItem_全部商品.Name = "toolStripMenuItem_全部商品";
            toolStripMenuItem_全部商品.Size = new System.Drawing.Size(136, 22);
            toolStripMenuItem_全部商品.Text = "全部商品";
            toolStripMenuItem_全部商品.Click += new System.EventHandler(toolStripMenuItem_全部商品_Click);

            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new System.Drawing.Size(133, 6);

            toolStripMenuItem_特价商品.Name = "toolStripMenuItem_特价商品";
            toolStripMenuItem_特价商品.Size = new System.Drawing.Size(136, 22);
            toolStripMenuItem_特价商品.Tag = "特价";
            toolStripMenuItem_特价商品.Text = "特价商品";
            toolStripMenuItem_特价商品.Click += new System.EventHandler(toolStripMenuItem_特价商品_Click);

            toolStripMenuItem_非特价商品.Name = "toolStripMenuItem_非特价商品";
            toolStripMenuItem_非特价商品.Size = new System.Drawing.Size(136, 22);
            toolStripMenuItem_非特价商品.Text = "非特价商品";
            toolStripMenuItem_非特价商品.Click += new System.EventHandler(toolStripMenuItem_非特价商品_Click);

            toolStripSeparator3.Name = "toolStripSeparator3";
            toolStripSeparator3.Size = new System.Drawing.Size(133, 6);

            toolStripMenuItem_停用商品.Name = "toolStripMenuItem_停用商品";
            toolStripMenuItem_停用商品.Size = new System.Drawing.Size(136, 22);
            toolStripMenuItem_停用商品.Text = "停用商品";
            toolStripMenuItem_停用商品.Click += new System.EventHandler(toolStripMenuItem_停用商品_Click);

            toolStripMenuItem_非停用商品.Name = "toolStripMenuItem_非停用商品";
            toolStripMenuItem_非停用商品.Size = new System.Drawing.Size(136, 22);
            toolStripMenuItem_非停用商品.Text = "非停用商品";
            toolStripMenuItem_非停用商品.Click += new System.EventHandler(toolStripMenuItem_非停用商品_Click);

            GoodsTypeTree.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            GoodsTypeTree.CheckBoxes = true;
            GoodsTypeTree.HideSelection = false;
            GoodsTypeTree.ItemHeight = 20;
            GoodsTypeTree.Location = new System.Drawing.Point(0, 53);
            GoodsTypeTree.Name = "GoodsTypeTree";
            GoodsTypeTree.Size = new System.Drawing.Size(194, 350);
            GoodsTypeTree.TabIndex = 30;
            GoodsTypeTree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(GoodsTypeTree_AfterSelect);
            GoodsTypeTree.DragDrop += new System.Windows.Forms.DragEventHandler(GoodsTypeTree_DragDrop);
            GoodsTypeTree.DragEnter += new System.Windows.Forms.DragEventHandler(GoodsTypeTree_DragEnter);

            this.ClientSize = new System.Drawing.Size(892, 473);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Name = "Frm_Goods";
            this.Text = "商品设置";
            this.Load += new System.EventHandler(Frm_Goods_Load);
            this.Shown += new System.EventHandler(Frm_Goods_Shown);
            this.Controls.SetChildIndex(this.panel_Top, 0);
            this.Controls.SetChildIndex(this.panel_Main, 0);
            panel_Top.ResumeLayout(false);
            panel_Close.ResumeLayout(false);
            panel_Main.ResumeLayout(false);
            panel_Main.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(dgv_Main)).EndInit();
            Menu_功能.ResumeLayout(false);
            Menu_特定商品.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    
        /// <summary>
        /// Which goods the list shows besides the search filters (the 特定商品 menu).
        /// </summary>
        private enum enum_特定商品
        {
            /// <summary>
            /// Each value is set by exactly one item of Menu_特定商品, which also copies the item's
            /// text onto btn_特定商品 and reloads the list.
            /// </summary>
            全部,
            特价,
            非特价,
            停用,
            非停用
        }

        /// <summary>
        /// Starts at 全部, while the button keeps its design-time text 特定商品 until an item is picked.
        /// </summary>
        private enum_特定商品 _enum_特定商品类型 = enum_特定商品.全部;
        /// <summary>
        /// False when no goods category exists: Load minimises the form and Shown closes it.
        /// </summary>
        private bool _IsAllowShow = false;
        /// <summary>
        /// Set in Shown; the search boxes refresh the list only after that.
        /// </summary>
        private bool isloaded = false;
        /// <summary>
        /// Goods edited or copied last, reselected after the list refreshes.
        /// </summary>
        private int _商品ID = 0;
        /// <summary>
        /// Set when the user ticks "don't ask again" in FrmD_Tips while moving goods to a category.
        /// </summary>
        private bool _NoTip = false;
        /// <summary>
        /// Row index reselected after goods are moved to another category.
        /// </summary>
        private int _selectionIdx = 0;
        /// <summary>
        /// Price-tag print queue, created on first use.
        /// </summary>
        private System.Data.DataTable _dt_价签 = null;
        /// <summary>
        /// InitializeComponent does not create this form, yet dgv_Main_SelectionChanged reads its
        /// Visible property. It must therefore be assigned before the grid's selection can change.
        /// </summary>
        private Common.FrmD_商品图片 _FrmD_商品图片;

        /// <summary>
        /// Owns the two context menus, txt_合计, dgvToolButton1 and GoodsTypeTree, because they are
        /// built with this container. Disposing it releases them too.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // The container is released only on an explicit Dispose (disposing true), not from a
            // finalizer, and only if it was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.Panel panel1;
        private Common.MagicQuery Query_商品;
        /// <summary>
        /// MultiSelect is off and FullRowSelect is on, so SelectedRows holds at most one row. The
        /// grid's ContextMenuStrip is Menu_功能.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        /// <summary>
        /// Column Names act as lookup keys. Handlers read cells by name, and Add_价签 copies each
        /// price-tag table column from the grid cell of the same name, so renaming a column breaks
        /// those reads.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 标识;
        /// <summary>
        /// Hidden column whose value every edit, enable and picture action converts to the goods
        /// id. Being invisible, it is never made current by a right-click.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商家编码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 副单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 零售价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 参考售价1;
        private System.Windows.Forms.DataGridViewTextBoxColumn 参考售价2;
        private System.Windows.Forms.DataGridViewTextBoxColumn 参考售价3;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品折扣;
        private System.Windows.Forms.DataGridViewTextBoxColumn 特价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 积分金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 特价商品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 是否不计算库存;
        private System.Windows.Forms.DataGridViewTextBoxColumn 预警下限;
        private System.Windows.Forms.DataGridViewTextBoxColumn 库存数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 最低限价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 普通限价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 默认进价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 拼音码;
        /// <summary>
        /// The batch barcode action calls ToString on this cell's value directly.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 是否已停用;
        private System.Windows.Forms.DataGridViewTextBoxColumn 是否启用序列号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类编号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品备注;
        private DevComponents.DotNetBar.ButtonX btn_特定商品;
        /// <summary>
        /// Holds three items (前100名, 前1000名, 全部商品), and any change of selection reloads the list.
        /// </summary>
        private Common.MyComboBox cb_数量显示类型;
        private DevComponents.Editors.ComboItem ci_前100名;
        private DevComponents.Editors.ComboItem ci_前1000名;
        private DevComponents.Editors.ComboItem ci_全部显示;
        private System.Windows.Forms.Label lb_顾客名称;
        private Frame.TextNumBox txt_品名;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lb_拼音码;
        private Frame.TextNumBox txt_条码;
        private Frame.TextNumBox txt_拼音码;
        /// <summary>
        /// Five top-level entries, two of which open submenus: the price-tag printing items and the
        /// bulk edits (category, points amount, warning floor, enable, disable).
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip Menu_功能;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_打印价签;
        private System.Windows.Forms.ToolStripMenuItem menuItem添加到价签打印列表;
        private System.Windows.Forms.ToolStripMenuItem MenuItemPrintChoice;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem MenuItemPrint1;
        private System.Windows.Forms.ToolStripMenuItem MenuItemPrintDuo;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_显示图片;
        private System.Windows.Forms.ToolStripMenuItem 批量条码生成ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 界面所有商品ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 设定商品分类ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 设置积分金额ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 设置预警下限ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem 启用商品ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 停用商品ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 重新生成所有商品拼音码ToolStripMenuItem;
        private DevComponents.DotNetBar.ButtonX btn_删除;
        private DevComponents.DotNetBar.ButtonX btn_修改;
        private DevComponents.DotNetBar.ButtonX btn_新增;
        private Frame.TextBoxLine txt_合计;
        private System.Windows.Forms.Label label1;
        private Frame.MyControls.dgvToolButton dgvToolButton1;
        private DevComponents.DotNetBar.ButtonX btn_复制新增;
        private DevComponents.DotNetBar.ButtonX btn_导入数据;
        private System.Windows.Forms.Label label3;
        private DevComponents.DotNetBar.ButtonX btn_更多功能;
        private System.Windows.Forms.ContextMenuStrip Menu_特定商品;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_全部商品;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_特价商品;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_非特价商品;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_停用商品;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_非停用商品;
        /// <summary>
        /// Shown with checkboxes. It also accepts drops through its DragEnter and DragDrop
        /// handlers, while the grid allows dragging out through AllowDrop and its own DragEnter.
        /// </summary>
        private Common.GoodsTree GoodsTypeTree;
    }
}
