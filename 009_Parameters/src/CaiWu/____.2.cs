using System;
using System.Linq;
using Frame;
using Frame.Database;

namespace Parameters.CaiWu
{
    /// <summary>
    /// Each method voids one record of its kind inside a single transaction and returns an empty
    /// string on success, or an error message when it fails.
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
            // Invoice updates, the supplier balance, the record's own flags and the finance record
            // are all written inside this one transaction, so a thrown exception undoes all of
            // them together.
            Frame.Database.base_db.dbFunction.BeginTransaction();
            try
            {
                // A record with no detail rows cannot be voided, because the details are what say
                // how much to take back from each invoice.
                os_YingSF_rec_detail os = biz_YingSF_rec_detail.Query_osByCond("付款记录ID=" + oRecord.付款记录ID);
                if (os == null || os.objs == null || os.objs.Length < 1)
                    throw new Exception("付款记录明细不存在");

                for (i = 0; i < os.objs.Length; i++)
                {
                    o_YingSF_rec_detail = os.objs[i];
                    po_Piao_In = (o_Piao_In)biz_Piao_In.Query_oByID(o_YingSF_rec_detail.关联票ID.ToString());
                    if (po_Piao_In == null)
                        return "关联票据不存在";
                    // Each detail's amount and discount are taken back from its invoice, and their
                    // sum goes back onto the amount owed, so paid plus discount plus owed stays
                    // the same. Example: paid 200, discount 20, owed 50, with a detail of 80 and
                    // 20, gives paid 120, discount 0, owed 150.
                    po_Piao_In.付款额 = po_Piao_In.付款额 - o_YingSF_rec_detail.修改金额;
                    po_Piao_In.优惠额 = po_Piao_In.优惠额 - o_YingSF_rec_detail.修改优惠额;
                    po_Piao_In.欠款额 = po_Piao_In.欠款额 + (o_YingSF_rec_detail.修改金额 + o_YingSF_rec_detail.修改优惠额);
                    if (!biz_Piao_In.Modify(po_Piao_In, "付款额,优惠额,欠款额"))
                        return "修改关联票据失败";
                }

                // Builds the tagged update command. Example: amount 100 and discount 5 give
                // "[供应商红冲更新A]100[优惠额更新]5". If the method is "[预付款方式]", "[预付款更新]100" is added on
                // the end.
                string str供应商 = "[供应商红冲更新A]" + oRecord.金额.ToString() + "[优惠额更新]" + oRecord.优惠额.ToString();
                if (oRecord.付款方式 == "[预付款方式]")
                    str供应商 = str供应商 + "[预付款更新]" + oRecord.金额.ToString();
                if (!biz_Supplier.Update_供应商(str供应商, oRecord.单位ID.ToString()))
                    throw new Exception("修改供应商失败");

                // The reversed flag, operator and time are written only after the invoices and the
                // supplier balance have been updated.
                oRecord.已红冲 = 1;
                oRecord.作废人员 = Frame.global_Set.sNowOperatorName;
                oRecord.作废时间 = DateTime.Now;
                if (!biz_YingSF_rec.Modify(oRecord, "已红冲,作废人员,作废时间"))
                {
                    throw new Exception("");
                }

                // A non-empty result from the finance reversal counts as failure and is rethrown,
                // so that everything written before it is rolled back.
                string retVal = Biz_Finance.Kill_FinanceRecord(oRecord.付款记录ID, oRecord.金额);
                if (retVal.Trim() != "")
                    throw new Exception(retVal);

                Frame.Database.base_db.dbFunction.Commit();
                return retInstruction;
            }
            catch (Exception e)
            {
                // The whole transaction is rolled back, and the exception's message becomes the
                // return value.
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
            // All twelve slots are joined in index order. Slots 0 to 3 hold check text with the
            // amount and discount, and slots 4 to 11 hold two tagged amount and discount pairs.
            // Example: amount 100 and discount 5 give two "100[优惠额更新]5" pairs after the check
            // text.
            string[] objs = new string[12];
            objs[0] = "检测是否满足调整的条件(原发票还有预付款才能调整，如不能，则不能修改 [";
            objs[2] = "] 已经被使用 [";

            string retInfo = "";
            Frame.Database.base_db.dbFunction.BeginTransaction();
            try
            {
                objs[1] = oRecord.金额.ToString();
                objs[3] = oRecord.优惠额.ToString();
                objs[4] = "[供应商期初更新C]";
                objs[5] = oRecord.金额.ToString();
                objs[6] = "[优惠额更新]";
                objs[7] = oRecord.优惠额.ToString();
                objs[8] = "[供应商期初更新D]";
                objs[9] = oRecord.金额.ToString();
                objs[10] = "[优惠额更新]";
                objs[11] = oRecord.优惠额.ToString();
                string str供应商 = string.Concat(objs);
                if (oRecord.付款方式 == "[预付款方式]")
                    str供应商 = str供应商 + "[预付款更新]" + oRecord.金额.ToString();
                if (!biz_Supplier.Update_供应商(str供应商, oRecord.单位ID.ToString()))
                    throw new Exception("修改供应商失败");

                oRecord.已红冲 = 1;
                oRecord.作废人员 = Frame.global_Set.sNowOperatorName;
                oRecord.作废时间 = DateTime.Now;

                if (!biz_YingSF_rec.Modify(oRecord, "已红冲,作废人员,作废时间"))
                {
                    throw new Exception("");
                }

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

                decimal 原来金额 = oRecord.金额;

                // The prepayment check runs only for a positive amount, so a zero or negative
                // amount goes straight to the balance update.
                if (原来金额 > 0)
                {
                    ret = Parameters.ZiLiao.供应商.Check_供应商预付款满足使用(oRecord.单位ID.ToString(), 原来金额); if (ret != "") throw new Frame.NoSendMessageException(ret);
                }

                // The raw amount is applied to the supplier's prepayment with no other tags.
                if (!biz_Supplier.Update_供应商("[供应商预付款更新]" + 原来金额.ToString(), oRecord.单位ID.ToString()))
                    throw new Exception("修改供应商预付款失败");

                // Only the reversed flag is written here; the operator and time fields are not
                // set.
                oRecord.已红冲 = 1;
                if (!biz_YingSF_rec.Modify(oRecord, "已红冲"))
                {
                    throw new Exception("");
                }

                // The amount read before any update is passed to the finance reversal.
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
            Frame.Database.base_db.dbFunction.BeginTransaction();
            try
            {
                os_YingSF_rec_detail os = biz_YingSF_rec_detail.Query_osByCond("付款记录ID=" + oRecord.付款记录ID);
                if (os == null || os.objs == null || os.objs.Length < 1)
                    throw new Exception("付款记录明细不存在");

                // Same reversal as on the payment side, but on outgoing invoices, using the
                // received amount in place of the paid amount.
                for (i = 0; i < os.objs.Length; i++)
                {
                    o_YingSF_rec_detail = os.objs[i];
                    po_Piao_Out = (o_Piao_Out)biz_Piao_Out.Query_oByID(o_YingSF_rec_detail.关联票ID.ToString());
                    if (po_Piao_Out == null)
                        return "关联票据不存在";
                    po_Piao_Out.收款额 = po_Piao_Out.收款额 - o_YingSF_rec_detail.修改金额;
                    po_Piao_Out.优惠额 = po_Piao_Out.优惠额 - o_YingSF_rec_detail.修改优惠额;
                    po_Piao_Out.欠款额 = po_Piao_Out.欠款额 + (o_YingSF_rec_detail.修改金额 + o_YingSF_rec_detail.修改优惠额);
                    if (!biz_Piao_Out.Modify(po_Piao_Out, "收款额,优惠额,欠款额"))
                        throw new Exception("修改关联票据失败");
                }

                // Example: amount 100 and discount 5 give "[顾客红冲更新A]100[优惠额更新]5", and "[预收款更新]100"
                // is added when the method is "[预收款方式]".
                string str顾客 = "[顾客红冲更新A]" + string.Concat(oRecord.金额, "[优惠额更新]", oRecord.优惠额);
                if (oRecord.付款方式 == "[预收款方式]")
                    str顾客 = str顾客 + "[预收款更新]" + oRecord.金额.ToString();
                if (!biz_Customer.Update_顾客(str顾客, oRecord.单位ID.ToString()))
                    throw new Exception("修改顾客失败");

                oRecord.已红冲 = 1;
                oRecord.作废人员 = Frame.global_Set.sNowOperatorName;
                oRecord.作废时间 = DateTime.Now;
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
            // Same twelve-slot layout as the payment opening balance, but with customer tags.
            string[] objs = new string[12];
            objs[0] = "检测是否满足调整的条件(原发票还有预收款才能调整，如不能，则不能修改 [";
            objs[2] = "] 已经被使用 [";
            Frame.Database.base_db.dbFunction.BeginTransaction();
            try
            {
                objs[1] = oRecord.金额.ToString();
                objs[3] = oRecord.优惠额.ToString();
                objs[4] = "[顾客期初更新C]";
                objs[5] = oRecord.金额.ToString();
                objs[6] = "[优惠额更新]";
                objs[7] = oRecord.优惠额.ToString();
                objs[8] = "[顾客期初更新D]";
                objs[9] = oRecord.金额.ToString();
                objs[10] = "[优惠额更新]";
                objs[11] = oRecord.优惠额.ToString();
                string str顾客 = string.Concat(objs);
                if (oRecord.付款方式 == "[预收款方式]")
                    str顾客 = str顾客 + "[预收款更新]" + oRecord.金额.ToString();
                if (!biz_Customer.Update_顾客(str顾客, oRecord.单位ID.ToString()))
                    return "更新顾客失败";

                oRecord.已红冲 = 1;
                oRecord.作废人员 = Frame.global_Set.sNowOperatorName;
                oRecord.作废时间 = DateTime.Now;
                if (!biz_YingSF_rec.Modify(oRecord, "已红冲,作废人员,作废时间"))
                {
                    return "";
                }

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
                decimal 原来金额 = oRecord.金额;
                // A customer's advance receipt is checked only when the amount is positive.
                if (原来金额 > 0)
                {
                    ret = Parameters.ZiLiao.顾客.Check_顾客预收款满足使用(oRecord.单位ID.ToString(), 原来金额); if (ret != "") throw new Exception(ret);
                }

                if (!biz_Customer.Update_顾客("[顾客预收款更新]" + 原来金额.ToString(), oRecord.单位ID.ToString()))
                    throw new Exception("更新顾客失败");

                oRecord.已红冲 = 1;
                if (!biz_YingSF_rec.Modify(oRecord, "已红冲"))
                {
                    throw new Exception("");
                }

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
