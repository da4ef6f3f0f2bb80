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
