using System;
using System.Windows.Forms;

namespace Query
{
    partial class FrmQ_费用曲线图
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_曲线图 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_资金流动表 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_资金使用统计 = new DevComponents.DotNetBar.TabItem(this.components);
            this.dtp_曲线图 = new Common.DateInterval();
            this.btn_查询 = new DevComponents.DotNetBar.ButtonX();
            this.btn_选择曲线 = new DevComponents.DotNetBar.ButtonX();
            this.label_金额显示 = new System.Windows.Forms.Label();
            this.cb_金额显示 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cb_显示数据值 = new System.Windows.Forms.CheckBox();
            this.btn_打印 = new DevComponents.DotNetBar.ButtonX();
            this.grid_view = new AxgrproLib.AxGRDisplayViewer();
            this.dtp_资金流动表 = new Common.DateInterval();
            this.btn_查询_资金流动表 = new DevComponents.DotNetBar.ButtonX();
            this.txt_Sum资金流动表 = new Frame.TextBoxLine(this.components);
            this.dgv_资金流动表 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dtp_资金使用统计 = new Common.DateInterval();
            this.label_分类统计 = new System.Windows.Forms.Label();
            this.cb_分类统计 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btn_选择项目_资金使用统计 = new DevComponents.DotNetBar.ButtonX();
            this.btn_查询_资金使用统计 = new DevComponents.DotNetBar.ButtonX();
            this.txt_资金使用统计 = new Frame.TextBoxLine(this.components);
            this.dgv_资金统计表 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            this.tabControlPanel3.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            // 
            // dtp_曲线图
            // 
            // 
            // btn_查询
            // 
            // 
            // btn_选择曲线
            // 
            // 
            // label_金额显示
            // 
            // 
            // cb_金额显示
            // 
            // 
            // cb_显示数据值
            // 
            // 
            // btn_打印
            // 
            // 
            // grid_view
            // 
            // 
            // dtp_资金流动表
            // 
            // 
            // btn_查询_资金流动表
            // 
            // 
            // txt_Sum资金流动表
            // 
            // 
            // dgv_资金流动表
            // 
            // 
            // dtp_资金使用统计
            // 
            // 
            // label_分类统计
            // 
            // 
            // cb_分类统计
            // 
            // 
            // btn_选择项目_资金使用统计
            // 
            // 
            // btn_查询_资金使用统计
            // 
            // 
            // txt_资金使用统计
            // 
            // 
            // dgv_资金统计表
            // 
            // 
            // lb_Caption
            // 
            this.lb_Caption.Text = "费用曲线图";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.tabControl1);
            // 
            // tabControl1
            // 
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Size = new System.Drawing.Size(830, 499);
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Controls.Add(this.tabControlPanel3);
            this.tabControl1.Tabs.Add(this.tabItem_曲线图);
            this.tabControl1.Tabs.Add(this.tabItem_资金流动表);
            this.tabControl1.Tabs.Add(this.tabItem_资金使用统计);
            this.tabControl1.SelectedTabIndex = 0;
            this.tabControl1.Name = "tabControl1";
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Size = new System.Drawing.Size(830, 473);
            this.tabControlPanel1.TabItem = this.tabItem_曲线图;
            this.tabControlPanel1.Controls.Add(this.dtp_曲线图);
            this.tabControlPanel1.Controls.Add(this.btn_查询);
            this.tabControlPanel1.Controls.Add(this.btn_选择曲线);
            this.tabControlPanel1.Controls.Add(this.label_金额显示);
            this.tabControlPanel1.Controls.Add(this.cb_金额显示);
            this.tabControlPanel1.Controls.Add(this.cb_显示数据值);
            this.tabControlPanel1.Controls.Add(this.btn_打印);
            this.tabControlPanel1.Controls.Add(this.grid_view);
            this.tabControlPanel1.Name = "tabControlPanel1";
            // 
            // tabItem_曲线图
            // 
            this.tabItem_曲线图.AttachedControl = this.tabControlPanel1;
            this.tabItem_曲线图.Name = "tabItem_曲线图";
            this.tabItem_曲线图.Text = "费用曲线图";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Size = new System.Drawing.Size(830, 473);
            this.tabControlPanel2.TabItem = this.tabItem_资金流动表;
            this.tabControlPanel2.Controls.Add(this.dtp_资金流动表);
            this.tabControlPanel2.Controls.Add(this.btn_查询_资金流动表);
            this.tabControlPanel2.Controls.Add(this.txt_Sum资金流动表);
            this.tabControlPanel2.Controls.Add(this.dgv_资金流动表);
            this.tabControlPanel2.Name = "tabControlPanel2";
            // 
            // tabItem_资金流动表
            // 
            this.tabItem_资金流动表.AttachedControl = this.tabControlPanel2;
            this.tabItem_资金流动表.Name = "tabItem_资金流动表";
            this.tabItem_资金流动表.Text = "资金流动表";
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.Size = new System.Drawing.Size(830, 473);
            this.tabControlPanel3.TabItem = this.tabItem_资金使用统计;
            this.tabControlPanel3.Controls.Add(this.dtp_资金使用统计);
            this.tabControlPanel3.Controls.Add(this.label_分类统计);
            this.tabControlPanel3.Controls.Add(this.cb_分类统计);
            this.tabControlPanel3.Controls.Add(this.btn_选择项目_资金使用统计);
            this.tabControlPanel3.Controls.Add(this.btn_查询_资金使用统计);
            this.tabControlPanel3.Controls.Add(this.txt_资金使用统计);
            this.tabControlPanel3.Controls.Add(this.dgv_资金统计表);
            this.tabControlPanel3.Name = "tabControlPanel3";
            // 
            // tabItem_资金使用统计
            // 
            this.tabItem_资金使用统计.AttachedControl = this.tabControlPanel3;
            this.tabItem_资金使用统计.Name = "tabItem_资金使用统计";
            this.tabItem_资金使用统计.Text = "资金使用统计";
            // 
            // dtp_曲线图
            // 
            this.dtp_曲线图.Location = new System.Drawing.Point(3, 3);
            this.dtp_曲线图.Size = new System.Drawing.Size(330, 28);
            this.dtp_曲线图.Name = "dtp_曲线图";
            // 
            // btn_查询
            // 
            this.btn_查询.Location = new System.Drawing.Point(339, 3);
            this.btn_查询.Size = new System.Drawing.Size(100, 24);
            this.btn_查询.Name = "btn_查询";
            this.btn_查询.Text = "查询";
            this.btn_查询.Click += new System.EventHandler(this.btn_查询_Click);
            // 
            // btn_选择曲线
            // 
            this.btn_选择曲线.Location = new System.Drawing.Point(445, 3);
            this.btn_选择曲线.Size = new System.Drawing.Size(100, 24);
            this.btn_选择曲线.Name = "btn_选择曲线";
            this.btn_选择曲线.Text = "选择曲线";
            this.btn_选择曲线.Click += new System.EventHandler(this.btn_选择曲线_Click);
            // 
            // label_金额显示
            // 
            this.label_金额显示.Location = new System.Drawing.Point(551, 3);
            this.label_金额显示.Size = new System.Drawing.Size(90, 24);
            this.label_金额显示.Name = "label_金额显示";
            this.label_金额显示.Text = "金额";
            // 
            // cb_金额显示
            // 
            this.cb_金额显示.Location = new System.Drawing.Point(647, 3);
            this.cb_金额显示.Size = new System.Drawing.Size(100, 24);
            this.cb_金额显示.Items.AddRange(new object[] {
            "元",
            "万元"});
            this.cb_金额显示.Name = "cb_金额显示";
            this.cb_金额显示.SelectedIndexChanged += new System.EventHandler(this.cb_金额显示_SelectedIndexChanged);
            // 
            // cb_显示数据值
            // 
            this.cb_显示数据值.Location = new System.Drawing.Point(3, 35);
            this.cb_显示数据值.Size = new System.Drawing.Size(90, 24);
            this.cb_显示数据值.Name = "cb_显示数据值";
            this.cb_显示数据值.Text = "显示数据值";
            this.cb_显示数据值.CheckedChanged += new System.EventHandler(this.cb_显示数据值_CheckedChanged_1);
            // 
            // btn_打印
            // 
            this.btn_打印.Location = new System.Drawing.Point(99, 35);
            this.btn_打印.Size = new System.Drawing.Size(100, 24);
            this.btn_打印.Name = "btn_打印";
            this.btn_打印.Text = "打印";
            this.btn_打印.Click += new System.EventHandler(this.btn_打印_Click);
            // 
            // grid_view
            // 
            this.grid_view.Location = new System.Drawing.Point(3, 63);
            this.grid_view.Size = new System.Drawing.Size(824, 407);
            this.grid_view.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grid_view.Name = "grid_view";
            // 
            // dtp_资金流动表
            // 
            this.dtp_资金流动表.Location = new System.Drawing.Point(3, 3);
            this.dtp_资金流动表.Size = new System.Drawing.Size(330, 28);
            this.dtp_资金流动表.Name = "dtp_资金流动表";
            // 
            // btn_查询_资金流动表
            // 
            this.btn_查询_资金流动表.Location = new System.Drawing.Point(339, 3);
            this.btn_查询_资金流动表.Size = new System.Drawing.Size(100, 24);
            this.btn_查询_资金流动表.Name = "btn_查询_资金流动表";
            this.btn_查询_资金流动表.Text = "查询";
            this.btn_查询_资金流动表.Click += new System.EventHandler(this.btn_查询_资金流动表_Click);
            // 
            // txt_Sum资金流动表
            // 
            this.txt_Sum资金流动表.Location = new System.Drawing.Point(445, 3);
            this.txt_Sum资金流动表.Size = new System.Drawing.Size(100, 24);
            this.txt_Sum资金流动表.Name = "txt_Sum资金流动表";
            // 
            // dgv_资金流动表
            // 
            this.dgv_资金流动表.Location = new System.Drawing.Point(3, 35);
            this.dgv_资金流动表.Size = new System.Drawing.Size(824, 435);
            this.dgv_资金流动表.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_资金流动表.Name = "dgv_资金流动表";
            // 
            // dtp_资金使用统计
            // 
            this.dtp_资金使用统计.Location = new System.Drawing.Point(3, 3);
            this.dtp_资金使用统计.Size = new System.Drawing.Size(330, 28);
            this.dtp_资金使用统计.Name = "dtp_资金使用统计";
            // 
            // label_分类统计
            // 
            this.label_分类统计.Location = new System.Drawing.Point(339, 3);
            this.label_分类统计.Size = new System.Drawing.Size(90, 24);
            this.label_分类统计.Name = "label_分类统计";
            this.label_分类统计.Text = "分类统计";
            // 
            // cb_分类统计
            // 
            this.cb_分类统计.Location = new System.Drawing.Point(435, 3);
            this.cb_分类统计.Size = new System.Drawing.Size(100, 24);
            this.cb_分类统计.Items.AddRange(new object[] {
            "按月",
            "按年"});
            this.cb_分类统计.Name = "cb_分类统计";
            this.cb_分类统计.SelectedIndexChanged += new System.EventHandler(this.cb_分类统计_SelectedIndexChanged);
            // 
            // btn_选择项目_资金使用统计
            // 
            this.btn_选择项目_资金使用统计.Location = new System.Drawing.Point(541, 3);
            this.btn_选择项目_资金使用统计.Size = new System.Drawing.Size(100, 24);
            this.btn_选择项目_资金使用统计.Name = "btn_选择项目_资金使用统计";
            this.btn_选择项目_资金使用统计.Text = "选择项目";
            this.btn_选择项目_资金使用统计.Click += new System.EventHandler(this.btn_选择项目_资金使用统计_Click);
            // 
            // btn_查询_资金使用统计
            // 
            this.btn_查询_资金使用统计.Location = new System.Drawing.Point(647, 3);
            this.btn_查询_资金使用统计.Size = new System.Drawing.Size(100, 24);
            this.btn_查询_资金使用统计.Name = "btn_查询_资金使用统计";
            this.btn_查询_资金使用统计.Text = "查询";
            this.btn_查询_资金使用统计.Click += new System.EventHandler(this.btn_查询_资金使用统计_Click);
            // 
            // txt_资金使用统计
            // 
            this.txt_资金使用统计.Location = new System.Drawing.Point(3, 35);
            this.txt_资金使用统计.Size = new System.Drawing.Size(100, 24);
            this.txt_资金使用统计.Name = "txt_资金使用统计";
            // 
            // dgv_资金统计表
            // 
            this.dgv_资金统计表.Location = new System.Drawing.Point(3, 63);
            this.dgv_资金统计表.Size = new System.Drawing.Size(824, 407);
            this.dgv_资金统计表.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_资金统计表.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "经营分类", DataPropertyName = "经营分类", HeaderText = "经营分类" });
            this.dgv_资金统计表.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "合计第一位小数", DataPropertyName = "合计第一位小数", HeaderText = "合计第一位小数" });
            this.dgv_资金统计表.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "合计", DataPropertyName = "合计", HeaderText = "合计" });
            this.dgv_资金统计表.Name = "dgv_资金统计表";
            // 
            // FrmQ_费用曲线图
            // 
            this.Name = "FrmQ_费用曲线图";
            this.Load += new System.EventHandler(this.FrmQ_费用曲线图_Load);
            this.tabControlPanel3.ResumeLayout(false);
            this.tabControlPanel2.ResumeLayout(false);
            this.tabControlPanel1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem_曲线图;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem_资金流动表;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tabItem_资金使用统计;
        private Common.DateInterval dtp_曲线图;
        private DevComponents.DotNetBar.ButtonX btn_查询;
        private DevComponents.DotNetBar.ButtonX btn_选择曲线;
        private System.Windows.Forms.Label label_金额显示;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_金额显示;
        private System.Windows.Forms.CheckBox cb_显示数据值;
        private DevComponents.DotNetBar.ButtonX btn_打印;
        private AxgrproLib.AxGRDisplayViewer grid_view;
        private Common.DateInterval dtp_资金流动表;
        private DevComponents.DotNetBar.ButtonX btn_查询_资金流动表;
        private Frame.TextBoxLine txt_Sum资金流动表;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_资金流动表;
        private Common.DateInterval dtp_资金使用统计;
        private System.Windows.Forms.Label label_分类统计;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_分类统计;
        private DevComponents.DotNetBar.ButtonX btn_选择项目_资金使用统计;
        private DevComponents.DotNetBar.ButtonX btn_查询_资金使用统计;
        private Frame.TextBoxLine txt_资金使用统计;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_资金统计表;    }
}
