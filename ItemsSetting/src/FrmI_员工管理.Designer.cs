namespace ItemsSetting
{
    partial class FrmI_员工管理
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.ListViewGroup listViewGroup_男 = new System.Windows.Forms.ListViewGroup("男", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup_女 = new System.Windows.Forms.ListViewGroup("女", System.Windows.Forms.HorizontalAlignment.Left);
            this.panel_条件 = new System.Windows.Forms.Panel();
            this.rb_All = new System.Windows.Forms.RadioButton();
            this.rb_业务员 = new System.Windows.Forms.RadioButton();
            this.rb_采购员 = new System.Windows.Forms.RadioButton();
            this.rb_库管员 = new System.Windows.Forms.RadioButton();
            this.btn_图形 = new DevComponents.DotNetBar.ButtonX();
            this.btn_表格 = new DevComponents.DotNetBar.ButtonX();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.tabItem_表格 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.lstv_员工 = new System.Windows.Forms.ListView();
            this.tabItem_图形 = new DevComponents.DotNetBar.TabItem(this.components);
            this.imageListMain = new System.Windows.Forms.ImageList(this.components);
            this.bt_新增 = new DevComponents.DotNetBar.ButtonX();
            this.bt_复制新增 = new DevComponents.DotNetBar.ButtonX();
            this.bt_修改 = new DevComponents.DotNetBar.ButtonX();
            this.bt_删除 = new DevComponents.DotNetBar.ButtonX();
            this.btn_打开 = new DevComponents.DotNetBar.ButtonX();
            this.txt_合计 = new Frame.TextBoxLine(this.components);
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.panel_条件.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            this.tabControlPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(700, 40);
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(578, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(700, 40);
            this.lb_Caption.Text = "员工管理";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.tabControl1);
            this.panel_Main.Controls.Add(this.panel_条件);
            this.panel_Main.Controls.Add(this.bt_新增);
            this.panel_Main.Controls.Add(this.bt_复制新增);
            this.panel_Main.Controls.Add(this.bt_修改);
            this.panel_Main.Controls.Add(this.bt_删除);
            this.panel_Main.Controls.Add(this.btn_打开);
            this.panel_Main.Controls.Add(this.txt_合计);
            this.panel_Main.Size = new System.Drawing.Size(700, 430);
            // 
            // panel_条件
            // 
            this.panel_条件.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_条件.Controls.Add(this.rb_All);
            this.panel_条件.Controls.Add(this.rb_业务员);
            this.panel_条件.Controls.Add(this.rb_采购员);
            this.panel_条件.Controls.Add(this.rb_库管员);
            this.panel_条件.Controls.Add(this.btn_图形);
            this.panel_条件.Controls.Add(this.btn_表格);
            this.panel_条件.Location = new System.Drawing.Point(0, 0);
            this.panel_条件.Name = "panel_条件";
            this.panel_条件.Size = new System.Drawing.Size(700, 33);
            this.panel_条件.TabIndex = 0;
            // 
            // rb_All
            // 
            this.rb_All.Checked = true;
            this.rb_All.Location = new System.Drawing.Point(8, 6);
            this.rb_All.Name = "rb_All";
            this.rb_All.Size = new System.Drawing.Size(80, 22);
            this.rb_All.TabIndex = 0;
            this.rb_All.TabStop = true;
            this.rb_All.Text = "全部";
            this.rb_All.CheckedChanged += new System.EventHandler(this.rb_All_CheckedChanged);
            // 
            // rb_业务员
            // 
            this.rb_业务员.Location = new System.Drawing.Point(94, 6);
            this.rb_业务员.Name = "rb_业务员";
            this.rb_业务员.Size = new System.Drawing.Size(80, 22);
            this.rb_业务员.TabIndex = 1;
            this.rb_业务员.Text = "业务员";
            this.rb_业务员.CheckedChanged += new System.EventHandler(this.rb_业务员_CheckedChanged);
            // 
            // rb_采购员
            // 
            this.rb_采购员.Location = new System.Drawing.Point(180, 6);
            this.rb_采购员.Name = "rb_采购员";
            this.rb_采购员.Size = new System.Drawing.Size(80, 22);
            this.rb_采购员.TabIndex = 2;
            this.rb_采购员.Text = "采购员";
            this.rb_采购员.CheckedChanged += new System.EventHandler(this.rb_采购员_CheckedChanged);
            // 
            // rb_库管员
            // 
            this.rb_库管员.Location = new System.Drawing.Point(266, 6);
            this.rb_库管员.Name = "rb_库管员";
            this.rb_库管员.Size = new System.Drawing.Size(80, 22);
            this.rb_库管员.TabIndex = 3;
            this.rb_库管员.Text = "库管员";
            this.rb_库管员.CheckedChanged += new System.EventHandler(this.rb_库管员_CheckedChanged);
            // 
            // btn_图形
            // 
            this.btn_图形.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_图形.Location = new System.Drawing.Point(556, 4);
            this.btn_图形.Name = "btn_图形";
            this.btn_图形.Size = new System.Drawing.Size(66, 26);
            this.btn_图形.TabIndex = 4;
            this.btn_图形.Text = "图形";
            this.btn_图形.Click += new System.EventHandler(this.btn_图形_Click);
            // 
            // btn_表格
            // 
            this.btn_表格.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_表格.Location = new System.Drawing.Point(628, 4);
            this.btn_表格.Name = "btn_表格";
            this.btn_表格.Size = new System.Drawing.Size(66, 26);
            this.btn_表格.TabIndex = 5;
            this.btn_表格.Text = "表格";
            this.btn_表格.Click += new System.EventHandler(this.btn_表格_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Location = new System.Drawing.Point(0, 33);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(700, 355);
            this.tabControl1.TabIndex = 1;
            this.tabControl1.Tabs.Add(this.tabItem_图形);
            this.tabControl1.Tabs.Add(this.tabItem_表格);
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.lstv_员工);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.TabIndex = 2;
            this.tabControlPanel2.TabItem = this.tabItem_图形;
            // 
            // tabItem_图形
            // 
            this.tabItem_图形.AttachedControl = this.tabControlPanel2;
            this.tabItem_图形.Name = "tabItem_图形";
            this.tabItem_图形.Text = "图形";
            // 
            // lstv_员工
            // 
            this.lstv_员工.Dock = System.Windows.Forms.DockStyle.Fill;
            listViewGroup_男.Header = "男";
            listViewGroup_女.Header = "女";
            this.lstv_员工.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            listViewGroup_男,
            listViewGroup_女});
            this.lstv_员工.HideSelection = false;
            this.lstv_员工.LargeImageList = this.imageListMain;
            this.lstv_员工.MultiSelect = false;
            this.lstv_员工.Name = "lstv_员工";
            this.lstv_员工.TabIndex = 0;
            this.lstv_员工.UseCompatibleStateImageBehavior = false;
            this.lstv_员工.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lstv_员工_MouseDoubleClick);
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.dgv_Main);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel1.TabIndex = 1;
            this.tabControlPanel1.TabItem = this.tabItem_表格;
            // 
            // tabItem_表格
            // 
            this.tabItem_表格.AttachedControl = this.tabControlPanel1;
            this.tabItem_表格.Name = "tabItem_表格";
            this.tabItem_表格.Text = "表格";
            // 
            // dgv_Main
            // 
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            this.dgv_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Main.MultiSelect = false;
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.RowTemplate.Height = 23;
            this.dgv_Main.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Main.TabIndex = 0;
            this.dgv_Main.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Main_CellDoubleClick);
            // 
            // imageListMain
            // 
            this.imageListMain.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageListMain.ImageSize = new System.Drawing.Size(48, 48);
            this.imageListMain.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // bt_新增
            // 
            this.bt_新增.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bt_新增.Location = new System.Drawing.Point(8, 396);
            this.bt_新增.Name = "bt_新增";
            this.bt_新增.Size = new System.Drawing.Size(80, 26);
            this.bt_新增.TabIndex = 2;
            this.bt_新增.Text = "新增";
            this.bt_新增.Click += new System.EventHandler(this.bt_新增_Click);
            // 
            // bt_复制新增
            // 
            this.bt_复制新增.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bt_复制新增.Location = new System.Drawing.Point(94, 396);
            this.bt_复制新增.Name = "bt_复制新增";
            this.bt_复制新增.Size = new System.Drawing.Size(80, 26);
            this.bt_复制新增.TabIndex = 3;
            this.bt_复制新增.Text = "复制新增";
            this.bt_复制新增.Click += new System.EventHandler(this.bt_复制新增_Click);
            // 
            // bt_修改
            // 
            this.bt_修改.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bt_修改.Location = new System.Drawing.Point(180, 396);
            this.bt_修改.Name = "bt_修改";
            this.bt_修改.Size = new System.Drawing.Size(80, 26);
            this.bt_修改.TabIndex = 4;
            this.bt_修改.Text = "修改";
            this.bt_修改.Click += new System.EventHandler(this.bt_修改_Click);
            // 
            // bt_删除
            // 
            this.bt_删除.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bt_删除.Location = new System.Drawing.Point(266, 396);
            this.bt_删除.Name = "bt_删除";
            this.bt_删除.Size = new System.Drawing.Size(80, 26);
            this.bt_删除.TabIndex = 5;
            this.bt_删除.Text = "删除";
            this.bt_删除.Click += new System.EventHandler(this.bt_删除_Click);
            // 
            // btn_打开
            // 
            this.btn_打开.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_打开.Location = new System.Drawing.Point(352, 396);
            this.btn_打开.Name = "btn_打开";
            this.btn_打开.Size = new System.Drawing.Size(80, 26);
            this.btn_打开.TabIndex = 6;
            this.btn_打开.Text = "打开";
            this.btn_打开.Click += new System.EventHandler(this.btn_打开_Click);
            // 
            // txt_合计
            // 
            this.txt_合计.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_合计.Location = new System.Drawing.Point(520, 399);
            this.txt_合计.Name = "txt_合计";
            this.txt_合计.ReadOnly = true;
            this.txt_合计.Size = new System.Drawing.Size(170, 21);
            this.txt_合计.TabIndex = 7;
            // 
            // FrmI_员工管理
            // 
            this.ClientSize = new System.Drawing.Size(700, 470);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Name = "FrmI_员工管理";
            this.Text = "员工管理";
            this.Load += new System.EventHandler(this.FrmI_员工管理_Load);
            this.Shown += new System.EventHandler(this.FrmI_员工管理_Shown);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.panel_条件.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabControlPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            this.tabControlPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panel_条件;
        private System.Windows.Forms.RadioButton rb_All;
        private System.Windows.Forms.RadioButton rb_业务员;
        private System.Windows.Forms.RadioButton rb_采购员;
        private System.Windows.Forms.RadioButton rb_库管员;
        private DevComponents.DotNetBar.ButtonX btn_图形;
        private DevComponents.DotNetBar.ButtonX btn_表格;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private DevComponents.DotNetBar.TabItem tabItem_表格;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private System.Windows.Forms.ListView lstv_员工;
        private DevComponents.DotNetBar.TabItem tabItem_图形;
        private System.Windows.Forms.ImageList imageListMain;
        private DevComponents.DotNetBar.ButtonX bt_新增;
        private DevComponents.DotNetBar.ButtonX bt_复制新增;
        private DevComponents.DotNetBar.ButtonX bt_修改;
        private DevComponents.DotNetBar.ButtonX bt_删除;
        private DevComponents.DotNetBar.ButtonX btn_打开;
        private Frame.TextBoxLine txt_合计;
    }
}
