using System;
using System.Windows.Forms;

namespace Query
{
    partial class FrmQ_网店销售查询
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
            this.dtp_日期1 = new Common.DateInterval();
            this.label_票状态 = new System.Windows.Forms.Label();
            this.cb_票状态 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.chk_顾客 = new System.Windows.Forms.CheckBox();
            this.txt_顾客 = new Frame.MyControls.LableLine(this.components);
            this.btn_供应商 = new DevComponents.DotNetBar.ButtonX();
            this.label_拼音码 = new System.Windows.Forms.Label();
            this.txt_拼音码 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.Query_销售单 = new Common.MagicQuery();
            this.dgvToolButton_销售单 = new Frame.MyControls.dgvToolButton(this.components);
            this.txt_票合计 = new Frame.TextBoxLine(this.components);
            this.dgv_票 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dgv_明细 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dtp_日期_采购明细 = new Common.DateInterval();
            this.label_票明细状态 = new System.Windows.Forms.Label();
            this.cb_票明细状态 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cb_按赠品查询 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.chk_顾客_采购明细 = new System.Windows.Forms.CheckBox();
            this.txt_顾客_采购明细 = new Frame.MyControls.LableLine(this.components);
            this.btn_顾客_采购明细 = new DevComponents.DotNetBar.ButtonX();
            this.label_拼音码_销售明细 = new System.Windows.Forms.Label();
            this.txt_拼音码_销售明细 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btn_序列号 = new DevComponents.DotNetBar.ButtonX();
            this.Query_销售明细 = new Common.MagicQuery();
            this.dgvToolButton_销售明细 = new Frame.MyControls.dgvToolButton(this.components);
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
            // dtp_日期1
            // 
            // 
            // label_票状态
            // 
            // 
            // cb_票状态
            // 
            // 
            // chk_顾客
            // 
            // 
            // txt_顾客
            // 
            // 
            // btn_供应商
            // 
            // 
            // label_拼音码
            // 
            // 
            // txt_拼音码
            // 
            // 
            // Query_销售单
            // 
            // 
            // dgvToolButton_销售单
            // 
            // 
            // txt_票合计
            // 
            // 
            // dtp_日期_采购明细
            // 
            // 
            // label_票明细状态
            // 
            // 
            // cb_票明细状态
            // 
            // 
            // cb_按赠品查询
            // 
            // 
            // chk_顾客_采购明细
            // 
            // 
            // txt_顾客_采购明细
            // 
            // 
            // btn_顾客_采购明细
            // 
            // 
            // label_拼音码_销售明细
            // 
            // 
            // txt_拼音码_销售明细
            // 
            // 
            // btn_序列号
            // 
            // 
            // Query_销售明细
            // 
            // 
            // dgvToolButton_销售明细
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
            this.lb_Caption.Text = "网店销售查询";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.tab_Main);
            // 
            // tab_Main
            // 
            this.tab_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab_Main.Size = new System.Drawing.Size(832, 509);
            this.tab_Main.Controls.Add(this.tabControlPanel1);
            this.tab_Main.Controls.Add(this.tabControlPanel2);
            this.tab_Main.Tabs.Add(this.tp_票);
            this.tab_Main.Tabs.Add(this.tp_明细);
            this.tab_Main.SelectedTabIndex = 0;
            this.tab_Main.Name = "tab_Main";
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Size = new System.Drawing.Size(832, 483);
            this.tabControlPanel1.TabItem = this.tp_票;
            this.tabControlPanel1.Controls.Add(this.dtp_日期1);
            this.tabControlPanel1.Controls.Add(this.label_票状态);
            this.tabControlPanel1.Controls.Add(this.cb_票状态);
            this.tabControlPanel1.Controls.Add(this.chk_顾客);
            this.tabControlPanel1.Controls.Add(this.txt_顾客);
            this.tabControlPanel1.Controls.Add(this.btn_供应商);
            this.tabControlPanel1.Controls.Add(this.label_拼音码);
            this.tabControlPanel1.Controls.Add(this.txt_拼音码);
            this.tabControlPanel1.Controls.Add(this.Query_销售单);
            this.tabControlPanel1.Controls.Add(this.dgvToolButton_销售单);
            this.tabControlPanel1.Controls.Add(this.txt_票合计);
            this.tabControlPanel1.Controls.Add(this.dgv_票);
            this.tabControlPanel1.Controls.Add(this.dgv_明细);
            this.tabControlPanel1.Name = "tabControlPanel1";
            // 
            // tp_票
            // 
            this.tp_票.AttachedControl = this.tabControlPanel1;
            this.tp_票.Name = "tp_票";
            this.tp_票.Text = "网店销售单";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Size = new System.Drawing.Size(832, 483);
            this.tabControlPanel2.TabItem = this.tp_明细;
            this.tabControlPanel2.Controls.Add(this.dtp_日期_采购明细);
            this.tabControlPanel2.Controls.Add(this.label_票明细状态);
            this.tabControlPanel2.Controls.Add(this.cb_票明细状态);
            this.tabControlPanel2.Controls.Add(this.cb_按赠品查询);
            this.tabControlPanel2.Controls.Add(this.chk_顾客_采购明细);
            this.tabControlPanel2.Controls.Add(this.txt_顾客_采购明细);
            this.tabControlPanel2.Controls.Add(this.btn_顾客_采购明细);
            this.tabControlPanel2.Controls.Add(this.label_拼音码_销售明细);
            this.tabControlPanel2.Controls.Add(this.txt_拼音码_销售明细);
            this.tabControlPanel2.Controls.Add(this.btn_序列号);
            this.tabControlPanel2.Controls.Add(this.Query_销售明细);
            this.tabControlPanel2.Controls.Add(this.dgvToolButton_销售明细);
            this.tabControlPanel2.Controls.Add(this.txt_明细合计);
            this.tabControlPanel2.Controls.Add(this.dgv_全部明细);
            this.tabControlPanel2.Name = "tabControlPanel2";
            // 
            // tp_明细
            // 
            this.tp_明细.AttachedControl = this.tabControlPanel2;
            this.tp_明细.Name = "tp_明细";
            this.tp_明细.Text = "网店销售明细";
            // 
            // dtp_日期1
            // 
            this.dtp_日期1.Location = new System.Drawing.Point(3, 3);
            this.dtp_日期1.Size = new System.Drawing.Size(330, 28);
            this.dtp_日期1.Name = "dtp_日期1";
            // 
            // label_票状态
            // 
            this.label_票状态.Location = new System.Drawing.Point(339, 3);
            this.label_票状态.Size = new System.Drawing.Size(60, 24);
            this.label_票状态.Name = "label_票状态";
            this.label_票状态.Text = "票状态";
            // 
            // cb_票状态
            // 
            this.cb_票状态.Location = new System.Drawing.Point(405, 3);
            this.cb_票状态.Size = new System.Drawing.Size(80, 24);
            this.cb_票状态.Items.AddRange(new object[] {
            "全部",
            "0",
            "1"});
            this.cb_票状态.Name = "cb_票状态";
            // 
            // chk_顾客
            // 
            this.chk_顾客.Location = new System.Drawing.Point(491, 3);
            this.chk_顾客.Size = new System.Drawing.Size(60, 24);
            this.chk_顾客.Name = "chk_顾客";
            this.chk_顾客.Text = "顾客";
            // 
            // txt_顾客
            // 
            this.txt_顾客.Location = new System.Drawing.Point(557, 3);
            this.txt_顾客.Size = new System.Drawing.Size(120, 24);
            this.txt_顾客.Name = "txt_顾客";
            // 
            // btn_供应商
            // 
            this.btn_供应商.Location = new System.Drawing.Point(683, 3);
            this.btn_供应商.Size = new System.Drawing.Size(60, 24);
            this.btn_供应商.Name = "btn_供应商";
            this.btn_供应商.Text = "顾客";
            this.btn_供应商.Click += new System.EventHandler(this.btn_供应商_Click);
            // 
            // label_拼音码
            // 
            this.label_拼音码.Location = new System.Drawing.Point(3, 35);
            this.label_拼音码.Size = new System.Drawing.Size(60, 24);
            this.label_拼音码.Name = "label_拼音码";
            this.label_拼音码.Text = "拼音码";
            // 
            // txt_拼音码
            // 
            this.txt_拼音码.Location = new System.Drawing.Point(69, 35);
            this.txt_拼音码.Size = new System.Drawing.Size(100, 24);
            this.txt_拼音码.Name = "txt_拼音码";
            this.txt_拼音码.TextChanged += new System.EventHandler(this.txt_拼音码_TextChanged);
            // 
            // Query_销售单
            // 
            this.Query_销售单.Location = new System.Drawing.Point(3, 63);
            this.Query_销售单.Size = new System.Drawing.Size(824, 60);
            this.Query_销售单.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.Query_销售单.Name = "Query_销售单";
            this.Query_销售单.MagicQuery查询事件 += new Common.MagicQuery.NewCondQueryHanlder(this.Query_销售单_MagicQuery查询事件);
            // 
            // dgvToolButton_销售单
            // 
            this.dgvToolButton_销售单.Location = new System.Drawing.Point(175, 35);
            this.dgvToolButton_销售单.Size = new System.Drawing.Size(100, 24);
            this.dgvToolButton_销售单.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.dgvToolButton_销售单.Name = "dgvToolButton_销售单";
            // 
            // txt_票合计
            // 
            this.txt_票合计.Location = new System.Drawing.Point(281, 35);
            this.txt_票合计.Size = new System.Drawing.Size(540, 24);
            this.txt_票合计.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_票合计.Name = "txt_票合计";
            // 
            // dgv_票
            // 
            this.dgv_票.Location = new System.Drawing.Point(3, 126);
            this.dgv_票.Size = new System.Drawing.Size(824, 200);
            this.dgv_票.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_票.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "毛利额", DataPropertyName = "毛利额", HeaderText = "毛利额" });
            this.dgv_票.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "进价金额", DataPropertyName = "进价金额", HeaderText = "进价金额" });
            this.dgv_票.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "成本金额", DataPropertyName = "成本金额", HeaderText = "成本金额" });
            this.dgv_票.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "ID", DataPropertyName = "ID", HeaderText = "ID" });
            this.dgv_票.Name = "dgv_票";
            this.dgv_票.SelectionChanged += new System.EventHandler(this.dgv_票_SelectionChanged);
            // 
            // dgv_明细
            // 
            this.dgv_明细.Location = new System.Drawing.Point(3, 330);
            this.dgv_明细.Size = new System.Drawing.Size(824, 150);
            this.dgv_明细.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_明细.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "副单价", DataPropertyName = "副单价", HeaderText = "副单价" });
            this.dgv_明细.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "副金额", DataPropertyName = "副金额", HeaderText = "副金额" });
            this.dgv_明细.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "有效期", DataPropertyName = "有效期", HeaderText = "有效期" });
            this.dgv_明细.Name = "dgv_明细";
            // 
            // dtp_日期_采购明细
            // 
            this.dtp_日期_采购明细.Location = new System.Drawing.Point(3, 3);
            this.dtp_日期_采购明细.Size = new System.Drawing.Size(330, 28);
            this.dtp_日期_采购明细.Name = "dtp_日期_采购明细";
            // 
            // label_票明细状态
            // 
            this.label_票明细状态.Location = new System.Drawing.Point(339, 3);
            this.label_票明细状态.Size = new System.Drawing.Size(60, 24);
            this.label_票明细状态.Name = "label_票明细状态";
            this.label_票明细状态.Text = "票状态";
            // 
            // cb_票明细状态
            // 
            this.cb_票明细状态.Location = new System.Drawing.Point(405, 3);
            this.cb_票明细状态.Size = new System.Drawing.Size(80, 24);
            this.cb_票明细状态.Items.AddRange(new object[] {
            "全部",
            "0",
            "1"});
            this.cb_票明细状态.Name = "cb_票明细状态";
            // 
            // cb_按赠品查询
            // 
            this.cb_按赠品查询.Location = new System.Drawing.Point(491, 3);
            this.cb_按赠品查询.Size = new System.Drawing.Size(80, 24);
            this.cb_按赠品查询.Items.AddRange(new object[] {
            "全部",
            "赠品",
            "非赠品"});
            this.cb_按赠品查询.Name = "cb_按赠品查询";
            // 
            // chk_顾客_采购明细
            // 
            this.chk_顾客_采购明细.Location = new System.Drawing.Point(577, 3);
            this.chk_顾客_采购明细.Size = new System.Drawing.Size(60, 24);
            this.chk_顾客_采购明细.Name = "chk_顾客_采购明细";
            this.chk_顾客_采购明细.Text = "顾客_采购明细";
            // 
            // txt_顾客_采购明细
            // 
            this.txt_顾客_采购明细.Location = new System.Drawing.Point(643, 3);
            this.txt_顾客_采购明细.Size = new System.Drawing.Size(120, 24);
            this.txt_顾客_采购明细.Name = "txt_顾客_采购明细";
            // 
            // btn_顾客_采购明细
            // 
            this.btn_顾客_采购明细.Location = new System.Drawing.Point(769, 3);
            this.btn_顾客_采购明细.Size = new System.Drawing.Size(60, 24);
            this.btn_顾客_采购明细.Name = "btn_顾客_采购明细";
            this.btn_顾客_采购明细.Text = "顾客_采购明细";
            this.btn_顾客_采购明细.Click += new System.EventHandler(this.btn_顾客_采购明细_Click);
            // 
            // label_拼音码_销售明细
            // 
            this.label_拼音码_销售明细.Location = new System.Drawing.Point(3, 35);
            this.label_拼音码_销售明细.Size = new System.Drawing.Size(60, 24);
            this.label_拼音码_销售明细.Name = "label_拼音码_销售明细";
            this.label_拼音码_销售明细.Text = "拼音码";
            // 
            // txt_拼音码_销售明细
            // 
            this.txt_拼音码_销售明细.Location = new System.Drawing.Point(69, 35);
            this.txt_拼音码_销售明细.Size = new System.Drawing.Size(100, 24);
            this.txt_拼音码_销售明细.Name = "txt_拼音码_销售明细";
            this.txt_拼音码_销售明细.TextChanged += new System.EventHandler(this.txt_拼音码_销售明细_TextChanged);
            // 
            // btn_序列号
            // 
            this.btn_序列号.Location = new System.Drawing.Point(175, 35);
            this.btn_序列号.Size = new System.Drawing.Size(80, 24);
            this.btn_序列号.Name = "btn_序列号";
            this.btn_序列号.Text = "序列号";
            this.btn_序列号.Click += new System.EventHandler(this.btn_序列号_Click);
            // 
            // Query_销售明细
            // 
            this.Query_销售明细.Location = new System.Drawing.Point(3, 63);
            this.Query_销售明细.Size = new System.Drawing.Size(824, 60);
            this.Query_销售明细.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.Query_销售明细.Name = "Query_销售明细";
            this.Query_销售明细.MagicQuery查询事件 += new Common.MagicQuery.NewCondQueryHanlder(this.Query_销售明细_MagicQuery查询事件);
            // 
            // dgvToolButton_销售明细
            // 
            this.dgvToolButton_销售明细.Location = new System.Drawing.Point(261, 35);
            this.dgvToolButton_销售明细.Size = new System.Drawing.Size(100, 24);
            this.dgvToolButton_销售明细.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.dgvToolButton_销售明细.Name = "dgvToolButton_销售明细";
            // 
            // txt_明细合计
            // 
            this.txt_明细合计.Location = new System.Drawing.Point(367, 35);
            this.txt_明细合计.Size = new System.Drawing.Size(460, 24);
            this.txt_明细合计.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_明细合计.Name = "txt_明细合计";
            // 
            // dgv_全部明细
            // 
            this.dgv_全部明细.Location = new System.Drawing.Point(3, 126);
            this.dgv_全部明细.Size = new System.Drawing.Size(824, 354);
            this.dgv_全部明细.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_全部明细.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "副单位", DataPropertyName = "副单位", HeaderText = "副单位" });
            this.dgv_全部明细.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "副数量", DataPropertyName = "副数量", HeaderText = "副数量" });
            this.dgv_全部明细.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "效期", DataPropertyName = "效期", HeaderText = "效期" });
            this.dgv_全部明细.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "进价", DataPropertyName = "进价", HeaderText = "进价" });
            this.dgv_全部明细.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "成本价", DataPropertyName = "成本价", HeaderText = "成本价" });
            this.dgv_全部明细.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "毛利", DataPropertyName = "毛利", HeaderText = "毛利" });
            this.dgv_全部明细.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "序列号", DataPropertyName = "序列号", HeaderText = "序列号" });
            this.dgv_全部明细.Name = "dgv_全部明细";
            // 
            // FrmQ_网店销售查询
            // 
            this.Name = "FrmQ_网店销售查询";
            this.Load += new System.EventHandler(this.FrmQ_网店销售查询_Load);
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
        private Common.DateInterval dtp_日期1;
        private System.Windows.Forms.Label label_票状态;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_票状态;
        private System.Windows.Forms.CheckBox chk_顾客;
        private Frame.MyControls.LableLine txt_顾客;
        private DevComponents.DotNetBar.ButtonX btn_供应商;
        private System.Windows.Forms.Label label_拼音码;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_拼音码;
        private Common.MagicQuery Query_销售单;
        private Frame.MyControls.dgvToolButton dgvToolButton_销售单;
        private Frame.TextBoxLine txt_票合计;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_票;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_明细;
        private Common.DateInterval dtp_日期_采购明细;
        private System.Windows.Forms.Label label_票明细状态;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_票明细状态;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_按赠品查询;
        private System.Windows.Forms.CheckBox chk_顾客_采购明细;
        private Frame.MyControls.LableLine txt_顾客_采购明细;
        private DevComponents.DotNetBar.ButtonX btn_顾客_采购明细;
        private System.Windows.Forms.Label label_拼音码_销售明细;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_拼音码_销售明细;
        private DevComponents.DotNetBar.ButtonX btn_序列号;
        private Common.MagicQuery Query_销售明细;
        private Frame.MyControls.dgvToolButton dgvToolButton_销售明细;
        private Frame.TextBoxLine txt_明细合计;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_全部明细;    }
}
