using System.Windows.Forms;
using Frame;
using Common;
using DevComponents.DotNetBar;

namespace Finance
{
    partial class Frm_EndWord
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法（按已声明的控件和已有的事件处理程序写出）
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lb_交班时间 = new System.Windows.Forms.Label();
            this.txt_交班金额 = new Frame.TextNumBox();
            this.cb_接班操作员 = new MyComboBox();
            this.txt_备注 = new Frame.TextNumBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new TabControlPanel();
            this.tp_交接班 = new TabItem();
            this.txt_收款金额 = new Frame.MyControls.LableLine();
            this.dgv_Stat = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.付款方式_交接班 = new DataGridViewTextBoxColumn();
            this.金额 = new DataGridViewTextBoxColumn();
            this.txt_交班时间 = new Frame.MyControls.LableLine();
            this.tabControlPanel3 = new TabControlPanel();
            this.tp_收款明细 = new TabItem();
            this.tabControlPanel2 = new TabControlPanel();
            this.dgv_His = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.tp_历史交接班记录 = new TabItem();
            this.班组ID_历史交接班记录 = new DataGridViewTextBoxColumn();
            this.交班时间 = new DataGridViewTextBoxColumn();
            this.交班操作员 = new DataGridViewTextBoxColumn();
            this.接班操作员 = new DataGridViewTextBoxColumn();
            this.收款金额 = new DataGridViewTextBoxColumn();
            this.交班金额 = new DataGridViewTextBoxColumn();
            this.备注_历史交接班记录 = new DataGridViewTextBoxColumn();
            this.label6 = new System.Windows.Forms.Label();
            this.dtp_日期 = new Common.DateInterval();
            this.btn_历史交接班记录 = new ButtonX();
            this.txt_优惠额 = new System.Windows.Forms.Label();
            this.panel_input = new PanelEx();
            this.txt_交班操作员 = new Frame.MyControls.LableLine();
            this.dgv_票 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.班组ID = new DataGridViewTextBoxColumn();
            this.日期 = new DataGridViewTextBoxColumn();
            this.票号 = new DataGridViewTextBoxColumn();
            this.顾客名称 = new DataGridViewTextBoxColumn();
            this.品种数 = new DataGridViewTextBoxColumn();
            this.销售金额 = new DataGridViewTextBoxColumn();
            this.前台收款 = new DataGridViewTextBoxColumn();
            this.欠款额 = new DataGridViewTextBoxColumn();
            this.收银 = new DataGridViewTextBoxColumn();
            this.操作员 = new DataGridViewTextBoxColumn();
            this.业务员 = new DataGridViewTextBoxColumn();
            this.收款员 = new DataGridViewTextBoxColumn();
            this.付款方式 = new DataGridViewTextBoxColumn();
            this.销售方式 = new DataGridViewTextBoxColumn();
            this.备注 = new DataGridViewTextBoxColumn();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_票合计 = new TextBoxLine();
            this.dgvToolButton2 = new Frame.MyControls.dgvToolButton();
            this.panel_Main.SuspendLayout();
            this.panel_input.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            this.tabControlPanel3.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Size = new System.Drawing.Size(851, 401);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.TabIndex = 0;
            this.panel_Main.Controls.Add(this.tabControl1);
            // 
            // panel_input
            // 
            this.panel_input.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_input.Size = new System.Drawing.Size(860, 110);
            this.panel_input.Name = "panel_input";
            this.panel_input.TabIndex = 1;
            this.panel_Main.Controls.Add(this.panel_input);
            this.panel_Main.Controls.SetChildIndex(this.tabControl1, 0);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 8);
            this.label1.Size = new System.Drawing.Size(90, 22);
            this.label1.Name = "label1";
            this.label1.Text = "交班操作员：";
            this.label1.TabIndex = 2;
            this.panel_input.Controls.Add(this.label1);
            // 
            // txt_交班操作员
            // 
            this.txt_交班操作员.Location = new System.Drawing.Point(104, 8);
            this.txt_交班操作员.Size = new System.Drawing.Size(130, 24);
            this.txt_交班操作员.Name = "txt_交班操作员";
            this.txt_交班操作员.TabIndex = 3;
            this.panel_input.Controls.Add(this.txt_交班操作员);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(240, 8);
            this.label2.Size = new System.Drawing.Size(90, 22);
            this.label2.Name = "label2";
            this.label2.Text = "交班时间：";
            this.label2.TabIndex = 4;
            this.panel_input.Controls.Add(this.label2);
            // 
            // txt_交班时间
            // 
            this.txt_交班时间.Location = new System.Drawing.Point(336, 8);
            this.txt_交班时间.Size = new System.Drawing.Size(130, 24);
            this.txt_交班时间.Name = "txt_交班时间";
            this.txt_交班时间.TabIndex = 5;
            this.panel_input.Controls.Add(this.txt_交班时间);
            // 
            // lb_交班时间
            // 
            this.lb_交班时间.Location = new System.Drawing.Point(472, 8);
            this.lb_交班时间.Size = new System.Drawing.Size(10, 22);
            this.lb_交班时间.Name = "lb_交班时间";
            this.lb_交班时间.Text = "";
            this.lb_交班时间.TabIndex = 6;
            this.panel_input.Controls.Add(this.lb_交班时间);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(8, 38);
            this.label3.Size = new System.Drawing.Size(90, 22);
            this.label3.Name = "label3";
            this.label3.Text = "收款金额：";
            this.label3.TabIndex = 7;
            this.panel_input.Controls.Add(this.label3);
            // 
            // txt_收款金额
            // 
            this.txt_收款金额.Location = new System.Drawing.Point(104, 38);
            this.txt_收款金额.Size = new System.Drawing.Size(130, 24);
            this.txt_收款金额.Name = "txt_收款金额";
            this.txt_收款金额.TabIndex = 8;
            this.panel_input.Controls.Add(this.txt_收款金额);
            // 
            // txt_优惠额
            // 
            this.txt_优惠额.Location = new System.Drawing.Point(240, 38);
            this.txt_优惠额.Size = new System.Drawing.Size(300, 22);
            this.txt_优惠额.Name = "txt_优惠额";
            this.txt_优惠额.Text = "";
            this.txt_优惠额.TabIndex = 9;
            this.panel_input.Controls.Add(this.txt_优惠额);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(8, 68);
            this.label4.Size = new System.Drawing.Size(90, 22);
            this.label4.Name = "label4";
            this.label4.Text = "交班金额：";
            this.label4.TabIndex = 10;
            this.panel_input.Controls.Add(this.label4);
            // 
            // txt_交班金额
            // 
            this.txt_交班金额.Location = new System.Drawing.Point(104, 68);
            this.txt_交班金额.Size = new System.Drawing.Size(130, 24);
            this.txt_交班金额.Name = "txt_交班金额";
            this.txt_交班金额.TabIndex = 11;
            this.panel_input.Controls.Add(this.txt_交班金额);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(240, 68);
            this.label5.Size = new System.Drawing.Size(90, 22);
            this.label5.Name = "label5";
            this.label5.Text = "接班操作员：";
            this.label5.TabIndex = 12;
            this.panel_input.Controls.Add(this.label5);
            // 
            // cb_接班操作员
            // 
            this.cb_接班操作员.Location = new System.Drawing.Point(336, 68);
            this.cb_接班操作员.Size = new System.Drawing.Size(130, 24);
            this.cb_接班操作员.Name = "cb_接班操作员";
            this.cb_接班操作员.TabIndex = 13;
            this.panel_input.Controls.Add(this.cb_接班操作员);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(472, 68);
            this.label6.Size = new System.Drawing.Size(50, 22);
            this.label6.Name = "label6";
            this.label6.Text = "备注：";
            this.label6.TabIndex = 14;
            this.panel_input.Controls.Add(this.label6);
            // 
            // txt_备注
            // 
            this.txt_备注.Location = new System.Drawing.Point(528, 68);
            this.txt_备注.Size = new System.Drawing.Size(200, 24);
            this.txt_备注.Name = "txt_备注";
            this.txt_备注.TabIndex = 15;
            this.panel_input.Controls.Add(this.txt_备注);
            // 
            // dgv_Stat
            // 
            this.dgv_Stat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Stat.Name = "dgv_Stat";
            this.dgv_Stat.TabIndex = 16;
            this.dgv_Stat.AllowUserToAddRows = false;
            this.dgv_Stat.AutoGenerateColumns = false;
            this.tabControlPanel1.Controls.Add(this.dgv_Stat);
            // 
            // dgv_票
            // 
            this.dgv_票.Location = new System.Drawing.Point(8, 8);
            this.dgv_票.Size = new System.Drawing.Size(840, 330);
            this.dgv_票.Name = "dgv_票";
            this.dgv_票.TabIndex = 17;
            this.dgv_票.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgv_票.AllowUserToAddRows = false;
            this.dgv_票.AutoGenerateColumns = false;
            this.tabControlPanel3.Controls.Add(this.dgv_票);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(8, 344);
            this.label7.Size = new System.Drawing.Size(50, 22);
            this.label7.Name = "label7";
            this.label7.Text = "合计：";
            this.label7.TabIndex = 18;
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.tabControlPanel3.Controls.Add(this.label7);
            // 
            // txt_票合计
            // 
            this.txt_票合计.Location = new System.Drawing.Point(64, 344);
            this.txt_票合计.Size = new System.Drawing.Size(600, 24);
            this.txt_票合计.Name = "txt_票合计";
            this.txt_票合计.TabIndex = 19;
            this.txt_票合计.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.tabControlPanel3.Controls.Add(this.txt_票合计);
            // 
            // dgvToolButton2
            // 
            this.dgvToolButton2.Location = new System.Drawing.Point(670, 344);
            this.dgvToolButton2.Size = new System.Drawing.Size(90, 28);
            this.dgvToolButton2.Name = "dgvToolButton2";
            this.dgvToolButton2.TabIndex = 20;
            this.dgvToolButton2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.tabControlPanel3.Controls.Add(this.dgvToolButton2);
            // 
            // dtp_日期
            // 
            this.dtp_日期.Location = new System.Drawing.Point(8, 8);
            this.dtp_日期.Size = new System.Drawing.Size(330, 28);
            this.dtp_日期.Name = "dtp_日期";
            this.dtp_日期.TabIndex = 21;
            this.tabControlPanel2.Controls.Add(this.dtp_日期);
            // 
            // btn_历史交接班记录
            // 
            this.btn_历史交接班记录.Location = new System.Drawing.Point(344, 8);
            this.btn_历史交接班记录.Size = new System.Drawing.Size(90, 28);
            this.btn_历史交接班记录.Name = "btn_历史交接班记录";
            this.btn_历史交接班记录.Text = "查询";
            this.btn_历史交接班记录.TabIndex = 22;
            this.tabControlPanel2.Controls.Add(this.btn_历史交接班记录);
            // 
            // dgv_His
            // 
            this.dgv_His.Location = new System.Drawing.Point(8, 42);
            this.dgv_His.Size = new System.Drawing.Size(840, 330);
            this.dgv_His.Name = "dgv_His";
            this.dgv_His.TabIndex = 23;
            this.dgv_His.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgv_His.AllowUserToAddRows = false;
            this.dgv_His.AutoGenerateColumns = false;
            this.tabControlPanel2.Controls.Add(this.dgv_His);
            // tp_交接班
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Size = new System.Drawing.Size(851, 375);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.TabItem = this.tp_交接班;
            this.tp_交接班.AttachedControl = this.tabControlPanel1;
            this.tp_交接班.Name = "tp_交接班";
            this.tp_交接班.Text = "交接班";
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Tabs.Add(this.tp_交接班);
            // tp_收款明细
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.Size = new System.Drawing.Size(851, 375);
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.TabItem = this.tp_收款明细;
            this.tp_收款明细.AttachedControl = this.tabControlPanel3;
            this.tp_收款明细.Name = "tp_收款明细";
            this.tp_收款明细.Text = "收款明细";
            this.tabControl1.Controls.Add(this.tabControlPanel3);
            this.tabControl1.Tabs.Add(this.tp_收款明细);
            // tp_历史交接班记录
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Size = new System.Drawing.Size(851, 375);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.TabItem = this.tp_历史交接班记录;
            this.tp_历史交接班记录.AttachedControl = this.tabControlPanel2;
            this.tp_历史交接班记录.Name = "tp_历史交接班记录";
            this.tp_历史交接班记录.Text = "历史交接班记录";
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Tabs.Add(this.tp_历史交接班记录);
            // 付款方式_交接班
            this.付款方式_交接班.DataPropertyName = "付款方式";
            this.付款方式_交接班.HeaderText = "付款方式";
            this.付款方式_交接班.Name = "付款方式_交接班";
            // 金额
            this.金额.DataPropertyName = "金额";
            this.金额.HeaderText = "金额";
            this.金额.Name = "金额";
            this.dgv_Stat.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.付款方式_交接班, this.金额 });
            // 班组ID
            this.班组ID.DataPropertyName = "班组ID";
            this.班组ID.HeaderText = "班组ID";
            this.班组ID.Name = "班组ID";
            // 日期
            this.日期.DataPropertyName = "日期";
            this.日期.HeaderText = "日期";
            this.日期.Name = "日期";
            // 票号
            this.票号.DataPropertyName = "票号";
            this.票号.HeaderText = "票号";
            this.票号.Name = "票号";
            // 顾客名称
            this.顾客名称.DataPropertyName = "顾客名称";
            this.顾客名称.HeaderText = "顾客名称";
            this.顾客名称.Name = "顾客名称";
            // 品种数
            this.品种数.DataPropertyName = "品种数";
            this.品种数.HeaderText = "品种数";
            this.品种数.Name = "品种数";
            // 销售金额
            this.销售金额.DataPropertyName = "销售金额";
            this.销售金额.HeaderText = "销售金额";
            this.销售金额.Name = "销售金额";
            // 前台收款
            this.前台收款.DataPropertyName = "前台收款";
            this.前台收款.HeaderText = "前台收款";
            this.前台收款.Name = "前台收款";
            // 欠款额
            this.欠款额.DataPropertyName = "欠款额";
            this.欠款额.HeaderText = "欠款额";
            this.欠款额.Name = "欠款额";
            // 收银
            this.收银.DataPropertyName = "收银";
            this.收银.HeaderText = "收银";
            this.收银.Name = "收银";
            // 操作员
            this.操作员.DataPropertyName = "操作员";
            this.操作员.HeaderText = "操作员";
            this.操作员.Name = "操作员";
            // 业务员
            this.业务员.DataPropertyName = "业务员";
            this.业务员.HeaderText = "业务员";
            this.业务员.Name = "业务员";
            // 收款员
            this.收款员.DataPropertyName = "收款员";
            this.收款员.HeaderText = "收款员";
            this.收款员.Name = "收款员";
            // 付款方式
            this.付款方式.DataPropertyName = "付款方式";
            this.付款方式.HeaderText = "付款方式";
            this.付款方式.Name = "付款方式";
            // 销售方式
            this.销售方式.DataPropertyName = "销售方式";
            this.销售方式.HeaderText = "销售方式";
            this.销售方式.Name = "销售方式";
            // 备注
            this.备注.DataPropertyName = "备注";
            this.备注.HeaderText = "备注";
            this.备注.Name = "备注";
            this.dgv_票.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.班组ID, this.日期, this.票号, this.顾客名称, this.品种数, this.销售金额, this.前台收款, this.欠款额, this.收银, this.操作员, this.业务员, this.收款员, this.付款方式, this.销售方式, this.备注 });
            // 班组ID_历史交接班记录
            this.班组ID_历史交接班记录.DataPropertyName = "班组ID";
            this.班组ID_历史交接班记录.HeaderText = "班组ID";
            this.班组ID_历史交接班记录.Name = "班组ID_历史交接班记录";
            // 交班时间
            this.交班时间.DataPropertyName = "交班时间";
            this.交班时间.HeaderText = "交班时间";
            this.交班时间.Name = "交班时间";
            // 交班操作员
            this.交班操作员.DataPropertyName = "交班操作员";
            this.交班操作员.HeaderText = "交班操作员";
            this.交班操作员.Name = "交班操作员";
            // 接班操作员
            this.接班操作员.DataPropertyName = "接班操作员";
            this.接班操作员.HeaderText = "接班操作员";
            this.接班操作员.Name = "接班操作员";
            // 收款金额
            this.收款金额.DataPropertyName = "收款金额";
            this.收款金额.HeaderText = "收款金额";
            this.收款金额.Name = "收款金额";
            // 交班金额
            this.交班金额.DataPropertyName = "交班金额";
            this.交班金额.HeaderText = "交班金额";
            this.交班金额.Name = "交班金额";
            // 备注_历史交接班记录
            this.备注_历史交接班记录.DataPropertyName = "备注";
            this.备注_历史交接班记录.HeaderText = "备注";
            this.备注_历史交接班记录.Name = "备注_历史交接班记录";
            this.dgv_His.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.班组ID_历史交接班记录, this.交班时间, this.交班操作员, this.接班操作员, this.收款金额, this.交班金额, this.备注_历史交接班记录 });
            this.dgvToolButton2.dgv_Using = this.dgv_票;
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            this.btn_历史交接班记录.Click += new System.EventHandler(this.btn_历史交接班记录_Click);
            this.txt_备注.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_备注_KeyDown);
            this.Load += new System.EventHandler(this.Frm_EndWord_Load);
            // 
            // Frm_EndWord
            // 
            this.ClientSize = new System.Drawing.Size(860, 600);
            this.lb_Caption.Text = "交班";
            this.Name = "Frm_EndWord";
            this.Text = "交班";
            this.tabControlPanel2.ResumeLayout(false);
            this.tabControlPanel3.ResumeLayout(false);
            this.tabControlPanel1.ResumeLayout(false);
            this.panel_input.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
