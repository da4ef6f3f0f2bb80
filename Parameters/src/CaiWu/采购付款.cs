/*
 * Records a supplier payment against one or more purchase-in tickets inside a single database
 * transaction. It inserts a payment record first. For each ticket it checks that the ticket is
 * still unpaid and belongs to the paying supplier, adds the payment and discount, lowers the
 * amount owed and writes a detail row linked to the new payment record ID. It then lowers the
 * supplier's payable, and the prepayment if one is used, and saves a finance record. Any failure
 * rolls back every write and returns the exception message, so an empty strMsg means success.
 */
using System;

using Parameters.ZiLiao;
using Parameters.CaiWu;
using Parameters.KuCun;

namespace Parameters.CaiWu
{
	public static class 采购付款
	{
        /// <summary>
        /// 可用于供应商预付款对入库单的付款处理
        /// </summary>
        /// <col ParametreName="stru_收款信息" ParametreType="stru_付款参数集" ParametreIO="I" Description="收款参数"></col>
        /// <returns>付款结果，strMsg为空表示成功</returns>
		public static stru_付款返回 Save_Transact_供应商_对采购票收款(stru_付款参数集 stru_收款信息)
		{
            stru_付款返回 stru_返回 = new stru_付款返回();
            // Filled through the ref argument of biz_YingSF_rec.Add and then used by every detail
            // row, the return value and the finance record, so it must be obtained before the
            // loop.
            int i付款记录ID = 0;
            string strSQL_update;
            string strCheckMsg;
            stru_单票付款信息 stru_temp;
            o_Piao_In o_in;
            o_YingSF_rec_detail o_yingSF_rec_detail;

            // All writes below either commit together at the end of the try or are undone in the
            // catch.
            Frame.Database.base_db.dbFunction.BeginTransaction();
            try
            {
                o_YingSF_rec o_YingSF_rec1 = 库存管理.get_YingSF_rec(stru_收款信息);

                #region

                //插入应付款记录
                if (!biz_YingSF_rec.Add(o_YingSF_rec1, ref i付款记录ID))
                    throw new Exception("插入应付款记录失败！");
                // An empty detail array throws, so a payment record with no tickets is never
                // committed.
                if (stru_收款信息.票付款明细.Length >= 1)
                {
                    //逐票批量付款
                    for (int i = 0; i < stru_收款信息.票付款明细.Length; i++)
                    {
                        stru_temp = stru_收款信息.票付款明细[i];

                        //更新入库信息
                        o_in = biz_Piao_In.Query_oByID(stru_temp.票ID.ToString());
                        if (o_in.票状态 != "未付款")
                            throw new Exception(o_in.票号 + " 付款失败，票状态已更改！");
                        if (o_in.供应商ID != stru_收款信息.顾客或供应商ID)
                            throw new Exception(o_in.票号 + " 付款失败，不能付给其他供供应商！");
                        o_in.付款额 = o_in.付款额 + stru_temp.付款额;
                        o_in.优惠额 = o_in.优惠额 + stru_temp.优惠额;
                        // Example: owed 1000, payment 600, discount 50 gives 350 still owed.
                        o_in.欠款额 = o_in.欠款额 - stru_temp.付款额 - stru_temp.优惠额;

                        //更新票信息
                        if (!biz_Piao_In.Modify(o_in, "付款额,优惠额,欠款额"))
                            throw new Exception("更新失败！");


                        o_yingSF_rec_detail = new o_YingSF_rec_detail();
                        o_yingSF_rec_detail.付款记录ID = i付款记录ID;
                        o_yingSF_rec_detail.修改金额 = stru_temp.付款额;
                        o_yingSF_rec_detail.关联票ID = stru_temp.票ID;
                        o_yingSF_rec_detail.修改优惠额 = stru_temp.优惠额;
                        if (!biz_YingSF_rec_detail.Add(o_yingSF_rec_detail))
                            throw new Exception("插入应付款记录明细失败！");
                    }
                }
                else
                    throw new Exception("没有付款明细！");
                #endregion

                // The payment and its discount come off the supplier's payable (应付额); the
                // prepayment is lowered only when it is used.
                strSQL_update = "应付额=应付额-(" + stru_收款信息.金额.ToString() + ")-(" + stru_收款信息.优惠额.ToString() + ")";
                if (stru_收款信息.使用预付款)
                {
                    // This check runs after the ticket updates, so if the prepayment is too small,
                    // the throw also rolls those updates back.
                    strCheckMsg = Parameters.ZiLiao.供应商.Check_供应商预付款满足使用(stru_收款信息.顾客或供应商ID.ToString(), stru_收款信息.金额);
                    if (strCheckMsg != "")
                        throw new Frame.NoSendMessageException(strCheckMsg);
                    // Only the payment amount is taken from the prepayment, not the discount.
                    strSQL_update = strSQL_update + ",预付款=预付款-(" + stru_收款信息.金额.ToString() + ")";
                }
                if (!biz_Supplier.Update_供应商(strSQL_update, stru_收款信息.顾客或供应商ID.ToString()))
                    throw new Exception("更新供应商余额失败！");

                Biz_Finance.Save_FinanceRecord(stru_收款信息, i付款记录ID);

                stru_返回.Int_付款记录ID = i付款记录ID;
                stru_返回.strMsg = "";
                Frame.Database.base_db.dbFunction.Commit();
            }
            catch (Exception ex)
            {
                // The error is reported through strMsg instead of being rethrown to the caller.
                Frame.Database.base_db.dbFunction.RollBack(ex);
                stru_返回.strMsg = ex.Message;
            }

            return stru_返回;
		}
	}

}
