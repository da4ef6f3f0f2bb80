/*
 * Checks the reports' totals against slips planted with raw SQL, each test on a day of its own.
 * Sale and In write one-line slips at a cost of 2 a piece, so every expected figure can be worked
 * out by hand. Some tests call the db_ classes' queries directly. Others open the query windows,
 * set their private date controls and invoke their private click handlers, while Boxes answers any
 * message box. Global settings changed along the way, ReportPath, the rights file and the current
 * rights, are restored in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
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
    /// The reports count approved sales slips only, include their end day and
    /// add up what the slips moved; the administrator holds the price and profit rights the windows ask for.
    /// Each test plants its slips on a day of its own, so the totals of one day are its own.
    /// </summary>
    [Collection("global_Set")]
    public class ReportTotalsTests : IClassFixture<HisDbFolder>
    {
        private readonly HisDbFolder _folder;
        private readonly DBConnect _db;

        public ReportTotalsTests(HisDbFolder folder)
        {
            // The fixture is kept so the rights test can copy files into its folder.
            _folder = folder;
            global_Set.isAccessDatabase = true;
            global_Set.str_单机数据库类型 = "SQLite";
            _db = folder.Connect();
            if (biz_Right.os_NowOperatorRights == null)
            {
                biz_Right.os_NowOperatorRights = new os_Right { objs = new o_Right[0] };
            }
        }

        private int Insert(string sql)
        {
            int id = 0;
            // The new row's ID comes back through ref. The database's error text becomes the
            // assertion message.
            Assert.True(_db.ExecuteSQL(sql, ref id), _db.sErrMsg);
            return id;
        }

        /// <summary>Answers OK to each message box the program opens while it lives, keeping its text.</summary>
        private sealed class Boxes : IDisposable
        {
            /// <summary>
            /// A Windows Forms timer ticks on the UI thread, including inside a modal dialog's own
            /// message loop. Every 30 ms it can therefore close boxes opened during Show or a
            /// handler call.
            /// </summary>
            private readonly Timer _timer = new Timer { Interval = 30 };
            public readonly List<string> Messages = new List<string>();

            public Boxes()
            {
                _timer.Tick += delegate
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToArray())
                    {
                        // The text is read from a private msgbox_text field when the dialog type
                        // has one; otherwise the type's name is recorded. Setting DialogResult
                        // closes a modal form.
                        FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                        Messages.Add(text == null ? form.GetType().Name : (string)text.GetValue(form));
                        form.DialogResult = DialogResult.OK;
                    }
                };
                _timer.Start();
            }

            public void Dispose() { _timer.Stop(); _timer.Dispose(); }
        }

        /// <summary>
        /// This is the date format written into the SQL literals and matched against the grids' 日期
        /// column.
        /// </summary>
        private static string Day(DateTime d) { return d.ToString("yyyy-MM-dd"); }

        /// <summary>
        /// The name is also used as the barcode. Category 01 is the one the goods-report test
        /// creates in GoodsType.
        /// </summary>
        private int Goods(string 品名) { return Insert("insert into zyh_商品资料 (品名, 条码, 分类编号) values ('" + 品名 + "', '" + 品名 + "', '01')"); }

        /// <summary>A sales slip of one line in warehouse 1 (cost 2 a piece, paid in full); returns its ID.</summary>
        private int Sale(DateTime 日期, string 销售方式, string 票状态, int 顾客, int goods, decimal 数量, decimal 卖价)
        {
            // For example, 4 pieces at 5 give an amount of 20, a cost of 8 and a profit of 12,
            // written to both the slip and its line, with 收款额 equal to the amount.
            decimal 金额 = 数量 * 卖价, 成本 = 数量 * 2m;
            int id = Insert("insert into 销售票 (顾客ID, 仓库ID, 日期, 票号, 销售方式, 销售金额, 成本金额, 利润, 收款额, 票状态, 业务员) values (" + 顾客 + ", 1, '" + Day(日期)
                + "', 'XS" + Guid.NewGuid().ToString("N").Substring(0, 6) + "', '" + 销售方式 + "', " + 金额 + ", " + 成本 + ", " + (金额 - 成本) + ", " + 金额 + ", '" + 票状态 + "', '甲')");
            Insert("insert into Soldalix_Out (销售票ID, 商品ID, 仓库ID, 数量, 进价, 卖价, 成本金额, 销售金额, 利润) values (" + id + ", " + goods + ", 1, " + 数量 + ", 2, " + 卖价 + ", " + 成本 + ", " + 金额 + ", " + (金额 - 成本) + ")");
            return id;
        }

        /// <summary>An approved in-slip (采购入库, 采购退货, 期初入库, 报损, 报溢) of one line at 进价 2.</summary>
        private void In(DateTime 日期, string 入库方式, int 仓库, int goods, decimal 数量)
        {
            // Purchase and return slips are stored as 未付款; the other kinds are stored as 已审核. The
            // amount is the quantity × 2, so 报损 of -1 gives -2.
            int id = Insert("insert into t_Piao_In (日期, 票号, 入库方式, 仓库ID, 入库金额, 票状态) values ('" + Day(日期) + "', 'RK" + Guid.NewGuid().ToString("N").Substring(0, 6)
                + "', '" + 入库方式 + "', " + 仓库 + ", " + 数量 * 2m + ", '" + (入库方式 == "采购入库" || 入库方式 == "采购退货" ? "未付款" : "已审核") + "')");
            Insert("insert into YS_入库帐 (入库票ID, 商品ID, 数量, 进价, 金额) values (" + id + ", " + goods + ", " + 数量 + ", 2, " + 数量 * 2m + ")");
        }

        private static T Field<T>(object form, string name)
        {
            // Unlike the helper in the query tests, this one also finds public fields.
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        private static void Call(object form, string method)
        {
            MethodInfo m = form.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic);
            // A null argument array is accepted for a method that takes no parameters.
            m.Invoke(form, m.GetParameters().Length == 2 ? new object[] { form, EventArgs.Empty } : null);
        }

        private static DataRow Row(DataSet ds, string column, object value)
        {
            // Single fails when the first table has no matching row or more than one.
            return ds.Tables[0].Rows.Cast<DataRow>().Single(r => Convert.ToString(r[column]) == value.ToString());
        }

        private static decimal Dec(DataGridView grid, string keyColumn, object key, string column)
        {
            return Convert.ToDecimal(grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells[keyColumn].Value) == key.ToString()).Cells[column].Value);
        }

        [Fact]
        public void A_sales_slip_saved_but_not_approved_counts_in_no_report()
        {
            // 300 days back is a day no other test uses. The approved slip is 2 × 5 = 10. The
            // editable slip of 4 × 5 = 20 must appear in none of the figures below.
            DateTime d = DateTime.Today.AddDays(-300);
            int goods = Goods("审核茶"), 顾客 = Insert("insert into 顾客表 (顾客名称) values ('审核客')");
            Sale(d, "销售出库", "票状态已审核", 顾客, goods, 2m, 5m);
            Sale(d, "销售出库", "票状态可编辑", 顾客, goods, 4m, 5m);

            Assert.Equal(2m, Convert.ToDecimal(Row(new db_Piao_Out().Select_销售排行_商品(d, d, "", "审核茶", false), "商品ID", goods)["销售量"]));
            Assert.Equal(10m, Convert.ToDecimal(Row(new db_Piao_Out().Select_业务员销售汇总(Day(d), Day(d), false), "业务员编码", "甲")["销售金额"]));
            // This condition wraps the day in # marks, while the other queries below take plain
            // strings.
            Assert.Equal(10m, Convert.ToDecimal(new db_NowLib().Get_进销存统计(false, true, "WHERE 日期 = #" + Day(d) + "#").Tables[0].Rows[0]["销售金额"]));
            Assert.Equal(10m, _db.GetDecimalValue("select sum(销售金额) from 收银报表 where substr(日期, 1, 10) = '" + Day(d) + "'"));
            Assert.Equal(2m, Convert.ToDecimal(Row(new db_Goods().Select_进销存统计(d, d, "", "审核茶", 0, 0, false), "商品ID", goods)["发数量"]));
            // The category condition is cleared before the category query, which then covers all
            // categories.
            new db_Goods().Db设置分类条件("");
            Assert.Equal(2m, Convert.ToDecimal(Row(new db_Goods().Db查询_商品分类进销存统计("日期 = '" + Day(d) + "'"), "商品ID", goods)["销售数量"]));
            Assert.Equal(10m, Convert.ToDecimal(Row(new db_Customer().Query_应收统计查询(Day(d), Day(d)), "顾客ID", 顾客)["应收金额"]));
            // Of the two slips, only the approved one appears in the goods' movement list.
            Assert.Single(new db_Piao_Change().db_Q_单品流通(goods, "", 0).Tables[0].Rows.Cast<DataRow>(), r => Convert.ToString(r["原因"]) == "销售出库");
        }

        [Fact]
        public void The_loss_query_and_the_daily_report_include_their_end_day()
        {
            int goods = Goods("末日糖"), 仓库 = Insert("insert into Lib (仓库名称) values ('末日库')");
            o_Piao_In piao = new o_Piao_In { 入库方式 = "报溢", 票号 = "BY" + Guid.NewGuid().ToString("N").Substring(0, 6), 仓库ID = 仓库, 日期 = DateTime.Today };
            List<o_Soldalix_In> lines = new List<o_Soldalix_In> { new o_Soldalix_In { 商品ID = goods, 数量 = 3m, 进价 = 2m, 金额 = 6m, 批号 = "" } };
            // An empty string back means the stock-take saved and approved the 报溢 slip of 3 × 2 =
            // 6.
            Assert.Equal("", Parameters.KuCun.盘点.PanDian_SaveAndAuditing(piao, lines, piao, new List<o_Soldalix_In>(), null));

            // as it opens: from a month ago to now
            using (Boxes boxes = new Boxes())
            using (FrmQ_报损报溢查询 frm = new FrmQ_报损报溢查询())
            {
                frm.Show();
                Assert.Single(Field<DataGridView>(frm, "dgv_票").Rows.Cast<DataGridViewRow>(), r => Convert.ToString(r.Cells["票号"].Value) == piao.票号);
            }
            using (Boxes boxes = new Boxes())
            using (FrmQ_日报表 frm = new FrmQ_日报表())
            {
                frm.Show();
                Common.DateInterval days = Field<Common.DateInterval>(frm, "dtp_进销存统计");
                // Start and end are both today, so a 6 in today's row shows that the end day is
                // counted.
                days._BeginDate = days._EndDate = DateTime.Today;
                Call(frm, "btn_进销存查询_Click");
                Assert.Equal(6m, Dec(Field<DataGridView>(frm, "dgv_汇总统计"), "日期", Day(DateTime.Today), "报损报溢"));
                // by month, the end month is in too
                Field<RadioButton>(frm, "rb_按月进销存").Checked = true;
                Assert.Equal(6m, Dec(Field<DataGridView>(frm, "dgv_汇总统计"), "日期", DateTime.Today.ToString("yyyy-MM"), "报损报溢"));
            }
        }

        [Fact]
        public void The_daily_receipts_take_the_POS_as_front_desk_and_count_each_receipt_once()
        {
            DateTime d = DateTime.Today.AddDays(-200);
            int goods = Goods("前台瓜子");
            // On day d, a retail slip of 1 × 5 = 5 and an outgoing slip of 3 × 5 = 15 are written
            // for customer 1.
            foreach (int 票 in new[] { Sale(d, "销售零售", "票状态已审核", 1, goods, 1m, 5m), Sale(d, "销售出库", "票状态已审核", 1, goods, 3m, 5m) })
            {
                // the approval books each slip's receipt as a payment record
                int 记录 = Insert("insert into 付款记录 (单位ID, 来源, 日期, 金额, 收款或付款, 付款方式, 已红冲) select 1, '销售单', 日期, 收款额, '收款', '现金', 0 from 销售票 where 销售票ID = " + 票);
                Insert("insert into YingSF_rec_detail (付款记录ID, 修改金额, 关联票ID) select " + 记录 + ", 金额, " + 票 + " from 付款记录 where 付款记录ID = " + 记录);
            }
            // Adds up 合计金额 over every row for that single accounting day, for the given front or
            // back desk choice.
            Func<string, decimal> total = 前后台 => new db_NowLib().Get_收付款统计(前后台, true, "WHERE 会计日期 = '" + Day(d) + "'", "").Tables[0].Rows.Cast<DataRow>().Sum(r => Convert.ToDecimal(r["合计金额"]));
            // Only the retail receipt of 5 is front desk. Back desk holds 15, and both together
            // hold 20, each receipt counted once.
            Assert.Equal(new[] { 5m, 15m, 20m }, new[] { total("前台"), total("后台"), total("前台+后台") });
        }

        [Fact]
        public void The_stock_statistics_close_on_every_movement_of_the_goods()
        {
            DateTime d = DateTime.Today.AddDays(-100);
            int goods = Goods("流水豆"), 东 = Insert("insert into Lib (仓库名称) values ('东流水')"), 西 = Insert("insert into Lib (仓库名称) values ('西流水')");
            In(d, "期初入库", 东, goods, 3m);
            In(d, "采购入库", 东, goods, 10m);
            In(d, "采购退货", 东, goods, 2m);
            In(d, "报损", 东, goods, -1m);
            int sale = Sale(d, "销售出库", "票状态已审核", 1, goods, 4m, 5m);
            // Sale always writes warehouse 1, so the line is moved to 东 to make the per-warehouse
            // figures come out.
            Assert.True(_db.ExecuteSQL("update Soldalix_Out set 仓库ID = " + 东 + " where 销售票ID = " + sale));
            int to = Insert("insert into piao_To (日期, 票号, 从仓库ID, 到仓库ID, 票状态) values ('" + Day(d) + "', 'DK1', " + 东 + ", " + 西 + ", '审核')");
            Insert("insert into Soldalix_To (调库票ID, 商品ID, 数量, 进价, 金额) values (" + to + ", " + goods + ", 1, 2, 2)");

            // A warehouse of 0 asks for all warehouses.
            Func<int, DataRow> stat = 仓库 => Row(new db_Goods().Select_进销存统计(d, d, "", "流水豆", 仓库, goods, false), "商品ID", goods);
            // all warehouses: in 3 + 10, out 2 + 1 + 4; the transfer moves nothing
            Assert.Equal(new[] { 13m, 7m, 6m, 12m }, new[] { "收数量", "发数量", "存数量", "存金额" }.Select(c => Convert.ToDecimal(stat(0)[c])));
            // 东 holds 6 less the 1 transferred, which is 5. 西 holds the 1 received.
            Assert.Equal(new[] { 5m, 1m }, new[] { 东, 西 }.Select(w => Convert.ToDecimal(stat(w)["存数量"])));
        }

        [Fact]
        public void The_goods_report_buys_without_losses_and_opens_on_the_earlier_movements()
        {
            DateTime d = DateTime.Today.AddDays(-50);
            // This is the category 01 that Goods assigns.
            Insert("insert into GoodsType (上级ID, 分类编号, 名称) values (0, '01', '干货')");
            int goods = Goods("进销枣");
            // The purchase of 5 the day before d opens the balance. On d there are a purchase of
            // 3, an overflow of 2 and a sale of 1.
            In(d.AddDays(-1), "采购入库", 1, goods, 5m);
            In(d, "采购入库", 1, goods, 3m);
            In(d, "报溢", 1, goods, 2m);
            Sale(d, "销售出库", "票状态已审核", 1, goods, 1m, 5m);
            using (Boxes boxes = new Boxes())
            using (FrmQ_商品进销情况报表 frm = new FrmQ_商品进销情况报表())
            {
                frm.Show();
                Common.DateInterval days = Field<Common.DateInterval>(frm, "dtp_日期");
                days._BeginDate = days._EndDate = d;
                Call(frm, "btn_查询_Click");
                DataGridView grid = Field<DataGridView>(frm, "dgv_Main");
                // bought 3 (the overflow is no purchase); balance 5 before + 3 + 2 - 1
                Assert.Equal(new[] { 3m, 9m }, new[] { "采购数量", "结余数量" }.Select(c => Dec(grid, "商品ID", goods, c)));
                // one goods' slips, each with its running balance
                Field<RadioButton>(frm, "rb_商品统计").Checked = true;
                DataGridView list = Field<DataGridView>(frm, "dgv_商品列表");
                // The test expects choosing the goods in the list to reload the main grid with
                // that goods' slips.
                list.CurrentCell = list.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["ID"].Value) == goods.ToString()).Cells["ID"];
                Func<string, decimal> sum = c => grid.Rows.Cast<DataGridViewRow>().Sum(r => Convert.ToDecimal(r.Cells[c].Value));
                // Received 3 + 2 = 5 and issued 1. The last real row, the one that is not the new
                // row, carries the balance 5 + 3 + 2 − 1 = 9.
                Assert.Equal(new[] { 5m, 1m, 9m }, new[] { sum("收货数量"), sum("发货数量"), Convert.ToDecimal(grid.Rows.Cast<DataGridViewRow>().Last(r => !r.IsNewRow).Cells["结余数量"].Value) });
            }
        }

        [Fact]
        public void The_daily_report_prints_its_day_and_month_and_totals_its_net_profit()
        {
            DateTime d = DateTime.Today.AddDays(-400);
            // 400 days back is a day of its own.
            Sale(d, "销售出库", "票状态已审核", 1, Goods("日报饼"), 4m, 5m);   // 20, cost 8, profit 12
            string oldPath = global_Set.ReportPath;
            global_Set.ReportPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "bin", "Report") + Path.DirectorySeparatorChar;
            try
            {
                using (Boxes boxes = new Boxes())
                using (FrmQ_日报表 frm = new FrmQ_日报表())
                {
                    frm.Show();
                    DevComponents.DotNetBar.TabControl tabs = Field<DevComponents.DotNetBar.TabControl>(frm, "tab_Main");
                    // The report date is set before the tab is chosen; the test expects choosing
                    // the tab to render the daily report into panel_日报表.
                    Field<DateTimePicker>(frm, "dtp_报表日期").Value = d;
                    tabs.SelectedTab = Field<DevComponents.DotNetBar.TabItem>(frm, "tab_报表");
                    // Each panel must hold exactly one print form, whose report is then read.
                    Func<string, grproLib.GridppReport> page = panel => Field<Panel>(frm, panel).Controls.OfType<Common.Frm_PrintBase>().Single().GridppReport;
                    Assert.Equal(new[] { "20", "12" }, new[] { "销售金额", "净利润" }.Select(b => page("panel_日报表").ControlByName(b).AsStaticBox.Text));

                    // The year and month lists hold texts ending in 年 and 月, so the day's parts
                    // are selected in that form.
                    foreach (string cb in new[] { "cb_报表年", "cb_净利润起始年", "cb_净利润截止年" }) Field<ComboBox>(frm, cb).SelectedItem = d.Year + "年";
                    foreach (string cb in new[] { "cb_报表月", "cb_净利润起始月", "cb_净利润结束月" }) Field<ComboBox>(frm, cb).SelectedItem = d.Month + "月";
                    tabs.SelectedTab = Field<DevComponents.DotNetBar.TabItem>(frm, "tab_月报表");
                    Assert.Equal("20", page("panel_月报表").ControlByName("销售金额").AsStaticBox.Text);
                    Call(frm, "bnt_净利润_Click");
                    Assert.Contains("销售金额20.00", Field<Control>(frm, "txt_净利润合计").Text);
                    Assert.Contains("净利润12.00", Field<Control>(frm, "txt_净利润合计").Text);

                    // a range over a year end (December to January) takes the months of both years
                    DateTime dec = new DateTime(DateTime.Today.Year - 3, 12, 15);
                    Sale(dec, "销售出库", "票状态已审核", 1, Goods("年末饼"), 2m, 5m);   // 10, cost 4, profit 6
                    Field<ComboBox>(frm, "cb_净利润起始年").SelectedItem = dec.Year + "年";
                    Field<ComboBox>(frm, "cb_净利润起始月").SelectedItem = "12月";
                    Field<ComboBox>(frm, "cb_净利润截止年").SelectedItem = dec.Year + 1 + "年";
                    Field<ComboBox>(frm, "cb_净利润结束月").SelectedItem = "1月";
                    Call(frm, "bnt_净利润_Click");
                    Assert.Contains("销售金额10.00", Field<Control>(frm, "txt_净利润合计").Text);
                }
            }
            finally
            {
                global_Set.ReportPath = oldPath;
            }
        }

        [Fact]
        public void The_administrator_holds_the_price_and_profit_rights_the_windows_ask_for()
        {
            string bin = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "bin");
            // The rights file and its schema are copied into the fixture's folder, and the copy is
            // then read, so the folder's database and files are used together.
            foreach (string f in new[] { "SetupRight.xml", "菜单.Xsd" })
                File.Copy(Path.Combine(bin, f), Path.Combine(_folder.Dir, f), true);
            string oldFile = global_Set.xml_RightFile;
            os_Right oldRights = biz_Right.os_NowOperatorRights;
            global_Set.xml_RightFile = Path.Combine(_folder.Dir, "SetupRight.xml");
            try
            {
                new db_Right().ReadRight_重新读文件();
                // Operator 1 must hold all four rights, the three price and profit views and C018.
                os_Right admin = biz_Right.QueryAllByOperator_强制读取("1");
                Assert.True(biz_Right.HasRight(admin, "采购查询", "进价利润查看") && biz_Right.HasRight(admin, "销售", "查看进价利润")
                    && biz_Right.HasRight(admin, "库存查询", "进价利润查看") && biz_Right.IsHaveRight("C018", admin));
                // a clerk who may open the purchase query only
                Insert("insert into Operator (操作员ID, 姓名, 是否停用) values (7, '店员', '否')");
                // The clerk's two right IDs let the clerk open the purchase query but not see its
                // purchase prices and profit.
                Insert("insert into t_操作权限 (操作员ID, 权限ID) values ('7', 1300), ('7', 1310)");
                Assert.False(biz_Right.HasRight(biz_Right.QueryAllByOperator_强制读取("7"), "采购查询", "进价利润查看"));

                biz_Right.os_NowOperatorRights = admin;
                using (Boxes boxes = new Boxes())
                using (FrmQ_采购查询 frm = new FrmQ_采购查询())
                {
                    frm.Show();
                    // With the administrator's rights current when the window opens, the slip grid
                    // includes the MONEY_CBJE column.
                    Assert.True(Field<DataGridView>(frm, "dgv_票").Columns.Contains("MONEY_CBJE"));
                }
            }
            finally
            {
                global_Set.xml_RightFile = oldFile;
                biz_Right.os_NowOperatorRights = oldRights;
            }
        }
    }
}
