namespace Finance
{
    public partial class FrmD_SupplierPay
    {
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.mbtn_Select = new System.Windows.Forms.ToolStripMenuItem();
            this.mbtn_Add = new System.Windows.Forms.ToolStripMenuItem();
            this.mbtn_Del = new System.Windows.Forms.ToolStripMenuItem();
            this.mbtn_Save = new System.Windows.Forms.ToolStripMenuItem();
            this.混合ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.labelLine2 = new Frame.MyControls.LableLine();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.lblTitle = new DevComponents.DotNetBar.LabelX();
            this.grid_Data = new System.Windows.Forms.DataGridView();
            this.Column26 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column30 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column33 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column34 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column35 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column36 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column37 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cboxPanCoins = new Common.MyComboBox();
            this.cboxSupplyID = new Common.MyComboBox();
            this.lbl_Currency = new DevComponents.DotNetBar.LabelX();
            this.lblSuppliers = new DevComponents.DotNetBar.LabelX();
            this.tPayDate = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.textNumBoxMonery = new Frame.TextNumBox(this.components);
            this.tOperator = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.ComeFrom = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblOperator = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.tRemarked = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblRemark = new DevComponents.DotNetBar.LabelX();
            this.lblPayDate = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.menuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_Data)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tPayDate)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mbtn_Select,
            this.mbtn_Add,
            this.mbtn_Del,
            this.mbtn_Save});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Padding = new System.Windows.Forms.Padding(7, 2, 0, 2);
            this.menuStrip.Size = new System.Drawing.Size(712, 39);
            this.menuStrip.TabIndex = 4;
            this.menuStrip.Text = "menuStrip1";
            // 
            // mbtn_Select
            // 
            this.mbtn_Select.Image = global::Finance.General.查询;
            this.mbtn_Select.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mbtn_Select.Name = "mbtn_Select";
            this.mbtn_Select.Padding = new System.Windows.Forms.Padding(2);
            this.mbtn_Select.Size = new System.Drawing.Size(57, 35);
            this.mbtn_Select.Text = "查询";
            // 
            // mbtn_Add
            // 
            this.mbtn_Add.Image = global::Finance.General.新增;
            this.mbtn_Add.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mbtn_Add.Name = "mbtn_Add";
            this.mbtn_Add.Padding = new System.Windows.Forms.Padding(2);
            this.mbtn_Add.Size = new System.Drawing.Size(57, 35);
            this.mbtn_Add.Text = "增加";
            // 
            // mbtn_Del
            // 
            this.mbtn_Del.Image = global::Finance.General.删除;
            this.mbtn_Del.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mbtn_Del.Name = "mbtn_Del";
            this.mbtn_Del.Padding = new System.Windows.Forms.Padding(2);
            this.mbtn_Del.Size = new System.Drawing.Size(57, 35);
            this.mbtn_Del.Text = "删除";
            // 
            // mbtn_Save
            // 
            this.mbtn_Save.Image = global::Finance.General.保存;
            this.mbtn_Save.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mbtn_Save.Name = "mbtn_Save";
            this.mbtn_Save.Padding = new System.Windows.Forms.Padding(2);
            this.mbtn_Save.Size = new System.Drawing.Size(57, 35);
            this.mbtn_Save.Text = "保存";
            // 
            // 混合ToolStripMenuItem
            // 
            this.混合ToolStripMenuItem.Image = global::Finance.General.混合;
            this.混合ToolStripMenuItem.Name = "混合ToolStripMenuItem";
            this.混合ToolStripMenuItem.Size = new System.Drawing.Size(112, 43);
            this.混合ToolStripMenuItem.Text = "混合";
            // 
            // labelLine2
            // 
            this.labelLine2.BackColor = System.Drawing.Color.Transparent;
            this.labelLine2.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelLine2.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(177)))), ((int)(((byte)(238)))));
            this.labelLine2.LineLength = 240;
            this.labelLine2.LineStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.labelLine2.ListModel = null;
            this.labelLine2.Location = new System.Drawing.Point(0, 88);
            this.labelLine2.Name = "labelLine2";
            this.labelLine2.ShadowColor = System.Drawing.Color.Gray;
            this.labelLine2.ShadowStyle = Frame.MyControls.LableLine.ENUMShadowStyle.BottomRight;
            this.labelLine2.Size = new System.Drawing.Size(712, 7);
            this.labelLine2.TabIndex = 2;
            this.labelLine2.Text = "labelLine2";
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCancel.Location = new System.Drawing.Point(625, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnCancel.TabIndex = 59;
            this.btnCancel.Text = "取消";
            this.btnCancel.Visible = false;
            // 
            // lblTitle
            // 
            this.lblTitle.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBackground2;
            this.lblTitle.BackgroundStyle.BackColorGradientAngle = 50;
            this.lblTitle.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.lblTitle.BackgroundStyle.Class = "";
            this.lblTitle.BackgroundStyle.Font = new System.Drawing.Font("微软雅黑", 14F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTitle.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.lblTitle.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.lblTitle.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Font = new System.Drawing.Font("微软雅黑", 14F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTitle.ForeColor = System.Drawing.Color.Black;
            this.lblTitle.Location = new System.Drawing.Point(0, 39);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(712, 49);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "供应商付款明细表";
            this.lblTitle.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // grid_Data
            // 
            this.grid_Data.AllowUserToAddRows = false;
            this.grid_Data.AllowUserToDeleteRows = false;
            this.grid_Data.AllowUserToResizeColumns = false;
            this.grid_Data.AllowUserToResizeRows = false;
            this.grid_Data.AllowUserToOrderColumns = true;
            this.grid_Data.AllowUserToResizeRows = false;
            this.grid_Data.BackgroundColor = System.Drawing.SystemColors.Window;
            this.grid_Data.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.grid_Data.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid_Data.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grid_Data.ColumnHeadersHeight = 24;
            this.grid_Data.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            this.grid_Data.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column26,
            this.Column30,
            this.Column33,
            this.Column34,
            this.Column35,
            this.Column36,
            this.Column37,
            this.Column1});
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid_Data.DefaultCellStyle = dataGridViewCellStyle7;
            this.grid_Data.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.grid_Data.GridColor = System.Drawing.SystemColors.ControlDark;
            this.grid_Data.Location = new System.Drawing.Point(12, 155);
            this.grid_Data.MultiSelect = false;
            this.grid_Data.Name = "grid_Data";
            this.grid_Data.RowHeadersWidth = 25;
            this.grid_Data.RowTemplate.Height = 23;
            this.grid_Data.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.grid_Data.Size = new System.Drawing.Size(688, 194);
            this.grid_Data.TabIndex = 6;
            this.grid_Data.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_Data_CellValidated);
            this.grid_Data.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_Data_CellValueChanged);
            this.grid_Data.Enter += new System.EventHandler(this.grid_Data_Enter);
            // 
            // Column26
            // 
            this.Column26.DataPropertyName = "F_ITEM";
            this.Column26.HeaderText = "序号";
            this.Column26.Name = "Column26";
            this.Column26.ReadOnly = true;
            this.Column26.Visible = false;
            // 
            // Column30
            // 
            this.Column30.DataPropertyName = "F_ZhiPiaoNo";
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Blue;
            this.Column30.DefaultCellStyle = dataGridViewCellStyle3;
            this.Column30.HeaderText = "支票号码";
            this.Column30.Name = "Column30";
            this.Column30.ReadOnly = true;
            this.Column30.Width = 130;
            // 
            // Column33
            // 
            this.Column33.DataPropertyName = "xFinScheme";
            dataGridViewCellStyle4.Format = "N2";
            this.Column33.DefaultCellStyle = dataGridViewCellStyle4;
            this.Column33.HeaderText = "付款方式";
            this.Column33.Name = "Column33";
            this.Column33.ReadOnly = true;
            this.Column33.Width = 130;
            // 
            // Column34
            // 
            this.Column34.DataPropertyName = "F_PanKaHao";
            dataGridViewCellStyle5.Format = "N2";
            this.Column34.DefaultCellStyle = dataGridViewCellStyle5;
            this.Column34.HeaderText = "银行账号";
            this.Column34.Name = "Column34";
            this.Column34.ReadOnly = true;
            this.Column34.Width = 130;
            // 
            // Column35
            // 
            this.Column35.DataPropertyName = "F_Account";
            this.Column35.HeaderText = "银行名称";
            this.Column35.Name = "Column35";
            // 
            // Column36
            // 
            this.Column36.DataPropertyName = "F_Remark";
            this.Column36.HeaderText = "备注";
            this.Column36.Name = "Column36";
            this.Column36.Width = 120;
            // 
            // Column37
            // 
            this.Column37.DataPropertyName = "IsDelete";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.NullValue = false;
            this.Column37.DefaultCellStyle = dataGridViewCellStyle6;
            this.Column37.HeaderText = "删除";
            this.Column37.Name = "Column37";
            this.Column37.Width = 40;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "ISCheCked";
            this.Column1.HeaderText = "选择";
            this.Column1.Name = "Column1";
            this.Column1.Width = 40;
            // 
            // cboxPanCoins
            // 
            this.cboxPanCoins.allowDown = false;
            this.cboxPanCoins.allowEnter = false;
            this.cboxPanCoins.allowUp = false;
            this.cboxPanCoins.Cur_Index = -1;
            this.cboxPanCoins.FormattingEnabled = true;
            this.cboxPanCoins.InputKeyName = null;
            this.cboxPanCoins.Location = new System.Drawing.Point(433, 126);
            this.cboxPanCoins.Name = "cboxPanCoins";
            this.cboxPanCoins.Size = new System.Drawing.Size(90, 25);
            this.cboxPanCoins.TabIndex = 56;
            this.cboxPanCoins.SelectedIndexChanged += new System.EventHandler(this.cboxPanCoins_SelectedIndexChanged);
            // 
            // cboxSupplyID
            // 
            this.cboxSupplyID.allowDown = true;
            this.cboxSupplyID.allowEnter = false;
            this.cboxSupplyID.allowUp = false;
            this.cboxSupplyID.Cur_Index = -1;
            this.cboxSupplyID.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboxSupplyID.DropDownHeight = 300;
            this.cboxSupplyID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxSupplyID.FormattingEnabled = true;
            this.cboxSupplyID.IntegralHeight = false;
            this.cboxSupplyID.InputKeyName = "供应商编号";
            this.cboxSupplyID.ItemHeight = 18;
            this.cboxSupplyID.ListModel = null;
            this.cboxSupplyID.Location = new System.Drawing.Point(84, 55);
            this.cboxSupplyID.Name = "cboxSupplyID";
            this.cboxSupplyID.Size = new System.Drawing.Size(160, 24);
            this.cboxSupplyID.TabIndex = 5;
            this.cboxSupplyID.option = "";
            this.cboxSupplyID.SelectedIndexChanged += new System.EventHandler(this.cboxSupplyID_SelectedIndexChanged);
            // 
            // lbl_Currency
            // 
            this.lbl_Currency.BackgroundStyle.BackColorGradientAngle = 50;
            this.lbl_Currency.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.lbl_Currency.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lbl_Currency.BackgroundStyle.BorderBottomColor = System.Drawing.Color.SteelBlue;
            this.lbl_Currency.BackgroundStyle.BorderBottomWidth = 1;
            this.lbl_Currency.BackgroundStyle.BorderColor = System.Drawing.Color.DarkGray;
            this.lbl_Currency.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lbl_Currency.BackgroundStyle.BorderTopColor = System.Drawing.Color.SteelBlue;
            this.lbl_Currency.BackgroundStyle.BorderTopWidth = 1;
            this.lbl_Currency.BackgroundStyle.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbl_Currency.BackgroundStyle.TextColor = System.Drawing.Color.Red;
            this.lbl_Currency.ForeColor = System.Drawing.Color.Blue;
            this.lbl_Currency.Location = new System.Drawing.Point(587, 56);
            this.lbl_Currency.Name = "lbl_Currency";
            this.lbl_Currency.Size = new System.Drawing.Size(113, 23);
            this.lbl_Currency.TabIndex = 13;
            this.lbl_Currency.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lblSuppliers
            // 
            this.lblSuppliers.BackgroundStyle.BackColorGradientAngle = 50;
            this.lblSuppliers.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.lblSuppliers.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSuppliers.BackgroundStyle.BorderBottomColor = System.Drawing.Color.SteelBlue;
            this.lblSuppliers.BackgroundStyle.BorderBottomWidth = 1;
            this.lblSuppliers.BackgroundStyle.BorderColor = System.Drawing.Color.DarkGray;
            this.lblSuppliers.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSuppliers.BackgroundStyle.BorderTopColor = System.Drawing.Color.SteelBlue;
            this.lblSuppliers.BackgroundStyle.BorderTopWidth = 1;
            this.lblSuppliers.BackgroundStyle.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSuppliers.BackgroundStyle.TextColor = System.Drawing.Color.Maroon;
            this.lblSuppliers.ForeColor = System.Drawing.Color.Blue;
            this.lblSuppliers.Location = new System.Drawing.Point(249, 56);
            this.lblSuppliers.Name = "lblSuppliers";
            this.lblSuppliers.Size = new System.Drawing.Size(276, 23);
            this.lblSuppliers.TabIndex = 9;
            this.lblSuppliers.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // tPayDate
            // 
            this.tPayDate.AllowEmptyState = false;
            // 
            // 
            // 
            this.tPayDate.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ContainerControlBackground;
            this.tPayDate.BackgroundStyle.BorderBottomWidth = 2;
            this.tPayDate.BackgroundStyle.BorderLeftWidth = 2;
            this.tPayDate.BackgroundStyle.BorderRightWidth = 2;
            this.tPayDate.BackgroundStyle.BorderTopWidth = 2;
            this.tPayDate.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.tPayDate.ButtonDropDown.Visible = true;
            this.tPayDate.CustomFormat = "yyyy年MM月dd日";
            this.tPayDate.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tPayDate.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.tPayDate.IsPopupCalendarOpen = false;
            this.tPayDate.Location = new System.Drawing.Point(90, 91);
            // 
            // 
            // 
            this.tPayDate.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.tPayDate.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.tPayDate.MonthCalendar.BackgroundStyle.BackColorGradientAngle = 50;
            this.tPayDate.MonthCalendar.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ContainerControlBackground;
            this.tPayDate.MonthCalendar.BackgroundStyle.BorderColor = System.Drawing.Color.DarkGray;
            this.tPayDate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.tPayDate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 50;
            this.tPayDate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.tPayDate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Etched;
            this.tPayDate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.tPayDate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            // 
            // 
            // 
            this.tPayDate.MonthCalendar.DisplayMonth = new System.DateTime(2014, 10, 1, 0, 0, 0, 0);
            this.tPayDate.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.tPayDate.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.tPayDate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.tPayDate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 50;
            this.tPayDate.MonthCalendar.NavigationBackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.tPayDate.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.tPayDate.MonthCalendar.NavigationBackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.tPayDate.MonthCalendar.TodayButtonVisible = true;
            this.tPayDate.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.tPayDate.Name = "tPayDate";
            this.tPayDate.Size = new System.Drawing.Size(160, 25);
            this.tPayDate.TabIndex = 17;
            // 
            // textNumBoxMonery
            // 
            this.textNumBoxMonery.AutoSize = true;
            this.textNumBoxMonery.BackColor = System.Drawing.Color.Transparent;
            this.textNumBoxMonery.InputType = Frame.TextNumBox.enumInputType.小数;
            this.textNumBoxMonery.IsInputErrorShow = false;
            this.textNumBoxMonery.Location = new System.Drawing.Point(90, 126);
            this.textNumBoxMonery.MaxLength = 18;
            this.textNumBoxMonery.Multiline = false;
            this.textNumBoxMonery.MustInput = false;
            this.textNumBoxMonery.MustSelect = false;
            this.textNumBoxMonery.Name = "textNumBoxMonery";
            this.textNumBoxMonery.ReadOnly = false;
            this.textNumBoxMonery.Size = new System.Drawing.Size(341, 25);
            this.textNumBoxMonery.TabIndex = 18;
            this.textNumBoxMonery.Text = "0.00";
            this.textNumBoxMonery.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tOperator
            // 
            // 
            // 
            // 
            this.tOperator.Border.Class = "TextBoxBorder";
            this.tOperator.ButtonCustom.Image = global::Finance.General.请选择;
            this.tOperator.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.tOperator.ButtonCustom.Visible = true;
            this.tOperator.DisabledBackColor = System.Drawing.Color.White;
            this.tOperator.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.tOperator.Location = new System.Drawing.Point(320, 92);
            this.tOperator.Name = "tOperator";
            this.tOperator.PreventEnterBeep = true;
            this.tOperator.Size = new System.Drawing.Size(145, 25);
            this.tOperator.TabIndex = 38;
            this.tOperator.Text = "Q";
            this.tOperator.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tOperator_KeyDown);
            // 
            // ComeFrom
            // 
            this.ComeFrom.BackColor = System.Drawing.SystemColors.Control;
            // 
            // 
            // 
            this.ComeFrom.Border.Class = "TextBoxBorder";
            this.ComeFrom.Location = new System.Drawing.Point(432, 91);
            this.ComeFrom.Name = "ComeFrom";
            this.ComeFrom.PreventEnterBeep = true;
            this.ComeFrom.ReadOnly = true;
            this.ComeFrom.Size = new System.Drawing.Size(90, 25);
            this.ComeFrom.TabIndex = 39;
            // 
            // lblOperator
            // 
            // 
            // 
            // 
            this.lblOperator.BackgroundStyle.BackColorGradientAngle = 50;
            this.lblOperator.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.lblOperator.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblOperator.BackgroundStyle.BorderBottomColor = System.Drawing.Color.SteelBlue;
            this.lblOperator.BackgroundStyle.BorderBottomWidth = 1;
            this.lblOperator.BackgroundStyle.BorderColor = System.Drawing.Color.DarkGray;
            this.lblOperator.BackgroundStyle.BorderLeftColor = System.Drawing.Color.SteelBlue;
            this.lblOperator.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblOperator.BackgroundStyle.BorderRightColor = System.Drawing.Color.SteelBlue;
            this.lblOperator.BackgroundStyle.BorderRightWidth = 1;
            this.lblOperator.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblOperator.BackgroundStyle.BorderTopColor = System.Drawing.Color.SteelBlue;
            this.lblOperator.BackgroundStyle.BorderTopWidth = 1;
            this.lblOperator.Location = new System.Drawing.Point(280, 91);
            this.lblOperator.Name = "lblOperator";
            this.lblOperator.Size = new System.Drawing.Size(40, 23);
            this.lblOperator.TabIndex = 37;
            this.lblOperator.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.BackColorGradientAngle = 50;
            this.labelX2.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.labelX2.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX2.BackgroundStyle.BorderBottomColor = System.Drawing.Color.SteelBlue;
            this.labelX2.BackgroundStyle.BorderBottomWidth = 1;
            this.labelX2.BackgroundStyle.BorderColor = System.Drawing.Color.DarkGray;
            this.labelX2.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX2.BackgroundStyle.BorderTopColor = System.Drawing.Color.SteelBlue;
            this.labelX2.BackgroundStyle.BorderTopWidth = 1;
            this.labelX2.Location = new System.Drawing.Point(536, 91);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(45, 23);
            this.labelX2.TabIndex = 40;
            this.labelX2.Text = "索引ID";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // tRemarked
            // 
            // 
            // 
            // 
            this.tRemarked.Border.Class = "TextBoxBorder";
            this.tRemarked.DisabledBackColor = System.Drawing.Color.White;
            this.tRemarked.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.tRemarked.Location = new System.Drawing.Point(90, 361);
            this.tRemarked.Name = "tRemarked";
            this.tRemarked.PreventEnterBeep = true;
            this.tRemarked.Size = new System.Drawing.Size(610, 25);
            this.tRemarked.TabIndex = 42;
            // 
            // lblRemark
            // 
            this.lblRemark.BackgroundStyle.BackColorGradientAngle = 50;
            this.lblRemark.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.lblRemark.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblRemark.BackgroundStyle.BorderBottomColor = System.Drawing.Color.SteelBlue;
            this.lblRemark.BackgroundStyle.BorderBottomWidth = 1;
            this.lblRemark.BackgroundStyle.BorderColor = System.Drawing.Color.DarkGray;
            this.lblRemark.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblRemark.BackgroundStyle.BorderTopColor = System.Drawing.Color.SteelBlue;
            this.lblRemark.BackgroundStyle.BorderTopWidth = 1;
            this.lblRemark.Location = new System.Drawing.Point(12, 361);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new System.Drawing.Size(75, 23);
            this.lblRemark.TabIndex = 41;
            this.lblRemark.Text = "备注";
            this.lblRemark.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lblPayDate
            // 
            this.lblPayDate.BackColor = System.Drawing.Color.Transparent;
            this.lblPayDate.BackgroundStyle.BackColorGradientAngle = 50;
            this.lblPayDate.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.lblPayDate.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblPayDate.BackgroundStyle.BorderBottomColor = System.Drawing.Color.SteelBlue;
            this.lblPayDate.BackgroundStyle.BorderBottomWidth = 1;
            this.lblPayDate.BackgroundStyle.BorderColor = System.Drawing.Color.DarkGray;
            this.lblPayDate.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblPayDate.BackgroundStyle.BorderTopColor = System.Drawing.Color.SteelBlue;
            this.lblPayDate.BackgroundStyle.BorderTopWidth = 1;
            this.lblPayDate.Location = new System.Drawing.Point(12, 91);
            this.lblPayDate.Name = "lblPayDate";
            this.lblPayDate.Size = new System.Drawing.Size(75, 23);
            this.lblPayDate.TabIndex = 57;
            this.lblPayDate.Text = "选款日期";
            this.lblPayDate.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.BackColorGradientAngle = 50;
            this.labelX3.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.labelX3.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX3.BackgroundStyle.BorderBottomColor = System.Drawing.Color.SteelBlue;
            this.labelX3.BackgroundStyle.BorderBottomWidth = 1;
            this.labelX3.BackgroundStyle.BorderColor = System.Drawing.Color.DarkGray;
            this.labelX3.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX3.BackgroundStyle.BorderTopColor = System.Drawing.Color.SteelBlue;
            this.labelX3.BackgroundStyle.BorderTopWidth = 1;
            this.labelX3.Location = new System.Drawing.Point(12, 127);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(75, 23);
            this.labelX3.TabIndex = 58;
            this.labelX3.Text = "支付总额";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // FrmD_SupplierPay
            // 
            this.AcceptButton = this.btnCancel;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(712, 397);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.lblPayDate);
            this.Controls.Add(this.grid_Data);
            this.Controls.Add(this.cboxPanCoins);
            this.Controls.Add(this.cboxSupplyID);
            this.Controls.Add(this.lbl_Currency);
            this.Controls.Add(this.lblSuppliers);
            this.Controls.Add(this.tPayDate);
            this.Controls.Add(this.textNumBoxMonery);
            this.Controls.Add(this.tOperator);
            this.Controls.Add(this.ComeFrom);
            this.Controls.Add(this.lblOperator);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.tRemarked);
            this.Controls.Add(this.lblRemark);
            this.Controls.Add(this.labelLine2);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.menuStrip);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.Name = "FrmD_SupplierPay";
            this.Load += new System.EventHandler(this.FrmD_SupplierPay_DataBindOver);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_Data)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tPayDate)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem mbtn_Save;
        private System.Windows.Forms.ToolStripMenuItem mbtn_Add;
        private System.Windows.Forms.ToolStripMenuItem mbtn_Del;
        private Frame.MyControls.LableLine labelLine2;
        private DevComponents.DotNetBar.ButtonX btnCancel;
        private System.Windows.Forms.ToolStripMenuItem mbtn_Select;
        private DevComponents.DotNetBar.LabelX lblTitle;
        private System.Windows.Forms.DataGridView grid_Data;
        internal Common.MyComboBox cboxSupplyID;
        private DevComponents.DotNetBar.LabelX lblSuppliers;
        internal Common.MyComboBox cboxPanCoins;
        private System.Windows.Forms.ToolStripMenuItem 混合ToolStripMenuItem;
        private DevComponents.DotNetBar.LabelX lblPayDate;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput tPayDate;
        private Frame.TextNumBox textNumBoxMonery;
        private DevComponents.DotNetBar.Controls.TextBoxX tOperator;
        private DevComponents.DotNetBar.Controls.TextBoxX ComeFrom;
        private DevComponents.DotNetBar.LabelX lblOperator;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX tRemarked;
        private DevComponents.DotNetBar.LabelX lblRemark;
        private DevComponents.DotNetBar.LabelX lbl_Currency;
        private DevComponents.DotNetBar.LabelX labelX3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column26;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column30;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column33;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column34;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column35;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column36;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column37;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column1;
    }
}
