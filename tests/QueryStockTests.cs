/*
 * Covers the stock screens on the shared SQLite fixture: stock by warehouse, losses and overflows,
 * transfers, the goods in-and-out report, the daily and cashier reports, and customer price
 * history. Each test books its own data (goods, warehouses, stocktake slips through Book,
 * transfers, sales, history prices). It then shows a screen, lets Application.DoEvents process
 * pending messages and runs private handlers through Call. A Boxes instance lives around each
 * screen, answering modal boxes with OK and collecting their texts together with UI-thread
 * exceptions. Most tests expect it to stay empty; the daily report test expects one known text.
 */
using System;
using System.Collections.Generic;
using System.Data;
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
    /// Query's stock queries and reports on the local SQLite database: slips
    /// are written through the program's own biz_ classes, then each screen is opened (ctor + Load)
    /// and queried through its own handlers. Message boxes are answered OK and their texts kept.
    /// </summary>
    [Collection("global_Set")]
    public class QueryStockTests : IClassFixture<HisDbFolder>
    {
        private readonly HisDbFolder _folder;

        public QueryStockTests(HisDbFolder folder)
        {
            _folder = folder;
            global_Set.isAccessDatabase = true;
            global_Set.str_单机数据库类型 = "SQLite";
            _folder.Connect();
            if (biz_Right.os_NowOperatorRights == null)
            {
                biz_Right.os_NowOperatorRights = new os_Right { objs = new o_Right[0] };
            }
        }

        /// <summary>Closes each message box the program opens while it lives, keeping its text.</summary>
        private sealed class Boxes : IDisposable
        {
            /// <summary>
            /// A Windows Forms timer ticks on the UI message loop, including the loop a modal box
            /// runs while it is shown.
            /// </summary>
            private readonly Timer _timer = new Timer();
            /// <summary>
            /// Holds box texts, or form type names when no msgbox_text field exists, plus the text
            /// of each exception reported through Application.ThreadException.
            /// </summary>
            public readonly List<string> Messages = new List<string>();

            public Boxes()
            {
                _timer.Interval = 30;
                _timer.Tick += delegate
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToArray())
                    {
                        FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                        Messages.Add(text == null ? form.GetType().Name : (string)text.GetValue(form));
                        // Setting DialogResult on a modal form ends its dialog loop, so ShowDialog
                        // returns OK to the program as if the user had pressed it.
                        form.DialogResult = DialogResult.OK;
                    }
                };
                _timer.Start();
                // Exceptions that Windows Forms routes to Application.ThreadException are added to
                // Messages, so a test's empty check reports them.
                Application.ThreadException += Failed;
            }

            private void Failed(object sender, System.Threading.ThreadExceptionEventArgs e)
            {
                Messages.Add(e.Exception.ToString());
            }

            public void Dispose()
            {
                // The static event would otherwise keep this instance alive and keep adding to its
                // list after the test.
                Application.ThreadException -= Failed;
                _timer.Stop();
                _timer.Dispose();
            }
        }

        private static object Call(object form, string method, params object[] args)
        {
            MethodInfo m = form.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic);
            // A two-parameter method called without args is treated as an event handler. Otherwise
            // args pass as given, so a parameterless method gets an empty array.
            return m.Invoke(form, m.GetParameters().Length == 2 && args.Length == 0 ? new object[] { form, EventArgs.Empty } : args);
        }

        private static T Field<T>(object form, string name)
        {
            // Public fields are found too, as well as private ones.
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        private static List<DataGridViewRow> Rows(object form, string grid, string column, object value)
        {
            // Matches by string so that int ids and names work alike. It returns every match, so
            // tests can assert a single row or an empty result.
            return Field<DataGridView>(form, grid).Rows.Cast<DataGridViewRow>()
                .Where(r => Convert.ToString(r.Cells[column].Value) == value.ToString()).ToList();
        }

        private static int NewGoods(string 品名)
        {
            o_Goods goods = new o_Goods();
            goods.品名 = 品名;
            goods.规格 = "500g";
            goods.零售价 = 15m;
            int id = 0;
            Assert.True(biz_Goods.Add(goods, ref id));
            return id;
        }

        private static o_Lib NewLib(string 仓库名称)
        {
            o_Lib lib = new o_Lib();
            lib.仓库名称 = 仓库名称;
            Assert.True(biz_Lib.Add(lib));
            // Add reports only success, so the new row is read back by name; the first row with
            // that name is returned.
            return biz_Lib.Query_osByCond("仓库名称='" + 仓库名称 + "'").objs[0];
        }

        /// <summary>Books a 报溢 (quantity &gt; 0) or a 报损 slip of one line through the stocktake audit.</summary>
        private static void Book(int 商品ID, int 仓库ID, decimal 数量)
        {
            o_Piao_In piao = new o_Piao_In();
            // A positive quantity gives an overflow slip, zero or negative a loss slip. The line
            // keeps the sign, so a loss of 2 is stored as −2 with 金额 −20.
            piao.入库方式 = 数量 > 0 ? "报溢" : "报损";
            piao.票号 = "SY" + Guid.NewGuid().ToString("N").Substring(0, 6);
            piao.仓库ID = 仓库ID;
            piao.日期 = DateTime.Today;
            piao.票状态 = "未审核";
            o_Soldalix_In line = new o_Soldalix_In();
            line.商品ID = 商品ID;
            line.数量 = 数量;
            line.进价 = 10m;
            line.金额 = 10m * 数量;
            line.批号 = "B1";
            List<o_Soldalix_In> lines = new List<o_Soldalix_In> { line }, none = new List<o_Soldalix_In>();
            // The same slip object fills both slip arguments. The line list goes in the overflow
            // position for a positive quantity and in the loss position otherwise, with an empty
            // list in the other. An empty-string answer is taken as success.
            Assert.Equal("", Parameters.KuCun.盘点.PanDian_SaveAndAuditing(piao, 数量 > 0 ? lines : none, piao, 数量 > 0 ? none : lines, null));
        }

        [Fact]
        public void stock_query_lists_the_stock_a_slip_booked_per_warehouse_with_totals_and_backlog()
        {
            // Negative stock is turned off for the audits that follow.
            global_Set.Allow产生负库存 = false;
            int goods = NewGoods("库存查询商品");
            o_Lib 东库 = NewLib("东库J45"), 西库 = NewLib("西库J45");
            // East gets 5 and west gets 3 of the same goods, batch B1 at cost 10.
            Book(goods, 东库.仓库ID, 5m);
            Book(goods, 西库.仓库ID, 3m);

            using (Boxes boxes = new Boxes())
            using (FrmQ_NowLib frm = new FrmQ_NowLib())
            {
                frm.Show();
                // DoEvents lets the messages queued while showing the form run before the test
                // touches its controls.
                Application.DoEvents();
                Field<RadioButton>(frm, "radio_明细查询").Checked = true;
                Call(frm, "RefreshData");
                // The values are sorted before comparing, so the grid's row order plays no part.
                Assert.Equal(new[] { 3m, 5m }, Rows(frm, "dgv_明细", "商品ID", goods).Select(r => Convert.ToDecimal(r.Cells["数量"].Value)).OrderBy(x => x));

                // the warehouse tabs filter the rows; the summary adds up the lots
                DevComponents.DotNetBar.TabStrip libs = Field<DevComponents.DotNetBar.TabStrip>(frm, "tabS_Libs");
                libs.SelectedTab = libs.Tabs.Cast<DevComponents.DotNetBar.TabItem>().Single(t => t.Text == "东库J45");
                Call(frm, "RefreshData");
                Assert.Equal(5m, Convert.ToDecimal(Rows(frm, "dgv_明细", "商品ID", goods).Single().Cells["数量"].Value));
                // Back on the first tab, the summary rows of the goods add up to 5 + 3 = 8.
                libs.SelectedTab = libs.Tabs[0];
                Field<RadioButton>(frm, "radio_汇总查询").Checked = true;
                Call(frm, "RefreshData");
                Assert.Equal(8m, Rows(frm, "dgv_汇总", "主表id", goods).Sum(r => Convert.ToDecimal(r.Cells["库存数量"].Value)));

                // never sold: a backlog in the chosen warehouse
                DevComponents.DotNetBar.TabControl tabs = Field<DevComponents.DotNetBar.TabControl>(frm, "tabControl1");
                // The backlog page is shown and given a turn of the message loop before its
                // warehouse box is set.
                tabs.SelectedTab = Field<DevComponents.DotNetBar.TabItem>(frm, "tabItem2");
                Application.DoEvents();
                Field<ComboBox>(frm, "cb_仓库").SelectedValue = 西库.仓库ID;
                Call(frm, "refreshData_积压商品");
                // Only the west stock of 3 counts for the chosen warehouse; nothing was ever sold.
                Assert.Equal(3m, Convert.ToDecimal(Rows(frm, "dgv_积压商品", "商品名称", "库存查询商品").Single().Cells["库存合计"].Value));
                // On failure, the collected texts become the assertion message.
                Assert.True(boxes.Messages.Count == 0, string.Join("\n", boxes.Messages));
            }
        }

        [Fact]
        public void loss_overflow_and_transfer_queries_list_the_slips_and_their_lines()
        {
            global_Set.Allow产生负库存 = false;
            int goods = NewGoods("损溢调库商品");
            o_Lib 东库 = NewLib("东库J49"), 西库 = NewLib("西库J49");
            // East gets +6 and −2, net 4; a transfer of 2 to west follows.
            Book(goods, 东库.仓库ID, 6m);
            Book(goods, 东库.仓库ID, -2m);
            o_Piao_To to = new o_Piao_To();
            to.票号 = "DK" + Guid.NewGuid().ToString("N").Substring(0, 6);
            to.从仓库ID = 东库.仓库ID;
            to.到仓库ID = 西库.仓库ID;
            to.日期 = DateTime.Today;
            to.品种数 = 1;
            to.调库金额 = 20m;
            to.票状态 = "审核";
            Assert.True(biz_Piao_To.Add(to));
            // Add returns only a flag, so the slip's id is read back by its random 票号.
            int toId = biz_Piao_To.Query_osByCond("where 票号='" + to.票号 + "'").objs[0].调库票ID;
            o_Soldalix_To line = new o_Soldalix_To();
            line.调库票ID = toId;
            line.商品ID = goods;
            line.数量 = 2m;
            line.进价 = 10m;
            line.金额 = 20m;
            Assert.True(biz_Soldalix_To.Add(line));

            using (Boxes boxes = new Boxes())
            {
                using (FrmQ_报损报溢查询 frm = new FrmQ_报损报溢查询())
                {
                    frm.Show();
                    Application.DoEvents();
                    // The detail range ends tomorrow so that today's slips lie inside it.
                    Field<Common.DateInterval>(frm, "dtp_明细")._EndDate = DateTime.Today.AddDays(1);
                    Field<Control>(frm, "txt_品名_明细").Text = "损溢调库商品";
                    Call(frm, "RefreshData_AllMingXi");
                    // Each entry is the type text joined with the signed quantity, sorted, so the
                    // loss reads 报损-2.
                    Assert.Equal(new[] { "报损-2", "报溢6" }, Rows(frm, "dgv_全部明细", "品名_全部明细", "损溢调库商品")
                        .Select(r => r.Cells["入库方式_全部明细"].Value + Convert.ToDecimal(r.Cells["数量"].Value).ToString("0")).OrderBy(x => x));
                    // Amount 6 × 10 − 2 × 10 = 40 and quantity 6 − 2 = 4.
                    Assert.Contains("金额：40.00，数量：4", Field<Control>(frm, "txt_明细合计").Text);

                    // The newest loss slip, found by the highest 入库票ID, is the one this test
                    // booked last.
                    string 报损票号 = biz_Piao_In.Query_osByCond("入库方式='报损' order by 入库票ID desc").objs[0].票号;
                    Field<Common.DateInterval>(frm, "dtp_单")._EndDate = DateTime.Today.AddDays(1);
                    Field<Control>(frm, "txt_票号_单").Text = 报损票号;
                    Call(frm, "RefreshData_Piao");
                    Assert.Equal("报损", Rows(frm, "dgv_票", "票号", 报损票号).Single().Cells["入库方式"].Value);
                    // The 票号 filter leaves just this slip in the grid.
                    Assert.Equal(1, Field<DataGridView>(frm, "dgv_票").Rows.Count);
                }
                // the report needs a goods category to open
                o_GoodsType type = new o_GoodsType();
                type.名称 = "进销分类";
                type.分类编号 = new db_GoodsType().Get新编号(null);
                int typeId = 0;
                Assert.True(biz_GoodsType.Add(type, ref typeId));
                using (FrmQ_商品进销情况报表 frm = new FrmQ_商品进销情况报表())
                {
                    frm.Show();
                    Application.DoEvents();
                    Call(frm, "btn_查询_Click");
                    // No purchase slip exists, so 采购数量 is 0. 结余数量 is the net 4, which a transfer
                    // between two warehouses leaves unchanged.
                    DataGridViewRow row = Rows(frm, "dgv_Main", "商品ID", goods).Single();
                    Assert.Equal(0m, Convert.ToDecimal(row.Cells["采购数量"].Value));
                    Assert.Equal(4m, Convert.ToDecimal(row.Cells["结余数量"].Value));
                }
                using (FrmQ_调库查询 frm = new FrmQ_调库查询())
                {
                    frm.Show();
                    Application.DoEvents();
                    // This screen fills its grids on opening, without a handler call; the
                    // transfer's single line gives 2.
                    Assert.Equal(2m, Convert.ToDecimal(Rows(frm, "dgv_票", "调库单号", toId).Single().Cells["总数量"].Value));
                    Assert.Equal(2m, Convert.ToDecimal(Rows(frm, "dgv_全部明细", "商品名称", "损溢调库商品").Single().Cells["数量"].Value));

                    // only slips out of the chosen warehouse
                    Field<CheckBox>(frm, "chk_从仓库").Checked = true;
                    Field<ComboBox>(frm, "cb_从仓库").SelectedValue = 西库.仓库ID;
                    Call(frm, "RefreshData_Piao");
                    // The transfer leaves from east, so filtering on west as the source drops it.
                    Assert.Empty(Rows(frm, "dgv_票", "调库单号", toId));
                }
                Assert.True(boxes.Messages.Count == 0, string.Join("\n", boxes.Messages));
            }
        }

        [Fact]
        public void daily_report_totals_the_days_slips_and_receipts_and_the_cashier_report_lists_the_sales()
        {
            global_Set.Allow产生负库存 = false;
            int goods = NewGoods("日报商品");
            o_Lib lib = NewLib("日报库");
            // 4 at cost 10 are booked as an overflow worth 40.
            Book(goods, lib.仓库ID, 4m);
            // The sale slip has no lines: 30 received under payment method 现金日报, cost 20, profit
            // 10.
            o_Piao_Out sale = new o_Piao_Out();
            sale.票号 = "XS" + Guid.NewGuid().ToString("N").Substring(0, 6);
            sale.日期 = DateTime.Today;
            sale.销售方式 = "销售零售";
            sale.仓库ID = lib.仓库ID;
            sale.付款方式 = "现金日报";
            sale.销售金额 = 30m;
            sale.收款额 = 30m;
            sale.成本金额 = 20m;
            sale.利润 = 10m;
            sale.票状态 = "票状态已审核";
            int saleId = 0;
            Assert.True(biz_Piao_Out.Add(sale, ref saleId));

            using (Boxes boxes = new Boxes())
            {
                using (FrmQ_日报表 frm = new FrmQ_日报表())
                {
                    frm.Show();
                    Application.DoEvents();
                    Common.DateInterval days = Field<Common.DateInterval>(frm, "dtp_进销存统计");
                    days._BeginDate = DateTime.Today;
                    days._EndDate = DateTime.Today.AddDays(1);
                    // No handler is called: checking the per-warehouse radio is relied on to fill
                    // 汇总统计 for the dates set above.
                    Field<RadioButton>(frm, "rb_进销存分库").Checked = true;
                    DataGridViewRow today = Rows(frm, "dgv_汇总统计", "仓库名称", "日报库").Single();
                    Assert.Equal(DateTime.Today.ToString("yyyy-MM-dd"), today.Cells["日期"].Value);
                    Assert.Equal(30m, Convert.ToDecimal(today.Cells["销售金额"].Value));
                    // This is the same day's overflow, 4 × 10 = 40.
                    Assert.Equal(40m, Convert.ToDecimal(today.Cells["报损报溢"].Value));
                    Assert.Equal(10m, Convert.ToDecimal(today.Cells["净利润"].Value));

                    // the front-desk receipts of the day, per payment method
                    Field<ComboBox>(frm, "cb_前后台").SelectedIndex = 2;
                    Common.DateInterval pay = Field<Common.DateInterval>(frm, "dtp_收付款统计");
                    pay._BeginDate = pay._EndDate = DateTime.Today;
                    Call(frm, "btn_查询收付款_Click");
                    // The receipt is grouped under the slip's payment method text, with 30 as
                    // income.
                    Assert.Equal(30m, Convert.ToDecimal(Rows(frm, "dgv_收付款统计", "付款方式", "现金日报").Single().Cells["收入"].Value));
                    Assert.Contains("收入合计：30.00", Field<Control>(frm, "txt_收付款统计").Text);
                }
                using (Frm_收银报表 frm = new Frm_收银报表())
                {
                    frm.Show();
                    Application.DoEvents();
                    // The cashier screen hosts exactly one Frm_PrintBase in its report panel,
                    // whose dt_明细 table is searched by the sale's 票号.
                    Common.Frm_PrintBase report = Field<Panel>(frm, "panel_报表容器").Controls.OfType<Common.Frm_PrintBase>().Single();
                    Assert.Equal(30m, Convert.ToDecimal(report.dt_明细.Select("票号='" + sale.票号 + "'").Single()["收款额"]));
                }
                // the daily report has no print template (本日统计) here: it says so
                Assert.Equal(new[] { "加载报表失败" }, boxes.Messages.Distinct());
            }
        }

        [Fact]
        public void price_history_lists_the_prices_a_customer_paid_and_filters_by_name()
        {
            o_Customer customer = new o_Customer();
            customer.顾客名称 = "历史价顾客";
            int customerId = 0;
            Assert.True(biz_Customer.Add(customer, ref customerId));
            int goods = NewGoods("历史价商品");
            // One history price of 12.8 is stored for this customer and goods.
            o_HistoryPrice price = new o_HistoryPrice();
            price.商品ID = goods;
            price.顾客ID = customerId;
            price.购买价格 = 12.8m;
            price.购买时间 = DateTime.Now;
            Assert.True(biz_HistoryPrice.Add(price));

            using (Boxes boxes = new Boxes())
            using (FrmQ_历史价查询 frm = new FrmQ_历史价查询())
            {
                frm.Show();
                Application.DoEvents();
                // The first query, with no name filter, lists the row together with its customer
                // name.
                Call(frm, "RefreshData");
                DataGridViewRow row = Rows(frm, "dgv_Main", "品名", "历史价商品").Single();
                Assert.Equal("历史价顾客", row.Cells["顾客名称"].Value);
                Assert.Equal(12.8m, Convert.ToDecimal(row.Cells["购买价格"].Value));

                // Another name in the filter box hides the row on the next query.
                Field<Control>(frm, "txt_品名").Text = "别的商品";
                Call(frm, "RefreshData");
                Assert.Empty(Rows(frm, "dgv_Main", "品名", "历史价商品"));
                Assert.True(boxes.Messages.Count == 0, string.Join("\n", boxes.Messages));
            }
        }
    }
}
