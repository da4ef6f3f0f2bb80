/*
 * Saves, approves, deletes, reverses and copies purchase receipt slips and their line records,
 * with each result returned as "" or an error message. Save stores a slip as a draft and rewrites
 * all of its lines. Auditing reads those lines back, moves each one into stock (out of stock for a
 * return) along with its serials, can recost the goods, and then writes the slip's totals and
 * status, the supplier's payable and any payment. UnAuditing undoes the stock and payable once
 * payments are cleared. Copy builds a fresh draft through Save. The slip's status string decides
 * which of these steps is allowed.
 */
using System;
using System.Collections.Generic;
using Frame;
using Parameters;
using Parameters.KuCun;

namespace Stock
{
    /// <summary>
    /// 采购入库单(入库票 t_Piao_In + 入库帐 YS_入库帐)的保存、审核、删除.
    /// 审核时入库帐按批次进库存(NowLib), 退货出库存; 按付款对话框的结果记付款, 余下记入供应商应付.
    /// 返回 "" 为成功, 否则为错误信息.
    /// </summary>
    internal static class 采购入库单
    {
        /// <summary>
        /// Draft is the status Save writes and UnAuditing restores; Save and Delete refuse any slip
        /// that is_已审核 accepts.
        /// </summary>
        public const string 票状态_草稿 = "草稿";
        /// <summary>审核过的采购票: 供应商付款(Parameters.CaiWu.采购付款)只收这个状态的票</summary>
        public const string 票状态_已审核 = "未付款";
        public const string 采购入库 = "采购入库";
        /// <summary>
        /// For a slip whose 入库方式 is 采购退货, Auditing and UnAuditing reverse every stock and cost
        /// sign, and Auditing negates the refund.
        /// </summary>
        public const string 采购退货 = "采购退货";
        /// <summary>期初入库(库存初始化)的票: 审核进库存, 不付款不记应付</summary>
        public const string 期初入库 = "期初入库";
        /// <summary>
        /// Approved status for 期初入库 slips, kept apart from 票状态_已审核; is_已审核 accepts both values.
        /// </summary>
        public const string 票状态_期初已审核 = "已审核";

        /// <summary>审核过的票(采购票或期初入库票)</summary>
        public static bool is_已审核(o_Piao_In oPiaoIn)
        {
            return oPiaoIn.票状态 == 票状态_已审核 || oPiaoIn.票状态 == 票状态_期初已审核;
        }

        /// <summary>
        /// 保存票和全部帐(帐先删后写, 序号按表格顺序). 新票时写回 oPiaoIn.入库票ID.
        /// </summary>
        public static string Save(o_Piao_In oPiaoIn, List<o_Soldalix_In> lst_帐)
        {
            if (is_已审核(oPiaoIn))
            {
                return "该票已审核,不能修改!";
            }
            // The slip amount sums each line's own 金额 as supplied and does not recompute it from
            // quantity and price; e.g. lines of 100 and 50.5 give 入库金额 150.5 and 品种数 2.
            decimal deci_金额 = 0;
            foreach (o_Soldalix_In o in lst_帐)
            {
                deci_金额 += o.金额;
            }
            oPiaoIn.品种数 = lst_帐.Count;
            oPiaoIn.入库金额 = deci_金额;
            oPiaoIn.票状态 = 票状态_草稿;
            oPiaoIn.时间 = DateTime.Now;
            oPiaoIn.操作员 = global_Set.sNowOperatorName;

            Frame.Database.DBConnect db = Frame.Database.base_db.dbFunction;
            int int_原入库票ID = oPiaoIn.入库票ID;
            db.BeginTransaction();
            try
            {
                // An ID below 1 marks a slip that is not yet stored; Copy sets 0 so that this
                // inserts a new slip.
                if (oPiaoIn.入库票ID < 1)
                {
                    int int_ID = 0;
                    if (!biz_Piao_In.Add(oPiaoIn, ref int_ID))
                    {
                        throw new Exception("保存入库票出错!");
                    }
                    oPiaoIn.入库票ID = int_ID;
                }
                else if (!new db_Piao_In().Update(oPiaoIn))
                {
                    throw new Exception("保存入库票出错!");
                }

                db_Soldalix_In dbSoldalix = new db_Soldalix_In();
                // Old lines are removed by slip ID and every line in the list is inserted again,
                // so lines dropped from the grid disappear and 序号 follows list order from 1.
                dbSoldalix.DeleteByCond("入库票ID=" + oPiaoIn.入库票ID.ToString());
                int int_序号 = 1;
                foreach (o_Soldalix_In o in lst_帐)
                {
                    o.入库票ID = oPiaoIn.入库票ID;
                    o.序号 = int_序号++;
                    o.时间 = oPiaoIn.时间;
                    int int_帐ID = 0;
                    if (!dbSoldalix.Insert(o, ref int_帐ID))
                    {
                        throw new Exception("保存入库帐出错!");
                    }
                    o.入库帐ID = int_帐ID;
                }
                db.Commit();
                return "";
            }
            catch (Exception ex)
            {
                db.RollBack(ex);
                // A new slip's ID is rolled back too; kept, the next save would modify a slip that is not there.
                oPiaoIn.入库票ID = int_原入库票ID;
                return ex.Message;
            }
        }

        /// <summary>
        /// 审核: 帐进(退货时出)库存和商品序列号表, 移动加权平均法时重算成本, 记付款和供应商应付, 票状态改为已审核.
        /// stru_付款 为 null 时不付款, 全部记为欠款.
        /// </summary>
        public static string Auditing(int int_入库票ID, stru_付款参数集 stru_付款)
        {
            // Approval reloads the slip and its lines from the database, so only what was saved
            // gets approved, not unsaved edits.
            o_Piao_In oPiaoIn = biz_Piao_In.Query_oByID(int_入库票ID.ToString());
            if (oPiaoIn == null)
            {
                return "没有找到该入库票!";
            }
            if (is_已审核(oPiaoIn))
            {
                return "该票已审核!";
            }
            os_Soldalix_In osSoldalixIn = biz_Soldalix_In.Query_osByCond("入库票ID=" + int_入库票ID.ToString());
            // A null line query means the slip has no goods, and such a slip cannot be approved.
            if (osSoldalixIn == null)
            {
                return oPiaoIn.入库方式 + "票没有商品，不能审核!";
            }
            bool bl_退货 = oPiaoIn.入库方式 == 采购退货;
            // The sign is -1 for a return: a return line of 5 units becomes a stock movement of -5
            // and a cost amount of -金额.
            int int_符号 = bl_退货 ? -1 : 1;
            bool bl_期初 = oPiaoIn.入库方式 == 期初入库;
            if (bl_期初)
            {
                // Opening-stock slips drop any payment passed in, so they record no payment and,
                // below, no debt.
                stru_付款 = null;
            }
            else if (bl_退货 && stru_付款 != null)
            {
                // The dialog hands a return's refund on as an amount received; its 采购退货单 record, the ledger
                // (FinanceRecordRule: 负数) and the bill's debt take it negative, as a sales return's are.
                stru_付款.金额 = -stru_付款.金额;
                stru_付款.优惠额 = -stru_付款.优惠额;
            }

            Frame.Database.DBConnect db = Frame.Database.base_db.dbFunction;
            db.BeginTransaction();
            try
            {
                // The total is summed again from the stored lines rather than taken from the slip.
                decimal deci_金额 = 0;
                foreach (o_Soldalix_In oSoldalixIn in osSoldalixIn.objs)
                {
                    // Quantities must be positive even on a return, because the direction comes
                    // only from int_符号.
                    if (oSoldalixIn.数量 <= 0)
                    {
                        throw new Exception("商品数量必须大于0!");
                    }
                    deci_金额 += oSoldalixIn.金额;

                    o_NowLib oNowLib = new o_NowLib();
                    oNowLib.商品ID = oSoldalixIn.商品ID;
                    oNowLib.仓库ID = oPiaoIn.仓库ID;
                    oNowLib.批号 = oSoldalixIn.批号;
                    oNowLib.进价 = oSoldalixIn.进价;
                    oNowLib.数量 = int_符号 * oSoldalixIn.数量;
                    oNowLib.副数量 = int_符号 * oSoldalixIn.副数量;
                    oNowLib.序列号 = oSoldalixIn.序列号;
                    oNowLib.有效期 = oSoldalixIn.有效期;
                    oNowLib.入库日期 = oPiaoIn.日期;
                    // The batch supplier is the line's 帐供应商ID when it is set, and otherwise the
                    // slip's supplier.
                    oNowLib.供应商ID = oSoldalixIn.帐供应商ID > 0 ? oSoldalixIn.帐供应商ID : oPiaoIn.供应商ID;
                    // A return passes 禁止新增库存 and a purchase passes 允许新增库存, together with the
                    // global negative-stock setting; a non-empty result aborts the approval.
                    string str = 库存管理.SaveNowLib(oNowLib,
                        bl_退货 ? 库存管理.Enum是否允许新增库存.禁止新增库存 : 库存管理.Enum是否允许新增库存.允许新增库存,
                        global_Set.Allow产生负库存);
                    if (str == "")
                    {
                        // The line's serials enter (a return: leave) the serial table in the slip's warehouse.
                        str = Parameters.ShangPin.序列号.SoldalixIn_增减序列号(oSoldalixIn, oPiaoIn.仓库ID, bl_退货 ? g_常量.str_增减_直接扣除 : g_常量.str_增减_直接增加);
                    }
                    if (str != "")
                    {
                        throw new Exception(str);
                    }
                    if (global_Set.str_成本核算 == Type_成本核算.移动加权平均法.ToString())
                    {
                        // Moving-average costing refreshes the goods' cost with the signed line
                        // amount; e.g. a return line of 200 passes -200.
                        str = Parameters.ShangPin.成本核算.ComputeAndRefresh_成本核算(oSoldalixIn.商品ID.ToString(), int_符号 * oSoldalixIn.金额);
                        if (str != "")
                        {
                            throw new Exception(str);
                        }
                    }
                }

                oPiaoIn.品种数 = osSoldalixIn.objs.Length;
                oPiaoIn.入库金额 = deci_金额;
                oPiaoIn.付款额 = stru_付款 == null ? 0 : stru_付款.金额;
                oPiaoIn.优惠额 = stru_付款 == null ? 0 : stru_付款.优惠额;
                // Debt is the signed total minus payment minus discount. A purchase of 1000 paid
                // 600 with 20 off leaves 380. A return of 300 refunded in full (negated above to
                // -300) gives -300 - (-300) = 0; with no refund it gives -300. Opening slips owe
                // 0.
                oPiaoIn.欠款额 = bl_期初 ? 0 : int_符号 * deci_金额 - oPiaoIn.付款额 - oPiaoIn.优惠额;
                oPiaoIn.付款方式 = stru_付款 == null ? "" : stru_付款.付款方式;
                oPiaoIn.票状态 = bl_期初 ? 票状态_期初已审核 : 票状态_已审核;
                // Only the listed columns are written, so the slip's other saved fields stay
                // untouched.
                if (!biz_Piao_In.Modify(oPiaoIn, "品种数,入库金额,付款额,优惠额,欠款额,付款方式,票状态"))
                {
                    throw new Exception("修改" + oPiaoIn.入库方式 + "票状态失败!");
                }

                // Any non-zero debt, positive or negative, is added to the supplier's 应付额; a slip
                // with no supplier (ID 0) changes no payable.
                if (oPiaoIn.供应商ID > 0 && oPiaoIn.欠款额 != 0)
                {
                    o_Supplier oSupplier = biz_Supplier.Query_oByID(oPiaoIn.供应商ID.ToString());
                    if (oSupplier == null)
                    {
                        throw new Exception("供应商不存在!");
                    }
                    oSupplier.应付额 += oPiaoIn.欠款额;
                    if (!biz_Supplier.Modify(oSupplier, "应付额"))
                    {
                        throw new Exception("更新供应商应付额失败!");
                    }
                }

                // The payment record and its detail linking it to this slip are written only when
                // an amount moves; a discount alone is kept on the slip without a record.
                if (stru_付款 != null && stru_付款.金额 != 0)
                {
                    // The party is set to the slip's supplier before get_YingSF_rec builds the
                    // record from stru_付款.
                    stru_付款.顾客或供应商ID = oPiaoIn.供应商ID;
                    int int_付款记录ID = 0;
                    if (!biz_YingSF_rec.Add(库存管理.get_YingSF_rec(stru_付款), ref int_付款记录ID))
                    {
                        throw new Exception("插入付款记录失败！");
                    }
                    o_YingSF_rec_detail oDetail = new o_YingSF_rec_detail();
                    oDetail.付款记录ID = int_付款记录ID;
                    oDetail.关联票ID = oPiaoIn.入库票ID;
                    oDetail.修改金额 = stru_付款.金额;
                    oDetail.修改优惠额 = stru_付款.优惠额;
                    if (!biz_YingSF_rec_detail.Add(oDetail))
                    {
                        throw new Exception("插入付款记录明细失败！");
                    }
                    // Paid from the prepayment (the dialog's 预付款 methods), it comes off the supplier's 预付款, as the sales
                    // approval takes the customer's 预收款; the records' 作废 gives it back.
                    if (stru_付款.使用预付款)
                    {
                        string str = Parameters.ZiLiao.供应商.Check_供应商预付款满足使用(oPiaoIn.供应商ID.ToString(), stru_付款.金额);
                        if (str != "" || !biz_Supplier.Update_供应商("预付款=预付款-(" + stru_付款.金额.ToString() + ")", oPiaoIn.供应商ID.ToString()))
                        {
                            throw new Frame.NoSendMessageException(str != "" ? str : "更新供应商预付款失败!");
                        }
                    }
                    // The ledger entry is saved against the new payment record's ID.
                    Biz_Finance.Save_FinanceRecord(stru_付款, int_付款记录ID);
                }
                db.Commit();
                return "";
            }
            catch (Exception ex)
            {
                // Any thrown error, including a stock or prepayment shortfall, rolls back the
                // transaction and returns its message.
                db.RollBack(ex);
                return ex.Message;
            }
        }

        /// <summary>
        /// 删除草稿票和它的帐; 已审核的票不能删.
        /// </summary>
        public static string Delete(int int_入库票ID)
        {
            o_Piao_In oPiaoIn = biz_Piao_In.Query_oByID(int_入库票ID.ToString());
            if (oPiaoIn == null)
            {
                // A slip that is already gone counts as deleted and returns success.
                return "";
            }
            if (is_已审核(oPiaoIn))
            {
                return "该单已审核不能删除!";
            }
            Frame.Database.DBConnect db = Frame.Database.base_db.dbFunction;
            db.BeginTransaction();
            try
            {
                // Lines are deleted before the slip, and both are rolled back if the slip delete
                // fails.
                new db_Soldalix_In().DeleteByCond("入库票ID=" + int_入库票ID.ToString());
                if (!new db_Piao_In().Delete(int_入库票ID.ToString()))
                {
                    throw new Exception("删除入库票出错!");
                }
                db.Commit();
                return "";
            }
            catch (Exception ex)
            {
                db.RollBack(ex);
                return ex.Message;
            }
        }

        /// <summary>
        /// 反审核: 审核时进(出)的库存和序列号退回, 供应商应付减回, 票回到草稿. 审核时付过款的采购票不能反审核, 退货票的退款在这里作废.
        /// </summary>
        public static string UnAuditing(int int_入库票ID)
        {
            o_Piao_In oPiaoIn = biz_Piao_In.Query_oByID(int_入库票ID.ToString());
            if (oPiaoIn == null || !is_已审核(oPiaoIn))
            {
                return "该票没有审核!";
            }
            // A return's refund (来源 采购退货单) is voided here, where 往来记录_应付 sends it: the bill owes it again.
            os_YingSF_rec_detail os_明细 = oPiaoIn.入库方式 == 采购退货 ? biz_YingSF_rec_detail.Query_osByCond(" where 关联票ID=" + int_入库票ID.ToString()) : null;
            foreach (o_YingSF_rec_detail o in os_明细 == null || os_明细.objs == null ? new o_YingSF_rec_detail[0] : os_明细.objs)
            {
                o_YingSF_rec oRecord = biz_YingSF_rec.Query_oByID(o.付款记录ID.ToString());
                // Only records from 采购退货单 that are not yet red-reversed (已红冲 0) are voided; other
                // records are skipped.
                string str = oRecord == null || oRecord.来源 != "采购退货单" || oRecord.已红冲 != 0 ? "" : Parameters.CaiWu.付款记录.KillRecord_付款_应收应付(oRecord);
                if (str != "")
                {
                    return str;
                }
                // The slip is read again after each void, so the payment check below sees any
                // figures the void changed.
                oPiaoIn = biz_Piao_In.Query_oByID(int_入库票ID.ToString());
            }
            // Any remaining payment or discount stops the reversal; for a purchase, its payment
            // records must be deleted first.
            if (oPiaoIn.付款额 != 0 || oPiaoIn.优惠额 != 0)
            {
                return "该票已付款,请先删除付款记录再反审核!";
            }
            os_Soldalix_In osSoldalixIn = biz_Soldalix_In.Query_osByCond("入库票ID=" + int_入库票ID.ToString());
            // The signs are the opposite of Auditing: a purchase now takes stock out (-1, with new
            // batches forbidden) and a return puts it back (+1).
            int int_符号 = oPiaoIn.入库方式 == 采购退货 ? 1 : -1;

            Frame.Database.DBConnect db = Frame.Database.base_db.dbFunction;
            db.BeginTransaction();
            try
            {
                // A slip with no stored lines still has its payable and status reset.
                foreach (o_Soldalix_In oSoldalixIn in osSoldalixIn == null ? new o_Soldalix_In[0] : osSoldalixIn.objs)
                {
                    o_NowLib oNowLib = new o_NowLib();
                    oNowLib.商品ID = oSoldalixIn.商品ID;
                    oNowLib.仓库ID = oPiaoIn.仓库ID;
                    oNowLib.批号 = oSoldalixIn.批号;
                    oNowLib.进价 = oSoldalixIn.进价;
                    oNowLib.数量 = int_符号 * oSoldalixIn.数量;
                    oNowLib.副数量 = int_符号 * oSoldalixIn.副数量;
                    oNowLib.序列号 = oSoldalixIn.序列号;
                    oNowLib.有效期 = oSoldalixIn.有效期;
                    oNowLib.入库日期 = oPiaoIn.日期;
                    oNowLib.供应商ID = oSoldalixIn.帐供应商ID > 0 ? oSoldalixIn.帐供应商ID : oPiaoIn.供应商ID;
                    string str = 库存管理.SaveNowLib(oNowLib,
                        int_符号 > 0 ? 库存管理.Enum是否允许新增库存.允许新增库存 : 库存管理.Enum是否允许新增库存.禁止新增库存,
                        global_Set.Allow产生负库存);
                    if (str == "")
                    {
                        str = Parameters.ShangPin.序列号.SoldalixIn_增减序列号(oSoldalixIn, oPiaoIn.仓库ID, int_符号 > 0 ? g_常量.str_增减_直接增加 : g_常量.str_增减_直接扣除);
                    }
                    if (str != "")
                    {
                        throw new Exception(str);
                    }
                }
                // The stored debt is subtracted, which undoes what Auditing added; a supplier that
                // no longer exists is skipped without an error.
                if (oPiaoIn.供应商ID > 0 && oPiaoIn.欠款额 != 0)
                {
                    o_Supplier oSupplier = biz_Supplier.Query_oByID(oPiaoIn.供应商ID.ToString());
                    if (oSupplier != null)
                    {
                        oSupplier.应付额 -= oPiaoIn.欠款额;
                        if (!biz_Supplier.Modify(oSupplier, "应付额"))
                        {
                            throw new Exception("更新供应商应付额失败!");
                        }
                    }
                }
                // Debt is cleared and the status goes back to draft, so the slip can be edited,
                // deleted or approved again.
                oPiaoIn.欠款额 = 0;
                oPiaoIn.票状态 = 票状态_草稿;
                if (!biz_Piao_In.Modify(oPiaoIn, "欠款额,票状态"))
                {
                    throw new Exception("修改票状态失败!");
                }
                db.Commit();
                return "";
            }
            catch (Exception ex)
            {
                db.RollBack(ex);
                return ex.Message;
            }
        }

        /// <summary>
        /// 复制一张票为新草稿(复制采购票, 整单退货时 str_入库方式 为采购退货). 返回新票ID, 出错时为 0 和 str_Msg.
        /// </summary>
        public static int Copy(int int_入库票ID, string str_入库方式, ref string str_Msg)
        {
            o_Piao_In oPiaoIn = biz_Piao_In.Query_oByID(int_入库票ID.ToString());
            if (oPiaoIn == null)
            {
                str_Msg = "没有找到该入库票!";
                return 0;
            }
            // Lines are read in 序号 order so that the copy keeps the original sequence.
            os_Soldalix_In os = biz_Soldalix_In.Query_osByCond("入库票ID=" + int_入库票ID.ToString() + " order by 序号");
            List<o_Soldalix_In> lst = new List<o_Soldalix_In>(os == null ? new o_Soldalix_In[0] : os.objs);
            // ID 0 makes Save insert a new slip; payment fields and 新商品标志 are reset, and the date
            // and number are new.
            oPiaoIn.入库票ID = 0;
            oPiaoIn.新商品标志 = 0;
            oPiaoIn.入库方式 = str_入库方式;
            oPiaoIn.日期 = DateTime.Now;
            oPiaoIn.票号 = biz_Piao_In.GetNewNo();
            oPiaoIn.付款额 = oPiaoIn.优惠额 = oPiaoIn.欠款额 = 0;
            oPiaoIn.付款方式 = "";
            oPiaoIn.票状态 = 票状态_草稿;
            // The original is queried again because oPiaoIn's 票号 has already been replaced by the
            // new number.
            oPiaoIn.备注 = (str_入库方式 == 采购退货 ? "整单退货,原票号:" : "复制,原票号:") + biz_Piao_In.Query_oByID(int_入库票ID.ToString()).票号;
            // Save re-links and renumbers the copied line objects; a whole-slip return keeps
            // positive quantities and takes its direction from 入库方式 at approval.
            str_Msg = Save(oPiaoIn, lst);
            return str_Msg == "" ? oPiaoIn.入库票ID : 0;
        }
    }
}
