/*
 * Records customer advance receipts and supplier advance payments by adding a receivable record
 * that yields the payment ID, checking that the existing balance covers a negative amount,
 * adjusting the customer's 预收款 or the supplier's 预付款 column, and saving a finance record under
 * that ID. The transactional methods run these steps on the shared base_db.dbFunction connection
 * and return the ID, or 0 with the error message after a rollback.
 */
using System;
using Parameters.KuCun;
using Parameters.ZiLiao;
using Frame;
using Frame.Database;

namespace Parameters.CaiWu
{
    public static class 预收预付
    {

        /// <returns>空字符则成功，否则是失败原因</returns>
        public static string save_顾客_预收款(stru_付款参数集 stru_预收信息, ref int i_付款记录ID)
        {
            // The record is added before any balance check, so a later failure leaves it in place
            // unless the caller rolls back; Add fills i_付款记录ID.
            o_YingSF_rec i_应收记录 = 库存管理.get_YingSF_rec(stru_预收信息);

            if (biz_YingSF_rec.Add(i_应收记录, ref i_付款记录ID) == false)
            {
                return "系统错误";
            }


            // A negative amount draws down the prepayment: for -50, the check asks whether the
            // customer holds at least 50, and a non-empty reply aborts.
            if (stru_预收信息.金额 < 0)
            {
                string str_Checkres = 顾客.Check_顾客预收款满足使用(stru_预收信息.顾客或供应商ID.ToString()
                    , stru_预收信息.金额 * -1);

                if (str_Checkres != "")
                {
                    return str_Checkres;
                }

            }

            // Builds the update expression from the signed amount, so -50 gives 预收款=预收款+-50.
            string str_更新内容 = "预收款=预收款+" + stru_预收信息.金额.ToString();

            if (biz_Customer.Update_顾客(str_更新内容, stru_预收信息.顾客或供应商ID.ToString()))
            {

            }
            else
            {
                return "应收款长度超过系统存储长度，不能保存";   //不应该存在这种情况
            }


            // Runs only after both writes succeed, which ties the finance entry to the new record
            // ID.
            Biz_Finance.Save_FinanceRecord(stru_预收信息, i_付款记录ID);


            return "";
        }

        //保存预收款并更新顾客信息，使用事物
        public static stru_付款返回 Save_Transact_顾客_预收款(stru_付款参数集 stru_预收信息)
        {
            stru_付款返回 stru_Res = new stru_付款返回();
            DBConnect conn = Frame.Database.base_db.dbFunction;


            conn.BeginTransaction();
            try
            {
                int i = 0;

                // A non-empty message is rethrown so that the catch below rolls back the record
                // already added.
                string str_Res = save_顾客_预收款(stru_预收信息, ref i);
                if (str_Res != "")
                {
                    throw new NoSendMessageException(str_Res);
                }

                stru_Res.strMsg = "";
                stru_Res.Int_付款记录ID = i;

                conn.Commit();

                return stru_Res;

            }
            catch (Exception e)
            {
                // Any exception in the try block ends here, including one from Commit. The
                // transaction is rolled back and the ID is reset to 0, so callers learn of the
                // failure only through strMsg.
                conn.RollBack(e);
                stru_Res.strMsg = e.Message;
                stru_Res.Int_付款记录ID = 0;
                return stru_Res;
            }
        }
        public static stru_付款返回 Save_Transact_供应商_预付款(stru_付款参数集 stru_预付信息)
        {
            stru_付款返回 stru_Res = new stru_付款返回();
            string str_Checkres = "";
            int i=0;


            DBConnect conn = Frame.Database.base_db.dbFunction;
            conn.BeginTransaction();

            try
            {
                // Repeats the steps of save_顾客_预收款 inline for suppliers, so each failure throws
                // and reaches the rollback.
                o_YingSF_rec i_应收记录 = 库存管理.get_YingSF_rec(stru_预付信息);

                if (biz_YingSF_rec.Add(i_应收记录, ref i) == false)
                {
                    throw  new Exception("系统错误");
                }

                if (stru_预付信息.金额 < 0)
                {
                    str_Checkres = 供应商.Check_供应商预付款满足使用(stru_预付信息.顾客或供应商ID.ToString()
                             , stru_预付信息.金额 * -1);

                    if (str_Checkres.Length != 0)
                    {
                        throw new NoSendMessageException(str_Checkres);
                    }

                }

                string str_更新内容 = "预付款=预付款+" + stru_预付信息.金额.ToString();

                if (biz_Supplier.Update_供应商(str_更新内容, stru_预付信息.顾客或供应商ID.ToString()))
                {

                }
                else
                {
                    throw new Exception("应收款太太，保存失败");
                }

                Biz_Finance.Save_FinanceRecord(stru_预付信息, i);

                conn.Commit();

                stru_Res.strMsg = "";
                stru_Res.Int_付款记录ID = i;

                return stru_Res;
            }

            catch (Exception e)
            {
                conn.RollBack(e);
                stru_Res.strMsg = e.Message;
                stru_Res.Int_付款记录ID = 0;
               
                return stru_Res;
            }

        }
    }
}
