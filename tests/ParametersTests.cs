/*
 * Exercises the Parameters and biz_ calls against the SQLite database the HisDbFolder fixture
 * opens. Goods and customers are added through biz_ calls and read back. A points cash-out is
 * checked for the deducted balance and for refusing a short balance, and a stocktake audit for lot
 * quantity, stock value and bill number. Bill numbers are checked for a per-day count, and finance
 * records for running balances and a void. The constructor sets the global_Set database switches
 * before connecting, and the shared global_Set collection keeps these tests from running in
 * parallel with others that change the same statics.
 */
using System;
using System.Collections.Generic;
using Frame;
using Frame.Database;
using Parameters;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Parameters on the local SQLite database: master data written through a db_ class and read
    /// back through its os_ Mapping, and the rules the stock, points and bill jobs rest on.
    /// </summary>
    [Collection("global_Set")]
    public class ParametersTests : IClassFixture<HisDbFolder>
    {
        private readonly HisDbFolder _folder;

        public ParametersTests(HisDbFolder folder)
        {
            _folder = folder;
            // The switches are statics read when the connection opens, so they are set before
            // Connect.
            global_Set.isAccessDatabase = true;
            global_Set.str_单机数据库类型 = "SQLite";
            _folder.Connect();
        }

        /// <summary>
        /// Adds goods with a fresh barcode and returns the id biz_Goods.Add writes through its ref
        /// argument; the fixed price, remark and points amount are what the read-back test
        /// compares.
        /// </summary>
        private static int NewGoods(string 品名)
        {
            o_Goods goods = new o_Goods();
            goods.品名 = 品名;
            // "690" plus the first 8 hex digits of a new GUID gives an 11-character barcode, so
            // reruns on the same database do not reuse a 条码.
            goods.条码 = "690" + Guid.NewGuid().ToString("N").Substring(0, 8);
            goods.零售价 = 12.5m;
            goods.商品备注 = "进口";
            goods.积分金额 = 3m;
            int id = 0;
            Assert.True(biz_Goods.Add(goods, ref id));
            return id;
        }

        [Fact]
        public void Goods_written_by_db_Goods_read_back_through_os_Goods()
        {
            int id = NewGoods("矿泉水");

            // Query_oByID takes the id as a string, so the int is converted.
            o_Goods read = biz_Goods.Query_oByID(id.ToString());

            Assert.Equal("矿泉水", read.品名);
            Assert.Equal(12.5m, read.零售价);
            Assert.Equal("进口", read.商品备注);
            Assert.Equal(3m, read.积分金额);
        }

        [Fact]
        public void Points_cash_out_lowers_the_balance_and_a_short_balance_is_refused()
        {
            o_Customer customer = new o_Customer();
            customer.顾客名称 = "积分顾客";
            customer.积分 = 100m;
            int id = 0;
            Assert.True(biz_Customer.Add(customer, ref id));
            // SaveJiFenZheXian reads this global rate, so it is set before the call; it is not
            // reset and stays for later tests in the collection.
            global_Set.JiFen_ZheXian = 10;

            // 5 yuan at 10 points a yuan costs 50 points
            Assert.Equal("", Parameters.XiaoShou.积分.SaveJiFenZheXian(id, 5m, 0));
            Assert.Equal(50m, biz_Customer.Query_oByID(id.ToString()).积分);
            // The cash-out also writes a biz_JiFen_DuiXian record whose 积分余额 matches the
            // customer's balance after the deduction.
            Assert.Equal(50m, biz_JiFen_DuiXian.Query_oByCond("顾客ID=" + id).积分余额);

            // 6 yuan needs 60 points against the 50 left, so the call returns the message text
            // instead of an empty string, and the balance stays at 50.
            Assert.Equal("该顾客积分不足。\n", Parameters.XiaoShou.积分.SaveJiFenZheXian(id, 6m, 0));
            Assert.Equal(50m, biz_Customer.Query_oByID(id.ToString()).积分);
        }

        /// <summary>
        /// An unaudited (未审核) bill for warehouse 1 dated today; 入库方式 decides whether it is the
        /// surplus or the loss bill.
        /// </summary>
        private static o_Piao_In NewPiao(string 入库方式)
        {
            o_Piao_In piao = new o_Piao_In();
            piao.入库方式 = 入库方式;
            piao.仓库ID = 1;
            piao.日期 = DateTime.Today;
            piao.票状态 = "未审核";
            return piao;
        }

        /// <summary>
        /// A line at cost 10 with 金额 = 10 × 数量, so a loss of −1 carries 金额 −10; lot B1 is the lot
        /// the stocktake test adds.
        /// </summary>
        private static o_Soldalix_In NewLine(int 商品ID, decimal 数量)
        {
            o_Soldalix_In line = new o_Soldalix_In();
            line.商品ID = 商品ID;
            line.数量 = 数量;
            line.进价 = 10m;
            line.金额 = 10m * 数量;
            line.批号 = "B1";
            return line;
        }

        [Fact]
        public void Stocktake_audit_books_surplus_and_loss_into_the_stock_lot_and_the_average_cost()
        {
            // The audit is checked under moving weighted average costing with negative stock
            // forbidden; both globals stay set for later tests.
            global_Set.str_成本核算 = Type_成本核算.移动加权平均法.ToString();
            global_Set.Allow产生负库存 = false;
            int goodsId = NewGoods("盘点商品");
            // A lot of 5 at cost 10 in warehouse 1, lot B1, which both the surplus and the loss
            // line name.
            o_NowLib lot = new o_NowLib();
            lot.商品ID = goodsId;
            lot.仓库ID = 1;
            lot.批号 = "B1";
            lot.进价 = 10m;
            lot.数量 = 5m;
            int lotId = 0;
            Assert.True(biz_NowLib.Add(lot, ref lotId));

            o_Piao_In surplus = NewPiao("报溢"), loss = NewPiao("报损");
            string result = Parameters.KuCun.盘点.PanDian_SaveAndAuditing(
                surplus, new List<o_Soldalix_In> { NewLine(goodsId, 3m) },
                loss, new List<o_Soldalix_In> { NewLine(goodsId, -1m) }, null);

            Assert.Equal("", result);
            // 5 + 3 − 1 = 7 left in the lot; the 20 of 库存总金额 equals the net of the two audit
            // lines, 3 × 10 − 1 × 10.
            Assert.Equal(7m, biz_NowLib.Query_oByID(lotId.ToString()).数量);
            Assert.Equal(20m, biz_Goods.Query_oByID(goodsId.ToString()).库存总金额);
            os_Piao_In bills = biz_Piao_In.Query_osByCond("票状态='已审核'");
            // The loss bill's number is today's date as yyMMdd followed by 001, the day's first
            // number.
            Assert.Contains(bills.objs, p => p.入库方式 == "报损" && p.票号 == DateTime.Today.ToString("yyMMdd") + "001");

            // A loss larger than the lot is refused and nothing of the audit stays
            result = Parameters.KuCun.盘点.PanDian_SaveAndAuditing(
                NewPiao("报溢"), new List<o_Soldalix_In>(),
                NewPiao("报损"), new List<o_Soldalix_In> { NewLine(goodsId, -9m) }, null);

            // A loss of 9 against the 7 in stock comes back as a non-empty message, and the lot
            // still holds 7.
            Assert.NotEqual("", result);
            Assert.Equal(7m, biz_NowLib.Query_oByID(lotId.ToString()).数量);
        }

        [Fact]
        public void Bill_numbers_count_up_per_day()
        {
            DateTime day = new DateTime(2021, 3, 9);
            // The number is the day as yyMMdd followed by a three-digit counter, starting at 001.
            Assert.Equal("210309001", Biz_Common.SelectMaxNum("采购订单票", day));

            Assert.True(base_db.dbFunction.ExecuteSQL("insert into Piao_In_Order (票号) values ('210309007')"));
            // The row from the next day does not count: only numbers with the day's prefix are
            // compared, so the highest is 007 and the next is 008.
            Assert.True(base_db.dbFunction.ExecuteSQL("insert into Piao_In_Order (票号) values ('210310020')"));

            Assert.Equal("210309008", Biz_Common.SelectMaxNum("采购订单票", day));
        }

        /// <summary>
        /// An income (收入) record for one asset account on the given day, in the shape
        /// Save_FinanceRecord_收支 takes.
        /// </summary>
        private static o_FinanceRecord NewRecord(int 资产分类ID, DateTime 日期, decimal 金额)
        {
            o_FinanceRecord record = new o_FinanceRecord();
            record.资产分类ID = 资产分类ID;
            record.收入或支出 = "收入";
            record.日期 = 日期;
            record.金额 = 金额;
            return record;
        }

        [Fact]
        public void Ledger_records_carry_the_running_balance_and_a_void_takes_it_back()
        {
            o_Finance_ZiChan account = new o_Finance_ZiChan();
            account.名称 = "测试现金";
            account.资产类别 = "短期资产";
            Assert.True(biz_Finance_ZiChan.Add(account));
            // Add returns only a bool, so the new account's id is looked up by its name.
            int accountId = biz_Finance_ZiChan.Query_oByCond("名称='测试现金'").资产分类ID;

            o_FinanceRecord today = NewRecord(accountId, DateTime.Today, 100m);
            Assert.Equal("", Biz_Finance.Save_FinanceRecord_收支(today));
            // An earlier day's record shifts the balance of every later day
            o_FinanceRecord yesterday = NewRecord(accountId, DateTime.Today.AddDays(-1), 30m);
            Assert.Equal("", Biz_Finance.Save_FinanceRecord_收支(yesterday));

            // Save_FinanceRecord_收支 fills 费用记录ID on the object it is given, which these queries
            // use; yesterday's 30 comes first and today's saved record becomes 30 + 100 = 130, the
            // account's amount.
            Assert.Equal(30m, biz_FinanceRecord.Query_oByCond("费用记录ID=" + yesterday.费用记录ID).余额);
            Assert.Equal(130m, biz_FinanceRecord.Query_oByCond("费用记录ID=" + today.费用记录ID).余额);
            Assert.Equal(130m, biz_Finance_ZiChan.Query_oByID(accountId.ToString()).金额);

            Assert.Equal("", Biz_Finance.Kill_FinanceRecord(biz_FinanceRecord.Query_oByCond("费用记录ID=" + yesterday.费用记录ID)));

            // The void keeps the record and marks it 已作废 = 1, takes its 30 out of the later
            // balance (130 − 30 = 100) and leaves the account's category as it was.
            Assert.Equal(1, biz_FinanceRecord.Query_oByCond("费用记录ID=" + yesterday.费用记录ID).已作废);
            Assert.Equal(100m, biz_FinanceRecord.Query_oByCond("费用记录ID=" + today.费用记录ID).余额);
            Assert.Equal(100m, biz_Finance_ZiChan.Query_oByID(accountId.ToString()).金额);
            Assert.Equal("短期资产", biz_Finance_ZiChan.Query_oByID(accountId.ToString()).资产类别);
        }
    }
}
