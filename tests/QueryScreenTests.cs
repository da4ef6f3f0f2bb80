/*
 * Integration tests for query screens that run against a local SQLite database. Each test inserts
 * its rows through Id, opens a WinForms screen, and reaches private controls and handlers by
 * reflection through Field and Call. It then reads grid columns back with Col or chart values with
 * Chart. The constructor switches global_Set to single-machine SQLite mode and makes sure a rights
 * object exists before any screen reads it. Chart screens run inside WithReports so the report
 * templates resolve. The tests change process-wide statics, so the class sits in the global_Set
 * xUnit collection, which keeps it from running in parallel with other classes in that collection.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Frame;
using Frame.Database;
using Parameters;
using Query;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Query screens that read this program's views (stock query filters, sales-order query, sales and
    /// expense charts, online-shop sales, reprint list, cashier report) and the smaller rules they rest on. Rows are
    /// written into the local SQLite database, each test on its own days, then the screen is opened (ctor + Load) and
    /// driven through its controls.
    /// </summary>
    [Collection("global_Set")]
    public class QueryScreenTests : IClassFixture<HisDbFolder>
    {
        /// <summary>
        /// Connection handed out by the shared folder fixture; Id reports its failures through
        /// sErrMsg.
        /// </summary>
        private readonly DBConnect _db;

        /// <summary>
        /// xUnit builds a new instance for every test, so these globals are set again before each
        /// one and are never restored afterwards.
        /// </summary>
        public QueryScreenTests(HisDbFolder folder)
        {
            global_Set.isAccessDatabase = true;
            global_Set.str_单机数据库类型 = "SQLite";
            _db = folder.Connect();
            // An existing rights object is kept; otherwise an empty objs array stands for an
            // operator with no rights, so screens that read the rights find an object instead of
            // null.
            if (biz_Right.os_NowOperatorRights == null)
            {
                biz_Right.os_NowOperatorRights = new os_Right { objs = new o_Right[0] };
            }
        }

        /// <summary>
        /// Runs one insert and returns the key that ExecuteSQL writes through the ref argument;
        /// when ExecuteSQL returns false, the test fails with the database error text.
        /// </summary>
        private int Id(string insert)
        {
            int id = 0;
            Assert.True(_db.ExecuteSQL(insert, ref id), _db.sErrMsg);
            return id;
        }

        /// <summary>
        /// Reads a private instance field by name. A misspelt name makes GetField return null and
        /// this throws NullReferenceException; a wrong T throws InvalidCastException.
        /// </summary>
        private static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        private static void Call(object form, string method)
        {
            // Invokes a private handler with the form as sender and EventArgs.Empty, so it only
            // fits methods shaped (object, EventArgs); anything they throw arrives wrapped in
            // TargetInvocationException.
            form.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { form, EventArgs.Empty });
        }

        private static string[] Col(object form, string grid, string column)
        {
            // Skips the grid's placeholder new row, and Convert.ToString turns null and DBNull
            // cells into empty strings.
            return Field<DataGridView>(form, grid).Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => Convert.ToString(r.Cells[column].Value)).ToArray();
        }

        private static void Query(object form, string bar)
        {
            // Clicks the named MagicQuery bar's query button, so the screen runs its own click
            // handler as a user would.
            Field<Common.MagicQuery>(form, bar).btn_查询.PerformClick();
        }

        private static string Chart(grproLib.GridppReport report, string name)
        {
            // Flattens a chart into "group:series=value,..." parts joined by spaces, for example
            // "2020-03:销售金额=15,数量=3" for one monthly group with two series.
            grproLib.GridppChart c = report.ControlByName(name).AsChart;
            return string.Join(" ", Enumerable.Range(0, c.GroupCount).Select(g => c[g] + ":" + string.Join(",", Enumerable.Range(0, c.SeriesCount).Select(k => c.SeriesLabel[k] + "=" + c.Value[k, g]))));
        }

        /// <summary>Opens a chart screen on the templates MainExe ships.</summary>
        private static void WithReports(Action act)
        {
            // The old path is kept so the finally block can put it back even when act throws.
            string old = global_Set.ReportPath;
            // Points at bin/Report two directories above the test output directory, with a
            // trailing separator.
            global_Set.ReportPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "bin", "Report") + System.IO.Path.DirectorySeparatorChar;
            try { act(); }
            finally { global_Set.ReportPath = old; }
        }

        /// <summary>A sales slip of one line on a day, in the given state.</summary>
        private int Sale(string 日期, string 票状态, int 顾客ID, int 商品ID, decimal 数量, decimal 卖价)
        {
            // The random six-hex-digit suffix gives each slip its own 票号. Amounts follow a unit
            // cost of 1: 2 at 5 gives 销售金额 10, 成本金额 2 and 利润 8.
            int id = Id("insert into 销售票 (顾客ID, 仓库ID, 销售方式, 日期, 票号, 品种数, 销售金额, 成本金额, 利润, 票状态) values (" + 顾客ID + ", 1, '销售出库', '" + 日期 + "', 'S" + Guid.NewGuid().ToString("N").Substring(0, 6)
                + "', 1, " + 数量 * 卖价 + ", " + 数量 + ", " + (数量 * 卖价 - 数量) + ", '" + 票状态 + "')");
            // The single line repeats the header figures with 进价 1, so line and header totals
            // agree.
            Id("insert into Soldalix_Out (销售票ID, 商品ID, 仓库ID, 序号, 数量, 进价, 卖价, 成本金额, 销售金额, 利润) values (" + id + ", " + 商品ID + ", 1, 1, " + 数量 + ", 1, " + 卖价 + ", " + 数量 + ", " + 数量 * 卖价 + ", " + (数量 * 卖价 - 数量) + ")");
            return id;
        }

        [Fact]
        public void stock_query_requeries_as_each_filter_changes_and_clears_letters_typed_as_a_quantity()
        {
            // Goods a gets category Q45 and so appears under the tree node 库存查询类; goods b has no
            // category.
            Id("insert into GoodsType (上级ID, 分类编号, 名称, 序号) values (0, 'Q45', '库存查询类', 1)");
            int a = Id("insert into zyh_商品资料 (品名, 单位, 零售价, 分类编号) values ('J45甲', '个', 5, 'Q45')");
            int b = Id("insert into zyh_商品资料 (品名, 单位, 零售价) values ('J45乙', '个', 5)");
            int home = Id("insert into Lib (仓库名称) values ('J45主仓')");
            int lib = Id("insert into Lib (仓库名称) values ('J45仓')");
            // a holds 3 in the home store and b holds 20 in the J45仓 store.
            Id("insert into NowLib (商品ID, 仓库ID, 批号, 进价, 数量, 入库日期) values (" + a + ", " + home + ", '', 2, 3, '2020-01-01')");
            Id("insert into NowLib (商品ID, 仓库ID, 批号, 进价, 数量, 入库日期) values (" + b + ", " + lib + ", '', 2, 20, '2020-01-01')");
            using (FrmQ_NowLib frm = new FrmQ_NowLib())
            {
                // Show plus DoEvents lets Load run and fill the summary grid before the first
                // assert.
                frm.Show();
                Application.DoEvents();
                Assert.Contains("J45甲", Col(frm, "dgv_汇总", "商品名称"));

                // The detail radio makes dgv_明细 visible; picking the J45仓 tab then requeries that
                // store alone, which leaves only b.
                Field<RadioButton>(frm, "radio_明细查询").Checked = true;
                Assert.True(Field<DataGridView>(frm, "dgv_明细").Visible);
                DevComponents.DotNetBar.TabStrip libs = Field<DevComponents.DotNetBar.TabStrip>(frm, "tabS_Libs");
                libs.SelectedTab = libs.Tabs.Cast<DevComponents.DotNetBar.TabItem>().Single(t => t.Text == "J45仓");
                Assert.Equal(new[] { "J45乙" }, Col(frm, "dgv_明细", "商品名称"));
                // Going back to the first tab drops the store filter before the other filters are
                // tried.
                libs.SelectedTab = libs.Tabs[0];

                Field<RadioButton>(frm, "radio_汇总查询").Checked = true;
                TreeView tree = Field<TreeView>(frm, "tree_Goods");
                // Choosing the category node narrows the summary to a; the root node afterwards
                // removes that filter.
                tree.SelectedNode = tree.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "库存查询类");
                Assert.Equal(new[] { "J45甲" }, Col(frm, "dgv_汇总", "商品名称"));
                tree.SelectedNode = tree.Nodes[0];

                // With 10 entered, a (3 in stock) drops out of the summary.
                Field<Control>(frm, "txt_数量").Text = "10";
                Query(frm, "Query_汇总");
                Assert.DoesNotContain("J45甲", Col(frm, "dgv_汇总", "商品名称"));
                // Letters are not a quantity: the box is cleared, and the query runs unfiltered,
                // so a comes back.
                Field<Control>(frm, "txt_数量").Text = "abc";
                Query(frm, "Query_汇总");
                Assert.Equal("", Field<Control>(frm, "txt_数量").Text);
                Assert.Contains("J45甲", Col(frm, "dgv_汇总", "商品名称"));

                // DoEvents lets the second tab load. Setting cb_仓库 by the store's id requeries
                // dgv_积压商品 for that store, where b is the only goods.
                Field<DevComponents.DotNetBar.TabControl>(frm, "tabControl1").SelectedTab = Field<DevComponents.DotNetBar.TabItem>(frm, "tabItem2");
                Application.DoEvents();
                Field<ComboBox>(frm, "cb_仓库").SelectedValue = lib;
                Assert.Equal(new[] { "J45乙" }, Col(frm, "dgv_积压商品", "商品名称"));
            }
        }

        [Fact]
        public void sales_order_query_opens_on_the_approved_orders_and_lists_their_lines()
        {
            int customer = Id("insert into 顾客表 (顾客名称, 拼音码) values ('J47订货客', 'DHK')");
            int goods = Id("insert into zyh_商品资料 (品名, 单位) values ('J47订货品', '个')");
            // One order per state for the same customer; each 票号 carries its state, so the grid
            // shows which orders passed.
            foreach (string 状态 in new[] { "已审核", "草稿" })
            {
                int order = Id("insert into Piao_Out_Order (顾客ID, 票号, 录入日期, 交货日期, 品种数, 订单金额, 状态) values (" + customer + ", 'D47" + 状态 + "', '2020-07-02 10:00:00', '2020-07-09', 1, 40, '" + 状态 + "')");
                // Each order has one line of 4 at 10, matching its 订单金额 of 40.
                Id("insert into Soldalix_Out_Order (订单票ID, 商品ID, 数量, 售价) values (" + order + ", " + goods + ", 4, 10)");
            }
            using (FrmQ_销售订单查询 frm = new FrmQ_销售订单查询())
            {
                frm.Show();
                Application.DoEvents();
                // The chained assignment moves the start of both tabs' date ranges back to
                // 2020-07-01, so the orders entered on 2020-07-02 fall inside.
                Field<Common.DateInterval>(frm, "dtp_日期1")._BeginDate = Field<Common.DateInterval>(frm, "dtp_日期_采购明细")._BeginDate = new DateTime(2020, 7, 1);
                Query(frm, "Query_销售单");
                // By default only the 已审核 order is listed.
                Assert.Equal(new[] { "D47已审核" }, Col(frm, "dgv_票", "票号_销售单"));
                // With the combo at index 3, both orders come back.
                Field<ComboBox>(frm, "cb_票状态").SelectedIndex = 3;
                Query(frm, "Query_销售单");
                Assert.Equal(2, Col(frm, "dgv_票", "票号_销售单").Length);
                // SelectedText inserts at the caret as typing does; the lowercase "dhk" still
                // matches the customer's 拼音码 DHK, and both orders stay.
                Field<TextBox>(frm, "txt_拼音码").SelectedText = "dhk";
                Query(frm, "Query_销售单");
                Assert.Equal(2, Col(frm, "dgv_票", "票号_销售单").Length);
                Field<DevComponents.DotNetBar.TabControl>(frm, "tab_Main").SelectedTabIndex = 1;
                Application.DoEvents();
                Query(frm, "Query_销售明细");
                Assert.Equal(new[] { "J47订货品" }, Col(frm, "dgv_全部明细", "品名"));
                // 未出库 equals the ordered quantity of 4.
                Assert.Equal(4m, Convert.ToDecimal(Col(frm, "dgv_全部明细", "未出库").Single()));
            }
        }

        [Fact]
        public void sales_chart_adds_up_approved_sales_by_day_and_redraws_on_each_change()
        {
            int goods = Id("insert into zyh_商品资料 (品名, 单位) values ('J47曲线品', '个')");
            // Two approved slips fall on different days; the 可编辑 slip of 9 on 03-03 must not be
            // counted.
            Sale("2020-03-02", "票状态已审核", 1, goods, 2m, 5m);
            Sale("2020-03-03", "票状态已审核", 1, goods, 1m, 5m);
            Sale("2020-03-03", "票状态可编辑", 1, goods, 9m, 5m);
            WithReports(() =>
            {
                // as an operator without the profit right sees it (the screen reads the rights as it opens)
                os_Right rights = biz_Right.os_NowOperatorRights;
                // The empty rights apply only while the screen opens, then the previous object is
                // put back.
                biz_Right.os_NowOperatorRights = new os_Right { objs = new o_Right[0] };
                FrmQ_销售曲线图 frm = new FrmQ_销售曲线图();
                frm.Show();
                biz_Right.os_NowOperatorRights = rights;
                Application.DoEvents();
                // Before any change, the default range starts within the last two months.
                Assert.True(Field<Common.DateInterval>(frm, "dtp_日期1")._BeginDate > DateTime.Today.AddMonths(-2));
                Common.DateInterval dates = Field<Common.DateInterval>(frm, "dtp_日期1");
                dates._BeginDate = new DateTime(2020, 3, 1);
                dates._EndDate = new DateTime(2020, 3, 31);
                Call(frm, "btn_查询_Click");
                grproLib.GridppReport report = Field<grproLib.GridppReport>(frm, "gReport");
                // By day: 03-02 is 2 × 5 = 10 and 03-03 is 1 × 5 = 5; the editable slip's 9 × 5 =
                // 45 is absent.
                Assert.Equal("2020-03-02:销售金额=10,数量=2 2020-03-03:销售金额=5,数量=1", Chart(report, "Chart"));
                Field<ComboBox>(frm, "cb_统计类型").SelectedIndex = 1;
                // By month the two days add up: 10 + 5 = 15 and 2 + 1 = 3.
                Assert.Equal("2020-03:销售金额=15,数量=3", Chart(report, "Chart"));
                // in ten thousand yuan the amounts shrink (15 -> 0.0015, shown to 2 places) and the quantities stay counts
                Field<ComboBox>(frm, "cb_金额显示").SelectedIndex = 1;
                Assert.Equal("2020-03:销售金额=0,数量=3", Chart(report, "Chart"));
                // Disposed by hand, as the form is not in a using block.
                frm.Dispose();
            });
        }

        [Fact]
        public void online_shop_query_lists_the_approved_sales_slips_and_lines_of_its_days()
        {
            int customer = Id("insert into 顾客表 (顾客名称, 拼音码) values ('J47网店客', 'WDK')");
            int goods = Id("insert into zyh_商品资料 (品名, 单位) values ('J47网店品', '个')");
            Sale("2020-04-02", "票状态已审核", customer, goods, 3m, 4m);
            Sale("2020-04-02", "票状态可编辑", customer, goods, 5m, 4m);
            using (FrmQ_网店销售查询 frm = new FrmQ_网店销售查询())
            {
                frm.Show();
                Application.DoEvents();
                foreach (string dates in new[] { "dtp_日期1", "dtp_日期_采购明细" })
                {
                    Field<Common.DateInterval>(frm, dates)._BeginDate = new DateTime(2020, 4, 1);
                    Field<Common.DateInterval>(frm, dates)._EndDate = new DateTime(2020, 4, 30);
                }
                Query(frm, "Query_销售单");
                Assert.Equal(new[] { "J47网店客" }, Col(frm, "dgv_票", "顾客名称"));
                Assert.Contains("金额合计： 12.00", Field<Control>(frm, "txt_票合计").Text);
                Field<DevComponents.DotNetBar.TabControl>(frm, "tab_Main").SelectedTabIndex = 1;
                Application.DoEvents();
                Query(frm, "Query_销售明细");
                Assert.Equal(new[] { "J47网店品" }, Col(frm, "dgv_全部明细", "品名"));
            }
        }

        [Fact]
        public void online_shop_query_keeps_pinyin_letters_in_the_order_they_are_typed()
        {
            int customer = Id("insert into 顾客表 (顾客名称, 拼音码) values ('J47拼音客', 'PYK')");
            int goods = Id("insert into zyh_商品资料 (品名, 单位) values ('J47拼音品', '个')");
            Sale("2020-05-02", "票状态已审核", customer, goods, 1m, 4m);
            using (FrmQ_网店销售查询 frm = new FrmQ_网店销售查询())
            {
                frm.Show();
                Application.DoEvents();
                Field<Common.DateInterval>(frm, "dtp_日期1")._BeginDate = new DateTime(2020, 5, 1);
                Field<Common.DateInterval>(frm, "dtp_日期1")._EndDate = new DateTime(2020, 5, 31);
                TextBox box = Field<TextBox>(frm, "txt_拼音码");
                foreach (char c in "pyk")
                {
                    box.SelectedText = c.ToString();
                }
                Assert.Equal("PYK", box.Text);
                Query(frm, "Query_销售单");
                Assert.Equal(new[] { "J47拼音客" }, Col(frm, "dgv_票", "顾客名称"));
            }
        }

        [Fact]
        public void expense_chart_and_fund_flow_count_the_ledger_by_category_month_and_sign()
        {
            int 收入 = Id("insert into Finance_JingYing (名称, 收入或支出) values ('J50租金收入', '收入')");
            int 支出 = Id("insert into Finance_JingYing (名称, 收入或支出) values ('J50水电', '支出')");
            // Income is stored as +20 in May and expense as −30 in June; the chart shows the
            // expense as 30.
            Id("insert into 费用记录 (资产分类ID, 收入或支出, 日期, 金额, 经营分类ID) values (1, '收入', '2020-05-03', 20, " + 收入 + ")");
            Id("insert into 费用记录 (资产分类ID, 收入或支出, 日期, 金额, 经营分类ID) values (1, '支出', '2020-06-04', -30, " + 支出 + ")");
            // a collection's automatic record, and a transfer between accounts (out and in)
            Id("insert into 费用记录 (资产分类ID, 收入或支出, 日期, 金额, 经营分类ID) values (1, '增大', '2020-06-04', 15, -1)");
            // The two finance rows are −5 on account 1 and +5 on account 2 on the same day.
            Id("insert into 费用记录 (资产分类ID, 收入或支出, 日期, 金额, 经营分类ID) values (1, 'finance', '2020-06-04', -5, -2)");
            Id("insert into 费用记录 (资产分类ID, 收入或支出, 日期, 金额, 经营分类ID) values (2, 'finance', '2020-06-04', 5, -2)");
            WithReports(() =>
            {
                FrmQ_费用曲线图 frm = new FrmQ_费用曲线图();
                frm.Show();
                Application.DoEvents();
                Common.DateInterval chart = Field<Common.DateInterval>(frm, "dtp_曲线图");
                chart._BeginDate = new DateTime(2020, 5, 1);
                chart._EndDate = new DateTime(2020, 6, 30);
                // The private column list, with a leading comma, names the series the chart draws,
                // one per category.
                frm.GetType().GetField("_ColumnNames_曲线图", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(frm, ",J50租金收入,J50水电");
                Call(frm, "btn_查询_Click");
                // May shows rent 20 and utilities 0, June shows 0 and 30; the 增大 and finance rows,
                // with category ids −1 and −2, are not in the chart.
                Assert.Equal("2020年05:J50租金收入=20,J50水电=0 2020年06:J50租金收入=0,J50水电=30", Chart(Field<grproLib.GridppReport>(frm, "gReport"), "Chart0"));

                Common.DateInterval flow = Field<Common.DateInterval>(frm, "dtp_资金流动表");
                // For 2020-06-04, income is the 增大 row's 15, expense is 30, and the balance is 15
                // − 30 = −15. Had the transfers counted, income would read 20 and expense 35.
                flow._BeginDate = flow._EndDate = new DateTime(2020, 6, 4);
                Call(frm, "btn_查询_资金流动表_Click");
                // Each value goes through decimal and the "0" format, so the number of decimals
                // the grid carries does not matter.
                Assert.Equal(new[] { "15", "30", "-15" }, new[] { "收入", "支出", "结余" }.Select(c => Convert.ToDecimal(Col(frm, "dgv_资金流动表", c).First()).ToString("0")));
                frm.Dispose();
            });
        }

        [Fact]
        public void reprint_list_shows_the_slips_of_the_chosen_type_and_day()
        {
            int supplier = Id("insert into 供应商资料 (名称) values ('J50补打供')");
            // The 未付款 purchase slip should be listed; the 草稿 slip on the same day should not.
            Id("insert into t_Piao_In (票号, 日期, 供应商ID, 仓库ID, 入库方式, 品种数, 票状态) values ('R50入', '2020-05-20', " + supplier + ", 1, '采购入库', 2, '未付款')");
            Id("insert into t_Piao_In (票号, 日期, 供应商ID, 仓库ID, 入库方式, 品种数, 票状态) values ('R50草', '2020-05-20', " + supplier + ", 1, '采购入库', 1, '草稿')");
            int goods = Id("insert into zyh_商品资料 (品名, 单位) values ('J50补打品', '个')");
            Sale("2020-05-20", "票状态已审核", 1, goods, 1m, 3m);
            using (FrmQ_打印报表 frm = new FrmQ_打印报表())
            {
                frm.Show();
                Application.DoEvents();
                // The date is set first, the radio makes it the filter, and the handler is then
                // called directly to reload the list.
                Field<DevComponents.Editors.DateTimeAdv.DateTimeInput>(frm, "dtp_日期").Value = new DateTime(2020, 5, 20);
                Field<RadioButton>(frm, "rb_指定日期").Checked = true;
                Call(frm, "dtp_日期_ValueChanged");
                Assert.Equal(new[] { "R50入" }, Col(frm, "dgv_Main", "票号"));
                // 单位名称 shows the supplier's name for a purchase slip.
                Assert.Equal(new[] { "J50补打供" }, Col(frm, "dgv_Main", "单位名称"));
                // Switching the report type to daily sales lists the one sale slip made on that
                // day.
                Field<ComboBox>(frm, "cb_报表类型").Text = Biz_Common.日销售报表;
                Assert.Single(Col(frm, "dgv_Main", "票号"));
            }
        }

        [Fact]
        public void Sqlite_takes_TSQL_select_aliases_Access_null_tests_and_dates_and_dates_in_the_locales_form()
        {
            // ToString uses the current culture, so the text is in the locale's form and the
            // database must normalise it to 2020-08-09 10:11:12.
            string now = new DateTime(2020, 8, 9, 10, 11, 12).ToString();
            // One select mixes T-SQL "alias = value" columns, a bracketed alias, Access
            // isNull(...)=true and an Access #08/09/2020# date literal, all run on SQLite.
            System.Data.DataSet ds = _db.GetDataSet("select 选中=0, [日期文字]='" + now + "', 空=case when isNull(null)=true then #08/09/2020# end");
            System.Data.DataRow row = ds.Tables[0].Rows[0];
            // SQLite integers come back as 64-bit, so the value is compared as a long.
            Assert.Equal(0L, Convert.ToInt64(row["选中"]));
            Assert.Equal("2020-08-09 10:11:12", row["日期文字"]);
            Assert.Equal("2020-08-09", row["空"]);
        }

        [Fact]
        public void A_transfer_under_moving_average_costing_is_approved_though_its_price_has_more_decimals_than_the_cent()
        {
            // Costing method is global; the finally block restores it whatever the outcome.
            string costing = global_Set.str_成本核算;
            global_Set.str_成本核算 = Type_成本核算.移动加权平均法.ToString();
            try
            {
                int to = Id("insert into Lib (仓库名称) values ('调入J50')");
                // 15 at an average of 35 / 15 = 2.3333...
                int goods = Id("insert into zyh_商品资料 (品名, 单位, 库存总金额) values ('均价调库品', '个', 35)");
                Id("insert into NowLib (商品ID, 仓库ID, 批号, 进价, 数量, 入库日期) values (" + goods + ", 1, '', 2, 15, '2020-01-01')");
                // Moves 3 units at 进价 2 (金额 6) from store 1 into the new store. At the moving
                // average, 3 × 35 / 15 = 7, with a unit price of 2.3333... that has more decimals
                // than the cent.
                int piao = Id("insert into piao_To (日期, 票号, 品种数, 从仓库ID, 到仓库ID, 调库金额, 票状态) values ('2020-01-02', 'T均价', 1, 1, " + to + ", 6, '未审核')");
                Id("insert into Soldalix_To (调库票ID, 商品ID, 序号, 数量, 进价, 金额, 批号) values (" + piao + ", " + goods + ", 1, 3, 2, 6, '')");
                // An empty message means approval succeeded, and the slip's state then reads 审核.
                Assert.Equal("", Parameters.KuCun.调库管理.AuditingPiaoTo(piao.ToString(), "调库调拨"));
                Assert.Equal("审核", biz_Piao_To.Query_oByID(piao.ToString()).票状态);
            }
            finally
            {
                global_Set.str_成本核算 = costing;
            }
        }

        [Fact]
        public void A_new_purchase_order_takes_the_next_number_of_the_days_orders()
        {
            // Today's order numbers are yyMMdd plus three digits; with 041 already taken, the new
            // order should open on 042.
            Id("insert into Piao_In_Order (票号, 录入日期, 状态) values ('" + DateTime.Now.ToString("yyMMdd") + "041', '" + DateTime.Now.ToString("yyyy-MM-dd") + "', '草稿')");
            using (Stock.Frm_InOrder_Edit edit = new Stock.Frm_InOrder_Edit())
            {
                edit.Show();
                Application.DoEvents();
                Assert.Equal(DateTime.Now.ToString("yyMMdd") + "042", Field<Control>(edit, "txt_票号").Text);
            }
        }

        [Fact]
        public void An_amount_in_words_has_its_units()
        {
            // Whole amounts end in 元. In 1000000.05 the empty 角 becomes the single 零 before 伍分,
            // giving 壹佰万元零伍分.
            Assert.Equal("肆佰元", My_数据转换.ToChineseMoney(400m));
            // a zero inside the number is one 零, a zero group drops its units, and no 零 ends the text
            Assert.Equal(new[] { "贰仟零叁拾元", "壹仟零伍元", "壹拾万元", "壹佰伍拾捌元", "壹拾贰元伍角", "壹佰万元零伍分" },
                new[] { 2030m, 1005m, 100000m, 158.00m, 12.50m, 1000000.05m }.Select(d => My_数据转换.ToChineseMoney(d)));
        }

        [Fact]
        public void The_cashier_report_keeps_one_report_window_as_its_day_changes()
        {
            // Print windows already open are counted first, so the check measures only what this
            // screen adds.
            int before = Application.OpenForms.OfType<Common.Frm_PrintBase>().Count();
            using (Frm_收银报表 frm = new Frm_收银报表())
            {
                frm.Show();
                Application.DoEvents();
                // After the day changes, exactly one more print window is open, so the report
                // window is reused rather than opened again.
                Field<DateTimePicker>(frm, "dtp_报表日期").Value = DateTime.Today.AddDays(-1);
                Application.DoEvents();
                Assert.Equal(before + 1, Application.OpenForms.OfType<Common.Frm_PrintBase>().Count());
            }
        }
    }
}
