namespace Stock
{
    public partial class Frm_InLib : Frame.FrmBaseFrame
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.ListViewGroup listViewGroup2 = new System.Windows.Forms.ListViewGroup("首页", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup1 = new System.Windows.Forms.ListViewGroup("首页", System.Windows.Forms.HorizontalAlignment.Left);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_InLib));
            this.lstv_已入库 = new System.Windows.Forms.ListView();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
            this.rb_今天 = new System.Windows.Forms.RadioButton();
            this.rb_昨天 = new System.Windows.Forms.RadioButton();
            this.rb_指定日期 = new System.Windows.Forms.RadioButton();
            this.lstv_草稿 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.btn_打开 = new DevComponents.DotNetBar.ButtonX();
            this.btn_清空 = new DevComponents.DotNetBar.ButtonX();
            this.dtp_日期 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.btn_新商品入库 = new DevComponents.DotNetBar.ButtonX();
            this.btn_复制采购票 = new DevComponents.DotNetBar.ButtonX();
            this.btn_删除 = new DevComponents.DotNetBar.ButtonX();
            this.btn_整单退货 = new DevComponents.DotNetBar.ButtonX();
            this.btn_反审核 = new DevComponents.DotNetBar.ButtonX();
            this.panel_left = new System.Windows.Forms.Panel();
            this.panel_A2 = new System.Windows.Forms.Panel();
            this.panel_A1 = new System.Windows.Forms.Panel();
            this.btn_新票 = new DevComponents.DotNetBar.ButtonX();
            this.panel_A3 = new System.Windows.Forms.Panel();
            this.btn_指定日期加 = new DevComponents.DotNetBar.ButtonX();
            this.btn_指定日期减 = new DevComponents.DotNetBar.ButtonX();
            this.panel_A4 = new System.Windows.Forms.Panel();
            this.btn_查看 = new DevComponents.DotNetBar.ButtonX();
            this.panel_right = new System.Windows.Forms.Panel();
            this.btn_入库查询 = new DevComponents.DotNetBar.ButtonX();
            this.btn_刷新 = new DevComponents.DotNetBar.ButtonX();
            this.tabPanel_框架 = new System.Windows.Forms.TableLayoutPanel();
            this.panel_编辑窗口容器 = new System.Windows.Forms.Panel();
            this.imageListMain = new System.Windows.Forms.ImageList(this.components);
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.tabPanel_框架.SuspendLayout();
            this.panel_left.SuspendLayout();
            this.panel_A2.SuspendLayout();
            this.panel_A1.SuspendLayout();
            this.panel_right.SuspendLayout();
            this.panel_A4.SuspendLayout();
            this.panel_A3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_日期)).BeginInit();
            this.SuspendLayout();
            // 
            // balloonTipBase
            // 
            this.balloonTipBase.AutoCloseTimeOut = 8;
            this.balloonTipBase.InitialDelay = 300;
            this.balloonTipBase.ShowCloseButton = false;
            // 
            // lstv_已入库
            // 
            this.lstv_已入库.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lstv_已入库.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader8,
            this.columnHeader9,
            this.columnHeader10,
            this.columnHeader11,
            this.columnHeader12,
            this.columnHeader13,
            this.columnHeader14});
            this.lstv_已入库.Dock = System.Windows.Forms.DockStyle.Fill;
            listViewGroup1.Header = "首页";
            listViewGroup1.Name = "listViewGroup1";
            this.lstv_已入库.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            listViewGroup1});
            this.lstv_已入库.HideSelection = false;
            this.lstv_已入库.LargeImageList = this.imageListMain;
            this.lstv_已入库.Location = new System.Drawing.Point(0, 70);
            this.lstv_已入库.Name = "lstv_已入库";
            this.lstv_已入库.ShowItemToolTips = true;
            this.lstv_已入库.Size = new System.Drawing.Size(454, 359);
            this.lstv_已入库.TabIndex = 3;
            this.lstv_已入库.TileSize = new System.Drawing.Size(225, 100);
            this.lstv_已入库.UseCompatibleStateImageBehavior = false;
            this.lstv_已入库.View = System.Windows.Forms.View.Tile;
            this.lstv_已入库.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lstv_已入库_MouseDoubleClick);
            this.lstv_已入库.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lstv_已入库_MouseUp);
            // 
            // columnHeader8
            // 
            this.columnHeader8.Width = 150;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Width = 100;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Width = 100;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Width = 150;
            // 
            // rb_今天
            // 
            this.rb_今天.AutoSize = true;
            this.rb_今天.Checked = true;
            this.rb_今天.Location = new System.Drawing.Point(8, 33);
            this.rb_今天.Name = "rb_今天";
            this.rb_今天.Size = new System.Drawing.Size(53, 18);
            this.rb_今天.TabIndex = 10;
            this.rb_今天.TabStop = true;
            this.rb_今天.Text = "今天";
            this.rb_今天.UseVisualStyleBackColor = true;
            this.rb_今天.CheckedChanged += new System.EventHandler(this.rb_日期_CheckedChanged);
            // 
            // rb_昨天
            // 
            this.rb_昨天.AutoSize = true;
            this.rb_昨天.Location = new System.Drawing.Point(67, 33);
            this.rb_昨天.Name = "rb_昨天";
            this.rb_昨天.Size = new System.Drawing.Size(53, 18);
            this.rb_昨天.TabIndex = 9;
            this.rb_昨天.TabStop = true;
            this.rb_昨天.Text = "昨天";
            this.rb_昨天.UseVisualStyleBackColor = true;
            this.rb_昨天.CheckedChanged += new System.EventHandler(this.rb_日期_CheckedChanged);
            // 
            // rb_指定日期
            // 
            this.rb_指定日期.AutoSize = true;
            this.rb_指定日期.Location = new System.Drawing.Point(126, 33);
            this.rb_指定日期.Name = "rb_指定日期";
            this.rb_指定日期.Size = new System.Drawing.Size(81, 18);
            this.rb_指定日期.TabIndex = 11;
            this.rb_指定日期.TabStop = true;
            this.rb_指定日期.Text = "指定日期";
            this.rb_指定日期.UseVisualStyleBackColor = true;
            this.rb_指定日期.CheckedChanged += new System.EventHandler(this.rb_日期_CheckedChanged);
            // 
            // lstv_草稿
            // 
            this.lstv_草稿.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lstv_草稿.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7});
            this.lstv_草稿.Dock = System.Windows.Forms.DockStyle.Fill;
            listViewGroup2.Header = "首页";
            listViewGroup2.Name = "listViewGroup2";
            this.lstv_草稿.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            listViewGroup2});
            this.lstv_草稿.HideSelection = false;
            this.lstv_草稿.LargeImageList = this.imageListMain;
            this.lstv_草稿.Location = new System.Drawing.Point(0, 70);
            this.lstv_草稿.Name = "lstv_草稿";
            this.lstv_草稿.ShowItemToolTips = true;
            this.lstv_草稿.Size = new System.Drawing.Size(454, 359);
            this.lstv_草稿.TabIndex = 4;
            this.lstv_草稿.TileSize = new System.Drawing.Size(225, 100);
            this.lstv_草稿.UseCompatibleStateImageBehavior = false;
            this.lstv_草稿.View = System.Windows.Forms.View.Tile;
            this.lstv_草稿.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lstv_草稿_KeyDown);
            this.lstv_草稿.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lstv_草稿_MouseDoubleClick);
            this.lstv_草稿.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lstv_草稿_MouseUp);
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
            // btn_打开
            // 
            this.btn_打开.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_打开.BackColor = System.Drawing.SystemColors.Control;
            this.btn_打开.Location = new System.Drawing.Point(9, 6);
            this.btn_打开.Name = "btn_打开";
            this.btn_打开.Size = new System.Drawing.Size(72, 28);
            this.btn_打开.TabIndex = 0;
            this.btn_打开.Text = "打开";
            this.btn_打开.Click += new System.EventHandler(this.btn_打开_Click);
            // 
            // btn_清空
            // 
            this.btn_清空.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_清空.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_清空.BackColor = System.Drawing.Color.Transparent;
            this.btn_清空.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_清空.Enabled = false;
            this.btn_清空.Location = new System.Drawing.Point(363, 6);
            this.btn_清空.Name = "btn_清空";
            this.btn_清空.Size = new System.Drawing.Size(72, 28);
            this.btn_清空.TabIndex = 1;
            this.btn_清空.Text = "清空";
            this.btn_清空.Click += new System.EventHandler(this.btn_清空_Click);
            // 
            // dtp_日期
            // 
            this.dtp_日期.AllowEmptyState = false;
            this.dtp_日期.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtp_日期.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtp_日期.ButtonDropDown.Visible = true;
            this.dtp_日期.CustomFormat = "yyyy年MM月dd日";
            this.dtp_日期.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.dtp_日期.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dtp_日期.Location = new System.Drawing.Point(213, 31);
            this.dtp_日期.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dtp_日期.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dtp_日期.MonthCalendar.BackgroundStyle.Class = "";
            this.dtp_日期.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtp_日期.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtp_日期.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtp_日期.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtp_日期.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtp_日期.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtp_日期.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dtp_日期.MonthCalendar.DisplayMonth = new System.DateTime(2010, 6, 1, 0, 0, 0, 0);
            this.dtp_日期.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtp_日期.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dtp_日期.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtp_日期.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtp_日期.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtp_日期.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dtp_日期.MonthCalendar.TodayButtonVisible = true;
            this.dtp_日期.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtp_日期.Name = "dtp_日期";
            this.dtp_日期.Size = new System.Drawing.Size(120, 23);
            this.dtp_日期.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtp_日期.TabIndex = 12;
            this.dtp_日期.Visible = false;
            // 
            // btn_新商品入库
            // 
            this.btn_新商品入库.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.balloonTipBase.SetBalloonCaption(this.btn_新商品入库, "提示");
            this.balloonTipBase.SetBalloonText(this.btn_新商品入库, "新商品入库");
            this.btn_新商品入库.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_新商品入库.Location = new System.Drawing.Point(161, 40);
            this.btn_新商品入库.Name = "btn_新商品入库";
            this.btn_新商品入库.Size = new System.Drawing.Size(113, 22);
            this.btn_新商品入库.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_新商品入库.TabIndex = 2;
            this.btn_新商品入库.Text = "新商品入库";
            this.btn_新商品入库.Visible = false;
            this.btn_新商品入库.Click += new System.EventHandler(this.btn_新商品入库_Click);
            // 
            // btn_复制采购票
            // 
            this.btn_复制采购票.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.balloonTipBase.SetBalloonCaption(this.btn_复制采购票, "提示");
            this.balloonTipBase.SetBalloonText(this.btn_复制采购票, "复制采购票");
            this.btn_复制采购票.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_复制采购票.Location = new System.Drawing.Point(278, 40);
            this.btn_复制采购票.Name = "btn_复制采购票";
            this.btn_复制采购票.Size = new System.Drawing.Size(113, 22);
            this.btn_复制采购票.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_复制采购票.TabIndex = 2;
            this.btn_复制采购票.Text = "复制采购票";
            this.btn_复制采购票.Visible = false;
            this.btn_复制采购票.Click += new System.EventHandler(this.btn_复制采购票_Click);
            // 
            // btn_删除
            // 
            this.btn_删除.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_删除.BackColor = System.Drawing.SystemColors.Control;
            this.btn_删除.Location = new System.Drawing.Point(87, 6);
            this.btn_删除.Name = "btn_删除";
            this.btn_删除.Size = new System.Drawing.Size(72, 28);
            this.btn_删除.TabIndex = 0;
            this.btn_删除.Text = "删除";
            this.btn_删除.Click += new System.EventHandler(this.btn_删除_Click);
            // 
            // btn_整单退货
            // 
            this.btn_整单退货.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.balloonTipBase.SetBalloonCaption(this.btn_整单退货, "提示");
            this.balloonTipBase.SetBalloonText(this.btn_整单退货, "整单退货");
            this.btn_整单退货.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_整单退货.Location = new System.Drawing.Point(161, 12);
            this.btn_整单退货.Name = "btn_整单退货";
            this.btn_整单退货.Size = new System.Drawing.Size(86, 22);
            this.btn_整单退货.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_整单退货.TabIndex = 1;
            this.btn_整单退货.Text = "整单退货";
            this.btn_整单退货.Visible = false;
            this.btn_整单退货.Click += new System.EventHandler(this.btn_整单退货_Click);
            // 
            // btn_反审核
            // 
            this.btn_反审核.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_反审核.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_反审核.BackColor = System.Drawing.SystemColors.Control;
            this.btn_反审核.Enabled = false;
            this.btn_反审核.Location = new System.Drawing.Point(372, 6);
            this.btn_反审核.Name = "btn_反审核";
            this.btn_反审核.Size = new System.Drawing.Size(72, 28);
            this.btn_反审核.TabIndex = 0;
            this.btn_反审核.Text = "反审核";
            this.btn_反审核.Click += new System.EventHandler(this.btn_反审核_Click);
            // 
            // panel_left
            // 
            this.panel_left.Controls.Add(this.lstv_草稿);
            this.panel_left.Controls.Add(this.panel_A2);
            this.panel_left.Controls.Add(this.panel_A1);
            this.panel_left.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_left.Location = new System.Drawing.Point(3, 3);
            this.panel_left.Name = "panel_left";
            this.panel_left.Size = new System.Drawing.Size(454, 471);
            this.panel_left.TabIndex = 0;
            // 
            // panel_A2
            // 
            this.panel_A2.BackColor = System.Drawing.SystemColors.Window;
            this.panel_A2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_A2.Controls.Add(this.btn_清空);
            this.panel_A2.Controls.Add(this.btn_刷新);
            this.panel_A2.Controls.Add(this.btn_删除);
            this.panel_A2.Controls.Add(this.btn_打开);
            this.panel_A2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_A2.Location = new System.Drawing.Point(0, 429);
            this.panel_A2.Name = "panel_A2";
            this.panel_A2.Size = new System.Drawing.Size(454, 42);
            this.panel_A2.TabIndex = 3;
            // 
            // panel_A1
            // 
            this.panel_A1.Controls.Add(this.btn_复制采购票);
            this.panel_A1.Controls.Add(this.btn_新商品入库);
            this.panel_A1.Controls.Add(this.btn_整单退货);
            this.panel_A1.Controls.Add(this.btn_新票);
            this.panel_A1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_A1.Location = new System.Drawing.Point(0, 0);
            this.panel_A1.Name = "panel_A1";
            this.panel_A1.Size = new System.Drawing.Size(454, 70);
            this.panel_A1.TabIndex = 1;
            // 
            // btn_新票
            // 
            this.btn_新票.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_新票.Image = ((System.Drawing.Image)(resources.GetObject("btn_新票.Image")));
            this.btn_新票.ImageFixedSize = new System.Drawing.Size(40, 40);
            this.btn_新票.Location = new System.Drawing.Point(9, 10);
            this.btn_新票.Name = "btn_新票";
            this.btn_新票.Size = new System.Drawing.Size(137, 52);
            this.btn_新票.TabIndex = 0;
            this.btn_新票.Text = "新票";
            this.btn_新票.Click += new System.EventHandler(this.btn_新票_Click);
            // 
            // panel_A3
            // 
            this.panel_A3.Controls.Add(this.btn_入库查询);
            this.panel_A3.Controls.Add(this.btn_指定日期加);
            this.panel_A3.Controls.Add(this.btn_指定日期减);
            this.panel_A3.Controls.Add(this.dtp_日期);
            this.panel_A3.Controls.Add(this.rb_指定日期);
            this.panel_A3.Controls.Add(this.rb_昨天);
            this.panel_A3.Controls.Add(this.rb_今天);
            this.panel_A3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_A3.Location = new System.Drawing.Point(0, 0);
            this.panel_A3.Name = "panel_A3";
            this.panel_A3.Size = new System.Drawing.Size(454, 70);
            this.panel_A3.TabIndex = 0;
            // 
            // btn_指定日期加
            // 
            this.btn_指定日期加.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_指定日期加.BackColor = System.Drawing.Color.Transparent;
            this.btn_指定日期加.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_指定日期加.Location = new System.Drawing.Point(361, 32);
            this.btn_指定日期加.Name = "btn_指定日期加";
            this.btn_指定日期加.Size = new System.Drawing.Size(21, 22);
            this.btn_指定日期加.TabIndex = 14;
            this.btn_指定日期加.Text = "+";
            this.btn_指定日期加.Tooltip = "后一天";
            this.btn_指定日期加.Visible = false;
            this.btn_指定日期加.Click += new System.EventHandler(this.btn_指定日期加_Click);
            // 
            // btn_指定日期减
            // 
            this.btn_指定日期减.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_指定日期减.BackColor = System.Drawing.Color.Transparent;
            this.btn_指定日期减.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_指定日期减.Location = new System.Drawing.Point(339, 32);
            this.btn_指定日期减.Name = "btn_指定日期减";
            this.btn_指定日期减.Size = new System.Drawing.Size(21, 22);
            this.btn_指定日期减.TabIndex = 13;
            this.btn_指定日期减.Text = "-";
            this.btn_指定日期减.Tooltip = "前一天";
            this.btn_指定日期减.Visible = false;
            this.btn_指定日期减.Click += new System.EventHandler(this.btn_指定日期减_Click);
            // 
            // panel_A4
            // 
            this.panel_A4.BackColor = System.Drawing.SystemColors.Window;
            this.panel_A4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_A4.Controls.Add(this.btn_反审核);
            this.panel_A4.Controls.Add(this.btn_查看);
            this.panel_A4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_A4.Location = new System.Drawing.Point(0, 429);
            this.panel_A4.Name = "panel_A4";
            this.panel_A4.Size = new System.Drawing.Size(454, 42);
            this.panel_A4.TabIndex = 2;
            // 
            // btn_查看
            // 
            this.btn_查看.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_查看.BackColor = System.Drawing.SystemColors.Control;
            this.btn_查看.Location = new System.Drawing.Point(7, 6);
            this.btn_查看.Name = "btn_查看";
            this.btn_查看.Size = new System.Drawing.Size(72, 28);
            this.btn_查看.TabIndex = 0;
            this.btn_查看.Text = "打开";
            this.btn_查看.Click += new System.EventHandler(this.btn_查看_Click);
            // 
            // panel_right
            // 
            this.panel_right.Controls.Add(this.lstv_已入库);
            this.panel_right.Controls.Add(this.panel_A4);
            this.panel_right.Controls.Add(this.panel_A3);
            this.panel_right.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_right.Location = new System.Drawing.Point(463, 3);
            this.panel_right.Name = "panel_right";
            this.panel_right.Size = new System.Drawing.Size(454, 471);
            this.panel_right.TabIndex = 1;
            // 
            // btn_入库查询
            // 
            this.btn_入库查询.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_入库查询.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_入库查询.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_入库查询.Location = new System.Drawing.Point(339, 33);
            this.btn_入库查询.Name = "btn_入库查询";
            this.btn_入库查询.Size = new System.Drawing.Size(112, 22);
            this.btn_入库查询.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_入库查询.TabIndex = 2;
            this.btn_入库查询.Text = "入库结算";
            this.btn_入库查询.Click += new System.EventHandler(this.btn_入库查询_Click);
            // 
            // btn_刷新
            // 
            this.btn_刷新.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_刷新.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_刷新.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_刷新.Location = new System.Drawing.Point(290, 6);
            this.btn_刷新.Name = "btn_刷新";
            this.btn_刷新.Size = new System.Drawing.Size(72, 28);
            this.btn_刷新.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_刷新.TabIndex = 15;
            this.btn_刷新.Text = "刷新";
            this.btn_刷新.Click += new System.EventHandler(this.btn_刷新_Click);
            // 
            // tabPanel_框架
            // 
            this.tabPanel_框架.ColumnCount = 2;
            this.tabPanel_框架.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tabPanel_框架.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tabPanel_框架.Controls.Add(this.panel_left, 0, 0);
            this.tabPanel_框架.Controls.Add(this.panel_right, 1, 0);
            this.tabPanel_框架.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPanel_框架.Location = new System.Drawing.Point(0, 0);
            this.tabPanel_框架.Name = "tabPanel_框架";
            this.tabPanel_框架.RowCount = 1;
            this.tabPanel_框架.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tabPanel_框架.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tabPanel_框架.Size = new System.Drawing.Size(920, 477);
            this.tabPanel_框架.TabIndex = 0;
            // 
            // panel_编辑窗口容器
            // 
            this.panel_编辑窗口容器.BackColor = System.Drawing.Color.Transparent;
            this.panel_编辑窗口容器.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_编辑窗口容器.Location = new System.Drawing.Point(345, 234);
            this.panel_编辑窗口容器.Name = "panel_编辑窗口容器";
            this.panel_编辑窗口容器.Size = new System.Drawing.Size(176, 55);
            this.panel_编辑窗口容器.TabIndex = 5;
            this.panel_编辑窗口容器.Visible = false;
            this.panel_编辑窗口容器.VisibleChanged += new System.EventHandler(this.panel_入库票编辑窗口的父容器_VisibleChanged);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(920, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(830, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(920, 40);
            this.lb_Caption.Text = "【仓储系统】入库管理";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.tabPanel_框架);
            this.panel_Main.Size = new System.Drawing.Size(920, 477);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // imageListMain
            // 
            this.imageListMain.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageListMain.ImageSize = new System.Drawing.Size(75, 75);
            this.imageListMain.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // Frm_InLib
            // 
            this.ClientSize = new System.Drawing.Size(920, 517);
            this.Controls.Add(this.panel_编辑窗口容器);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Name = "Frm_InLib";
            this.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultLocation;
            this.Text = "【仓储系统】入库管理";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_InLib_FormClosing);
            this.Load += new System.EventHandler(this.Frm_InLib_Load);
            this.Shown += new System.EventHandler(this.Frm_InLib_Shown);
            this.Controls.SetChildIndex(this.panel_Top, 0);
            this.Controls.SetChildIndex(this.panel_Main, 0);
            this.Controls.SetChildIndex(this.panel_编辑窗口容器, 0);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.tabPanel_框架.ResumeLayout(false);
            this.panel_left.ResumeLayout(false);
            this.panel_A2.ResumeLayout(false);
            this.panel_A1.ResumeLayout(false);
            this.panel_right.ResumeLayout(false);
            this.panel_A4.ResumeLayout(false);
            this.panel_A3.ResumeLayout(false);
            this.panel_A3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_日期)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        public System.Windows.Forms.ListView lstv_已入库;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private System.Windows.Forms.ColumnHeader columnHeader13;
        private System.Windows.Forms.ColumnHeader columnHeader14;
        private System.Windows.Forms.RadioButton rb_今天;
        private System.Windows.Forms.RadioButton rb_昨天;
        private System.Windows.Forms.RadioButton rb_指定日期;

        public System.Windows.Forms.ListView lstv_草稿;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private DevComponents.DotNetBar.ButtonX btn_打开;
        private DevComponents.DotNetBar.ButtonX btn_清空;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_日期;
        private DevComponents.DotNetBar.ButtonX btn_新商品入库;
        private DevComponents.DotNetBar.ButtonX btn_复制采购票;
        private DevComponents.DotNetBar.ButtonX btn_删除;
        private DevComponents.DotNetBar.ButtonX btn_整单退货;
        private DevComponents.DotNetBar.ButtonX btn_反审核;
        private System.Windows.Forms.Panel panel_left;
        private System.Windows.Forms.Panel panel_A2;
        private System.Windows.Forms.Panel panel_A1;
        private DevComponents.DotNetBar.ButtonX btn_新票;
        private System.Windows.Forms.Panel panel_A3;
        private DevComponents.DotNetBar.ButtonX btn_指定日期加;
        private DevComponents.DotNetBar.ButtonX btn_指定日期减;
        private System.Windows.Forms.Panel panel_A4;
        private DevComponents.DotNetBar.ButtonX btn_查看;
        private System.Windows.Forms.Panel panel_right;
        private DevComponents.DotNetBar.ButtonX btn_入库查询;
        private DevComponents.DotNetBar.ButtonX btn_刷新;
        private System.Windows.Forms.TableLayoutPanel tabPanel_框架;
        private System.Windows.Forms.Panel panel_编辑窗口容器;
        private System.Windows.Forms.ImageList imageListMain;
    }
}
