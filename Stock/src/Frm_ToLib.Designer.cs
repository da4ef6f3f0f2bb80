namespace Stock
{
    partial class Frm_ToLib
    {
        #region 设计器生成的代码

        /// <summary>
        /// 初始化设计器
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.ListViewGroup listViewGroup1 = new System.Windows.Forms.ListViewGroup("分组一", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup2 = new System.Windows.Forms.ListViewGroup("分组二", System.Windows.Forms.HorizontalAlignment.Left);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_ToLib));
            System.Windows.Forms.ListViewGroup listViewGroup3 = new System.Windows.Forms.ListViewGroup("分组三", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup4 = new System.Windows.Forms.ListViewGroup("分组四", System.Windows.Forms.HorizontalAlignment.Left);
            lstv_草稿 = new System.Windows.Forms.ListView();
            columnHeader1 = new System.Windows.Forms.ColumnHeader();
            columnHeader2 = new System.Windows.Forms.ColumnHeader();
            columnHeader3 = new System.Windows.Forms.ColumnHeader();
            columnHeader4 = new System.Windows.Forms.ColumnHeader();
            columnHeader5 = new System.Windows.Forms.ColumnHeader();
            columnHeader6 = new System.Windows.Forms.ColumnHeader();
            columnHeader7 = new System.Windows.Forms.ColumnHeader();
            imageListMain = new System.Windows.Forms.ImageList(components);
            lstv_已调库 = new System.Windows.Forms.ListView();
            columnHeader8 = new System.Windows.Forms.ColumnHeader();
            columnHeader9 = new System.Windows.Forms.ColumnHeader();
            columnHeader10 = new System.Windows.Forms.ColumnHeader();
            columnHeader11 = new System.Windows.Forms.ColumnHeader();
            columnHeader12 = new System.Windows.Forms.ColumnHeader();
            columnHeader13 = new System.Windows.Forms.ColumnHeader();
            columnHeader14 = new System.Windows.Forms.ColumnHeader();
            panel_left = new System.Windows.Forms.Panel();
            panel2 = new System.Windows.Forms.Panel();
            btn_打开 = new DevComponents.DotNetBar.ButtonX();
            btn_删除 = new DevComponents.DotNetBar.ButtonX();
            panel1 = new System.Windows.Forms.Panel();
            btn_查看 = new DevComponents.DotNetBar.ButtonX();
            btn_新票 = new DevComponents.DotNetBar.ButtonX();
            panel3 = new System.Windows.Forms.Panel();
            btn_连锁调库说明 = new DevComponents.DotNetBar.ButtonX();
            btn_指定日期减 = new DevComponents.DotNetBar.ButtonX();
            btn_指定日期加 = new DevComponents.DotNetBar.ButtonX();
            rb_指定日期 = new System.Windows.Forms.RadioButton();
            rb_昨天 = new System.Windows.Forms.RadioButton();
            rb_今天 = new System.Windows.Forms.RadioButton();
            panel4 = new System.Windows.Forms.Panel();
            btn_详细查询 = new DevComponents.DotNetBar.ButtonX();
            btn_清空 = new DevComponents.DotNetBar.ButtonX();
            dtp_日期 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            panel_right = new System.Windows.Forms.Panel();
            tabPanel_框架 = new System.Windows.Forms.TableLayoutPanel();
            panel_编辑窗口容器 = new System.Windows.Forms.Panel();
            panel_Top.SuspendLayout();
            panel_Close.SuspendLayout();
            panel_Main.SuspendLayout();
            tabPanel_框架.SuspendLayout();
            panel_left.SuspendLayout();
            panel2.SuspendLayout();
            panel1.SuspendLayout();
            panel_right.SuspendLayout();
            panel4.SuspendLayout();
            panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dtp_日期)).BeginInit();
            SuspendLayout();
            // 
            // panel_Top
            // 
            panel_Top.Size = new System.Drawing.Size(860, 40);
            panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            panel_Close.Location = new System.Drawing.Point(770, 0);
            // 
            // lb_Caption
            // 
            lb_Caption.Size = new System.Drawing.Size(860, 40);
            lb_Caption.Text = "供应商调库";
            // 
            // panel_Main
            // 
            panel_Main.Controls.Add(tabPanel_框架);
            panel_Main.Size = new System.Drawing.Size(860, 428);
            panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            panel_Main.Style.GradientAngle = 90;
            // 
            // lstv_草稿
            // 
            lstv_草稿.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lstv_草稿.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { columnHeader1, columnHeader2, columnHeader3, columnHeader4, columnHeader5, columnHeader6, columnHeader7 });
            lstv_草稿.Dock = System.Windows.Forms.DockStyle.Fill;
            listViewGroup1.Header = "分组一";
            listViewGroup1.Name = "listViewGroup1";
            listViewGroup2.Header = "分组二";
            listViewGroup2.Name = "listViewGroup2";
            lstv_草稿.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] { listViewGroup1, listViewGroup2 });
            lstv_草稿.HideSelection = false;
            lstv_草稿.LargeImageList = imageListMain;
            lstv_草稿.Location = new System.Drawing.Point(0, 70);
            lstv_草稿.Name = "lstv_草稿";
            lstv_草稿.ShowItemToolTips = true;
            lstv_草稿.Size = new System.Drawing.Size(424, 310);
            lstv_草稿.TabIndex = 4;
            lstv_草稿.TileSize = new System.Drawing.Size(225, 100);
            lstv_草稿.UseCompatibleStateImageBehavior = false;
            lstv_草稿.View = System.Windows.Forms.View.Tile;
            lstv_草稿.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(lstv_草稿_MouseDoubleClick);
            lstv_草稿.MouseUp += new System.Windows.Forms.MouseEventHandler(lstv_草稿_MouseUp);
            // 
            // columnHeader1
            // 
            columnHeader1.Width = 150;
            // 
            // columnHeader2
            // 
            columnHeader2.Width = 100;
            // 
            // columnHeader3
            // 
            columnHeader3.Width = 100;
            // 
            // columnHeader4
            // 
            columnHeader4.Width = 150;
            // 
            // imageListMain
            // 
            imageListMain.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            imageListMain.ImageSize = new System.Drawing.Size(75, 75);
            imageListMain.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // lstv_已调库
            // 
            lstv_已调库.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lstv_已调库.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { columnHeader8, columnHeader9, columnHeader10, columnHeader11, columnHeader12, columnHeader13, columnHeader14 });
            lstv_已调库.Dock = System.Windows.Forms.DockStyle.Fill;
            listViewGroup3.Header = "分组三";
            listViewGroup3.Name = "listViewGroup3";
            listViewGroup4.Header = "分组四";
            listViewGroup4.Name = "listViewGroup4";
            lstv_已调库.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] { listViewGroup3, listViewGroup4 });
            lstv_已调库.HideSelection = false;
            lstv_已调库.LargeImageList = imageListMain;
            lstv_已调库.Location = new System.Drawing.Point(0, 70);
            lstv_已调库.Name = "lstv_已调库";
            lstv_已调库.ShowItemToolTips = true;
            lstv_已调库.Size = new System.Drawing.Size(424, 310);
            lstv_已调库.TabIndex = 3;
            lstv_已调库.TileSize = new System.Drawing.Size(225, 100);
            lstv_已调库.UseCompatibleStateImageBehavior = false;
            lstv_已调库.View = System.Windows.Forms.View.Tile;
            lstv_已调库.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(lstv_已调库_MouseDoubleClick);
            lstv_已调库.MouseUp += new System.Windows.Forms.MouseEventHandler(lstv_已调库_MouseUp);
            // 
            // columnHeader8
            // 
            columnHeader8.Width = 150;
            // 
            // columnHeader9
            // 
            columnHeader9.Width = 100;
            // 
            // columnHeader10
            // 
            columnHeader10.Width = 100;
            // 
            // columnHeader11
            // 
            columnHeader11.Width = 150;
            // 
            // panel_left
            // 
            panel_left.Controls.Add(lstv_草稿);
            panel_left.Controls.Add(panel2);
            panel_left.Controls.Add(panel1);
            panel_left.Dock = System.Windows.Forms.DockStyle.Fill;
            panel_left.Location = new System.Drawing.Point(3, 3);
            panel_left.Name = "panel_left";
            panel_left.Size = new System.Drawing.Size(424, 422);
            panel_left.TabIndex = 0;
            // 
            // panel2
            // 
            panel2.BackColor = System.Drawing.SystemColors.Window;
            panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel2.Controls.Add(btn_清空);
            panel2.Controls.Add(btn_删除);
            panel2.Controls.Add(btn_打开);
            panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel2.Location = new System.Drawing.Point(0, 380);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(424, 42);
            panel2.TabIndex = 3;
            // 
            // btn_打开
            // 
            btn_打开.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btn_打开.BackColor = System.Drawing.SystemColors.Control;
            btn_打开.Location = new System.Drawing.Point(9, 6);
            btn_打开.Name = "btn_打开";
            btn_打开.Size = new System.Drawing.Size(72, 28);
            btn_打开.TabIndex = 0;
            btn_打开.Text = "打开(&O)";
            btn_打开.Click += new System.EventHandler(btn_打开_Click);
            // 
            // btn_删除
            // 
            btn_删除.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btn_删除.BackColor = System.Drawing.SystemColors.Control;
            btn_删除.Location = new System.Drawing.Point(87, 6);
            btn_删除.Name = "btn_删除";
            btn_删除.Size = new System.Drawing.Size(72, 28);
            btn_删除.TabIndex = 0;
            btn_删除.Text = "删除(&D)";
            btn_删除.Click += new System.EventHandler(btn_删除_Click);
            // 
            // panel1
            // 
            panel1.Controls.Add(btn_连锁调库说明);
            panel1.Controls.Add(btn_新票);
            panel1.Dock = System.Windows.Forms.DockStyle.Top;
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(424, 70);
            panel1.TabIndex = 2;
            // 
            // btn_查看
            // 
            btn_查看.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btn_查看.BackColor = System.Drawing.SystemColors.Control;
            btn_查看.Location = new System.Drawing.Point(7, 6);
            btn_查看.Name = "btn_查看";
            btn_查看.Size = new System.Drawing.Size(72, 28);
            btn_查看.TabIndex = 0;
            btn_查看.Text = "查看(&V)";
            btn_查看.Click += new System.EventHandler(btn_查看_Click);
            // 
            // btn_新票
            // 
            btn_新票.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btn_新票.Image = (System.Drawing.Image)resources.GetObject("btn_新票.Image");
            btn_新票.ImageFixedSize = new System.Drawing.Size(40, 40);
            btn_新票.Location = new System.Drawing.Point(9, 10);
            btn_新票.Name = "btn_新票";
            btn_新票.Size = new System.Drawing.Size(137, 52);
            btn_新票.TabIndex = 0;
            btn_新票.Text = "新建调库单(&N)";
            btn_新票.Click += new System.EventHandler(btn_新票_Click);
            // 
            // panel3
            // 
            panel3.Controls.Add(btn_详细查询);
            panel3.Controls.Add(btn_指定日期加);
            panel3.Controls.Add(btn_指定日期减);
            panel3.Controls.Add(dtp_日期);
            panel3.Controls.Add(rb_指定日期);
            panel3.Controls.Add(rb_昨天);
            panel3.Controls.Add(rb_今天);
            panel3.Dock = System.Windows.Forms.DockStyle.Top;
            panel3.Location = new System.Drawing.Point(0, 0);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(424, 70);
            panel3.TabIndex = 0;
            // 
            // btn_连锁调库说明
            // 
            btn_连锁调库说明.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btn_连锁调库说明.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btn_连锁调库说明.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btn_连锁调库说明.Location = new System.Drawing.Point(295, 38);
            btn_连锁调库说明.Name = "btn_连锁调库说明";
            btn_连锁调库说明.Size = new System.Drawing.Size(115, 24);
            btn_连锁调库说明.TabIndex = 44;
            btn_连锁调库说明.Text = "供应商调库说明";
            btn_连锁调库说明.Visible = false;
            btn_连锁调库说明.Click += new System.EventHandler(btn_连锁调库说明_Click);
            // 
            // btn_指定日期减
            // 
            btn_指定日期减.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btn_指定日期减.BackColor = System.Drawing.Color.Transparent;
            btn_指定日期减.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btn_指定日期减.Location = new System.Drawing.Point(339, 32);
            btn_指定日期减.Name = "btn_指定日期减";
            btn_指定日期减.Size = new System.Drawing.Size(21, 22);
            btn_指定日期减.TabIndex = 15;
            btn_指定日期减.Text = "-";
            btn_指定日期减.Tooltip = "日期减一天";
            btn_指定日期减.Visible = false;
            btn_指定日期减.Click += new System.EventHandler(btn_指定日期减_Click);
            // 
            // btn_指定日期加
            // 
            btn_指定日期加.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btn_指定日期加.BackColor = System.Drawing.Color.Transparent;
            btn_指定日期加.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btn_指定日期加.Location = new System.Drawing.Point(361, 32);
            btn_指定日期加.Name = "btn_指定日期加";
            btn_指定日期加.Size = new System.Drawing.Size(21, 22);
            btn_指定日期加.TabIndex = 16;
            btn_指定日期加.Text = "+";
            btn_指定日期加.Tooltip = "日期加一天";
            btn_指定日期加.Visible = false;
            btn_指定日期加.Click += new System.EventHandler(btn_指定日期加_Click);
            // 
            // rb_指定日期
            // 
            rb_指定日期.AutoSize = true;
            rb_指定日期.Location = new System.Drawing.Point(126, 33);
            rb_指定日期.Name = "rb_指定日期";
            rb_指定日期.Size = new System.Drawing.Size(81, 18);
            rb_指定日期.TabIndex = 7;
            rb_指定日期.TabStop = true;
            rb_指定日期.Text = "指定日期:";
            rb_指定日期.UseVisualStyleBackColor = true;
            rb_指定日期.CheckedChanged += new System.EventHandler(rb_日期_CheckedChanged);
            // 
            // rb_昨天
            // 
            rb_昨天.AutoSize = true;
            rb_昨天.Location = new System.Drawing.Point(67, 33);
            rb_昨天.Name = "rb_昨天";
            rb_昨天.Size = new System.Drawing.Size(53, 18);
            rb_昨天.TabIndex = 5;
            rb_昨天.TabStop = true;
            rb_昨天.Text = "昨天";
            rb_昨天.UseVisualStyleBackColor = true;
            rb_昨天.CheckedChanged += new System.EventHandler(rb_日期_CheckedChanged);
            // 
            // rb_今天
            // 
            rb_今天.AutoSize = true;
            rb_今天.Checked = true;
            rb_今天.Location = new System.Drawing.Point(8, 33);
            rb_今天.Name = "rb_今天";
            rb_今天.Size = new System.Drawing.Size(53, 18);
            rb_今天.TabIndex = 6;
            rb_今天.TabStop = true;
            rb_今天.Text = "今天";
            rb_今天.UseVisualStyleBackColor = true;
            rb_今天.CheckedChanged += new System.EventHandler(rb_日期_CheckedChanged);
            // 
            // panel4
            // 
            panel4.BackColor = System.Drawing.SystemColors.Window;
            panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel4.Controls.Add(btn_查看);
            panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel4.Location = new System.Drawing.Point(0, 380);
            panel4.Name = "panel4";
            panel4.Size = new System.Drawing.Size(424, 42);
            panel4.TabIndex = 2;
            // 
            // btn_详细查询
            // 
            btn_详细查询.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btn_详细查询.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btn_详细查询.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btn_详细查询.Location = new System.Drawing.Point(335, 33);
            btn_详细查询.Name = "btn_详细查询";
            btn_详细查询.Size = new System.Drawing.Size(88, 22);
            btn_详细查询.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            btn_详细查询.TabIndex = 18;
            btn_详细查询.Text = "详细查询(&F)";
            btn_详细查询.Click += new System.EventHandler(btn_详细查询_Click);
            // 
            // btn_清空
            // 
            btn_清空.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btn_清空.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btn_清空.BackColor = System.Drawing.SystemColors.Control;
            btn_清空.Location = new System.Drawing.Point(337, 6);
            btn_清空.Name = "btn_清空";
            btn_清空.Size = new System.Drawing.Size(72, 28);
            btn_清空.TabIndex = 0;
            btn_清空.Text = "关闭(&C)";
            btn_清空.Click += new System.EventHandler(btn_清空_Click);
            // 
            // dtp_日期
            // 
            dtp_日期.BackgroundStyle.Class = "DateTimeInputBackground";
            dtp_日期.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            dtp_日期.ButtonDropDown.Visible = true;
            dtp_日期.CustomFormat = "yyyy-MM-dd";
            dtp_日期.Font = new System.Drawing.Font("宋体", 10F);
            dtp_日期.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            dtp_日期.IsPopupCalendarOpen = false;
            dtp_日期.Location = new System.Drawing.Point(213, 31);
            dtp_日期.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            dtp_日期.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            dtp_日期.MonthCalendar.BackgroundStyle.Class = "";
            dtp_日期.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            dtp_日期.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            dtp_日期.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            dtp_日期.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            dtp_日期.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            dtp_日期.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            dtp_日期.MonthCalendar.CommandsBackgroundStyle.Class = "";
            dtp_日期.MonthCalendar.DisplayMonth = new System.DateTime(2010, 6, 1, 0, 0, 0, 0);
            dtp_日期.MonthCalendar.MarkedDates = new System.DateTime[0];
            dtp_日期.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            dtp_日期.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            dtp_日期.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            dtp_日期.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            dtp_日期.MonthCalendar.NavigationBackgroundStyle.Class = "";
            dtp_日期.MonthCalendar.TodayButtonVisible = true;
            dtp_日期.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            dtp_日期.Name = "dtp_日期";
            dtp_日期.Size = new System.Drawing.Size(120, 23);
            dtp_日期.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            dtp_日期.TabIndex = 8;
            dtp_日期.Visible = false;
            // 
            // panel_right
            // 
            panel_right.Controls.Add(lstv_已调库);
            panel_right.Controls.Add(panel4);
            panel_right.Controls.Add(panel3);
            panel_right.Dock = System.Windows.Forms.DockStyle.Fill;
            panel_right.Location = new System.Drawing.Point(433, 3);
            panel_right.Name = "panel_right";
            panel_right.Size = new System.Drawing.Size(424, 422);
            panel_right.TabIndex = 1;
            // 
            // tabPanel_框架
            // 
            tabPanel_框架.ColumnCount = 2;
            tabPanel_框架.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tabPanel_框架.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tabPanel_框架.Controls.Add(panel_left, 0, 0);
            tabPanel_框架.Controls.Add(panel_right, 1, 0);
            tabPanel_框架.Dock = System.Windows.Forms.DockStyle.Fill;
            tabPanel_框架.Location = new System.Drawing.Point(0, 0);
            tabPanel_框架.Name = "tabPanel_框架";
            tabPanel_框架.RowCount = 1;
            tabPanel_框架.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tabPanel_框架.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tabPanel_框架.Size = new System.Drawing.Size(860, 428);
            tabPanel_框架.TabIndex = 0;
            // 
            // panel_编辑窗口容器
            // 
            panel_编辑窗口容器.BackColor = System.Drawing.Color.Transparent;
            panel_编辑窗口容器.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel_编辑窗口容器.Location = new System.Drawing.Point(342, 207);
            panel_编辑窗口容器.Name = "panel_编辑窗口容器";
            panel_编辑窗口容器.Size = new System.Drawing.Size(176, 55);
            panel_编辑窗口容器.TabIndex = 12;
            panel_编辑窗口容器.Visible = false;
            panel_编辑窗口容器.VisibleChanged += new System.EventHandler(panel_调库票编辑窗口的父容器_VisibleChanged);
            // 
            // Frm_ToLib
            // 
            ClientSize = new System.Drawing.Size(860, 468);
            Controls.Add(panel_编辑窗口容器);
            Font = new System.Drawing.Font("宋体", 10.5F);
            Name = "Frm_ToLib";
            StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultLocation;
            Text = "供应商调库";
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(Frm_ToLib_FormClosing);
            Load += new System.EventHandler(Frm_ToLib_Load);
            Shown += new System.EventHandler(Frm_ToLib_Shown);
            Controls.SetChildIndex(panel_Top, 0);
            Controls.SetChildIndex(panel_Main, 0);
            Controls.SetChildIndex(panel_编辑窗口容器, 0);
            panel_Top.ResumeLayout(false);
            panel_Close.ResumeLayout(false);
            panel_Main.ResumeLayout(false);
            tabPanel_框架.ResumeLayout(false);
            panel_left.ResumeLayout(false);
            panel2.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel_right.ResumeLayout(false);
            panel4.ResumeLayout(false);
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(dtp_日期)).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ListView lstv_草稿;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ListView lstv_已调库;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private System.Windows.Forms.ColumnHeader columnHeader13;
        private System.Windows.Forms.ColumnHeader columnHeader14;
        private System.Windows.Forms.Panel panel_left;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.RadioButton rb_指定日期;
        private System.Windows.Forms.RadioButton rb_昨天;
        private System.Windows.Forms.RadioButton rb_今天;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel_right;
        private System.Windows.Forms.TableLayoutPanel tabPanel_框架;
        private System.Windows.Forms.Panel panel_编辑窗口容器;
        private System.Windows.Forms.ImageList imageListMain;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_日期;
        private DevComponents.DotNetBar.ButtonX btn_新票;
        private DevComponents.DotNetBar.ButtonX btn_查看;
        private DevComponents.DotNetBar.ButtonX btn_打开;
        private DevComponents.DotNetBar.ButtonX btn_删除;
        private DevComponents.DotNetBar.ButtonX btn_详细查询;
        private DevComponents.DotNetBar.ButtonX btn_清空;
        private DevComponents.DotNetBar.ButtonX btn_连锁调库说明;
        private DevComponents.DotNetBar.ButtonX btn_指定日期减;
        private DevComponents.DotNetBar.ButtonX btn_指定日期加;
    }
}
