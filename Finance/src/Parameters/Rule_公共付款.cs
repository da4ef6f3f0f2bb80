/*
 * Turns a finance record type into the settings a payment dialog reads: whose account it is, the
 * window title, the label for the amount due, and flags for debt, discount, zero payment, typed-in
 * discount and a sign limit. The constructor compares the type against each known value in turn
 * and hands the matching row of values to setAll, which copies them into the public fields.
 * Callers read the fields directly after construction, so nothing changes them later.
 */
namespace Parameters
{
    public class Rule_公共付款
    {
        /// <summary>
        /// Kept even when no branch matches, so a caller can still see which type was asked for.
        /// </summary>
        public enumFinanceRec thisPayType;

        public string 顾客或供应商;
        public string 付款窗口标题;
        public string 应收付额显示文字;
        public bool is允许欠款;

        public bool is允许优惠;
        /// <summary>
        /// Only two values are set here: "等于" for the bill, account, plain payment and receipt
        /// types, and "限非负" for opening balances, prepayments and purchase payments or returns.
        /// </summary>
        public string 输入正负限制;

        public bool is允许0付款;
        public bool Is优惠手输入;

        /// <summary>
        /// Record types the callers pass (bills, accounts, opening balances, prepayments, purchase
        /// payments); any other value leaves the strings null and every flag false.
        /// </summary>
        public Rule_公共付款(enumFinanceRec IniPayType)
        {
            this.thisPayType = IniPayType;
            if (enumFinanceRec.应付票 == IniPayType)
            {
                // Only the two bill types enable typed-in discounts.
                setAll("供应商", "应  付  票", "应付票", false, "等于", false, false, true);
            }
            else if (enumFinanceRec.应收账款 == IniPayType)
            {
                setAll("顾客", "应 收 账 款", "应收额", false, "等于", false, false, false);
            }
            else if (enumFinanceRec.应付账款 == IniPayType)
            {
                // Among the 等于 types, only this one also allows discounts and zero payment.
                setAll("供应商", "应 付 账 款", "应付额", true, "等于", true, true, false);
            }
            else if (enumFinanceRec.付款 == IniPayType)
            {
                setAll("供应商", "付   款", "应付额", true, "等于", false, true, false);
            }
            else if (enumFinanceRec.应收票 == IniPayType)
            {
                setAll("顾客", "应  收  票", "应付额", false, "等于", false, false, true);
            }
            else if (enumFinanceRec.收款 == IniPayType)
            {
                setAll("顾客", "收   款", "净收款", false, "等于", false, false, false);
            }
            else if (enumFinanceRec.预收款收取 == IniPayType)
            {
                setAll("顾客", "期 初 收 款", "应收额", true, "限非负", true, false, false);
            }
            else if (enumFinanceRec.顾客预收款 == IniPayType)
            {
                setAll("顾客", "顾 客 预 收 款", "预收额", false, "限非负", false, false, false);
            }
            else if (enumFinanceRec._期初付款 == IniPayType)
            {
                // The opening-balance payment from Frm_SuppliePiaoPay allows debt and discounts
                // but not a zero payment.
                setAll("供应商", "期 初 付 款", "应付额", true, "限非负", true, false, false);
            }
            else if (enumFinanceRec.供应商预付单 == IniPayType)
            {
                setAll("供应商", "供 应 商 预 付", "预付额", false, "限非负", false, false, false);
            }
            else if (enumFinanceRec.采购入库 == IniPayType || enumFinanceRec.采购付款 == IniPayType || enumFinanceRec.购货付款 == IniPayType)
            {
                // The three purchase types share one rule. Its flags match 应付账款, but it uses the
                // non-negative limit.
                setAll("供应商", "采 购 付 款", "应付额", true, "限非负", true, true, false);
            }
            else if (enumFinanceRec.采购退库 == IniPayType || enumFinanceRec.采购退货收款 == IniPayType)
            {
                setAll("供应商", "采 购 退 货 收 款", "应收额", true, "限非负", true, true, false);
            }
        }

        /// <summary>
        /// Arguments are positional: party, title, amount label, debt, sign limit, discount, zero
        /// payment, typed-in discount. Swapped bools still compile, so keep this order in every
        /// call.
        /// </summary>
        private void setAll(string 顾客或供应商_, string 付款窗口标题_, string 应收付额显示文字_, bool is允许欠款_, string 输入正负限制_, bool is允许优惠_, bool is允许0付款_, bool Is_优惠手输入_)
        {
            顾客或供应商 = 顾客或供应商_;
            付款窗口标题 = 付款窗口标题_;
            应收付额显示文字 = 应收付额显示文字_;
            输入正负限制 = 输入正负限制_;


            is允许0付款 = is允许0付款_;
            is允许欠款 = is允许欠款_;
            is允许优惠 = is允许优惠_;
            Is优惠手输入 = Is_优惠手输入_;
        }
    }
}
