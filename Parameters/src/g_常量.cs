namespace Parameters
{
    /// <summary>
    /// 常量: 序列号状态, 入库/调库方式 and the add/deduct mode of the serial-number checks (ShangPin.序列号).
    /// </summary>
    public static class g_常量
    {
        /// <summary>商品序列号表.状态 of a serial that is in stock</summary>
        public const string int_In = "在库";
        /// <summary>the add/deduct modes as XiaoShou's sale approval passes them to Save_SoldalixOut_序列号</summary>
        public const string str_增减_直接增加 = "退入";
        public const string str_增减_直接扣除 = "销售";
        public const string str_入库方式_采购 = "采购";
        public const string str_入库方式_调出 = "调出";
        public const string str_入库方式_调类_调出 = "调出";
        public const string str_入库方式_调类_退货 = "退货";
        public const string str_调库方式_调库 = "调库";
        public const string str_调库方式_调整序列号 = "调整序列号";
        /// <summary>the mode of 调库管理.AuditingPiaoTo that brings the goods into the target warehouse</summary>
        public const string str_调库方式_调类_调价_调功能 = "调拨";
    }

    /// <summary>Column names of 调价记录 (o_PriceChange.Mapping).</summary>
    public static class sys_PriceChange
    {
        public const string 调价记录ID = "调价记录ID";
        public const string 商品ID = "商品ID";
        public const string 操作员 = "操作员";
        public const string 日期 = "日期";
        public const string 时间 = "时间";
        public const string 调前进价 = "调前进价";
        public const string 调后进价 = "调后进价";
        public const string 当时数量 = "当时数量";
        public const string 当时金额 = "当时金额";
        public const string 备注 = "备注";
    }
}

namespace Parameters.Constant_Enum
{
    /// <summary>财务帐户 of a FinanceRecordRule (written by name)</summary>
    public enum enumFinance_Account { 采购, 销售 }

    /// <summary>direction of the balance change (written by name)</summary>
    public enum enumFinance_Operation { 增大 }

    /// <summary>来源 of a payment record (written by name)</summary>
    public enum enumFinance_Source { 销售单, 销售退货单, 采购单, 采购退货单, 顾客汇款, 供应商汇款, 期初顾客欠款, 期初供应商欠款 }
}
