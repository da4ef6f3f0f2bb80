/*
 * Keeps per-batch stock rows (o_NowLib) keyed by product, warehouse, batch and, depending on
 * settings, supplier and price, and builds receivable or payable records from payment data. To
 * take stock out, Do_循环减库存 first picks batches oldest-first with Get_循环取库存批次, which turns them
 * into negative-quantity entries, and then Do_批量减库存 applies each entry through SaveNowLib.
 * Do_循环加库存 adds stock through the same SaveNowLib but lets it create missing rows. SaveNowLib uses
 * Select_NowLib to find the matching row, then either adds the change to it or inserts a new row.
 * Costing method, supplier separation and secondary units are read from Frame.global_Set, and
 * every operation returns "" on success or a message string on failure. Clear0Db separately
 * stamps, clears and deletes zero-quantity rows by their 销完日期.
 */
using System;

namespace Parameters.KuCun
{
    /// <summary>
    /// 库存相关管理
    /// </summary>
    public static class 库存管理
    {
        #region 总体信息
        /// <summary>
        /// 将传进来的值对应到应收付表格中去，交由biz去保存
        /// </summary>
        /// <param name="stru_信息"></param>
        /// <returns></returns>
        static public o_YingSF_rec get_YingSF_rec(stru_付款参数集 stru_信息)
        {
            // The record is only built in memory. 已红冲 starts at 0, so the new record counts as not
            // reversed.
            o_YingSF_rec oRecord = new o_YingSF_rec();
            oRecord.单位ID = stru_信息.顾客或供应商ID;
            oRecord.已红冲 = 0;
            // The rule object is derived from 财务记录类型 and supplies both the counterparty side and
            // the 来源 value used below.
            FinanceRecordRule enum_Rule = new FinanceRecordRule(stru_信息.财务记录类型);
            // Supplier-side records become payments (付款), all others receipts (收款), the values
            // their readers (payment lists, prints, reports) ask for.
            oRecord.收款或付款 = enum_Rule.顾客或供应商 == "供应商" ? "付款" : "收款";
            oRecord.付款方式 = stru_信息.付款方式;
            oRecord.来源 = enum_Rule.付款记录来源;
            // The document number comes from Biz_Common.SelectMaxNum for the field 单据号, using the
            // record's own date.
            oRecord.单据号 = Biz_Common.SelectMaxNum("单据号", stru_信息.日期);
            oRecord.收款人 = stru_信息.收款人;
            oRecord.付款人 = stru_信息.付款人;
            oRecord.优惠额 = stru_信息.优惠额;
            oRecord.备注 = stru_信息.备注;
            // The operator is the one currently signed in, taken from global settings and not from
            // the input struct.
            oRecord.操作员 = Frame.global_Set.sNowOperatorName;
            oRecord.金额 = stru_信息.金额;
            oRecord.日期 = stru_信息.日期;
            return oRecord;
        }
        #endregion

        #region 批量操作
        /// <summary>
        /// 循环减库存，先取库存批次，再逐批减库存
        /// </summary>
        /// <param name="int_仓库ID"></param>
        /// <param name="int_商品ID"></param>
        /// <param name="deci_商品数量"></param>
        /// <param name="list_变更库存"></param>
        /// <returns></returns>
        public static string Do_循环减库存(int int_仓库ID, int int_商品ID, System.Decimal deci_商品数量, ref System.Collections.Generic.List<o_NowLib> list_变更库存)
        {
            // The list passed by ref is replaced inside Get_循环取库存批次, so its old contents are lost.
            // On return it holds the batches taken, with negative quantities. Example: a need of
            // 15 against batches of 10 and 8 gives entries of -10 and -5.
            string str_返回 = "";
            #region 取原料品的库存，并判断
            str_返回 = Get_循环取库存批次(int_仓库ID, int_商品ID, deci_商品数量, ref list_变更库存);
            // A shortage is found before any row is written, so returning here leaves stock
            // unchanged.
            if (str_返回 != "") return str_返回;
            #endregion
            #region 循环修改这些批次的库存量
            // The entries from the first step are saved one by one, and the first failure message
            // stops the run.
            str_返回 = Do_批量减库存(int_商品ID, ref list_变更库存);
            if (str_返回 != "") return str_返回;
            #endregion
            return "";
        }
        /// <summary>
        /// 批量减库存
        /// </summary>
        /// <param name="int_商品ID"></param>
        /// <param name="list_变更库存"></param>
        /// <returns></returns>
        public static string Do_批量减库存(int int_商品ID, ref System.Collections.Generic.List<o_NowLib> list_变更库存)
        {
            string str_返回 = "";
            #region 更新库存表，并记入相应的出入库记录库
            // Each entry's quantity is a change added to the matching row. New rows are refused,
            // so a deduction must hit an existing batch, and negative stock is not allowed.
            foreach (o_NowLib item in list_变更库存)
            {
                str_返回 = SaveNowLib(item, Enum是否允许新增库存.禁止新增库存, false);
                if (str_返回.Trim() != "")
                {
                    return str_返回;
                }

            }
            #endregion
            #region 金额发生变化，重新计算商品成本价
            // The costing setting is a string compared with the enum member's name.
            if (Frame.global_Set.str_成本核算 == Frame.Type_成本核算.移动加权平均法.ToString())
            {
                decimal deci_总金额 = new decimal(0);
                foreach (o_NowLib item in list_变更库存)
                {
                    // The total is the sum of 进价 times 数量 for each entry, each rounded to 2 places
                    // by To_四舍五入. Quantities are negative here, so the total is negative too, e.g.
                    // -5 at 3.12 gives -15.60.
                    deci_总金额 = deci_总金额 + Frame.CommFun.To_四舍五入(item.进价 * item.数量, 2);
                }
                // A non-empty result from the cost recalculation is passed back as this method's
                // failure.
                string str_超时 = Parameters.ShangPin.成本核算.ComputeAndRefresh_成本核算(int_商品ID.ToString(), deci_总金额);
                if (str_超时.Trim() != "")
                {
                    return str_超时;
                }

            }
            #endregion
            return "";
        }
        /// <summary>
        /// 循环加库存（允许新增库存）
        /// </summary>
        /// <param name="int_商品ID"></param>
        /// <param name="list_变更库存"></param>
        /// <param name="deci_总金额"></param>
        /// <returns></returns>
        public static string Do_循环加库存(int int_商品ID, System.Collections.Generic.List<o_NowLib> list_变更库存, decimal deci_总金额)
        {
            // An empty list is accepted and still triggers the 移动加权平均法 cost recalculation with the
            // caller's total.
            if (list_变更库存 == null) return "库存变更信息不能为空！";
            // Unlike the deduction path, the amount for the cost recalculation comes from the
            // caller and is not recomputed from the list.
            string str_返回 = "";
            #region 更新库存表
            foreach (o_NowLib item in list_变更库存)
            {
                // New rows are allowed, so the first receipt of a batch creates its row. A
                // negative quantity is still refused by SaveNowLib.
                str_返回 = SaveNowLib(item, Enum是否允许新增库存.允许新增库存, false);
                if (str_返回.Trim() != "")
                {
                    return str_返回;
                }
            }
            #endregion
            #region 金额发生变化，重新计算商品成本价
            if (Frame.global_Set.str_成本核算 == Frame.Type_成本核算.移动加权平均法.ToString())
            {
                string str_超时 = Parameters.ShangPin.成本核算.ComputeAndRefresh_成本核算(int_商品ID.ToString(), deci_总金额);
                if (str_超时.Trim() != "")
                {
                    return str_超时;
                }
            }
            #endregion
            return "";
        }
        #region 处理
        /// <summary>
        /// 排序库存变更
        /// </summary>
        /// <param name="a1"></param>
        /// <param name="a2"></param>
        /// <returns></returns>
        private static int Sort_库存变更(object a1, object a2)
        {
            // The comparer orders by product, warehouse, batch (string order), supplier and then
            // price. Rows with the same key therefore end up next to each other for the merge
            // pass. Both arguments must be o_NowLib.
            o_NowLib o1 = (o_NowLib)a1;
            o_NowLib o2 = (o_NowLib)a2;
            if (o1.商品ID == o2.商品ID)
            {
                if (o1.仓库ID == o2.仓库ID)
                {
                    if (o1.批号.CompareTo(o2.批号) == 0)
                    {
                        if (o1.供应商ID == o2.供应商ID)
                        {
                            return o1.进价.CompareTo(o2.进价);
                        }
                        else
                        {
                            return o1.供应商ID.CompareTo(o2.供应商ID);
                        }
                    }
                    else
                    {
                        return o1.批号.CompareTo(o2.批号);
                    }
                }
                else
                {
                    return o1.仓库ID.CompareTo(o2.仓库ID);
                }

            }
            else
            {
                return o1.商品ID.CompareTo(o2.商品ID);
            }
        }
        /// <summary>
        /// 将进价相同的合并
        /// </summary>
        /// <param name="list_变更库存"></param>
        /// <returns></returns>
        public static System.Collections.Generic.List<o_NowLib> Do_处理进价相同的变更库存(System.Collections.Generic.List<o_NowLib> list_变更库存)
        {
            // Under 移动加权平均法 costing the list comes back unsorted and unmerged, because each batch
            // already carries the average cost.
            if (Frame.global_Set.str_成本核算 != Frame.Type_成本核算.移动加权平均法.ToString())
            {
                //第一次排序，以商品、仓库、批号、供应商、进价分组
                list_变更库存.Sort(Sort_库存变更);
                //第二次合计
                System.Collections.Generic.List<o_NowLib> lsit_done = new System.Collections.Generic.List<o_NowLib>();
                // The sort above works in place, so the caller's list is reordered as well. The
                // variables below hold the group currently being summed.
                int int_商品ID = 0;
                int int_仓库ID = 0;
                int int_供应商ID = 0;
                string str_批号 = "";
                decimal deci_进价 = 0;
                decimal deci_总金额 = 0;
                decimal deci_总数量 = 0;
                o_NowLib oItem = null;
                foreach (o_NowLib item in list_变更库存)
                {
                    // A product ID of 0 in the running state is read as "no group started yet", so
                    // the first item opens the first group.
                    if (int_商品ID == 0)
                    {
                        int_商品ID = item.商品ID;
                        int_仓库ID = item.仓库ID;
                        int_供应商ID = item.供应商ID;
                        str_批号 = item.批号;
                        deci_进价 = item.进价;
                        deci_总金额 = item.进价 * item.数量;
                        deci_总数量 = item.数量;
                    }
                    else
                    {
                        // The grouping key includes 进价, so only rows at the same price in one group
                        // are merged.
                        if (int_商品ID == item.商品ID
                            && int_仓库ID == item.仓库ID
                            && str_批号 == item.批号
                            && int_供应商ID == item.供应商ID
                            && deci_进价 == item.进价)
                        {
                            deci_总数量 = deci_总数量 + item.数量;
                            deci_总金额 = deci_总金额 + item.进价 * item.数量;
                        }
                        else
                        {
                            // When the key changes, the finished group is written out and the
                            // state restarts from the current item. Example: rows at price 5 with
                            // quantities 2 and 3 become one item of quantity 5 and price 25/5 = 5.
                            oItem = new o_NowLib();
                            oItem.商品ID = int_商品ID;
                            oItem.仓库ID = int_仓库ID;
                            oItem.供应商ID = int_供应商ID;
                            oItem.批号 = str_批号;
                            oItem.数量 = deci_总数量;
                            // The merged price is the quantity-weighted average, rounded to 4
                            // places. When the quantities sum to zero, the group's own price is kept.
                            // Merged items carry only product, warehouse, supplier, batch,
                            // quantity and price. Other fields keep their defaults.
                            oItem.进价 = deci_总数量 != 0 ? Frame.CommFun.To_四舍五入(deci_总金额 / deci_总数量, 4) : Frame.CommFun.To_四舍五入(deci_进价, 4);
                            lsit_done.Add(oItem);

                            int_商品ID = item.商品ID;
                            int_仓库ID = item.仓库ID;
                            int_供应商ID = item.供应商ID;
                            str_批号 = item.批号;
                            deci_进价 = item.进价;
                            deci_总金额 = item.进价 * item.数量;
                            deci_总数量 = item.数量;

                        }
                    }
                }
                // An empty input gives an empty result. Otherwise the last open group never
                // reached the else branch, so it is written out here.
                if (list_变更库存.Count == 0) return lsit_done;
                oItem = new o_NowLib();
                oItem.商品ID = int_商品ID;
                oItem.仓库ID = int_仓库ID;
                oItem.供应商ID = int_供应商ID;
                oItem.批号 = str_批号;
                oItem.数量 = deci_总数量;
                oItem.进价 = deci_总数量 != 0 ? Frame.CommFun.To_四舍五入(deci_总金额 / deci_总数量, 4) : Frame.CommFun.To_四舍五入(deci_进价, 4);
                lsit_done.Add(oItem);

                return lsit_done;
            }
            else
            {
                // The same list instance is returned, neither sorted nor merged.
                return list_变更库存;
            }
        }
        #endregion


        /// <summary>
        /// 取一个商品的库存批次信息
        /// 备注：先进先出，客户可自己选择仓库
        /// </summary>
        /// <param name="int_商品ID"></param>
        /// <param name="list_批次库存"></param>
        /// <returns></returns>
        public static string Get_循环取库存批次(int int_仓库ID, int int_商品ID, System.Decimal deci_商品数量, ref System.Collections.Generic.List<o_NowLib> list_批次库存)
        {
            string str_语句 = "";
            o_Goods oGoods;
            // The caller's list is replaced by a fresh one, so entries passed in are never kept.
            list_批次库存 = new System.Collections.Generic.List<o_NowLib>();
            #region 查各批次
            #region 查询语句
            // The condition is a WHERE fragment ending in an order clause, so the oldest 入库日期
            // comes first, then the earliest 有效期. Without a warehouse ID above 0, batches from all
            // warehouses are used.
            str_语句 = "商品ID=" + int_商品ID.ToString();
            if (int_仓库ID > 0)
            {
                str_语句 = str_语句 + " and 仓库ID=" + int_仓库ID.ToString();
            }
            str_语句 = str_语句 + "  order by 入库日期 ,有效期";
            #endregion
            os_NowLib os = biz_NowLib.Query_osByCond(str_语句);
            // A null result is treated as "no stock rows". The message names the product when it
            // can still be found.
            if (os == null)
            {
                oGoods = biz_Goods.Query_oByID(int_商品ID.ToString());
                if (oGoods != null) return get_商品信息(oGoods) + " 找不到库存信息！";
                return "商品ID值为" + int_商品ID.ToString() + "的商品找不到库存信息";
            }
            #endregion
            #region 移动加权平均法核算时统一使用平均成本价
            decimal deci_平均进价 = new decimal(0);
            if (Frame.global_Set.str_成本核算 == Frame.Type_成本核算.移动加权平均法.ToString())
            {
                // Under 移动加权平均法 costing every batch taken is priced at this one average, rounded to 4
                // places.
                deci_平均进价 = Frame.CommFun.To_四舍五入(Parameters.ShangPin.成本核算.Get_平均成本价(int_商品ID.ToString()), 4);
            }
            #endregion
            #region 循环压入这些批次集合
            // Batches are taken in query order until the requested quantity has been fully
            // covered.
            for (int int_行数 = 0; int_行数 < os.objs.Length; int_行数++)
            {
                if (deci_商品数量 == 0)
                {
                    break;
                }
                o_NowLib oItem = os.objs[int_行数];
                // Each batch gives the smaller of the remaining need and its own stock. With a
                // need of 15 and batches of 10 and 8: take 10 (5 left), then 5 (0 left). The
                // quantity is stored as negative so that SaveNowLib subtracts it. The queried row
                // object is reused as the change, so its key fields still match that same row.
                oItem.数量 = deci_商品数量 > oItem.数量 ? oItem.数量 : deci_商品数量;
                deci_商品数量 = deci_商品数量 - oItem.数量;
                oItem.数量 = -oItem.数量;
                if (Frame.global_Set.str_成本核算 == Frame.Type_成本核算.移动加权平均法.ToString())
                {
                    oItem.进价 = deci_平均进价;
                }
                list_批次库存.Add(oItem);
            }
            #endregion
            #region 库存不足
            // A remaining need means the batches together were too small. Nothing has been saved
            // at this point.
            if (deci_商品数量 != 0)
            {
                oGoods = biz_Goods.Query_oByID(int_商品ID.ToString());
                if (oGoods != null) return get_商品信息(oGoods) + " 库存不足！";
                return "商品ID值为" + int_商品ID.ToString() + "的商品找不到库存信息";
            }
            #endregion
            return "";
        }
        #endregion

        #region 获取商品信息
        /// <summary>
        /// 获取商品名，规格，品牌，商家编码等信息
        /// </summary>
        /// <param name="oGoods"></param>
        /// <returns></returns>
        static private string get_商品信息(object oGoods)
        {
            // Builds the product name followed by each non-empty spec, brand and merchant code in
            // parentheses, e.g. name "A" with spec "500g" gives "A (500g)".
            o_Goods oItem = (o_Goods)oGoods;
            string str_信息 = oItem.品名;
            if (oItem.规格 != "") str_信息 = str_信息 + " (" + oItem.规格 + ")";
            if (oItem.品牌 != "") str_信息 = str_信息 + " (" + oItem.品牌 + ")";
            if (oItem.商家编码 != "") str_信息 = str_信息 + " (" + oItem.商家编码 + ")";
            return str_信息;

        }
        #endregion

        #region 单条处理
        #region 查询
        /// <summary>
        /// 采用商品ID，仓库ID，批号（及进价、供应商ID）查所有相同的库存信息
        /// </summary>
        /// <param name="oNowLib"></param>
        /// <returns></returns>
        public static o_NowLib Select_NowLib(o_NowLib oNowLib)
        {
            // Builds a WHERE condition from the item's key and returns one row through
            // Query_oByCond. SaveNowLib uses it to decide between updating a row and inserting
            // one.
            string str_语句 = "商品ID=" + oNowLib.商品ID.ToString()
                + " and 仓库ID=" + oNowLib.仓库ID.ToString();
            // An empty 批号 matches rows whose batch is empty or null. Price takes part only under
            // 个别计价法 costing, compared at 2 decimals. Supplier takes part only when stock is kept per
            // supplier.
            if (oNowLib.批号 != "") str_语句 = str_语句 + " and 批号='" + (oNowLib.批号 ?? "").Replace("'", "''") + "'";
            else str_语句 = str_语句 + " and isnull(批号,'')='" + oNowLib.批号 + "'";
            if (Frame.global_Set.str_成本核算 == Frame.Type_成本核算.个别计价法.ToString()) str_语句 = str_语句 + " and 进价=" + oNowLib.进价.ToString("0.00");
            #region 是否启动按供应商管理库存
            if (Frame.global_Set.Is_启用库存区分供应商) str_语句 = str_语句 + " and 供应商ID=" + oNowLib.供应商ID.ToString();
            #endregion
            return biz_NowLib.Query_oByCond(str_语句);
        }
        #endregion
        #region 取商品信息
        /// <summary>
        /// 为了查找库存信息提示速度用的
        /// </summary>
        /// <param name="oNowLib"></param>
        /// <returns></returns>
        static private string get_明细提示_找不到库存时(object oNowLib)
        {
            // Builds the detail text shown when a deduction finds no matching row. It lists the
            // lookup key values so the missing combination can be seen. Names fall back to plain
            // IDs when the product or warehouse lookup fails, and the supplier appears only when
            // supplier separation is on.
            string str_信息 = "";
            o_NowLib oItem = (o_NowLib)oNowLib;
            o_Goods oGoods;
            o_Lib oLib;
            o_Supplier oSupplier;
            oGoods = biz_Goods.Query_oByID(oItem.商品ID.ToString());
            if (oGoods != null)
            {
                str_信息 = str_信息 + oGoods.品名
                      + "   商品ID= " + oItem.商品ID.ToString()
                      + "   品牌= " + oGoods.品牌
                      + " " + oGoods.规格
                      + " " + oGoods.单位;
            }
            else
            {
                str_信息 = str_信息 + "根据商品ID：" + oItem.商品ID.ToString();
            }

            oLib = biz_Lib.Query_oByID(oItem.仓库ID.ToString());
            if (oLib != null)
            {
                str_信息 = str_信息 + "   仓库= " + oLib.仓库名称 + " (仓库ID= " + oItem.仓库ID.ToString() + ")";
            }
            else
            {
                str_信息 = str_信息 + "   仓库ID= " + oItem.仓库ID.ToString();
            }

            str_信息 = str_信息 + "   批号='" + oItem.批号 + "'";
            str_信息 = str_信息 + "   进价=" + oItem.进价;

            if (Frame.global_Set.Is_启用库存区分供应商)
            {
                oSupplier = biz_Supplier.Query_oByID(oItem.供应商ID.ToString());
                if (oSupplier != null)
                {
                    str_信息 = str_信息 + "   供应商= " + oSupplier.名称 + " (供应商ID= " + oSupplier.供应商ID.ToString() + ")";
                }
                else
                {
                    str_信息 = str_信息 + "   供应商ID= " + oItem.供应商ID.ToString();
                }
            }

            return str_信息;
        }
        #endregion
        #region 保存
        /// <summary>
        /// 修改或新增一个商品库存（根据商品ID、仓库ID、批号等查找是否存在一样的库存信息，存在则直接修改否则新增）
        /// </summary>
        /// <param name="oNowLib"></param>
        /// <returns></returns>
        public static string SaveNowLib(o_NowLib oNowLib, 库存管理.Enum是否允许新增库存 isAddNew, bool bl_允许产生负库存)
        {
            // 数量 and 副数量 on the input are changes to add to the stored row, not final values.
            o_NowLib oResult = null;
            if (oNowLib == null) return "库存信息不能为空！";
            #region 判断商品是否存在，是否计算库存
            o_Goods oGoods = biz_Goods.Query_oByID(oNowLib.商品ID.ToString());
            if (oGoods == null)
            {
                return "找不到对应的商品信息！进价：" + oNowLib.进价.ToString("0.0000")
                    + " 数量：" + oNowLib.数量.ToString("0.0000")
                    + " 商品ID：" + oNowLib.商品ID.ToString()
                    + " 请检查是否该商品已删除！";
            }
            // Products flagged 不计算库存 = 1 are skipped and reported as success.
            if (oGoods.不计算库存 == 1) return "";
            #endregion
            o_NowLib p = Select_NowLib(oNowLib);
            // The secondary quantity from before the change is kept for the warning at the end.
            decimal deci_原副数量;
            if (p != null)
            {
                deci_原副数量 = p.副数量;
            }
            else
            {
                deci_原副数量 = new decimal(0);
            }
            #region 判断入不入库，允许自动新增库存
            if (p != null)
            {
                p.数量 = p.数量 + oNowLib.数量;
                p.副数量 = p.副数量 + oNowLib.副数量;
                if (!bl_允许产生负库存)
                {
                    // A result is refused only when it is negative and the change itself is a
                    // deduction. A row at -3 that gets +2 passes with -1, while a row at 1 that
                    // gets -2 is refused.
                    if (p.数量 < 0 && oNowLib.数量 < 0)
                    {
                        return oGoods.品名 + oGoods.规格 + oGoods.品牌 + " 的库存不足以扣减！";
                    }
                    if (p.副数量 < 0 && oNowLib.副数量 < 0)
                    {
                        return "因为无此允许产生负库存操作，因此副单位库存不允许负库存！";
                    }
                }
                // Dates and serial number are overwritten only when given, because MinValue and ""
                // mean "not supplied".
                if (oNowLib.入库日期 != System.DateTime.MinValue) p.入库日期 = oNowLib.入库日期;
                if (oNowLib.有效期 != System.DateTime.MinValue) p.有效期 = oNowLib.有效期;
                if (oNowLib.序列号 != "") p.序列号 = oNowLib.序列号;
                // Without supplier separation, a receipt that names a supplier moves the row to
                // that latest supplier.
                if (!Frame.global_Set.Is_启用库存区分供应商 && oNowLib.数量 > 0 && oNowLib.供应商ID > 0) p.供应商ID = oNowLib.供应商ID;
                // Stock that is not zero clears 销完日期 (MinValue stands for no date). Clear0Db
                // stamps the date again once the quantity is zero.
                if (p.数量 != 0) p.销完日期 = System.DateTime.MinValue;
                if (!biz_NowLib.Modify(p))
                {
                    return "库存修改失败！";
                }
                oResult = p;
            }
            else
            {
                // No matching row exists, so the item must be inserted, if that is allowed.
                if (isAddNew == Enum是否允许新增库存.禁止新增库存)
                {
                    return Frame.enum_Exception.拒绝.ToString() + "：找不到库存信息，不允许新增库存！\r\n" + get_明细提示_找不到库存时(oNowLib);
                }
                if (!bl_允许产生负库存)
                {
                    if (oNowLib.数量 < 0)
                    {
                        return oGoods.品名 + oGoods.规格 + oGoods.品牌 + " 的库存不足以扣减！";
                    }
                    if (oNowLib.副数量 < 0)
                    {
                        return "因为无此允许产生负库存操作，因此副单位库存不允许负库存！";
                    }
                }
                // The item is inserted as given, and the new ID is written back into the input
                // object, which becomes the result.
                int int_库存ID = 0;
                if (!biz_NowLib.Add(oNowLib, ref int_库存ID))
                {
                    return "新增库存失败！";
                }
                oNowLib.库存ID = int_库存ID;
                oResult = oNowLib;
            }
            #endregion

            #region 主单位库存为0而副单位库存不为0时提示
            // The secondary-unit setting is compared with the string "True". This warning is
            // returned after the change has already been written, but callers still see a
            // non-empty result.
            if (oResult.数量 == 0 && oResult.副数量 != 0 && Frame.global_Set.Is_启用副单位 == "True")
            {
                o_Goods oItem = biz_Goods.Query_oByID(oResult.商品ID.ToString());
                if (oItem == null)
                {
                    return "商品ID值为" + oResult.商品ID.ToString() + "的商品找不到商品信息";
                }
                return "商品[" + oItem.品名 + "]原副单位库存为：" + deci_原副数量.ToString("0.00") + "，主单位库存已为0，请检查副单位库存！";
            }
            #endregion
            return "";
        }
        #endregion
        #endregion

        #region  清除所有仓库下0库存超过设定天数的内容
        /// <summary>
        /// 清除所有仓库下0库存超过设定天数的内容
        /// </summary>
        public static string Clear0Db()
        {
            // All three steps run on the shared connection inside one transaction, so they are
            // committed together or rolled back together.
            Frame.Database.DBConnect db = Frame.Database.base_db.dbFunction;
            string str_临时 = "";
            DateTime dt_Now = DateTime.Today;
            string str_今天 = dt_Now.ToString("yyyy-MM-dd");
            db.BeginTransaction();
            try
            {
                System.DateTime dt_Currdate = DateTime.Today;
                // The cutoff is today minus i几天后清空0库存 days. With 30, zero rows whose 销完日期 lies
                // more than 30 days back are deleted.
                System.DateTime dt_clearDate = dt_Currdate.AddDays(-1 * Frame.global_Set.i几天后清空0库存);
                string clear_time = dt_clearDate.ToString("yyyy-MM-dd");

                string sql;
                sql = "Select * from NowLib  where  数量=0 and 销完日期<'" + clear_time + "'";
                // Each statement runs only when its count query finds rows, so an empty step never
                // executes SQL.
                if (db.GetRecordCount(sql) > 0)
                {
                    str_临时 = "Delete from NowLib  where 数量=0 and 销完日期<'" + clear_time + "'";
                    if (!db.ExecuteSQL(str_临时))
                    {
                        // Throwing sends control to the catch, which rolls back and returns this
                        // message naming the failed step.
                        throw new System.Exception("第1句。");
                    }
                }

                // Zero rows that have no date yet get today's date, which starts their countdown
                // toward deletion.
                sql = "Select * from NowLib  where  数量=0 and 销完日期 is null";
                if (db.GetRecordCount(sql) > 0)
                {
                    str_临时 = "Update NowLib set 销完日期='" + str_今天 + "' where 数量=0 and 销完日期 is null";
                    if (!db.ExecuteSQL(str_临时))
                    {
                        throw new System.Exception("第2句。");
                    }
                }

                // Rows that have stock again lose their date, so a later run will not delete them.
                sql = "Select * from NowLib  where  数量<>0 and 销完日期 is not null";
                if (db.GetRecordCount(sql) > 0)
                {
                    str_临时 = "Update NowLib set 销完日期=null where 数量<>0 and 销完日期 is not null";
                    if (!db.ExecuteSQL(str_临时))
                    {
                        throw new System.Exception("第3句。");
                    }
                }

                db.Commit();
            }
            catch (System.Exception e)
            {
                db.RollBack(e);
                return e.Message;
            }
            return "";
        }
        #endregion

        /// <summary>
        /// Passed to SaveNowLib to say whether a missing stock row may be inserted (1) or must be
        /// refused (0).
        /// </summary>
        public enum Enum是否允许新增库存 : int
        {
            禁止新增库存 = 0,
            允许新增库存 = 1,
        }
    }
}
