namespace Finance
{
    partial class FrmD_SupplierPay
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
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
        /// 设计器支持所需的方法（按已声明的控件和已有的事件处理程序写出）
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label2 = new System.Windows.Forms.Label();
            this.lb_名称 = new System.Windows.Forms.Label();
            this.txt_付款人 = new Frame.TextNumBox();
            this.txt_备注 = new Frame.TextNumBox();
            this.txt_收款人 = new Frame.TextNumBox();
            this.lb_应付额 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.cb_付款方式 = new Common.MyComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.lb_付款 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.dtp_日期 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.txt_名称 = new Frame.MyControls.LableLine();
            this.txt_金额 = new Frame.MyControls.LableLine();
            this.txt_欠款额 = new Frame.MyControls.LableLine();
            this.txt_优惠额 = new Frame.MyControls.LableLine();
            this.txt_实际付款 = new Frame.MyControls.LableLine();
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.chk_收付款后打印 = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_银行设置 = new DevComponents.DotNetBar.ButtonX();
            this.txt_显示预付款 = new Frame.MyControls.LableLine();
            this.lb_显示预付款 = new System.Windows.Forms.Label();
            this.btn_自动填金额 = new DevComponents.DotNetBar.ButtonX();
            this.入库票ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品种数 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.入库金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.欠款额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.付款额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.优惠额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.入库方式 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.付款方式 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.采购员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // lb_名称
            // 
            this.lb_名称.Location = new System.Drawing.Point(8, 8);
            this.lb_名称.Size = new System.Drawing.Size(90, 22);
            this.lb_名称.Name = "lb_名称";
            this.lb_名称.Text = "供应商：";
            this.lb_名称.TabIndex = 0;
            this.panel_Main.Controls.Add(this.lb_名称);
            // 
            // txt_名称
            // 
            this.txt_名称.Location = new System.Drawing.Point(104, 8);
            this.txt_名称.Size = new System.Drawing.Size(130, 24);
            this.txt_名称.Name = "txt_名称";
            this.txt_名称.TabIndex = 1;
            this.panel_Main.Controls.Add(this.txt_名称);
            // 
            // lb_应付额
            // 
            this.lb_应付额.Location = new System.Drawing.Point(240, 8);
            this.lb_应付额.Size = new System.Drawing.Size(90, 22);
            this.lb_应付额.Name = "lb_应付额";
            this.lb_应付额.Text = "应付金额：";
            this.lb_应付额.TabIndex = 2;
            this.panel_Main.Controls.Add(this.lb_应付额);
            // 
            // txt_金额
            // 
            this.txt_金额.Location = new System.Drawing.Point(336, 8);
            this.txt_金额.Size = new System.Drawing.Size(130, 24);
            this.txt_金额.Name = "txt_金额";
            this.txt_金额.TabIndex = 3;
            this.panel_Main.Controls.Add(this.txt_金额);
            // 
            // lb_显示预付款
            // 
            this.lb_显示预付款.Location = new System.Drawing.Point(472, 8);
            this.lb_显示预付款.Size = new System.Drawing.Size(90, 22);
            this.lb_显示预付款.Name = "lb_显示预付款";
            this.lb_显示预付款.Text = "预付款：";
            this.lb_显示预付款.TabIndex = 4;
            this.panel_Main.Controls.Add(this.lb_显示预付款);
            // 
            // txt_显示预付款
            // 
            this.txt_显示预付款.Location = new System.Drawing.Point(568, 8);
            this.txt_显示预付款.Size = new System.Drawing.Size(130, 24);
            this.txt_显示预付款.Name = "txt_显示预付款";
            this.txt_显示预付款.TabIndex = 5;
            this.panel_Main.Controls.Add(this.txt_显示预付款);
            // 
            // lb_付款
            // 
            this.lb_付款.Location = new System.Drawing.Point(8, 38);
            this.lb_付款.Size = new System.Drawing.Size(90, 22);
            this.lb_付款.Name = "lb_付款";
            this.lb_付款.Text = "付款金额：";
            this.lb_付款.TabIndex = 6;
            this.panel_Main.Controls.Add(this.lb_付款);
            // 
            // txt_实际付款
            // 
            this.txt_实际付款.Location = new System.Drawing.Point(104, 38);
            this.txt_实际付款.Size = new System.Drawing.Size(130, 24);
            this.txt_实际付款.Name = "txt_实际付款";
            this.txt_实际付款.TabIndex = 7;
            this.panel_Main.Controls.Add(this.txt_实际付款);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(240, 38);
            this.label12.Size = new System.Drawing.Size(90, 22);
            this.label12.Name = "label12";
            this.label12.Text = "优惠额：";
            this.label12.TabIndex = 8;
            this.panel_Main.Controls.Add(this.label12);
            // 
            // txt_优惠额
            // 
            this.txt_优惠额.Location = new System.Drawing.Point(336, 38);
            this.txt_优惠额.Size = new System.Drawing.Size(130, 24);
            this.txt_优惠额.Name = "txt_优惠额";
            this.txt_优惠额.TabIndex = 9;
            this.panel_Main.Controls.Add(this.txt_优惠额);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(472, 38);
            this.label10.Size = new System.Drawing.Size(90, 22);
            this.label10.Name = "label10";
            this.label10.Text = "欠款额：";
            this.label10.TabIndex = 10;
            this.panel_Main.Controls.Add(this.label10);
            // 
            // txt_欠款额
            // 
            this.txt_欠款额.Location = new System.Drawing.Point(568, 38);
            this.txt_欠款额.Size = new System.Drawing.Size(130, 24);
            this.txt_欠款额.Name = "txt_欠款额";
            this.txt_欠款额.TabIndex = 11;
            this.panel_Main.Controls.Add(this.txt_欠款额);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(8, 68);
            this.label8.Size = new System.Drawing.Size(90, 22);
            this.label8.Name = "label8";
            this.label8.Text = "付款方式：";
            this.label8.TabIndex = 12;
            this.panel_Main.Controls.Add(this.label8);
            // 
            // cb_付款方式
            // 
            this.cb_付款方式.Location = new System.Drawing.Point(104, 68);
            this.cb_付款方式.Size = new System.Drawing.Size(130, 24);
            this.cb_付款方式.Name = "cb_付款方式";
            this.cb_付款方式.TabIndex = 13;
            this.panel_Main.Controls.Add(this.cb_付款方式);
            // 
            // btn_银行设置
            // 
            this.btn_银行设置.Location = new System.Drawing.Point(240, 68);
            this.btn_银行设置.Size = new System.Drawing.Size(90, 28);
            this.btn_银行设置.Name = "btn_银行设置";
            this.btn_银行设置.Text = "银行设置";
            this.btn_银行设置.TabIndex = 14;
            this.panel_Main.Controls.Add(this.btn_银行设置);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(336, 68);
            this.label1.Size = new System.Drawing.Size(90, 22);
            this.label1.Name = "label1";
            this.label1.Text = "日期：";
            this.label1.TabIndex = 15;
            this.panel_Main.Controls.Add(this.label1);
            // 
            // dtp_日期
            // 
            this.dtp_日期.Location = new System.Drawing.Point(432, 68);
            this.dtp_日期.Size = new System.Drawing.Size(140, 24);
            this.dtp_日期.Name = "dtp_日期";
            this.dtp_日期.TabIndex = 16;
            this.panel_Main.Controls.Add(this.dtp_日期);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(8, 102);
            this.label7.Size = new System.Drawing.Size(90, 22);
            this.label7.Name = "label7";
            this.label7.Text = "付款人：";
            this.label7.TabIndex = 17;
            this.panel_Main.Controls.Add(this.label7);
            // 
            // txt_付款人
            // 
            this.txt_付款人.Location = new System.Drawing.Point(104, 102);
            this.txt_付款人.Size = new System.Drawing.Size(130, 24);
            this.txt_付款人.Name = "txt_付款人";
            this.txt_付款人.TabIndex = 18;
            this.panel_Main.Controls.Add(this.txt_付款人);
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(240, 102);
            this.label11.Size = new System.Drawing.Size(90, 22);
            this.label11.Name = "label11";
            this.label11.Text = "收款人：";
            this.label11.TabIndex = 19;
            this.panel_Main.Controls.Add(this.label11);
            // 
            // txt_收款人
            // 
            this.txt_收款人.Location = new System.Drawing.Point(336, 102);
            this.txt_收款人.Size = new System.Drawing.Size(130, 24);
            this.txt_收款人.Name = "txt_收款人";
            this.txt_收款人.TabIndex = 20;
            this.panel_Main.Controls.Add(this.txt_收款人);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(472, 102);
            this.label6.Size = new System.Drawing.Size(90, 22);
            this.label6.Name = "label6";
            this.label6.Text = "备注：";
            this.label6.TabIndex = 21;
            this.panel_Main.Controls.Add(this.label6);
            // 
            // txt_备注
            // 
            this.txt_备注.Location = new System.Drawing.Point(568, 102);
            this.txt_备注.Size = new System.Drawing.Size(200, 24);
            this.txt_备注.Name = "txt_备注";
            this.txt_备注.TabIndex = 22;
            this.panel_Main.Controls.Add(this.txt_备注);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(8, 132);
            this.label2.Size = new System.Drawing.Size(90, 22);
            this.label2.Name = "label2";
            this.label2.Text = "付款票据：";
            this.label2.TabIndex = 23;
            this.panel_Main.Controls.Add(this.label2);
            // 
            // btn_自动填金额
            // 
            this.btn_自动填金额.Location = new System.Drawing.Point(104, 132);
            this.btn_自动填金额.Size = new System.Drawing.Size(110, 28);
            this.btn_自动填金额.Name = "btn_自动填金额";
            this.btn_自动填金额.Text = "自动填金额";
            this.btn_自动填金额.TabIndex = 24;
            this.panel_Main.Controls.Add(this.btn_自动填金额);
            // 
            // chk_收付款后打印
            // 
            this.chk_收付款后打印.Location = new System.Drawing.Point(220, 132);
            this.chk_收付款后打印.Size = new System.Drawing.Size(130, 24);
            this.chk_收付款后打印.Name = "chk_收付款后打印";
            this.chk_收付款后打印.Text = "收付款后打印";
            this.chk_收付款后打印.TabIndex = 25;
            this.panel_Main.Controls.Add(this.chk_收付款后打印);
            // 
            // dgv_Main
            // 
            this.dgv_Main.Location = new System.Drawing.Point(8, 166);
            this.dgv_Main.Size = new System.Drawing.Size(800, 330);
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.TabIndex = 26;
            this.dgv_Main.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgv_Main.AllowUserToAddRows = false;
            this.panel_Main.Controls.Add(this.dgv_Main);
            // 入库票ID
            this.入库票ID.DataPropertyName = "入库票ID";
            this.入库票ID.HeaderText = "入库票ID";
            this.入库票ID.Name = "入库票ID";
            // 日期
            this.日期.DataPropertyName = "日期";
            this.日期.HeaderText = "日期";
            this.日期.Name = "日期";
            // 票号
            this.票号.DataPropertyName = "票号";
            this.票号.HeaderText = "票号";
            this.票号.Name = "票号";
            // 名称
            this.名称.DataPropertyName = "名称";
            this.名称.HeaderText = "名称";
            this.名称.Name = "名称";
            // 品种数
            this.品种数.DataPropertyName = "品种数";
            this.品种数.HeaderText = "品种数";
            this.品种数.Name = "品种数";
            // 入库金额
            this.入库金额.DataPropertyName = "入库金额";
            this.入库金额.HeaderText = "入库金额";
            this.入库金额.Name = "入库金额";
            // 欠款额
            this.欠款额.DataPropertyName = "欠款额";
            this.欠款额.HeaderText = "欠款额";
            this.欠款额.Name = "欠款额";
            // 付款额
            this.付款额.DataPropertyName = "付款额";
            this.付款额.HeaderText = "付款额";
            this.付款额.Name = "付款额";
            // 优惠额
            this.优惠额.DataPropertyName = "优惠额";
            this.优惠额.HeaderText = "优惠额";
            this.优惠额.Name = "优惠额";
            // 入库方式
            this.入库方式.DataPropertyName = "入库方式";
            this.入库方式.HeaderText = "入库方式";
            this.入库方式.Name = "入库方式";
            // 付款方式
            this.付款方式.DataPropertyName = "付款方式";
            this.付款方式.HeaderText = "付款方式";
            this.付款方式.Name = "付款方式";
            // 采购员
            this.采购员.DataPropertyName = "采购员";
            this.采购员.HeaderText = "采购员";
            this.采购员.Name = "采购员";
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.入库票ID, this.日期, this.票号, this.名称, this.品种数, this.入库金额, this.欠款额, this.付款额, this.优惠额, this.入库方式, this.付款方式, this.采购员 });
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.Load += new System.EventHandler(this.FrmD_SupplierPay_Load);
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            this.txt_备注.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_备注_KeyDown);
            this.dgv_Main.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Main_CellValueChanged);
            this.dgv_Main.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Main_CellValidated);
            this.dgv_Main.Enter += new System.EventHandler(this.dgv_Main_Enter);
            this.btn_银行设置.Click += new System.EventHandler(this.btn_银行设置_Click);
            this.cb_付款方式.SelectedIndexChanged += new System.EventHandler(this.cb_付款方式_SelectedIndexChanged);
            this.btn_自动填金额.Click += new System.EventHandler(this.btn_自动填金额_Click);
            // 
            // FrmD_SupplierPay
            // 
            this.ClientSize = new System.Drawing.Size(820, 560);
            this.Name = "FrmD_SupplierPay";
            this.Text = "供应商付款";
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lb_名称;
        private Frame.TextNumBox txt_付款人;
        private Frame.TextNumBox txt_备注;
        private Frame.TextNumBox txt_收款人;
        private System.Windows.Forms.Label lb_应付额;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label8;
        private Common.MyComboBox cb_付款方式;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lb_付款;
        private System.Windows.Forms.Label label10;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_日期;
        private Frame.MyControls.LableLine txt_名称;
        private Frame.MyControls.LableLine txt_金额;
        private Frame.MyControls.LableLine txt_欠款额;
        private Frame.MyControls.LableLine txt_优惠额;
        private Frame.MyControls.LableLine txt_实际付款;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private System.Windows.Forms.CheckBox chk_收付款后打印;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.ButtonX btn_银行设置;
        private Frame.MyControls.LableLine txt_显示预付款;
        private System.Windows.Forms.Label lb_显示预付款;
        private DevComponents.DotNetBar.ButtonX btn_自动填金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 入库票ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品种数;
        private System.Windows.Forms.DataGridViewTextBoxColumn 入库金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 欠款额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 优惠额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 入库方式;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款方式;
        private System.Windows.Forms.DataGridViewTextBoxColumn 采购员;
    }
}
