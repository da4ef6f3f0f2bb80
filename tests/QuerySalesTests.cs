/*
 * Writes goods, suppliers, customers, purchase and sales orders, slips and receipts through the
 * biz_ and db_ classes, then opens query screens and checks their grids, total lines and messages.
 * Private fields and handlers are reached by reflection through Field and Call, so a test can set
 * a filter and rerun a query directly. CloseBoxes closes modal windows from a timer and records
 * their texts, for calls that would otherwise block on a message box. Each test instance points
 * global_Set at SQLite and connects before running.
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
    /// Query purchase, sales and expense queries on the local SQLite database:
    /// slips are written through the program's own biz_ classes, then the query screen lists them.
    /// </summary>
    [Collection("global_Set")]
    public class QuerySalesTests : IClassFixture<HisDbFolder>
    {
        private readonly HisDbFolder _folder;

        public QuerySalesTests(HisDbFolder folder)
        {
            _folder = folder;
            global_Set.isAccessDatabase = true;
            global_Set.str_单机数据库类型 = "SQLite";
            _folder.Connect();
            // Only an unset rights object is replaced, so one already installed by another class
            // in the same collection stays.
            if (biz_Right.os_NowOperatorRights == null)
            {
                biz_Right.os_NowOperatorRights = new os_Right { objs = new o_Right[0] };
            }
        }

        /// <summary>Closes each modal window that opens meanwhile and keeps the texts of message boxes.</summary>
        private sealed class CloseBoxes : IDisposable
        {
            /// <summary>
            /// Ticks on the UI thread, so it fires inside the modal loop of whatever message box or
            /// dialog the tested call opens.
            /// </summary>
            private readonly Timer _timer = new Timer { Interval = 30 };
            public readonly System.Collections.Generic.List<string> Messages = new System.Collections.Generic.List<string>();

            public CloseBoxes()
            {
                _timer.Tick += (s, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToArray())
                    {
                        // Message windows that keep their text in a private msgbox_text field
                        // report that text; any other modal form is recorded by its type name.
                        FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                        Messages.Add(text == null ? form.GetType().Name : (string)text.GetValue(form));
                        form.Close();
                    }
                };
                _timer.Start();
            }

            /// <summary>
            /// Stopping the timer ends the closing, so windows opened after the block stay up.
            /// </summary>
            public void Dispose()
            {
                _timer.Stop();
                _timer.Dispose();
            }
        }

        /// <summary>
        /// Runs a private instance method of a form: with no arguments when it takes none, with the
        /// given ones when supplied, otherwise with the form and EventArgs.Empty as an event
        /// handler's sender and args.
        /// </summary>
        private static object Call(object form, string method, params object[] args)
        {
            MethodInfo m = form.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic);
            return m.Invoke(form, m.GetParameters().Length == 0 ? null : args.Length > 0 ? args : new object[] { form, EventArgs.Empty });
        }

        /// <summary>
        /// Looks only on the form's own type, so the field must be declared by the form class
        /// itself.
        /// </summary>
        private static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        private static string[] Column(DataGridView dgv, string column)
        {
            return dgv.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value)).ToArray();
        }

        /// <summary>
        /// The barcode is 691 plus eight hex digits of a new GUID, keeping barcodes distinct
        /// between goods created across tests.
        /// </summary>
        private static int NewGoods(string 品名)
        {
            o_Goods goods = new o_Goods();
            goods.品名 = 品名;
            goods.条码 = "691" + Guid.NewGuid().ToString("N").Substring(0, 8);
            int id = 0;
            Assert.True(biz_Goods.Add(goods, ref id));
            return id;
        }

        /// <summary>
        /// Reloads the supplier by the id Insert gave back, so the returned object carries its
        /// 供应商ID.
        /// </summary>
        private static o_Supplier NewSupplier(string 名称)
        {
            o_Supplier supplier = new o_Supplier();
            supplier.名称 = 名称;
            supplier.拼音码 = 名称;
            int id = 0;
            Assert.True(new db_Supplier().Insert(supplier, ref id));
            return biz_Supplier.Query_oByID(id.ToString());
        }

        /// <summary>
        /// Writes an approved order header for warehouse 1 due in three days, with amount 数量 × 进价
        /// (10 × 2.5 = 25 for 甲 below), then one line for the goods, and returns the header id.
        /// </summary>
        private static int NewPurchaseOrder(o_Supplier supplier, int goods, decimal 数量, decimal 进价)
        {
            o_Piao_In_Order order = new o_Piao_In_Order();
            order.票号 = "CD" + supplier.供应商ID;
            order.供应商ID = supplier.供应商ID;
            order.录入日期 = DateTime.Now;
            order.交货日期 = DateTime.Today.AddDays(3);
            order.仓库ID = 1;
            order.状态 = "已审核";
            order.订单金额 = 数量 * 进价;
            int id = 0;
            Assert.True(biz_Piao_In_Order.Add(order, ref id));
            o_Soldalix_In_Order line = new o_Soldalix_In_Order();
            line.订单票ID = id;
            line.商品ID = goods;
            line.数量 = 数量;
            line.进价 = 进价;
            Assert.True(biz_Soldalix_In_Order.Add(line));
            return id;
        }

        [Fact]
        public void purchase_order_query_lists_the_orders_with_received_quantities_and_filters_by_supplier()
        {
            int goods = NewGoods("J46订货");
            o_Supplier 甲 = NewSupplier("J46甲供"), 乙 = NewSupplier("J46乙供");
            int order甲 = NewPurchaseOrder(甲, goods, 10m, 2.5m);
            NewPurchaseOrder(乙, goods, 4m, 3m);
            // part of 甲's order comes in on a purchase slip made from it
            o_Piao_In piao = new o_Piao_In();
            piao.供应商ID = 甲.供应商ID;
            piao.仓库ID = 1;
            piao.日期 = DateTime.Today;
            piao.入库方式 = "采购入库";
            // 订单票ID links this purchase slip to 甲's order.
            piao.订单票ID = order甲;
            int piaoId = 0;
            Assert.True(biz_Piao_In.Add(piao, ref piaoId));
            o_Soldalix_In received = new o_Soldalix_In();
            received.入库票ID = piaoId;
            received.商品ID = goods;
            received.数量 = 6m;
            received.进价 = 2.5m;
            received.金额 = 15m;
            Assert.True(biz_Soldalix_In.Add(received));

            using (FrmQ_采购订单查询 frm = new FrmQ_采购订单查询())
            {
                frm.Show();
                DataGridView 票 = Field<DataGridView>(frm, "dgv_票"), 全部明细 = Field<DataGridView>(frm, "dgv_全部明细");
                Assert.Contains("J46甲供", Column(票, "名称_采订购单"));
                Assert.Contains("J46乙供", Column(票, "名称_采订购单"));
                DataGridViewRow line = 全部明细.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["供应商"].Value) == "J46甲供");
                // 6 received of 10 ordered leaves 4 outstanding: 已入库 6, 未入库 4.
                Assert.Equal(6m, Convert.ToDecimal(line.Cells["已入库"].Value));
                Assert.Equal(4m, Convert.ToDecimal(line.Cells["未入库"].Value));

                // only 乙's order once the supplier filter is set
                frm.GetType().GetField("_oSupplier_采购单", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(frm, 乙);
                Field<CheckBox>(frm, "chk_供应商").Checked = true;
                Field<Control>(frm, "txt_供应商").Text = 乙.名称;
                Call(frm, "Query_采购单_MagicQuery查询事件");
                Assert.Equal(new[] { "J46乙供" }, Column(票, "名称_采订购单"));
                // 12.00 is 乙's single order, 4 at 3.
                Assert.Equal("共1笔订单，共计0件商品，金额12.00元", Field<Control>(frm, "txt_票合计").Text);

                // printing the order goes to the report wrapper, which asks for its template first
                using (CloseBoxes boxes = new CloseBoxes())
                {
                    Call(frm, "btn_打印_Click");
                    // The only window raised is the missing-template message, its path built from
                    // global_Set.ReportPath.
                    Assert.Equal(new[] { "报表模板不存在：" + global_Set.ReportPath + "采购订单.grf\r\n请先用报表设计保存这个模板。" }, boxes.Messages);
                }
            }
        }

        [Fact]
        public void purchase_order_query_writes_the_detail_totals_when_an_order_line_has_no_price()
        {
            int goods = NewGoods("J44无价");
            int order = NewPurchaseOrder(NewSupplier("J44无价供"), goods, 3m, 4m);
            // The price is cleared with SQL after the order is written, leaving a NULL 进价 on a
            // line the biz_ classes were given a value for.
            Assert.True(Frame.Database.base_db.dbFunction.ExecuteSQL("update Soldalix_In_Order set 进价=NULL where 订单票ID=" + order));

            using (FrmQ_采购订单查询 frm = new FrmQ_采购订单查询())
            {
                frm.Show();
                // The detail total line is still written, beginning with 返回行数：.
                Assert.StartsWith("返回行数：", Field<Control>(frm, "txt_明细合计").Text);
            }
        }

        /// <summary>
        /// Reloads the customer by id so the returned object carries its 顾客ID.
        /// </summary>
        private static o_Customer NewCustomer(string 名称)
        {
            o_Customer customer = new o_Customer();
            customer.顾客名称 = 名称;
            int id = 0;
            Assert.True(biz_Customer.Add(customer, ref id));
            return biz_Customer.Query_oByID(id.ToString());
        }

        /// <summary>
        /// Writes an unapproved order header due today and one line at price 8, returning the
        /// header id.
        /// </summary>
        private static int NewSalesOrder(o_Customer customer, int goods, decimal 数量)
        {
            o_Piao_Out_Order order = new o_Piao_Out_Order();
            order.顾客ID = customer.顾客ID;
            order.录入日期 = DateTime.Now;
            order.交货日期 = DateTime.Today;
            order.状态 = "未审核";
            int id = 0;
            Assert.True(biz_Piao_Out_Order.Add(order, ref id));
            o_Soldalix_Out_Order line = new o_Soldalix_Out_Order();
            line.订单票ID = id;
            line.商品ID = goods;
            line.数量 = 数量;
            line.售价 = 8m;
            Assert.True(biz_Soldalix_Out_Order.Add(line));
            return id;
        }

        [Fact]
        public void sales_orders_summed_by_goods_count_what_the_sales_bills_shipped_and_filter_by_customer()
        {
            int goods = NewGoods("J47订货");
            o_Customer 甲 = NewCustomer("J47甲客"), 乙 = NewCustomer("J47乙客");
            int order甲 = NewSalesOrder(甲, goods, 10m);
            NewSalesOrder(乙, goods, 5m);
            // a sales bill made from 甲's order ships 4
            o_Piao_Out bill = new o_Piao_Out();
            bill.顾客ID = 甲.顾客ID;
            bill.日期 = DateTime.Today;
            bill.订单票ID = order甲;
            int billId = 0;
            Assert.True(biz_Piao_Out.Add(bill, ref billId));
            o_Soldalix_Out sold = new o_Soldalix_Out();
            sold.销售票ID = billId;
            sold.商品ID = goods;
            sold.数量 = 4m;
            Assert.True(biz_Soldalix_Out.Add(sold));

            using (FrmQ_销售订单按商品汇总 frm = new FrmQ_销售订单按商品汇总())
            {
                frm.Show();
                DataGridView 汇总 = Field<DataGridView>(frm, "dgv_汇总");
                DataGridViewRow row = 汇总.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["品名"].Value) == "J47订货");
                // Both orders give 10 + 5 = 15, the bill shipped 4, and 15 − 4 = 11 remain.
                Assert.Equal(new[] { 15m, 4m, 11m }, new[] { "订单数量", "出库数量", "未完成数量" }.Select(c => Convert.ToDecimal(row.Cells[c].Value)));
                // the goods' orders, each with what is still to ship
                Assert.Equal(new[] { "J47甲客:6", "J47乙客:5" }, Field<DataGridView>(frm, "dgv_票").Rows.Cast<DataGridViewRow>()
                    .Select(r => r.Cells["顾客名称_销售单"].Value + ":" + Convert.ToDecimal(r.Cells["数量_明细"].Value).ToString("0")));

                // Setting the private oCustomer to 乙 and rerunning the query handler restricts the
                // summary to 乙's order: 5 ordered, none shipped, 5 open.
                frm.GetType().GetField("oCustomer", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(frm, 乙);
                Call(frm, "btn_查询_Click");
                row = 汇总.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["品名"].Value) == "J47订货");
                Assert.Equal(new[] { 5m, 0m, 5m }, new[] { "订单数量", "出库数量", "未完成数量" }.Select(c => Convert.ToDecimal(row.Cells[c].Value)));
                Assert.Equal("共1种商品　订单数量：5.00　出库数量：0.00　未完成数量：5.00", Field<Control>(frm, "txt_明细合计").Text);
            }
        }

        /// <summary>
        /// Writes an approved sales slip for the customer with only date and amount set.
        /// </summary>
        private static void NewSale(o_Customer customer, DateTime 日期, decimal 销售金额)
        {
            o_Piao_Out bill = new o_Piao_Out();
            bill.顾客ID = customer.顾客ID;
            bill.日期 = 日期;
            bill.销售金额 = 销售金额;
            bill.票状态 = "票状态已审核";
            int id = 0;
            Assert.True(biz_Piao_Out.Add(bill, ref id));
        }

        /// <summary>
        /// Writes a receipt (收款) from the customer; 已红冲 set to 1 marks it reversed.
        /// </summary>
        private static void NewReceipt(o_Customer customer, DateTime 日期, decimal 金额, decimal 优惠额, int 已红冲)
        {
            o_YingSF_rec rec = new o_YingSF_rec();
            rec.单位ID = customer.顾客ID;
            rec.收款或付款 = "收款";
            rec.日期 = 日期;
            rec.金额 = 金额;
            rec.优惠额 = 优惠额;
            rec.已红冲 = 已红冲;
            int id = 0;
            Assert.True(biz_YingSF_rec.Add(rec, ref id));
        }

        [Fact]
        public void receivables_statistics_carry_the_earlier_balance_and_total_the_period_the_other_queries_open()
        {
            // The customer starts with 20 owed through 期初欠款额.
            o_Customer customer = new o_Customer();
            customer.顾客名称 = "J50欠款客";
            customer.期初欠款额 = 20m;
            int id = 0;
            Assert.True(biz_Customer.Add(customer, ref id));
            customer = biz_Customer.Query_oByID(id.ToString());
            // before the default one-month period: 30 sold, 10 received
            NewSale(customer, DateTime.Today.AddMonths(-2), 30m);
            NewReceipt(customer, DateTime.Today.AddMonths(-2), 10m, 0m, 0);
            // in the period: 100 sold, 60 received with 5 off; a reversed receipt does not count
            NewSale(customer, DateTime.Now, 100m);
            NewReceipt(customer, DateTime.Now, 60m, 5m, 0);
            NewReceipt(customer, DateTime.Now, 99m, 0m, 1);

            using (FrmQ_应收统计查询 frm = new FrmQ_应收统计查询())
            {
                frm.Show();
                DataGridView dgv = Field<DataGridView>(frm, "dgv_Main");
                DataGridViewRow row = dgv.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["顾客名称"].Value) == "J50欠款客");
                // Opening balance 20 + 30 − 10 = 40; in the period 100 is due, 60 received and 5
                // allowed, so closing is 40 + 100 − 60 − 5 = 75; the reversed 99 appears nowhere.
                Assert.Equal(new[] { 40m, 100m, 60m, 5m, 75m },
                    new[] { "期初余额", "应收金额", "实收金额", "优惠金额", "期末余额" }.Select(c => Convert.ToDecimal(row.Cells[c].Value)));
                // The total line carries the sum of 期末余额 over every grid row, formatted with two
                // decimals.
                Assert.Contains("当前欠款总额：" + CommFun.GetSumFrom_Dgv(dgv, "期末余额").ToString("0.00"), Field<Control>(frm, "txt_合计").Text);
            }

            // the other screens open on this database without a message
            foreach (Func<Form> open in new Func<Form>[] { () => new FrmQ_打印报表(), () => new FrmQ_费用登记查询() })
            {
                // A fresh CloseBoxes per screen, so any message either screen raises is caught and
                // fails Assert.Empty.
                using (CloseBoxes boxes = new CloseBoxes())
                using (Form other = open())
                {
                    other.Show();
                    Application.DoEvents();
                    // The screen must still be visible after loading; its type name tells which
                    // screen failed.
                    Assert.True(other.Visible, other.GetType().Name);
                    Assert.Empty(boxes.Messages);
                }
            }

            // the 经营分类 picker of the expense chart lists income and expense apart, ticks the
            // names it is given and hands back the ticked ones
            foreach (string[] jy in new[] { new[] { "J50房租", "支出" }, new[] { "J50利息", "收入" } })
            {
                // One expense and one income category are added for the picker to list.
                o_Finance_JingYing o = new o_Finance_JingYing();
                o.名称 = jy[0];
                o.收入或支出 = jy[1];
                Assert.True(biz_Finance_JingYing.Add(o));
            }
            using (FrmD_选择经营分类 picker = new FrmD_选择经营分类())
            {
                // Preset with a leading comma, the picker opens with J50房租 ticked.
                picker._ColumnNames = ",J50房租";
                picker.Show();
                CheckedListBox 收入 = Field<CheckedListBox>(picker, "chk_经营分类_收入"), 支出 = Field<CheckedListBox>(picker, "chk_经营分类_支出");
                Assert.Contains("J50利息", 收入.Items.Cast<object>().Select(x => x.ToString()));
                Assert.Equal(new[] { "J50房租" }, 支出.CheckedItems.Cast<object>().Select(x => x.ToString()));
                收入.SetItemChecked(收入.Items.IndexOf("J50利息"), true);
                // After 利息 is ticked and the picker closed, _ColumnNames holds the ticked income
                // name ahead of the ticked expense name, each after a comma.
                picker.Close();
                Assert.Equal(",J50利息,J50房租", picker._ColumnNames);
            }
        }
    }
}
