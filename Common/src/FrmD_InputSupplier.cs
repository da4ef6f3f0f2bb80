/*
 * Declares the fields and disposal of a partial dialog form derived from FrmBaseDialog. It holds a
 * public operation-type string and a public o_Supplier, a private ID and a list of
 * o_SupplierAppend, and the form's controls: buttons, checkboxes, combo boxes, a grid with four
 * text columns, labels, two tab pages and text boxes. Dispose releases the components container
 * and then defers to the base class.
 */
namespace Common
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using Frame;
    using Parameters;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class FrmD_InputSupplier : FrmBaseDialog
    {
        /// <summary>
        /// Container whose contained components Dispose releases; it may stay null, which the
        /// Dispose check allows for.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Public, so code outside the form can set or read it directly.
        /// </summary>
        public string _strOperatorType;
        public o_Supplier _oSupplier;
        private string _strObjectName;
        private string ID_供应商;
        /// <summary>
        /// Starts as null, like any reference field, until some code assigns a list.
        /// </summary>
        private List<o_SupplierAppend> ListSupplierAppend;
        private ButtonX btn_删除;
        private ButtonX btn_生成拼音码;
        private ButtonX btn_修改;
        private ButtonX btn_新增;
        private CheckBox chk_已停用;
        private CheckBox chk_默认供应商;
        private btn_SmallDoc btn_小资料;
        private MyComboBox cb_默认付款方式;
        private DataGridViewTextBoxColumn 供应商ID;
        private DataGridViewTextBoxColumn 名称;
        private DataGridViewTextBoxColumn 信息;
        private DataGridViewTextBoxColumn 信息ID;
        private DataGridViewX dgv_Main;
        private Label label1;
        private Label label10;
        private Label label11;
        private Label label12;
        private Label label13;
        private Label label14;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        private Label lb_Msg;
        private Label lb_地址;
        private Label lb_拼音码;
        private Label lb_联系人;
        private Label lb_联系电话;
        private Label lb_名称;
        private Label lb_期初应付额;
        private Label lb_应付额;
        private Label lb_预付款;
        private Label lb_供应商备注;
        private TabControlPanel tabControlPanel_供应商资料;
        private TabControlPanel tabControlPanel_附加信息;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private TabItem tabItem_供应商资料;
        private TabItem tabItem_附加信息;
        private TextNumBox txt_地址;
        private TextNumBox txt_帐号;
        private TextNumBox txt_采购折扣;
        private TextNumBox txt_拼音码;
        private TextNumBox txt_名称;
        private TextNumBox txt_期初应付额;
        private TextNumBox txt_期初预付额;
        private MyComboBox txt_供应商分类;
        private TextNumBox txt_供应商备注;
        private TextNumBox txt_联系电话;
        private TextNumBox txt_联系电话2;
        private TextNumBox txt_联系人;
        private TextNumBox txt_税号;
        private TextNumBox txt_应付额;
        private TextNumBox txt_预付款;

        /// <summary>
        /// Tells the runtime never to inline this override.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose call, where disposing is
            // true, and only when the container exists.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // Runs whether or not disposing is true, so the base form always releases its own
            // resources.
            base.Dispose(disposing);
        }
    }
}
