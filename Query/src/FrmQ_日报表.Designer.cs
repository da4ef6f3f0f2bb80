using System;
using System.Windows.Forms;

namespace Query
{
    partial class FrmQ_日报表
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tab_Main = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.tab_前台收款统计 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.tab_详细统计 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel5 = new DevComponents.DotNetBar.TabControlPanel();
            this.tab_报表 = new DevComponents.DotNetBar.TabItem(this.components);
            this.btn_打印预览日 = new DevComponents.DotNetBar.ButtonX();
            this.label9 = new System.Windows.Forms.Label();
            this.btn_打印日 = new DevComponents.DotNetBar.ButtonX();
            this.panel_日报表 = new DevComponents.DotNetBar.PanelEx();
            this.dtp_报表日期 = new System.Windows.Forms.DateTimePicker();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.panel_月报表 = new DevComponents.DotNetBar.PanelEx();
            this.btn_打印月 = new DevComponents.DotNetBar.ButtonX();
            this.btn_打印预览月 = new DevComponents.DotNetBar.ButtonX();
            this.cb_报表月 = new Common.MyComboBox();
            this.cb_报表年 = new Common.MyComboBox();
            this.tab_月报表 = new DevComponents.DotNetBar.TabItem(this.components);
            this.cb_进销存起始月 = new Common.MyComboBox();
            this.cb_进销存起始年 = new Common.MyComboBox();
            this.dtp_进销存统计 = new Common.DateInterval();
            this.txt_汇总统计 = new Frame.TextBoxLine(this.components);
            this.btn_进销存查询 = new DevComponents.DotNetBar.ButtonX();
            this.label1 = new System.Windows.Forms.Label();
            this.dgvToolButton_进销存统计 = new Frame.MyControls.dgvToolButton(this.components);
            this.dgv_汇总统计 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.label2 = new System.Windows.Forms.Label();
            this.dtp_收付款统计 = new Common.DateInterval();
            this.txt_收付款统计 = new Frame.TextBoxLine(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.dgv_收付款统计 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.btn_收付款查询 = new DevComponents.DotNetBar.ButtonX();
            this.dgvToolButton2 = new Frame.MyControls.dgvToolButton(this.components);
            this.label6 = new System.Windows.Forms.Label();
            this.rb_按月收付款 = new System.Windows.Forms.RadioButton();
            this.rb_按日收付款 = new System.Windows.Forms.RadioButton();
            this.cb_前后台 = new Common.MyComboBox();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.panel_进销存月 = new System.Windows.Forms.Panel();
            this.cb_进销存结束年 = new Common.MyComboBox();
            this.cb_进销存结束月 = new Common.MyComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.panel_收付款月 = new System.Windows.Forms.Panel();
            this.cb_收付款起始月 = new Common.MyComboBox();
            this.cb_收付款结束年 = new Common.MyComboBox();
            this.cb_收付款起始年 = new Common.MyComboBox();
            this.cb_收付款结束月 = new Common.MyComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tabControlPanel4 = new DevComponents.DotNetBar.TabControlPanel();
            this.tab_净利润 = new DevComponents.DotNetBar.TabItem(this.components);
            this.label7 = new System.Windows.Forms.Label();
            this.bnt_净利润 = new DevComponents.DotNetBar.ButtonX();
            this.txt_净利润合计 = new Frame.TextBoxLine(this.components);
            this.label10 = new System.Windows.Forms.Label();
            this.dgvToolButton1 = new Frame.MyControls.dgvToolButton(this.components);
            this.dgv_净利润 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panel3 = new System.Windows.Forms.Panel();
            this.cb_净利润截止年 = new Common.MyComboBox();
            this.cb_净利润结束月 = new Common.MyComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cb_净利润起始年 = new Common.MyComboBox();
            this.cb_净利润起始月 = new Common.MyComboBox();
            this.panel_进销存统计日或月 = new System.Windows.Forms.Panel();
            this.rb_按月进销存 = new System.Windows.Forms.RadioButton();
            this.rb_按日进销存 = new System.Windows.Forms.RadioButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rb_进销存汇总 = new System.Windows.Forms.RadioButton();
            this.rb_进销存分库 = new System.Windows.Forms.RadioButton();
            this.chk_显示优惠付款方式 = new System.Windows.Forms.CheckBox();
            this.cb_形状 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel_表格 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.grid_view = new AxgrproLib.AxGRDisplayViewer();
            this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.日期 = new DataGridViewTextBoxColumn();
            this.仓库名称 = new DataGridViewTextBoxColumn();
            this.采购金额 = new DataGridViewTextBoxColumn();
            this.采购退货 = new DataGridViewTextBoxColumn();
            this.报损报溢 = new DataGridViewTextBoxColumn();
            this.销售毛利 = new DataGridViewTextBoxColumn();
            this.其他费用 = new DataGridViewTextBoxColumn();
            this.报溢报损成本 = new DataGridViewTextBoxColumn();
            this.采购不计库存成本 = new DataGridViewTextBoxColumn();
            this.采购优惠 = new DataGridViewTextBoxColumn();
            this.调库金额 = new DataGridViewTextBoxColumn();
            this.销售金额 = new DataGridViewTextBoxColumn();
            this.销售退货 = new DataGridViewTextBoxColumn();
            this.成本金额 = new DataGridViewTextBoxColumn();
            this.利润 = new DataGridViewTextBoxColumn();
            this.调整成本 = new DataGridViewTextBoxColumn();
            this.净利润 = new DataGridViewTextBoxColumn();
            this.日期_收付款 = new DataGridViewTextBoxColumn();
            this.付款方式_收付款 = new DataGridViewTextBoxColumn();
            this.收款合计 = new DataGridViewTextBoxColumn();
            this.付款合计 = new DataGridViewTextBoxColumn();
            this.预收合计 = new DataGridViewTextBoxColumn();
            this.预付合计 = new DataGridViewTextBoxColumn();
            this.收款减付款 = new DataGridViewTextBoxColumn();
            this.收付款合计 = new DataGridViewTextBoxColumn();
            this.tab_Main.SuspendLayout();
            this.tabControlPanel3.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            this.tabControlPanel5.SuspendLayout();
            this.panel_日报表.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            this.panel_月报表.SuspendLayout();
            this.panel_进销存月.SuspendLayout();
            this.panel_收付款月.SuspendLayout();
            this.tabControlPanel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel_进销存统计日或月.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel_表格.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // tab_Main
            // 
            // 
            // btn_打印预览日
            // 
            // 
            // label9
            // 
            // 
            // btn_打印日
            // 
            // 
            // panel_日报表
            // 
            // 
            // dtp_报表日期
            // 
            // 
            // panel_月报表
            // 
            // 
            // btn_打印月
            // 
            // 
            // btn_打印预览月
            // 
            // 
            // cb_报表月
            // 
            // 
            // cb_报表年
            // 
            // 
            // cb_进销存起始月
            // 
            // 
            // cb_进销存起始年
            // 
            // 
            // dtp_进销存统计
            // 
            // 
            // txt_汇总统计
            // 
            // 
            // btn_进销存查询
            // 
            // 
            // label1
            // 
            // 
            // dgvToolButton_进销存统计
            // 
            // 
            // dgv_汇总统计
            // 
            // 
            // label2
            // 
            // 
            // dtp_收付款统计
            // 
            // 
            // txt_收付款统计
            // 
            // 
            // label3
            // 
            // 
            // dgv_收付款统计
            // 
            // 
            // btn_收付款查询
            // 
            // 
            // dgvToolButton2
            // 
            // 
            // label6
            // 
            // 
            // rb_按月收付款
            // 
            // 
            // rb_按日收付款
            // 
            // 
            // cb_前后台
            // 
            // 
            // panel_进销存月
            // 
            // 
            // cb_进销存结束年
            // 
            // 
            // cb_进销存结束月
            // 
            // 
            // label4
            // 
            // 
            // panel_收付款月
            // 
            // 
            // cb_收付款起始月
            // 
            // 
            // cb_收付款结束年
            // 
            // 
            // cb_收付款起始年
            // 
            // 
            // cb_收付款结束月
            // 
            // 
            // label5
            // 
            // 
            // label7
            // 
            // 
            // bnt_净利润
            // 
            // 
            // txt_净利润合计
            // 
            // 
            // label10
            // 
            // 
            // dgvToolButton1
            // 
            // 
            // dgv_净利润
            // 
            // 
            // panel3
            // 
            // 
            // cb_净利润截止年
            // 
            // 
            // cb_净利润结束月
            // 
            // 
            // label8
            // 
            // 
            // cb_净利润起始年
            // 
            // 
            // cb_净利润起始月
            // 
            // 
            // panel_进销存统计日或月
            // 
            // 
            // rb_按月进销存
            // 
            // 
            // rb_按日进销存
            // 
            // 
            // panel2
            // 
            // 
            // rb_进销存汇总
            // 
            // 
            // rb_进销存分库
            // 
            // 
            // chk_显示优惠付款方式
            // 
            // 
            // cb_形状
            // 
            // 
            // panel1
            // 
            // 
            // panel_表格
            // 
            // 
            // panel5
            // 
            // 
            // grid_view
            // 
            // 
            // lb_Caption
            // 
            this.lb_Caption.Text = "日报表";
            // 
            // panel_Main
            // 
            // 
            // tab_Main
            // 
            this.tab_Main.Controls.Add(this.tabControlPanel3);
            this.tab_Main.Controls.Add(this.tabControlPanel1);
            this.tab_Main.Controls.Add(this.tabControlPanel5);
            this.tab_Main.Controls.Add(this.tabControlPanel2);
            this.tab_Main.Controls.Add(this.tabControlPanel4);
            this.tab_Main.Tabs.Add(this.tab_前台收款统计);
            this.tab_Main.Tabs.Add(this.tab_详细统计);
            this.tab_Main.Tabs.Add(this.tab_报表);
            this.tab_Main.Tabs.Add(this.tab_月报表);
            this.tab_Main.Tabs.Add(this.tab_净利润);
            this.tab_Main.SelectedTabIndex = 0;
            this.tab_Main.Name = "tab_Main";
            this.tab_Main.Size = new System.Drawing.Size(826, 575);
            this.tab_Main.SelectedTabChanged += new DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler(this.tab_Main_SelectedTabChanged);
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.Size = new System.Drawing.Size(826, 549);
            this.tabControlPanel3.TabItem = this.tab_前台收款统计;
            this.tabControlPanel3.Name = "tabControlPanel3";
            // 
            // tab_前台收款统计
            // 
            this.tab_前台收款统计.AttachedControl = this.tabControlPanel3;
            this.tab_前台收款统计.Name = "tab_前台收款统计";
            this.tab_前台收款统计.Text = "前台收款统计";
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Size = new System.Drawing.Size(826, 549);
            this.tabControlPanel1.TabItem = this.tab_详细统计;
            this.tabControlPanel1.Name = "tabControlPanel1";
            // 
            // tab_详细统计
            // 
            this.tab_详细统计.AttachedControl = this.tabControlPanel1;
            this.tab_详细统计.Name = "tab_详细统计";
            this.tab_详细统计.Text = "详细统计";
            // 
            // tabControlPanel5
            // 
            this.tabControlPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel5.Size = new System.Drawing.Size(826, 549);
            this.tabControlPanel5.TabItem = this.tab_报表;
            this.tabControlPanel5.Name = "tabControlPanel5";
            // 
            // tab_报表
            // 
            this.tab_报表.AttachedControl = this.tabControlPanel5;
            this.tab_报表.Name = "tab_报表";
            this.tab_报表.Text = "日报表";
            // 
            // btn_打印预览日
            // 
            this.btn_打印预览日.Name = "btn_打印预览日";
            this.btn_打印预览日.Text = "打印预览日";
            // 
            // label9
            // 
            this.label9.Name = "label9";
            // 
            // btn_打印日
            // 
            this.btn_打印日.Name = "btn_打印日";
            this.btn_打印日.Text = "打印日";
            // 
            // panel_日报表
            // 
            this.panel_日报表.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_日报表.Name = "panel_日报表";
            // 
            // dtp_报表日期
            // 
            this.dtp_报表日期.Name = "dtp_报表日期";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Size = new System.Drawing.Size(826, 549);
            this.tabControlPanel2.TabItem = this.tab_月报表;
            this.tabControlPanel2.Name = "tabControlPanel2";
            // 
            // panel_月报表
            // 
            this.panel_月报表.Name = "panel_月报表";
            // 
            // btn_打印月
            // 
            this.btn_打印月.Name = "btn_打印月";
            this.btn_打印月.Text = "打印月";
            this.btn_打印月.Click += new System.EventHandler(this.btn_打印月_Click);
            // 
            // btn_打印预览月
            // 
            this.btn_打印预览月.Name = "btn_打印预览月";
            this.btn_打印预览月.Text = "打印预览月";
            this.btn_打印预览月.Click += new System.EventHandler(this.btn_打印预览月_Click);
            // 
            // cb_报表月
            // 
            this.cb_报表月.Name = "cb_报表月";
            // 
            // cb_报表年
            // 
            this.cb_报表年.Name = "cb_报表年";
            // 
            // tab_月报表
            // 
            this.tab_月报表.AttachedControl = this.tabControlPanel2;
            this.tab_月报表.Name = "tab_月报表";
            this.tab_月报表.Text = "月报表";
            // 
            // cb_进销存起始月
            // 
            this.cb_进销存起始月.Name = "cb_进销存起始月";
            // 
            // cb_进销存起始年
            // 
            this.cb_进销存起始年.Name = "cb_进销存起始年";
            // 
            // dtp_进销存统计
            // 
            this.dtp_进销存统计.Name = "dtp_进销存统计";
            // 
            // txt_汇总统计
            // 
            this.txt_汇总统计.Name = "txt_汇总统计";
            // 
            // btn_进销存查询
            // 
            this.btn_进销存查询.Name = "btn_进销存查询";
            this.btn_进销存查询.Text = "进销存查询";
            this.btn_进销存查询.Click += new System.EventHandler(this.btn_进销存查询_Click);
            // 
            // label1
            // 
            this.label1.Name = "label1";
            // 
            // dgvToolButton_进销存统计
            // 
            this.dgvToolButton_进销存统计.Name = "dgvToolButton_进销存统计";
            // 
            // dgv_汇总统计
            // 
            this.dgv_汇总统计.AutoGenerateColumns = false;
            this.dgv_汇总统计.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.日期,
            this.仓库名称,
            this.采购金额,
            this.采购退货,
            this.报损报溢,
            this.销售毛利,
            this.其他费用,
            this.报溢报损成本,
            this.采购不计库存成本,
            this.采购优惠,
            this.调库金额,
            this.销售金额,
            this.销售退货,
            this.成本金额,
            this.利润,
            this.调整成本,
            this.净利润});
            this.dgv_汇总统计.Name = "dgv_汇总统计";
            // 
            // label2
            // 
            this.label2.Name = "label2";
            // 
            // dtp_收付款统计
            // 
            this.dtp_收付款统计.Name = "dtp_收付款统计";
            // 
            // txt_收付款统计
            // 
            this.txt_收付款统计.Name = "txt_收付款统计";
            // 
            // label3
            // 
            this.label3.Name = "label3";
            // 
            // dgv_收付款统计
            // 
            this.dgv_收付款统计.AutoGenerateColumns = false;
            this.dgv_收付款统计.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.日期_收付款,
            this.付款方式_收付款,
            this.收款合计,
            this.付款合计,
            this.预收合计,
            this.预付合计,
            this.收款减付款,
            this.收付款合计});
            this.dgv_收付款统计.Name = "dgv_收付款统计";
            // 
            // btn_收付款查询
            // 
            this.btn_收付款查询.Name = "btn_收付款查询";
            this.btn_收付款查询.Text = "收付款查询";
            // 
            // dgvToolButton2
            // 
            this.dgvToolButton2.Name = "dgvToolButton2";
            // 
            // label6
            // 
            this.label6.Name = "label6";
            // 
            // rb_按月收付款
            // 
            this.rb_按月收付款.Name = "rb_按月收付款";
            this.rb_按月收付款.Text = "按月收付款";
            // 
            // rb_按日收付款
            // 
            this.rb_按日收付款.Name = "rb_按日收付款";
            this.rb_按日收付款.Text = "按日收付款";
            this.rb_按日收付款.CheckedChanged += new System.EventHandler(this.rb_按日收付款_CheckedChanged);
            // 
            // cb_前后台
            // 
            this.cb_前后台.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2,
            this.comboItem3});
            this.cb_前后台.Name = "cb_前后台";
            this.cb_前后台.SelectedIndexChanged += new System.EventHandler(this.cb_前后台_SelectedIndexChanged);
            // 
            // comboItem1
            // 
            // 
            // comboItem2
            // 
            // 
            // comboItem3
            // 
            // 
            // panel_进销存月
            // 
            this.panel_进销存月.Name = "panel_进销存月";
            // 
            // cb_进销存结束年
            // 
            this.cb_进销存结束年.Name = "cb_进销存结束年";
            // 
            // cb_进销存结束月
            // 
            this.cb_进销存结束月.Name = "cb_进销存结束月";
            // 
            // label4
            // 
            this.label4.Name = "label4";
            // 
            // panel_收付款月
            // 
            this.panel_收付款月.Name = "panel_收付款月";
            // 
            // cb_收付款起始月
            // 
            this.cb_收付款起始月.Name = "cb_收付款起始月";
            // 
            // cb_收付款结束年
            // 
            this.cb_收付款结束年.Name = "cb_收付款结束年";
            // 
            // cb_收付款起始年
            // 
            this.cb_收付款起始年.Name = "cb_收付款起始年";
            // 
            // cb_收付款结束月
            // 
            this.cb_收付款结束月.Name = "cb_收付款结束月";
            // 
            // label5
            // 
            this.label5.Name = "label5";
            // 
            // tabControlPanel4
            // 
            this.tabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel4.Size = new System.Drawing.Size(826, 549);
            this.tabControlPanel4.TabItem = this.tab_净利润;
            this.tabControlPanel4.Name = "tabControlPanel4";
            // 
            // tab_净利润
            // 
            this.tab_净利润.AttachedControl = this.tabControlPanel4;
            this.tab_净利润.Name = "tab_净利润";
            this.tab_净利润.Text = "净利润";
            // 
            // label7
            // 
            this.label7.Name = "label7";
            // 
            // bnt_净利润
            // 
            this.bnt_净利润.Name = "bnt_净利润";
            this.bnt_净利润.Text = "bnt_净利润";
            this.bnt_净利润.Click += new System.EventHandler(this.bnt_净利润_Click);
            // 
            // txt_净利润合计
            // 
            this.txt_净利润合计.Name = "txt_净利润合计";
            // 
            // label10
            // 
            this.label10.Name = "label10";
            // 
            // dgvToolButton1
            // 
            this.dgvToolButton1.Name = "dgvToolButton1";
            // 
            // dgv_净利润
            // 
            this.dgv_净利润.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1});
            this.dgv_净利润.Name = "dgv_净利润";
            // 
            // panel3
            // 
            this.panel3.Name = "panel3";
            // 
            // cb_净利润截止年
            // 
            this.cb_净利润截止年.Name = "cb_净利润截止年";
            // 
            // cb_净利润结束月
            // 
            this.cb_净利润结束月.Name = "cb_净利润结束月";
            // 
            // label8
            // 
            this.label8.Name = "label8";
            // 
            // cb_净利润起始年
            // 
            this.cb_净利润起始年.Name = "cb_净利润起始年";
            // 
            // cb_净利润起始月
            // 
            this.cb_净利润起始月.Name = "cb_净利润起始月";
            // 
            // panel_进销存统计日或月
            // 
            this.panel_进销存统计日或月.Name = "panel_进销存统计日或月";
            // 
            // rb_按月进销存
            // 
            this.rb_按月进销存.Name = "rb_按月进销存";
            this.rb_按月进销存.Text = "按月进销存";
            // 
            // rb_按日进销存
            // 
            this.rb_按日进销存.Name = "rb_按日进销存";
            this.rb_按日进销存.Text = "按日进销存";
            this.rb_按日进销存.CheckedChanged += new System.EventHandler(this.rb_按日进销存_CheckedChanged);
            // 
            // panel2
            // 
            this.panel2.Name = "panel2";
            // 
            // rb_进销存汇总
            // 
            this.rb_进销存汇总.Name = "rb_进销存汇总";
            this.rb_进销存汇总.Text = "进销存汇总";
            // 
            // rb_进销存分库
            // 
            this.rb_进销存分库.Name = "rb_进销存分库";
            this.rb_进销存分库.Text = "进销存分库";
            this.rb_进销存分库.CheckedChanged += new System.EventHandler(this.rb_进销存分库_CheckedChanged);
            // 
            // chk_显示优惠付款方式
            // 
            this.chk_显示优惠付款方式.Name = "chk_显示优惠付款方式";
            this.chk_显示优惠付款方式.Text = "显示优惠付款方式";
            // 
            // cb_形状
            // 
            this.cb_形状.Items.AddRange(new object[] {
            "表单形式",
            "图表形式"});
            this.cb_形状.Name = "cb_形状";
            this.cb_形状.SelectedIndexChanged += new System.EventHandler(this.cb_形状_SelectedIndexChanged);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Name = "panel1";
            // 
            // panel_表格
            // 
            this.panel_表格.Name = "panel_表格";
            // 
            // panel5
            // 
            this.panel5.Name = "panel5";
            // 
            // grid_view
            // 
            this.grid_view.Name = "grid_view";
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "报账日期";
            this.dataGridViewTextBoxColumn1.HeaderText = "报账日期";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // 
            // 日期
            // 
            this.日期.DataPropertyName = "日期";
            this.日期.HeaderText = "日期";
            this.日期.Name = "日期";
            // 
            // 仓库名称
            // 
            this.仓库名称.DataPropertyName = "仓库名称";
            this.仓库名称.HeaderText = "仓库名称";
            this.仓库名称.Name = "仓库名称";
            // 
            // 采购金额
            // 
            this.采购金额.DataPropertyName = "采购金额";
            this.采购金额.HeaderText = "采购金额";
            this.采购金额.Name = "采购金额";
            // 
            // 采购退货
            // 
            this.采购退货.DataPropertyName = "采购退货";
            this.采购退货.HeaderText = "采购退货";
            this.采购退货.Name = "采购退货";
            // 
            // 报损报溢
            // 
            this.报损报溢.DataPropertyName = "报损报溢";
            this.报损报溢.HeaderText = "报损报溢";
            this.报损报溢.Name = "报损报溢";
            // 
            // 销售毛利
            // 
            this.销售毛利.DataPropertyName = "销售毛利";
            this.销售毛利.HeaderText = "销售毛利";
            this.销售毛利.Name = "销售毛利";
            // 
            // 其他费用
            // 
            this.其他费用.DataPropertyName = "其他费用";
            this.其他费用.HeaderText = "其他费用";
            this.其他费用.Name = "其他费用";
            // 
            // 报溢报损成本
            // 
            this.报溢报损成本.DataPropertyName = "报溢报损成本";
            this.报溢报损成本.HeaderText = "报溢报损成本";
            this.报溢报损成本.Name = "报溢报损成本";
            // 
            // 采购不计库存成本
            // 
            this.采购不计库存成本.DataPropertyName = "采购不计库存成本";
            this.采购不计库存成本.HeaderText = "采购不计库存成本";
            this.采购不计库存成本.Name = "采购不计库存成本";
            // 
            // 采购优惠
            // 
            this.采购优惠.DataPropertyName = "采购优惠";
            this.采购优惠.HeaderText = "采购优惠";
            this.采购优惠.Name = "采购优惠";
            // 
            // 调库金额
            // 
            this.调库金额.DataPropertyName = "调库金额";
            this.调库金额.HeaderText = "调库金额";
            this.调库金额.Name = "调库金额";
            // 
            // 销售金额
            // 
            this.销售金额.DataPropertyName = "销售金额";
            this.销售金额.HeaderText = "销售金额";
            this.销售金额.Name = "销售金额";
            // 
            // 销售退货
            // 
            this.销售退货.DataPropertyName = "销售退货";
            this.销售退货.HeaderText = "销售退货";
            this.销售退货.Name = "销售退货";
            // 
            // 成本金额
            // 
            this.成本金额.DataPropertyName = "成本金额";
            this.成本金额.HeaderText = "成本金额";
            this.成本金额.Name = "成本金额";
            // 
            // 利润
            // 
            this.利润.DataPropertyName = "利润";
            this.利润.HeaderText = "利润";
            this.利润.Name = "利润";
            // 
            // 调整成本
            // 
            this.调整成本.DataPropertyName = "调整成本";
            this.调整成本.HeaderText = "调整成本";
            this.调整成本.Name = "调整成本";
            // 
            // 净利润
            // 
            this.净利润.DataPropertyName = "净利润";
            this.净利润.HeaderText = "净利润";
            this.净利润.Name = "净利润";
            // 
            // 日期_收付款
            // 
            this.日期_收付款.DataPropertyName = "日期";
            this.日期_收付款.HeaderText = "日期";
            this.日期_收付款.Name = "日期";
            // 
            // 付款方式_收付款
            // 
            this.付款方式_收付款.DataPropertyName = "付款方式";
            this.付款方式_收付款.HeaderText = "付款方式";
            this.付款方式_收付款.Name = "付款方式";
            // 
            // 收款合计
            // 
            this.收款合计.DataPropertyName = "收入";
            this.收款合计.HeaderText = "收入";
            this.收款合计.Name = "收入";
            // 
            // 付款合计
            // 
            this.付款合计.DataPropertyName = "支出";
            this.付款合计.HeaderText = "支出";
            this.付款合计.Name = "支出";
            // 
            // 预收合计
            // 
            this.预收合计.DataPropertyName = "手续费";
            this.预收合计.HeaderText = "手续费";
            this.预收合计.Name = "手续费";
            // 
            // 预付合计
            // 
            this.预付合计.DataPropertyName = "优惠金额";
            this.预付合计.HeaderText = "优惠金额";
            this.预付合计.Name = "优惠金额";
            // 
            // 收款减付款
            // 
            this.收款减付款.DataPropertyName = "实收金额";
            this.收款减付款.HeaderText = "实收金额";
            this.收款减付款.Name = "实收金额";
            // 
            // 收付款合计
            // 
            this.收付款合计.DataPropertyName = "合计金额";
            this.收付款合计.HeaderText = "合计金额";
            this.收付款合计.Name = "合计金额";
            // 
            // 布局
            // 
            this.tabControlPanel1.Controls.Add(this.panel2);
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Size = new System.Drawing.Size(212, 24);
            this.tabControlPanel1.Controls.Add(this.panel_进销存统计日或月);
            this.panel_进销存统计日或月.Location = new System.Drawing.Point(221, 3);
            this.panel_进销存统计日或月.Size = new System.Drawing.Size(212, 24);
            this.tabControlPanel1.Controls.Add(this.dtp_进销存统计);
            this.dtp_进销存统计.Location = new System.Drawing.Point(439, 3);
            this.dtp_进销存统计.Size = new System.Drawing.Size(330, 24);
            this.tabControlPanel1.Controls.Add(this.panel_进销存月);
            this.panel_进销存月.Location = new System.Drawing.Point(3, 33);
            this.panel_进销存月.Size = new System.Drawing.Size(540, 24);
            this.tabControlPanel1.Controls.Add(this.btn_进销存查询);
            this.btn_进销存查询.Location = new System.Drawing.Point(549, 33);
            this.btn_进销存查询.Size = new System.Drawing.Size(80, 24);
            this.tabControlPanel1.Controls.Add(this.label1);
            this.label1.Location = new System.Drawing.Point(635, 33);
            this.label1.Size = new System.Drawing.Size(70, 24);
            this.tabControlPanel1.Controls.Add(this.txt_汇总统计);
            this.txt_汇总统计.Location = new System.Drawing.Point(3, 63);
            this.txt_汇总统计.Size = new System.Drawing.Size(300, 24);
            this.tabControlPanel1.Controls.Add(this.dgvToolButton_进销存统计);
            this.dgvToolButton_进销存统计.Location = new System.Drawing.Point(309, 63);
            this.dgvToolButton_进销存统计.Size = new System.Drawing.Size(100, 24);
            this.dgvToolButton_进销存统计.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.tabControlPanel1.Controls.Add(this.dgv_汇总统计);
            this.dgv_汇总统计.Location = new System.Drawing.Point(3, 93);
            this.dgv_汇总统计.Size = new System.Drawing.Size(820, 240);
            this.panel2.Controls.Add(this.rb_进销存汇总);
            this.rb_进销存汇总.Location = new System.Drawing.Point(3, 3);
            this.rb_进销存汇总.Size = new System.Drawing.Size(100, 24);
            this.panel2.Controls.Add(this.rb_进销存分库);
            this.rb_进销存分库.Location = new System.Drawing.Point(109, 3);
            this.rb_进销存分库.Size = new System.Drawing.Size(100, 24);
            this.panel_进销存统计日或月.Controls.Add(this.rb_按日进销存);
            this.rb_按日进销存.Location = new System.Drawing.Point(3, 3);
            this.rb_按日进销存.Size = new System.Drawing.Size(100, 24);
            this.panel_进销存统计日或月.Controls.Add(this.rb_按月进销存);
            this.rb_按月进销存.Location = new System.Drawing.Point(109, 3);
            this.rb_按月进销存.Size = new System.Drawing.Size(100, 24);
            this.panel_进销存月.Controls.Add(this.cb_进销存起始年);
            this.cb_进销存起始年.Location = new System.Drawing.Point(3, 3);
            this.cb_进销存起始年.Size = new System.Drawing.Size(110, 24);
            this.panel_进销存月.Controls.Add(this.cb_进销存起始月);
            this.cb_进销存起始月.Location = new System.Drawing.Point(119, 3);
            this.cb_进销存起始月.Size = new System.Drawing.Size(110, 24);
            this.panel_进销存月.Controls.Add(this.label4);
            this.label4.Location = new System.Drawing.Point(235, 3);
            this.label4.Size = new System.Drawing.Size(70, 24);
            this.panel_进销存月.Controls.Add(this.cb_进销存结束年);
            this.cb_进销存结束年.Location = new System.Drawing.Point(311, 3);
            this.cb_进销存结束年.Size = new System.Drawing.Size(110, 24);
            this.panel_进销存月.Controls.Add(this.cb_进销存结束月);
            this.cb_进销存结束月.Location = new System.Drawing.Point(427, 3);
            this.cb_进销存结束月.Size = new System.Drawing.Size(110, 24);
            this.tabControlPanel3.Controls.Add(this.rb_按日收付款);
            this.rb_按日收付款.Location = new System.Drawing.Point(3, 3);
            this.rb_按日收付款.Size = new System.Drawing.Size(100, 24);
            this.tabControlPanel3.Controls.Add(this.rb_按月收付款);
            this.rb_按月收付款.Location = new System.Drawing.Point(109, 3);
            this.rb_按月收付款.Size = new System.Drawing.Size(100, 24);
            this.tabControlPanel3.Controls.Add(this.cb_前后台);
            this.cb_前后台.Location = new System.Drawing.Point(215, 3);
            this.cb_前后台.Size = new System.Drawing.Size(110, 24);
            this.tabControlPanel3.Controls.Add(this.chk_显示优惠付款方式);
            this.chk_显示优惠付款方式.Location = new System.Drawing.Point(331, 3);
            this.chk_显示优惠付款方式.Size = new System.Drawing.Size(90, 24);
            this.tabControlPanel3.Controls.Add(this.label2);
            this.label2.Location = new System.Drawing.Point(427, 3);
            this.label2.Size = new System.Drawing.Size(70, 24);
            this.tabControlPanel3.Controls.Add(this.dtp_收付款统计);
            this.dtp_收付款统计.Location = new System.Drawing.Point(3, 33);
            this.dtp_收付款统计.Size = new System.Drawing.Size(330, 24);
            this.tabControlPanel3.Controls.Add(this.panel_收付款月);
            this.panel_收付款月.Location = new System.Drawing.Point(3, 63);
            this.panel_收付款月.Size = new System.Drawing.Size(540, 24);
            this.tabControlPanel3.Controls.Add(this.btn_收付款查询);
            this.btn_收付款查询.Location = new System.Drawing.Point(549, 63);
            this.btn_收付款查询.Size = new System.Drawing.Size(80, 24);
            this.tabControlPanel3.Controls.Add(this.label3);
            this.label3.Location = new System.Drawing.Point(635, 63);
            this.label3.Size = new System.Drawing.Size(70, 24);
            this.tabControlPanel3.Controls.Add(this.txt_收付款统计);
            this.txt_收付款统计.Location = new System.Drawing.Point(3, 93);
            this.txt_收付款统计.Size = new System.Drawing.Size(300, 24);
            this.tabControlPanel3.Controls.Add(this.dgvToolButton2);
            this.dgvToolButton2.Location = new System.Drawing.Point(309, 93);
            this.dgvToolButton2.Size = new System.Drawing.Size(100, 24);
            this.dgvToolButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.tabControlPanel3.Controls.Add(this.dgv_收付款统计);
            this.dgv_收付款统计.Location = new System.Drawing.Point(3, 123);
            this.dgv_收付款统计.Size = new System.Drawing.Size(820, 240);
            this.panel_收付款月.Controls.Add(this.cb_收付款起始年);
            this.cb_收付款起始年.Location = new System.Drawing.Point(3, 3);
            this.cb_收付款起始年.Size = new System.Drawing.Size(110, 24);
            this.panel_收付款月.Controls.Add(this.cb_收付款起始月);
            this.cb_收付款起始月.Location = new System.Drawing.Point(119, 3);
            this.cb_收付款起始月.Size = new System.Drawing.Size(110, 24);
            this.panel_收付款月.Controls.Add(this.label5);
            this.label5.Location = new System.Drawing.Point(235, 3);
            this.label5.Size = new System.Drawing.Size(70, 24);
            this.panel_收付款月.Controls.Add(this.cb_收付款结束年);
            this.cb_收付款结束年.Location = new System.Drawing.Point(311, 3);
            this.cb_收付款结束年.Size = new System.Drawing.Size(110, 24);
            this.panel_收付款月.Controls.Add(this.cb_收付款结束月);
            this.cb_收付款结束月.Location = new System.Drawing.Point(427, 3);
            this.cb_收付款结束月.Size = new System.Drawing.Size(110, 24);
            this.tabControlPanel5.Controls.Add(this.label9);
            this.label9.Location = new System.Drawing.Point(3, 3);
            this.label9.Size = new System.Drawing.Size(70, 24);
            this.tabControlPanel5.Controls.Add(this.dtp_报表日期);
            this.dtp_报表日期.Location = new System.Drawing.Point(79, 3);
            this.dtp_报表日期.Size = new System.Drawing.Size(130, 24);
            this.tabControlPanel5.Controls.Add(this.btn_打印预览日);
            this.btn_打印预览日.Location = new System.Drawing.Point(215, 3);
            this.btn_打印预览日.Size = new System.Drawing.Size(80, 24);
            this.tabControlPanel5.Controls.Add(this.btn_打印日);
            this.btn_打印日.Location = new System.Drawing.Point(301, 3);
            this.btn_打印日.Size = new System.Drawing.Size(80, 24);
            this.tabControlPanel5.Controls.Add(this.panel_日报表);
            this.panel_日报表.Location = new System.Drawing.Point(3, 33);
            this.panel_日报表.Size = new System.Drawing.Size(820, 240);
            this.tabControlPanel2.Controls.Add(this.label6);
            this.label6.Location = new System.Drawing.Point(3, 3);
            this.label6.Size = new System.Drawing.Size(70, 24);
            this.tabControlPanel2.Controls.Add(this.cb_报表年);
            this.cb_报表年.Location = new System.Drawing.Point(79, 3);
            this.cb_报表年.Size = new System.Drawing.Size(110, 24);
            this.tabControlPanel2.Controls.Add(this.cb_报表月);
            this.cb_报表月.Location = new System.Drawing.Point(195, 3);
            this.cb_报表月.Size = new System.Drawing.Size(110, 24);
            this.tabControlPanel2.Controls.Add(this.btn_打印预览月);
            this.btn_打印预览月.Location = new System.Drawing.Point(311, 3);
            this.btn_打印预览月.Size = new System.Drawing.Size(80, 24);
            this.tabControlPanel2.Controls.Add(this.btn_打印月);
            this.btn_打印月.Location = new System.Drawing.Point(397, 3);
            this.btn_打印月.Size = new System.Drawing.Size(80, 24);
            this.tabControlPanel2.Controls.Add(this.panel_月报表);
            this.panel_月报表.Location = new System.Drawing.Point(3, 33);
            this.panel_月报表.Size = new System.Drawing.Size(820, 240);
            this.tabControlPanel4.Controls.Add(this.panel3);
            this.panel3.Location = new System.Drawing.Point(3, 3);
            this.panel3.Size = new System.Drawing.Size(540, 24);
            this.tabControlPanel4.Controls.Add(this.bnt_净利润);
            this.bnt_净利润.Location = new System.Drawing.Point(549, 3);
            this.bnt_净利润.Size = new System.Drawing.Size(80, 24);
            this.tabControlPanel4.Controls.Add(this.cb_形状);
            this.cb_形状.Location = new System.Drawing.Point(635, 3);
            this.cb_形状.Size = new System.Drawing.Size(110, 24);
            this.tabControlPanel4.Controls.Add(this.label7);
            this.label7.Location = new System.Drawing.Point(751, 3);
            this.label7.Size = new System.Drawing.Size(70, 24);
            this.tabControlPanel4.Controls.Add(this.txt_净利润合计);
            this.txt_净利润合计.Location = new System.Drawing.Point(3, 33);
            this.txt_净利润合计.Size = new System.Drawing.Size(300, 24);
            this.tabControlPanel4.Controls.Add(this.label10);
            this.label10.Location = new System.Drawing.Point(309, 33);
            this.label10.Size = new System.Drawing.Size(70, 24);
            this.tabControlPanel4.Controls.Add(this.dgvToolButton1);
            this.dgvToolButton1.Location = new System.Drawing.Point(385, 33);
            this.dgvToolButton1.Size = new System.Drawing.Size(100, 24);
            this.dgvToolButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.tabControlPanel4.Controls.Add(this.panel_表格);
            this.panel_表格.Location = new System.Drawing.Point(3, 63);
            this.panel_表格.Size = new System.Drawing.Size(820, 240);
            this.tabControlPanel4.Controls.Add(this.panel1);
            this.panel1.Location = new System.Drawing.Point(3, 306);
            this.panel1.Size = new System.Drawing.Size(820, 240);
            this.panel3.Controls.Add(this.cb_净利润起始年);
            this.cb_净利润起始年.Location = new System.Drawing.Point(3, 3);
            this.cb_净利润起始年.Size = new System.Drawing.Size(110, 24);
            this.panel3.Controls.Add(this.cb_净利润起始月);
            this.cb_净利润起始月.Location = new System.Drawing.Point(119, 3);
            this.cb_净利润起始月.Size = new System.Drawing.Size(110, 24);
            this.panel3.Controls.Add(this.label8);
            this.label8.Location = new System.Drawing.Point(235, 3);
            this.label8.Size = new System.Drawing.Size(70, 24);
            this.panel3.Controls.Add(this.cb_净利润截止年);
            this.cb_净利润截止年.Location = new System.Drawing.Point(311, 3);
            this.cb_净利润截止年.Size = new System.Drawing.Size(110, 24);
            this.panel3.Controls.Add(this.cb_净利润结束月);
            this.cb_净利润结束月.Location = new System.Drawing.Point(427, 3);
            this.cb_净利润结束月.Size = new System.Drawing.Size(110, 24);
            this.panel_表格.Controls.Add(this.dgv_净利润);
            this.dgv_净利润.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Controls.Add(this.panel5);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Controls.Add(this.grid_view);
            this.grid_view.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Main.Controls.Add(this.tab_Main);
            this.tab_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_汇总统计.AllowUserToAddRows = false;
            this.dgv_收付款统计.AllowUserToAddRows = false;
            this.dgv_净利润.AllowUserToAddRows = false;
            this.comboItem1.Text = "前台+后台";
            this.comboItem2.Text = "后台";
            this.comboItem3.Text = "前台";
            this.btn_收付款查询.Click += new System.EventHandler(this.btn_查询收付款_Click);
            this.btn_打印预览日.Click += new System.EventHandler(this.btn_打印预览_Click);
            this.btn_打印日.Click += new System.EventHandler(this.btn_打印_Click);
            // 
            // FrmQ_日报表
            // 
            this.Name = "FrmQ_日报表";
            this.Load += new System.EventHandler(this.FrmQ_日报表_Load);
            this.Shown += new System.EventHandler(this.FrmQ_日报表_Shown);
            this.panel5.ResumeLayout(false);
            this.panel_表格.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel_进销存统计日或月.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.tabControlPanel4.ResumeLayout(false);
            this.panel_收付款月.ResumeLayout(false);
            this.panel_进销存月.ResumeLayout(false);
            this.panel_月报表.ResumeLayout(false);
            this.tabControlPanel2.ResumeLayout(false);
            this.panel_日报表.ResumeLayout(false);
            this.tabControlPanel5.ResumeLayout(false);
            this.tabControlPanel1.ResumeLayout(false);
            this.tabControlPanel3.ResumeLayout(false);
            this.tab_Main.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
