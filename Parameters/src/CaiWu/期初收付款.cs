/*
 * Records a payment against a customer's or supplier's opening debt inside one database
 * transaction. Each method builds a payment record from the parameters and inserts it, getting its
 * new id. It then builds a SET clause that moves the amount and discount off the opening debt and
 * the receivable or payable, and optionally off the prepaid balance. It updates the party's
 * balances and writes the finance records. It commits, or rolls back and returns the exception
 * message.
 */
using System;
using System.Linq;
using Frame.Database;
using Frame;
using System.Windows.Forms;
using Parameters;
namespace Parameters.CaiWu {
    public static class 期初收付款 {

        /// <summary>
        /// 为顾客 收取期初欠款
        /// </summary>
        public static stru_付款返回 Save_Transact_顾客_收期初欠款(stru_付款参数集 stru_期初信息) {
            //事务开始
            stru_付款返回 stru_返回 = new stru_付款返回();
            // The transaction opens before any write, so the record insert, the balance update and
            // the finance records are all undone together in the catch if any step throws.
            Frame.Database.base_db.dbFunction.BeginTransaction();

            try {
                o_YingSF_rec rec = Parameters.KuCun.库存管理.get_YingSF_rec(stru_期初信息); //得到付款的记录，将这些信息存入finan表，在记录进销存等等...

                int ret付款记录ID = 0;
                // Add fills ret付款记录ID with the new record's id, which Save_FinanceRecord uses
                // below and the caller receives back.
                if (biz_YingSF_rec.Add(rec, ref ret付款记录ID)) {
                    // Update_顾客 takes the SET clause: what is collected and its discount come off
                    // the opening debt and the receivable, and count as collected of the opening.
                    string Check = "期初已收额=期初已收额+" + rec.金额.ToString() + ",期初优惠额=期初优惠额+" + rec.优惠额.ToString()
                        + ",期初欠款额=期初欠款额-(" + rec.金额.ToString() + ")-(" + rec.优惠额.ToString() + ")"
                        + ",应收额=应收额-(" + rec.金额.ToString() + ")-(" + rec.优惠额.ToString() + ")";

                    if (stru_期初信息.使用预付款) {
                        // A non-empty string means the prepaid balance cannot cover rec.金额;
                        // throwing it makes that text the returned strMsg after rollback.
                        string strCheck = Parameters.ZiLiao.顾客.Check_顾客预收款满足使用(stru_期初信息.顾客或供应商ID.ToString(), rec.金额);
                        if (strCheck != "") {
                            throw new System.Exception(strCheck);
                        }
                        // The whole amount is drawn from the prepaid balance. For example, 500
                        // appends ",预收款=预收款-(500)".
                        Check = Check + ",预收款=预收款-(" + rec.金额.ToString() + ")";
                    }

                    // Worked example: with 金额 300 and 优惠额 20, 期初已收额 rises by 300, while 期初欠款额 and
                    // 应收额 each fall by 320. Parenthesising each amount keeps a negative value's
                    // sign correct, as in "-(-50)".
                    if (biz_Customer.Update_顾客(Check, stru_期初信息.顾客或供应商ID.ToString())) {
                        //生成 付款记录 等记录
                        Biz_Finance.Save_FinanceRecord(stru_期初信息, ret付款记录ID);
                    } else {
                        throw new System.Exception("修改预收款余额失败");
                    }

                    // Commit runs only after the record, balance update and finance records have
                    // all succeeded.
                    Frame.Database.base_db.dbFunction.Commit();
                    stru_返回.strMsg = "";
                    stru_返回.Int_付款记录ID = ret付款记录ID;
                } else {
                    // A failed Add throws an empty message, so the caller gets strMsg "" with
                    // Int_付款记录ID 0 after rollback.
                    throw new System.Exception("");
                }
            } catch (System.Exception ef) {
                // Every failure path ends here, including the prepaid check and a failed balance
                // update, so no partial write is kept.
                Frame.Database.base_db.dbFunction.RollBack(ef);
                stru_返回.strMsg = ef.Message;
                stru_返回.Int_付款记录ID = 0;
            }
            return stru_返回;
        }


        /// <summary>
        /// 为供应商 付期初欠款
        /// </summary>
        public static stru_付款返回 Save_Transact_供应商_付期初欠款(stru_付款参数集 stru_期初信息) {
            //事务开始
            stru_付款返回 stru_返回 = new stru_付款返回();
            Frame.Database.base_db.dbFunction.BeginTransaction();

            try {
                o_YingSF_rec rec = Parameters.KuCun.库存管理.get_YingSF_rec(stru_期初信息); //得到付款的记录，将这些信息存入finan表，在记录进销存等等...

                int ret付款记录ID = 0;
                if (biz_YingSF_rec.Add(rec, ref ret付款记录ID)) {
                    // Update_供应商 takes the SET clause, as for the customer above.
                    string Check = "期初已付额=期初已付额+" + rec.金额.ToString() + ",期初优惠额=期初优惠额+" + rec.优惠额.ToString()
                        + ",期初欠款额=期初欠款额-(" + rec.金额.ToString() + ")-(" + rec.优惠额.ToString() + ")"
                        + ",应付额=应付额-(" + rec.金额.ToString() + ")-(" + rec.优惠额.ToString() + ")";

                    if (stru_期初信息.使用预付款) {
                        string strCheck = Parameters.ZiLiao.供应商.Check_供应商预付款满足使用(stru_期初信息.顾客或供应商ID.ToString(), rec.金额);
                        if (strCheck != "") {
                            // NoSendMessageException, like any thrown type, derives from
                            // System.Exception and is caught below, so its text still reaches
                            // strMsg.
                            throw new NoSendMessageException(strCheck);
                        }
                        Check = Check + ",预付款=预付款-(" + rec.金额.ToString() + ")";
                    }

                    if (biz_Supplier.Update_供应商(Check, stru_期初信息.顾客或供应商ID.ToString())) {
                        //生成 付款记录 等记录
                        Biz_Finance.Save_FinanceRecord(stru_期初信息, ret付款记录ID);
                    } else {
                        throw new System.Exception("修改预付款余额失败");
                    }

                    stru_返回.Int_付款记录ID = ret付款记录ID;
                    stru_返回.strMsg = "";
                    Frame.Database.base_db.dbFunction.Commit();
                } else {
                    // As for the customer, a failed Add ends in a rollback with an empty message.
                    throw new System.Exception("");
                }
            } catch (System.Exception ef) {
                Frame.Database.base_db.dbFunction.RollBack(ef);
                stru_返回.strMsg = ef.Message;
            }
            return stru_返回;
        }
    }

}
