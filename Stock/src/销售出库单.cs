/*
 * Splits a sales line into per-batch sale records and saves a sales slip with all its lines in one
 * transaction. Get_批次帐 chooses the batches a line draws on: a batch that is given, a batch-less
 * row for an unbatched return, or batches picked by 库存管理.Get_循环取库存批次. It then appends one record
 * per batch with cost, sales amount and profit. Save sums those records into the slip, writes the
 * slip and replaces its lines.
 */
using System;
using System.Collections.Generic;
using Frame;
using Parameters;
using Parameters.KuCun;
using Parameters.XiaoShou;

namespace Stock
{
    /// <summary>
    /// 销售出库单(销售票 + 销售帐 Soldalix_Out)的保存; 删除、审核(付款对话框 Finance.FrmD_销售_Pay 的收款参数)、反审核
    /// 由 Parameters.XiaoShou.销售出库 做(帐出库存, 记收款, 欠款记入顾客应收额). 返回 "" 为成功, 否则为错误信息.
    /// </summary>
    internal static class 销售出库单
    {
        /// <summary>销售出库.auditing_销售审核 只审这个状态的票</summary>
        public const string 票状态_可编辑 = "票状态可编辑";
        public const string 票状态_已审核 = "票状态已审核";
        public const string 销售出库 = "销售出库";
        public const string 销售退货 = "销售退货";
        public const string 销售零售 = "销售零售";

        public static string GetNewNo()
        {
            return Biz_Common.SelectMaxNum("票_销售", Biz_Common.CurrentDate());
        }

        /// <summary>
        /// 一行商品按批次拆成销售帐: 给了库存ID 时出(退货时进)这一批, 否则先进先出取各批次.
        /// 库存不足(且不允许负库存)时返回错误信息, 不出帐.
        /// </summary>
        public static string Get_批次帐(o_Soldalix_Out o行, int int_库存ID, List<o_Soldalix_Out> lst_帐)
        {
            List<o_NowLib> lst_批次 = new List<o_NowLib>();
            if (int_库存ID > 0)
            {
                o_NowLib oNowLib = biz_NowLib.Query_oByID(int_库存ID.ToString());
                if (oNowLib == null)
                {
                    return "该库存记录可能被其他操作删除。";
                }
                // A given batch that holds less than the line's quantity is refused unless
                // negative stock is allowed.
                if (oNowLib.数量 < o行.数量 && !global_Set.Allow产生负库存)
                {
                    return "该批次指定的出库数量大于该批次的库存量。";
                }
                // Batch quantities are held negated, like an outgoing movement; the loop below
                // negates them back, so a sale of 3 is -3 here and 3 on the record.
                oNowLib.数量 = -o行.数量;
                lst_批次.Add(oNowLib);
            }
            else if (o行.数量 < 0)
            {
                // A return with no batch given comes back as a batch-less row at the goods' default cost.
                o_NowLib oNowLib = new o_NowLib();
                oNowLib.商品ID = o行.商品ID;
                oNowLib.仓库ID = o行.仓库ID;
                oNowLib.批号 = "";
                oNowLib.进价 = biz_Goods.Query_oByID(o行.商品ID.ToString()).默认进价;
                oNowLib.数量 = -o行.数量;
                lst_批次.Add(oNowLib);
            }
            else
            {
                // The picked batches fill lst_批次 with negative quantities; a shortfall message is
                // ignored when negative stock is allowed.
                string str = 库存管理.Get_循环取库存批次(o行.仓库ID, o行.商品ID, o行.数量, ref lst_批次);
                if (str != "" && !global_Set.Allow产生负库存)
                {
                    return str;
                }
                decimal deci_已取 = 0;
                foreach (o_NowLib o in lst_批次)
                {
                    // Subtracting the negative quantities sums what was taken; e.g. batches of -4
                    // and -3 give 7.
                    deci_已取 -= o.数量;
                }
                if (deci_已取 < o行.数量)
                {
                    // Negative stock allowed: the rest goes out of the last batch (or a batch-less row).
                    o_NowLib o尾 = lst_批次.Count > 0 ? lst_批次[lst_批次.Count - 1] : new o_NowLib();
                    if (lst_批次.Count == 0)
                    {
                        o尾.商品ID = o行.商品ID;
                        o尾.仓库ID = o行.仓库ID;
                        o尾.批号 = "";
                        o尾.进价 = biz_Goods.Query_oByID(o行.商品ID.ToString()).默认进价;
                        lst_批次.Add(o尾);
                    }
                    // The shortfall goes onto the last batch: a line of 10 with 7 taken turns the
                    // last -3 into -6, so all 10 leave.
                    o尾.数量 -= o行.数量 - deci_已取;
                }
            }
            foreach (o_NowLib oNowLib in lst_批次)
            {
                o_Soldalix_Out o = new o_Soldalix_Out();
                o.商品ID = o行.商品ID;
                o.仓库ID = oNowLib.仓库ID;
                o.数量 = -oNowLib.数量;
                o.卖价 = o行.卖价;
                // A zero pre-discount price falls back to the sale price, and a zero discount
                // falls back to 1.
                o.折前售价 = o行.折前售价 == 0 ? o行.卖价 : o行.折前售价;
                o.折扣 = o行.折扣 == 0 ? 1 : o行.折扣;
                o.进价 = oNowLib.进价;
                o.批号 = oNowLib.批号 ?? "";
                o.帐供应商ID = oNowLib.供应商ID;
                o.有效期 = oNowLib.有效期;
                o.序列号 = o行.序列号 ?? "";
                o.赠品标志 = o行.赠品标志;
                o.帐备注 = o行.帐备注 ?? "";
                // The secondary quantity goes only to a line that stays in one batch; when a line
                // is split, each record gets 0.
                o.副数量 = lst_批次.Count == 1 ? o行.副数量 : 0;
                // Gift lines (赠品标志 1) sell for 0 but still carry cost. For example, 2 at cost 5.5
                // give cost 11 and profit -11, while 3 at 9.99 otherwise give sales of 29.97.
                o.销售金额 = o.赠品标志 == 1 ? 0 : Math.Round(o.数量 * o.卖价, 2);
                o.成本金额 = Math.Round(o.数量 * o.进价, 2);
                o.利润 = o.销售金额 - o.成本金额;
                o.是否积分 = "是";
                lst_帐.Add(o);
            }
            return "";
        }

        /// <summary>
        /// 保存票和全部帐(帐先删后写, 序号按顺序), 票状态为可编辑. 新票时写回 oPiaoOut.销售票ID.
        /// </summary>
        public static string Save(o_Piao_Out oPiaoOut, List<o_Soldalix_Out> lst_帐)
        {
            if (oPiaoOut.票状态 == 票状态_已审核)
            {
                return "该票已审核,不能修改!";
            }
            // Slip totals are rebuilt from the records, so they match the lines being written.
            oPiaoOut.销售金额 = oPiaoOut.成本金额 = 0;
            foreach (o_Soldalix_Out o in lst_帐)
            {
                oPiaoOut.销售金额 += o.销售金额;
                oPiaoOut.成本金额 += o.成本金额;
            }
            oPiaoOut.利润 = oPiaoOut.销售金额 - oPiaoOut.成本金额;
            // 品种数 counts the lines (db_Piao_Out.Check_票帐数据一致性 checks it against them).
            oPiaoOut.品种数 = lst_帐.Count;
            oPiaoOut.票状态 = 票状态_可编辑;
            oPiaoOut.时间 = DateTime.Now;
            oPiaoOut.操作员 = global_Set.sNowOperatorName;

            Frame.Database.DBConnect db = Frame.Database.base_db.dbFunction;
            int int_原销售票ID = oPiaoOut.销售票ID;
            db.BeginTransaction();
            try
            {
                if (oPiaoOut.销售票ID < 1)
                {
                    int int_ID = 0;
                    if (!biz_Piao_Out.Add(oPiaoOut, ref int_ID))
                    {
                        throw new Exception("保存销售票出错!");
                    }
                    oPiaoOut.销售票ID = int_ID;
                }
                else if (!biz_Piao_Out.Update(oPiaoOut))
                {
                    throw new Exception("保存销售票出错!");
                }
                // All old lines are deleted and the list is inserted in order, so 序号 runs from 1
                // in list order.
                biz_Soldalix_Out.DeleteByPiao(oPiaoOut.销售票ID.ToString());
                int int_序号 = 1;
                foreach (o_Soldalix_Out o in lst_帐)
                {
                    o.销售票ID = oPiaoOut.销售票ID;
                    o.序号 = int_序号++;
                    o.时间 = oPiaoOut.时间;
                    if (!biz_Soldalix_Out.Add(o))
                    {
                        throw new Exception("保存销售帐出错!");
                    }
                }
                db.Commit();
                return "";
            }
            catch (Exception ex)
            {
                db.RollBack(ex);
                // A new slip's ID is rolled back too; kept, the next save would modify a slip that is not there.
                oPiaoOut.销售票ID = int_原销售票ID;
                return ex.Message;
            }
        }
    }
}
