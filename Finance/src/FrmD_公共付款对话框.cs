/*
 * Holds the state shared by the payment dialog's handlers: constructor arguments, the rule chosen
 * from the record type, and public fields set before showing or read after confirming.
 */
using System;
using Parameters;

namespace Finance
{
    /// <summary>
    /// 公共付款对话框的状态字段（控件在 FrmD_公共付款对话框.Designer.cs，逻辑在 FrmD_公共付款对话框.LoadAndOk.cs/.PaymentMethod.cs）
    /// </summary>
    public partial class FrmD_公共付款对话框
    {
        private enumFinanceRec _recType;

        private o_Supplier _oSupplier;
        private o_Customer _oCustomer;

        private decimal _JinE_应收付;
        /// <summary>
        /// _日期 and _str_备注 seed the controls when shown; _stru_返回参数 and _IsPrint are filled by the
        /// OK button.
        /// </summary>
        public DateTime _日期 = DateTime.Now; public string _str_备注; public stru_付款参数集 _stru_返回参数; public bool _IsPrint;

        private Parameters.Rule_公共付款 _rule;
    }
}
