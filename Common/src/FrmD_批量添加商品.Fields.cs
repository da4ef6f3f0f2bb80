/*
 * Declares the controls and state of the FrmD_批量添加商品 dialog, which derives from FrmBaseDialog. The
 * controls are a DotNetBar tab control with four tab panels, each holding labels and TextNumBox
 * inputs, plus two radio buttons on one of them. Public fields such as _strType, _oGoods,
 * _oNowLib, _sCustomerID, two permission flags and dec_折扣 can be set directly from outside the
 * form. Dispose releases the component container before the base dialog cleans up.
 */
using System.Windows.Forms;
using Frame;
using System.Data.SqlClient;
using Parameters;
using RightManage;

namespace Common
{
    public partial class FrmD_批量添加商品 : FrmBaseDialog
    {
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.TabControl tab_Main;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private System.Windows.Forms.Label lb_进价_入库;
        private TextNumBox txt_进价_入库;
        private System.Windows.Forms.Label lb_数量_入库;
        private TextNumBox txt_数量_入库;
        private System.Windows.Forms.Label lb_批号_入库;
        private TextNumBox txt_批号_入库;
        private DevComponents.DotNetBar.TabItem tabItem_采购入库;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private TextNumBox txt_数量_调库;
        private System.Windows.Forms.Label label3;
        private DevComponents.DotNetBar.TabItem tabItem_调库;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private System.Windows.Forms.Label label1;
        private TextNumBox txt_单价_出库;
        private System.Windows.Forms.Label label2;
        private TextNumBox txt_数量_出库;
        private DevComponents.DotNetBar.TabItem tabItem_销售出库;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel4;
        private DevComponents.DotNetBar.TabItem tabItem_订单;
        private System.Windows.Forms.Label label4;
        private TextNumBox txt_价格_订单;
        private System.Windows.Forms.Label label5;
        private TextNumBox txt_数量_订单;
        private System.Windows.Forms.RadioButton rb_赠品销售;
        private System.Windows.Forms.RadioButton rb_正常销售;

        /// <summary>
        /// Public so the caller can assign the operation type directly; en_操作类型 is nested in this
        /// class.
        /// </summary>
        public FrmD_批量添加商品.en_操作类型 _strType;
        public o_Goods _oGoods;
        public o_NowLib _oNowLib;
        public string _sCustomerID;
        private o_Customer _oCustomer;
        /// <summary>
        /// Two of the three permission flags are public and settable from outside; _IsHave_赠品销售权 is
        /// private.
        /// </summary>
        public bool _IsHave_低于进价销售权;
        public bool _IsHave_修改销售价权;
        private bool _IsHave_赠品销售权;
        /// <summary>
        /// No access modifier is given, so this grid reference is private.
        /// </summary>
        DataGridView _dgv_Main;
        public decimal dec_折扣;

        public bool _IS清空商品ID为空;//批量入库是保留还是清空医院入库对应的商品ID  true  清空 false保留

        /// <summary>
        /// Holds a delegate of the nested BoiledEventHandler type.
        /// </summary>
        private FrmD_批量添加商品.BoiledEventHandler _boiledHandler;

        #region C  构造

        #endregion

        #region M  函数

        protected override void Dispose(bool disposing)
        {
            // The null check skips disposal when no component container exists. base.Dispose runs
            // whether or not disposing is true, so the base form always releases its own
            // resources.
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        #endregion
    }
}
