/*
 * Empties a caller-supplied list of database tables inside one transaction, and holds upgrade
 * routines that each wrap their work in a transaction as well. DeleteData walks the list in order.
 * For some tables a helper runs just before the delete, for some a helper replaces the delete
 * entirely, and d07_商品属性 is reseeded right after it is emptied. The helpers run inside the
 * transaction that DeleteData opens on base_db.dbFunction and report failure by throwing.
 * DeleteData's catch then rolls back and returns the message.
 */
using System;
using Frame;
using Frame.Database;
using System.Collections;

namespace Parameters.My_System
{
    public static class 数据库
    {
        /// <summary>
        /// Returns null on success and the exception message after a rollback on failure. An empty
        /// list still runs the default-customer reset below and commits. A name listed twice is
        /// processed twice, and its second delete is skipped because the row count is then zero.
        /// </summary>
        public static string DeleteData(ArrayList TableName)
        {
            string Keywords = "";
            base_db.dbFunction.BeginTransaction();

            try
            {
                string sql = "";
                int counts = 0;

                // Clearing every default flag first means that after the next statement only rows
                // named 默认顾客 are default. If no such row exists, no customer is default. These two
                // statements run whatever the list holds.
                sql = "update d99_顾客资料 set 默认=0";

                if (!base_db.dbFunction.ExecuteSQL(sql))

                    throw new Exception("数据清理出错(1001)");

                sql = "update d99_顾客资料 set 默认=1 where 顾客名称='默认顾客'";

                if (!base_db.dbFunction.ExecuteSQL(sql))

                    throw new Exception("数据清理出错(1002)");

                // A table's own preparation step runs just before that table is emptied, so the
                // step can still see the existing rows. d07_商品属性 is seeded after it is emptied.
                for (counts = 0; counts < TableName.Count; counts++)
                {
                    Keywords = (TableName[counts].ToString());

                    if (Keywords == "d19_供应商")
                        dealWith供应商附加信息();

                    if (Keywords == "d06_商品属性值")
                        dealWith商品属性值();

                    if (Keywords == "d51_资产负债")
                        dealWith_资产金额();

                    if (Keywords == "o_Yingfkjh")
                        dealWith_应收付预收付金额();

                    // d99_顾客资料 is never deleted because of the continue. Instead a row is inserted
                    // if the table is empty, the default is re-marked, and every customer's
                    // receivable is set to zero. Append must run first so that the default check
                    // can find a row.
                    if (Keywords == "d99_顾客资料")
                    {
                        dealWithDefaultCustomerAppend();

                        dealWithDefaultCustomer();

                        dealWith_顾客应收额置零();

                        continue;
                    }

                    // d26_付款方式 keeps its rows; the only change is that a 预收账款 payment method is
                    // added if it is missing.
                    if (Keywords == "d26_付款方式")
                    {
                        dealWithBankSet();

                        continue;
                    }

                    // o_system keeps its rows, and only its two query-date fields are reset to the
                    // current server time.
                    if (Keywords == "o_system")
                    {
                        dealWith系统字段();

                        continue;
                    }

                    if (Keywords == "d98_商品资料")
                        dealWithGoodsJinE();

                    // A large o_shouk is deleted in chunks of 100000. For example, 250000 rows
                    // gives batches = 250000/100000 + 1 = 3, which covers up to 300000 rows. 50000
                    // rows gives one batch. Counts up to 10000 fall through to the single delete
                    // below.
                    if (Keywords == "o_shouk")
                    {
                        int count_shouk = base_db.dbFunction.GetIntValue("select count(*) from o_shouk");

                        if (count_shouk > 10000)
                        {
                            string sqlBatch = "delete top (100000) from o_shouk";

                            int batches = count_shouk / 100000 + 1;

                            for (int batch = 0; batch < batches; batch++)
                                base_db.dbFunction.ExecuteSQL_throw(sqlBatch);
                        }
                    }

                    // The delete is issued only when the table has rows, so an empty table sends
                    // no statement. After the o_shouk batches the count is usually zero.
                    int amount = returnRowsCount(Keywords);
                    if (amount > 0)
                    {
                        // The table name from the list is placed into the statement as it stands.
                        sql = "delete from " + Keywords;

                        if (!base_db.dbFunction.ExecuteSQL(sql))

                            throw new Exception("数据清理出错(1006)");
                    }

                    // d07_商品属性 gets its seed row back immediately after being emptied, still
                    // inside the transaction.
                    if (Keywords == "d07_商品属性")
                        dealWith商品属性值();
                }

                base_db.dbFunction.Commit();

                return null;
            }
            catch (Exception e)
            {
                base_db.dbFunction.RollBack(e);

                return e.Message;
            }
        }

        /// <summary>
        /// Moves products in category 金额管理 to the combined category list and sets 金额设置 to zero,
        /// throwing 1004 if the update fails. It runs before d98_商品资料 is deleted.
        /// </summary>
        private static void dealWithGoodsJinE()
        {
            int count;
            {
                count = base_db.dbFunction.GetRecordCount("select 商品ID from d98_商品资料 where 商品类别='金额管理'");
                if (count >= 1)
                {
                    string sql = "update d98_商品资料 set 商品类别='服务费,入让金,卡费,订金,金额管理',金额设置=0 where 商品类别='金额管理'";
                    if (!base_db.dbFunction.ExecuteSQL(sql))
                        throw new Exception("数据清理出错(1004)");
                }
            }
        }

        /// <summary>
        /// Re-marks 默认顾客 only when some row already has 默认=1. That holds after the pre-loop reset
        /// if 默认顾客 exists, or after Append's insert.
        /// </summary>
        private static void dealWithDefaultCustomer()
        {
            int count_customer;
            count_customer = base_db.dbFunction.GetRecordCount("select * from d99_顾客资料 where 默认=1");
            if (count_customer >= 1)
            {
                string sql = "update d99_顾客资料 set 默认=1 where 顾客名称='默认顾客'";

                if (!base_db.dbFunction.ExecuteSQL(sql))

                    throw new Exception("数据清理出错(1006)");
            }
        }

        /// <summary>
        /// Inserts 默认顾客 with ID 1 and 默认=1 only when d99_顾客资料 has no rows at all. Otherwise it
        /// leaves the table unchanged.
        /// </summary>
        private static void dealWithDefaultCustomerAppend()
        {
            string sql = "";

            sql = "select * from d99_顾客资料 order by 顾客名称";

            int count_customer3 = base_db.dbFunction.GetRecordCount(sql);
            if (count_customer3 < 1)
            {
                sql = "insert into d99_顾客资料(顾客ID,顾客名称,默认) values(1,'默认顾客',1)";

                if (!base_db.dbFunction.ExecuteSQL(sql))

                    throw new Exception("数据清理出错(1006)");
            }
        }

        /// <summary>
        /// Seeds one row of attribute categories when d07_商品属性 is empty. It is called before
        /// d06_商品属性值 is deleted and again after d07_商品属性 is deleted.
        /// </summary>
        private static void dealWith商品属性值()
        {
            string sql = "";
            int count_067 = base_db.dbFunction.GetRecordCount("select * from d07_商品属性");
            if (count_067 < 1)
            {
                sql = "insert into d07_商品属性(属性值分类) values('食品,蔬菜,海鲜,家电,电器,服装,时装')";
                if (!base_db.dbFunction.ExecuteSQL(sql))
                    throw new Exception("数据清理出错(1006)");
            }
        }

        /// <summary>
        /// Sets 更新数量 to zero on every supplier row, skipping the update when the table is empty.
        /// </summary>
        private static void dealWith供应商附加信息()
        {
            string sql = "";
            int count_019 = base_db.dbFunction.GetRecordCount("select * from d19_供应商");
            if (count_019 > 0)
            {
                sql = "update d19_供应商 set 更新数量=0";
                if (!base_db.dbFunction.ExecuteSQL(sql))
                    throw new Exception("数据清理出错(1006)");
            }
        }

        private static void dealWith系统字段()
        {
            string sql = "";
            int count_system = base_db.dbFunction.GetRecordCount("select * from o_system ");
            if (count_system > 0)
            {
                sql = "update o_system set 付款日查询默认开始日期=getdate(),付款日查询默认截止日期=getdate()";
                if (!base_db.dbFunction.ExecuteSQL(sql))
                    throw new Exception("数据清理出错(1006)");
            }
        }

        /// <summary>
        /// Adds the 预收账款 payment method with 账户ID 1 and 序号 4 when no row has that identifier.
        /// </summary>
        private static void dealWithBankSet()
        {
            string sql = "";
            int count_026 = base_db.dbFunction.GetRecordCount("select * from d26_付款方式 where 标示符='预收账款'");
            if (count_026 < 1)
            {
                sql = "insert d26_付款方式(标示符,付款方式,日期,账户ID,序号) values('预收账款','预收账款',getdate(),1,4) ";
                if (!base_db.dbFunction.ExecuteSQL(sql))
                    throw new Exception("数据清理出错(1006)");
            }
        }

        /// <summary>
        /// The guard counts d26_付款方式, not d51_资产负债. When d26_付款方式 is empty, 数额 is left unchanged
        /// before the delete.
        /// </summary>
        private static void dealWith_资产金额()
        {
            string sql = "";
            int counts = returnRowsCount("d26_付款方式");
            if (counts > 0)
            {
                sql = "update d51_资产负债 set 数额=0";
                if (!base_db.dbFunction.ExecuteSQL(sql))
                    throw new Exception("数据清理出错(1009)");
            }
        }

        /// <summary>
        /// Sets supplier 预付金额 and customer 预收金额 to zero. Each update is guarded by its own table's
        /// row count and throws 1010 on failure.
        /// </summary>
        private static void dealWith_应收付预收付金额()
        {
            string sql = "";
            int counts = returnRowsCount("d19_供应商");
            if (counts > 0)
            {
                sql = "update d19_供应商 set 预付金额=0";
                if (!base_db.dbFunction.ExecuteSQL(sql))
                    throw new Exception("数据清理出错(1010)");
            }

            counts = returnRowsCount("d99_顾客资料");
            if (counts > 0)
            {
                sql = "update d99_顾客资料 set 预收金额=0";
                if (!base_db.dbFunction.ExecuteSQL(sql))
                    throw new Exception("数据清理出错(1010)");
            }
        }

        /// <summary>
        /// Sets 顾客应收额 to zero for every customer. It runs last in the d99_顾客资料 branch, after the
        /// default customer is ensured.
        /// </summary>
        private static void dealWith_顾客应收额置零()
        {
            string sql = "";
            int counts = returnRowsCount("d99_顾客资料");
            if (counts > 0)
            {
                sql = "update d99_顾客资料 set 顾客应收额=0";
                if (!base_db.dbFunction.ExecuteSQL(sql))
                    throw new Exception("数据清理出错(1012)");
            }
        }

        /// <summary>
        /// Counts rows by selecting every row of the named table, using the argument's string form
        /// as the table name.
        /// </summary>
        private static int returnRowsCount(object tableName)
        {
            string sql = "select * from " + tableName;

            return base_db.dbFunction.GetRecordCount(sql);
        }

        /// <summary>
        /// Does no work and returns an empty string.
        /// </summary>
        public static string UpdateData16_17()
        {
            return "";
        }

        /// <summary>
        /// Runs biz_Customer.UpdateDataTo26 in its own transaction. It returns an empty string on
        /// success, unlike DeleteData's null, and the message after a rollback.
        /// </summary>
        public static string UpdateData25_26()
        {
            base_db.dbFunction.BeginTransaction();

            try
            {
                biz_Customer.UpdateDataTo26();

                base_db.dbFunction.Commit();

                return "";
            }
            catch (Exception e)
            {
                base_db.dbFunction.RollBack(e);

                return e.Message;
            }
        }

        /// <summary>
        /// For each outgoing ticket, writes one receipt record marked POS/收款 and one detail row
        /// linking it to the sale. Any failed Add throws 1008, so none of the tickets are kept.
        /// </summary>
        public static string UpdatePOS销售To应付_23To24升级(os_Piao_Out osPiaoOut)
        {
            base_db.dbFunction.BeginTransaction();

            try
            {
                o_YingSF_rec yingSF_rec = null;

                o_YingSF_rec_detail yingSF_rec_detail = null;

                int ID = 0;

                int i = 0;

                o_Piao_Out piaoOut;

                o_Piao_Out[] piaoOutArray = osPiaoOut.objs;

                while (i < piaoOutArray.Length)
                {
                    piaoOut = piaoOutArray[i];

                    yingSF_rec = new o_YingSF_rec();

                    yingSF_rec.日期 = piaoOut.日期;

                    yingSF_rec.来源 = "POS";

                    yingSF_rec.收款或付款 = "收款";

                    yingSF_rec.单位ID = piaoOut.顾客ID;

                    yingSF_rec.操作员 = piaoOut.操作员;

                    yingSF_rec.付款方式 = piaoOut.付款方式;

                    yingSF_rec.金额 = piaoOut.收款额;

                    yingSF_rec.优惠额 = piaoOut.优惠额;

                    // The document number comes from Biz_Common.SelectMaxNum, keyed on o_Yingfkjh
                    // and the ticket's own date.
                    yingSF_rec.单据号 = Biz_Common.SelectMaxNum("o_Yingfkjh", piaoOut.日期);

                    yingSF_rec.已红冲 = 0;

                    yingSF_rec.备注 = "";

                    // ID is reset before each Add, which fills it through ref. The detail row then
                    // uses it as 付款记录ID to point at the record just added.
                    ID = 0;

                    if (biz_YingSF_rec.Add(yingSF_rec, ref ID))
                    {
                        yingSF_rec_detail = new o_YingSF_rec_detail();

                        yingSF_rec_detail.付款记录ID = ID;

                        yingSF_rec_detail.关联票ID = piaoOut.销售票ID;

                        yingSF_rec_detail.修改金额 = piaoOut.收款额;

                        yingSF_rec_detail.修改优惠额 = piaoOut.优惠额;

                        if (!biz_YingSF_rec_detail.Add(yingSF_rec_detail))
                            throw new Exception("数据清理出错(1008)");
                    }
                    else
                        throw new Exception("数据清理出错(1008)");

                    i++;
                }
                base_db.dbFunction.Commit();

                return "";
            }
            catch (Exception e)
            {
                base_db.dbFunction.RollBack(e);

                return e.Message;
            }
        }
    }
}
