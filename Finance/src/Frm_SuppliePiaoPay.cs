/*
 * Declares the controls and two public state fields for a partial Windows Forms class derived from
 * FrmBaseSizeFrame, together with its disposal logic. The fields cover a two-tab control, date,
 * ticket-number and type filters, a payment grid with typed columns, a second plain grid, a
 * context menu and a save-file dialog. The other part of the class must create these controls and
 * wire them up before any of them are used.
 */
using System.Windows.Forms;
using Frame;

namespace Finance
{
    public partial class Frm_SuppliePiaoPay : FrmBaseSizeFrame
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevComponents.DotNetBar.ButtonX btn_付款;
        private System.Windows.Forms.CheckBox chk_日期;
        /// <summary>
        /// Two DateInterval controls are declared, dtp_日期 and dateInterval1; chk_日期 is a separate
        /// check box next to them.
        /// </summary>
        private Common.DateInterval dtp_日期;
        private DevComponents.DotNetBar.ButtonX btn_查询票;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_票号;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_出库方式;
        private Common.DateInterval dateInterval1;
        private System.Windows.Forms.CheckBox chk_显示完全付款的票;
        /// <summary>
        /// These ComboItem fields, together with 全部, are the selectable entries of a combo box,
        /// held as fields so that code can refer to a specific item directly.
        /// </summary>
        private DevComponents.Editors.ComboItem 采购入库;
        private DevComponents.Editors.ComboItem 采购退货;
        private DevComponents.DotNetBar.TabControl tc_Pay;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tp_Piao;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tp_Init;
        private Frame.MyControls.LableLine txt_期初优惠额;
        private Frame.MyControls.LableLine txt_期初欠款额;
        private Frame.MyControls.LableLine txt_期初已付额;
        private Frame.MyControls.LableLine txt_期初应付额;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private DevComponents.DotNetBar.ButtonX btn_对期初付款;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private DevComponents.Editors.ComboItem 全部;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.ButtonX btn_采购明细;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_PayFor;
        private System.Windows.Forms.Label label1;
        private Frame.MyControls.dgvToolButton dgvToolButton2;
        private System.Windows.Forms.Label label3;
        private Frame.TextBoxLine txt_合计PayFor;
        private Frame.Check_All check_All1;
        private System.Windows.Forms.DataGridView dgv_明细Excel;
        private DevComponents.DotNetBar.ButtonX btn_销售明细菜单;
        private System.Windows.Forms.ContextMenuStrip menu_明细菜单;
        private System.Windows.Forms.ToolStripMenuItem 打印ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 导出明细ExcelToolStripMenuItem;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        /// <summary>
        /// The grid column fields are typed, so a cell read through them holds the column's own
        /// cell type: a text box cell for most columns and a check box cell for 选中.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 入库票ID;
        private System.Windows.Forms.DataGridViewCheckBoxColumn 选中;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单据号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 入库金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 欠款额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 优惠额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 入库方式;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款方式;
        private System.Windows.Forms.DataGridViewTextBoxColumn 采购员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品种数;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注1;

        #region 属性
        /// <summary>
        /// Public and unvalidated; as a reference field it stays null until a caller assigns it.
        /// </summary>
        public Parameters.o_Supplier _oSupplier;
        /// <summary>
        /// Public flag that starts as false until something sets it.
        /// </summary>
        public bool _Is_已经收款;
        #endregion

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components stays null unless the other part of the class creates it, so the check
            // avoids a null dereference, and container-owned components are only released on an
            // explicit Dispose, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs on both paths so the base form's own cleanup always happens.
            base.Dispose(disposing);
        }
    }
}
