/*
 * Keeps a ledger of expense records (费用记录) with a running balance for each asset category, and
 * keeps each asset account's total in step with it. Adding a record reads the balance of the
 * latest earlier entry that is not voided. It stores that balance plus the new amount, adds the
 * amount to the asset account, then raises the balance of every entry on a later day. Voiding a
 * record reverses its amount on the asset account, marks it voided with balance 0, and lowers the
 * balances of the entries after it. The public methods build or look up records, check the asset
 * category, and either wrap the private steps in a transaction (returning "" or the exception
 * message) or rely on one the caller opened.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using Frame;

namespace Parameters
{
    public class Biz_Finance
    {
        /// <summary>
        /// 增加费用记录
        /// 1. 费用记录
        /// 2. 资产余额
        /// 3. 之后记录的余额
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void Insert_FinanceRecord(object oFinanceRecord, object oZiChan)
        {
            /// 重要：一定要检查调用场合是否打开了【数据库事务】

            /// 找到资产分类账上一条记录的余额
            String str = "";
            String[] strArray = new String[5];
            // Balances run per asset category. Because "<=" includes the same day, and rows are
            // ordered by date then ID descending, the new record follows every existing entry of
            // its day.
            strArray[0] = @"SELECT TOP 1 余额 FROM 费用记录 WHERE 日期<='";
            strArray[1] = ((o_FinanceRecord)oFinanceRecord).日期.ToString("yyyy-MM-dd");///注意区分时间格式
            strArray[2] = @"' AND 资产分类ID=";
            strArray[3] = ((o_FinanceRecord)oFinanceRecord).资产分类ID.ToString();
            strArray[4] = @" AND 已作废=0 ORDER BY 日期 DESC,费用记录ID DESC";

            str = String.Concat(strArray);

            // Example: if the previous balance is 100 and the amount is 30, the stored 余额 becomes
            // 130.
            decimal deci上期余额 = Frame.Database.base_db.dbFunction.GetDecimalValue(str);

            ((o_FinanceRecord)oFinanceRecord).日期 = ((o_FinanceRecord)oFinanceRecord).日期.Date;
            ((o_FinanceRecord)oFinanceRecord).余额 = deci上期余额 + ((o_FinanceRecord)oFinanceRecord).金额;

            /// 插入费用记录
            int i费用记录ID = 0;
            // Add returns the new key through the ref argument, and the key is copied onto the
            // object just below.
            if (!biz_FinanceRecord.Add((o_FinanceRecord)oFinanceRecord, ref i费用记录ID))
            {
                throw new Exception(@"程序中insert数据库出错……");
            }

            /// 获得插入的数据的键值
            ((o_FinanceRecord)oFinanceRecord).费用记录ID = i费用记录ID;

            /// 更新资产余额
            db_Finance_ZiChan db_FZiChan = new db_Finance_ZiChan();
            // The asset account moves by the same signed amount as the ledger entry, so the two
            // stay in step.
            if (!db_FZiChan.Update_资产金额(((o_FinanceRecord)oFinanceRecord).金额.ToString(), ((o_Finance_ZiChan)oZiChan).资产分类ID.ToString()))
            {
                throw new Exception(@"程序中update数据库出错……");
            }

            /// 查找之后的记录
            String[] strArraySelect = new String[5];
            // Only entries on strictly later days are affected, since entries from the same day
            // already sort before the new record.
            strArraySelect[0] = @"日期>'";
            strArraySelect[1] = ((o_FinanceRecord)oFinanceRecord).日期.ToString("yyyy-MM-dd");
            strArraySelect[2] = @"' AND 资产分类ID=";
            strArraySelect[3] = ((o_FinanceRecord)oFinanceRecord).资产分类ID.ToString();
            strArraySelect[4] = @" AND 已作废=0";

            str = String.Concat(strArraySelect);

            db_FinanceRecord dbFinanceRecord = new db_FinanceRecord();
            // The fetched rows are never read. A null DataSet ends the method before the update
            // below runs.
            DataSet dSet = dbFinanceRecord.SelectByCond(str);
            if (dSet == null)
            {
                return;
            }

            /// 更新之后记录的余额
            String str内 = "";
            String[] strArray内 = new String[7];
            // Example: with an amount of 30, a later entry whose balance is 150 becomes 180, so
            // every later running balance includes the new amount.
            strArray内[0] = @"UPDATE 费用记录 SET 余额=余额+";
            strArray内[1] = ((o_FinanceRecord)oFinanceRecord).金额.ToString();
            strArray内[2] = @" WHERE 日期>'";
            strArray内[3] = ((o_FinanceRecord)oFinanceRecord).日期.ToString("yyyy-MM-dd");
            strArray内[4] = @"' AND 资产分类ID=";
            strArray内[5] = ((o_FinanceRecord)oFinanceRecord).资产分类ID.ToString();
            strArray内[6] = @" AND 已作废=0";

            str内 = string.Concat(strArray内);

            if (!Frame.Database.base_db.dbFunction.ExecuteSQL(str内))
            {
                throw new Exception(@"程序中update数据库出错……");
            }
        }

        /// <summary>
        /// 恢复 上一记录的 余额（用于 费用单 红冲）
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void Kill_FinanceRecord(object oKillRecord, object oFinanceZiChan)
        {
            /// 重要：一定要检查调用场合是否打开了【数据库事务】

            /// 1. 更新资产账户记录
            db_Finance_ZiChan db_FZiChan = new db_Finance_ZiChan();
            // Negating the stored amount undoes what Insert_FinanceRecord added to the asset
            // account. For example, an amount of -50 adds 50 back.
            decimal deci = ((o_FinanceRecord)oKillRecord).金额 * -1;
            if (!db_FZiChan.Update_资产金额(deci.ToString(), ((o_Finance_ZiChan)oFinanceZiChan).资产分类ID.ToString()))
            {
                throw new Exception(@"程序中update数据库出错……");
            }

            /// 2. 修改记录自身为已作废
            ((o_FinanceRecord)oKillRecord).已作废 = 1;
            ((o_FinanceRecord)oKillRecord).余额 = 0;

            if (!biz_FinanceRecord.Modify((o_FinanceRecord)oKillRecord))
            {
                throw new Exception(@"程序中update数据库出错……");
            }

            /// 3. 恢复之后记录的余额
            string strDay = ((o_FinanceRecord)oKillRecord).日期.ToString("yyyy-MM-dd");

            String str = "";
            String[] strArray = new String[11];
            // The entries after the voided one are those on later days, plus those on the same day
            // with a larger ID, matching the date-then-ID order used when balances were computed.
            // Example: voiding 30 at ID 12 turns a same-day ID 15 balance of 180 into 150, and
            // leaves ID 9 untouched.
            strArray[0] = @"UPDATE 费用记录 SET 余额=余额-";
            strArray[1] = ((o_FinanceRecord)oKillRecord).金额.ToString();
            strArray[2] = @" WHERE (日期>'";
            strArray[3] = strDay;
            strArray[4] = @"' OR (日期='";
            strArray[5] = strDay;
            strArray[6] = @"' AND 费用记录ID>";
            strArray[7] = ((o_FinanceRecord)oKillRecord).费用记录ID.ToString();
            strArray[8] = @")) AND 资产分类ID=";
            strArray[9] = ((o_FinanceRecord)oKillRecord).资产分类ID.ToString();
            strArray[10] = @" AND 已作废=0";

            str = String.Concat(strArray);

            if (!Frame.Database.base_db.dbFunction.ExecuteSQL(str))
            {
                throw new Exception(@"程序中update数据库出错……");
            }
        }

        /// <summary>
        /// 根据 客户/供应商 确定 经营分类
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static int get_经营分类ID(object str顾客_供应商)
        {
            o_Finance_JingYing oJingYing = null;
            // Both checks compare the whole string. Any other value, or no matching business
            // category, returns -1.
            if ((string)str顾客_供应商 == @"顾客")
            {
                oJingYing = biz_Finance_JingYing.Query_oByCond(@"经营类别 LIKE '%受%'");
            }
            if ((string)str顾客_供应商 == @"供应商")
            {
                oJingYing = biz_Finance_JingYing.Query_oByCond(@"经营类别 LIKE '%付%'");
            }

            if (oJingYing == null)
                return -1;

            return oJingYing.经营分类ID;
        }

        /// <summary>
        /// 保存财务记录对象至数据库中
        /// 支持的记录类型：顾客或供应商相关的付款或收款
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void Save_FinanceRecord(stru_付款参数集 stru_Finance, Int32 i付款记录ID)
        {
            // 金额为0时不生成记录
            if (stru_Finance.金额 == 0)
                return;

            // The rule gives the per-type settings read below: whether to invert the sign, the
            // customer or supplier side, the income/expense label and the remark template.
            FinanceRecordRule financeRec = new FinanceRecordRule(stru_Finance.财务记录类型);

            o_FinanceRecord oRecord = new o_FinanceRecord();

            // 付款日期
            oRecord.日期 = stru_Finance.日期;

            // 操作员
            oRecord.操作员 = Frame.global_Set.sNowOperatorName;

            // 提前支付(借款)长金额为负数,其余情况下金额保存为正数
            oRecord.金额 = financeRec.is资产金额取反 ? -1 * stru_Finance.金额 : stru_Finance.金额;

            // 自动记录
            oRecord.自动记录 = 1;

            // 资产分类ID
            oRecord.资产分类ID = stru_Finance.资产分类ID;

            // 经营分类
            oRecord.经营分类ID = get_经营分类ID(financeRec.顾客或供应商);

            // 记录的分类
            oRecord.收入或支出 = financeRec.收入或支出;

            // 经办人
            oRecord.经办人 = financeRec.顾客或供应商 == @"顾客" ? stru_Finance.收款人 : stru_Finance.付款人;

            // 备注
            oRecord.备注 = financeRec.备注内容.Replace(@"顾客或供应商", stru_Finance.顾客或供应商);

            // 付款记录ID
            oRecord.付款记录ID = i付款记录ID;

            // 资产增减额
            o_Finance_ZiChan oZiChan = make_oZiChan(oRecord.资产分类ID);

            /// 供应商预付、顾客预收 不计入经营分类
            if (stru_Finance.财务记录类型 == enumFinanceRec.供应商_预付 || stru_Finance.财务记录类型 == enumFinanceRec.供应商预付单 || stru_Finance.财务记录类型 == enumFinanceRec.顾客_预收)
            {
                // These three prepayment types override the business category and income/expense
                // values set above, so they count toward no business category.
                oRecord.经营分类ID = 0;
                oRecord.收入或支出 = @"";
            }

            // No transaction is opened here and exceptions pass to the caller. The caller must
            // have one open so that the insert and all balance updates commit or fail together.
            Insert_FinanceRecord(oRecord, oZiChan);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static o_Finance_ZiChan make_oZiChan(int i资产分类ID)
        {
            // The method throws instead of returning null. The transactional wrappers turn the
            // exception into a rollback and a returned message.
            o_Finance_ZiChan oZiChan = biz_Finance_ZiChan.Query_oByID(i资产分类ID.ToString());
            if (oZiChan == null) throw new Exception(@"不存在资产分类。");

            // The empty branches work as an allow-list: only these eight category strings pass,
            // and any other value throws with that value in the message.
            if (oZiChan.资产类别 == @"短期资产") { }
            else if (oZiChan.资产类别 == @"临时资产") { }
            else if (oZiChan.资产类别 == @"固定资产") { }
            else if (oZiChan.资产类别 == @"其他资产") { }
            else if (oZiChan.资产类别 == @"ASSET_TYPE_5") { }
            else if (oZiChan.资产类别 == @"ASSET_TYPE_6") { }
            else if (oZiChan.资产类别 == @"ASSET_TYPE_7") { }
            else if (oZiChan.资产类别 == @"ASSET_TYPE_8") { }
            else throw new Exception(@"传递的资产分类类型未知（" + oZiChan.资产类别 + @"）");

            return oZiChan;
        }

        /// <summary>
        /// 红冲财务单据（费用记录）
        /// 返回：1）"失败原因"-失败，2）""-成功
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string Kill_FinanceRecord(int int_付款记录ID, decimal deci_作废金额)
        {
            // A zero amount counts as nothing to void and reports success without touching the
            // database.
            if (deci_作废金额 == 0)
                return @"";

            // The entry is found by payment record ID. Its category is looked up directly, not
            // through make_oZiChan, so the category type is not checked.
            o_FinanceRecord oFRecord = biz_FinanceRecord.Query_oByCond(@"付款记录ID = " + int_付款记录ID.ToString());
            if (oFRecord == null) return @"找不到费用记录。";

            int i资产分类ID = oFRecord.资产分类ID;
            o_Finance_ZiChan oZiChan = biz_Finance_ZiChan.Query_oByID(i资产分类ID.ToString());
            if (oZiChan == null) return @"找不到资产分类。";

            // No transaction is opened here, and errors from the voiding steps come out as
            // exceptions, not as a returned message.
            Kill_FinanceRecord(oFRecord, oZiChan);

            return @"";
        }

        /// <summary>
        /// 在一个单据中调用作为收入的财务记录
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string Save_FinanceRecord_收支(o_FinanceRecord oFinanceRecord)
        {
            Frame.Database.DBConnect db = Frame.Database.base_db.dbFunction;
            // The transaction starts before the category check, so a failed check is rolled back
            // like any write error.
            db.BeginTransaction();

            try
            {
                int i资产分类ID = oFinanceRecord.资产分类ID;
                o_Finance_ZiChan oZiChan = make_oZiChan(i资产分类ID);


                Insert_FinanceRecord(oFinanceRecord, oZiChan);

                db.Commit();
                return @"";

            }
            catch (Exception exp)
            {
                // Any failure rolls back both the entry and the balance updates, and the exception
                // text is returned in place of "".
                db.RollBack(exp);
                return exp.Message;
            }
        }

        /// <summary>
        /// 在一个单据中调用流转的财务记录
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string Save_FinanceRecord_流转(o_FinanceRecord oRec_从, o_FinanceRecord oRec_到)
        {
            Frame.Database.DBConnect db = Frame.Database.base_db.dbFunction;
            db.BeginTransaction();

            try
            {
                // Both categories are checked before either insert, so an unknown category fails
                // before anything is written.
                o_Finance_ZiChan oZiChan = make_oZiChan(oRec_从.资产分类ID);

                o_Finance_ZiChan oZiChan_到 = make_oZiChan(oRec_到.资产分类ID);

                // Both inserts share one transaction: if the second one fails, the first is rolled
                // back too.
                Insert_FinanceRecord(oRec_从, oZiChan);

                Insert_FinanceRecord(oRec_到, oZiChan_到);

                db.Commit();
                return @"";
            }
            catch (Exception exp)
            {
                db.RollBack(exp);
                return exp.Message;
            }
        }

        /// <summary>
        /// 在一个单据中调用作 红冲 的财务记录
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string Kill_FinanceRecord(o_FinanceRecord oKillRecord)
        {
            // A null record is treated as nothing to void and returns success.
            if (oKillRecord == null)
                return @"";

            int i_ZiChanID;

            i_ZiChanID = oKillRecord.资产分类ID;

            // The category lookup runs before the transaction, so a missing category returns a
            // message without starting one.
            o_Finance_ZiChan oZiChan = biz_Finance_ZiChan.Query_oByID(i_ZiChanID.ToString());
            if (oZiChan == null)
                return @"找不到资产分类。";

            Frame.Database.base_db.dbFunction.BeginTransaction();
            string msg;
            try
            {
                Kill_FinanceRecord(oKillRecord, oZiChan);

                Frame.Database.base_db.dbFunction.Commit();

                msg = "";
            }
            catch (Exception exp)
            {
                // A rollback undoes the asset change, the void flag and the balance shifts
                // together.
                Frame.Database.base_db.dbFunction.RollBack(exp);
                msg = exp.Message;
            }
            return msg;
        }
    }
}
