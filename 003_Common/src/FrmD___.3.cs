using System.Windows.Forms;
using Frame.Class;
using Parameters;
using Frame;
using Frame.Class;


namespace Common
{
    public partial class FrmD_合并 : FrmBaseDialog
    {

        /// <summary>
        /// Stays null unless the designer adds components that need a container, which is why
        /// Dispose checks it first.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Frame.MyControls.LableLine txt_合并后数量;
        private MyComboBox cb_选择上级商品;
        private MyComboBox cb_单位_上级商品;
        private System.Windows.Forms.Label lb_合并后数量说明;
        private TextNumBox txt_拆分比例;
        private TextNumBox txt_合并数量;
        private TextNumBox txt_售价_上级商品;
        private TextNumBox txt_规格_上级商品;
        private Frame.MyControls.LableLine lb_售价_上级商品;
        private System.Windows.Forms.Label lb_合并数量;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel_当前商品;
        private Frame.MyControls.LableLine lb_售价_当前商品;
        private Frame.MyControls.LableLine lb_单位_当前商品;
        private Frame.MyControls.LableLine lb_规格_当前商品;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label lb_品名_当前商品;
        private Frame.MyControls.LableLine lb_单位_上级商品;
        private Frame.MyControls.LableLine lb_规格_上级商品;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label lb_换算说明_上级商品;
        private System.Windows.Forms.Label label22;
        private btn_SmallDoc btn_编辑单位_下级商品;
        private DevComponents.DotNetBar.PanelEx panel_设置转换规则;
        private Frame.MyControls.LableLine txt_数量_当前商品;
        private MyComboBox cb_仓库_当前商品;
        private Frame.MyControls.LableLine txt_仓库_当前商品;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel_上级商品;
        private DevComponents.DotNetBar.LabelX labelX1;
        private System.Windows.Forms.Label lb_说明_选择上级商品;
        private Frame.MyControls.LableLine lb_拆分比例;
        private DevComponents.DotNetBar.ButtonX btn_编辑上级商品;
        private System.Windows.Forms.Label lb_当前商品_单位;
        private System.Windows.Forms.CheckBox chk_指定批次;

        public o_Goods _oGoods_当前商品;
        public o_Lib _oLib;
        public o_NowLib nowLib;
        private o_GoodsBili _oGoodsBili;
        private o_Goods _oGoods_上级商品;
        /// <summary>
        /// Starts as false, so permission to view cost and profit counts as absent until assigned.
        /// </summary>
        private bool _IsHave_进价利润查看权;

        /// <summary>
        /// Standard Windows Forms dispose pattern: disposing is true only when called through
        /// Dispose(), not from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on explicit disposal; during finalization they
            // may already be finalized and must not be touched.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs in every case, even when components is null, so the base form still releases
            // its own resources.
            base.Dispose(disposing);
        }
    }
}
