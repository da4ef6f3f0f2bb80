using System;
using System.Windows.Forms;

namespace Query
{
    partial class FrmQ_进销存统计
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem1 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem2 = new DevComponents.DotNetBar.TabItem(this.components);
            this.dtp_日期1 = new Common.DateInterval();
            this.label_仓库 = new System.Windows.Forms.Label();
            this.cb_仓库 = new Common.MyComboBox();
            this.rb_商品统计 = new System.Windows.Forms.RadioButton();
            this.rb_分类统计 = new System.Windows.Forms.RadioButton();
            this.label_编码 = new System.Windows.Forms.Label();
            this.txt_编码 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btn_查询 = new DevComponents.DotNetBar.ButtonX();
            this.txt_合计 = new Frame.TextBoxLine(this.components);
            this.Tree_Goods = new Common.GoodsTree();
            this.dgv_商品 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dt_起始日期 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.dt_结束日期 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.rb_数 = new System.Windows.Forms.RadioButton();
            this.rb_金额 = new System.Windows.Forms.RadioButton();
            this.label_图形状 = new System.Windows.Forms.Label();
            this.cb_图形状 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btn_查询_采购明细 = new DevComponents.DotNetBar.ButtonX();
            this.Tree_Goods_明细 = new Common.GoodsTree();
            this.dgv_商品列表 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.grid_view = new AxgrproLib.AxGRDisplayViewer();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            // 
            // dtp_日期1
            // 
            // 
            // label_仓库
            // 
            // 
            // cb_仓库
            // 
            // 
            // rb_商品统计
            // 
            // 
            // rb_分类统计
            // 
            // 
            // label_编码
            // 
            // 
            // txt_编码
            // 
            // 
            // btn_查询
            // 
            // 
            // txt_合计
            // 
            // 
            // Tree_Goods
            // 
            // 
            // dgv_商品
            // 
            // 
            // dt_起始日期
            // 
            // 
            // dt_结束日期
            // 
            // 
            // rb_数
            // 
            // 
            // rb_金额
            // 
            // 
            // label_图形状
            // 
            // 
            // cb_图形状
            // 
            // 
            // btn_查询_采购明细
            // 
            // 
            // Tree_Goods_明细
            // 
            // 
            // dgv_商品列表
            // 
            // 
            // grid_view
            // 
            // 
            // lb_Caption
            // 
            this.lb_Caption.Text = "进销存统计";
            // 
            // panel_Main
            // 
            // 
            // tabControl1
            // 
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Size = new System.Drawing.Size(830, 492);
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Tabs.Add(this.tabItem1);
            this.tabControl1.Tabs.Add(this.tabItem2);
            this.tabControl1.SelectedTabIndex = 0;
            this.tabControl1.Name = "tabControl1";
            this.panel_Main.Controls.Add(this.tabControl1);
            this.tabControl1.SelectedTabChanged += new DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler(this.tabControl1_SelectedTabChanged);
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Size = new System.Drawing.Size(830, 466);
            this.tabControlPanel1.TabItem = this.tabItem1;
            this.tabControlPanel1.Controls.Add(this.Tree_Goods);
            this.tabControlPanel1.Controls.Add(this.dt_起始日期);
            this.tabControlPanel1.Controls.Add(this.dt_结束日期);
            this.tabControlPanel1.Controls.Add(this.rb_数);
            this.tabControlPanel1.Controls.Add(this.rb_金额);
            this.tabControlPanel1.Controls.Add(this.label_图形状);
            this.tabControlPanel1.Controls.Add(this.cb_图形状);
            this.tabControlPanel1.Controls.Add(this.btn_查询);
            this.tabControlPanel1.Controls.Add(this.grid_view);
            this.tabControlPanel1.Name = "tabControlPanel1";
            // 
            // tabItem1
            // 
            this.tabItem1.AttachedControl = this.tabControlPanel1;
            this.tabItem1.Name = "tabItem1";
            this.tabItem1.Text = "统计图";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Size = new System.Drawing.Size(830, 466);
            this.tabControlPanel2.TabItem = this.tabItem2;
            this.tabControlPanel2.Controls.Add(this.dtp_日期1);
            this.tabControlPanel2.Controls.Add(this.label_仓库);
            this.tabControlPanel2.Controls.Add(this.cb_仓库);
            this.tabControlPanel2.Controls.Add(this.rb_商品统计);
            this.tabControlPanel2.Controls.Add(this.rb_分类统计);
            this.tabControlPanel2.Controls.Add(this.label_编码);
            this.tabControlPanel2.Controls.Add(this.txt_编码);
            this.tabControlPanel2.Controls.Add(this.txt_合计);
            this.tabControlPanel2.Controls.Add(this.dgv_商品);
            this.tabControlPanel2.Controls.Add(this.btn_查询_采购明细);
            this.tabControlPanel2.Controls.Add(this.Tree_Goods_明细);
            this.tabControlPanel2.Controls.Add(this.dgv_商品列表);
            this.tabControlPanel2.Name = "tabControlPanel2";
            // 
            // tabItem2
            // 
            this.tabItem2.AttachedControl = this.tabControlPanel2;
            this.tabItem2.Name = "tabItem2";
            this.tabItem2.Text = "商品统计";
            // 
            // dtp_日期1
            // 
            this.dtp_日期1.Location = new System.Drawing.Point(3, 3);
            this.dtp_日期1.Size = new System.Drawing.Size(330, 28);
            this.dtp_日期1.Name = "dtp_日期1";
            // 
            // label_仓库
            // 
            this.label_仓库.Location = new System.Drawing.Point(339, 3);
            this.label_仓库.Size = new System.Drawing.Size(90, 24);
            this.label_仓库.Name = "label_仓库";
            this.label_仓库.Text = "仓库";
            // 
            // cb_仓库
            // 
            this.cb_仓库.Location = new System.Drawing.Point(435, 3);
            this.cb_仓库.Size = new System.Drawing.Size(100, 24);
            this.cb_仓库.Name = "cb_仓库";
            this.cb_仓库.ContentType = Common.EnumContentType.Libs;
            this.cb_仓库.AddEmptyItem = true;
            this.cb_仓库.AutoLoad = true;
            // 
            // rb_商品统计
            // 
            this.rb_商品统计.Location = new System.Drawing.Point(541, 3);
            this.rb_商品统计.Size = new System.Drawing.Size(90, 24);
            this.rb_商品统计.Name = "rb_商品统计";
            this.rb_商品统计.Text = "商品统计";
            this.rb_商品统计.CheckedChanged += new System.EventHandler(this.rb_商品统计_CheckedChanged);
            // 
            // rb_分类统计
            // 
            this.rb_分类统计.Location = new System.Drawing.Point(637, 3);
            this.rb_分类统计.Size = new System.Drawing.Size(90, 24);
            this.rb_分类统计.Name = "rb_分类统计";
            this.rb_分类统计.Text = "分类统计";
            // 
            // label_编码
            // 
            this.label_编码.Location = new System.Drawing.Point(733, 3);
            this.label_编码.Size = new System.Drawing.Size(90, 24);
            this.label_编码.Name = "label_编码";
            this.label_编码.Text = "编码";
            // 
            // txt_编码
            // 
            this.txt_编码.Location = new System.Drawing.Point(3, 35);
            this.txt_编码.Size = new System.Drawing.Size(100, 24);
            this.txt_编码.Name = "txt_编码";
            this.txt_编码.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_编码_KeyDown);
            // 
            // btn_查询
            // 
            this.btn_查询.Location = new System.Drawing.Point(109, 35);
            this.btn_查询.Size = new System.Drawing.Size(100, 24);
            this.btn_查询.Name = "btn_查询";
            this.btn_查询.Text = "查询";
            this.btn_查询.Click += new System.EventHandler(this.btn_查询_Click);
            // 
            // txt_合计
            // 
            this.txt_合计.Location = new System.Drawing.Point(215, 35);
            this.txt_合计.Size = new System.Drawing.Size(100, 24);
            this.txt_合计.Name = "txt_合计";
            // 
            // Tree_Goods
            // 
            this.Tree_Goods.Location = new System.Drawing.Point(3, 91);
            this.Tree_Goods.Size = new System.Drawing.Size(824, 72);
            this.Tree_Goods.Name = "Tree_Goods";
            this.Tree_Goods.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.Tree_Goods_AfterSelect);
            // 
            // dgv_商品
            // 
            this.dgv_商品.Location = new System.Drawing.Point(3, 166);
            this.dgv_商品.Size = new System.Drawing.Size(824, 72);
            this.dgv_商品.Name = "dgv_商品";
            // 
            // dt_起始日期
            // 
            this.dt_起始日期.Location = new System.Drawing.Point(321, 35);
            this.dt_起始日期.Size = new System.Drawing.Size(100, 24);
            this.dt_起始日期.Name = "dt_起始日期";
            // 
            // dt_结束日期
            // 
            this.dt_结束日期.Location = new System.Drawing.Point(427, 35);
            this.dt_结束日期.Size = new System.Drawing.Size(100, 24);
            this.dt_结束日期.Name = "dt_结束日期";
            // 
            // rb_数
            // 
            this.rb_数.Location = new System.Drawing.Point(533, 35);
            this.rb_数.Size = new System.Drawing.Size(90, 24);
            this.rb_数.Name = "rb_数";
            this.rb_数.Text = "数量";
            this.rb_数.CheckedChanged += new System.EventHandler(this.rb_数_CheckedChanged);
            // 
            // rb_金额
            // 
            this.rb_金额.Location = new System.Drawing.Point(629, 35);
            this.rb_金额.Size = new System.Drawing.Size(90, 24);
            this.rb_金额.Name = "rb_金额";
            this.rb_金额.Text = "金额";
            // 
            // label_图形状
            // 
            this.label_图形状.Location = new System.Drawing.Point(725, 35);
            this.label_图形状.Size = new System.Drawing.Size(90, 24);
            this.label_图形状.Name = "label_图形状";
            this.label_图形状.Text = "图形";
            // 
            // cb_图形状
            // 
            this.cb_图形状.Location = new System.Drawing.Point(3, 63);
            this.cb_图形状.Size = new System.Drawing.Size(100, 24);
            this.cb_图形状.Items.AddRange(new object[] {
            "曲线图",
            "直线图",
            "柱状图"});
            this.cb_图形状.Name = "cb_图形状";
            this.cb_图形状.SelectedValueChanged += new System.EventHandler(this.cb_图形状_SelectedValueChanged);
            // 
            // btn_查询_采购明细
            // 
            this.btn_查询_采购明细.Location = new System.Drawing.Point(109, 63);
            this.btn_查询_采购明细.Size = new System.Drawing.Size(100, 24);
            this.btn_查询_采购明细.Name = "btn_查询_采购明细";
            this.btn_查询_采购明细.Text = "查询";
            this.btn_查询_采购明细.Click += new System.EventHandler(this.btn_查询_采购明细_Click);
            // 
            // Tree_Goods_明细
            // 
            this.Tree_Goods_明细.Location = new System.Drawing.Point(3, 241);
            this.Tree_Goods_明细.Size = new System.Drawing.Size(824, 72);
            this.Tree_Goods_明细.Name = "Tree_Goods_明细";
            this.Tree_Goods_明细.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.Tree_Goods_明细_AfterSelect);
            // 
            // dgv_商品列表
            // 
            this.dgv_商品列表.Location = new System.Drawing.Point(3, 316);
            this.dgv_商品列表.Size = new System.Drawing.Size(824, 72);
            this.dgv_商品列表.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "ID_Value", DataPropertyName = "ID_Value", HeaderText = "ID_Value" });
            this.dgv_商品列表.Name = "dgv_商品列表";
            this.dgv_商品列表.CurrentCellChanged += new System.EventHandler(this.dgv_商品列表_CurrentCellChanged);
            // 
            // grid_view
            // 
            this.grid_view.Location = new System.Drawing.Point(3, 391);
            this.grid_view.Size = new System.Drawing.Size(824, 72);
            this.grid_view.Name = "grid_view";
            // 
            // FrmQ_进销存统计
            // 
            this.Name = "FrmQ_进销存统计";
            this.Shown += new System.EventHandler(this.FrmQ_进销存统计_Shown);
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
        private DevComponents.DotNetBar.TabItem tabItem1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem2;
        private Common.DateInterval dtp_日期1;
        private System.Windows.Forms.Label label_仓库;
        private Common.MyComboBox cb_仓库;
        private System.Windows.Forms.RadioButton rb_商品统计;
        private System.Windows.Forms.RadioButton rb_分类统计;
        private System.Windows.Forms.Label label_编码;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_编码;
        private DevComponents.DotNetBar.ButtonX btn_查询;
        private Frame.TextBoxLine txt_合计;
        private Common.GoodsTree Tree_Goods;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_商品;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dt_起始日期;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dt_结束日期;
        private System.Windows.Forms.RadioButton rb_数;
        private System.Windows.Forms.RadioButton rb_金额;
        private System.Windows.Forms.Label label_图形状;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_图形状;
        private DevComponents.DotNetBar.ButtonX btn_查询_采购明细;
        private Common.GoodsTree Tree_Goods_明细;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_商品列表;
        private AxgrproLib.AxGRDisplayViewer grid_view;    }
}
