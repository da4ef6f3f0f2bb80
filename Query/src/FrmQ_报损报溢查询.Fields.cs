namespace Query
{
    partial class FrmQ_报损报溢查询 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
            
        }

        private Frame.MyControls.dgvToolButton dgvToolButton2;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_票;
        private System.Windows.Forms.Label label3;
        private Frame.TextBoxLine txt_票合计;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_明细;
        private Frame.MyControls.dgvToolButton dgvToolButton1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_全部明细;
        private System.Windows.Forms.Label label1;
        private Frame.TextBoxLine txt_明细合计;
        private DevComponents.DotNetBar.TabControl tab_Main;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tp_票;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tp_明细;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_条码_明细;
        private System.Windows.Forms.Label label15;
        private Common.MyComboBox cb_仓库_明细;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_查询方式_明细;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_输入码_明细;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_品名_明细;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private Common.DateInterval dtp_明细;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_票号_明细;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label16;
        private Common.MyComboBox cb_仓库_单;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_查询方式_单;
        private System.Windows.Forms.Label label4;
        private Common.DateInterval dtp_单;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_票号_单;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 进价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 副数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 副单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 批号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 序列号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库名称;
        private DevComponents.DotNetBar.ButtonX btn_序列号;
        private Common.MagicQuery Query_票;
        private Common.MagicQuery Query_全部明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 入库票ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期1;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品种数;
        private System.Windows.Forms.DataGridViewTextBoxColumn 入库金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 欠款额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 操作员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 采购员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款方式;
        private System.Windows.Forms.DataGridViewTextBoxColumn 入库方式;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 时间_报损报溢单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号_全部明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名_全部明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格_全部明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位_全部明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量_全部明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 进价_全部明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 金额_全部明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 副数量_mx;
        private System.Windows.Forms.DataGridViewTextBoxColumn 副单位_mx;
        private System.Windows.Forms.DataGridViewTextBoxColumn 名称_全部明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌_全部明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 批号_全部明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 序列号_全部明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 操作员_全部明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 采购员_全部明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库名称_全部明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款方式_全部明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 入库方式_全部明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注_全部明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 时间;
    }
}
