/*
 * Validates and applies serial-number changes for inbound, outbound and warehouse-transfer tickets
 * against the serial stock table. Each Check_ method loads a ticket's line rows and turns each
 * into a record holding quantity, goods ID and a comma-joined serial string. It passes the list to
 * check_序列号_仓库, which returns "" on success or a message describing the first problem found. The
 * Save and 增减 methods then write to the serial stock table by adding rows with the in status,
 * deleting rows after confirming they exist in a warehouse, or modifying status and warehouse.
 * They do not repeat the count, duplicate or goods checks, so those depend on the matching check
 * having run first with the same direction.
 */
using System;
using System.Collections.Generic;

namespace Parameters.ShangPin
{
    public static class 序列号
    {
        /// <summary>
        /// 保存前，序列号检查
        /// </summary>
        /// <param name="lst_多序列号信息"></param>
        /// <param name="str_增加或删除"></param>
        /// <returns> 返回检查结果，如果为""，序列号通过，如果返回其他内容，序列号不通过，返回信息为检查结果</returns>
        private static string check_序列号(List<stru_多序列号检查> lst_多序列号信息, object str_增加或删除)
        {
            // Passing 0 turns off the warehouse filter, so step 3 compares against serial stock
            // rows from every warehouse.
            return check_序列号_仓库(lst_多序列号信息, str_增加或删除, 0);
        }

        /// <summary>
        /// 保存前，序列号检查
        /// </summary>
        /// <param name="lst_多序列号信息"></param>
        /// <param name="str_增加或删除"></param>
        /// <param name="int仓库ID"> 只有当int仓库ID>0 时，才进行仓库ID过滤，</param>
        /// <returns> 返回检查结果，如果为""，序列号通过，如果返回其他内容，序列号不通过，返回信息为检查结果</returns>
        private static string check_序列号_仓库(List<stru_多序列号检查> lst_多序列号信息, object str_增加或删除, int int仓库ID)
        {
            // An empty list is not an error: it passes steps 1 and 2 and reaches the stock
            // comparison with no serials, returning "".
            if (lst_多序列号信息 == null) return "没有与数量相对应的序列号信息";
            // The keys collect every serial across all rows of the ticket, so a repeat is caught
            // both inside one product's string and between different products.
            Dictionary<string, int> dic序列号 = new Dictionary<string, int>();
            //1.检查某一商品的多序列号中是否有相同的,
            foreach (stru_多序列号检查 temp in lst_多序列号信息)
            {
                // A row with an empty serial string skips the count check; step 2 decides whether
                // the goods allow that.
                if (temp.str_多序列号.Length < 1) continue;
                // Example: ",A1,B2," trims to "A1,B2" and splits into two serials. Quantity -2
                // also matches, because the absolute value is compared, so negative-quantity rows
                // are accepted. "A1,,B2" gives three entries, one of them empty.
                string[] arr_所有序列号 = temp.str_多序列号.Trim(new char[] { ',' }).Split(new char[] { ',' });
                int int_所有序列号 = arr_所有序列号.Length;
                // A string of only commas trims to "" and Split returns one empty entry; this
                // makes it count as zero serials instead of one.
                if (int_所有序列号 == 1 && arr_所有序列号[0] == "") int_所有序列号 = 0;
                if (int_所有序列号 != Math.Abs(temp.deci_数量))
                    return Biz_Common.get_商品信息提示(string.Concat("商品的序列号数量与数量不相符，应该为【", Math.Abs(temp.deci_数量).ToString("0"), "】"), temp.Int_商品ID);
                foreach (string temp2 in arr_所有序列号)
                {
                    try
                    {
                        // Dictionary.Add throws on an existing key, and the catch turns the first
                        // repeated serial into a message naming it and the goods. The stored value
                        // is never read; only the keys matter.
                        dic序列号.Add(temp2, 0);
                    }
                    catch
                    {
                        return Biz_Common.get_商品信息提示(string.Concat("商品中有重复的序列号【", temp2, "】，不能保存"), temp.Int_商品ID);
                    }
                }
            }
            //2.检查某一商品是否属于启用序列号，是否序列号信息与启用信息相同
            Dictionary<int, o_Goods> dic商品信息 = new Dictionary<int, o_Goods>();
            string temp多 = "";
            foreach (stru_多序列号检查 temp in lst_多序列号信息)
            {
                // Builds an ID list such as "12,15," for a single IN query; IDs are integers, so
                // only digits and commas enter the condition.
                temp多 += temp.Int_商品ID.ToString() + ",";
            }
            if (temp多.Length > 0)
            {
                os_Goods os商品信息 = biz_Goods.Query_osByCond("商品ID in (" + temp多.Trim(new char[] { ',' }) + ")");
                if (os商品信息 != null && os商品信息.objs != null)
                {
                    foreach (o_Goods temp in os商品信息.objs)
                    {
                        // Keys the fetched goods by 商品ID for the per-row lookups below.
                        dic商品信息.Add(temp.商品ID, temp);
                    }
                }
            }
            foreach (stru_多序列号检查 temp in lst_多序列号信息)
            {
                try
                {
                    // If a row's goods ID was not returned by the query, the indexer throws, and
                    // the catch reports it. A flag of 1 requires serials and 0 forbids them; any
                    // other flag value passes.
                    if (dic商品信息[temp.Int_商品ID].启用序列号 == 1 && temp.str_多序列号.Length < 1)
                        return dic商品信息[temp.Int_商品ID].品名 + "需要输入序列号，但未输入";
                    else if (dic商品信息[temp.Int_商品ID].启用序列号 == 0 && temp.str_多序列号.Length > 0)
                        return dic商品信息[temp.Int_商品ID].品名 + "不需要输入序列号，但已输入";
                }
                catch
                {
                    return Biz_Common.get_商品信息提示("检查商品是否在商品库存在是否需要某序列号发生错误", temp.Int_商品ID);
                }
            }
            //3.检查序列号在库存表中的情况
            string temp411 = "1=1";
            if (int仓库ID > 0)
            {
                temp411 = temp411 + " and 仓库ID=" + int仓库ID.ToString();
            }
            // Loads all matching serial stock rows into memory and maps each serial to true when
            // its status is int_In and false otherwise.
            os_NowLib_serial os库存表 = biz_NowLib_serial.Query_osByCond(temp411);
            Dictionary<string, bool> dic库存 = new Dictionary<string, bool>();
            if (os库存表 != null && os库存表.objs != null)
            {
                foreach (o_NowLib_serial temp in os库存表.objs)
                {
                    dic库存.Add(temp.序列号, temp.状态 == g_常量.int_In); //是orOut为false,是orIn为true;
                }
            }
            // The direction is compared as a string. Any other value, including "", skips both
            // branches, so only steps 1 and 2 apply. For an add, a serial that already has a stock
            // row in any status is rejected.
            if ((string)str_增加或删除 == g_常量.str_增减_直接增加)
            {
                foreach (string temp in dic序列号.Keys)
                {
                    if (dic库存.ContainsKey(temp)) return "序列号【" + temp + "】在库存表中已存在，不能重复添加";
                }
            }
            // For a deduction, each serial must have a stock row, and the check passes only when
            // that row's status is not int_In.
            if ((string)str_增加或删除 == g_常量.str_增减_直接扣除)
            {
                foreach (string temp in dic序列号.Keys)
                {
                    if (!dic库存.ContainsKey(temp)) return "在库存表中不存在序列号" + temp;
                    else if (dic库存[temp]) return "序列号【" + temp + "】在库存表中已为入库状态，不能进行出库操作";
                }
            }
            // "" is the success value that every caller tests for.
            return "";
        }

        /// <summary>
        /// 进货和调入时，序列号检查
        /// </summary>
        /// <param name="int_入库票ID"></param>
        /// <param name="str入库方式"></param>
        /// <param name="is_反审核"></param>
        /// <returns> 成功返回“”，不成功返回信息</returns>
        public static string Check_InLib_序列号(int int_入库票ID, string str入库方式, bool is_反审核)
        {
            List<stru_多序列号检查> lst序列号信息检查 = new List<stru_多序列号检查>();
            string str增加或删除;
            // Loads every line of the inbound ticket; each line becomes one check record below.
            os_Soldalix_In o = biz_Soldalix_In.Query_osByCond("入库票ID=" + int_入库票ID.ToString());
            // A missing or empty ticket has nothing to check and is reported as passing.
            if (o == null || o.objs == null) return "";
            if (o.objs.Length < 1) return "";
            o_Soldalix_In[] arrSoldalix = o.objs;
            for (int f = 0; f < arrSoldalix.Length; f++)
            {
                o_Soldalix_In oSoldalixIn = arrSoldalix[f];
                stru_多序列号检查 str多序列信息 = new stru_多序列号检查();
                str多序列信息.deci_数量 = oSoldalixIn.数量;
                str多序列信息.Int_商品ID = oSoldalixIn.商品ID;
                str多序列信息.str_多序列号 = oSoldalixIn.序列号;
                lst序列号信息检查.Add(str多序列信息);
            }
            // Stays "" if the method matches none of the four constants, which makes the stock
            // comparison in check_序列号_仓库 a no-op.
            str增加或删除 = "";
            //.采购和退货时，如果是反审核时，应该是扣除序列号，审核时为增加序列号，调出时相反
            if (is_反审核)
            {
                // Example: auditing a purchase adds serials, so each must be absent from the stock
                // table in all warehouses. Reversing that audit deducts them instead, and
                // transfer-out methods take the opposite direction in both cases.
                if (g_常量.str_入库方式_调类_退货 == str入库方式 || g_常量.str_入库方式_采购 == str入库方式)
                {
                    str增加或删除 = g_常量.str_增减_直接扣除;
                }
                if (g_常量.str_入库方式_调出 == str入库方式 || g_常量.str_入库方式_调类_调出 == str入库方式)
                {
                    str增加或删除 = g_常量.str_增减_直接增加;
                }
            }
            else
            {
                if (g_常量.str_入库方式_调类_退货 == str入库方式 || g_常量.str_入库方式_采购 == str入库方式)
                {
                    str增加或删除 = g_常量.str_增减_直接增加;
                }
                if (g_常量.str_入库方式_调出 == str入库方式 || g_常量.str_入库方式_调类_调出 == str入库方式)
                {
                    str增加或删除 = g_常量.str_增减_直接扣除;
                }
            }
            // No warehouse filter is applied for inbound tickets.
            return check_序列号(lst序列号信息检查, str增加或删除);
        }

        /// <summary>
        /// 进货和调入时
        /// </summary>
        /// <param name="oSoldalixIn"></param>
        /// <param name="Int_仓库ID"></param>
        /// <param name="str_增加或删除"></param>
        /// <returns></returns>
        public static string SoldalixIn_增减序列号(o_Soldalix_In oSoldalixIn, int Int_仓库ID, string str_增加或删除)
        {
            // Each non-empty serial becomes a stock row with the in status, the given warehouse
            // and the line's cost price. The loop stops at the first failed Add without undoing
            // rows it already added.
            if (str_增加或删除 == g_常量.str_增减_直接增加)
            {
                //要保存的序列号信息
                string[] arr_序列号 = oSoldalixIn.序列号.Trim(new char[] { ',' }).Split(new char[] { ',' });
                for (int f = 0; f < arr_序列号.Length; f++)
                {
                    string str_序列号 = arr_序列号[f];
                    // Skips the empty entries that doubled commas produce.
                    if (str_序列号 == "") continue;
                    o_NowLib_serial var库存信息 = new o_NowLib_serial();
                    var库存信息.商品ID = oSoldalixIn.商品ID;
                    var库存信息.序列号 = str_序列号;
                    var库存信息.仓库ID = Int_仓库ID;
                    var库存信息.进价 = oSoldalixIn.进价;
                    var库存信息.状态 = g_常量.int_In;
                    if (biz_NowLib_serial.Add(var库存信息))
                    {
                        continue;
                    }
                    return "库存序列号保存发生错误";
                }
            }
            // Before deleting, confirms the serial exists in this particular warehouse, because
            // Delete is given the serial alone.
            if (str_增加或删除 == g_常量.str_增减_直接扣除)
            {
                //要删除的序列号信息
                string[] arr_序列号 = oSoldalixIn.序列号.Trim(new char[] { ',' }).Split(new char[] { ',' });
                for (int f = 0; f < arr_序列号.Length; f++)
                {
                    string str序列号 = arr_序列号[f];
                    if (str序列号 == "") continue;
                    string[] arr_num = new string[5];
                    arr_num[0] = "仓库ID=";
                    arr_num[1] = Int_仓库ID.ToString();
                    arr_num[2] = " and 序列号='";
                    // Doubling single quotes lets the serial sit inside the quoted SQL literal in
                    // the condition.
                    arr_num[3] = str序列号.Replace("'", "''");
                    arr_num[4] = "'";
                    string strCondition = string.Concat(arr_num);
                    if (biz_NowLib_serial.Query_oByCond(strCondition) == null)
                    {
                        return "库存中没有找到该仓库的序列号(" + str序列号 + ")";
                    }
                    else if (biz_NowLib_serial.Delete(str序列号))
                    {
                        continue;
                    }
                    return "库存序列号修改发生错误";
                }
            }
            return "";
        }


        /// <summary>
        /// 出库时检查序列号
        /// </summary>
        /// <param name="int销售票ID"></param>
        /// <param name="str_增加或删除"></param>
        /// <returns></returns>
        public static string Check_OutLib_序列号(int int销售票ID, string str_增加或删除)
        {
            // There is no length check here, unlike the inbound and transfer checks, so an empty
            // line array still reaches check_序列号 and returns "". The direction comes straight from
            // the caller.
            os_Soldalix_Out o = biz_Soldalix_Out.Query_osByCond("销售票ID=" + int销售票ID.ToString());
            List<stru_多序列号检查> o序列号检查 = new List<stru_多序列号检查>();
            if (o == null || o.objs == null) return "";
            o_Soldalix_Out[] arrSoldalix =o.objs;
            for (int f = 0; f < o.objs.Length; f++)
            {
                o_Soldalix_Out p = arrSoldalix[f];
                 stru_多序列号检查 q = new stru_多序列号检查();
                 q.deci_数量 = p.数量;
                 q.Int_商品ID = p.商品ID;
                 q.str_多序列号 = p.序列号;
                 o序列号检查.Add(q);
            }
            return check_序列号(o序列号检查, str_增加或删除);

        }

        /// <summary>
        /// 出库单保存序列号
        /// </summary>
        /// <param name="oSoldalixOut"></param>
        /// <param name="str_增加或删除"></param>
        /// <returns></returns>
        public static string Save_SoldalixOut_序列号(o_Soldalix_Out oSoldalixOut, string str_增加或删除)
        {
            // Works like SoldalixIn_增减序列号, but the warehouse and cost price come from the outbound
            // line itself rather than from parameters.
            if (str_增加或删除 == g_常量.str_增减_直接增加)
            {
                //要保存的序列号信息
                string[] arr_序列号 = oSoldalixOut.序列号.Trim(new char[] { ',' }).Split(new char[] { ',' });
                foreach (string str_序列号 in arr_序列号)
                {
                    if (str_序列号 == "") continue;
                    o_NowLib_serial var库存信息 = new o_NowLib_serial();
                    var库存信息.商品ID = oSoldalixOut.商品ID;
                    var库存信息.序列号 = str_序列号;
                    var库存信息.仓库ID = oSoldalixOut.仓库ID;
                    var库存信息.进价 = oSoldalixOut.进价;
                    var库存信息.状态 = g_常量.int_In;
                    if (!biz_NowLib_serial.Add(var库存信息))
                        return "库存序列号保存发生错误";
                }
            }
            // The deletion is refused when the serial is not found in the line's warehouse.
            if (str_增加或删除 == g_常量.str_增减_直接扣除)
            {
                //要删除的序列号信息
                string[] arr_序列号 = oSoldalixOut.序列号.Trim(new char[] { ',' }).Split(new char[] { ',' });
                foreach (string str_序列号 in arr_序列号)
                {
                    if (str_序列号 == "") continue;
                    string[] arr_num = new string[5];
                    arr_num[0] = "仓库ID=";
                    arr_num[1] = oSoldalixOut.仓库ID.ToString();
                    arr_num[2] = " and 序列号='";
                    arr_num[3] = str_序列号.Replace("'", "''");
                    arr_num[4] = "'";
                    string temp_条件 = string.Concat(arr_num);
                    if (biz_NowLib_serial.Query_oByCond(temp_条件) == null)
                    {
                        return "库存中没有找到该仓库的序列号(" + str_序列号 + ")";
                    }
                    if (!biz_NowLib_serial.Delete(str_序列号))
                    {
                        return "库存序列号修改发生错误";
                    }
                }
            }
            return "";
        }

        /// <summary>
        /// 调库时检查序列号
        /// </summary>
        /// <param name="int调库票ID"></param>
        /// <param name="s调库方式"></param>
        /// <param name="从仓库ID"></param>
        /// <param name="到仓库ID"></param>
        /// <returns></returns>
        public static string Check_ToLib_序列号(int int调库票ID, string s调库方式, int 从仓库ID, int 到仓库ID)
        {
            // Loads the transfer ticket's lines; a missing or empty ticket passes.
            os_Soldalix_To o = biz_Soldalix_To.Query_osByCond("调库票ID =" + int调库票ID.ToString());
            //序列号检查
            List<stru_多序列号检查> lst序列号信息检查 = new List<stru_多序列号检查>();
            if (o == null || o.objs == null) return "";
            if (o.objs.Length < 1) return "";


            o_Soldalix_To[] arr_Soldalix = o.objs;

            for (int t = 0; t < arr_Soldalix.Length; t++)
            {
                o_Soldalix_To p = arr_Soldalix[t];

                stru_多序列号检查 str多序列信息 = new stru_多序列号检查();
                str多序列信息.deci_数量 = p.数量;
                str多序列信息.Int_商品ID = p.商品ID;
                str多序列信息.str_多序列号 = p.序列号;
                lst序列号信息检查.Add(str多序列信息);
            }

            string temp = "";
            // For serial adjustment or a plain transfer, the deduction is checked against the
            // source warehouse first, and only if it passes is the addition checked against the
            // destination. The first failure is returned.
            if (g_常量.str_调库方式_调整序列号 == s调库方式 || g_常量.str_调库方式_调库 == s调库方式)
            {
                //先检查调出仓库，通过后再检查调入仓库
                temp = check_序列号_仓库(lst序列号信息检查, g_常量.str_增减_直接扣除, 从仓库ID);
                if (temp != "") return temp;
                return check_序列号_仓库(lst序列号信息检查, g_常量.str_增减_直接增加, 到仓库ID);
            }
            else if (g_常量.str_调库方式_调类_调价_调功能 == s调库方式)
            {
                // Reclassify, reprice and refunction methods check only the addition in the
                // destination warehouse.
                return check_序列号_仓库(lst序列号信息检查, g_常量.str_增减_直接增加, 到仓库ID);
            }
            // Any unrecognised method is rejected with a message naming it.
            return "调库方式出现错误：" + s调库方式;
        }
        /// <summary>
        /// 保存调库时，序列号序列号列表值
        /// </summary>
        /// <param name="oSoldalixTo"></param>
        /// <param name="Int_到仓库ID"></param>
        /// <param name="s调库方式"></param>
        /// <returns></returns>
        public static string Save_SoldalixTo_序列号(o_Soldalix_To oSoldalixTo, int Int_到仓库ID, string s调库方式)
        {
            //要保存的序列号信息
            string[] arr_序列号 = oSoldalixTo.序列号.Trim(new char[] { ',' }).Split(new char[] { ',' });
            // Contains is a substring match, so a method string holding both constants runs both
            // branches. The record carries only the serial and the status, and only the 状态 column
            // is named for Modify.
            if (s调库方式.Contains(g_常量.str_调库方式_调整序列号))
            {
                foreach (string str_序列号 in arr_序列号)
                {
                    if (str_序列号 == "") continue;
                    o_NowLib_serial var库存信息 = new o_NowLib_serial();
                    var库存信息.序列号 = str_序列号;
                    var库存信息.状态 = g_常量.int_In;

                    //保存到数据库中
                    if (!biz_NowLib_serial.Modify(var库存信息, "状态"))
                        return "库存序列号保存发生错误";
                }
            }
            if (s调库方式.Contains(g_常量.str_调库方式_调类_调价_调功能))
            {
                foreach (string str_序列号 in arr_序列号)
                {
                    if (str_序列号 == "") continue;
                    //生成调入时的 序列号修改设置
                    o_NowLib_serial var库存信息_调入 = new o_NowLib_serial();
                    var库存信息_调入.序列号 = str_序列号;
                    var库存信息_调入.状态 = g_常量.int_In;
                    // Besides setting the in status, this moves the serial to the destination
                    // warehouse, and the column list names both 状态 and 仓库ID.
                    var库存信息_调入.仓库ID = Int_到仓库ID;

                    //保存到数据库中
                    if (!biz_NowLib_serial.Modify(var库存信息_调入, "状态,仓库ID"))
                        return "库存序列号保存发生错误";
                }
            }
            return "";
        }
    }
}
