namespace RightManage
{
    partial class FrmQ_Operator
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.ListViewGroup listViewGroup1 = new System.Windows.Forms.ListViewGroup("在用操作员", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup2 = new System.Windows.Forms.ListViewGroup("停用操作员", System.Windows.Forms.HorizontalAlignment.Left);
            this.panel1 = new System.Windows.Forms.Panel();
            this.lb_顾客名称 = new System.Windows.Forms.Label();
            this.txt_姓名 = new Frame.TextNumBox();
            this.lb_拼音码 = new System.Windows.Forms.Label();
            this.txt_输入码 = new Frame.TextNumBox();
            this.btn_查询 = new DevComponents.DotNetBar.ButtonX();
            this.btn_新增 = new DevComponents.DotNetBar.ButtonX();
            this.btn_复制新增 = new DevComponents.DotNetBar.ButtonX();
            this.btn_修改 = new DevComponents.DotNetBar.ButtonX();
            this.btn_删除 = new DevComponents.DotNetBar.ButtonX();
            this.btn_密码置空 = new DevComponents.DotNetBar.ButtonX();
            this.dgvToolButton1 = new Frame.MyControls.dgvToolButton();
            this.btn_图形 = new DevComponents.DotNetBar.ButtonX();
            this.btn_表格 = new DevComponents.DotNetBar.ButtonX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_合计 = new Frame.TextBoxLine();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.lstv_顾客 = new System.Windows.Forms.ListView();
            this.imageListMain = new System.Windows.Forms.ImageList(this.components);
            this.tabItem_图形 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.操作员ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.姓名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.输入码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.权限类别 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.性别 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.有效日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.销售优惠限额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.联系方式 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.是否停用 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.密码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabItem_表格 = new DevComponents.DotNetBar.TabItem(this.components);
            this.panel_Main.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            this.SuspendLayout();
            // 
            // lb_Caption
            // 
            this.lb_Caption.Text = "操作员管理";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.tabControl1);
            this.panel_Main.Controls.Add(this.panelEx1);
            this.panel_Main.Controls.Add(this.panel1);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lb_顾客名称);
            this.panel1.Controls.Add(this.txt_姓名);
            this.panel1.Controls.Add(this.lb_拼音码);
            this.panel1.Controls.Add(this.txt_输入码);
            this.panel1.Controls.Add(this.btn_查询);
            this.panel1.Controls.Add(this.btn_新增);
            this.panel1.Controls.Add(this.btn_复制新增);
            this.panel1.Controls.Add(this.btn_修改);
            this.panel1.Controls.Add(this.btn_删除);
            this.panel1.Controls.Add(this.btn_密码置空);
            this.panel1.Controls.Add(this.dgvToolButton1);
            this.panel1.Controls.Add(this.btn_图形);
            this.panel1.Controls.Add(this.btn_表格);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1100, 44);
            this.panel1.TabIndex = 0;
            // 
            // lb_顾客名称
            // 
            this.lb_顾客名称.AutoSize = true;
            this.lb_顾客名称.Location = new System.Drawing.Point(8, 14);
            this.lb_顾客名称.Name = "lb_顾客名称";
            this.lb_顾客名称.Text = "姓名";
            // 
            // txt_姓名
            // 
            this.txt_姓名.Location = new System.Drawing.Point(50, 10);
            this.txt_姓名.Name = "txt_姓名";
            this.txt_姓名.Size = new System.Drawing.Size(100, 25);
            // 
            // lb_拼音码
            // 
            this.lb_拼音码.AutoSize = true;
            this.lb_拼音码.Location = new System.Drawing.Point(160, 14);
            this.lb_拼音码.Name = "lb_拼音码";
            this.lb_拼音码.Text = "输入码";
            // 
            // txt_输入码
            // 
            this.txt_输入码.Location = new System.Drawing.Point(215, 10);
            this.txt_输入码.Name = "txt_输入码";
            this.txt_输入码.Size = new System.Drawing.Size(100, 25);
            // 
            // btn_查询
            // 
            this.btn_查询.Location = new System.Drawing.Point(325, 8);
            this.btn_查询.Name = "btn_查询";
            this.btn_查询.Size = new System.Drawing.Size(65, 28);
            this.btn_查询.Text = "查询";
            this.btn_查询.Click += new System.EventHandler(this.btn_查询_Click);
            // 
            // btn_新增
            // 
            this.btn_新增.Location = new System.Drawing.Point(395, 8);
            this.btn_新增.Name = "btn_新增";
            this.btn_新增.Size = new System.Drawing.Size(65, 28);
            this.btn_新增.Text = "新增";
            this.btn_新增.Click += new System.EventHandler(this.btn_新增_Click);
            // 
            // btn_复制新增
            // 
            this.btn_复制新增.Location = new System.Drawing.Point(465, 8);
            this.btn_复制新增.Name = "btn_复制新增";
            this.btn_复制新增.Size = new System.Drawing.Size(80, 28);
            this.btn_复制新增.Text = "复制新增";
            this.btn_复制新增.Click += new System.EventHandler(this.btn_复制新增_Click);
            // 
            // btn_修改
            // 
            this.btn_修改.Location = new System.Drawing.Point(550, 8);
            this.btn_修改.Name = "btn_修改";
            this.btn_修改.Size = new System.Drawing.Size(65, 28);
            this.btn_修改.Text = "修改";
            this.btn_修改.Click += new System.EventHandler(this.btn_修改_Click);
            // 
            // btn_删除
            // 
            this.btn_删除.Location = new System.Drawing.Point(620, 8);
            this.btn_删除.Name = "btn_删除";
            this.btn_删除.Size = new System.Drawing.Size(65, 28);
            this.btn_删除.Text = "删除";
            this.btn_删除.Click += new System.EventHandler(this.btn_删除_Click);
            // 
            // btn_密码置空
            // 
            this.btn_密码置空.Location = new System.Drawing.Point(690, 8);
            this.btn_密码置空.Name = "btn_密码置空";
            this.btn_密码置空.Size = new System.Drawing.Size(80, 28);
            this.btn_密码置空.Text = "密码置空";
            this.btn_密码置空.Click += new System.EventHandler(this.btn_密码置空_Click);
            // 
            // dgvToolButton1
            // 
            this.dgvToolButton1.Location = new System.Drawing.Point(775, 8);
            this.dgvToolButton1.Name = "dgvToolButton1";
            this.dgvToolButton1.Size = new System.Drawing.Size(80, 28);
            this.dgvToolButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.dgvToolButton1.Text = "表格工具";
            this.dgvToolButton1.dgv_Using = this.dgv_Main;
            this.dgvToolButton1.ExcelCaption = "操作员";
            // 
            // btn_图形
            // 
            this.btn_图形.Location = new System.Drawing.Point(860, 8);
            this.btn_图形.Name = "btn_图形";
            this.btn_图形.Size = new System.Drawing.Size(60, 28);
            this.btn_图形.Text = "图形";
            this.btn_图形.Click += new System.EventHandler(this.btn_图形_Click);
            // 
            // btn_表格
            // 
            this.btn_表格.Location = new System.Drawing.Point(925, 8);
            this.btn_表格.Name = "btn_表格";
            this.btn_表格.Size = new System.Drawing.Size(60, 28);
            this.btn_表格.Text = "表格";
            this.btn_表格.Click += new System.EventHandler(this.btn_表格_Click);
            // 
            // panelEx1
            // 
            this.panelEx1.Controls.Add(this.label1);
            this.panelEx1.Controls.Add(this.txt_合计);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(1100, 32);
            this.panelEx1.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 8);
            this.label1.Name = "label1";
            this.label1.Text = "合计";
            // 
            // txt_合计
            // 
            this.txt_合计.Location = new System.Drawing.Point(50, 4);
            this.txt_合计.Name = "txt_合计";
            this.txt_合计.ReadOnly = true;
            this.txt_合计.Size = new System.Drawing.Size(200, 25);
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
            this.tabControlPanel1.Controls.Add(this.lstv_顾客);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.TabItem = this.tabItem_图形;
            // 
            // lstv_顾客
            // 
            this.lstv_顾客.Dock = System.Windows.Forms.DockStyle.Fill;
            listViewGroup1.Header = "在用操作员";
            listViewGroup1.Name = "listViewGroup1";
            listViewGroup2.Header = "停用操作员";
            listViewGroup2.Name = "listViewGroup2";
            this.lstv_顾客.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            listViewGroup1,
            listViewGroup2});
            this.lstv_顾客.LargeImageList = this.imageListMain;
            this.lstv_顾客.MultiSelect = false;
            this.lstv_顾客.Name = "lstv_顾客";
            this.lstv_顾客.UseCompatibleStateImageBehavior = false;
            this.lstv_顾客.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lstv_顾客_MouseDoubleClick);
            // 
            // imageListMain
            // 
            this.imageListMain.ImageSize = new System.Drawing.Size(48, 48);
            // 
            // tabItem_图形
            // 
            this.tabItem_图形.AttachedControl = this.tabControlPanel1;
            this.tabItem_图形.Name = "tabItem_图形";
            this.tabItem_图形.Text = "图形";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.dgv_Main);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.TabItem = this.tabItem_表格;
            // 
            // dgv_Main
            // 
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.操作员ID,
            this.姓名,
            this.输入码,
            this.权限类别,
            this.性别,
            this.有效日期,
            this.销售优惠限额,
            this.联系方式,
            this.是否停用,
            this.备注,
            this.密码});
            this.dgv_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Main.MultiSelect = false;
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.ReadOnly = true;
            this.dgv_Main.RowHeadersVisible = false;
            this.dgv_Main.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Main.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Main_CellDoubleClick);
            // 
            // 操作员ID
            // 
            this.操作员ID.DataPropertyName = "操作员ID";
            this.操作员ID.HeaderText = "操作员ID";
            this.操作员ID.Name = "操作员ID";
            this.操作员ID.ReadOnly = true;
            this.操作员ID.Width = 70;
            // 
            // 姓名
            // 
            this.姓名.DataPropertyName = "姓名";
            this.姓名.HeaderText = "姓名";
            this.姓名.Name = "姓名";
            this.姓名.ReadOnly = true;
            this.姓名.Width = 90;
            // 
            // 输入码
            // 
            this.输入码.DataPropertyName = "输入码";
            this.输入码.HeaderText = "输入码";
            this.输入码.Name = "输入码";
            this.输入码.ReadOnly = true;
            this.输入码.Width = 80;
            // 
            // 权限类别
            // 
            this.权限类别.DataPropertyName = "权限类别";
            this.权限类别.HeaderText = "权限类别";
            this.权限类别.Name = "权限类别";
            this.权限类别.ReadOnly = true;
            this.权限类别.Width = 80;
            // 
            // 性别
            // 
            this.性别.DataPropertyName = "性别";
            this.性别.HeaderText = "性别";
            this.性别.Name = "性别";
            this.性别.ReadOnly = true;
            this.性别.Width = 50;
            // 
            // 有效日期
            // 
            this.有效日期.DataPropertyName = "有效日期";
            this.有效日期.HeaderText = "有效日期";
            this.有效日期.Name = "有效日期";
            this.有效日期.ReadOnly = true;
            this.有效日期.Width = 100;
            // 
            // 销售优惠限额
            // 
            this.销售优惠限额.DataPropertyName = "销售优惠限额";
            this.销售优惠限额.HeaderText = "销售优惠限额";
            this.销售优惠限额.Name = "销售优惠限额";
            this.销售优惠限额.ReadOnly = true;
            this.销售优惠限额.Width = 100;
            // 
            // 联系方式
            // 
            this.联系方式.DataPropertyName = "联系方式";
            this.联系方式.HeaderText = "联系方式";
            this.联系方式.Name = "联系方式";
            this.联系方式.ReadOnly = true;
            this.联系方式.Width = 110;
            // 
            // 是否停用
            // 
            this.是否停用.DataPropertyName = "是否停用";
            this.是否停用.HeaderText = "是否停用";
            this.是否停用.Name = "是否停用";
            this.是否停用.ReadOnly = true;
            this.是否停用.Width = 70;
            // 
            // 备注
            // 
            this.备注.DataPropertyName = "备注";
            this.备注.HeaderText = "备注";
            this.备注.Name = "备注";
            this.备注.ReadOnly = true;
            this.备注.Width = 150;
            // 
            // 密码
            // 
            this.密码.DataPropertyName = "密码";
            this.密码.HeaderText = "密码";
            this.密码.Name = "密码";
            this.密码.ReadOnly = true;
            this.密码.Width = 80;
            // 
            // tabItem_表格
            // 
            this.tabItem_表格.AttachedControl = this.tabControlPanel2;
            this.tabItem_表格.Name = "tabItem_表格";
            this.tabItem_表格.Text = "表格";
            // 
            // FrmQ_Operator
            // 
            this.ClientSize = new System.Drawing.Size(1100, 600);
            this.Name = "FrmQ_Operator";
            this.Text = "操作员管理";
            this.Load += new System.EventHandler(this.FrmQ_Operator_Load);
            this.Shown += new System.EventHandler(this.FrmQ_Operator_Shown);
            this.panel_Main.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabControlPanel1.ResumeLayout(false);
            this.tabControlPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
