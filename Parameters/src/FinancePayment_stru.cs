using System;
using Parameters;


namespace Parameters
{
    /// <summary>
    /// 单票付款信息
    /// </summary>
    public class stru_单票付款信息
    {
        /// <summary>
        /// 患者票，或者供应汇票的ID
        /// </summary>
        public int 票ID;

        /// <summary>
        /// 付款额
        /// </summary>
        public decimal 付款额;

        /// <summary>
        /// 优惠额
        /// </summary>
        public decimal 优惠额;
    }

    /// <summary>
    /// 付款参数
    /// </summary>
    public class stru_付款参数集
    {
        /// <summary>
        /// 付款对象ID
        /// </summary>
        public int 顾客或供应商ID;

        /// <summary>
        /// 资产分类ID，如果付到货款的话应该有
        /// </summary>
        public int 资产分类ID;

        /// <summary>
        /// 付款方式，如 现金卡银行转账
        /// </summary>
        public string 付款方式;

        /// <summary>
        /// 是否使用预付金额
        /// </summary>
        public bool 使用预付款;

        /// <summary>
        /// 客户或供应商
        /// </summary>
        public string 顾客或供应商;

        /// <summary>
        /// 付款金额
        /// </summary>
        public decimal 金额;

        /// <summary>
        /// 优惠额
        /// </summary>
        public decimal 优惠额;

        /// <summary>
        /// 付款人
        /// </summary>
        public string 付款人;

        /// <summary>
        /// 收款人
        /// </summary>
        public string 收款人;

        /// <summary>
        /// 备注
        /// </summary>
        public string 备注;

        /// <summary>
        /// 付款日期
        /// </summary>
        public System.DateTime 日期;

        /// <summary>
        /// 财务记录类型
        /// </summary>
        public enumFinanceRec 财务记录类型;

        /// <summary>
        /// 票付款信息，当付到订单的时候可能需要指定这个付款信息
        /// </summary>
        public stru_单票付款信息[] 票付款明细;
    }

    /// <summary>
    /// 付款返回
    /// </summary>
    public class stru_付款返回
    {
        /// <summary>
        /// Result of one payment call: a message for the caller, plus the ID of the payment record
        /// written.
        /// </summary>
        public string strMsg;
        /// <summary>
        /// This is a plain int, so it stays 0 unless the payment code assigns it. Callers should
        /// read strMsg before relying on this ID.
        /// </summary>
        public int Int_付款记录ID;

    }
}
