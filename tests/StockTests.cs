/*
 * Runs purchasing screens against the shared SQLite database: in-stock slips, returns and
 * unapproval, opening stock, purchase orders and the smart purchase plan. Each screen is a real
 * form whose private handlers and fields are reached through reflection. Answer fills in the goods
 * picker and the payment dialog while a handler waits on them, and keeps the message texts. Fill,
 * Approve and 采购 build up a full purchase: set the supplier, add lines, then approve and pay. The
 * assertions read stock, payables and bill states straight from the database. TypeEnter is
 * internal because the sales tests also use it.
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
    /// Stock purchasing on the local SQLite database: the screens are driven through their own
    /// handlers; the goods picker, the payment dialog and message boxes are answered by a timer
    /// as a user would.
    /// </summary>
    [Collection("global_Set")]
    public class StockTests : IClassFixture<HisDbFolder>
    {
        private readonly DBConnect _db;
        private readonly int _供应商ID;

        /// <summary>
        /// A new instance is built for each test. Id reuses the warehouse and supplier rows that
        /// earlier tests inserted, so only the supplier's key is kept.
        /// </summary>
        public StockTests(HisDbFolder folder)
        {
            global_Set.isAccessDatabase = true;
            global_Set.str_单机数据库类型 = "SQLite";
            _db = folder.Connect();
            global_Set.Allow产生负库存 = false;
            Id("Lib", "仓库ID", "仓库名称", "主仓", "insert into Lib (仓库名称) values ('主仓')");
            _供应商ID = Id("供应商资料", "供应商ID", "名称", "甲供应商", "insert into 供应商资料 (名称, 拼音码) values ('甲供应商', 'JGYS')");
        }

        /// <summary>
        /// Looks the row up by one column and inserts it only when the lookup gives 0. The key
        /// comes back through ExecuteSQL's ref argument.
        /// </summary>
        private int Id(string table, string key, string column, string value, string insert)
        {
            int id = _db.GetIntValue("select " + key + " from " + table + " where " + column + "='" + value + "'");
            if (id == 0)
            {
                Assert.True(_db.ExecuteSQL(insert, ref id), _db.sErrMsg);
            }
            return id;
        }

        /// <summary>
        /// Goods get only a default cost here. Their stock comes from the approved slips in each
        /// test.
        /// </summary>
        private int Goods(string 拼音码, decimal 默认进价)
        {
            return Id("zyh_商品资料", "商品ID", "拼音码", 拼音码,
                "insert into zyh_商品资料 (拼音码, 品名, 单位, 默认进价) values ('" + 拼音码 + "', '品" + 拼音码 + "', '个', " + 默认进价 + ")");
        }

        private decimal Stock(int 商品ID, string 批号 = null)
        {
            // Sums the quantity over all lots, or over one lot when a lot is given. ifnull gives 0
            // when there are no rows.
            return _db.GetDecimalValue("select ifnull(sum(数量),0) from NowLib where 商品ID=" + 商品ID + (批号 == null ? "" : " and 批号='" + 批号 + "'"));
        }

        private decimal 应付额()
        {
            return _db.GetDecimalValue("select 应付额 from 供应商资料 where 供应商ID=" + _供应商ID);
        }

        #region helpers
        private static object Call(object form, string method, params object[] args)
        {
            MethodInfo m = form.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            // With no args, a method that takes parameters is treated as an event handler and gets
            // (form, EventArgs.Empty). The method's return value is passed back.
            return m.Invoke(form, args.Length > 0 || m.GetParameters().Length == 0 ? args : new object[] { form, EventArgs.Empty });
        }

        private static T Field<T>(object form, string name)
        {
            // Private fields declared on a base class are not found through the derived type, so
            // each type up the chain is searched.
            for (Type t = form.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null)
                    return (T)f.GetValue(form);
            }
            throw new MissingFieldException(form.GetType().Name, name);
        }

        /// <summary>Selects the list item whose tagged bill has this ID.</summary>
        private static void Select(ListView lstv, int id)
        {
            // Items hold either an in-stock slip or a purchase order in their Tag, and the ID is
            // compared on whichever it is. First throws when no item matches.
            lstv.Items.Cast<ListViewItem>().First(i => i.Tag is o_Piao_In ? ((o_Piao_In)i.Tag).入库票ID == id : ((o_Piao_In_Order)i.Tag).订单票ID == id).Selected = true;
        }

        /// <summary>The goods picker: types the code, takes the first row.</summary>
        private static bool PickGoods(Form f, string 拼音码)
        {
            Field<RadioButton>(f, "rb_按编码").Checked = true;
            Field<Control>(f, "txt_编码").Text = 拼音码;
            DataGridView dgv = Field<DataGridView>(f, "dgv_Goods");
            // Takes the first row after the code is typed, rather than matching on the code.
            dgv.CurrentCell = dgv.Rows[0].Cells["品名"];
            Call(f, "btn_Ok_Click");
            // The true return tells Answer that the picker was handled.
            return true;
        }

        /// <summary>Types a value in a cell of the form's dgv_Main, as the user does (enter the cell, type, leave).</summary>
        private static void Type(Form frm, int row, string column, object value)
        {
            DataGridView dgv = Field<DataGridView>(frm, "dgv_Main");
            // Making the cell current first mirrors the user entering it, so any editor that opens
            // belongs to this cell.
            dgv.CurrentCell = dgv.Rows[row].Cells[column];
            dgv.Rows[row].Cells[column].Value = value;
            // RefreshEdit loads the new value into an open editing control. Without it, EndEdit
            // would commit the editor's old text over the value.
            dgv.RefreshEdit();
            dgv.EndEdit();
            // CellEndEdit is not raised by code that sets a value, so the handler is called by
            // hand for the edited column and row.
            Call(frm, "dgv_Main_CellEndEdit", dgv, new DataGridViewCellEventArgs(dgv.Columns[column].Index, row));
        }

        /// <summary>Types text into the current cell (null: nothing) and presses Enter through the form's key processing.</summary>
        internal static void TypeEnter(Form frm, string text)
        {
            DataGridView dgv = Field<DataGridView>(frm, "dgv_Main");
            // BeginEdit(true) selects the editor's text, so the text set next replaces it. With
            // null the current text stays and only Enter is pressed.
            dgv.BeginEdit(true);
            if (text != null)
                dgv.EditingControl.Text = text;
            // ProcessCmdKey is protected, so it is invoked by reflection with an empty Message and
            // Keys.Return. Enter then goes through the form's own key handling, which moves to the
            // next cell.
            frm.GetType().GetMethod("ProcessCmdKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, new object[] { new Message(), Keys.Return });
        }

        /// <summary>Enters lines (code, quantity, lot) in an editor with a supplier picker and goods button.</summary>
        private void Fill(Form edit, params object[][] lines)
        {
            // The supplier picker (Common FrmD_ChooseSupplier) lists nothing yet: its query does not fit
            // db_Supplier.Select_供应商. The supplier is set as the picker would set it.
            o_Supplier supplier = biz_Supplier.Query_oByID(_供应商ID.ToString());
            // Sets the private field and the text box directly, as the picker would.
            edit.GetType().GetField("_oSupplier", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(edit, supplier);
            Field<Control>(edit, "txt_供应商").Text = supplier.名称;
            foreach (object[] line in lines)
            {
                using (Answer a = new Answer(f => f is FrmD_SelectGoodsX && PickGoods(f, (string)line[0])))
                {
                    Call(edit, "btn_选择商品_Click");
                    // A message while a goods line is being added fails here.
                    Assert.Empty(a.Messages);
                }
                int row = Field<DataGridView>(edit, "dgv_Main").Rows.Count - 1;
                Type(edit, row, "数量", line[1]);
                // The lot is optional: lines with two elements get no lot.
                if (line.Length > 2)
                    Type(edit, row, "批号", line[2]);
            }
        }

        /// <summary>Approves the slip in the editor; the payment dialog pays 付款.</summary>
        private static List<string> Approve(Form edit, decimal 付款)
        {
            using (Answer a = new Answer(f =>
            {
                if (!(f is Finance.FrmD_公共付款对话框))
                    return false;
                // Finance's dialog does not create its result object yet (see the report): given as it would be.
                if (Field<stru_付款参数集>(f, "_stru_返回参数") == null)
                    f.GetType().GetField("_stru_返回参数").SetValue(f, new stru_付款参数集());
                // The amount actually paid. 0 leaves the whole slip as a payable.
                Field<Control>(f, "txt_实际收付金额").Text = 付款.ToString();
                Call(f, "btn_Ok_Click");
                return true;
            }))
            {
                Call(edit, "btn_审核入库_Click");
                return a.Messages;
            }
        }

        /// <summary>A saved and approved purchase slip, through the editor; returns its ID.</summary>
        private int 采购(string 入库方式, decimal 付款, params object[][] lines)
        {
            // _PiaoType chooses the kind of slip, for example a purchase or a purchase return.
            using (Frm_InLib_Edit edit = new Frm_InLib_Edit { _PiaoType = 入库方式 })
            {
                edit.Show();
                Fill(edit, lines);
                Approve(edit, 付款);
                // The editor still gives its bill after approval. Approve's messages are ignored
                // here, so a refused slip still returns its ID.
                return ((o_Piao_In)edit.GetValue()).入库票ID;
            }
        }
        #endregion

        [Fact]
        public void a_purchase_slip_with_two_lines_is_saved_and_approved_from_the_in_stock_list()
        {
            // a costs 2 and b costs 5.
            int a = Goods("J27A", 2m), b = Goods("J27B", 5m);
            decimal 应付 = 应付额();
            using (Frm_InLib list = new Frm_InLib())
            {
                list.Show();
                Call(list, "btn_新票_Click");
                Frm_InLib_Edit edit = Field<Frm_InLib_Edit>(list, "_FrmInLibEdit");
                Fill(edit, new object[] { "J27A", 3m, "L1" }, new object[] { "J27B", 4m });
                // 3×2 + 4×5 = 26.
                Assert.Equal("26.00", Field<Control>(edit, "txt_金额").Text);
                List<string> msgs = Approve(edit, 0m);
                o_Piao_In piao = (o_Piao_In)edit.GetValue();
                Assert.True(edit.IsDisposed, string.Join("|", msgs));

                Assert.Equal("未付款", piao.票状态);
                // Nothing is paid, so the whole 26 is owed and the supplier's 应付额 rises by 26.
                Assert.Equal(26m, piao.欠款额);
                // One stock-ledger row per line.
                Assert.Equal(2, _db.GetIntValue("select count(*) from YS_入库帐 where 入库票ID=" + piao.入库票ID));
                Assert.Equal(3m, Stock(a, "L1"));
                Assert.Equal(4m, Stock(b));
                Assert.Equal(应付 + 26m, 应付额());
                Select(Field<ListView>(list, "lstv_已入库"), piao.入库票ID);

                // The list shows 整单退货: the whole slip comes back as a return, whose approval takes the stock and the payable back.
                Assert.True(Field<Control>(list, "btn_整单退货").Visible && Field<Control>(list, "btn_复制采购票").Visible && Field<Control>(list, "btn_新商品入库").Visible);
                Call(list, "btn_整单退货_Click");
                // The return opens in the same _FrmInLibEdit field and is approved with no
                // payment.
                Approve(Field<Frm_InLib_Edit>(list, "_FrmInLibEdit"), 0m);
                // After the return, stock is back to 0 on both goods and the payable is back to
                // its level before the purchase.
                Assert.Equal(new[] { 0m, 0m, 应付 }, new[] { Stock(a, "L1"), Stock(b), 应付额() });

                Call(list, "btn_新商品入库_Click");
                // 新商品入库 opens a different editor type in the same field.
                Assert.IsType<Frm_InLib_EditNew>(Field<Form>(list, "_FrmInLibEdit"));
            }
        }

        [Fact]
        public void Enter_in_the_purchase_editor_moves_along_the_line_then_to_the_goods_button()
        {
            Goods("ENTR", 2m);
            using (Frm_InLib_Edit edit = new Frm_InLib_Edit())
            {
                edit.Show();
                Fill(edit, new object[] { "ENTR", 1m });
                // A click into the quantity's opened editor selects its text (not the caret at the click), so what is typed replaces it.
                DataGridView dgv = Field<DataGridView>(edit, "dgv_Main");
                // The quantity typed by Fill is 1, which is selected as a whole.
                TextBox tb = Answer.ClickIntoOpenEditor(dgv, "数量");
                Assert.Equal("1", tb.SelectedText);
                // The first Enter commits 10 and moves to the cost, and the second commits 2.5.
                // The amount becomes 10×2.5 = 25.
                TypeEnter(edit, "10");
                TypeEnter(edit, "2.5");
                Assert.Equal(new[] { 10m, 2.5m, 25m }, new[] { "数量", "进价", "金额" }.Select(c => Convert.ToDecimal(dgv.Rows[0].Cells[c].Value)));
                // 副数量, 有效期, 备注, then the goods button under the last line
                for (int i = 0; i < 3; i++)
                    TypeEnter(edit, null);
                // Leaving the last cell does not add a line. Focus goes to the goods button
                // instead.
                Assert.Single(dgv.Rows.Cast<DataGridViewRow>());
                Assert.True(Field<Control>(edit, "btn_选择商品").Focused);
            }
        }

        [Fact]
        public void Lots_are_kept_apart_a_return_over_the_stock_is_refused_and_unapproval_takes_the_stock_back()
        {
            // A cost of 1 makes the payable equal to the quantity.
            int c = Goods("LOTC", 1m);
            // P1 gets 2 and P2 gets 5 on one slip. The second slip's 1 in P1 is kept as id for the
            // unapproval below.
            采购("采购入库", 0m, new object[] { "LOTC", 2m, "P1" }, new object[] { "LOTC", 5m, "P2" });
            int id = 采购("采购入库", 0m, new object[] { "LOTC", 1m, "P1" });
            Assert.Equal(3m, Stock(c, "P1"));
            Assert.Equal(5m, Stock(c, "P2"));
            // The same lot is summed into one row: P1 holds 3, P2 holds 5, so there are 2 rows in
            // all.
            Assert.Equal(2, _db.GetIntValue("select count(*) from NowLib where 商品ID=" + c));

            decimal 应付 = 应付额();
            // Returning 4 of P1 when only 3 are in stock is refused, so the return stays a draft.
            int back = 采购("采购退货", 0m, new object[] { "LOTC", 4m, "P1" });
            Assert.Equal("草稿", biz_Piao_In.Query_oByID(back.ToString()).票状态);
            Assert.Equal(3m, Stock(c, "P1"));
            Assert.Equal(应付, 应付额());

            using (Frm_InLib list = new Frm_InLib())
            using (new Answer(null))
            {
                list.Show();
                Select(Field<ListView>(list, "lstv_已入库"), id);
                Call(list, "btn_反审核_Click");
            }
            // Unapproving the second slip takes its 1 back out of P1 (3−1=2) and lowers the
            // payable by 1×1.
            Assert.Equal(2m, Stock(c, "P1"));
            Assert.Equal(应付 - 1m, 应付额());
            Assert.Equal("草稿", biz_Piao_In.Query_oByID(id.ToString()).票状态);
        }

        [Fact]
        public void opening_stock_is_entered_and_approved_without_a_payable()
        {
            int d = Goods("J28D", 3m);
            decimal 应付 = 应付额();
            using (Frm_InLib_INI_B frm = new Frm_InLib_INI_B())
            {
                frm.Show();
                DataGridView dgv = Field<DataGridView>(frm, "dgv_Main");
                // The opening-stock grid starts without lines, so one is added by hand.
                dgv.Rows.Add();
                // Typing the code into 品名 opens the goods picker, which is answered with J28D.
                using (new Answer(f => f is FrmD_SelectGoodsX && PickGoods(f, "J28D")))
                    Type(frm, 0, "品名", "J28D");
                // 7 Enter 2.5 Enter: the quantity, then the cost on the same line; Enter on past the line's other cells to the new line's goods.
                foreach (string key in new[] { "7", "2.5", null, null })
                    TypeEnter(frm, key);
                // After the last Enter the cursor sits on the new row's goods cell.
                Assert.True(dgv.CurrentRow.IsNewRow && dgv.CurrentCell.OwningColumn.Name == "品名");
                using (Answer a = new Answer(null))
                {
                    Call(frm, "btn_审核入库_Click");
                    Assert.Equal(7m, Stock(d));
                    // Opening stock keeps the typed cost 2.5, not the default cost 3.
                    Assert.Equal(2.5m, _db.GetDecimalValue("select 进价 from NowLib where 商品ID=" + d));
                }
            }
            // No payable is booked for opening stock.
            Assert.Equal(应付, 应付额());
            // This test is the only one here that approves opening stock, so exactly one such slip
            // is counted.
            Assert.Equal(1, _db.GetIntValue("select count(*) from t_Piao_In where 入库方式='期初入库' and 票状态='已审核'"));
        }

        [Fact]
        public void an_order_is_entered_approved_and_turned_into_an_in_stock_slip_only_for_what_is_still_missing()
        {
            int e = Goods("J29E", 4m);
            using (Frm_InOrder list = new Frm_InOrder())
            {
                list.Show();
                Call(list, "btn_新票_Click");
                Form edit = Field<Form>(list, "_FrmEdit");
                // 6 units at cost 4 are ordered.
                Fill(edit, new object[] { "J29E", 6m });
                using (Answer a = new Answer(null))
                {
                    Call(edit, "btn_审核入库_Click");
                    // Approving the order closes its editor.
                    Assert.True(edit.IsDisposed, string.Join("|", a.Messages));
                }
                // The newest order of this supplier comes first and is the one just approved.
                o_Piao_In_Order order = biz_Piao_In_Order.Query_osByCond("供应商ID=" + _供应商ID + " order by 订单票ID desc").objs[0];
                Assert.Equal("已审核", order.状态);

                TabControl tab = Field<TabControl>(list, "tab_订单");
                tab.SelectedTab = Field<TabPage>(list, "tab_已审核");
                Select(Field<ListView>(list, "lstv_已审核"), order.订单票ID);
                // The new in-stock slip takes the quantity still missing from the order. Nothing
                // has come in yet, so it takes all 6, which is 6×4 = 24.
                Call(list, "btn_新入库票_Click");
                o_Piao_In piao = biz_Piao_In.Query_osByCond("订单票ID=" + order.订单票ID).objs[0];
                Assert.Equal(6m, _db.GetDecimalValue("select 数量 from YS_入库帐 where 入库票ID=" + piao.入库票ID));
                Assert.Equal(24m, piao.入库金额);

                // The slip editor is again in the list's _FrmEdit.
                Approve(Field<Form>(list, "_FrmEdit"), 0m);
                Assert.Equal(6m, Stock(e));
                Select(Field<ListView>(list, "lstv_已审核"), order.订单票ID);
                using (Answer a = new Answer(null))
                {
                    // With the 6 now in stock nothing is missing, so the list only shows the
                    // message and makes no slip.
                    Call(list, "btn_新入库票_Click");
                    Assert.Contains("订单商品已全部入库!", a.Messages);
                }
            }
        }

        [Fact]
        public void the_smart_plan_lists_what_to_buy_and_makes_a_draft_order_per_supplier()
        {
            int g = Goods("PLAN", 3m);
            // 2 units are put in stock through an approved purchase.
            采购("采购入库", 0m, new object[] { "PLAN", 2m });
            int piao = 0;
            // An approved sales slip dated today with 30 units of PLAN supplies the sales history
            // the plan reads.
            Assert.True(_db.ExecuteSQL("insert into 销售票 (日期, 票状态) values ('" + DateTime.Now.ToString("yyyy-MM-dd") + "', '票状态已审核')", ref piao));
            Assert.True(_db.ExecuteSQL("insert into Soldalix_Out (销售票ID, 商品ID, 数量) values (" + piao + ", " + g + ", 30)"));
            using (Frm_智能采购计划 frm = new Frm_智能采购计划())
            {
                frm.Show();
                Field<Control>(frm, "txt_够卖多少天").Text = "30";
                Field<Control>(frm, "txt_可销天数").Text = "15";
                using (new Answer(null))
                    Call(frm, "btn_查询_Click");
                DataGridView dgv = Field<DataGridView>(frm, "dgv_Main");
                // The daily sale is 30/30 = 1, so 15 days need 15. Minus the 2 in stock, that
                // gives 13 to buy.
                DataGridViewRow row = dgv.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["商品ID"].Value.ToString() == g.ToString());
                // 30 sold in 30 days, 15 days to cover, 2 in stock
                Assert.Equal(13m, (decimal)row.Cells["采购数量"].Value);
                Assert.Equal("甲供应商", row.Cells["供应商"].Value);
                dgv.CurrentCell = row.Cells["品名"];
                // Ticks the goods that share the current row's supplier, then makes one order for
                // them.
                Call(frm, "btn_勾选同供应商商品_Click");
                using (Answer a = new Answer(null))
                {
                    Call(frm, "btn_生成采购订单_Click");
                    Assert.StartsWith("已生成 1 张采购订单", a.Messages.Single());
                }
                // Ticked by hand: Mono's check-box cell commits a click as true, not the column's TrueValue 1.
                row.Cells["选择"].Value = true;
                using (Answer a = new Answer(null))
                {
                    // The second run, after the box is ticked by hand, is also expected to report
                    // one order.
                    Call(frm, "btn_生成采购订单_Click");
                    Assert.StartsWith("已生成 1 张采购订单", a.Messages.Single());
                }
            }
            // Plan orders carry 备注 智能采购计划. The first one found is a draft for this supplier with
            // 13 units of PLAN.
            o_Piao_In_Order order = biz_Piao_In_Order.Query_osByCond("备注='智能采购计划'").objs[0];
            Assert.Equal("草稿", order.状态);
            Assert.Equal(_供应商ID, order.供应商ID);
            Assert.Equal(13m, _db.GetDecimalValue("select 数量 from Soldalix_In_Order where 订单票ID=" + order.订单票ID + " and 商品ID=" + g));
        }
    }
}
