using System;
using System.Windows.Forms;

namespace Query
{
    partial class FrmQ_调库查询
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tab_Main = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.tp_票 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.tp_明细 = new DevComponents.DotNetBar.TabItem(this.components);
            this.dtp_日期_调库单 = new Common.DateInterval();
            this.chk_从仓库 = new System.Windows.Forms.CheckBox();
            this.cb_从仓库 = new Common.MyComboBox();
            this.chk_到仓库 = new System.Windows.Forms.CheckBox();
            this.cb_到仓库 = new Common.MyComboBox();
            this.lb_票状态 = new System.Windows.Forms.Label();
            this.cb_票状态 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.ci_全部 = new DevComponents.Editors.ComboItem();
            this.ci_已出库 = new DevComponents.Editors.ComboItem();
            this.ci_已入库 = new DevComponents.Editors.ComboItem();
            this.Query_调库单 = new Common.MagicQuery();
            this.dgvToolButton_调库单 = new Frame.MyControls.dgvToolButton(this.components);
            this.txt_票合计 = new Frame.TextBoxLine(this.components);
            this.dgv_票 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dgv_明细 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dtp_日期_调库明细 = new Common.DateInterval();
            this.chk_从仓库_调库明细 = new System.Windows.Forms.CheckBox();
            this.cb_从仓库_调库明细 = new Common.MyComboBox();
            this.chk_到仓库_调库明细 = new System.Windows.Forms.CheckBox();
            this.cb_到仓库_调库明细 = new Common.MyComboBox();
            this.lb_票状态_调库明细 = new System.Windows.Forms.Label();
            this.cb_票状态_调库明细 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.ci_全部_调库明细 = new DevComponents.Editors.ComboItem();
            this.ci_已出库_调库明细 = new DevComponents.Editors.ComboItem();
            this.ci_已入库_调库明细 = new DevComponents.Editors.ComboItem();
            this.label_拼音码_明细 = new System.Windows.Forms.Label();
            this.txt_拼音码_明细 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btn_序列号 = new DevComponents.DotNetBar.ButtonX();
            this.Query_调库明细 = new Common.MagicQuery();
            this.dgvToolButton_调库明细 = new Frame.MyControls.dgvToolButton(this.components);
            this.txt_明细合计 = new Frame.TextBoxLine(this.components);
            this.dgv_全部明细 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.tab_Main.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // tab_Main
            // 
            // 
            // dgv_票
            // 
            // 
            // dgv_明细
            // 
            // 
            // dtp_日期_调库单
            // 
            // 
            // chk_从仓库
            // 
            // 
            // cb_从仓库
            // 
            // 
            // chk_到仓库
            // 
            // 
            // cb_到仓库
            // 
            // 
            // lb_票状态
            // 
            // 
            // cb_票状态
            // 
            // 
            // Query_调库单
            // 
            // 
            // dgvToolButton_调库单
            // 
            // 
            // txt_票合计
            // 
            // 
            // dtp_日期_调库明细
            // 
            // 
            // chk_从仓库_调库明细
            // 
            // 
            // cb_从仓库_调库明细
            // 
            // 
            // chk_到仓库_调库明细
            // 
            // 
            // cb_到仓库_调库明细
            // 
            // 
            // lb_票状态_调库明细
            // 
            // 
            // cb_票状态_调库明细
            // 
            // 
            // label_拼音码_明细
            // 
            // 
            // txt_拼音码_明细
            // 
            // 
            // btn_序列号
            // 
            // 
            // Query_调库明细
            // 
            // 
            // dgvToolButton_调库明细
            // 
            // 
            // txt_明细合计
            // 
            // 
            // dgv_全部明细
            // 
            // 
            // lb_Caption
            // 
            this.lb_Caption.Text = "调库查询";
            // 
            // panel_Main
            // 
            // 
            // tab_Main
            // 
            this.tab_Main.Controls.Add(this.tabControlPanel1);
            this.tab_Main.Controls.Add(this.tabControlPanel2);
            this.tab_Main.Tabs.Add(this.tp_票);
            this.tab_Main.Tabs.Add(this.tp_明细);
            this.tab_Main.SelectedTabIndex = 0;
            this.tab_Main.Name = "tab_Main";
            this.tab_Main.Size = new System.Drawing.Size(826, 638);
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Size = new System.Drawing.Size(826, 612);
            this.tabControlPanel1.TabItem = this.tp_票;
            this.tabControlPanel1.Name = "tabControlPanel1";
            // 
            // tp_票
            // 
            this.tp_票.AttachedControl = this.tabControlPanel1;
            this.tp_票.Name = "tp_票";
            this.tp_票.Text = "调库单";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Size = new System.Drawing.Size(826, 612);
            this.tabControlPanel2.TabItem = this.tp_明细;
            this.tabControlPanel2.Name = "tabControlPanel2";
            // 
            // tp_明细
            // 
            this.tp_明细.AttachedControl = this.tabControlPanel2;
            this.tp_明细.Name = "tp_明细";
            this.tp_明细.Text = "调库明细";
            // 
            // dtp_日期_调库单
            // 
            this.dtp_日期_调库单.Name = "dtp_日期_调库单";
            // 
            // chk_从仓库
            // 
            this.chk_从仓库.Name = "chk_从仓库";
            this.chk_从仓库.Text = "从仓库";
            this.chk_从仓库.CheckedChanged += new System.EventHandler(this.chk_从仓库_CheckedChanged);
            // 
            // cb_从仓库
            // 
            this.cb_从仓库.Name = "cb_从仓库";
            // 
            // chk_到仓库
            // 
            this.chk_到仓库.Name = "chk_到仓库";
            this.chk_到仓库.Text = "到仓库";
            this.chk_到仓库.CheckedChanged += new System.EventHandler(this.chk_到仓库_CheckedChanged);
            // 
            // cb_到仓库
            // 
            this.cb_到仓库.Name = "cb_到仓库";
            // 
            // lb_票状态
            // 
            this.lb_票状态.Name = "lb_票状态";
            this.lb_票状态.Text = "票状态";
            // 
            // cb_票状态
            // 
            this.cb_票状态.Items.AddRange(new object[] {
            this.ci_全部,
            this.ci_已出库,
            this.ci_已入库});
            this.cb_票状态.Name = "cb_票状态";
            // 
            // ci_全部
            // 
            this.ci_全部.Text = "全部";
            // 
            // ci_已出库
            // 
            this.ci_已出库.Text = "已出库";
            // 
            // ci_已入库
            // 
            this.ci_已入库.Text = "已入库";
            // 
            // Query_调库单
            // 
            this.Query_调库单.Name = "Query_调库单";
            // 
            // dgvToolButton_调库单
            // 
            this.dgvToolButton_调库单.Name = "dgvToolButton_调库单";
            // 
            // txt_票合计
            // 
            this.txt_票合计.Name = "txt_票合计";
            // 
            // dgv_票
            // 
            this.dgv_票.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "实计金额", DataPropertyName = "实计金额", HeaderText = "实计金额" });
            this.dgv_票.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "调库单号", DataPropertyName = "调库单号", HeaderText = "调库单号" });
            this.dgv_票.Name = "dgv_票";
            this.dgv_票.SelectionChanged += new System.EventHandler(this.dgv_票_SelectionChanged);
            // 
            // dgv_明细
            // 
            this.dgv_明细.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "进价金额", DataPropertyName = "进价金额", HeaderText = "进价金额" });
            this.dgv_明细.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "进价", DataPropertyName = "进价", HeaderText = "进价" });
            this.dgv_明细.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "副单位名", DataPropertyName = "副单位名", HeaderText = "副单位名" });
            this.dgv_明细.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "副数量", DataPropertyName = "副数量", HeaderText = "副数量" });
            this.dgv_明细.Name = "dgv_明细";
            // 
            // dtp_日期_调库明细
            // 
            this.dtp_日期_调库明细.Name = "dtp_日期_调库明细";
            // 
            // chk_从仓库_调库明细
            // 
            this.chk_从仓库_调库明细.Name = "chk_从仓库_调库明细";
            this.chk_从仓库_调库明细.Text = "从仓库";
            this.chk_从仓库_调库明细.CheckedChanged += new System.EventHandler(this.chk_从仓库_调库明细_CheckedChanged);
            // 
            // cb_从仓库_调库明细
            // 
            this.cb_从仓库_调库明细.Name = "cb_从仓库_调库明细";
            // 
            // chk_到仓库_调库明细
            // 
            this.chk_到仓库_调库明细.Name = "chk_到仓库_调库明细";
            this.chk_到仓库_调库明细.Text = "到仓库";
            this.chk_到仓库_调库明细.CheckedChanged += new System.EventHandler(this.chk_到仓库_调库明细_CheckedChanged);
            // 
            // cb_到仓库_调库明细
            // 
            this.cb_到仓库_调库明细.Name = "cb_到仓库_调库明细";
            // 
            // lb_票状态_调库明细
            // 
            this.lb_票状态_调库明细.Name = "lb_票状态_调库明细";
            this.lb_票状态_调库明细.Text = "票状态";
            // 
            // cb_票状态_调库明细
            // 
            this.cb_票状态_调库明细.Items.AddRange(new object[] {
            this.ci_全部_调库明细,
            this.ci_已出库_调库明细,
            this.ci_已入库_调库明细});
            this.cb_票状态_调库明细.Name = "cb_票状态_调库明细";
            // 
            // ci_全部_调库明细
            // 
            this.ci_全部_调库明细.Text = "全部";
            // 
            // ci_已出库_调库明细
            // 
            this.ci_已出库_调库明细.Text = "已出库";
            // 
            // ci_已入库_调库明细
            // 
            this.ci_已入库_调库明细.Text = "已入库";
            // 
            // label_拼音码_明细
            // 
            this.label_拼音码_明细.Name = "label_拼音码_明细";
            this.label_拼音码_明细.Text = "拼音码";
            // 
            // txt_拼音码_明细
            // 
            this.txt_拼音码_明细.Name = "txt_拼音码_明细";
            this.txt_拼音码_明细.TextChanged += new System.EventHandler(this.txt_拼音码_明细_TextChanged);
            // 
            // btn_序列号
            // 
            this.btn_序列号.Name = "btn_序列号";
            this.btn_序列号.Text = "序列号";
            this.btn_序列号.Click += new System.EventHandler(this.btn_序列号_Click);
            // 
            // Query_调库明细
            // 
            this.Query_调库明细.Name = "Query_调库明细";
            // 
            // dgvToolButton_调库明细
            // 
            this.dgvToolButton_调库明细.Name = "dgvToolButton_调库明细";
            // 
            // txt_明细合计
            // 
            this.txt_明细合计.Name = "txt_明细合计";
            // 
            // dgv_全部明细
            // 
            this.dgv_全部明细.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "单价", DataPropertyName = "单价", HeaderText = "单价" });
            this.dgv_全部明细.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "金额", DataPropertyName = "金额", HeaderText = "金额" });
            this.dgv_全部明细.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "副单位", DataPropertyName = "副单位", HeaderText = "副单位" });
            this.dgv_全部明细.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "副单位数量", DataPropertyName = "副单位数量", HeaderText = "副单位数量" });
            this.dgv_全部明细.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "ColSerial", DataPropertyName = "ColSerial", HeaderText = "ColSerial" });
            this.dgv_全部明细.Name = "dgv_全部明细";
            // 
            // 布局
            // 
            this.tabControlPanel1.Controls.Add(this.dtp_日期_调库单);
            this.dtp_日期_调库单.Location = new System.Drawing.Point(3, 3);
            this.dtp_日期_调库单.Size = new System.Drawing.Size(330, 24);
            this.tabControlPanel1.Controls.Add(this.chk_从仓库);
            this.chk_从仓库.Location = new System.Drawing.Point(339, 3);
            this.chk_从仓库.Size = new System.Drawing.Size(90, 24);
            this.tabControlPanel1.Controls.Add(this.cb_从仓库);
            this.cb_从仓库.Location = new System.Drawing.Point(435, 3);
            this.cb_从仓库.Size = new System.Drawing.Size(110, 24);
            this.tabControlPanel1.Controls.Add(this.chk_到仓库);
            this.chk_到仓库.Location = new System.Drawing.Point(551, 3);
            this.chk_到仓库.Size = new System.Drawing.Size(90, 24);
            this.tabControlPanel1.Controls.Add(this.cb_到仓库);
            this.cb_到仓库.Location = new System.Drawing.Point(647, 3);
            this.cb_到仓库.Size = new System.Drawing.Size(110, 24);
            this.tabControlPanel1.Controls.Add(this.lb_票状态);
            this.lb_票状态.Location = new System.Drawing.Point(3, 33);
            this.lb_票状态.Size = new System.Drawing.Size(70, 24);
            this.tabControlPanel1.Controls.Add(this.cb_票状态);
            this.cb_票状态.Location = new System.Drawing.Point(79, 33);
            this.cb_票状态.Size = new System.Drawing.Size(110, 24);
            this.tabControlPanel1.Controls.Add(this.dgvToolButton_调库单);
            this.dgvToolButton_调库单.Location = new System.Drawing.Point(195, 33);
            this.dgvToolButton_调库单.Size = new System.Drawing.Size(100, 24);
            this.dgvToolButton_调库单.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.tabControlPanel1.Controls.Add(this.txt_票合计);
            this.txt_票合计.Location = new System.Drawing.Point(301, 33);
            this.txt_票合计.Size = new System.Drawing.Size(300, 24);
            this.tabControlPanel1.Controls.Add(this.Query_调库单);
            this.Query_调库单.Location = new System.Drawing.Point(3, 63);
            this.Query_调库单.Size = new System.Drawing.Size(820, 60);
            this.tabControlPanel1.Controls.Add(this.dgv_票);
            this.dgv_票.Location = new System.Drawing.Point(3, 126);
            this.dgv_票.Size = new System.Drawing.Size(820, 240);
            this.tabControlPanel1.Controls.Add(this.dgv_明细);
            this.dgv_明细.Location = new System.Drawing.Point(3, 369);
            this.dgv_明细.Size = new System.Drawing.Size(820, 240);
            this.tabControlPanel2.Controls.Add(this.dtp_日期_调库明细);
            this.dtp_日期_调库明细.Location = new System.Drawing.Point(3, 3);
            this.dtp_日期_调库明细.Size = new System.Drawing.Size(330, 24);
            this.tabControlPanel2.Controls.Add(this.chk_从仓库_调库明细);
            this.chk_从仓库_调库明细.Location = new System.Drawing.Point(339, 3);
            this.chk_从仓库_调库明细.Size = new System.Drawing.Size(90, 24);
            this.tabControlPanel2.Controls.Add(this.cb_从仓库_调库明细);
            this.cb_从仓库_调库明细.Location = new System.Drawing.Point(435, 3);
            this.cb_从仓库_调库明细.Size = new System.Drawing.Size(110, 24);
            this.tabControlPanel2.Controls.Add(this.chk_到仓库_调库明细);
            this.chk_到仓库_调库明细.Location = new System.Drawing.Point(551, 3);
            this.chk_到仓库_调库明细.Size = new System.Drawing.Size(90, 24);
            this.tabControlPanel2.Controls.Add(this.cb_到仓库_调库明细);
            this.cb_到仓库_调库明细.Location = new System.Drawing.Point(647, 3);
            this.cb_到仓库_调库明细.Size = new System.Drawing.Size(110, 24);
            this.tabControlPanel2.Controls.Add(this.lb_票状态_调库明细);
            this.lb_票状态_调库明细.Location = new System.Drawing.Point(3, 33);
            this.lb_票状态_调库明细.Size = new System.Drawing.Size(70, 24);
            this.tabControlPanel2.Controls.Add(this.cb_票状态_调库明细);
            this.cb_票状态_调库明细.Location = new System.Drawing.Point(79, 33);
            this.cb_票状态_调库明细.Size = new System.Drawing.Size(110, 24);
            this.tabControlPanel2.Controls.Add(this.label_拼音码_明细);
            this.label_拼音码_明细.Location = new System.Drawing.Point(195, 33);
            this.label_拼音码_明细.Size = new System.Drawing.Size(70, 24);
            this.tabControlPanel2.Controls.Add(this.txt_拼音码_明细);
            this.txt_拼音码_明细.Location = new System.Drawing.Point(271, 33);
            this.txt_拼音码_明细.Size = new System.Drawing.Size(110, 24);
            this.tabControlPanel2.Controls.Add(this.btn_序列号);
            this.btn_序列号.Location = new System.Drawing.Point(387, 33);
            this.btn_序列号.Size = new System.Drawing.Size(80, 24);
            this.tabControlPanel2.Controls.Add(this.dgvToolButton_调库明细);
            this.dgvToolButton_调库明细.Location = new System.Drawing.Point(473, 33);
            this.dgvToolButton_调库明细.Size = new System.Drawing.Size(100, 24);
            this.dgvToolButton_调库明细.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.tabControlPanel2.Controls.Add(this.txt_明细合计);
            this.txt_明细合计.Location = new System.Drawing.Point(3, 63);
            this.txt_明细合计.Size = new System.Drawing.Size(300, 24);
            this.tabControlPanel2.Controls.Add(this.Query_调库明细);
            this.Query_调库明细.Location = new System.Drawing.Point(3, 93);
            this.Query_调库明细.Size = new System.Drawing.Size(820, 60);
            this.tabControlPanel2.Controls.Add(this.dgv_全部明细);
            this.dgv_全部明细.Location = new System.Drawing.Point(3, 156);
            this.dgv_全部明细.Size = new System.Drawing.Size(820, 240);
            this.panel_Main.Controls.Add(this.tab_Main);
            this.tab_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Query_调库单.dgv_Using = this.dgv_票;
            this.Query_调库明细.dgv_Using = this.dgv_全部明细;
            this.Query_调库单.MagicQuery查询事件 += new Common.MagicQuery.NewCondQueryHanlder(this.Query_调库单_MagicQuery查询事件);
            this.Query_调库明细.MagicQuery查询事件 += new Common.MagicQuery.NewCondQueryHanlder(this.Query_调库明细_MagicQuery查询事件);
            this.dgv_票.AllowUserToAddRows = false;
            this.dgv_明细.AllowUserToAddRows = false;
            this.dgv_全部明细.AllowUserToAddRows = false;
            this.cb_从仓库.ContentType = Common.EnumContentType.Libs;
            this.cb_从仓库.AutoLoad = true;
            this.cb_到仓库.ContentType = Common.EnumContentType.Libs;
            this.cb_到仓库.AutoLoad = true;
            this.cb_从仓库_调库明细.ContentType = Common.EnumContentType.Libs;
            this.cb_从仓库_调库明细.AutoLoad = true;
            this.cb_到仓库_调库明细.ContentType = Common.EnumContentType.Libs;
            this.cb_到仓库_调库明细.AutoLoad = true;
            // 
            // FrmQ_调库查询
            // 
            this.Name = "FrmQ_调库查询";
            this.Load += new System.EventHandler(this.FrmQ_调库查询_Load);
            this.tabControlPanel2.ResumeLayout(false);
            this.tabControlPanel1.ResumeLayout(false);
            this.tab_Main.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.TabControl tab_Main;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tp_票;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tp_明细;
        private Common.DateInterval dtp_日期_调库单;
        private System.Windows.Forms.CheckBox chk_从仓库;
        private Common.MyComboBox cb_从仓库;
        private System.Windows.Forms.CheckBox chk_到仓库;
        private Common.MyComboBox cb_到仓库;
        private System.Windows.Forms.Label lb_票状态;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_票状态;
        private DevComponents.Editors.ComboItem ci_全部;
        private DevComponents.Editors.ComboItem ci_已出库;
        private DevComponents.Editors.ComboItem ci_已入库;
        private Common.MagicQuery Query_调库单;
        private Frame.MyControls.dgvToolButton dgvToolButton_调库单;
        private Frame.TextBoxLine txt_票合计;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_票;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_明细;
        private Common.DateInterval dtp_日期_调库明细;
        private System.Windows.Forms.CheckBox chk_从仓库_调库明细;
        private Common.MyComboBox cb_从仓库_调库明细;
        private System.Windows.Forms.CheckBox chk_到仓库_调库明细;
        private Common.MyComboBox cb_到仓库_调库明细;
        private System.Windows.Forms.Label lb_票状态_调库明细;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_票状态_调库明细;
        private DevComponents.Editors.ComboItem ci_全部_调库明细;
        private DevComponents.Editors.ComboItem ci_已出库_调库明细;
        private DevComponents.Editors.ComboItem ci_已入库_调库明细;
        private System.Windows.Forms.Label label_拼音码_明细;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_拼音码_明细;
        private DevComponents.DotNetBar.ButtonX btn_序列号;
        private Common.MagicQuery Query_调库明细;
        private Frame.MyControls.dgvToolButton dgvToolButton_调库明细;
        private Frame.TextBoxLine txt_明细合计;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_全部明细;    }
}
