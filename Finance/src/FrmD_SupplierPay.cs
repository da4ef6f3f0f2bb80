/*
 * Holds the state of the supplier payment dialog, whose grid, payment fields and event handlers
 * are set up by InitializeComponent.
 */
using System.Windows.Forms;
using Parameters;
using Common;
using Frame;
using DevComponents.Editors;

namespace Finance
{
    public partial class FrmD_SupplierPay : FrmBaseDialog
    {
        public o_Supplier _oSupplier;
        public string _strPiaoIDs = ""; 
        public decimal _JinE_总应付金额;
        private decimal _JinE_最大优惠;
        /// <summary>
        /// Starts false, so nothing is printed unless code sets it.
        /// </summary>
        public bool _IsPrint = false;
        public stru_付款参数集 stru_付款信息;
        private int _ID_经营分类;
        private os_Finance_ZiChan _osFinance_ZiChan;
        private int _payType;
        private decimal _payMoney;  
    }
}
