/*
 * Checks three report screens on the shared SQLite fixture: the monthly purchase chart, the
 * salesman report and the near-expiry lot list. Each test writes its own goods, slips or stock
 * lots through the biz_ classes, shows the screen and runs its private handlers through Call.
 * Where a screen may open a modal box, CloseBoxes closes it from a timer and records its text, and
 * the test then expects no texts at all.
 */
using System;
using System.IO;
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
    /// Query reports (purchase chart, salesman report, near-expiry reminders) on the local
    /// SQLite database: slips are written through the program's own biz_ classes, then the screen shows them.
    /// </summary>
    [Collection("global_Set")]
    public class QueryReportTests : IClassFixture<HisDbFolder>
    {
        /// <summary>
        /// global_Set is pointed at SQLite before the fixture connects; the rights list is set to
        /// empty only when it is unset.
        /// </summary>
        public QueryReportTests(HisDbFolder folder)
        {
            global_Set.isAccessDatabase = true;
            global_Set.str_单机数据库类型 = "SQLite";
            folder.Connect();
            if (biz_Right.os_NowOperatorRights == null)
            {
                biz_Right.os_NowOperatorRights = new os_Right { objs = new o_Right[0] };
            }
        }

        private static object Call(object form, string method)
        {
            MethodInfo m = form.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic);
            // A method with no parameters gets null arguments; any other method is assumed to be
            // an (object, EventArgs) handler.
            return m.Invoke(form, m.GetParameters().Length == 0 ? null : new object[] { form, EventArgs.Empty });
        }

        /// <summary>Closes the modal windows that open meanwhile and keeps their texts.</summary>
        private static Timer CloseBoxes(System.Collections.Generic.List<string> messages)
        {
            // A Windows Forms timer ticks on the UI thread's message loop, which a modal dialog
            // keeps running. The tick can therefore close a box that would otherwise block the
            // test.
            Timer timer = new Timer { Interval = 30 };
            timer.Tick += (s, e) =>
            {
                // ToArray copies the open forms first, because closing one changes
                // Application.OpenForms during the loop.
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToArray())
                {
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    // Forms without a msgbox_text field are recorded by type name, so any modal
                    // window, not only message boxes, shows up in the list.
                    messages.Add(text == null ? form.GetType().Name : (string)text.GetValue(form));
                    form.Close();
                }
            };
            timer.Start();
            return timer;
        }

        private static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        private static int NewGoods(string 品名)
        {
            o_Goods goods = new o_Goods();
            goods.品名 = 品名;
            // The "692" prefix plus eight hex digits of a new Guid gives a barcode that differs
            // from run to run.
            goods.条码 = "692" + Guid.NewGuid().ToString("N").Substring(0, 8);
            int id = 0;
            Assert.True(biz_Goods.Add(goods, ref id));
            return id;
        }

        private static void NewPurchase(int goods, DateTime 日期, decimal 金额)
        {
            o_Piao_In piao = new o_Piao_In();
            piao.入库方式 = "采购入库";
            piao.票号 = "CG" + Guid.NewGuid().ToString("N").Substring(0, 6);
            piao.日期 = 日期;
            piao.入库金额 = 金额;
            int id = 0;
            Assert.True(biz_Piao_In.Add(piao, ref id));
            o_Soldalix_In line = new o_Soldalix_In();
            line.入库票ID = id;
            line.商品ID = goods;
            // With quantity 1, the cost and the line amount both equal the slip amount.
            line.数量 = 1m;
            line.进价 = 金额;
            line.金额 = 金额;
            Assert.True(biz_Soldalix_In.Add(line));
        }

        [Fact]
        public void purchase_chart_shows_the_purchase_amount_of_each_month()
        {
            string oldPath = global_Set.ReportPath;
            // ReportPath is restored in finally because global_Set is shared by every test of the
            // collection.
            global_Set.ReportPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "bin", "Report") + Path.DirectorySeparatorChar;
            try
            {
                int goods = NewGoods("J46曲线");
                DateTime 上月 = DateTime.Today.AddMonths(-1);
                // Last month gets 30 + 12 = 42 and this month gets 5.
                NewPurchase(goods, 上月, 30m);
                NewPurchase(goods, 上月, 12m);
                NewPurchase(goods, DateTime.Today, 5m);
                using (FrmQ_采购曲线图 frm = new FrmQ_采购曲线图())
                {
                    frm.Show();
                    // AddDays(1 − Day) moves back to the first of the month; on the 17th it adds
                    // −16. The range thus runs from the first of last month to today.
                    Field<Common.DateInterval>(frm, "dtp_日期1")._BeginDate = 上月.AddDays(1 - 上月.Day);
                    Field<Common.DateInterval>(frm, "dtp_日期1")._EndDate = DateTime.Today;
                    Call(frm, "btn_查询_Click");
                    grproLib.GridppChart chart = Field<grproLib.GridppReport>(frm, "gReport").ControlByName("gridppChart1").AsChart;
                    // The first two chart entries are expected to be the month texts in yyyy-MM
                    // form, and Value[0, i] their totals, 42 and 5.
                    Assert.Equal(new[] { 上月.ToString("yyyy-MM"), DateTime.Today.ToString("yyyy-MM") }, new[] { chart[0], chart[1] });
                    Assert.Equal(new[] { 42d, 5d }, new[] { chart.Value[0, 0], chart.Value[0, 1] });
                }
            }
            finally
            {
                global_Set.ReportPath = oldPath;
            }
        }
        private static void NewSale(string 业务员, decimal 销售金额, decimal 利润)
        {
            // Writes an audited sale slip dated today with no lines; amount and profit are set on
            // the slip only.
            o_Piao_Out bill = new o_Piao_Out();
            bill.业务员 = 业务员;
            bill.日期 = DateTime.Today;
            bill.销售金额 = 销售金额;
            bill.利润 = 利润;
            bill.票状态 = "票状态已审核";
            int id = 0;
            Assert.True(biz_Piao_Out.Add(bill, ref id));
        }

        [Fact]
        public void salesman_report_totals_each_salesmans_sales_and_lists_his_bills()
        {
            NewSale("张J47", 100m, 25m);
            NewSale("张J47", 50m, 5m);
            NewSale("李J47", 30m, 3.33m);
            System.Collections.Generic.List<string> messages = new System.Collections.Generic.List<string>();
            using (Timer boxes = CloseBoxes(messages))
            using (FrmQ_业务员报表 frm = new FrmQ_业务员报表())
            {
                frm.Show();
                Call(frm, "btn_查询_Click");
                DataGridView 提成 = Field<DataGridView>(frm, "dgv_销售提成");
                DataGridViewRow 张 = 提成.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["业务员编码"].Value) == "张J47");
                // 张J47's two slips give 100 + 50 = 150 and 25 + 5 = 30, and 30 / 150 = 20 %.
                Assert.Equal(new[] { 150m, 30m, 20m }, new[] { "销售金额", "毛利", "利润率" }.Select(c => Convert.ToDecimal(张.Cells[c].Value)));
                // the first row's whole 毛利 does not round the next one (SQLite's sum() answered Int64 there)
                Assert.Equal(3.33m, Convert.ToDecimal(提成.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["业务员编码"].Value) == "李J47").Cells["毛利"].Value));
                // Making 张's row current fills the slip grid with his two slips.
                提成.CurrentCell = 张.Cells["业务员编码"];
                Assert.Equal(2, Field<DataGridView>(frm, "dgv_销售票").Rows.Count);
                Assert.Empty(messages);
                // Cost shows 0.00 because NewSale sets no 成本金额.
                Assert.StartsWith("共有2张单据,金额合计:150.00，成本合计:0.00,毛利润合计:30.00", Field<Control>(frm, "txt_销售票").Text);
            }
        }
        [Fact]
        public void near_expiry_lists_the_batches_whose_lot_expires_within_the_chosen_days()
        {
            // Two lots of 3, batches P10 and P100, expire 10 and 100 days from today.
            int goods = NewGoods("J50近效");
            foreach (int days in new[] { 10, 100 })
            {
                o_NowLib lot = new o_NowLib();
                lot.商品ID = goods;
                lot.仓库ID = 1;
                lot.数量 = 3m;
                lot.批号 = "P" + days;
                lot.有效期 = DateTime.Today.AddDays(days);
                int id = 0;
                Assert.True(biz_NowLib.Add(lot, ref id));
            }
            // Expiry handling is switched on for the screen and is left on in global_Set
            // afterwards.
            global_Set.Is_启用有效期 = true;
            System.Collections.Generic.List<string> messages = new System.Collections.Generic.List<string>();
            using (Timer boxes = CloseBoxes(messages))
            using (Frm_近效期商品查询 frm = new Frm_近效期商品查询())
            {
                frm.Show();
                Field<RadioButton>(frm, "rb_选择今天之后").Checked = true;
                // With 0 months and 30 days after today, P10 falls inside and P100 does not.
                Field<DevComponents.Editors.IntegerInput>(frm, "int_几个月之内").Value = 0;
                Field<DevComponents.Editors.IntegerInput>(frm, "int_几天之内").Value = 30;
                Call(frm, "refresh_近效期_Data");
                DataGridView grid = Field<DataGridView>(frm, "dgv_近效期商品");
                Assert.Equal(new[] { "P10" }, grid.Rows.Cast<DataGridViewRow>().Where(r => Convert.ToString(r.Cells["品名"].Value) == "J50近效").Select(r => Convert.ToString(r.Cells["批号"].Value)));
                Assert.Empty(messages);
            }
        }
    }
}
