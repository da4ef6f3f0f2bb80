/*
 * Declares the controls and state of a customer-entry dialog built on FrmBaseDialog, and overrides
 * its disposal. The controls are Windows Forms, DevComponents and Frame controls for each customer
 * attribute, plus a two-tab layout with a grid, buttons and combo boxes. Dispose releases the
 * component container and then hands off to the base dialog.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Parameters;
using Frame;
using RightManage;

namespace Common
{
    public partial class FrmD_InputCustomer : FrmBaseDialog
    {
        /// <summary>
        /// Container for non-control components. It is the only object Dispose releases directly,
        /// and Dispose tolerates it being null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lb_顾客名称;
        private System.Windows.Forms.Label lb_拼音码;
        private Frame.TextNumBox txt_拼音码;
        private System.Windows.Forms.Label lb_条码;
        private Frame.TextNumBox txt_条码;
        private System.Windows.Forms.Label lb_证件号码;
        private Frame.TextNumBox txt_证件号码;
        private System.Windows.Forms.Label lb_顾客类型;
        private System.Windows.Forms.Label lb_积分;
        private Frame.TextNumBox txt_积分;
        private System.Windows.Forms.Label lb_应收额;
        private Frame.TextNumBox txt_应收额;
        private System.Windows.Forms.Label lb_开户日期;
        private System.Windows.Forms.Label lb_联系电话;
        private Frame.TextNumBox txt_联系电话;
        private System.Windows.Forms.Label lb_顾客地址;
        private Frame.TextNumBox txt_顾客地址;
        private System.Windows.Forms.Label lb_顾客备注;
        private Frame.TextNumBox txt_顾客备注;
        private System.Windows.Forms.Label lb_Msg;
        private System.Windows.Forms.Label lb_所属区域;
        private Frame.TextNumBox txt_期初应收额;
        private System.Windows.Forms.Label lb_期初应收额;
        private MyComboBox cb_顾客类型;
        private System.Windows.Forms.Label lb_折扣;
        private Frame.MyControls.LableLine txt_折扣;
        private System.Windows.Forms.CheckBox chk_是否允许欠款;
        private System.Windows.Forms.CheckBox chk_已停用;
        private MyComboBox txt_所属区域;
        private System.Windows.Forms.Label lb_默认顾客;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private btn_SmallDoc btn_小资料;
        /// <summary>
        /// The four DataGridViewTextBoxColumn fields named 信息ID, 顾客ID, 名称 and 信息 are typed as text
        /// columns, so any value they display is rendered as text.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private DevComponents.DotNetBar.ButtonX btn_删除;
        private DevComponents.DotNetBar.ButtonX btn_新增;
        private DevComponents.DotNetBar.ButtonX btn_修改;
        private System.Windows.Forms.DataGridViewTextBoxColumn 信息ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 信息;
        /// <summary>
        /// Two TabControlPanel fields and two TabItem fields follow this DevComponents TabControl;
        /// their names pair as 顾客资料/顾客 and 附加信息/附加信息.
        /// </summary>
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel_顾客资料;
        private DevComponents.DotNetBar.TabItem tabItem_顾客;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel_附加信息;
        private DevComponents.DotNetBar.TabItem tabItem_附加信息;
        private Frame.TextNumBox txt_预收款;
        private System.Windows.Forms.Label lb_预收款;
        private DevComponents.DotNetBar.ButtonX btn_顾客类型;
        private Frame.MyControls.LableLine txt_分类;
        private DevComponents.DotNetBar.ButtonX btn_分类;
        private System.Windows.Forms.Label lb_分类;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_生日;
        private DevComponents.DotNetBar.ButtonX btn_生成拼音码;
        /// <summary>
        /// The four ComboItem fields after this combo box are DevComponents editor items, not plain
        /// strings: 售价, 参考售价1, 参考售价2 and 参考售价3.
        /// </summary>
        private MyComboBox cb_选定价格;
        private DevComponents.Editors.ComboItem 售价;
        private DevComponents.Editors.ComboItem 参考售价1;
        private DevComponents.Editors.ComboItem 参考售价2;
        private DevComponents.Editors.ComboItem 参考售价3;
        private Frame.TextNumBox txt_传真;
        private System.Windows.Forms.Label label1;
        private Frame.TextNumBox txt_联系电话2;
        private System.Windows.Forms.Label label10;
        private Frame.TextNumBox txt_QQ;
        private System.Windows.Forms.Label label8;
        private Frame.TextNumBox txt_Email;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label12;
        private MyComboBox cb_默认业务员;
        private System.Windows.Forms.Label label11;
        private MyComboBox cb_默认付款方式;
        private Frame.TextNumBox txt_联系人;
        private System.Windows.Forms.Label label9;
        private Frame.TextNumBox txt_累计积分;
        private System.Windows.Forms.Label label13;
        private Frame.TextNumBox txt_累计消费金额;
        private System.Windows.Forms.Label label14;
        private Frame.TextNumBox txt_欠款限额;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.CheckBox chk_是否积分;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_开户日期;
        private Frame.TextNumBox txt_顾客名称;
        private System.Windows.Forms.Label label16;
        private Frame.TextNumBox txt_期初预收额;
        private System.Windows.Forms.Label label6;

        /// <summary>
        /// These four fields are public, so code outside the class can read or replace them
        /// directly. As reference-type fields, they stay null until something assigns them.
        /// </summary>
        public string _strOperatorType;
        public o_Customer _oCustomer;
        public string _CustomerTreeNumber;
        public string _CustomerTreeText;
        /// <summary>
        /// Starts as "顾客类型" for every new instance. The remaining private fields take C# defaults,
        /// so _IsHave_顾客类型编辑权 is false and _str顾客ID and ListCustomerAppend are null until assigned.
        /// </summary>
        private string _strObjectName = "顾客类型";
        private string _str顾客ID;
        private bool _IsHave_顾客类型编辑权;
        private List<o_CustomerAppend> ListCustomerAppend;
        /// <summary>
        /// disposing is true when called through Dispose() and false when called from a finalizer.
        /// Only in the first case is it valid to touch other managed objects, so the container is
        /// released only then.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs in both cases so the base dialog still releases its own resources; skipping it
            // would leave the base-class cleanup undone.
            base.Dispose(disposing);
        }
    }
}
