/*
 * A goods lookup window. Each edit of txt_编码 is filtered, turned into a SQL condition by getCond,
 * and run by RefreshData to fill dgv_Goods. Each change of the current goods cell then reloads
 * dgv_NowLib with that goods' stock rows. ProcessCmdKey sends Up/Down to Key_Up/Key_Down, which
 * move the current cell of the grid named by _sNowDgv, and sends Space to show_进价, gated by a
 * right read in Load. Enter in the text box, or a double-click on the goods grid, opens the goods
 * detail form in 查看 mode after right checks. RightConst supplies the right category and name
 * strings given to HaveRight.
 */
using System;
using System.Windows.Forms;
using Parameters;
using Common;
using System.Data;


namespace MainSpace
{
    /// <summary>
    /// Derives from FrmBaseFrame, so panel_Top, panel_Close, btn_Close, lb_Caption and panel_Main
    /// are inherited; InitializeComponent only restyles them and fills panel_Main.
    /// </summary>
    public class FrmQ_查询商品信息 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Container handed to the dgvToolButton constructor and released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Goods list. Its columns come from the designer and bind to table fields through
        /// DataPropertyName, because AutoGenerateColumns is switched off.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Goods;
        private DevComponents.DotNetBar.PanelEx panel_NowLib;
        /// <summary>
        /// Stock rows for the goods row that is current in dgv_Goods, reloaded on every
        /// current-cell change there.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_NowLib;
        private System.Windows.Forms.Panel panel_History;

        /// <summary>
        /// Shown in Load only when the operator lacks the purchase-price right.
        /// </summary>
        private System.Windows.Forms.Label lb_提示;
        /// <summary>
        /// Bound to dgv_Goods through dgv_Using and switched to set_精简模式 in Load.
        /// </summary>
        private Frame.MyControls.dgvToolButton dgvToolButton_采购查询;

        private System.Windows.Forms.Label lb_拼音码;

        /// <summary>
        /// The only search input; every text change queries the goods list again.
        /// </summary>
        public DevComponents.DotNetBar.Controls.TextBoxX txt_编码;
        /// <summary>
        /// 库存ID through 入库日期 are the columns of dgv_NowLib; 库存ID and 仓库ID are hidden.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 库存ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 进价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 批号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商;
        private System.Windows.Forms.DataGridViewTextBoxColumn 入库日期;
        /// <summary>
        /// 商品ID through 备注 are the columns of dgv_Goods; 商品ID, 拼音码, 条码, 商家编码, 分类 and 备注 are hidden.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 总数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 售价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品折扣;
        private System.Windows.Forms.DataGridViewTextBoxColumn 参考售价1;
        private System.Windows.Forms.DataGridViewTextBoxColumn 参考售价2;
        private System.Windows.Forms.DataGridViewTextBoxColumn 参考售价3;
        private System.Windows.Forms.DataGridViewTextBoxColumn 普通限价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 最低限价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 特价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 拼音码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商家编码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注;

        /// <summary>
        /// Disposes the component container first, then lets the base form release its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        ///此方法的内容。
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgv_Goods = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panel_NowLib = new DevComponents.DotNetBar.PanelEx();
            this.dgv_NowLib = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.库存ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.仓库ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.仓库名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.进价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.批号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.供应商 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.入库日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_History = new System.Windows.Forms.Panel();
            this.lb_提示 = new System.Windows.Forms.Label();
            this.dgvToolButton_采购查询 = new Frame.MyControls.dgvToolButton(this.components);
            this.txt_编码 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lb_拼音码 = new System.Windows.Forms.Label();
            this.商品ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品牌 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.总数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.售价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品折扣 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.参考售价1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.参考售价2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.参考售价3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.普通限价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.最低限价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.特价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.拼音码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商家编码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Goods)).BeginInit();
            this.panel_NowLib.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_NowLib)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(773, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(683, 0);
            this.panel_Close.Visible = false;
            // 
            // btn_Close
            // 
            this.btn_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(773, 40);
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.lb_拼音码);
            this.panel_Main.Controls.Add(this.txt_编码);
            this.panel_Main.Controls.Add(this.dgvToolButton_采购查询);
            this.panel_Main.Controls.Add(this.lb_提示);
            this.panel_Main.Controls.Add(this.dgv_Goods);
            this.panel_Main.Controls.Add(this.panel_NowLib);
            this.panel_Main.Size = new System.Drawing.Size(773, 320);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // dgv_Goods
            // 
            this.dgv_Goods.AllowUserToAddRows = false;
            this.dgv_Goods.AllowUserToDeleteRows = false;
            this.dgv_Goods.AllowUserToOrderColumns = true;
            this.dgv_Goods.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Goods.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_Goods.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Goods.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.商品ID,
            this.品名,
            this.规格,
            this.品牌,
            this.单位,
            this.总数量,
            this.售价,
            this.商品折扣,
            this.参考售价1,
            this.参考售价2,
            this.参考售价3,
            this.普通限价,
            this.最低限价,
            this.特价,
            this.拼音码,
            this.条码,
            this.商家编码,
            this.分类,
            this.备注});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Goods.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_Goods.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_Goods.HighlightSelectedColumnHeaders = false;
            this.dgv_Goods.Location = new System.Drawing.Point(3, 28);
            this.dgv_Goods.MultiSelect = false;
            this.dgv_Goods.Name = "dgv_Goods";
            this.dgv_Goods.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_Goods.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_Goods.RowHeadersWidth = 25;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.dgv_Goods.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgv_Goods.RowTemplate.Height = 23;
            this.dgv_Goods.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Goods.Size = new System.Drawing.Size(765, 156);
            this.dgv_Goods.TabIndex = 1;
            this.dgv_Goods.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Goods_CellDoubleClick);
            this.dgv_Goods.CurrentCellChanged += new System.EventHandler(this.dgv_Goods_CurrentCellChanged);
            this.dgv_Goods.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgv_Goods_RowPostPaint);
            // 
            // panel_NowLib
            // 
            this.panel_NowLib.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_NowLib.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel_NowLib.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panel_NowLib.Controls.Add(this.dgv_NowLib);
            this.panel_NowLib.Controls.Add(this.panel_History);
            this.panel_NowLib.Location = new System.Drawing.Point(154, 192);
            this.panel_NowLib.Name = "panel_NowLib";
            this.panel_NowLib.Size = new System.Drawing.Size(616, 126);
            this.panel_NowLib.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_NowLib.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_NowLib.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_NowLib.Style.BorderColor.Color = System.Drawing.Color.Blue;
            this.panel_NowLib.Style.BorderWidth = 2;
            this.panel_NowLib.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_NowLib.Style.GradientAngle = 90;
            this.panel_NowLib.TabIndex = 13;
            // 
            // dgv_NowLib
            // 
            this.dgv_NowLib.AllowUserToAddRows = false;
            this.dgv_NowLib.AllowUserToDeleteRows = false;
            this.dgv_NowLib.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_NowLib.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgv_NowLib.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_NowLib.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.库存ID,
            this.仓库ID,
            this.仓库名称,
            this.进价,
            this.数量,
            this.批号,
            this.供应商,
            this.入库日期});
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_NowLib.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgv_NowLib.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_NowLib.HighlightSelectedColumnHeaders = false;
            this.dgv_NowLib.Location = new System.Drawing.Point(3, 3);
            this.dgv_NowLib.MultiSelect = false;
            this.dgv_NowLib.Name = "dgv_NowLib";
            this.dgv_NowLib.ReadOnly = true;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_NowLib.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgv_NowLib.RowHeadersWidth = 25;
            this.dgv_NowLib.RowTemplate.Height = 23;
            this.dgv_NowLib.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_NowLib.Size = new System.Drawing.Size(610, 120);
            this.dgv_NowLib.TabIndex = 9;
            // 
            // 库存ID
            // 
            this.库存ID.DataPropertyName = "库存ID";
            this.库存ID.HeaderText = "库存ID";
            this.库存ID.Name = "库存ID";
            this.库存ID.ReadOnly = true;
            this.库存ID.Visible = false;
            // 
            // 仓库ID
            // 
            this.仓库ID.DataPropertyName = "仓库ID";
            this.仓库ID.HeaderText = "仓库ID";
            this.仓库ID.Name = "仓库ID";
            this.仓库ID.ReadOnly = true;
            this.仓库ID.Visible = false;
            // 
            // 仓库名称
            // 
            this.仓库名称.DataPropertyName = "仓库名称";
            this.仓库名称.HeaderText = "仓库名称";
            this.仓库名称.Name = "仓库名称";
            this.仓库名称.ReadOnly = true;
            this.仓库名称.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.仓库名称.Width = 80;
            // 
            // 进价
            // 
            this.进价.DataPropertyName = "进价";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.进价.DefaultCellStyle = dataGridViewCellStyle8;
            this.进价.HeaderText = "进价";
            this.进价.Name = "进价";
            this.进价.ReadOnly = true;
            this.进价.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.进价.Width = 70;
            // 
            // 数量
            // 
            this.数量.DataPropertyName = "数量";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.Red;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.Red;
            this.数量.DefaultCellStyle = dataGridViewCellStyle9;
            this.数量.HeaderText = "数量";
            this.数量.Name = "数量";
            this.数量.ReadOnly = true;
            this.数量.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.数量.Width = 60;
            // 
            // 批号
            // 
            this.批号.DataPropertyName = "批号";
            this.批号.HeaderText = "批号";
            this.批号.Name = "批号";
            this.批号.ReadOnly = true;
            this.批号.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.批号.Width = 135;
            // 
            // 供应商
            // 
            this.供应商.DataPropertyName = "供应商";
            this.供应商.HeaderText = "供应商";
            this.供应商.Name = "供应商";
            this.供应商.ReadOnly = true;
            // 
            // 入库日期
            // 
            this.入库日期.DataPropertyName = "入库日期";
            this.入库日期.DefaultCellStyle = dataGridViewCellStyle10;
            this.入库日期.HeaderText = "入库日期";
            this.入库日期.Name = "入库日期";
            this.入库日期.ReadOnly = true;
            this.入库日期.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // panel_History
            // 
            this.panel_History.Location = new System.Drawing.Point(18, 86);
            this.panel_History.Name = "panel_History";
            this.panel_History.Size = new System.Drawing.Size(438, 30);
            this.panel_History.TabIndex = 11;
            this.panel_History.Visible = false;
            // 
            // lb_提示
            // 
            this.lb_提示.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lb_提示.AutoSize = true;
            this.lb_提示.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_提示.ForeColor = System.Drawing.Color.DarkGray;
            this.lb_提示.Location = new System.Drawing.Point(12, 195);
            this.lb_提示.Name = "lb_提示";
            this.lb_提示.Size = new System.Drawing.Size(119, 12);
            this.lb_提示.TabIndex = 14;
            this.lb_提示.Text = "您当前没有进价查看权";
            this.lb_提示.Visible = false;
            // 
            // dgvToolButton_采购查询
            // 
            this.dgvToolButton_采购查询.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.dgvToolButton_采购查询.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvToolButton_采购查询.dgv_Using = this.dgv_Goods;
            this.dgvToolButton_采购查询.ExcelCaption = null;
            this.dgvToolButton_采购查询.isToExcelAndPrint = true;
            this.dgvToolButton_采购查询.Location = new System.Drawing.Point(734, 3);
            this.dgvToolButton_采购查询.menuLocation = System.Windows.Forms.ToolStripDropDownDirection.BelowLeft;
            this.dgvToolButton_采购查询.Name = "dgvToolButton_采购查询";
            this.dgvToolButton_采购查询.NoShowColumns = "";
            this.dgvToolButton_采购查询.Size = new System.Drawing.Size(33, 24);
            this.dgvToolButton_采购查询.TabIndex = 50;
            this.dgvToolButton_采购查询.Text = "dgvToolButton1";
            this.dgvToolButton_采购查询.TheEndText = "";
            this.dgvToolButton_采购查询.TheHeaderText = "";
            // 
            // txt_编码
            // 
            // 
            // 
            // 
            this.txt_编码.Border.Class = "TextBoxBorder";
            this.txt_编码.FocusHighlightEnabled = true;
            this.txt_编码.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txt_编码.Location = new System.Drawing.Point(163, 3);
            this.txt_编码.Name = "txt_编码";
            this.txt_编码.Size = new System.Drawing.Size(114, 23);
            this.txt_编码.TabIndex = 51;
            this.txt_编码.TextChanged += new System.EventHandler(this.txt_编码_TextChanged);
            this.txt_编码.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_编码_KeyDown);
            // 
            // lb_拼音码
            // 
            this.lb_拼音码.AutoSize = true;
            this.lb_拼音码.Location = new System.Drawing.Point(9, 7);
            this.lb_拼音码.Name = "lb_拼音码";
            this.lb_拼音码.Size = new System.Drawing.Size(154, 14);
            this.lb_拼音码.TabIndex = 52;
            this.lb_拼音码.Text = "查询（条码/商品编号）：";
            this.lb_拼音码.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // 商品ID
            // 
            this.商品ID.DataPropertyName = "商品ID";
            this.商品ID.HeaderText = "商品ID";
            this.商品ID.Name = "商品ID";
            this.商品ID.ReadOnly = true;
            this.商品ID.Visible = false;
            // 
            // 品名
            // 
            this.品名.DataPropertyName = "品名";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.品名.DefaultCellStyle = dataGridViewCellStyle11;
            this.品名.HeaderText = "品名";
            this.品名.Name = "品名";
            this.品名.ReadOnly = true;
            this.品名.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.品名.Width = 180;
            // 
            // 规格
            // 
            this.规格.DataPropertyName = "规格";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.规格.DefaultCellStyle = dataGridViewCellStyle12;
            this.规格.HeaderText = "规格";
            this.规格.Name = "规格";
            this.规格.ReadOnly = true;
            this.规格.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.规格.Width = 95;
            // 
            // 品牌
            // 
            this.品牌.DataPropertyName = "品牌";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.品牌.DefaultCellStyle = dataGridViewCellStyle13;
            this.品牌.HeaderText = "品牌";
            this.品牌.Name = "品牌";
            this.品牌.ReadOnly = true;
            this.品牌.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.品牌.Width = 80;
            // 
            // 单位
            // 
            this.单位.DataPropertyName = "单位";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.单位.DefaultCellStyle = dataGridViewCellStyle14;
            this.单位.HeaderText = "单位";
            this.单位.Name = "单位";
            this.单位.ReadOnly = true;
            this.单位.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.单位.Width = 45;
            // 
            // 总数量
            // 
            this.总数量.DataPropertyName = "总数量";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.ForeColor = System.Drawing.Color.Red;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.Color.Red;
            this.总数量.DefaultCellStyle = dataGridViewCellStyle15;
            this.总数量.HeaderText = "总数量";
            this.总数量.Name = "总数量";
            this.总数量.ReadOnly = true;
            this.总数量.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.总数量.Width = 60;
            // 
            // 售价
            // 
            this.售价.DataPropertyName = "售价";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.售价.DefaultCellStyle = dataGridViewCellStyle16;
            this.售价.HeaderText = "售价";
            this.售价.Name = "售价";
            this.售价.ReadOnly = true;
            this.售价.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.售价.Width = 80;
            // 
            // 商品折扣
            // 
            this.商品折扣.DataPropertyName = "商品折扣";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.商品折扣.DefaultCellStyle = dataGridViewCellStyle17;
            this.商品折扣.HeaderText = "商品折扣";
            this.商品折扣.Name = "商品折扣";
            this.商品折扣.ReadOnly = true;
            this.商品折扣.Width = 80;
            // 
            // 参考售价1
            // 
            this.参考售价1.DataPropertyName = "参考售价1";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.参考售价1.DefaultCellStyle = dataGridViewCellStyle18;
            this.参考售价1.HeaderText = "参考售价1";
            this.参考售价1.Name = "参考售价1";
            this.参考售价1.ReadOnly = true;
            this.参考售价1.Width = 80;
            // 
            // 参考售价2
            // 
            this.参考售价2.DataPropertyName = "参考售价2";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.参考售价2.DefaultCellStyle = dataGridViewCellStyle19;
            this.参考售价2.HeaderText = "参考售价2";
            this.参考售价2.Name = "参考售价2";
            this.参考售价2.ReadOnly = true;
            this.参考售价2.Width = 80;
            // 
            // 参考售价3
            // 
            this.参考售价3.DataPropertyName = "参考售价3";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.参考售价3.DefaultCellStyle = dataGridViewCellStyle20;
            this.参考售价3.HeaderText = "参考售价3";
            this.参考售价3.Name = "参考售价3";
            this.参考售价3.ReadOnly = true;
            this.参考售价3.Width = 80;
            // 
            // 普通限价
            // 
            this.普通限价.DataPropertyName = "普通限价";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.普通限价.DefaultCellStyle = dataGridViewCellStyle21;
            this.普通限价.HeaderText = "普通限价";
            this.普通限价.Name = "普通限价";
            this.普通限价.ReadOnly = true;
            this.普通限价.Width = 80;
            // 
            // 最低限价
            // 
            this.最低限价.DataPropertyName = "最低限价";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.最低限价.DefaultCellStyle = dataGridViewCellStyle22;
            this.最低限价.HeaderText = "最低限价";
            this.最低限价.Name = "最低限价";
            this.最低限价.ReadOnly = true;
            this.最低限价.Width = 80;
            // 
            // 特价
            // 
            this.特价.DataPropertyName = "特价";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.特价.DefaultCellStyle = dataGridViewCellStyle23;
            this.特价.HeaderText = "特价";
            this.特价.Name = "特价";
            this.特价.ReadOnly = true;
            this.特价.Width = 80;
            // 
            // 拼音码
            // 
            this.拼音码.DataPropertyName = "拼音码";
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.拼音码.DefaultCellStyle = dataGridViewCellStyle24;
            this.拼音码.HeaderText = "拼音码";
            this.拼音码.Name = "拼音码";
            this.拼音码.ReadOnly = true;
            this.拼音码.Visible = false;
            this.拼音码.Width = 70;
            // 
            // 条码
            // 
            this.条码.DataPropertyName = "条码";
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.条码.DefaultCellStyle = dataGridViewCellStyle25;
            this.条码.HeaderText = "条码";
            this.条码.Name = "条码";
            this.条码.ReadOnly = true;
            this.条码.Visible = false;
            // 
            // 商家编码
            // 
            this.商家编码.DataPropertyName = "商家编码";
            this.商家编码.HeaderText = "商家编码";
            this.商家编码.Name = "商家编码";
            this.商家编码.ReadOnly = true;
            this.商家编码.Visible = false;
            // 
            // 分类
            // 
            this.分类.DataPropertyName = "分类";
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.分类.DefaultCellStyle = dataGridViewCellStyle26;
            this.分类.HeaderText = "分类";
            this.分类.Name = "分类";
            this.分类.ReadOnly = true;
            this.分类.Visible = false;
            this.分类.Width = 70;
            // 
            // 备注
            // 
            this.备注.DataPropertyName = "备注";
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.备注.DefaultCellStyle = dataGridViewCellStyle27;
            this.备注.HeaderText = "备注";
            this.备注.Name = "备注";
            this.备注.ReadOnly = true;
            this.备注.Visible = false;
            this.备注.Width = 90;
            // 
            // FrmQ_查询商品信息
            // 
            this.CancelButton = this.btn_Close;
            this.ClientSize = new System.Drawing.Size(773, 360);
            this.Name = "FrmQ_查询商品信息";
            this.Text = "";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmQ_查询商品信息_FormClosing);
            this.Load += new System.EventHandler(this.FrmQ_查询商品信息_Load);
            this.Shown += new System.EventHandler(this.FrmQ_查询商品信息_Shown);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Goods)).EndInit();
            this.panel_NowLib.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_NowLib)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Key_Up and Key_Down compare this name with "dgv_Goods" and "dgv_NowLib" to choose their
        /// grid; for any other value they do nothing.
        /// </summary>
        private string _sNowDgv = "dgv_Goods";
        bool _IsHave_进价利润查看权 = false;
        /// <summary>
        /// Scratch reference reassigned at the start of each Key_Up or Key_Down branch.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX NowDgv;

        public FrmQ_查询商品信息()
        {
            InitializeComponent();
        }

        private void FrmQ_查询商品信息_Load(object sender, EventArgs e)
        {
            // The right is read once per instance. Since the form is hidden rather than closed, a
            // change in rights shows only in a new instance.
            this._IsHave_进价利润查看权 = Parameters.biz_Right.os_NowOperatorRights.HaveRight(RightConst.const_Right_进销价管理, RightConst.const_Right_进销价管理_进价利润查看权);
            // The hint label is the only visible sign that Space will not reveal 进价.
            lb_提示.Visible = !this._IsHave_进价利润查看权;

            // With auto-generation off, fields in the bound table that have no designer column are
            // not shown.
            this.dgv_Goods.AutoGenerateColumns = false;
            this.dgv_NowLib.AutoGenerateColumns = false;
            // 进价 starts hidden each time the form loads, and only Space can reveal it.
            this.dgv_NowLib.Columns["进价"].Visible = false;
            this.dgvToolButton_采购查询.set_精简模式();

            Common.CommonFunction.Search_KeyWords(ref this.dgv_Goods, this.Font);
            #region 根据售价方案决定显示的列
            // Column removal is permanent for this instance. With the scheme on ("是"), the three
            // reference prices stay and 商品折扣 goes; otherwise the reverse.
            if (Frame.global_Set.is_售价方案 == "是")
            {
                // The Contains checks keep Remove from throwing if a column has already been
                // removed.
                if (this.dgv_Goods.Columns.Contains("商品折扣"))
                {
                    this.dgv_Goods.Columns.Remove("商品折扣");
                }
            }
            else
            {
                if (this.dgv_Goods.Columns.Contains("参考售价1"))
                {
                    this.dgv_Goods.Columns.Remove("参考售价1");
                }
                if (this.dgv_Goods.Columns.Contains("参考售价2"))
                {
                    this.dgv_Goods.Columns.Remove("参考售价2");
                }
                if (this.dgv_Goods.Columns.Contains("参考售价3"))
                {
                    this.dgv_Goods.Columns.Remove("参考售价3");
                }
            }
            #endregion
        }

        // 窗口显示完毕后, 设定焦点
        private void FrmQ_查询商品信息_Shown(object sender, EventArgs e)
        {
            // The caret goes to the end so that typing appends to text kept from the previous
            // showing.
            this.txt_编码.Focus();
            this.txt_编码.SelectionStart = this.txt_编码.Text.Length;
        }

        #region 相关商品查询的到底是「商品资料」还是「库存商品」？
        /// <summary>
        /// 上移键处理
        /// </summary>
        public void Key_Up()
        {
            // MultiSelect is off and selection is by full row, so SelectedRows[0] is the single
            // selected row. For example, with five rows and row 3 selected, the current cell moves
            // to row 2; with row 0 selected, it stays put.
            if (_sNowDgv == "dgv_Goods")
            {
                NowDgv = dgv_Goods;
                if (NowDgv.Rows.Count > 0 && NowDgv.SelectedRows[0].Index > 0)
                {
                    // The target cell is the visible 品名 column, because a hidden column such as
                    // 商品ID cannot become the current cell. On the first row nothing moves.
                    NowDgv.CurrentCell = NowDgv.Rows[NowDgv.CurrentRow.Index - 1].Cells["品名"];
                }
            }
            if (_sNowDgv == "dgv_NowLib")
            {
                NowDgv = dgv_NowLib;
                if (NowDgv.Rows.Count > 0 && NowDgv.SelectedRows[0].Index > 0)
                {
                    NowDgv.CurrentCell = NowDgv.Rows[NowDgv.CurrentRow.Index - 1].Cells["仓库名称"];
                }
            }
        }
        /// <summary>
        /// 下移键处理
        /// </summary>
        public void Key_Down()
        {
            if (_sNowDgv == "dgv_Goods")
            {
                NowDgv = dgv_Goods;
                // With five rows, index 4 equals Count - 1, so the last row does not move.
                if (NowDgv.Rows.Count > 0 && NowDgv.SelectedRows[0].Index < NowDgv.Rows.Count - 1)
                {
                    // Same as Key_Up, with the last row as the limit.
                    NowDgv.CurrentCell = NowDgv.Rows[NowDgv.CurrentRow.Index + 1].Cells["品名"];
                }
            }
            if (_sNowDgv == "dgv_NowLib")
            {
                NowDgv = dgv_NowLib;
                if (NowDgv.Rows.Count > 0 && NowDgv.SelectedRows[0].Index < NowDgv.Rows.Count - 1)
                {
                    NowDgv.CurrentCell = NowDgv.Rows[NowDgv.CurrentRow.Index + 1].Cells["仓库名称"];
                }
            }
        }

        /// <summary>
        /// e.RowIndex is ignored; Key_Enter acts on whichever row is selected, even when the header
        /// is double-clicked.
        /// </summary>
        private void dgv_Goods_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click needs the 出库录入 right here, and Key_Enter also checks 商品资料_查看, so both
            // are required.
            if (!Parameters.biz_Right.os_NowOperatorRights.HaveRight(RightConst.const_Right_进销价管理, RightConst.const_Right_进销价管理_出库录入)) return;
            this.Key_Enter();
        }

        /// <summary>
        /// Called only from ProcessCmdKey on Space.
        /// </summary>
        public void show_进价()
        {
            // Without the right, Space does nothing here but is still swallowed by ProcessCmdKey.
            if (this._IsHave_进价利润查看权)
            {
                // Each permitted Space flips the column, so two presses restore the previous
                // state.
                this.dgv_NowLib.Columns["进价"].Visible = !this.dgv_NowLib.Columns["进价"].Visible;
            }
        }
        #endregion

        #region 回车实现
        /// <summary>
        /// Opens the detail form for the selected goods row. It checks the view right, requires a
        /// selected row, loads the goods by its hidden ID, and fills in the type name before
        /// showing the form modally.
        /// </summary>
        public void Key_Enter()
        {
            if (!Parameters.biz_Right.os_NowOperatorRights.HaveRight(RightConst.const_Right_库存资料, RightConst.const_Right_库存资料_商品资料_查看)) { return; }
            // Returning on an empty grid or no selection keeps SelectedRows[0] below from being
            // read.
            if (this.dgv_Goods.RowCount < 1 || this.dgv_Goods.SelectedRows.Count < 1)
            {
                return;
            }

            // 商品ID is a hidden column but still holds the bound value.
            string sGoodsID = this.dgv_Goods.SelectedRows[0].Cells["商品ID"].Value.ToString();
            Parameters.o_Goods oGoods = Parameters.biz_Goods.Query_oByID(sGoodsID);
            // A goods row whose ID no longer loads ends with a message and no form.
            if (oGoods == null)
            {
                MessageBox.Show("请在商品资料中先录入商品");

                return;
            }

            Common.FrmD_InputGoods frm = new Common.FrmD_InputGoods();
            frm._oGoods = oGoods;
            frm._strOperatorType = "查看";
            // The type number is handed over as is; the same value is then escaped to look up the
            // type name.
            frm._GoodsTypeNumber = oGoods.分类编号;
            // Single quotes are doubled for the SQL literal, e.g. A'B becomes A''B.
            string sTypeNumber = Convert.ToString((object)oGoods.分类编号).Replace("'", "''");
            Parameters.o_GoodsType oGoodsType = Parameters.biz_GoodsType.Query_oByCond("编号='" + sTypeNumber + "'");
            // With no matching type, _GoodsTypeName is left unset on the form.
            if (oGoodsType != null)
            {
                frm._GoodsTypeName = oGoodsType.名称;
            }
            // The detail form opens in query mode with the upper and lower goods links disabled.
            frm.chk_设置下级商品.Enabled = frm.chk_设置上级商品.Enabled = false;
            // The dialog blocks this window until the user closes it.
            frm.ShowDialog();
        }
        #endregion

        #region 文本框改变触发刷新数据(RefreshData())
        /// <summary>
        /// 条件
        /// </summary>
        /// <returns></returns>
        private string getCond()
        {
            // Only goods whose status is 正常 are ever listed.
            string s品名_cond = "e.商品状态='正常' ";//没有商品全部禁用也方能销售
            // With blank input, only the status filter is returned.
            if (!this.txt_编码.Text.Trim().Trim().Equals(""))
            {
                // Escaping is done once here, and the escaped text is used in all three tests.
                string sText = this.txt_编码.Text.Trim().Replace("'", "''");
                // For input ab the result is e.商品状态='正常'  and (<code condition> or e.品名 like
                // '%ab%' or e.编码 like 'ab%'). The name may match anywhere; the code must match as
                // a prefix.
                s品名_cond = s品名_cond + " and (" + Common.CommonFunction.sBianMa_Cond(sText);
                s品名_cond = s品名_cond + " or ";
                // The six pieces join into the same text that repeated + would give.
                string[] strArray = new string[6];
                strArray[0] = s品名_cond;
                strArray[1] = "e.品名 like '%";
                strArray[2] = sText;
                strArray[3] = "%' or e.编码 like '";
                strArray[4] = sText;
                strArray[5] = "%')";
                s品名_cond = string.Concat(strArray);
            }

            return s品名_cond;

        }
        /// <summary>
        /// Typing drives this method; each call replaces the goods grid's data source with a fresh
        /// query result.
        /// </summary>
        public void RefreshData()
        {
            // Blank or whitespace-only input clears the list without querying.
            if (this.txt_编码.Text.Trim().Trim().Equals(""))
            {
                this.dgv_Goods.DataSource = null;
                return;
            }

            //在数据库获取商品资料
            string cond = getCond();

            // The condition from getCond is applied to 商品表 under the alias written here.
            System.Data.DataSet ds = new Parameters.db_NowLib().Get_商品资料列表(cond, "商品表 e", "", false, "", true);

            if (ds == null || ds.Tables[0] == null || ds.Tables[0].Rows.Count < 0)
            {
                this.dgv_Goods.DataSource = null;
                return;
            }
            // Binding a new table normally sets the current cell to the first row, which raises
            // CurrentCellChanged and loads that row's stock.
            this.dgv_Goods.DataSource = ds.Tables[0];
        }

        private void dgv_Goods_CurrentCellChanged(object sender, EventArgs e)
        {
            // CurrentRow is null once the goods grid is emptied, so the stock grid is cleared with
            // it.
            if (this.dgv_Goods.CurrentRow == null)
            {
                this.dgv_NowLib.DataSource = null;
                return;
            }
            // Only the goods' stock rows that hold stock are shown. This query runs on every
            // current-cell change, including moves between cells of the same row.
            string sGoodsID = "NowLib.数量 <> 0 and NowLib.商品ID=" + this.dgv_Goods.CurrentRow.Cells["商品ID"].Value.ToString();
            Parameters.db_NowLib nw = new Parameters.db_NowLib();
            System.Data.DataSet ds = nw.Get_当前库存列表(sGoodsID, "", false, "");

            if (ds == null || ds.Tables[0] == null || ds.Tables[0].Rows.Count < 0)
            {
                this.dgv_NowLib.DataSource = null;
                return;
            }
            // The stock grid gets a new table for every goods row visited; nothing is cached.
            this.dgv_NowLib.DataSource = ds.Tables[0];
        }
        #endregion

        /// <summary>
        /// This runs for every painted row on each repaint.
        /// </summary>
        private void dgv_Goods_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            Common.CommonFunction.Search_KeyWords(this.txt_编码.Text, true);
        }

        /// <summary>
        /// Closing is cancelled and the form is only hidden, so one instance is reused. The grids,
        /// the typed text and the permission read in Load all carry over to the next showing.
        /// </summary>
        private void FrmQ_查询商品信息_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.Visible = false;
            e.Cancel = true;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            DataGridViewCellStyle cellStyle = this.dgv_Goods.Columns["总数量"].DefaultCellStyle;
        }

        /// <summary>
        /// Space toggles the 进价 column and is then swallowed. Up/Down move the grid row and are
        /// consumed, so the caret in txt_编码 stays put. Left/Right only pull focus back to txt_编码
        /// and still reach it.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            if (keyData == Keys.Space)
            {
                show_进价();
            }
            if (keyData == Keys.Down)
            {//控件中内定方向键是用来移动{光标},而不是{焦点}的,某些情况下要加上此两句才能把焦点转到别的控件上
                Key_Down();
                return true;

            }
            if (keyData == Keys.Up)
            {
                Key_Up();
                return true;
            }
            if (keyData == Keys.Left || keyData == Keys.Right)
            {
                if (!this.txt_编码.Focused)
                {
                    this.txt_编码.Focus();
                }
            }
            // This second Space check is what stops the space reaching the text box. It must stay
            // after the toggle above, or the toggle would never run.
            if (keyData == Keys.Space)
            {
                return true;
            }
            // Other keys, Enter included, return false and reach the focused control, which is how
            // txt_编码_KeyDown receives Enter.
            return false;
        }

        #region 先根据不同控件NowDgv的变化联动此查询窗体
        private void txt_编码_TextChanged(object sender, EventArgs e)
        {
            // Assigning Text here raises TextChanged again. The second pass sees already-filtered
            // text.
            this.txt_编码.Text = Common.CommonBiz.To_过滤特殊字符(this.txt_编码.Text);
            // This guard covers a text change raised before Load has switched auto-generation off.
            if (this.dgv_Goods.AutoGenerateColumns)
            {
                this.dgv_Goods.AutoGenerateColumns = false;
                this.dgv_NowLib.AutoGenerateColumns = false;
            }
            // When filtering changes the text, the nested TextChanged has already queried, and
            // this line queries again. When nothing is filtered out, the assignment raises no
            // event and the query runs once.
            RefreshData();
        }

        private void txt_编码_KeyDown(object sender, KeyEventArgs e)
        {
            // The right is checked on every press, so a change in rights applies here without
            // reopening the form.
            if (e.KeyCode == Keys.Enter)
            {
                // As with the double-click, Enter needs both 出库录入 and the 商品资料_查看 check inside
                // Key_Enter.
                if (Parameters.biz_Right.os_NowOperatorRights.HaveRight(RightConst.const_Right_进销价管理, RightConst.const_Right_进销价管理_出库录入))
                {
                    Key_Enter();
                }
            }
        }
        #endregion 联动结束

    }

    /// <summary>
    /// 商品速查用到的权限: 权限类别(模块)及其下的权限名称
    /// </summary>
    internal static class RightConst
    {
        /// <summary>
        /// 进销价管理 and 库存资料 are the category arguments to HaveRight; the other three constants are
        /// right names within those categories.
        /// </summary>
        internal const string const_Right_进销价管理 = "进销价管理";
        internal const string const_Right_进销价管理_进价利润查看权 = "进价利润查看权";
        internal const string const_Right_进销价管理_出库录入 = "出库录入";
        internal const string const_Right_库存资料 = "库存资料";
        internal const string const_Right_库存资料_商品资料_查看 = "商品资料_查看";
    }
}
