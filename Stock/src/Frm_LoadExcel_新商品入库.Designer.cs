namespace Stock
{
    partial class Frm_LoadExcel_新商品入库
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_LoadExcel_新商品入库));
            this.components = new System.ComponentModel.Container();
            this.panel_Main = new System.Windows.Forms.Panel();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.label4 = new System.Windows.Forms.Label();
            this.cb_ExcelWorkSheet = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.label3 = new System.Windows.Forms.Label();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.btn_全不选 = new DevComponents.DotNetBar.ButtonX();
            this.btn_全选 = new DevComponents.DotNetBar.ButtonX();
            this.btn_选择Excel文件位置 = new DevComponents.DotNetBar.ButtonX();
            this.txt_Excel文件路径 = new Frame.TextBoxLine(this.components);
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.btn_查看模板 = new DevComponents.DotNetBar.ButtonX();
            this.tabItem_第一步 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.分类ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.分类编号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.进价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.零售价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.批号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品牌 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.有效期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.预警下限 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.默认进价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.参考售价1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.参考售价2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.参考售价3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.最低限价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabItem_第二步 = new DevComponents.DotNetBar.TabItem(this.components);
            this.panel_Close = new System.Windows.Forms.Panel();
            this.btn_Close = new System.Windows.Forms.Button();
            this.panel_Top = new System.Windows.Forms.Panel();
            this.lb_Caption = new System.Windows.Forms.Label();
            this.btn_导入数据 = new DevComponents.DotNetBar.ButtonX();
            this.btn_选择分类 = new DevComponents.DotNetBar.ButtonX();
            this.btn_上一步 = new DevComponents.DotNetBar.ButtonX();
            this.btn_下一步 = new DevComponents.DotNetBar.ButtonX();
            this.lb_提示 = new System.Windows.Forms.Label();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.tabControlPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.lb_提示);
            this.panel_Main.Controls.Add(this.btn_下一步);
            this.panel_Main.Controls.Add(this.btn_上一步);
            this.panel_Main.Controls.Add(this.btn_选择分类);
            this.panel_Main.Controls.Add(this.btn_导入数据);
            this.panel_Main.Controls.Add(this.tabControl1);
            this.panel_Main.Controls.Add(this.btn_全不选);
            this.panel_Main.Controls.Add(this.btn_全选);
            this.panel_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Main.Location = new System.Drawing.Point(0, 39);
            this.panel_Main.Name = "panel_Main";
            this.panel_Main.Size = new System.Drawing.Size(980, 413);
            this.panel_Main.TabIndex = 68;
            // 
            // tabControl1
            // 
            this.tabControl1.CanReorderTabs = true;
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Controls.Add(this.tabControlPanel3);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabFont = new System.Drawing.Font("微软雅黑", 10.5F);
            this.tabControl1.SelectedTabIndex = 1;
            this.tabControl1.Size = new System.Drawing.Size(980, 381);
            this.tabControl1.Style = DevComponents.DotNetBar.eTabStripStyle.VS2005;
            this.tabControl1.TabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Left;
            this.tabControl1.TabIndex = 58;
            this.tabControl1.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.SingleLineAutoSize;
            this.tabControl1.Tabs.Add(this.tabItem_第一步);
            this.tabControl1.Tabs.Add(this.tabItem_第二步);
            this.tabControl1.TabStop = false;
            this.tabControl1.Text = "资料";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.label4);
            this.tabControlPanel2.Controls.Add(this.cb_ExcelWorkSheet);
            this.tabControlPanel2.Controls.Add(this.label3);
            this.tabControlPanel2.Controls.Add(this.panelEx1);
            this.tabControlPanel2.Controls.Add(this.btn_选择Excel文件位置);
            this.tabControlPanel2.Controls.Add(this.txt_Excel文件路径);
            this.tabControlPanel2.Controls.Add(this.labelX6);
            this.tabControlPanel2.Controls.Add(this.labelX1);
            this.tabControlPanel2.Controls.Add(this.btn_查看模板);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Location = new System.Drawing.Point(47, 0);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.Size = new System.Drawing.Size(933, 381);
            this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.MultiFlatRectangle;
            this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(166)))), ((int)(((byte)(205)))));
            this.tabControlPanel2.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabIndex = 1;
            this.tabControlPanel2.TabItem = this.tabItem_第一步;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(85, 101);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(91, 14);
            this.label4.TabIndex = 79;
            this.label4.Text = "Excel工作表名:";
            // 
            // cb_ExcelWorkSheet
            // 
            this.cb_ExcelWorkSheet.DisplayMember = "Text";
            this.cb_ExcelWorkSheet.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_ExcelWorkSheet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_ExcelWorkSheet.ItemHeight = 17;
            this.cb_ExcelWorkSheet.Location = new System.Drawing.Point(177, 94);
            this.cb_ExcelWorkSheet.Name = "cb_ExcelWorkSheet";
            this.cb_ExcelWorkSheet.Size = new System.Drawing.Size(300, 23);
            this.cb_ExcelWorkSheet.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_ExcelWorkSheet.TabIndex = 78;
            this.cb_ExcelWorkSheet.SelectedIndexChanged += new System.EventHandler(this.cb_ExcelWorkSheet_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(85, 59);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 14);
            this.label3.TabIndex = 77;
            this.label3.Text = "Excel文件路径:";
            // 
            // panelEx1
            // 
            this.panelEx1.AntiAlias = true;
            this.panelEx1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panelEx1.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panelEx1.Location = new System.Drawing.Point(42, 237);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(884, 80);
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.TabIndex = 74;
            this.panelEx1.Text = "请点击\r\n左侧的\r\n“系\r\n统\r\n商\r\n品\r\n资\r\n料\r\n格\r\n式”标签\r\n页查看\r\n商\r\n品\r\n资\r\n料文\r\n件\r\n按照\r\n本系" +
    "统要求\r\n设置的格式。";
            // 
            // btn_全不选
            // 
            this.btn_全不选.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_全不选.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btn_全不选.Description = "全不选";
            this.btn_全不选.Location = new System.Drawing.Point(53, 387);
            this.btn_全不选.Name = "btn_全不选";
            this.btn_全不选.Size = new System.Drawing.Size(50, 20);
            this.btn_全不选.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_全不选.TabIndex = 60;
            this.btn_全不选.Text = "全不选";
            this.btn_全不选.Click += new System.EventHandler(this.btn_全不选_Click);
            // 
            // btn_全选
            // 
            this.btn_全选.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_全选.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btn_全选.Description = "全选";
            this.btn_全选.Location = new System.Drawing.Point(9, 387);
            this.btn_全选.Name = "btn_全选";
            this.btn_全选.Size = new System.Drawing.Size(38, 20);
            this.btn_全选.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_全选.TabIndex = 59;
            this.btn_全选.Text = "全选";
            this.btn_全选.Click += new System.EventHandler(this.btn_全选_Click);
            // 
            // btn_选择Excel文件位置
            // 
            this.btn_选择Excel文件位置.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_选择Excel文件位置.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btn_选择Excel文件位置.Location = new System.Drawing.Point(833, 50);
            this.btn_选择Excel文件位置.Name = "btn_选择Excel文件位置";
            this.btn_选择Excel文件位置.Size = new System.Drawing.Size(60, 23);
            this.btn_选择Excel文件位置.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_选择Excel文件位置.TabIndex = 9;
            this.btn_选择Excel文件位置.Text = "浏览...";
            this.btn_选择Excel文件位置.Click += new System.EventHandler(this.btn_选择Excel文件位置_Click);
            // 
            // txt_Excel文件路径
            // 
            this.txt_Excel文件路径.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.txt_Excel文件路径.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.txt_Excel文件路径.BorderRectangleZoom = 1;
            this.txt_Excel文件路径.DecimalPlace = 0;
            this.txt_Excel文件路径.DecimalPlaceVisible = false;
            this.txt_Excel文件路径.Flag_Limit = false;
            this.txt_Excel文件路径.IsNumeric = false;
            this.txt_Excel文件路径.Location = new System.Drawing.Point(178, 57);
            this.txt_Excel文件路径.Name = "txt_Excel文件路径";
            this.txt_Excel文件路径.ReadOnly = true;
            this.txt_Excel文件路径.Size = new System.Drawing.Size(649, 17);
            this.txt_Excel文件路径.TabIndex = 8;
            this.txt_Excel文件路径.Text = "请点击“浏览”按钮选中要读取的Excel文件";
            this.txt_Excel文件路径.TextLimitLength = 0;
            // 
            // labelX6
            // 
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.labelX6.Location = new System.Drawing.Point(42, 208);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(142, 23);
            this.labelX6.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.labelX6.TabIndex = 61;
            this.labelX6.Text = "参照模板编辑商品资料：";
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(34, 323);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(259, 20);
            this.labelX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.labelX1.TabIndex = 52;
            // 
            // btn_查看模板
            // 
            this.btn_查看模板.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_查看模板.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btn_查看模板.Location = new System.Drawing.Point(826, 208);
            this.btn_查看模板.Name = "btn_查看模板";
            this.btn_查看模板.Size = new System.Drawing.Size(97, 23);
            this.btn_查看模板.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_查看模板.TabIndex = 73;
            this.btn_查看模板.Text = "查看模板";
            this.btn_查看模板.Click += new System.EventHandler(this.btn_查看模板_Click);
            // 
            // tabItem_第一步
            // 
            this.tabItem_第一步.AttachedControl = this.tabControlPanel2;
            this.tabItem_第一步.Image = ((System.Drawing.Image)(resources.GetObject("tabItem_第一步.Image")));
            this.tabItem_第一步.Name = "tabItem_第一步";
            this.tabItem_第一步.Text = "数据格式";
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.Controls.Add(this.dgv_Main);
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.Location = new System.Drawing.Point(0, 4);
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel3.Size = new System.Drawing.Size(980, 377);
            this.tabControlPanel3.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanel3.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanel3.Style.Border = DevComponents.DotNetBar.eBorderType.MultiFlatRectangle;
            this.tabControlPanel3.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(166)))), ((int)(((byte)(205)))));
            this.tabControlPanel3.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel3.Style.GradientAngle = 90;
            this.tabControlPanel3.TabIndex = 2;
            this.tabControlPanel3.TabItem = this.tabItem_第二步;
            // 
            // dgv_Main
            // 
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            this.dgv_Main.AllowUserToOrderColumns = true;
            this.dgv_Main.AllowUserToResizeRows = false;
            this.dgv_Main.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_Main.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.分类ID,
            this.分类,
            this.分类编号,
            this.品名,
            this.规格,
            this.单位,
            this.数量,
            this.进价,
            this.零售价,
            this.批号,
            this.条码,
            this.品牌,
            this.有效期,
            this.预警下限,
            this.默认进价,
            this.参考售价1,
            this.参考售价2,
            this.参考售价3,
            this.最低限价,
            this.商品备注,
            this.备注});
            this.dgv_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Main.Location = new System.Drawing.Point(1, 1);
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.ReadOnly = true;
            this.dgv_Main.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgv_Main.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Main.Size = new System.Drawing.Size(978, 375);
            this.dgv_Main.TabIndex = 66;
            // 
            // 分类ID
            // 
            this.分类ID.HeaderText = "分类ID";
            this.分类ID.Name = "分类ID";
            this.分类ID.ReadOnly = true;
            this.分类ID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.分类ID.Visible = false;
            // 
            // 分类
            // 
            this.分类.HeaderText = "分类";
            this.分类.Name = "分类";
            this.分类.ReadOnly = true;
            this.分类.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 分类编号
            // 
            this.分类编号.HeaderText = "分类编号";
            this.分类编号.Name = "分类编号";
            this.分类编号.ReadOnly = true;
            this.分类编号.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 品名
            // 
            this.品名.HeaderText = "品名";
            this.品名.Name = "品名";
            this.品名.ReadOnly = true;
            this.品名.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 规格
            // 
            this.规格.HeaderText = "规格";
            this.规格.Name = "规格";
            this.规格.ReadOnly = true;
            this.规格.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 单位
            // 
            this.单位.HeaderText = "单位";
            this.单位.Name = "单位";
            this.单位.ReadOnly = true;
            this.单位.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 数量
            // 
            this.数量.HeaderText = "数量";
            this.数量.Name = "数量";
            this.数量.ReadOnly = true;
            this.数量.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 进价
            // 
            this.进价.HeaderText = "进价";
            this.进价.Name = "进价";
            this.进价.ReadOnly = true;
            this.进价.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 零售价
            // 
            this.零售价.HeaderText = "零售价";
            this.零售价.Name = "零售价";
            this.零售价.ReadOnly = true;
            this.零售价.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 批号
            // 
            this.批号.HeaderText = "批号";
            this.批号.Name = "批号";
            this.批号.ReadOnly = true;
            this.批号.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 条码
            // 
            this.条码.HeaderText = "条码";
            this.条码.Name = "条码";
            this.条码.ReadOnly = true;
            this.条码.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 品牌
            // 
            this.品牌.HeaderText = "品牌";
            this.品牌.Name = "品牌";
            this.品牌.ReadOnly = true;
            this.品牌.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 有效期
            // 
            this.有效期.HeaderText = "有效期";
            this.有效期.Name = "有效期";
            this.有效期.ReadOnly = true;
            this.有效期.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 预警下限
            // 
            this.预警下限.HeaderText = "预警下限";
            this.预警下限.Name = "预警下限";
            this.预警下限.ReadOnly = true;
            this.预警下限.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 默认进价
            // 
            this.默认进价.HeaderText = "默认进价";
            this.默认进价.Name = "默认进价";
            this.默认进价.ReadOnly = true;
            this.默认进价.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 参考售价1
            // 
            this.参考售价1.HeaderText = "参考售价1";
            this.参考售价1.Name = "参考售价1";
            this.参考售价1.ReadOnly = true;
            this.参考售价1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 参考售价2
            // 
            this.参考售价2.HeaderText = "参考售价2";
            this.参考售价2.Name = "参考售价2";
            this.参考售价2.ReadOnly = true;
            this.参考售价2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 参考售价3
            // 
            this.参考售价3.HeaderText = "参考售价3";
            this.参考售价3.Name = "参考售价3";
            this.参考售价3.ReadOnly = true;
            this.参考售价3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 最低限价
            // 
            this.最低限价.HeaderText = "最低限价";
            this.最低限价.Name = "最低限价";
            this.最低限价.ReadOnly = true;
            this.最低限价.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 商品备注
            // 
            this.商品备注.HeaderText = "商品备注";
            this.商品备注.Name = "商品备注";
            this.商品备注.ReadOnly = true;
            this.商品备注.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 备注
            // 
            this.备注.HeaderText = "备注";
            this.备注.Name = "备注";
            this.备注.ReadOnly = true;
            this.备注.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tabItem_第二步
            // 
            this.tabItem_第二步.AttachedControl = this.tabControlPanel3;
            this.tabItem_第二步.Image = ((System.Drawing.Image)(resources.GetObject("tabItem_第二步.Image")));
            this.tabItem_第二步.Name = "tabItem_第二步";
            this.tabItem_第二步.Text = "预览";
            // 
            // panel_Close
            // 
            this.panel_Close.BackColor = System.Drawing.Color.Transparent;
            this.panel_Close.BackgroundImage = global::Stock.Properties.Resources.系统页面右上角;
            this.panel_Close.Controls.Add(this.btn_Close);
            this.panel_Close.Location = new System.Drawing.Point(890, 0);
            this.panel_Close.Name = "panel_Close";
            this.panel_Close.Size = new System.Drawing.Size(90, 39);
            this.panel_Close.TabIndex = 70;
            // 
            // btn_Close
            // 
            this.btn_Close.BackColor = System.Drawing.Color.Transparent;
            this.btn_Close.BackgroundImage = global::Stock.Properties.Resources.页面关闭按钮;
            this.btn_Close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btn_Close.FlatAppearance.BorderSize = 0;
            this.btn_Close.Location = new System.Drawing.Point(0, 0);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(82, 25);
            this.btn_Close.TabIndex = 6;
            this.btn_Close.UseVisualStyleBackColor = false;
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // panel_Top
            // 
            this.panel_Top.BackgroundImage = global::Stock.Properties.Resources.系统页面右上角底色;
            this.panel_Top.Controls.Add(this.panel_Close);
            this.panel_Top.Controls.Add(this.lb_Caption);
            this.panel_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Top.Location = new System.Drawing.Point(0, 0);
            this.panel_Top.Name = "panel_Top";
            this.panel_Top.Size = new System.Drawing.Size(980, 39);
            this.panel_Top.TabIndex = 67;
            // 
            // lb_Caption
            // 
            this.lb_Caption.BackColor = System.Drawing.Color.Transparent;
            this.lb_Caption.Dock = System.Windows.Forms.DockStyle.Left;
            this.lb_Caption.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold);
            this.lb_Caption.ForeColor = System.Drawing.Color.White;
            this.lb_Caption.Location = new System.Drawing.Point(0, 0);
            this.lb_Caption.Name = "lb_Caption";
            this.lb_Caption.Size = new System.Drawing.Size(980, 39);
            this.lb_Caption.TabIndex = 0;
            this.lb_Caption.Text = "新商品入库";
            this.lb_Caption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btn_导入数据
            // 
            this.btn_导入数据.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_导入数据.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btn_导入数据.Description = "导入表格数据";
            this.btn_导入数据.Location = new System.Drawing.Point(873, 387);
            this.btn_导入数据.Name = "btn_导入数据";
            this.btn_导入数据.Size = new System.Drawing.Size(87, 22);
            this.btn_导入数据.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_导入数据.SymbolSize = 12F;
            this.btn_导入数据.TabIndex = 64;
            this.btn_导入数据.Text = "导入数据";
            this.btn_导入数据.Click += new System.EventHandler(this.btn_导入数据_Click);
            // 
            // btn_选择分类
            // 
            this.btn_选择分类.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_选择分类.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btn_选择分类.Description = "选择分类";
            this.btn_选择分类.Location = new System.Drawing.Point(129, 387);
            this.btn_选择分类.Name = "btn_选择分类";
            this.btn_选择分类.Size = new System.Drawing.Size(104, 22);
            this.btn_选择分类.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_选择分类.SymbolSize = 12F;
            this.btn_选择分类.TabIndex = 65;
            this.btn_选择分类.Text = "选择分类";
            this.btn_选择分类.Click += new System.EventHandler(this.btn_选择分类_Click);
            // 
            // btn_上一步
            // 
            this.btn_上一步.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_上一步.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btn_上一步.Description = "返回上一步";
            this.btn_上一步.Location = new System.Drawing.Point(687, 387);
            this.btn_上一步.Name = "btn_上一步";
            this.btn_上一步.Size = new System.Drawing.Size(87, 22);
            this.btn_上一步.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_上一步.SymbolSize = 12F;
            this.btn_上一步.TabIndex = 64;
            this.btn_上一步.Text = "上一步";
            this.btn_上一步.Click += new System.EventHandler(this.btn_上一步_Click);
            // 
            // btn_下一步
            // 
            this.btn_下一步.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_下一步.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btn_下一步.Description = "进入导入Excel工作表数据";
            this.btn_下一步.Location = new System.Drawing.Point(780, 387);
            this.btn_下一步.Name = "btn_下一步";
            this.btn_下一步.Size = new System.Drawing.Size(87, 22);
            this.btn_下一步.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_下一步.SymbolSize = 12F;
            this.btn_下一步.TabIndex = 64;
            this.btn_下一步.Text = "下一步";
            this.btn_下一步.Click += new System.EventHandler(this.btn_下一步_Click);
            // 
            // lb_提示
            // 
            this.lb_提示.AutoSize = true;
            this.lb_提示.ForeColor = System.Drawing.Color.Red;
            this.lb_提示.Location = new System.Drawing.Point(240, 390);
            this.lb_提示.Name = "lb_提示";
            this.lb_提示.Size = new System.Drawing.Size(413, 14);
            this.lb_提示.TabIndex = 69;
            this.lb_提示.Text = "注意：商品品名和分类不允许重复，请确保商品品名和分类不重复，否则不允许导入！";
            this.lb_提示.Visible = false;
            // 
            // Frm_LoadExcel_新商品入库
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(980, 452);
            this.Controls.Add(this.panel_Main);
            this.Controls.Add(this.panel_Top);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_LoadExcel_新商品入库";
            this.Text = "新商品入库";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Frm_LoadExcel_新商品入库_FormClosed);
            this.Load += new System.EventHandler(this.Frm_LoadExcel_新商品入库_Load);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabControlPanel2.ResumeLayout(false);
            this.tabControlPanel2.PerformLayout();
            this.panelEx1.ResumeLayout(false);
            this.tabControlPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel_Main;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private System.Windows.Forms.Label label4;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_ExcelWorkSheet;
        private System.Windows.Forms.Label label3;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.ButtonX btn_上一步;
        private DevComponents.DotNetBar.ButtonX btn_选择分类;
        private DevComponents.DotNetBar.ButtonX btn_导入数据;
        private DevComponents.DotNetBar.ButtonX btn_全不选;
        private DevComponents.DotNetBar.ButtonX btn_全选;
        private DevComponents.DotNetBar.ButtonX btn_选择Excel文件位置;
        private Frame.TextBoxLine txt_Excel文件路径;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.ButtonX btn_查看模板;
        private DevComponents.DotNetBar.TabItem tabItem_第一步;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private DevComponents.DotNetBar.TabItem tabItem_第二步;
        private System.Windows.Forms.Panel panel_Close;
        private System.Windows.Forms.Button btn_Close;
        private System.Windows.Forms.Panel panel_Top;
        private System.Windows.Forms.Label lb_Caption;
        private System.Windows.Forms.Label lb_提示;
        private DevComponents.DotNetBar.ButtonX btn_下一步;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类编号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 进价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 零售价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 批号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 有效期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 预警下限;
        private System.Windows.Forms.DataGridViewTextBoxColumn 默认进价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 参考售价1;
        private System.Windows.Forms.DataGridViewTextBoxColumn 参考售价2;
        private System.Windows.Forms.DataGridViewTextBoxColumn 参考售价3;
        private System.Windows.Forms.DataGridViewTextBoxColumn 最低限价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注;
    }
}
