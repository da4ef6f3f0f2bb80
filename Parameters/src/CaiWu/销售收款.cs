/*
 * Records a customer's payment against one or more approved sales tickets inside a single database
 * transaction. Save_Transact_顾客_对销售票付款 begins the transaction, runs the worker, commits, and
 * returns the new payment record ID with an empty message; on any exception it rolls back and
 * returns the exception text with ID 0. The worker writes the payment header first to obtain its
 * ID. For each ticket it checks the ticket's status and customer, moves the paid and discount
 * amounts off the debt, and adds a detail row tied to that header ID. It then lowers the
 * customer's receivable, and optionally the prepaid balance, and saves a finance record.
 */
using System;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
namespace Parameters.CaiWu
{
    /// <summary>
    /// 销售收款(对销售票付款)
    /// </summary>
    public static class 销售收款
    {
        #region 对销售票付款
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static stru_付款返回 Save_Transact_顾客_对销售票付款(stru_付款参数集 stru_付款信息)
        {
            stru_付款返回 strureturn = new stru_付款返回();
            // The transaction must be open before the worker runs, because the worker only throws
            // and never commits or rolls back itself.
            Frame.Database.base_db.dbFunction.BeginTransaction();
            try
            {
                int i_new付款记录ID = 0;

                do_对销售票付款_直接抛出异常(stru_付款信息, ref i_new付款记录ID);
                Frame.Database.base_db.dbFunction.Commit();
                
                strureturn.strMsg = "";
                strureturn.Int_付款记录ID = i_new付款记录ID;

                return strureturn;

            }
            catch (Exception e)
            {
                // Rolling back discards the header, ticket changes and detail rows already
                // written; the caller only sees strMsg and a record ID of 0.
                Frame.Database.base_db.dbFunction.RollBack(e);
                strureturn.strMsg = e.Message;
                strureturn.Int_付款记录ID = 0;
                return strureturn;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void do_对销售票付款_直接抛出异常(stru_付款参数集 stru_付款信息, ref int i_付款记录ID)
        {
            o_YingSF_rec oyingsf_rec;
            stru_单票付款信息 strusingle;
            o_Piao_Out opiaoin;
            o_YingSF_rec_detail oyingsf_rec_detail;
            string strSet;
            string strMsg = "";
            oyingsf_rec = KuCun.库存管理.get_YingSF_rec(stru_付款信息);

            #region MyRegion 记录主表


            //记录表头
            i_付款记录ID = 0;
            // The header is added before the ticket list is checked, so an empty list throws after
            // this insert and relies on the caller's rollback to remove it.
            if (biz_YingSF_rec.Add(oyingsf_rec, ref i_付款记录ID) == false)
                throw new Exception("记录表头失败！请核对输入内容");

            #region MyRegion 检查输入
            if (stru_付款信息.票付款明细.Length < 1)
                throw new Exception("输入不正确！");
            #endregion

            foreach (stru_单票付款信息 var_strusingle in stru_付款信息.票付款明细)
            {
                strusingle = (var_strusingle);

                //锁定票
                opiaoin = biz_Piao_Out.Query_oByID(strusingle.票ID.ToString());
                //状态
                if (opiaoin.票状态 != "票状态已审核")
                    throw new Exception(opiaoin.票号 + "票已经被改变，付款失败！");
                //顾客
                if (opiaoin.顾客ID != stru_付款信息.顾客或供应商ID)
                {
                    throw new Exception(opiaoin.票号 + "录入的付款信息和票上实际的顾客不一致！");
                }

                //金额,import
                opiaoin.收款额 = opiaoin.收款额 + strusingle.付款额;
                opiaoin.优惠额 = opiaoin.优惠额 + strusingle.优惠额;

                //余额
                opiaoin.欠款额 = opiaoin.欠款额 - strusingle.付款额-strusingle.优惠额;
                // Only the three listed columns are written back to the ticket.
                if (biz_Piao_Out.Modify(opiaoin, "收款额,优惠额,欠款额") == false)
                    throw new Exception("修改票的余额失败！");

                //记录明细
                oyingsf_rec_detail = new o_YingSF_rec_detail();
                // Links each detail row to the header through the ID that Add returned by ref.
                oyingsf_rec_detail.付款记录ID = i_付款记录ID;
                oyingsf_rec_detail.关联票ID=strusingle.票ID;
                oyingsf_rec_detail.修改金额 = strusingle.付款额;
                oyingsf_rec_detail.修改优惠额 = strusingle.优惠额;
                if (biz_YingSF_rec_detail.Add(oyingsf_rec_detail) == false)
                    throw new Exception("记录付款明细失败！");

            }
            #endregion

            // The payment and its discount come off the customer's receivable (应收额).
            strSet = "应收额=应收额-(" + oyingsf_rec.金额.ToString() + ")-(" + oyingsf_rec.优惠额.ToString() + ")";

            #region 判断是否使用预付款 资金使用
            //预付款使用
            if (stru_付款信息.使用预付款)
            {
                // Only the payment amount is checked against prepaid funds and deducted from them;
                // the discount is not.
                strMsg = ZiLiao.顾客.Check_顾客预收款满足使用(stru_付款信息.顾客或供应商ID.ToString(), oyingsf_rec.金额);
                if (strMsg != "")
                {
                    throw new Exception(strMsg);
                }
                strSet = strSet + ",预收款=预收款-(" + oyingsf_rec.金额.ToString() + ")";
            }
            #endregion
            if (biz_Customer.Update_顾客(strSet, stru_付款信息.顾客或供应商ID.ToString()) == false)
                throw new Exception("更新顾客预收款失败！");
            // Receives the new header ID so the finance record can refer to this payment.
            Biz_Finance.Save_FinanceRecord(stru_付款信息, i_付款记录ID);


        }
        #endregion

    }
}
