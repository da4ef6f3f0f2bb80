/*
 * Tests the purchase, sales and serial-number query windows against the fixture's SQLite database.
 * Each test writes its slips and lines through the program's biz_ classes, with dates counted back
 * from today so that each window's default date range takes some slips and leaves others out. It
 * then opens the window; Show runs its Load, which fills the grids. Reflection helpers read the
 * window's private grids and text boxes, set its private selection objects and invoke its private
 * query handlers, so the tests drive the windows the way their own buttons and events would.
 */
using System;
using System.Collections.Generic;
using System.Data;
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
    /// Query's purchase and sales queries (FrmQ_采购查询, FrmQ_销售查询) on the local SQLite
    /// database: slips and lines are written through the program's own biz_ classes, then each screen is
    /// opened (ctor + Load) and queried through its own condition builders.
    /// </summary>
    [Collection("global_Set")]
    public class QueryTradeTests : IClassFixture<HisDbFolder>
    {
        /// <summary>
        /// The database flags must be set before Connect, since the fixture connects according to
        /// them. An empty rights object is put in place only when none exists, so a value set by
        /// another test in the same collection is kept.
        /// </summary>
        public QueryTradeTests(HisDbFolder folder)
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
            // A handler taking two parameters gets the form as sender and EventArgs.Empty; any
            // other method is called with no arguments. A name that matches no non-public instance
            // method leaves m null, and the test fails with an exception.
            return m.Invoke(form, m.GetParameters().Length == 2 ? new object[] { form, EventArgs.Empty } : new object[0]);
        }

        private static T Field<T>(object form, string name)
        {
            // Reads a private instance field only, so it needs the designer's field name exactly
            // as it is spelled. A public field is not found here.
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        private static void Set(object form, string name, object value)
        {
            form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, value);
        }

        private static string[] Col(object form, string grid, string column)
        {
            // Returns the cell texts of one column, row by row in grid order, so an assertion on
            // the result checks both which rows are shown and their order.
            return Field<DataGridView>(form, grid).Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value)).ToArray();
        }

        private static void Select(object form, string grid, string column, object value)
        {
            DataGridView dgv = Field<DataGridView>(form, grid);
            // Single throws unless exactly one row holds the value. Moving the current cell is how
            // the tests pick a slip; the assertions that follow expect the detail grid to follow
            // the current row.
            dgv.CurrentCell = dgv.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells[column].Value) == value.ToString()).Cells[column];
        }

        /// <summary>
        /// biz_Goods.Add hands back the new goods ID through its ref argument; the tests use that
        /// ID to build slip lines.
        /// </summary>
        private static int NewGoods(string 品名, string 拼音码)
        {
            o_Goods goods = new o_Goods();
            goods.品名 = 品名;
            goods.拼音码 = 拼音码;
            int id = 0;
            Assert.True(biz_Goods.Add(goods, ref id));
            return id;
        }

        /// <summary>
        /// The params array is read as flat triples of goods ID, quantity and purchase price. For
        /// example, (米, 2, 10, 油, 3, 5) gives 入库金额 2×10 + 3×5 = 35, and 付款额 is set to the same 35.
        /// The slip is added first because its new ID is what each line's 入库票ID refers to. 序号 takes
        /// the triple's offset, so it runs 0, 3, 6. An array whose length is not a multiple of
        /// three runs past its end. An empty array gives a slip with a zero amount and no lines.
        /// </summary>
        private static int PiaoIn(o_Supplier s, string 入库方式, string 票状态, int daysAgo, params decimal[] 商品_数量_进价)
        {
            o_Piao_In piao = new o_Piao_In();
            // Six random hex characters keep the slip numbers distinct across tests that share the
            // same database.
            piao.票号 = "CG" + Guid.NewGuid().ToString("N").Substring(0, 6);
            piao.供应商ID = s.供应商ID;
            piao.日期 = DateTime.Today.AddDays(-daysAgo);
            piao.入库方式 = 入库方式;
            piao.票状态 = 票状态;
            int id = 0;
            for (int i = 0; i < 商品_数量_进价.Length; i += 3)
            {
                piao.入库金额 += 商品_数量_进价[i + 1] * 商品_数量_进价[i + 2];
            }
            piao.付款额 = piao.入库金额;
            Assert.True(biz_Piao_In.Add(piao, ref id));
            for (int i = 0; i < 商品_数量_进价.Length; i += 3)
            {
                o_Soldalix_In line = new o_Soldalix_In();
                line.入库票ID = id;
                line.序号 = i;
                line.商品ID = (int)商品_数量_进价[i];
                line.数量 = 商品_数量_进价[i + 1];
                line.进价 = 商品_数量_进价[i + 2];
                line.金额 = line.数量 * line.进价;
                Assert.True(biz_Soldalix_In.Add(line));
            }
            return id;
        }

        /// <summary>
        /// Works like PiaoIn, with triples of goods ID, quantity and sale price and 销售方式 fixed to
        /// 销售出库. For example, (茶, 2, 15, 杯, 1, 20) gives 销售金额 50, and 收款额 is set to the same 50.
        /// </summary>
        private static int PiaoOut(o_Customer c, string 票状态, int daysAgo, params decimal[] 商品_数量_卖价)
        {
            o_Piao_Out piao = new o_Piao_Out();
            piao.票号 = "XS" + Guid.NewGuid().ToString("N").Substring(0, 6);
            piao.顾客ID = c.顾客ID;
            piao.日期 = DateTime.Today.AddDays(-daysAgo);
            piao.销售方式 = "销售出库";
            piao.票状态 = 票状态;
            for (int i = 0; i < 商品_数量_卖价.Length; i += 3)
            {
                piao.销售金额 += 商品_数量_卖价[i + 1] * 商品_数量_卖价[i + 2];
            }
            piao.收款额 = piao.销售金额;
            int id = 0;
            Assert.True(biz_Piao_Out.Add(piao, ref id));
            for (int i = 0; i < 商品_数量_卖价.Length; i += 3)
            {
                o_Soldalix_Out line = new o_Soldalix_Out();
                line.销售票ID = id;
                line.序号 = i;
                line.商品ID = (int)商品_数量_卖价[i];
                line.数量 = 商品_数量_卖价[i + 1];
                line.卖价 = 商品_数量_卖价[i + 2];
                line.销售金额 = line.数量 * line.卖价;
                Assert.True(biz_Soldalix_Out.Add(line));
            }
            return id;
        }

        [Fact]
        public void purchase_query_lists_the_slips_and_lines_by_date_supplier_goods_and_kind_with_totals()
        {
            // biz_Supplier.Add takes no ref ID, so both suppliers are read back by name just after
            // being added to learn their IDs.
            o_Supplier 甲方 = new o_Supplier { 名称 = "采购甲方", 拼音码 = "CGJF" }, 乙方 = new o_Supplier { 名称 = "采购乙方", 拼音码 = "CGYF" };
            Assert.True(biz_Supplier.Add(甲方) && biz_Supplier.Add(乙方));
            甲方 = biz_Supplier.Query_oByCond("where 名称='采购甲方'");
            乙方 = biz_Supplier.Query_oByCond("where 名称='采购乙方'");
            int 米 = NewGoods("采购大米", "CGDM"), 油 = NewGoods("采购油", "CGY");
            // p1 holds 5 units worth 35 and is dated today. p2 holds 1 unit worth 10 and is dated
            // yesterday. old holds 7 units worth 70 and is dated 60 days back.
            int p1 = PiaoIn(甲方, "采购入库", "未付款", 0, 米, 2m, 10m, 油, 3m, 5m);
            int p2 = PiaoIn(乙方, "采购退货", "草稿", 1, 米, 1m, 10m);
            int old = PiaoIn(甲方, "采购入库", "未付款", 60, 米, 7m, 10m);

            using (FrmQ_采购查询 frm = new FrmQ_采购查询())
            {
                frm.Show();
                Application.DoEvents();
                // the last month's slips with their totals; the old one is out of range
                Assert.Equal(new[] { p1.ToString(), p2.ToString() }, Col(frm, "dgv_票", "票序号"));
                // Two slips are counted, and the total quantity is 6: p1's 2 + 3 plus p2's 1.
                Assert.StartsWith("共计：2 张 总量：6", Field<Control>(frm, "txt_票合计").Text);
                Select(frm, "dgv_票", "票序号", p1);
                Assert.Equal(new[] { "采购大米", "采购油" }, Col(frm, "dgv_明细", "品名"));

                // The supplier filter needs the check box, the shown name and the private supplier
                // object all set; only then is the query handler called.
                Field<CheckBox>(frm, "chk_供应商").Checked = true;
                Field<Control>(frm, "txt_供应商").Text = 甲方.名称;
                Set(frm, "_oSupplier_采购单", 甲方);
                Call(frm, "Query_采购单_MagicQuery查询事件");
                Assert.Equal(new[] { p1.ToString() }, Col(frm, "dgv_票", "票序号"));
                Assert.Contains("单据金额：", Field<Control>(frm, "txt_票合计").Text);
                Field<CheckBox>(frm, "chk_供应商").Checked = false;
                // With the supplier filter off again, the state 草稿 leaves only p2.
                Field<ComboBox>(frm, "cb_票状态").SelectedItem = "草稿";
                Call(frm, "Query_采购单_MagicQuery查询事件");
                Assert.Equal(new[] { p2.ToString() }, Col(frm, "dgv_票", "票序号"));

                // all lines: by goods code, then by kind (入库方式)
                Field<Control>(frm, "txt_拼音码明细").Text = "cgdm";
                Call(frm, "Query_采购明细_MagicQuery查询事件");
                // These are the 大米 lines inside the range: 2 from p1 and 1 from p2. Quantities are
                // formatted as whole numbers so that a stored scale such as 2.0000 still compares
                // equal. The amount is 2×10 + 1×10 = 30.
                Assert.Equal(new[] { "2", "1" }, Col(frm, "dgv_全部明细", "数量").Select(q => decimal.Parse(q).ToString("0")));
                Assert.Equal("共2条  数量合计:3  金额合计:30.00", Field<Control>(frm, "txt_明细合计").Text);
                // The goods-code filter is still cgdm, so the kind 采购退货 leaves only p2's line,
                // whose supplier is 乙方.
                Field<ComboBox>(frm, "cb_分组查询_采购明细").Text = "采购退货";
                Call(frm, "Query_采购明细_MagicQuery查询事件");
                Assert.Equal(new[] { "采购乙方" }, Col(frm, "dgv_全部明细", "供应商名称"));
                // Moving the start 90 days back takes in old as well. The total becomes 3 lines,
                // quantity 2 + 1 + 7 = 10 and amount 20 + 10 + 70 = 100.
                Field<Common.DateInterval>(frm, "dtp_日期_采购明细")._BeginDate = DateTime.Today.AddDays(-90);
                Field<ComboBox>(frm, "cb_分组查询_采购明细").Text = "全部";
                Call(frm, "Query_采购明细_MagicQuery查询事件");
                Assert.Equal("共3条  数量合计:10  金额合计:100.00", Field<Control>(frm, "txt_明细合计").Text);
            }
        }

        [Fact]
        public void sales_query_lists_the_slips_and_lines_by_date_customer_goods_and_state_with_totals()
        {
            // biz_Customer.Add returns the new ID through ref, and each customer object is given
            // its ID by hand because PiaoOut reads 顾客ID from it.
            o_Customer 张 = new o_Customer { 顾客名称 = "销售张三", 拼音码 = "XSZS" }, 李 = new o_Customer { 顾客名称 = "销售李四", 拼音码 = "XSLS" };
            int id = 0;
            Assert.True(biz_Customer.Add(张, ref id));
            张.顾客ID = id;
            Assert.True(biz_Customer.Add(李, ref id));
            李.顾客ID = id;
            int 茶 = NewGoods("销售茶叶", "XSCY"), 杯 = NewGoods("销售茶杯", "XSCB");
            // s1 holds 3 units worth 50 and s2 holds 1 unit worth 15, both dated today. old holds
            // 5 units worth 75 and is dated ten days back.
            int s1 = PiaoOut(张, "票状态已审核", 0, 茶, 2m, 15m, 杯, 1m, 20m);
            int s2 = PiaoOut(李, "票状态可编辑", 0, 茶, 1m, 15m);
            int old = PiaoOut(张, "票状态已审核", 10, 茶, 5m, 15m);

            // as an operator without the profit right sees it (the screen reads the rights as it opens)
            os_Right rights = biz_Right.os_NowOperatorRights;
            biz_Right.os_NowOperatorRights = new os_Right { objs = new o_Right[0] };
            using (FrmQ_销售查询 frm = new FrmQ_销售查询())
            {
                frm.Show();
                // The saved rights are restored as soon as the window has opened, so the rest of
                // the collection sees them again.
                biz_Right.os_NowOperatorRights = rights;
                Application.DoEvents();
                // today's slips with their totals
                Assert.Equal(new[] { s1.ToString(), s2.ToString() }, Col(frm, "dgv_票", "编号"));
                // s1 and s2 give a total quantity of 3 + 1 = 4 and cash of 50 + 15 = 65.
                Assert.Equal("票数=2张;总数=4;现金金额=65.00元;优惠=0.00元", Field<Control>(frm, "txt_票合计").Text);
                Select(frm, "dgv_票", "编号", s1);
                Assert.Equal(new[] { "销售茶叶", "销售茶杯" }, Col(frm, "dgv_明细", "品名"));

                Field<CheckBox>(frm, "chk_顾客").Checked = true;
                Field<Control>(frm, "txt_顾客").Text = 李.顾客名称;
                Set(frm, "_oCustomer", 李);
                Call(frm, "Query_销售单_MagicQuery查询事件");
                Assert.Equal(new[] { s2.ToString() }, Col(frm, "dgv_票", "编号"));

                // all lines over two weeks: by goods code, then by state
                Field<Common.DateInterval>(frm, "dtp_日期_采购明细")._BeginDate = DateTime.Today.AddDays(-14);
                // The 14-day range takes in old, so there are three 茶叶 lines: quantity 2 + 1 + 5 =
                // 8 and amount 30 + 15 + 75 = 120.
                Field<Control>(frm, "txt_拼音码_销售明细").Text = "xscy";
                Call(frm, "Query_销售明细_MagicQuery查询事件");
                Assert.Equal("总数=3条;金额=120.00;数量=8", Field<Control>(frm, "txt_明细合计").Text);
                // The test expects the 草稿 option to keep only the line of s2, the slip saved as
                // 票状态可编辑.
                Field<ComboBox>(frm, "cb_票明细状态").SelectedItem = "草稿";
                Call(frm, "Query_销售明细_MagicQuery查询事件");
                Assert.Equal(new[] { "销售李四" }, Col(frm, "dgv_全部明细", "顾客名称"));
            }
        }

        [Fact]
        public void serial_management_lists_the_serials_with_their_goods_and_traces_one_through_its_slips()
        {
            // Supplier and customer are created the same way as in the tests above: the supplier
            // is read back by name, and the customer gets its ID through ref.
            o_Supplier 供方 = new o_Supplier { 名称 = "序列号供方" };
            Assert.True(biz_Supplier.Add(供方));
            供方 = biz_Supplier.Query_oByCond("where 名称='序列号供方'");
            o_Customer 顾客 = new o_Customer { 顾客名称 = "序列号顾客" };
            int id = 0;
            Assert.True(biz_Customer.Add(顾客, ref id));
            顾客.顾客ID = id;
            int 手机 = NewGoods("序列号手机", "XLSJ"), 平板 = NewGoods("序列号平板", "XLPB");
            // The slips are made with no triples, so they are empty. The serial numbers sit on
            // lines added directly. The dates, 100 and 30 days back, lie outside the 90-day and
            // 14-day ranges used above.
            Assert.True(biz_Soldalix_In.Add(new o_Soldalix_In { 入库票ID = PiaoIn(供方, "采购入库", "未付款", 100), 商品ID = 手机, 数量 = 1m, 进价 = 900m, 序列号 = "SN-J50-1" }));
            Assert.True(biz_Soldalix_Out.Add(new o_Soldalix_Out { 销售票ID = PiaoOut(顾客, "票状态已审核", 30), 商品ID = 手机, 数量 = 1m, 卖价 = 1200m, 序列号 = "SN-J50-1" }));
            // Two serials are put in stock with the same state, one for each goods item, so the
            // list shows one row per serial.
            Assert.True(biz_NowLib_serial.Add(new o_NowLib_serial { 序列号 = "SN-J50-1", 商品ID = 手机, 状态 = g_常量.int_In }));
            Assert.True(biz_NowLib_serial.Add(new o_NowLib_serial { 序列号 = "SN-J50-2", 商品ID = 平板, 状态 = g_常量.int_In }));

            using (FrmQ_序列号管理 frm = new FrmQ_序列号管理())
            {
                frm.Show();
                Application.DoEvents();
                Assert.Equal(new[] { "序列号手机", "序列号平板" }, Col(frm, "dgv_Main", "品名"));
                Assert.Equal("合计：2", Field<Control>(frm, "txt_合计").Text);
                // The name filter together with the display type at index 2 narrows the list to
                // the 平板 serial.
                Field<Control>(frm, "txt_品名").Text = "序列号平板";
                Field<ComboBox>(frm, "cb_数量显示类型").SelectedIndex = 2;
                Assert.Equal(new[] { "SN-J50-2" }, Col(frm, "dgv_Main", "序列号"));

                // the serial's way (slips kept out of the purchase and sales query tests' date ranges): bought from the supplier, sold to the customer
                Field<Control>(frm, "txt_序列号").Text = "SN-J50-1";
                // The button handler traces SN-J50-1 through its in-slip and its out-slip, in that
                // order.
                Call(frm, "btn_序列号查询_Click");
                Assert.Equal("序列号手机", Field<Control>(frm, "txt_商品名称").Text);
                Assert.Equal(new[] { "序列号供方", "序列号顾客" }, Col(frm, "dgv_序列号流通", "供应商或顾客"));
            }
            // 强制停用 stops a serial in stock once; a stopped one is refused
            Assert.True(new db_NowLib_serial().b_Modify_serial("SN-J50-2", SerialState.已过期));
            Assert.False(new db_NowLib_serial().b_Modify_serial("SN-J50-2", SerialState.已过期));
        }
    }
}
