namespace Finance
{
    /// <summary>
    /// 财务记录的项目类型: each ITEM_ constant is the type's own name, used by Frm_FinanceRecord as the
    /// image-list key and the tree nodes' image key.
    /// </summary>
    internal static class PublicParms
    {
        public const string ITEM_借款 = "借款";
        public const string ITEM_固定资产 = "固定资产";
        public const string ITEM_库存减少 = "库存减少";
        public const string ITEM_库存增加 = "库存增加";
        public const string ITEM_库存总值 = "库存总值";
        public const string ITEM_应付款 = "应付款";
        public const string ITEM_应收款 = "应收款";
        public const string ITEM_归还借款 = "归还借款";
        public const string ITEM_归还预收款 = "归还预收款";
        public const string ITEM_成本核算 = "成本核算";
        public const string ITEM_成本费用 = "成本费用";
        public const string ITEM_支付应付款 = "支付应付款";
        public const string ITEM_支出 = "支出";
        public const string ITEM_收回应收款 = "收回应收款";
        public const string ITEM_收回预付款 = "收回预付款";
        public const string ITEM_现金 = "现金";
        public const string ITEM_管理人员 = "管理人员";
        public const string ITEM_营业收入 = "营业收入";
        public const string ITEM_计提折旧 = "计提折旧";
        public const string ITEM_资产 = "资产";
        public const string ITEM_采购 = "采购";
        public const string ITEM_银行 = "银行";
        public const string ITEM_销售 = "销售";
        public const string ITEM_预付款 = "预付款";
        public const string ITEM_预收款 = "预收款";
    }

    /// <summary>
    /// The picture of an item type, looked up by the type's name in Common's resources. The item
    /// pictures are not in the recovered sources: a type Common has no picture for gets a blank
    /// one, as the parts' image stand-ins answer (Frm_FinanceRecord adds them to its image list).
    /// </summary>
    internal static class Bitmaps
    {
        public static System.Drawing.Image GetImageByType(string sType)
        {
            return Common.CommonBiz.GetImageResource(sType) ?? new System.Drawing.Bitmap(32, 32);
        }
    }
}
