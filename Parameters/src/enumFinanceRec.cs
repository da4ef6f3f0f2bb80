namespace Parameters
{
    /// <summary>
    /// 财务记录类型: which kind of money record a payment dialog or FinanceRecordRule handles.
    /// </summary>
    public enum enumFinanceRec
    {
        FinanceRec_供应商付款, FinanceRec_客户收款, _期初付款, 付客户欠款, 付款, 供应商_应付, 供应商_期初, 供应商_退货, 供应商_采购, 供应商_预付, 供应商预付单, 借出借款, 客户预付款, 应付票, 应付账款, 应收帐款, 应收票, 应收账款, 收款, 现金, 订金付款, 购货付款, 赊销还款, 采购付款, 采购入库, 采购退库, 采购退货收款, 销售收款, 顾客_应收, 顾客_期初, 顾客_退货, 顾客_销售, 顾客_预收, 顾客预收款, 预收款收取
    }
}
