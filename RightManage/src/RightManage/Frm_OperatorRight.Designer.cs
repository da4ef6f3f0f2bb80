namespace RightManage
{
    partial class Frm_OperatorRight
    {
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem_图形;
        private DevComponents.DotNetBar.TabItem tabItem_表格;
        private System.Windows.Forms.ListView lstv_operator;
        private System.Windows.Forms.ImageList imageListMain;
        private DevComponents.DotNetBar.Controls.DataGridViewX dg_Operator;
        private System.Windows.Forms.DataGridViewTextBoxColumn 操作员ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 姓名;
        private System.Windows.Forms.Panel panel_操作员;
        private System.Windows.Forms.Panel panel_视图;
        private DevComponents.DotNetBar.ButtonX btn_图形;
        private DevComponents.DotNetBar.ButtonX btn_表格;
        private System.Windows.Forms.TabControl tab_Right;
        private System.Windows.Forms.TabPage tabPage_菜单;
        private System.Windows.Forms.TabPage tabPage_业务;
        private System.Windows.Forms.TreeView tree_Menu;
        private DevComponents.DotNetBar.Controls.DataGridViewX dg_BizRight;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isValid;
        private System.Windows.Forms.DataGridViewTextBoxColumn 权限ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 业务权限名称;
        private System.Windows.Forms.Label lb_业务说明;
        private System.Windows.Forms.ComboBox cb_BizRight;
        private System.Windows.Forms.Panel panel_保存;
        private DevComponents.DotNetBar.ButtonX btn_SaveMenu;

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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("MenuRoot");
            System.Windows.Forms.ListViewGroup listViewGroup1 = new System.Windows.Forms.ListViewGroup("管理员", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup2 = new System.Windows.Forms.ListViewGroup("在用操作员", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup3 = new System.Windows.Forms.ListViewGroup("停用操作员", System.Windows.Forms.HorizontalAlignment.Left);
            this.panel_操作员 = new System.Windows.Forms.Panel();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.lstv_operator = new System.Windows.Forms.ListView();
            this.imageListMain = new System.Windows.Forms.ImageList(this.components);
            this.tabItem_图形 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.dg_Operator = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.操作员ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.姓名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabItem_表格 = new DevComponents.DotNetBar.TabItem(this.components);
            this.panel_视图 = new System.Windows.Forms.Panel();
            this.btn_图形 = new DevComponents.DotNetBar.ButtonX();
            this.btn_表格 = new DevComponents.DotNetBar.ButtonX();
            this.tab_Right = new System.Windows.Forms.TabControl();
            this.tabPage_菜单 = new System.Windows.Forms.TabPage();
            this.tree_Menu = new System.Windows.Forms.TreeView();
            this.tabPage_业务 = new System.Windows.Forms.TabPage();
            this.dg_BizRight = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.isValid = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.权限ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.业务权限名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cb_BizRight = new System.Windows.Forms.ComboBox();
            this.lb_业务说明 = new System.Windows.Forms.Label();
            this.panel_保存 = new System.Windows.Forms.Panel();
            this.btn_SaveMenu = new DevComponents.DotNetBar.ButtonX();
            this.panel_Main.SuspendLayout();
            this.panel_操作员.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_Operator)).BeginInit();
            this.panel_视图.SuspendLayout();
            this.tab_Right.SuspendLayout();
            this.tabPage_菜单.SuspendLayout();
            this.tabPage_业务.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_BizRight)).BeginInit();
            this.panel_保存.SuspendLayout();
            this.SuspendLayout();
            // 
            // lb_Caption
            // 
            this.lb_Caption.Text = "操作员权限设置";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.tab_Right);
            this.panel_Main.Controls.Add(this.panel_保存);
            this.panel_Main.Controls.Add(this.panel_操作员);
            // 
            // panel_操作员
            // 
            this.panel_操作员.Controls.Add(this.tabControl1);
            this.panel_操作员.Controls.Add(this.panel_视图);
            this.panel_操作员.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel_操作员.Name = "panel_操作员";
            this.panel_操作员.Size = new System.Drawing.Size(300, 560);
            this.panel_操作员.TabIndex = 0;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.TabIndex = 1;
            this.tabControl1.Tabs.Add(this.tabItem_图形);
            this.tabControl1.Tabs.Add(this.tabItem_表格);
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.lstv_operator);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.TabItem = this.tabItem_图形;
            // 
            // lstv_operator
            // 
            this.lstv_operator.Dock = System.Windows.Forms.DockStyle.Fill;
            listViewGroup1.Header = "管理员";
            listViewGroup1.Name = "listViewGroup1";
            listViewGroup2.Header = "在用操作员";
            listViewGroup2.Name = "listViewGroup2";
            listViewGroup3.Header = "停用操作员";
            listViewGroup3.Name = "listViewGroup3";
            this.lstv_operator.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            listViewGroup1,
            listViewGroup2,
            listViewGroup3});
            this.lstv_operator.HideSelection = false;
            this.lstv_operator.LargeImageList = this.imageListMain;
            this.lstv_operator.MultiSelect = false;
            this.lstv_operator.Name = "lstv_operator";
            this.lstv_operator.UseCompatibleStateImageBehavior = false;
            this.lstv_operator.SelectedIndexChanged += new System.EventHandler(this.tab_Right_SelectedIndexChanged);
            // 
            // imageListMain
            // 
            this.imageListMain.ImageSize = new System.Drawing.Size(32, 32);
            // 
            // tabItem_图形
            // 
            this.tabItem_图形.AttachedControl = this.tabControlPanel1;
            this.tabItem_图形.Name = "tabItem_图形";
            this.tabItem_图形.Text = "图形";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.dg_Operator);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.TabItem = this.tabItem_表格;
            // 
            // dg_Operator
            // 
            this.dg_Operator.AllowUserToAddRows = false;
            this.dg_Operator.AllowUserToDeleteRows = false;
            this.dg_Operator.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.操作员ID,
            this.姓名});
            this.dg_Operator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_Operator.MultiSelect = false;
            this.dg_Operator.Name = "dg_Operator";
            this.dg_Operator.ReadOnly = true;
            this.dg_Operator.RowHeadersVisible = false;
            this.dg_Operator.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg_Operator.SelectionChanged += new System.EventHandler(this.tab_Right_SelectedIndexChanged);
            // 
            // 操作员ID
            // 
            this.操作员ID.DataPropertyName = "操作员ID";
            this.操作员ID.HeaderText = "操作员ID";
            this.操作员ID.Name = "操作员ID";
            this.操作员ID.Width = 80;
            // 
            // 姓名
            // 
            this.姓名.DataPropertyName = "姓名";
            this.姓名.HeaderText = "姓名";
            this.姓名.Name = "姓名";
            this.姓名.Width = 150;
            // 
            // tabItem_表格
            // 
            this.tabItem_表格.AttachedControl = this.tabControlPanel2;
            this.tabItem_表格.Name = "tabItem_表格";
            this.tabItem_表格.Text = "表格";
            // 
            // panel_视图
            // 
            this.panel_视图.Controls.Add(this.btn_图形);
            this.panel_视图.Controls.Add(this.btn_表格);
            this.panel_视图.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_视图.Name = "panel_视图";
            this.panel_视图.Size = new System.Drawing.Size(300, 36);
            // 
            // btn_图形
            // 
            this.btn_图形.Location = new System.Drawing.Point(6, 4);
            this.btn_图形.Name = "btn_图形";
            this.btn_图形.Size = new System.Drawing.Size(70, 28);
            this.btn_图形.Text = "图形";
            // 
            // btn_表格
            // 
            this.btn_表格.Location = new System.Drawing.Point(82, 4);
            this.btn_表格.Name = "btn_表格";
            this.btn_表格.Size = new System.Drawing.Size(70, 28);
            this.btn_表格.Text = "表格";
            // 
            // tab_Right
            // 
            this.tab_Right.Controls.Add(this.tabPage_菜单);
            this.tab_Right.Controls.Add(this.tabPage_业务);
            this.tab_Right.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab_Right.Name = "tab_Right";
            this.tab_Right.SelectedIndex = 0;
            this.tab_Right.TabIndex = 1;
            this.tab_Right.SelectedIndexChanged += new System.EventHandler(this.tab_Right_SelectedIndexChanged);
            // 
            // tabPage_菜单
            // 
            this.tabPage_菜单.Controls.Add(this.tree_Menu);
            this.tabPage_菜单.Name = "tabPage_菜单";
            this.tabPage_菜单.Text = "菜单权限";
            // 
            // tree_Menu
            // 
            this.tree_Menu.CheckBoxes = true;
            this.tree_Menu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tree_Menu.HideSelection = false;
            this.tree_Menu.Name = "tree_Menu";
            treeNode1.Name = "";
            treeNode1.Tag = "Root";
            treeNode1.Text = "MenuRoot";
            this.tree_Menu.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1});
            this.tree_Menu.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.tree_Menu_AfterCheck);
            // 
            // tabPage_业务
            // 
            this.tabPage_业务.Controls.Add(this.dg_BizRight);
            this.tabPage_业务.Controls.Add(this.cb_BizRight);
            this.tabPage_业务.Controls.Add(this.lb_业务说明);
            this.tabPage_业务.Name = "tabPage_业务";
            this.tabPage_业务.Text = "业务权限";
            // 
            // dg_BizRight
            // 
            this.dg_BizRight.AllowUserToAddRows = false;
            this.dg_BizRight.AllowUserToDeleteRows = false;
            this.dg_BizRight.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.isValid,
            this.权限ID,
            this.业务权限名称});
            this.dg_BizRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_BizRight.MultiSelect = false;
            this.dg_BizRight.Name = "dg_BizRight";
            this.dg_BizRight.RowHeadersVisible = false;
            this.dg_BizRight.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg_BizRight.SelectionChanged += new System.EventHandler(this.dg_BizRight_SelectionChanged);
            // 
            // isValid
            // 
            this.isValid.FalseValue = 0;
            this.isValid.HeaderText = "选择";
            this.isValid.Name = "isValid";
            this.isValid.TrueValue = 1;
            this.isValid.Width = 50;
            // 
            // 权限ID
            // 
            this.权限ID.DataPropertyName = "权限ID";
            this.权限ID.HeaderText = "权限ID";
            this.权限ID.Name = "权限ID";
            this.权限ID.ReadOnly = true;
            this.权限ID.Width = 80;
            // 
            // 业务权限名称
            // 
            this.业务权限名称.DataPropertyName = "业务权限名称";
            this.业务权限名称.HeaderText = "业务权限名称";
            this.业务权限名称.Name = "业务权限名称";
            this.业务权限名称.ReadOnly = true;
            this.业务权限名称.Width = 200;
            // 
            // cb_BizRight
            // 
            this.cb_BizRight.Dock = System.Windows.Forms.DockStyle.Top;
            this.cb_BizRight.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_BizRight.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_BizRight.Name = "cb_BizRight";
            this.cb_BizRight.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cb_BizRight_DrawItem);
            // 
            // lb_业务说明
            // 
            this.lb_业务说明.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lb_业务说明.Name = "lb_业务说明";
            this.lb_业务说明.Size = new System.Drawing.Size(400, 40);
            // 
            // panel_保存
            // 
            this.panel_保存.Controls.Add(this.btn_SaveMenu);
            this.panel_保存.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_保存.Name = "panel_保存";
            this.panel_保存.Size = new System.Drawing.Size(600, 40);
            // 
            // btn_SaveMenu
            // 
            this.btn_SaveMenu.Location = new System.Drawing.Point(310, 6);
            this.btn_SaveMenu.Name = "btn_SaveMenu";
            this.btn_SaveMenu.Size = new System.Drawing.Size(90, 28);
            this.btn_SaveMenu.Text = "保存";
            this.btn_SaveMenu.Click += new System.EventHandler(this.btn_SaveMenu_Click);
            // 
            // Frm_OperatorRight
            // 
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Name = "Frm_OperatorRight";
            this.Text = "操作员权限设置";
            this.Load += new System.EventHandler(this.Frm_OperatorRight_Load);
            this.Shown += new System.EventHandler(this.Frm_OperatorRight_Shown);
            this.panel_Main.ResumeLayout(false);
            this.panel_操作员.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabControlPanel1.ResumeLayout(false);
            this.tabControlPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_Operator)).EndInit();
            this.panel_视图.ResumeLayout(false);
            this.tab_Right.ResumeLayout(false);
            this.tabPage_菜单.ResumeLayout(false);
            this.tabPage_业务.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_BizRight)).EndInit();
            this.panel_保存.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
