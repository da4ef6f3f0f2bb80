/*
 * Exercises the sales and purchase ranking screens, the stock statistics screen and the
 * single-goods flow screen against the shared SQLite fixture. Each test first writes its own
 * categories, goods, customers, suppliers and slips through the biz_ classes, with names carrying
 * a J46, J47 or J49 prefix. It then shows a screen, sets private controls by reflection, runs
 * private click handlers and reads the bound grids. Other tests write into the same database, so
 * lookups go by this test's ids, names or prefixes rather than by row position or row count.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Frame;
using Parameters;
using Query;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Query rankings and statistics on the local SQLite database: slips are written
    /// through the program's own biz_ classes, then the screen ranks or totals them.
    /// </summary>
    [Collection("global_Set")]
    public class QueryRankTests : IClassFixture<HisDbFolder>
    {
        /// <summary>
        /// global_Set is pointed at SQLite before the fixture connects; an empty rights list is set
        /// only when none exists, so screens that read the operator's rights find a list rather
        /// than null.
        /// </summary>
        public QueryRankTests(HisDbFolder folder)
        {
            global_Set.isAccessDatabase = true;
            global_Set.str_单机数据库类型 = "SQLite";
            folder.Connect();
            if (biz_Right.os_NowOperatorRights == null)
            {
                biz_Right.os_NowOperatorRights = new os_Right { objs = new o_Right[0] };
            }
        }

        private static T Field<T>(object form, string name)
        {
            // Reads a private instance field by name; a wrong name makes GetField return null and
            // the call throw NullReferenceException.
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        private static void Call(object form, string method)
        {
            // Runs a private handler with the form as sender and EventArgs.Empty, so it fits only
            // handlers of the (object, EventArgs) shape.
            form.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { form, EventArgs.Empty });
        }

        /// <summary>The value of column 值列 in the row whose 键列 is 键 (null when no row has it).</summary>
        private static object Cell(DataGridView dgv, string 键列, object 键, string 值列)
        {
            // Rows are read through DataBoundItem as DataRowView, so the grid must be bound to a
            // data table. Key and cell are compared as strings, which lets an int id match
            // whatever numeric type the column holds; the first match wins.
            System.Data.DataRowView row = dgv.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => (System.Data.DataRowView)r.DataBoundItem)
                .FirstOrDefault(r => r[键列].ToString() == 键.ToString());
            return row == null ? null : row[值列];
        }

        private static string[] Names(DataGridView dgv, string 列, string prefix)
        {
            // Keeps grid order and drops values without the prefix, so a test can check the
            // ranking order among its own rows while other tests' rows share the grid.
            return dgv.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => ((System.Data.DataRowView)r.DataBoundItem)[列].ToString()).Where(s => s.StartsWith(prefix)).ToArray();
        }

        private static int NewGoods(string 品名, string 分类编号)
        {
            // Returns the id that biz_Goods.Add writes back through the ref argument.
            o_Goods goods = new o_Goods();
            goods.品名 = 品名;
            goods.分类编号 = 分类编号;
            int id = 0;
            Assert.True(biz_Goods.Add(goods, ref id));
            return id;
        }

        private static int Sell(int 顾客ID, DateTime 日期, int goods, decimal 数量, decimal 卖价, decimal 进价)
        {
            // Writes an audited retail sale slip with one line in warehouse 1, deriving the
            // amounts from quantity and prices: 5 at 10 with cost 6 gives 销售金额 50, 成本金额 30 and 利润
            // 20.
            o_Piao_Out piao = new o_Piao_Out();
            piao.顾客ID = 顾客ID;
            piao.日期 = 日期;
            piao.销售方式 = "销售零售";
            piao.票状态 = "票状态已审核";
            piao.销售金额 = 数量 * 卖价;
            int id = 0;
            Assert.True(biz_Piao_Out.Add(piao, ref id));
            o_Soldalix_Out line = new o_Soldalix_Out();
            line.销售票ID = id;
            line.商品ID = goods;
            line.仓库ID = 1;
            line.数量 = 数量;
            line.卖价 = 卖价;
            line.进价 = 进价;
            line.销售金额 = 数量 * 卖价;
            line.成本金额 = 数量 * 进价;
            line.利润 = 数量 * (卖价 - 进价);
            Assert.True(biz_Soldalix_Out.Add(line));
            return id;
        }

        private static void Buy(int 供应商ID, DateTime 日期, int goods, decimal 数量, decimal 进价)
        {
            // Writes a purchase slip into warehouse 1 with one line whose 金额 is quantity times
            // cost; for example, 10 at 6 gives 60.
            o_Piao_In piao = new o_Piao_In();
            piao.供应商ID = 供应商ID;
            piao.仓库ID = 1;
            piao.日期 = 日期;
            piao.入库方式 = "采购入库";
            piao.入库金额 = 数量 * 进价;
            int id = 0;
            Assert.True(biz_Piao_In.Add(piao, ref id));
            o_Soldalix_In line = new o_Soldalix_In();
            line.入库票ID = id;
            line.商品ID = goods;
            line.数量 = 数量;
            line.进价 = 进价;
            line.金额 = 数量 * 进价;
            Assert.True(biz_Soldalix_In.Add(line));
        }

        [Fact]
        public void rankings_order_goods_categories_customers_and_suppliers_within_the_dates()
        {
            // 甲货 goes under category 4710000 while 乙货 gets an empty code, so the category ranking
            // below holds 甲货 alone.
            o_GoodsType type = new o_GoodsType();
            type.分类编号 = "4710000";
            type.名称 = "J47类";
            int typeId = 0;
            Assert.True(biz_GoodsType.Add(type, ref typeId));
            int 甲货 = NewGoods("J47甲货", "4710000"), 乙货 = NewGoods("J47乙货", "");
            o_Customer c甲 = new o_Customer(), c乙 = new o_Customer();
            c甲.顾客名称 = "J47甲客";
            c乙.顾客名称 = "J47乙客";
            int 甲客 = 0, 乙客 = 0;
            Assert.True(biz_Customer.Add(c甲, ref 甲客) && biz_Customer.Add(c乙, ref 乙客));
            // Today 甲客 buys 5 甲货 for 50 (profit 20) and 乙客 buys 2 乙货 for 60 (profit 20). Forty
            // days back always lands before the first of the current month, since no month has
            // more than 31 days.
            Sell(甲客, DateTime.Today, 甲货, 5m, 10m, 6m);
            Sell(乙客, DateTime.Today, 乙货, 2m, 30m, 20m);
            Sell(甲客, DateTime.Today.AddDays(-40), 甲货, 3m, 10m, 6m);   // before the default month

            using (FrmQ_销售排行榜 frm = new FrmQ_销售排行榜())
            {
                frm.Show();
                DataGridView 商品 = Field<DataGridView>(frm, "dgv_商品排行");
                // 甲货 is listed before 乙货 although 乙货's amount, 60, is above 甲货's 50.
                Assert.Equal(new[] { "J47甲货", "J47乙货" }, Names(商品, "品名", "J47"));
                // Only today's 5 count; the 3 sold 40 days back fall outside the default range.
                Assert.Equal(5m, Convert.ToDecimal(Cell(商品, "商品ID", 甲货, "销售量")));
                // 5 × (10 − 6) = 20.
                Assert.Equal(20m, Convert.ToDecimal(Cell(商品, "商品ID", 甲货, "利润")));
                // the month before holds the old slip: 5 against 3 is a growth of 66.67 %
                Assert.Equal(66.67m, Convert.ToDecimal(Cell(商品, "商品ID", 甲货, "增减")));
                // Moving the start 45 days back takes in the old slip, so after the query the
                // quantity is 5 + 3 = 8.
                Field<Common.DateInterval>(frm, "dtp_商品排行")._BeginDate = DateTime.Today.AddDays(-45);
                Call(frm, "btn_查询_Click");
                Assert.Equal(8m, Convert.ToDecimal(Cell(商品, "商品ID", 甲货, "销售量")));

                Call(frm, "btn_查询_分类排行_Click");
                DataGridView 分类 = Field<DataGridView>(frm, "dgv_分类排行");
                // 5 × 10 = 50 from today; the old slip's 30 is not included.
                Assert.Equal(50m, Convert.ToDecimal(Cell(分类, "分类编号", "4710000", "销售额")));
                Assert.Equal("J47类", Cell(分类, "分类编号", "4710000", "分类排行"));

                Call(frm, "btn_查询_顾客排行_Click");
                DataGridView 顾客 = Field<DataGridView>(frm, "dgv_顾客排行");
                // Here 乙客 (60) comes before 甲客 (50), the reverse of the goods order above.
                Assert.Equal(new[] { "J47乙客", "J47甲客" }, Names(顾客, "顾客名称", "J47"));
                Assert.Equal(50m, Convert.ToDecimal(Cell(顾客, "顾客ID", 甲客, "销售额")));
                // the customer's slips of the range are listed below the ranking
                顾客.CurrentCell = 顾客.Rows.Cast<DataGridViewRow>().First(r => ((System.Data.DataRowView)r.DataBoundItem)["顾客ID"].ToString() == 甲客.ToString()).Cells[0];
                Field<RadioButton>(frm, "rb_列票").Checked = true;
                Call(frm, "dgv_顾客排行_SelectionChanged");
                Assert.Equal(1, Field<DataGridView>(frm, "dgv_票").Rows.Count);

                // 经营利润分析 charts the month's sales per day: only today's slips fall in it
                string oldPath = global_Set.ReportPath;
                // The chart handler runs with ReportPath set to bin/Report two folders above the
                // test binaries, with a trailing slash. The finally block restores it because
                // global_Set is shared by the whole collection.
                global_Set.ReportPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "bin", "Report") + "/";
                try
                {
                    Call(frm, "btn_查询经营利润_Click");
                }
                finally
                {
                    global_Set.ReportPath = oldPath;
                }
                Assert.Equal(1, Field<grproLib.GridppReport>(frm, "gReport").ControlByName("Chart1").AsChart.GroupCount);
            }

            o_Supplier s甲 = new o_Supplier(), s乙 = new o_Supplier();
            s甲.名称 = "J46甲供";
            s乙.名称 = "J46乙供";
            int 甲供 = 0, 乙供 = 0;
            // Suppliers are inserted through db_Supplier directly, which writes their ids back
            // through the ref argument.
            Assert.True(new db_Supplier().Insert(s甲, ref 甲供) && new db_Supplier().Insert(s乙, ref 乙供));
            // Today 甲供 delivers 10 甲货 worth 60 and 乙供 delivers 20 乙货 worth 400; the 100 乙货 worth
            // 2000 are dated 40 days back.
            Buy(甲供, DateTime.Today, 甲货, 10m, 6m);
            Buy(乙供, DateTime.Today, 乙货, 20m, 20m);
            Buy(甲供, DateTime.Today.AddDays(-40), 乙货, 100m, 20m);   // before the default month

            using (FrmQ_采购排行榜 frm = new FrmQ_采购排行榜())
            {
                frm.Show();
                DataGridView 商品 = Field<DataGridView>(frm, "dgv_商品排行");
                // 乙货 (20, worth 400) precedes 甲货 (10, worth 60); the old 100 are outside the
                // default range.
                Assert.Equal(new[] { "J47乙货", "J47甲货" }, Names(商品, "品名", "J47"));
                Assert.Equal(20m, Convert.ToDecimal(Cell(商品, "商品ID", 乙货, "采购量")));

                Call(frm, "btn_查询_供应商排行_Click");
                DataGridView 供应商 = Field<DataGridView>(frm, "dgv_供应商排行");
                Assert.Equal(new[] { "J46乙供", "J46甲供" }, Names(供应商, "名称", "J46"));
                // Only today's 60 count for 甲供; its old slip of 2000 is outside the range.
                Assert.Equal(60m, Convert.ToDecimal(Cell(供应商, "供应商ID", 甲供, "采购金额")));
                // The totals line adds up the two suppliers: quantity 10 + 20 = 30 and amount 60 +
                // 400 = 460.00.
                Assert.Equal("合计: 2 条，数量 30，金额 460.00 元", Field<Control>(frm, "txt_供应商排行").Text);

                Call(frm, "btn_查询_分类排行_Click");
                // Only 甲货, with 10 bought today, belongs to 4710000.
                Assert.Equal(10m, Convert.ToDecimal(Cell(Field<DataGridView>(frm, "dgv_分类排行"), "分类编号", "4710000", "采购量")));
            }
        }
            [Fact]
        public void stock_statistics_and_single_goods_flow_total_the_slips_and_find_stock_that_differs()
        {
            o_GoodsType type = new o_GoodsType();
            type.分类编号 = "4910000";
            type.名称 = "J49类";
            int typeId = 0;
            Assert.True(biz_GoodsType.Add(type, ref typeId));
            int 甲货 = NewGoods("J49甲货", "4910000"), 乙货 = NewGoods("J49乙货", "4910000");
            // Forty days back 甲货 gets 10 in and 3 out at cost 2, leaving an opening stock of 7
            // worth 14. Today 5 come in (10) and 2 go out (4), so the end stock is 10 worth 20. 乙货
            // gets 4 at 1.
            Buy(0, DateTime.Today.AddDays(-40), 甲货, 10m, 2m);   // before the default month: the opening
            Sell(0, DateTime.Today.AddDays(-40), 甲货, 3m, 5m, 2m);
            Buy(0, DateTime.Today, 甲货, 5m, 2m);
            Sell(0, DateTime.Today, 甲货, 2m, 5m, 2m);
            Buy(0, DateTime.Today, 乙货, 4m, 1m);

            using (FrmQ_进销存统计 frm = new FrmQ_进销存统计())
            {
                frm.Show();
                Field<Control>(frm, "txt_编码").Text = "J49甲货";
                Call(frm, "btn_查询_采购明细_Click");
                DataGridView 商品 = Field<DataGridView>(frm, "dgv_商品");
                Assert.Equal(1, 商品.Rows.Count);
                Assert.Equal(new object[] { 7m, 14m, 5m, 10m, 2m, 4m, 10m, 20m },
                    new[] { "初数量", "初金额", "收数量", "收金额", "发数量", "发金额", "存数量", "存金额" }.Select(c => (object)Convert.ToDecimal(Cell(商品, "商品ID", 甲货, c))).ToArray());
                Assert.Equal("合计:  初数量:7  初金额:14  收数量:5  收金额:10  发数量:2  发金额:4  存数量:10  存金额:20", Field<Control>(frm, "txt_合计").Text);

                // per category: both goods under one row
                Field<Control>(frm, "txt_编码").Text = "J49";
                // No handler is called after checking the radio: the assertion relies on the
                // change itself refilling 商品, with 甲货's 10 and 乙货's 4 in one category row, 14.
                Field<RadioButton>(frm, "rb_分类统计").Checked = true;
                Assert.Equal(14m, Convert.ToDecimal(Cell(商品, "分类编号", "4910000", "存数量")));
            }

            // 单品流通表: 甲货's movements in date order with the running balance; no stock rows were written,
            // so the 异常库存 scan lists it, while 乙货, whose stock row matches its slips, is not listed
            o_NowLib lib = new o_NowLib();
            // 乙货's stock row of 4 at 1 matches its single purchase; 甲货 gets no stock row.
            lib.商品ID = 乙货;
            lib.仓库ID = 1;
            lib.数量 = 4m;
            lib.进价 = 1m;
            int libId = 0;
            Assert.True(biz_NowLib.Add(lib, ref libId));
            using (FrmQ_单品流通表 frm = new FrmQ_单品流通表())
            {
                frm.Show();
                frm.GetType().GetField("_oGoods", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(frm, biz_Goods.Query_oByID(甲货.ToString()));
                Call(frm, "btn_查询_Click");
                DataGridView 流通 = Field<DataGridView>(frm, "dgv_单品库存变化");
                // The balance after each slip, in date order: +10 = 10, −3 = 7, +5 = 12, −2 = 10.
                Assert.Equal(new[] { "10", "7", "12", "10" }, 流通.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                    .Select(r => Convert.ToDecimal(r.Cells["结余库存"].Value).ToString("0")).ToArray());
                // The flow sums to 10, while current stock is 0 because 甲货 has no stock row.
                Assert.Equal("流通数量10   当前库存0", Field<Control>(frm, "lb_提示").Text);

                Field<Control>(frm, "txt_商品ID").Text = 甲货.ToString();
                Call(frm, "btn_控制进度条_Click");
                DataGridView 差异 = Field<DataGridView>(frm, "dgv_库存差异");
                // Both mismatches for 甲货, quantity and amount, appear in one concatenated message.
                Assert.Equal("单品库存不等于统计库存库存金额不等于统计金额", Cell(差异, "商品Id", 甲货, "错误信息"));
                // Cell returns null when no row has the id, so this checks that 乙货 is not listed.
                Assert.Null(Cell(差异, "商品Id", 乙货, "错误信息"));
            }
        }
    }
}
