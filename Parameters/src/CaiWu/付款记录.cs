/*
 * Reverses ("red-cancels") saved payment and collection records of six kinds, each inside its own
 * database transaction. Each method undoes the record's effect on the balances it touched. For the
 * 应收应付 kinds that includes the paid, discount and owed amounts on each linked invoice. It also
 * covers the supplier's or customer's payable or receivable, opening-balance and prepayment
 * columns. The method then flags the record as 已红冲 and has Biz_Finance.Kill_FinanceRecord reverse
 * the linked finance entry. Balance changes go out as SET-clause text built from the record's
 * amounts; success returns an empty string after Commit, and a caught exception rolls back and
 * returns its message.
 */
using System;
using System.Linq;
using Frame;
using Frame.Database;

namespace Parameters.CaiWu
{
    /// <summary>
    /// Holds no state; the caller picks the method that matches the record's kind, and each method
    /// opens its own transaction on the shared base_db.dbFunction.
    /// </summary>
    public static class 付款记录
    {
        /// <summary>
        /// 付款记录_应收应付
        /// </summary>
        public static string KillRecord_付款_应收应付(o_YingSF_rec oRecord)
        {
            o_Piao_In po_Piao_In = null;
            o_YingSF_rec_detail o_YingSF_rec_detail = null;
            string retInstruction = "";
            string ret = "";
            int i = 0;
            // Everything from the invoice updates to the finance reversal sits in this
            // transaction, so a throw at any step undoes the earlier steps in the catch.
            Frame.Database.base_db.dbFunction.BeginTransaction();
            try
            {
                // Loads the per-invoice detail rows for this payment; a record with no detail rows
                // is refused rather than reversed on the supplier side alone.
                os_YingSF_rec_detail os = biz_YingSF_rec_detail.Query_osByCond(" where 付款记录ID=" + oRecord.付款记录ID);
                if (os == null || os.objs == null || os.objs.Length < 1)
                    throw new Exception("付款记录明细不存在");

                for (i = 0; i < os.objs.Length; i++)
                {
                    o_YingSF_rec_detail = os.objs[i];
                    // Each detail row names the purchase invoice it settled; its 修改金额 and 修改优惠额
                    // are what this payment applied to that invoice.
                    po_Piao_In = biz_Piao_In.Query_oByID(o_YingSF_rec_detail.关联票ID.ToString());
                    if (po_Piao_In == null)
                        throw new Exception("关联票据不存在");
                    po_Piao_In.付款额 = po_Piao_In.付款额 - o_YingSF_rec_detail.修改金额;
                    po_Piao_In.优惠额 = po_Piao_In.优惠额 - o_YingSF_rec_detail.修改优惠额;
                    // Undoes the settlement. For example, a row with 修改金额 100 and 修改优惠额 10 lowers
                    // 付款额 by 100 and 优惠额 by 10, and raises 欠款额 by 110.
                    po_Piao_In.欠款额 = po_Piao_In.欠款额 + (o_YingSF_rec_detail.修改金额 + o_YingSF_rec_detail.修改优惠额);
                    // Only the three named columns are written back.
                    if (!biz_Piao_In.Modify(po_Piao_In, "付款额,优惠额,欠款额"))
                        throw new Exception("修改关联票据失败");
                }

                // Update_供应商 takes the SET clause: the amount and its discount go back onto the
                // payable, and a payment made from the prepayment (its method names 预付款) gives it back.
                string str供应商 = "应付额=应付额+" + oRecord.金额.ToString() + "+" + oRecord.优惠额.ToString();
                // Example: 金额 500, 优惠额 20 and a method naming 预付款 give 应付额=应付额+500+20,预付款=预付款+500.
                // Only the amount, not the discount, goes back to the prepayment.
                if (oRecord.付款方式.Contains("预付款"))
                    str供应商 = str供应商 + ",预付款=预付款+" + oRecord.金额.ToString();
                if (!biz_Supplier.Update_供应商(str供应商, oRecord.单位ID.ToString()))
                    throw new Exception("修改供应商失败");

                // Flags the record as reversed and stamps the current operator and time; only
                // these three columns are saved.
                oRecord.已红冲 = 1;
                oRecord.作废人员 = Frame.global_Set.sNowOperatorName;
                oRecord.作废时间 = DateTime.Now;
                if (!biz_YingSF_rec.Modify(oRecord, "已红冲,作废人员,作废时间"))
                {
                    throw new Exception("");
                }

                // Reverses the finance entry tied to this record by its ID and amount; a non-empty
                // reply counts as failure and rolls back every step above.
                string retVal = Biz_Finance.Kill_FinanceRecord(oRecord.付款记录ID, oRecord.金额);
                if (retVal.Trim() != "")
                    throw new Exception(retVal);

                Frame.Database.base_db.dbFunction.Commit();
                return retInstruction;
            }
            catch (Exception e)
            {
                // RollBack receives the exception, and its message becomes the return value.
                Frame.Database.base_db.dbFunction.RollBack(e);
                ret = e.Message;
            }

            return ret;
        }

        /// <summary>
        /// 付款记录_期初
        /// </summary>
        public static string KillRecord_付款_期初(o_YingSF_rec oRecord)
        {
            string ret = "";
            string retInfo = "";
            // Opening-balance payments have no invoice detail rows, so only the supplier row, the
            // record and the finance entry change.
            Frame.Database.base_db.dbFunction.BeginTransaction();
            try
            {
                // Update_供应商 takes the SET clause: what 期初收付款 paid of the opening debt goes back
                // onto it and onto the payable, and a payment from the prepayment gives it back.
                string str供应商 = "期初已付额=期初已付额-(" + oRecord.金额.ToString() + "),期初优惠额=期初优惠额-(" + oRecord.优惠额.ToString()
                    + "),期初欠款额=期初欠款额+" + oRecord.金额.ToString() + "+" + oRecord.优惠额.ToString()
                    + ",应付额=应付额+" + oRecord.金额.ToString() + "+" + oRecord.优惠额.ToString();
                // As in the invoice case, only 金额, not the discount, returns to 预付款 when the
                // method names it.
                if (oRecord.付款方式.Contains("预付款"))
                    str供应商 = str供应商 + ",预付款=预付款+" + oRecord.金额.ToString();
                // The clause wraps subtracted amounts in parentheses, so a 金额 of -50 yields
                // 期初已付额=期初已付额-(-50), which raises the column by 50.
                if (!biz_Supplier.Update_供应商(str供应商, oRecord.单位ID.ToString()))
                    throw new Exception("修改供应商失败");

                oRecord.已红冲 = 1;
                oRecord.作废人员 = Frame.global_Set.sNowOperatorName;
                oRecord.作废时间 = DateTime.Now;

                if (!biz_YingSF_rec.Modify(oRecord, "已红冲,作废人员,作废时间"))
                {
                    throw new Exception("");
                }

                // ret is reused for the finance reply; an empty reply means the ledger entry was
                // reversed.
                ret = Biz_Finance.Kill_FinanceRecord(oRecord.付款记录ID, oRecord.金额);
                if (ret.Trim() != "")
                    throw new Exception(ret);

                Frame.Database.base_db.dbFunction.Commit();
                return retInfo; 
             }
            catch (Exception e)
            {
                Frame.Database.base_db.dbFunction.RollBack(e);
                ret = e.Message;
            }
            return ret;
        }

        /// <summary>
        /// 付款记录_预收预付
        /// </summary>
        public static string KillRecord_付款_预收预付(o_YingSF_rec oRecord)
        {
            string retInfo = "";
            string ret = "";
            Frame.Database.base_db.dbFunction.BeginTransaction();
            try
            {

                // Captured once and used both for the balance change and for the finance reversal.
                decimal 原来金额 = oRecord.金额;

                // Only a positive amount is checked against the supplier's current 预付款; a zero or
                // negative amount is subtracted below and cannot lower the balance.
                if (原来金额 > 0)
                {
                    // A non-empty reply is thrown as NoSendMessageException, which the catch below
                    // still handles: it rolls back and returns the message.
                    ret = Parameters.ZiLiao.供应商.Check_供应商预付款满足使用(oRecord.单位ID.ToString(), 原来金额); if (ret != "") throw new Frame.NoSendMessageException(ret);
                }

                // Update_供应商 takes the SET clause: the prepayment (or, for a negative amount, the
                // refund) is taken back from the supplier's 预付款.
                if (!biz_Supplier.Update_供应商("预付款=预付款-(" + 原来金额.ToString() + ")", oRecord.单位ID.ToString()))
                    throw new Exception("修改供应商预付款失败");

                // Only 已红冲 is saved here; no operator or time is stamped, unlike the invoice and
                // opening-balance kinds.
                oRecord.已红冲 = 1;
                if (!biz_YingSF_rec.Modify(oRecord, "已红冲"))
                {
                    throw new Exception("");
                }

                // The finance entry is reversed with 原来金额, the amount read before any change.
                ret = Biz_Finance.Kill_FinanceRecord(oRecord.付款记录ID, 原来金额); if (ret.Trim() != "") throw new Exception(ret);

                Frame.Database.base_db.dbFunction.Commit();
                return retInfo;
             }
            catch (Exception e)
            {
                Frame.Database.base_db.dbFunction.RollBack(e);
                ret = e.Message;
            }

            return ret;
        }

        /// <summary>
        /// 收款记录
        /// </summary>
        public static string KillRecord_收款_应收应付(o_YingSF_rec oRecord)
        {
            o_Piao_Out po_Piao_Out = null;
            o_YingSF_rec_detail o_YingSF_rec_detail = null;
            int i = 0;
            string retInstruction = "";
            string ret = "";
            // Mirrors the payment reversal on the sales side: sales invoices, the customer's
            // receivable and 预收款.
            Frame.Database.base_db.dbFunction.BeginTransaction();
            try
            {
                os_YingSF_rec_detail os = biz_YingSF_rec_detail.Query_osByCond(" where 付款记录ID=" + oRecord.付款记录ID);
                if (os == null || os.objs == null || os.objs.Length < 1)
                    throw new Exception("付款记录明细不存在");

                for (i = 0; i < os.objs.Length; i++)
                {
                    o_YingSF_rec_detail = os.objs[i];
                    po_Piao_Out = biz_Piao_Out.Query_oByID(o_YingSF_rec_detail.关联票ID.ToString());
                    if (po_Piao_Out == null)
                        throw new Exception("关联票据不存在");
                    // Same arithmetic as for purchase invoices. A row with 修改金额 80 and 修改优惠额 5
                    // lowers 收款额 by 80 and 优惠额 by 5, and raises 欠款额 by 85.
                    po_Piao_Out.收款额 = po_Piao_Out.收款额 - o_YingSF_rec_detail.修改金额;
                    po_Piao_Out.优惠额 = po_Piao_Out.优惠额 - o_YingSF_rec_detail.修改优惠额;
                    po_Piao_Out.欠款额 = po_Piao_Out.欠款额 + (o_YingSF_rec_detail.修改金额 + o_YingSF_rec_detail.修改优惠额);
                    if (!biz_Piao_Out.Modify(po_Piao_Out, "收款额,优惠额,欠款额"))
                        throw new Exception("修改关联票据失败");
                }

                // Update_顾客 takes the SET clause: the amount and its discount go back onto the
                // receivable, and a collection from the prepayment (预收款) gives it back.
                string str顾客 = "应收额=应收额+" + string.Concat(oRecord.金额, "+", oRecord.优惠额);
                // A method equal to 预收款, or containing 预付款, returns the amount to 预收款. For
                // example, 金额 200 and 优惠额 0 give 应收额=应收额+200+0,预收款=预收款+200.
                if (oRecord.付款方式 == "预收款" || oRecord.付款方式.Contains("预付款"))
                    str顾客 = str顾客 + ",预收款=预收款+" + oRecord.金额.ToString();
                if (!biz_Customer.Update_顾客(str顾客, oRecord.单位ID.ToString()))
                    throw new Exception("修改顾客失败");

                oRecord.已红冲 = 1;
                oRecord.作废人员 = Frame.global_Set.sNowOperatorName;
                oRecord.作废时间 = DateTime.Now;
                // Saves the same three columns as the payment reversal.
                if (!biz_YingSF_rec.Modify(oRecord, "已红冲,作废人员,作废时间"))
                {
                    throw new Exception("");
                }

                string retVal = Biz_Finance.Kill_FinanceRecord(oRecord.付款记录ID, oRecord.金额);
                if (retVal.Trim() != "")
                    throw new Exception(retVal);

                Frame.Database.base_db.dbFunction.Commit();
                return retInstruction;
            }
            catch (Exception e)
            {
                Frame.Database.base_db.dbFunction.RollBack(e);
                ret = e.Message;
            }

            return ret;
        }

        /// <summary>
        /// 收款记录_期初
        /// </summary>
        public static string KillRecord_收款_期初(o_YingSF_rec oRecord)
        {
            string ret = "";
            // Opening-balance collections touch only the customer row, the record and the finance
            // entry.
            Frame.Database.base_db.dbFunction.BeginTransaction();
            try
            {
                // The same SET clause as for the supplier's opening balance, on the customer's columns.
                string str顾客 = "期初已收额=期初已收额-(" + oRecord.金额.ToString() + "),期初优惠额=期初优惠额-(" + oRecord.优惠额.ToString()
                    + "),期初欠款额=期初欠款额+" + oRecord.金额.ToString() + "+" + oRecord.优惠额.ToString()
                    + ",应收额=应收额+" + oRecord.金额.ToString() + "+" + oRecord.优惠额.ToString();
                // Uses the same prepayment rule as the invoice-based collection: a method of 预收款,
                // or one containing 预付款, adds 金额 back to 预收款.
                if (oRecord.付款方式 == "预收款" || oRecord.付款方式.Contains("预付款"))
                    str顾客 = str顾客 + ",预收款=预收款+" + oRecord.金额.ToString();
                if (!biz_Customer.Update_顾客(str顾客, oRecord.单位ID.ToString()))
                    return "更新顾客失败";

                oRecord.已红冲 = 1;
                oRecord.作废人员 = Frame.global_Set.sNowOperatorName;
                oRecord.作废时间 = DateTime.Now;
                if (!biz_YingSF_rec.Modify(oRecord, "已红冲,作废人员,作废时间"))
                {
                    return "";
                }

                // Reverses the finance entry with the record's 金额; a non-empty reply is thrown and
                // handled by the catch.
                ret = Biz_Finance.Kill_FinanceRecord(oRecord.付款记录ID, oRecord.金额);
                if (ret.Trim() != "")
                    throw new Exception(ret);

                Frame.Database.base_db.dbFunction.Commit();
                return "";
             }
            catch (Exception e)
            {
                Frame.Database.base_db.dbFunction.RollBack(e);
                ret = e.Message;
            }

            return ret;
        }

        /// <summary>
        /// 收款记录_预收预付
        /// </summary>
        public static string KillRecord_收款_预收预付(o_YingSF_rec oRecord)
        {
            string ret = "";
            Frame.Database.base_db.dbFunction.BeginTransaction();
            try
            {
                // This is the collected prepayment being reversed; it is taken back out of the
                // customer's 预收款.
                decimal 原来金额 = oRecord.金额;
                // Only a positive amount requires the customer to still hold at least that much
                // 预收款. Check_顾客预收款满足使用 returns a message when it does not, and that message is
                // thrown.
                if (原来金额 > 0)
                {
                    ret = Parameters.ZiLiao.顾客.Check_顾客预收款满足使用(oRecord.单位ID.ToString(), 原来金额); if (ret != "") throw new Exception(ret);
                }

                // Example: 原来金额 150 gives 预收款=预收款-(150), while -40 gives 预收款=预收款-(-40), which
                // raises it by 40.
                if (!biz_Customer.Update_顾客("预收款=预收款-(" + 原来金额.ToString() + ")", oRecord.单位ID.ToString()))
                    throw new Exception("更新顾客失败");

                oRecord.已红冲 = 1;
                // As with supplier prepayments, only 已红冲 is saved.
                if (!biz_YingSF_rec.Modify(oRecord, "已红冲"))
                {
                    throw new Exception("");
                }

                // The finance reversal uses the same captured amount; on success the method
                // commits and returns an empty string.
                ret = Biz_Finance.Kill_FinanceRecord(oRecord.付款记录ID, 原来金额); if (ret.Trim() != "") throw new Exception(ret);

                Frame.Database.base_db.dbFunction.Commit();
                return "";
             }
            catch (Exception e)
            {
                Frame.Database.base_db.dbFunction.RollBack(e);
                ret = e.Message;
            }

            return ret;
        }
    }
}
