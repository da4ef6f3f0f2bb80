namespace Stock
{
    public partial class Frm_LoadExcel_采购入库商品导入 : Frame.FrmBaseFrame
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_第一步 = new DevComponents.DotNetBar.TabItem();
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_第二步 = new DevComponents.DotNetBar.TabItem();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_Excel文件路径 = new Frame.TextBoxLine();
            this.btn_选择Excel文件位置 = new DevComponents.DotNetBar.ButtonX();
            this.label4 = new System.Windows.Forms.Label();
            this.cb_ExcelWorkSheet = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btn_查看模板 = new DevComponents.DotNetBar.ButtonX();
            this.btn_导入说明 = new DevComponents.DotNetBar.ButtonX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.panel_匹配商品 = new System.Windows.Forms.Panel();
            this.lb_匹配商品方式 = new System.Windows.Forms.Label();
            this.txt_匹配方式 = new Frame.TextNumBox();
            this.btn_修改 = new DevComponents.DotNetBar.ButtonX();
            this.btn_开始匹配 = new DevComponents.DotNetBar.ButtonX();
            this.lb_提示1 = new System.Windows.Forms.Label();
            this.lb_提示2 = new System.Windows.Forms.Label();
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.btn_上一步 = new DevComponents.DotNetBar.ButtonX();
            this.btn_下一步 = new DevComponents.DotNetBar.ButtonX();
            this.btn_导入数据 = new DevComponents.DotNetBar.ButtonX();
            this.商品ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.匹配 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品牌 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商家编码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.序列号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.进价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.批号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.有效期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Controls.Add(this.tabControlPanel3);
            this.tabControl1.Tabs.Add(this.tabItem_第一步);
            this.tabControl1.Tabs.Add(this.tabItem_第二步);
            this.tabControl1.TabsVisible = false;
            this.tabControl1.Name = "tabControl1";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.TabItem = this.tabItem_第一步;
            this.tabControlPanel2.Controls.Add(this.label3);
            this.tabControlPanel2.Controls.Add(this.txt_Excel文件路径);
            this.tabControlPanel2.Controls.Add(this.btn_选择Excel文件位置);
            this.tabControlPanel2.Controls.Add(this.label4);
            this.tabControlPanel2.Controls.Add(this.cb_ExcelWorkSheet);
            this.tabControlPanel2.Controls.Add(this.btn_查看模板);
            this.tabControlPanel2.Controls.Add(this.btn_导入说明);
            this.tabControlPanel2.Controls.Add(this.labelX6);
            this.tabControlPanel2.Name = "tabControlPanel2";
            // 
            // tabItem_第一步
            // 
            this.tabItem_第一步.AttachedControl = this.tabControlPanel2;
            this.tabItem_第一步.Text = "第一步";
            this.tabItem_第一步.Name = "tabItem_第一步";
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.TabItem = this.tabItem_第二步;
            this.tabControlPanel3.Controls.Add(this.dgv_Main);
            this.tabControlPanel3.Controls.Add(this.panel_匹配商品);
            this.tabControlPanel3.Name = "tabControlPanel3";
            // 
            // tabItem_第二步
            // 
            this.tabItem_第二步.AttachedControl = this.tabControlPanel3;
            this.tabItem_第二步.Text = "第二步";
            this.tabItem_第二步.Name = "tabItem_第二步";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(30, 40);
            this.label3.Size = new System.Drawing.Size(100, 20);
            this.label3.Text = "Excel文件";
            this.label3.Name = "label3";
            // 
            // txt_Excel文件路径
            // 
            this.txt_Excel文件路径.Location = new System.Drawing.Point(130, 38);
            this.txt_Excel文件路径.Size = new System.Drawing.Size(400, 21);
            this.txt_Excel文件路径.Name = "txt_Excel文件路径";
            // 
            // btn_选择Excel文件位置
            // 
            this.btn_选择Excel文件位置.Location = new System.Drawing.Point(540, 37);
            this.btn_选择Excel文件位置.Size = new System.Drawing.Size(80, 23);
            this.btn_选择Excel文件位置.Text = "选择文件";
            this.btn_选择Excel文件位置.Click += new System.EventHandler(this.btn_选择Excel文件位置_Click);
            this.btn_选择Excel文件位置.Name = "btn_选择Excel文件位置";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(30, 75);
            this.label4.Size = new System.Drawing.Size(100, 20);
            this.label4.Text = "工作表";
            this.label4.Name = "label4";
            // 
            // cb_ExcelWorkSheet
            // 
            this.cb_ExcelWorkSheet.Location = new System.Drawing.Point(130, 73);
            this.cb_ExcelWorkSheet.Size = new System.Drawing.Size(200, 21);
            this.cb_ExcelWorkSheet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_ExcelWorkSheet.Name = "cb_ExcelWorkSheet";
            // 
            // btn_查看模板
            // 
            this.btn_查看模板.Location = new System.Drawing.Point(130, 110);
            this.btn_查看模板.Size = new System.Drawing.Size(100, 23);
            this.btn_查看模板.Text = "查看模板";
            this.btn_查看模板.Click += new System.EventHandler(this.btn_查看模板_Click);
            this.btn_查看模板.Name = "btn_查看模板";
            // 
            // btn_导入说明
            // 
            this.btn_导入说明.Location = new System.Drawing.Point(240, 110);
            this.btn_导入说明.Size = new System.Drawing.Size(100, 23);
            this.btn_导入说明.Text = "导入说明";
            this.btn_导入说明.Click += new System.EventHandler(this.btn_导入说明_Click);
            this.btn_导入说明.Name = "btn_导入说明";
            // 
            // labelX6
            // 
            this.labelX6.Location = new System.Drawing.Point(30, 150);
            this.labelX6.Size = new System.Drawing.Size(600, 40);
            this.labelX6.Text = "Excel第一行为标题, 第二行为列名: 匹配列(条码/商家编码/商品名称/规格)、数量、进价、批号、有效期、备注";
            this.labelX6.Name = "labelX6";
            // 
            // panel_匹配商品
            // 
            this.panel_匹配商品.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_匹配商品.Size = new System.Drawing.Size(800, 34);
            this.panel_匹配商品.Controls.Add(this.lb_匹配商品方式);
            this.panel_匹配商品.Controls.Add(this.txt_匹配方式);
            this.panel_匹配商品.Controls.Add(this.btn_修改);
            this.panel_匹配商品.Controls.Add(this.btn_开始匹配);
            this.panel_匹配商品.Controls.Add(this.lb_提示1);
            this.panel_匹配商品.Controls.Add(this.lb_提示2);
            this.panel_匹配商品.Name = "panel_匹配商品";
            // 
            // lb_匹配商品方式
            // 
            this.lb_匹配商品方式.Location = new System.Drawing.Point(5, 8);
            this.lb_匹配商品方式.Size = new System.Drawing.Size(70, 20);
            this.lb_匹配商品方式.Text = "匹配方式";
            this.lb_匹配商品方式.Name = "lb_匹配商品方式";
            // 
            // txt_匹配方式
            // 
            this.txt_匹配方式.Location = new System.Drawing.Point(75, 5);
            this.txt_匹配方式.Size = new System.Drawing.Size(180, 21);
            this.txt_匹配方式.ReadOnly = true;
            this.txt_匹配方式.Name = "txt_匹配方式";
            // 
            // btn_修改
            // 
            this.btn_修改.Location = new System.Drawing.Point(260, 5);
            this.btn_修改.Size = new System.Drawing.Size(60, 23);
            this.btn_修改.Text = "修改";
            this.btn_修改.Click += new System.EventHandler(this.btn_修改_Click);
            this.btn_修改.Name = "btn_修改";
            // 
            // btn_开始匹配
            // 
            this.btn_开始匹配.Location = new System.Drawing.Point(325, 5);
            this.btn_开始匹配.Size = new System.Drawing.Size(80, 23);
            this.btn_开始匹配.Text = "开始匹配";
            this.btn_开始匹配.Click += new System.EventHandler(this.btn_开始匹配_Click);
            this.btn_开始匹配.Name = "btn_开始匹配";
            // 
            // lb_提示1
            // 
            this.lb_提示1.Location = new System.Drawing.Point(415, 8);
            this.lb_提示1.Size = new System.Drawing.Size(150, 20);
            this.lb_提示1.Name = "lb_提示1";
            // 
            // lb_提示2
            // 
            this.lb_提示2.Location = new System.Drawing.Point(570, 8);
            this.lb_提示2.Size = new System.Drawing.Size(220, 20);
            this.lb_提示2.Name = "lb_提示2";
            // 
            // dgv_Main
            // 
            this.dgv_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            this.dgv_Main.ReadOnly = true;
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.商品ID,
            this.匹配,
            this.分类,
            this.品名,
            this.品牌,
            this.规格,
            this.单位,
            this.条码,
            this.商家编码,
            this.数量,
            this.序列号,
            this.进价,
            this.金额,
            this.批号,
            this.有效期,
            this.备注});
            // 
            // 商品ID
            // 
            this.商品ID.DataPropertyName = "商品ID";
            this.商品ID.HeaderText = "商品ID";
            this.商品ID.Name = "商品ID";
            this.商品ID.Visible = false;
            // 
            // 匹配
            // 
            this.匹配.DataPropertyName = "匹配";
            this.匹配.HeaderText = "匹配";
            this.匹配.Name = "匹配";
            // 
            // 分类
            // 
            this.分类.DataPropertyName = "分类";
            this.分类.HeaderText = "分类";
            this.分类.Name = "分类";
            // 
            // 品名
            // 
            this.品名.DataPropertyName = "品名";
            this.品名.HeaderText = "品名";
            this.品名.Name = "品名";
            // 
            // 品牌
            // 
            this.品牌.DataPropertyName = "品牌";
            this.品牌.HeaderText = "品牌";
            this.品牌.Name = "品牌";
            // 
            // 规格
            // 
            this.规格.DataPropertyName = "规格";
            this.规格.HeaderText = "规格";
            this.规格.Name = "规格";
            // 
            // 单位
            // 
            this.单位.DataPropertyName = "单位";
            this.单位.HeaderText = "单位";
            this.单位.Name = "单位";
            // 
            // 条码
            // 
            this.条码.DataPropertyName = "条码";
            this.条码.HeaderText = "条码";
            this.条码.Name = "条码";
            // 
            // 商家编码
            // 
            this.商家编码.DataPropertyName = "商家编码";
            this.商家编码.HeaderText = "商家编码";
            this.商家编码.Name = "商家编码";
            // 
            // 数量
            // 
            this.数量.DataPropertyName = "数量";
            this.数量.HeaderText = "数量";
            this.数量.Name = "数量";
            // 
            // 序列号
            // 
            this.序列号.DataPropertyName = "序列号";
            this.序列号.HeaderText = "序列号";
            this.序列号.Name = "序列号";
            // 
            // 进价
            // 
            this.进价.DataPropertyName = "进价";
            this.进价.HeaderText = "进价";
            this.进价.Name = "进价";
            // 
            // 金额
            // 
            this.金额.DataPropertyName = "金额";
            this.金额.HeaderText = "金额";
            this.金额.Name = "金额";
            // 
            // 批号
            // 
            this.批号.DataPropertyName = "批号";
            this.批号.HeaderText = "批号";
            this.批号.Name = "批号";
            // 
            // 有效期
            // 
            this.有效期.DataPropertyName = "有效期";
            this.有效期.HeaderText = "有效期";
            this.有效期.Name = "有效期";
            // 
            // 备注
            // 
            this.备注.DataPropertyName = "备注";
            this.备注.HeaderText = "备注";
            this.备注.Name = "备注";
            // 
            // panelEx1
            // 
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx1.Size = new System.Drawing.Size(800, 40);
            this.panelEx1.Controls.Add(this.labelX1);
            this.panelEx1.Controls.Add(this.btn_上一步);
            this.panelEx1.Controls.Add(this.btn_下一步);
            this.panelEx1.Controls.Add(this.btn_导入数据);
            this.panelEx1.Name = "panelEx1";
            // 
            // labelX1
            // 
            this.labelX1.Location = new System.Drawing.Point(10, 8);
            this.labelX1.Size = new System.Drawing.Size(300, 23);
            this.labelX1.Text = "采购入库商品导入";
            this.labelX1.Name = "labelX1";
            // 
            // btn_上一步
            // 
            this.btn_上一步.Location = new System.Drawing.Point(450, 8);
            this.btn_上一步.Size = new System.Drawing.Size(90, 25);
            this.btn_上一步.Enabled = false;
            this.btn_上一步.Text = "上一步";
            this.btn_上一步.Click += new System.EventHandler(this.btn_上一步_Click);
            this.btn_上一步.Name = "btn_上一步";
            // 
            // btn_下一步
            // 
            this.btn_下一步.Location = new System.Drawing.Point(550, 8);
            this.btn_下一步.Size = new System.Drawing.Size(90, 25);
            this.btn_下一步.Text = "下一步";
            this.btn_下一步.Click += new System.EventHandler(this.btn_下一步_Click);
            this.btn_下一步.Name = "btn_下一步";
            // 
            // btn_导入数据
            // 
            this.btn_导入数据.Location = new System.Drawing.Point(650, 8);
            this.btn_导入数据.Size = new System.Drawing.Size(90, 25);
            this.btn_导入数据.Enabled = false;
            this.btn_导入数据.Text = "导入数据";
            this.btn_导入数据.Click += new System.EventHandler(this.btn_导入数据_Click);
            this.btn_导入数据.Name = "btn_导入数据";
            // 
            // Frm_LoadExcel_采购入库商品导入
            // 
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.panel_Main.Controls.Add(this.tabControl1);
            this.panel_Main.Controls.Add(this.panelEx1);
            this.Text = "采购入库商品导入";
            this.lb_Caption.Text = "采购入库商品导入";
            this.Load += new System.EventHandler(this.Frm_LoadExcel_采购入库商品导入_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_LoadExcel_采购入库商品导入_FormClosing);
            this.Name = "Frm_LoadExcel_采购入库商品导入";
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
