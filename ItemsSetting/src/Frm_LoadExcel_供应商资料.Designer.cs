namespace ItemsSetting
{
    partial class Frm_LoadExcel_供应商资料
    {
        /// <summary>
        /// Two steps on one tab control: step one picks the Excel file and its sheet, step two
        /// shows the rows that will be imported. Grid columns bind by DataPropertyName, so the
        /// sheet's column titles must match them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_第一步 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_第二步 = new DevComponents.DotNetBar.TabItem(this.components);
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_Excel文件路径 = new Frame.TextBoxLine(this.components);
            this.btn_选择Excel文件位置 = new DevComponents.DotNetBar.ButtonX();
            this.label4 = new System.Windows.Forms.Label();
            this.cb_ExcelWorkSheet = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btn_查看模板 = new DevComponents.DotNetBar.ButtonX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.供应商分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.拼音码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.地址 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.联系人 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.联系电话 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.联系电话2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.期初应付额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.期初预付额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.已停用 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.供应商备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.账号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.税号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.lb_合计 = new System.Windows.Forms.Label();
            this.txt_合计 = new Frame.TextBoxLine(this.components);
            this.btn_上一步 = new DevComponents.DotNetBar.ButtonX();
            this.btn_下一步 = new DevComponents.DotNetBar.ButtonX();
            this.btn_导入数据 = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            this.tabControlPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            this.panelEx1.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // lb_Caption
            // 
            this.lb_Caption.Text = "导入供应商资料";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.tabControl1);
            this.panel_Main.Controls.Add(this.panelEx1);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Controls.Add(this.tabControlPanel3);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabIndex = 0;
            this.tabControl1.TabIndex = 0;
            this.tabControl1.Tabs.Add(this.tabItem_第一步);
            this.tabControl1.Tabs.Add(this.tabItem_第二步);
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.labelX1);
            this.tabControlPanel2.Controls.Add(this.label3);
            this.tabControlPanel2.Controls.Add(this.txt_Excel文件路径);
            this.tabControlPanel2.Controls.Add(this.btn_选择Excel文件位置);
            this.tabControlPanel2.Controls.Add(this.label4);
            this.tabControlPanel2.Controls.Add(this.cb_ExcelWorkSheet);
            this.tabControlPanel2.Controls.Add(this.btn_查看模板);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.TabIndex = 1;
            this.tabControlPanel2.TabItem = this.tabItem_第一步;
            // 
            // tabItem_第一步
            // 
            this.tabItem_第一步.AttachedControl = this.tabControlPanel2;
            this.tabItem_第一步.Name = "tabItem_第一步";
            this.tabItem_第一步.Text = "第一步：选择Excel文件";
            // 
            // labelX1
            // 
            this.labelX1.Location = new System.Drawing.Point(20, 20);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(560, 23);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "请选择要导入的Excel文件及其中的数据页，然后点“下一步”查看要导入的供应商资料。";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(20, 62);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 14);
            this.label3.TabIndex = 1;
            this.label3.Text = "Excel文件：";
            this.label3.AutoSize = true;
            // 
            // txt_Excel文件路径
            // 
            this.txt_Excel文件路径.Location = new System.Drawing.Point(115, 58);
            this.txt_Excel文件路径.Name = "txt_Excel文件路径";
            this.txt_Excel文件路径.Size = new System.Drawing.Size(380, 21);
            this.txt_Excel文件路径.TabIndex = 2;
            this.txt_Excel文件路径.ReadOnly = true;
            // 
            // btn_选择Excel文件位置
            // 
            this.btn_选择Excel文件位置.Location = new System.Drawing.Point(505, 57);
            this.btn_选择Excel文件位置.Name = "btn_选择Excel文件位置";
            this.btn_选择Excel文件位置.Size = new System.Drawing.Size(75, 23);
            this.btn_选择Excel文件位置.TabIndex = 3;
            this.btn_选择Excel文件位置.Text = "浏览...";
            this.btn_选择Excel文件位置.Click += new System.EventHandler(this.btn_选择Excel文件位置_Click);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(20, 98);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 14);
            this.label4.TabIndex = 4;
            this.label4.Text = "数据页：";
            this.label4.AutoSize = true;
            // 
            // cb_ExcelWorkSheet
            // 
            this.cb_ExcelWorkSheet.Location = new System.Drawing.Point(115, 94);
            this.cb_ExcelWorkSheet.Name = "cb_ExcelWorkSheet";
            this.cb_ExcelWorkSheet.Size = new System.Drawing.Size(200, 22);
            this.cb_ExcelWorkSheet.TabIndex = 5;
            this.cb_ExcelWorkSheet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // btn_查看模板
            // 
            this.btn_查看模板.Location = new System.Drawing.Point(505, 93);
            this.btn_查看模板.Name = "btn_查看模板";
            this.btn_查看模板.Size = new System.Drawing.Size(75, 23);
            this.btn_查看模板.TabIndex = 6;
            this.btn_查看模板.Text = "查看模板";
            this.btn_查看模板.Click += new System.EventHandler(this.btn_查看模板_Click);
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.Controls.Add(this.dgv_Main);
            this.tabControlPanel3.Controls.Add(this.labelX4);
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel3.TabIndex = 2;
            this.tabControlPanel3.TabItem = this.tabItem_第二步;
            // 
            // tabItem_第二步
            // 
            this.tabItem_第二步.AttachedControl = this.tabControlPanel3;
            this.tabItem_第二步.Name = "tabItem_第二步";
            this.tabItem_第二步.Text = "第二步：确认导入数据";
            // 
            // labelX4
            // 
            this.labelX4.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(600, 23);
            this.labelX4.TabIndex = 0;
            this.labelX4.Text = "以下供应商资料将被导入，请确认后点“导入数据”。";
            // 
            // dgv_Main
            // 
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            this.dgv_Main.AutoGenerateColumns = false;
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.供应商分类,
            this.名称,
            this.拼音码,
            this.地址,
            this.联系人,
            this.联系电话,
            this.联系电话2,
            this.期初应付额,
            this.期初预付额,
            this.已停用,
            this.供应商备注,
            this.账号,
            this.税号});
            this.dgv_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.ReadOnly = true;
            this.dgv_Main.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Main.TabIndex = 1;
            // 
            // 供应商分类
            // 
            this.供应商分类.DataPropertyName = "供应商分类";
            this.供应商分类.HeaderText = "供应商分类";
            this.供应商分类.Name = "供应商分类";
            // 
            // 名称
            // 
            this.名称.DataPropertyName = "名称";
            this.名称.HeaderText = "名称";
            this.名称.Name = "名称";
            // 
            // 拼音码
            // 
            this.拼音码.DataPropertyName = "拼音码";
            this.拼音码.HeaderText = "拼音码";
            this.拼音码.Name = "拼音码";
            // 
            // 地址
            // 
            this.地址.DataPropertyName = "地址";
            this.地址.HeaderText = "地址";
            this.地址.Name = "地址";
            // 
            // 联系人
            // 
            this.联系人.DataPropertyName = "联系人";
            this.联系人.HeaderText = "联系人";
            this.联系人.Name = "联系人";
            // 
            // 联系电话
            // 
            this.联系电话.DataPropertyName = "联系电话";
            this.联系电话.HeaderText = "联系电话";
            this.联系电话.Name = "联系电话";
            // 
            // 联系电话2
            // 
            this.联系电话2.DataPropertyName = "联系电话2";
            this.联系电话2.HeaderText = "联系电话2";
            this.联系电话2.Name = "联系电话2";
            // 
            // 期初应付额
            // 
            this.期初应付额.DataPropertyName = "期初应付额";
            this.期初应付额.HeaderText = "期初应付额";
            this.期初应付额.Name = "期初应付额";
            // 
            // 期初预付额
            // 
            this.期初预付额.DataPropertyName = "期初预付额";
            this.期初预付额.HeaderText = "期初预付额";
            this.期初预付额.Name = "期初预付额";
            // 
            // 已停用
            // 
            this.已停用.DataPropertyName = "已停用";
            this.已停用.HeaderText = "已停用";
            this.已停用.Name = "已停用";
            // 
            // 供应商备注
            // 
            this.供应商备注.DataPropertyName = "供应商备注";
            this.供应商备注.HeaderText = "供应商备注";
            this.供应商备注.Name = "供应商备注";
            // 
            // 账号
            // 
            this.账号.DataPropertyName = "账号";
            this.账号.HeaderText = "账号";
            this.账号.Name = "账号";
            // 
            // 税号
            // 
            this.税号.DataPropertyName = "税号";
            this.税号.HeaderText = "税号";
            this.税号.Name = "税号";
            // 
            // panelEx1
            // 
            this.panelEx1.Controls.Add(this.lb_合计);
            this.panelEx1.Controls.Add(this.txt_合计);
            this.panelEx1.Controls.Add(this.btn_上一步);
            this.panelEx1.Controls.Add(this.btn_下一步);
            this.panelEx1.Controls.Add(this.btn_导入数据);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(600, 40);
            this.panelEx1.TabIndex = 1;
            // 
            // lb_合计
            // 
            this.lb_合计.Location = new System.Drawing.Point(10, 13);
            this.lb_合计.Name = "lb_合计";
            this.lb_合计.Size = new System.Drawing.Size(35, 14);
            this.lb_合计.TabIndex = 0;
            this.lb_合计.Text = "合计";
            this.lb_合计.AutoSize = true;
            this.lb_合计.Visible = false;
            // 
            // txt_合计
            // 
            this.txt_合计.Location = new System.Drawing.Point(50, 9);
            this.txt_合计.Name = "txt_合计";
            this.txt_合计.Size = new System.Drawing.Size(150, 21);
            this.txt_合计.TabIndex = 1;
            this.txt_合计.ReadOnly = true;
            this.txt_合计.Visible = false;
            // 
            // btn_上一步
            // 
            this.btn_上一步.Location = new System.Drawing.Point(330, 8);
            this.btn_上一步.Name = "btn_上一步";
            this.btn_上一步.Size = new System.Drawing.Size(80, 25);
            this.btn_上一步.TabIndex = 2;
            this.btn_上一步.Text = "上一步";
            this.btn_上一步.Visible = false;
            this.btn_上一步.Click += new System.EventHandler(this.btn_上一步_Click);
            // 
            // btn_下一步
            // 
            this.btn_下一步.Location = new System.Drawing.Point(420, 8);
            this.btn_下一步.Name = "btn_下一步";
            this.btn_下一步.Size = new System.Drawing.Size(80, 25);
            this.btn_下一步.TabIndex = 3;
            this.btn_下一步.Text = "下一步";
            this.btn_下一步.Click += new System.EventHandler(this.btn_下一步_Click);
            // 
            // btn_导入数据
            // 
            this.btn_导入数据.Location = new System.Drawing.Point(510, 8);
            this.btn_导入数据.Name = "btn_导入数据";
            this.btn_导入数据.Size = new System.Drawing.Size(80, 25);
            this.btn_导入数据.TabIndex = 4;
            this.btn_导入数据.Text = "导入数据";
            this.btn_导入数据.Visible = false;
            this.btn_导入数据.Click += new System.EventHandler(this.btn_导入数据_Click);
            // 
            // Frm_LoadExcel_供应商资料
            // 
            this.ClientSize = new System.Drawing.Size(620, 440);
            this.Name = "Frm_LoadExcel_供应商资料";
            this.Text = "导入供应商资料";
            this.Load += new System.EventHandler(this.Frm_LoadExcel_供应商资料_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabControlPanel2.ResumeLayout(false);
            this.tabControlPanel2.PerformLayout();
            this.tabControlPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
