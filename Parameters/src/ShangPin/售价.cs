/*
 * Works out selling prices and discount factors for a goods item and a customer from the global
 * pricing settings, checks a sale price against price limits, and picks a default inbound price.
 * Compute_销售价格 loads the goods and customer and hands the global scheme and rule to Compute_售价.
 * That method tries the special price, then the customer's history price, then the discount or
 * chosen-price helper, and otherwise uses the retail price. return_折扣 uses the same priority rules
 * but returns only the factor. The check methods return message text, and an empty string means
 * the price passed.
 */
using System.Windows.Forms;
using Frame;


namespace Parameters.ShangPin
{
    public static class 售价
    {
        #region 折扣相关

        /// <summary>
        /// 获取指定商品对应顾客的折扣情况
        /// </summary>
        /// <param name="oGoods"> 商品对象 </param>
        /// <param name="oCustomer"> 顾客对象 </param>
        /// <returns> 折扣 </returns>
        public static decimal return_折扣(o_Goods oGoods, o_Customer oCustomer)
        {
            // Any scheme other than "固定折扣" gives factor 1, meaning no discount.
            if (Frame.global_Set.is_售价方案 != "固定折扣") { return 1; }

            string str_规则 = Frame.global_Set.str_折扣规则;

            decimal 商品折扣 = oGoods.商品折扣;
            // Zero means no customer-type discount is set. It stays 0 when the customer is null,
            // its type ID is zero or less, or the type is not found.
            decimal 折扣 = 0;

            //获取该顾客的类别所设置的折扣
            if (oCustomer != null && oCustomer.顾客类型ID > 0)
            {
                o_CustomerType o_kh = biz_CustomerType.Query_oByID(oCustomer.顾客类型ID.ToString());
                if (o_kh != null) { 折扣 = o_kh.折扣; }
            }

            // A value of zero counts as not set for both discounts. An unknown rule falls through
            // to 1. Example: under 联合折扣, a goods factor of 0.9 and a type factor of 0.85 return
            // 0.85.
            switch (str_规则)
            {
                case "商品折扣优先" :
                    //判断商品是否有设置折扣
                    if (商品折扣 != 0) { return 商品折扣; }
                    if (折扣 != 0) { return 折扣; }
                    break;
                case "顾客类型优先" :
                    //判断该顾客的类别是否有设置折扣
                    if (折扣 != 0) { return 折扣; }
                    if (商品折扣 != 0) { return 商品折扣; }
                    break;
                case "联合折扣" :
                    //两者都有设置时取较低的折扣
                    if (商品折扣 != 0 && 折扣 != 0) { return 商品折扣 < 折扣 ? 商品折扣 : 折扣; }
                    if (商品折扣 != 0) { return 商品折扣; }
                    if (折扣 != 0) { return 折扣; }
                    break;
            }

            return 1;
        }

        /// <summary>
        /// 计算商品对指定客户的销售价格
        /// </summary>
        /// <param name="sCustomerID"> 客户ID </param>
        /// <param name="sGoodsID"> 商品ID </param>
        /// <returns> 销售价格 </returns>
        public static decimal Compute_销售价格(string sCustomerID , string sGoodsID)
        {
            o_Goods oGoods = biz_Goods.Query_oByID(sGoodsID);
            // When the goods cannot be found, the price is 0 rather than an error.
            if (oGoods == null) { return 0; }
            
            o_Customer oCustomer = null;
            // An ID that converts to zero or less means no customer. oCustomer then stays null,
            // and every customer-dependent step below is skipped.
            if (Frame.DataType.strToInt(sCustomerID) > 0)
            {
                oCustomer = biz_Customer.Query_oByID(sCustomerID);
            } 
            return Compute_售价(
                Frame.global_Set.is_售价方案 , 
                Frame.global_Set.str_折扣规则 , 
                oGoods , 
                oCustomer);
        }

        private static decimal Compute_售价(object str_售价方案, object str_折扣规则, object oGoods, object oCustomer)
        {
            o_Goods mo_Goods = (o_Goods)oGoods;
            o_Customer mo_Customer = (o_Customer)oCustomer;

            // A special price wins over the history price and over every pricing scheme.
            if (mo_Goods.是否特价商品 == 1) { return mo_Goods.特价; }

            //会员价格: 使用该顾客的历史购买价格
            if (Frame.global_Set.isDefaultPrice_History)
            {
                // The history price is used only for a customer who is not the default customer.
                // If no record matches this customer and goods, the scheme logic below runs
                // instead.
                if (mo_Customer != null && mo_Customer.是否默认顾客 != 1)
                {
                    o_HistoryPrice oHistoryPrice = biz_HistoryPrice.
                        Query_oByCond("顾客ID='" + mo_Customer.顾客ID.ToString() + "' and 商品ID=" + mo_Goods.商品ID.ToString());
                    if (oHistoryPrice != null) { return oHistoryPrice.购买价格; }
                }
            }

            // Under "选定价格" with no customer, and under any unknown scheme, the code falls through
            // to the retail price.
            switch ((string)str_售价方案)
            {
                case "固定折扣" :
                    return Compute_售价_折扣计算(oGoods , oCustomer , str_折扣规则);
                case "选定价格" :
                    if (mo_Customer != null)
                    {
                        return Compute_售价_选定价格(oGoods, mo_Customer.选定价格);
                    }
                    break;
            }

            return mo_Goods.零售价;
        }
        /// <summary>
        /// ( 主要用于 <see cref=" Compute_售价"/>) <br/>
        /// </summary>
        /// <param name="oGoods"> </param>
        /// <param name="oCustomer"> </param>
        /// <param name="str_折扣规则"> 枚举: "联合折扣，顾客类型优先，商品折扣优先" </param>
        /// <returns></returns>
        private static decimal Compute_售价_折扣计算(
            object oGoods, object oCustomer, object str_折扣规则)
        {
            o_Goods mo_Goods = (o_Goods)oGoods;
            // The flags record which discount actually applied, so a computed price of 0 is still
            // told apart from a discount that was never set.
            decimal 计算折扣后 = 0, 计算折价后 = 0;
            bool is有计算 = false;
            bool is有折扣 = false;

            //按商品折扣计算
            if (mo_Goods.商品折扣 != 0)
            {
                // Example: a retail price of 100 with 商品折扣 0.9 gives 90.
                计算折扣后 = mo_Goods.零售价 * mo_Goods.商品折扣;
                is有计算 = true;
            }

            //按顾客类别折扣计算
            if (oCustomer != null && ((o_Customer)oCustomer).顾客类型ID > 0)
            {
                o_CustomerType o_kh = biz_CustomerType.Query_oByID(((o_Customer)oCustomer).顾客类型ID.ToString());
                if (o_kh != null && o_kh.折扣 != 0)
                {
                    计算折价后 = mo_Goods.零售价 * o_kh.折扣;
                    is有折扣 = true;
                }
            }

            // The priority matches return_折扣, but here prices are compared instead of factors.
            // Under 联合折扣, 90 from the goods and 85 from a 0.85 type discount return 85. An
            // unrecognized rule returns the retail price.
            switch ((string)str_折扣规则)
            {
                case "商品折扣优先":
                    if (is有计算) { return 计算折扣后; }
                    if (is有折扣) { return 计算折价后; }
                    break;

                case "顾客类型优先":
                    if (is有折扣) { return 计算折价后; }
                    if (is有计算) { return 计算折扣后; }
                    break;

                case "联合折扣":
                    //两者都有时取较低的价格
                    if (is有计算 && is有折扣)
                    {
                        return 计算折扣后 < 计算折价后 ? 计算折扣后 : 计算折价后;
                    }
                    if (is有计算) { return 计算折扣后; }
                    if (is有折扣) { return 计算折价后; }
                    break;
            }

            return mo_Goods.零售价;
        }
        /// <summary>
        /// ( 主要用于 <see cref=" Compute_售价"/>) <br/>
        /// 依据选定的价格类型，计算和判断相关量
        /// </summary>
        /// <param name="oGoods">  </param>
        /// <param name="str_选价规则"> 枚举: "市场价,参考价1,参考价2,参考价3" </param>
        /// <returns></returns>
        private static decimal Compute_售价_选定价格(object oGoods, object str_选价规则)
        {
            o_Goods mo_Goods = (o_Goods)oGoods;
            // Any unlisted value, null included, reaches the default branch and returns the retail
            // price.
            switch ((string)str_选价规则)
            {
                case "市场价":
                    return mo_Goods.零售价;
                case "参考价1":
                    return mo_Goods.参考售价;
                case "参考价2":
                    return mo_Goods.参考价2;
                case "参考价3":
                    return mo_Goods.参考价3;
                default ://市场价
                    return mo_Goods.零售价;
            }
        }

        #endregion

        #region 商品采购处的一组方法
        public static string check_商品低价销售检查_固定结论(
            decimal d_进价, decimal d_卖价, decimal d_普通限价, decimal d_最低限价,
            bool is_赠品, string name_商品及规格, bool Is_不计算库存,
            bool _IsHave_低于普通限价销售权, bool _IsHave_低于进价销售权)
        {

            string str = "";
            // Gifts skip every check and get an empty string.
            if (!is_赠品)
            {
                // Because of the else-if chain, at most one message is produced. With the 普通限价
                // permission, a price of 8 against 普通限价 10 still fails the 最低限价 check if that
                // limit is 9, since no permission overrides the 最低限价 check.
                if (d_卖价 < d_普通限价 && !_IsHave_低于普通限价销售权)
                {
                    str += name_商品及规格 + "售价低于普通限价销售权等级，无法销售!\r\n";
                }
                else if (d_卖价 < d_最低限价)
                {
                    str += name_商品及规格 + "售价低于销售接收价，无法销售!\r\n";
                }
                else if (!Is_不计算库存)
                {
                    // The check against cost runs only when stock is counted and the earlier limit
                    // checks passed.
                    if (d_卖价 < d_进价 && !_IsHave_低于进价销售权)
                    {
                        str += name_商品及规格 + "售价低于进价 !\r\n";
                    }
                }
            }

            return str;
        }
        public static string check_商品低价销售检查_可选结论(
            decimal d_进价, decimal d_卖价, decimal d_普通限价, decimal d_最低限价,
            bool is_赠品, string name_商品及规格, bool Is_不计算库存)
        {

            // This variant has no permission flags and adds no line break to its message. An empty
            // result means no warning.
            string str = "";
            if (!is_赠品)
            {
                if (d_卖价 < d_普通限价)
                {
                    str += name_商品及规格 + "售价低于普通限价";
                }
                else if (!Is_不计算库存 && d_卖价 < d_进价)
                {
                    str += name_商品及规格 + "售价低于进价";
                }
            }
            return str;
        }
        #endregion

        #region 入库时入库价格的计算
        public static decimal Compute_入库价格(o_Goods oGoods)
        {
            if (oGoods == null) { return 0; }

            // "手工输入" returns 0 so the price can be typed in by hand. An unrecognized setting shows
            // a message box and also returns 0.
            switch (Frame.global_Set.type_入库价格输入) //按入库价格的输入方案取值
            {
                case "默认进价":
                    return oGoods.默认进价;

                case "最新进价":
                    // Each call creates a new data-access object to look up the latest purchase
                    // price for this goods ID.
                    db_Soldalix_In oInGoods = new db_Soldalix_In();
                    return oInGoods.Get_入库价格_最新进价(oGoods.商品ID);

                case "手工输入":
                    return 0;

                default:
                    MessageBox.Show("指定入库价格处理方式不明确!");
                    return 0;
            }
        }
        #endregion
    }
}
