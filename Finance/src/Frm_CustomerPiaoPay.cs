/*
 * Declares the controls and state fields of one part of the Frm_CustomerPiaoPay form class, which
 * derives from Frame.FrmBaseSizeFrame, and releases the form's component container on disposal.
 * Nothing in this part creates, places or wires the controls, so each field stays null until
 * assigned.
 */
using System.ComponentModel;
using System.Windows.Forms;

using DevComponents.DotNetBar;

using Frame;
using Common;
using RightManage;

namespace Finance
{
    public partial class Frm_CustomerPiaoPay : Frame.FrmBaseSizeFrame
    {
        /// <summary>
        /// Container for non-visual components; it starts null, and Dispose releases it only if it
        /// has been assigned.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.ButtonX btn_付款;
        private System.Windows.Forms.CheckBox chk_日期;
        private Common.DateInterval dtp_日期;
        private DevComponents.DotNetBar.ButtonX btn_查询票;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_票号;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_销售方式;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private Frame.MyControls.dgvToolButton dgvToolButton2;
        private System.Windows.Forms.Label label3;
        private Frame.TextBoxLine txt_合计PayFor;
        private Common.DateInterval dateInterval1;
        private System.Windows.Forms.CheckBox chk_显示完全付款的票;
        private DevComponents.Editors.ComboItem 销售出库;
        private DevComponents.Editors.ComboItem 销售退货;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.TabControl tc_Pay;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tp_Piao;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tp_Init;
        private DevComponents.DotNetBar.ButtonX btn_对期初收款;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private Frame.MyControls.LableLine txt_期初优惠额;
        private Frame.MyControls.LableLine txt_期初欠款额;
        private Frame.MyControls.LableLine txt_期初已收额;
        private Frame.MyControls.LableLine txt_期初应收额;
        private DevComponents.DotNetBar.ButtonX btn_销售明细;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private DevComponents.Editors.ComboItem 全部;
        private Frame.Check_All check_All1;
        private DevComponents.DotNetBar.ButtonX btn_销售明细菜单;
        private System.Windows.Forms.ContextMenuStrip menu_明细菜单;
        private System.Windows.Forms.ToolStripMenuItem 打印ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 导出明细ExcelToolStripMenuItem;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.DataGridView dgv_明细Excel;
        /// <summary>
        /// A DataGridViewCheckBoxColumn (选中) sits among these text columns, so its cells hold a
        /// check state rather than text.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售票ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客ID;
        private System.Windows.Forms.DataGridViewCheckBoxColumn 选中;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单据号;
        private System.Windows.Forms.DataGridViewTextBoxColumn _销售金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn _收款额;
        private System.Windows.Forms.DataGridViewTextBoxColumn _欠款额;
        private System.Windows.Forms.DataGridViewTextBoxColumn _优惠额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 成本金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 利润;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售方式;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款方式;
        private System.Windows.Forms.DataGridViewTextBoxColumn 业务员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 操作员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收款员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品种数;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注1;

        /// <summary>
        /// Public, so code outside the class can set or read it; it has no initialiser, so it is
        /// null until assigned.
        /// </summary>
        public Parameters.o_Customer _oCustomer;
        /// <summary>
        /// Public flag that starts false; any code holding the form can read or change it.
        /// </summary>
        public bool _Is_已经收款 = false;

        /// <summary>
        /// Private and false by default, so only code inside this class can turn it on.
        /// </summary>
        private bool _IsHave_进价利润查看权 = false;


        /// <summary>
        /// Follows the dispose pattern: disposing is true when the call comes through Dispose() and
        /// false when it comes from a finalizer. Managed objects such as the container are released
        /// only in the first case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The null check covers forms whose container was never created; without it,
                // disposing them would throw a NullReferenceException.
                if (components != null)
                { components.Dispose(); }
            }
            // Runs in both cases and after the container is released, so the base form still
            // cleans up its own handle and child controls.
            base.Dispose(disposing);
        }


    }
}
