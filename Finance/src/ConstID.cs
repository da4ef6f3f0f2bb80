/*
 * Keeps string constants that name data columns, grouped by the table they come from; code that
 * reads those rows by name has to match these exact texts.
 */
namespace Finance
{
    /// <summary>
    /// 查询异常应收用到的列名（顾客表、异常表和顾客往来明细的列）
    /// </summary>
    internal static class ConstID
    {
        #region 顾客表
        public const string _顾客ID = "顾客ID";
        /// <summary>
        /// The value names the barcode column, not a numbered one.
        /// </summary>
        public const string _编号 = "条码";
        /// <summary>
        /// Points at the column for the customer's latest purchase date.
        /// </summary>
        public const string _购货日期 = "最近消费日期";
        public const string _应收额 = "应收额";
        /// <summary>核对时加在统计额上的期初部分</summary>
        public const string _已冲应收 = "期初欠款额";
        #endregion

        #region 异常表
        public const string _统计应收额 = "统计应收额";
        #endregion

        #region 顾客往来明细（db_YingSF_rec.FindBy_顾客ID）
        public const string _金额 = "金额";
        public const string _增加 = "增加";
        public const string _减少 = "减少";
        public const string _已冲运费 = "已冲运费";
        public const string _序号 = "序号";
        #endregion
    }
}
