/*
 * Runs sales screens against the shared SQLite database and checks the rows they write. The
 * out-stock slip editor, the POS and the sales order editor are each opened on a real form and
 * driven by calling their private handlers through reflection. Answer serves the modal pickers and
 * the payment dialog while a handler waits on them, and keeps the message texts that the
 * assertions print on failure. The constructor sets static global_Set flags before it connects. Id
 * and Goods insert rows only where needed, so every test finds the same warehouse and customer,
 * and each test uses its own goods codes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Common;
using Frame;
using Frame.Database;
using Parameters;
using Stock;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Stock sales on the local SQLite database: out-stock slips, POS and sales orders are driven
    /// through their own handlers; pickers, the sales payment dialog and message boxes are answered by a timer.
    /// </summary>
    [Collection("global_Set")]
    public class StockSalesTests : IClassFixture<HisDbFolder>
    {
        /// <summary>
        /// Opened by the fixture. xUnit builds a new instance for each test, so this connection and
        /// the IDs below are looked up again per test.
        /// </summary>
        private readonly DBConnect _db;
        private readonly int _仓库ID, _顾客ID;

        /// <summary>
        /// The database type flags are set before Connect, presumably because the connection reads
        /// them. Negative stock is turned off so that a quantity over a lot's stock is refused.
        /// </summary>
        public StockSalesTests(HisDbFolder folder)
        {
            global_Set.isAccessDatabase = true;
            global_Set.str_单机数据库类型 = "SQLite";
            _db = folder.Connect();
            global_Set.Allow产生负库存 = false;
            _仓库ID = Id("Lib", "仓库ID", "仓库名称", "主仓", "insert into Lib (仓库名称) values ('主仓')");
            _顾客ID = Id("顾客表", "顾客ID", "顾客名称", "乙顾客", "insert into 顾客表 (顾客名称, 拼音码, 是否允许欠款) values ('乙顾客', 'YGK', 1)");
        }

        /// <summary>
        /// Returns the key of the row whose column equals value, and inserts it only when the
        /// lookup gives 0. The setup can therefore run before every test without duplicating rows.
        /// The ref overload of ExecuteSQL is relied on to hand back the new key.
        /// </summary>
        private int Id(string table, string key, string column, string value, string insert)
        {
            int id = _db.GetIntValue("select " + key + " from " + table + " where " + column + "='" + value + "'");
            if (id == 0)
                Assert.True(_db.ExecuteSQL(insert, ref id), _db.sErrMsg);
            return id;
        }

        /// <summary>Goods with retail price 10 and stock lots (lot, quantity) at cost 2 in the main warehouse.</summary>
        private int Goods(string 拼音码, params object[] lots)
        {
            // Lots come as pairs, for example ("L1", 5m, "L2", 5m). Each pair's entry day is its
            // pair index plus one, so L1 is older than L2, which is the lot the pickers hand
            // first. Stock rows are added on every call, even when the goods row already exists.
            int id = Id("zyh_商品资料", "商品ID", "拼音码", 拼音码,
                "insert into zyh_商品资料 (拼音码, 品名, 单位, 零售价, 默认进价) values ('" + 拼音码 + "', '品" + 拼音码 + "', '个', 10, 2)");
            for (int i = 0; i < lots.Length; i += 2)
                Assert.True(_db.ExecuteSQL("insert into NowLib (商品ID, 仓库ID, 批号, 进价, 数量, 入库日期) values (" + id + ", " + _仓库ID + ", '" + lots[i] + "', 2, " + lots[i + 1] + ", '2020-01-0" + (i / 2 + 1) + "')"), _db.sErrMsg);
            return id;
        }

        private decimal Stock(int 商品ID, string 批号 = null)
        {
            // ifnull turns an absent goods or lot into 0 instead of NULL. When a lot is given,
            // only that lot is summed.
            return _db.GetDecimalValue("select ifnull(sum(数量),0) from NowLib where 商品ID=" + 商品ID + (批号 == null ? "" : " and 批号='" + 批号 + "'"));
        }

        private decimal 应收额()
        {
            return _db.GetDecimalValue("select 应收额 from 顾客表 where 顾客ID=" + _顾客ID);
        }

        #region helpers
        /// <summary>
        /// When no args are given and the method takes parameters, it is called as an event handler
        /// with (form, EventArgs.Empty). Otherwise args are passed as they are. The invoked
        /// method's return value is handed back, for example the error text from
        /// SavePiaoSoldalixData.
        /// </summary>
        private static object Call(object form, string method, params object[] args)
        {
            MethodInfo m = form.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            return m.Invoke(form, args.Length > 0 || m.GetParameters().Length == 0 ? args : new object[] { form, EventArgs.Empty });
        }

        private static T Field<T>(object form, string name)
        {
            // Walks up the base types because Type.GetField does not return private fields that
            // are declared on a base class.
            for (Type t = form.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null)
                    return (T)f.GetValue(form);
            }
            throw new MissingFieldException(form.GetType().Name, name);
        }

        /// <summary>Picks a row of a picker's grid by a cell value and presses OK.</summary>
        private static bool Pick(Form f, string grid, string column, object value)
        {
            DataGridView dgv = Field<DataGridView>(f, grid);
            // Values are compared as text, so a numeric cell matches a string value. First throws
            // when no row matches, which fails the test at once.
            DataGridViewRow row = dgv.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[column].Value) == Convert.ToString(value));
            dgv.CurrentCell = row.Cells[column];
            row.Selected = true;
            // Returns true so that Answer counts the picker as handled.
            Call(f, "btn_Ok_Click");
            return true;
        }

        /// <summary>The goods picker: types the code, takes the first row.</summary>
        private static bool PickGoods(Form f, string 拼音码)
        {
            Field<RadioButton>(f, "rb_按编码").Checked = true;
            Field<Control>(f, "txt_编码").Text = 拼音码;
            return Pick(f, "dgv_Goods", "拼音码", 拼音码);
        }

        /// <summary>Types a value in a cell of the editor's dgv_Main and ends the edit.</summary>
        private static void Type(Form frm, int row, string column, object value)
        {
            // Ends any open edit first so that the open editor cannot write its text over the
            // value set below.
            DataGridView dgv = Field<DataGridView>(frm, "dgv_Main");
            dgv.EndEdit();
            dgv.Rows[row].Cells[column].Value = value;
            // Setting a cell's Value in code does not raise CellEndEdit, so the form's handler is
            // called directly with the cell's column index and row.
            Call(frm, "dgv_Main_CellEndEdit", dgv, new DataGridViewCellEventArgs(dgv.Columns[column].Index, row));
        }

        /// <summary>Sets the customer (Common's customer picker does not open here yet) and enters lines (code, quantity) through the goods picker.</summary>
        private void Fill(Form edit, params object[][] lines)
        {
            // Hands the customer object straight to the editor's Set_顾客 handler.
            Call(edit, "Set_顾客", biz_Customer.Query_oByID(_顾客ID.ToString()));
            foreach (object[] line in lines)
            {
                // The picker is answered only while the goods button's handler runs. Any other
                // dialog or message is left to Answer and shows up in a.Messages.
                using (Answer a = new Answer(f => f is FrmD_SelectGoodsX && PickGoods(f, (string)line[0])))
                {
                    Call(edit, "btn_选择商品_Click");
                    Assert.True(Field<DataGridView>(edit, "dgv_Main").Rows.Count > 0, string.Join("|", a.Messages));
                }
                // The quantity goes into the last row, which is assumed to be the line the picker
                // just added.
                Type(edit, Field<DataGridView>(edit, "dgv_Main").Rows.Count - 1, "数量", line[1]);
            }
        }

        /// <summary>Presses the editor's pay button; the sales payment dialog takes 收款 in cash (null: cancelled).</summary>
        private static List<string> Pay(Form edit, string button, decimal? 收款)
        {
            using (Answer a = new Answer(f =>
            {
                // With 收款 null the predicate declines the dialog and fills nothing in.
                if (!(f is Finance.FrmD_销售_Pay) || 收款 == null)
                    return false;
                Field<Control>(f, "txt_收款1").Text = 收款.Value.ToString();
                Call(f, "btn_Ok_Click");
                return true;
            }))
            {
                Call(edit, button);
                return a.Messages;
            }
        }
        #endregion

        [Fact]
        public void a_sales_slip_with_two_lines_is_saved_and_approved_from_the_sales_list()
        {
            // a has lots L1 and L2 with 5 each. b has one lot with an empty lot name and 10.
            int a = Goods("S30A", "L1", 5m, "L2", 5m), b = Goods("S30B", "", 10m);
            decimal 应收 = 应收额();
            using (Frm_OutLib list = new Frm_OutLib())
            {
                list.Show();
                Call(list, "btn_新票_Click");
                Frm_OutLib_Edit edit = Field<Frm_OutLib_Edit>(list, "_FrmOutLibEdit");
                Fill(edit, new object[] { "S30A", 4m }, new object[] { "S30B", 3m });
                // The retail price is 10 for all goods: 4×10 + 3×10 = 70.
                Assert.Equal("70.00", Field<Control>(edit, "txt_金额").Text);
                List<string> msgs = Pay(edit, "btn_销售收款_Click", 50m);
                // Payment with approval closes the editor. The collected messages explain the
                // failure if it stays open.
                Assert.True(edit.IsDisposed, string.Join("|", msgs));

                // The highest 销售票ID is the slip this test has just saved.
                o_Piao_Out piao = biz_Piao_Out.Query_oByCond("销售票ID=(select max(销售票ID) from 销售票)");
                Assert.Equal("票状态已审核", piao.票状态);
                // 70 sold, 50 paid: 20 remains owed, and the customer's 应收额 rises by the same 20.
                Assert.Equal(20m, piao.欠款额);
                // The picker hands the goods' oldest lot (L1) with it.
                Assert.Equal(2, _db.GetIntValue("select count(*) from Soldalix_Out where 销售票ID=" + piao.销售票ID));
                // Out of the 4 units only L1 is drawn (5−4=1), and L2 keeps its 5. b goes from 10
                // to 10−3=7.
                Assert.Equal(1m, Stock(a, "L1"));
                Assert.Equal(5m, Stock(a, "L2"));
                Assert.Equal(7m, Stock(b));
                Assert.Equal(应收 + 20m, 应收额());
                // The receipt record for the slip holds the 50 that was paid in cash.
                Assert.Equal(50m, _db.GetDecimalValue("select 修改金额 from YingSF_rec_detail where 关联票ID=" + piao.销售票ID));
                // After approval the slip is listed under the list form's paid tab, matched by the
                // o_Piao_Out held in each item's Tag.
                Assert.Contains(Field<ListView>(list, "lstv_已收款").Items.Cast<ListViewItem>(), i => ((o_Piao_Out)i.Tag).销售票ID == piao.销售票ID);
            }
        }

        [Fact]
        public void A_slip_over_the_stock_is_not_saved_and_a_cancelled_payment_leaves_the_stock()
        {
            // One lot of 4, so the quantity 5 below exceeds it.
            int c = Goods("S30C", "", 4m);
            using (Frm_OutLib_Edit edit = new Frm_OutLib_Edit())
            {
                edit.Show();
                Fill(edit, new object[] { "S30C", 5m });
                // SavePiaoSoldalixData returns its error text rather than throwing. The check
                // looks for the over-stock wording.
                Assert.Contains("大于该批次的库存量", (string)Call(edit, "SavePiaoSoldalixData"));

                // 4 Enter: the quantity is taken and the price is next.
                StockTests.TypeEnter(edit, "4");
                Assert.Equal("销售价", Field<DataGridView>(edit, "dgv_Main").CurrentCell.OwningColumn.Name);
                // The dialog is declined, so no payment is made and the editor stays open.
                Pay(edit, "btn_销售收款_Click", null);
                Assert.False(edit.IsDisposed);
                Assert.Equal(4m, Stock(c));
                // The slip read through the editor's _PiaoOutID remains in its editable state.
                Assert.Equal("票状态可编辑", biz_Piao_Out.Query_oByID(edit._PiaoOutID).票状态);
            }
        }

        /// <summary>Scans a code into the POS and presses Enter.</summary>
        private static void Scan(Frm_LibPOS pos, string code)
        {
            Field<Control>(pos, "txt_商品编码").Text = code;
            // The KeyDown handler is called directly with an Enter key, as after a barcode scan.
            Call(pos, "txt_商品编码_KeyDown", pos, new KeyEventArgs(Keys.Enter));
        }

        [Fact]
        public void a_POS_sale_paid_in_cash_writes_its_bill_and_lowers_the_stock()
        {
            // Each goods has one lot of 10 at a retail price of 10.
            int e = Goods("S33E", "", 10m), f = Goods("S33F", "", 10m);
            using (Frm_LibPOS pos = new Frm_LibPOS())
            {
                pos.Show();
                Scan(pos, "S33E");
                Scan(pos, "S33E");
                Scan(pos, "S33F");
                // Two scans of E and one of F: 3×10 = 30.
                Assert.Equal("30.00", Field<Control>(pos, "lb_应收额").Text);
                // the scanned lines are drawn: their text and selection colours are set
                DataGridViewCellStyle style = Field<DataGridView>(pos, "dgv_Main").Rows[0].Cells["品名"].InheritedStyle;
                Assert.False(style.ForeColor.IsEmpty || style.SelectionForeColor.IsEmpty || style.SelectionBackColor.IsEmpty);
                List<string> msgs = Pay(pos, "btn_收款_Click", 30m);
                // A paid POS sale clears the grid for the next customer.
                Assert.True(Field<DataGridView>(pos, "dgv_Main").Rows.Count == 0, string.Join("|", msgs));

                o_Piao_Out piao = biz_Piao_Out.Query_oByCond("销售票ID=(select max(销售票ID) from 销售票)");
                Assert.True(piao.票状态 == "票状态已审核", string.Join("|", msgs));
                Assert.Equal("销售零售", piao.销售方式);
                Assert.Equal("现金", piao.付款方式);
                Assert.Equal(30m, piao.收款额);
                Assert.Equal(0m, piao.欠款额);
                // E is scanned twice and F once, so 10−2=8 and 10−1=9.
                Assert.Equal(8m, Stock(e));
                Assert.Equal(9m, Stock(f));
            }
        }

        [Fact]
        public void The_walk_in_customer_may_not_leave_part_of_a_POS_sale_unpaid()
        {
            int g = Goods("S33G", "", 10m);
            using (Frm_LibPOS pos = new Frm_LibPOS())
            {
                pos.Show();
                Scan(pos, "S33G");
                // Only 4 of the 10 is paid, which leaves 6 unpaid.
                List<string> msgs = Pay(pos, "btn_收款_Click", 4m);
                // The sale is kept on the screen, with its single line still there.
                Assert.Single(Field<DataGridView>(pos, "dgv_Main").Rows.Cast<DataGridViewRow>());
                Assert.Equal(10m, Stock(g));
                // The check looks for any approved retail slip of 10. The sales in the other tests
                // total 30 or 70, so only a sale from this test could match.
                Assert.Equal(0, _db.GetIntValue("select count(*) from 销售票 where 票状态='票状态已审核' and 销售方式='销售零售' and 销售金额=10"));
            }
        }

        [Fact]
        public void a_sales_order_is_entered_approved_and_turned_into_an_out_slip()
        {
            // M1 (3) is the older lot and M2 (5) the newer one.
            int h = Goods("S31H", "M1", 3m, "M2", 5m);
            using (Frm_OutOrder list = new Frm_OutOrder())
            {
                list.Show();
                Call(list, "btn_新票_Click");
                Frm_OutOrder_Edit edit = Field<Frm_OutOrder_Edit>(list, "_FrmEdit");
                Fill(edit, new object[] { "S31H", 3m });
                // A click into the price's opened editor selects its text (not the caret at the click), so what is typed replaces it.
                DataGridView dgv = Field<DataGridView>(edit, "dgv_Main");
                // 售价 holds the retail price 10, so the whole "10" is expected to be selected.
                TextBox tb = Answer.ClickIntoOpenEditor(dgv, "售价");
                Assert.Equal("10", tb.SelectedText);
                // With a null predicate no dialog is filled in. Only the messages are collected.
                using (Answer a = new Answer(null))
                {
                    Call(edit, "btn_审核_Click");
                    Assert.True(edit.IsDisposed, string.Join("|", a.Messages));
                }
                // The newest order ID belongs to the order just approved, whose value is 3×10 =
                // 30.
                int order = _db.GetIntValue("select max(订单票ID) from Piao_Out_Order");
                Assert.Equal("已审核", biz_Piao_Out_Order.Query_oByID(order.ToString()).状态);
                Assert.Equal(30m, _db.GetDecimalValue("select 订单金额 from Piao_Out_Order where 订单票ID=" + order));

                // Approved orders are on their own tab, which is selected before an item there is
                // picked.
                TabControl tab = Field<TabControl>(list, "tab_订单");
                tab.SelectedTab = Field<TabPage>(list, "tab_已审核");
                Field<ListView>(list, "lstv_已审核").Items.Cast<ListViewItem>().First(i => ((o_Piao_Out_Order)i.Tag).订单票ID == order).Selected = true;
                using (Answer a = new Answer(null))
                {
                    Call(list, "btn_新入库票_Click");
                    // The list's _FrmEdit now holds the out-slip editor built from the order, in
                    // place of the closed order editor.
                    Assert.True(Field<Form>(list, "_FrmEdit") is Frm_OutLib_Edit, string.Join("|", a.Messages));
                }
                Frm_OutLib_Edit slip = Field<Frm_OutLib_Edit>(list, "_FrmEdit");
                // The slip takes the ordered 3 from the oldest lot (M1).
                Assert.Equal("30.00", Field<Control>(slip, "txt_金额").Text);
                List<string> msgs = Pay(slip, "btn_销售收款_Click", 30m);
                Assert.True(slip.IsDisposed, string.Join("|", msgs));
            }
            // The out slip is found through the order ID after the list form has been disposed.
            o_Piao_Out piao = biz_Piao_Out.Query_oByCond("订单票ID=" + _db.GetIntValue("select max(订单票ID) from Piao_Out_Order"));
            Assert.Equal("票状态已审核", piao.票状态);
            // All 3 ordered units came from M1 (3−3=0), and M2 keeps its 5.
            Assert.Equal(0m, Stock(h, "M1"));
            Assert.Equal(5m, Stock(h, "M2"));
        }
    }
}
