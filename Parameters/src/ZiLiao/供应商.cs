/*
 * Static helpers that change stored supplier balances, check whether a supplier's or customer's
 * prepaid balance covers an amount, and bulk-import suppliers. Each balance change first looks up
 * the supplier and throws if it is missing. It then passes biz_Supplier.Update_供应商 a relative
 * assignment string, so the stored value is changed in place rather than overwritten. The check
 * and load methods return an empty string on success and a message otherwise. The import runs
 * every Add inside one transaction and can report progress.
 */
using System;
using System.Collections.Generic;
using System.Linq;


namespace Parameters.ZiLiao
{
    /// <summary>
    /// 供应商
    /// </summary>
    public static class 供应商
    {
        /// <summary>
        /// 增加欠款
        /// </summary>
        /// <param name="str_供应商ID"></param>
        /// <param name="dec_欠款金额"></param>
        public static void save_增加欠款(string str_供应商ID, decimal dec_欠款金额)
        {
            // The lookup is only an existence check. Without it, an update against an unknown ID
            // would depend on how Update_供应商 reports a missing row.
            o_Supplier o_Supplier = biz_Supplier.Query_oByID(str_供应商ID);
            if (o_Supplier == null)
            {
                throw new Exception("指定的供应商ID不存在");
            }

            string str_供应商信息 = "欠款=欠款+" + dec_欠款金额.ToString();
            if (!biz_Supplier.Update_供应商(str_供应商信息, str_供应商ID))
            {
                throw new Exception("供应商业务, 更新供应商欠款,失败");
            }
        }

        /// <summary>
        ///  增加预付款
        /// </summary>
        /// <param name="str_供应商ID"></param>
        /// <param name="dec_预付款额"></param>
        public static void save_增加预付款(string str_供应商ID, decimal dec_预付款额)
        {
            
            o_Supplier o_Supplier = biz_Supplier.Query_oByID(str_供应商ID);
            if (o_Supplier == null)
            {
                throw new Exception("指定的供应商ID不存在");
            }

            // Rejects any change that would make the stored prepayment negative. For example, 预付款
            // 100 with dec_预付款额 -120 gives -20 and throws before anything is written.
            if (o_Supplier.预付款 + dec_预付款额 < 0)
            {
                throw new Exception("扣减的金额不能大于供应商预付款");
            }
            
            string str_供应商信息 = "预付款=预付款+" + dec_预付款额.ToString();
            if (!biz_Supplier.Update_供应商(str_供应商信息, str_供应商ID))
            {
                throw new Exception("供应商业务, 更新供应商欠款,失败");
            }
        }


        /// <summary>
        /// 对期初欠款付款
        /// </summary>
        /// <param name="str_供应商ID"></param>
        /// <param name="dec_付款额"></param>
        /// <param name="dec_优惠额"></param>
        public static void save_对期初欠款付款(string str_供应商ID, decimal dec_付款额,decimal dec_优惠额)
        {
            o_Supplier o_Supplier = biz_Supplier.Query_oByID(str_供应商ID);
            if (o_Supplier == null)
            {
                throw new Exception("指定的供应商ID不存在");
            }

            // Both the payment and the discount reduce 欠款 and 期初欠款. For example, 付款 80 and 优惠 20
            // lower each of them by 100. The parentheses keep a negative amount from merging with
            // the minus sign.
            string str_供应商信息 = "付款=付款+" + dec_付款额.ToString() + ", " + "优惠=优惠+" +dec_优惠额.ToString()+"," +"欠款=欠款-(" + dec_付款额.ToString() + ")-(" + dec_优惠额.ToString() + ")," + "期初欠款=期初欠款-(" + dec_付款额.ToString() + ")-(" + dec_优惠额.ToString() + ")";
            if (!biz_Supplier.Update_供应商(str_供应商信息, str_供应商ID))
            {
                throw new Exception("供应商业务, 更新供应商欠款,失败");
            }
        }

        /// <summary>
        /// 检查使用供应商预付款是否可行
        /// </summary>
        /// <param name="str_供应商ID"></param>
        /// <param name="deci_使用金额"></param>
        /// <returns></returns>
        public static string Check_供应商预付款满足使用(string str_供应商ID, decimal deci_使用金额)
        {
            o_Supplier o_Supplier = biz_Supplier.Query_oByID(str_供应商ID);
            if (o_Supplier == null)
            {
                return "指定的供应商ID不存在";
            }
            // The comparison is strict, so using exactly the full balance passes. For example, 预付款
            // 100 with 使用金额 100 returns "".
            if (o_Supplier.预付款 < deci_使用金额)
            {
                return "供应商预付款不足";
            }

            return "";
        }




        /// <summary>
        /// 载入供应商
        /// </summary>
        /// <param name="os_Supplier"></param>
        /// <returns></returns>
       public static string Load_供应商信息(List<o_Supplier>os_Supplier,ref Frame.Frm_进度条 Frm_进度条)
       {
           //事务开始
           Frame.Database.base_db.dbFunction.BeginTransaction();
           try
           {
               int curProcess; //当前处理的供应商
               curProcess = 0;

               // curProcess counts from 1, so the last call passes Count and Count.
               foreach (o_Supplier supplier in os_Supplier)
               {
                   curProcess++;

                   // The progress form is optional; a null reference only skips progress
                   // reporting.
                   if (Frm_进度条 != null)
                   {
                       Frm_进度条.AddValue(os_Supplier.Count, curProcess);
                   }

                   // The first failed Add throws into the catch below. The rollback then undoes
                   // every supplier already added from this list.
                   if (!biz_Supplier.Add(supplier))
                   {
                       throw new Exception("供应商导入，出现问题了");
                   }

               }
               //事务结束
               Frame.Database.base_db.dbFunction.Commit();
               return "";
           }
           catch (Exception Exc)
           {
               Frame.Database.base_db.dbFunction.RollBack(Exc);
               // The error is returned as a message, not rethrown, so callers must check for a
               // non-empty result.
               return Exc.Message;
           }
       }
	
	}

    /// <summary>
    /// 顾客
    /// </summary>
    public static class 顾客
    {
        /// <summary>An empty return means the customer's prepayment (预收款) covers deci_使用金额.</summary>
        public static string Check_顾客预收款满足使用(string str_顾客ID, decimal deci_使用金额)
        {
            o_Customer o_Customer = biz_Customer.Query_oByID(str_顾客ID);
            if (o_Customer == null)
            {
                return "指定的顾客ID不存在";
            }
            // Same rule as the supplier check: the balance must be at least the requested amount.
            if (o_Customer.预收款 < deci_使用金额)
            {
                return "顾客预收款不足";
            }
            return "";
        }
    }
}
