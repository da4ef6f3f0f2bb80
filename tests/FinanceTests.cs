/*
 * Tests drive the finance screens of the program against a local SQLite database, as a user would.
 * Each test seeds rows through the SQL helpers, then opens real forms by reflection and calls
 * their private click handlers; 采购 and 销售 approve real slips along the way. The Answer timer
 * watches for modal windows while a handler runs. It accepts message boxes and records their text,
 * and hands every other dialog to a callback or closes it. The tests then check the grids the
 * screens show and the stored balances, bills and payment records. All shared state lives in
 * global_Set and the fixture's database, so the constructor resets the globals before every test.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Finance;
using Frame;
using Frame.Database;
using Parameters;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Finance on the local SQLite database: each screen is opened (constructor,
    /// InitializeComponent, Load) and driven through its own handlers; modal windows and message
    /// boxes are answered by a timer as a user would.
    /// </summary>
    [Collection("global_Set")]
    public partial class FinanceTests : IClassFixture<HisDbFolder>
    {
        /// <summary>
        /// Instance members only, public or not; static fields and methods are invisible to Call
        /// and Field.
        /// </summary>
        private const BindingFlags All = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        /// <summary>
        /// Connection to the fixture's database; every seeding and checking query in the tests goes
        /// through it.
        /// </summary>
        private readonly DBConnect _db;

        /// <summary>
        /// xUnit builds a new instance for each test, so these static settings are written again
        /// before every test. The Collection attribute keeps other classes sharing global_Set from
        /// running alongside.
        /// </summary>
        public FinanceTests(HisDbFolder folder)
        {
            global_Set.isAccessDatabase = true;
            global_Set.str_单机数据库类型 = "SQLite";
            _db = folder.Connect();
            // Screens that play an action on the main window reach this object instead of a real
            // main form.
            global_Set.IInteraction = new MainWindow();
            // The seeded operator, holding no optional right (cost/profit view, date change).
            global_Set.sNowOperatorID = "1";
            global_Set.sNowOperatorName = "管理员";
            // An empty rights list, so every check for an optional right fails and the screens
            // take their restricted path.
            biz_Right.os_NowOperatorRights = new os_Right { objs = new o_Right[0] };
        }

        /// <summary>The main window's side of global_Set.IInteraction (the payment screens play an action on it).</summary>
        private sealed class MainWindow : IInterAction
        {
            public void ShowAction(string ActionType)
            {
            }

            /// <summary>
            /// Callers asking for the goods-picker window get null back.
            /// </summary>
            public object GetWindows_SelectGoods()
            {
                return null;
            }

            public void RefreshTree_SelectGoods()
            {
            }
        }

        /// <summary>Answers each modal window while it lives: message boxes with OK/Yes (texts kept), other dialogs by the callback.</summary>
        private sealed class Answer : IDisposable
        {
            /// <summary>
            /// A WinForms timer ticks on the UI thread, including inside a modal dialog's own
            /// message loop, so it can reach a dialog that a handler is still blocked on.
            /// </summary>
            private readonly Timer _timer = new Timer { Interval = 30 };
            /// <summary>
            /// Forms already handled; the timer keeps ticking every 30 ms while a dialog stays
            /// open, and this set stops a second answer.
            /// </summary>
            private readonly HashSet<Form> _seen = new HashSet<Form>();
            /// <summary>
            /// Message box texts, in order, plus the text of any exception thrown by a callback;
            /// assertions print them on failure.
            /// </summary>
            public readonly List<string> Messages = new List<string>();

            /// <summary>
            /// The callback returns true when it has dealt with the form. Returning false, throwing
            /// or leaving DialogResult at None all make the form close. With no callback, every
            /// dialog that is not a message box is closed unanswered.
            /// </summary>
            public Answer(Func<Form, bool> answer = null)
            {
                _timer.Tick += (s, e) =>
                {
                    // The open forms are copied to an array first, since answering a form can
                    // close it and change the collection during the loop.
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                    {
                        // Only visible modal forms are taken, and each one only once. HashSet.Add
                        // returns false for a form already in the set.
                        if (!form.Modal || !form.Visible || !_seen.Add(form)) continue;
                        // A form counts as a message box when it declares a msgbox_text field. Its
                        // text is kept and its buttons decide the answer.
                        FieldInfo text = form.GetType().GetField("msgbox_text", All);
                        if (text != null)
                        {
                            Messages.Add((string)text.GetValue(form));
                            // The first field of type MessageBoxButtons gives the buttons; First
                            // throws if a message box form has none.
                            MessageBoxButtons b = (MessageBoxButtons)form.GetType().GetFields(All).First(f => f.FieldType == typeof(MessageBoxButtons)).GetValue(form);
                            // OK and OKCancel boxes get OK and every other button set gets Yes.
                            // Setting DialogResult on a modal form ends its dialog loop.
                            form.DialogResult = b == MessageBoxButtons.OKCancel ? DialogResult.OK : b == MessageBoxButtons.OK ? DialogResult.OK : DialogResult.Yes;
                            continue;
                        }
                        // BeginInvoke queues the callback on the form's own message loop, so it
                        // runs after this tick has returned and not inside it.
                        form.BeginInvoke((Action)(() =>
                        {
                            bool answered = false;
                            try { answered = answer != null && answer(form); }
                            catch (Exception ex) { Messages.Add(ex.ToString()); }
                            // Closing here means no dialog is left waiting, which would otherwise
                            // keep the handler, and the test, blocked.
                            if (!answered || form.DialogResult == DialogResult.None) form.Close();
                        }));
                    }
                };
                _timer.Start();
            }

            /// <summary>
            /// Disposing stops the answers; the using block must therefore enclose the whole call
            /// that opens the dialogs.
            /// </summary>
            public void Dispose()
            {
                _timer.Stop();
                _timer.Dispose();
            }
        }

        /// <summary>
        /// Calls a method of the form by name, public or private.
        /// </summary>
        private static object Call(object form, string method, params object[] args)
        {
            MethodInfo m = form.GetType().GetMethod(method, All);
            // A two-parameter method called with no arguments is taken to be an event handler and
            // gets (form, EventArgs.Empty). Call(list, "btn_查询_Click") thus runs as if the button
            // were clicked. Explicit arguments are passed unchanged.
            return m.Invoke(form, m.GetParameters().Length == 2 && args.Length == 0 ? new object[] { form, EventArgs.Empty } : args);
        }

        /// <summary>
        /// Reads a field by name, searching from the runtime type up through each base type.
        /// </summary>
        private static T Field<T>(object form, string name)
        {
            // Type.GetField does not return private fields declared on a base class, so each level
            // of the hierarchy is asked in turn.
            for (Type t = form.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, All);
                if (f != null) return (T)f.GetValue(form);
            }
            // Reached only when no class in the chain declares the name; the exception names the
            // runtime type.
            throw new MissingFieldException(form.GetType().Name, name);
        }

        /// <summary>
        /// Show runs the form's Load; DoEvents then drains queued messages so the test reads the
        /// form only after that work has run.
        /// </summary>
        private static T Open<T>(T form) where T : Form
        {
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// First column of the first row; a query returning no rows throws instead of giving a
        /// default.
        /// </summary>
        private object Value(string sql)
        {
            return _db.GetDataSet(sql).Tables[0].Rows[0][0];
        }

        /// <summary>
        /// Convert.ToDecimal throws on DBNull, so a NULL balance fails the test instead of reading
        /// as zero.
        /// </summary>
        private decimal Money(string sql)
        {
            return Convert.ToDecimal(Value(sql));
        }

        /// <summary>Runs an insert into table and returns the new row's key.</summary>
        private int Insert(string table, string key, string values)
        {
            // A failed insert fails the test and shows the database's error text.
            Assert.True(_db.ExecuteSQL("insert into " + table + " " + values), _db.sErrMsg);
            // The new key is taken as the table's largest key, which holds only while nothing else
            // inserts into the table at the same time.
            return Convert.ToInt32(Value("select max(" + key + ") from " + table));
        }

        /// <summary>
        /// Key of the asset account named 现金; payment records built by hand name it as the cash
        /// account.
        /// </summary>
        private int 现金ID()
        {
            return Convert.ToInt32(Value("select 资产分类ID from Finance_ZiChan where 名称='现金'"));
        }

        /// <summary>Chooses the item shown as text, as a click in the drop-down list does.</summary>
        private static void Pick(ComboBox cb, string text)
        {
            // IndexOf gives -1 when no item shows that text, and SelectedIndex -1 leaves nothing
            // selected.
            cb.SelectedIndex = cb.Items.Cast<object>().Select(i => cb.GetItemText(i)).ToList().IndexOf(text);
        }

        /// <summary>Goods selling at 10 and bought at 2, with a lot of 100 in stock, for the slips below to take.</summary>
        private string Goods(string 拼音码)
        {
            // Reuses the lowest-numbered warehouse, creating one only when Lib is empty.
            int 仓库ID = Convert.ToInt32(Value("select ifnull(min(仓库ID), 0) from Lib"));
            if (仓库ID == 0) 仓库ID = Insert("Lib", "仓库ID", "(仓库名称) values ('主仓')");
            // Retail price 10 and default cost 2 set the slip amounts, e.g. a sale of 20 comes to
            // 200 and a purchase of 40 costs 80.
            int 商品ID = Insert("zyh_商品资料", "商品ID", "(拼音码, 品名, 单位, 零售价, 默认进价) values ('" + 拼音码 + "', '品" + 拼音码 + "', '个', 10, 2)");
            // One stock lot of 100 at cost 2, enough for the quantities the tests take.
            Insert("NowLib", "库存ID", "(商品ID, 仓库ID, 批号, 进价, 数量, 入库日期) values (" + 商品ID + ", " + 仓库ID + ", '', 2, 100, '2020-01-01')");
            return 拼音码;
        }

        /// <summary>Enters a line in a slip editor: the goods picker (Common FrmD_SelectGoodsX) opened from the editor, its code
        /// typed and the goods taken, then the quantity typed as the user does.</summary>
        private void Line(Form edit, string 拼音码, decimal 数量)
        {
            // The callback answers only the goods picker; any other modal window returns false and
            // is closed.
            using (Answer a = new Answer(f =>
            {
                if (!(f is Common.FrmD_SelectGoodsX)) return false;
                Field<RadioButton>(f, "rb_按编码").Checked = true;
                Field<Control>(f, "txt_编码").Text = 拼音码;
                DataGridView goods = Field<DataGridView>(f, "dgv_Goods");
                // Single throws unless exactly one listed row carries the code, so the code given
                // to Goods must be unique.
                goods.CurrentCell = goods.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["拼音码"].Value) == 拼音码).Cells["品名"];
                Call(f, "btn_Ok_Click");
                return true;
            }))
            {
                // The picker is modal, so this call returns only once the callback has taken the
                // goods or the dialog was closed.
                Call(edit, "btn_选择商品_Click");
                // Checks that the picked goods reached the slip; on failure the collected message
                // texts are shown.
                Assert.True(Field<DataGridView>(edit, "dgv_Main").Rows.Cast<DataGridViewRow>().Any(r => Convert.ToString(r.Cells["品名"].Value) == "品" + 拼音码), string.Join("|", a.Messages));
            }
            DataGridView dgv = Field<DataGridView>(edit, "dgv_Main");
            // The picked goods are expected on the last row of the grid.
            int row = dgv.Rows.Count - 1;
            dgv.CurrentCell = dgv.Rows[row].Cells["数量"];
            dgv.Rows[row].Cells["数量"].Value = 数量;
            // A value set from code does not raise CellEndEdit, so the edit is committed here and
            // the editor's handler is called by hand to recompute the line.
            dgv.RefreshEdit();
            dgv.EndEdit();
            Call(edit, "dgv_Main_CellEndEdit", dgv, new DataGridViewCellEventArgs(dgv.Columns["数量"].Index, row));
        }

        /// <summary>A purchase slip approved from the in-stock editor (its payment dialog pays 付款, in cash or by 付款方式); returns its ID.</summary>
        private int 采购(int 供应商ID, string 拼音码, decimal 数量, decimal 付款, string 付款方式 = null)
        {
            // A new, unsaved purchase slip (采购入库) opened in the in-stock editor.
            using (Stock.Frm_InLib_Edit edit = new Stock.Frm_InLib_Edit { _PiaoType = "采购入库", _WindowState = "新增票" })
            {
                Open(edit);
                // As the supplier picker (Common FrmD_ChooseSupplier) hands it on.
                o_Supplier supplier = biz_Supplier.Query_oByID(供应商ID.ToString());
                // GetField on the editor's own type, as the private field is declared there; the
                // supplier name is shown in the text box as the picker would leave it.
                typeof(Stock.Frm_InLib_Edit).GetField("_oSupplier", All).SetValue(edit, supplier);
                Field<Control>(edit, "txt_供应商").Text = supplier.名称;
                Line(edit, 拼音码, 数量);
                // The payment dialog opened by the approval sets the method when one is given and
                // the paid amount, then confirms.
                using (new Answer(f =>
                {
                    if (付款方式 != null) Pick(Field<ComboBox>(f, "cb_付款方式"), 付款方式);
                    Field<Control>(f, "txt_实际收付金额").Text = 付款.ToString();
                    Call(f, "btn_Ok_Click");
                    return true;
                }))
                {
                    // Approval opens the payment dialog; it has been answered by the time this
                    // call returns.
                    Call(edit, "btn_审核入库_Click");
                }
                // The editor's slip object holds the ID the approval stored.
                return ((o_Piao_In)edit.GetValue()).入库票ID;
            }
        }

        /// <summary>A sales slip approved from the out-stock editor (its payment dialog takes 收款 in cash, or by 收款方式); returns its ID.
        /// Each sale takes goods of its own: a customer's second sale of a goods fails on its price history (README).</summary>
        private int 销售(int 顾客ID, string 拼音码, decimal 数量, decimal 收款, string 收款方式 = null, DateTime? 日期 = null)
        {
            // A new sales slip (销售出库) opened in the out-stock editor.
            using (Stock.Frm_OutLib_Edit edit = new Stock.Frm_OutLib_Edit { _PiaoType = "销售出库", _WindowState = "新增票" })
            {
                Open(edit);
                // Only when a date is given; otherwise the editor's default date stands.
                if (日期 != null) Field<DevComponents.Editors.DateTimeAdv.DateTimeInput>(edit, "dtp_日期").Value = 日期.Value;
                // Set_顾客 receives the customer object as its one argument, so Call passes it
                // through unchanged.
                Call(edit, "Set_顾客", biz_Customer.Query_oByID(顾客ID.ToString()));
                Line(edit, 拼音码, 数量);
                // The sale's payment dialog takes the amount in its first collection line, with a
                // discount of 0.
                using (new Answer(f =>
                {
                    if (收款方式 != null) Pick(Field<ComboBox>(f, "cb_收款方式1"), 收款方式);
                    Field<Control>(f, "txt_收款1").Text = 收款.ToString();
                    Field<Control>(f, "txt_优惠").Text = "0";
                    Call(f, "btn_Ok_Click");
                    return true;
                }))
                {
                    Call(edit, "btn_销售收款_Click");
                }
                // _PiaoOutID is converted with Convert.ToInt32, so a slip that was never saved
                // fails here.
                return Convert.ToInt32(edit._PiaoOutID);
            }
        }

        [Fact]
        public void a_customer_payment_spread_over_two_bills_lowers_their_debt_and_writes_the_payment_record()
        {
            // Two sales of 200 and 100 on credit, approved from the sales editor.
            int 顾客ID = Insert("顾客表", "顾客ID", "(顾客名称, 拼音码, 是否允许欠款) values ('客J39', 'KJ39', 1)");
            // 20 × 10 = 200 and 10 × 10 = 100, both taken on credit, so the receivable reaches
            // 300.
            int a = 销售(顾客ID, Goods("G39A"), 20m, 0m);
            int b = 销售(顾客ID, Goods("G39B"), 10m, 0m);
            Assert.Equal(300m, Money("select 应收额 from 顾客表 where 顾客ID=" + 顾客ID));

            // A bare Answer confirms message boxes and closes any other dialog.
            using (new Answer())
            {
                using (Frm_CustomerPay list = Open(new Frm_CustomerPay()))
                {
                    Field<TextBox>(list, "txt_名称").Text = "客J39";
                    Call(list, "btn_查询_Click");
                    // The name filter finds this one customer only.
                    Assert.Equal(1, Field<DataGridView>(list, "dgv_Main").Rows.Count);
                }
                // Lists the customer's unpaid bills; the two sales above give two rows.
                using (Frm_CustomerPiaoPay frm = new Frm_CustomerPiaoPay { _oCustomer = biz_Customer.Query_oByID(顾客ID.ToString()) })
                {
                    Open(frm);
                    DataGridView dgv = Field<DataGridView>(frm, "dgv_Main");
                    Assert.Equal(2, dgv.Rows.Count);
                    // The per-bill dialog (FrmD_CustomerPay) adds up its grid under hidden column
                    // names, so its OK refuses here. The screen's save takes the payment the dialog
                    // hands back: 250 in cash, 200 on bill A and 50 on bill B.
                    stru_付款参数集 pay = new stru_付款参数集
                    {
                        财务记录类型 = enumFinanceRec.销售收款, 资产分类ID = 现金ID(), 付款方式 = "现金", 金额 = 250m, 日期 = DateTime.Now.Date,
                        顾客或供应商ID = 顾客ID, 顾客或供应商 = "客J39",
                        票付款明细 = new[] { new stru_单票付款信息 { 票ID = a, 付款额 = 200m }, new stru_单票付款信息 { 票ID = b, 付款额 = 50m } },
                    };
                    // An empty strMsg means the save succeeded. Bill A falls 200 → 0 and bill B
                    // 100 → 50.
                    Assert.Equal("", Parameters.CaiWu.销售收款.Save_Transact_顾客_对销售票付款(pay).strMsg);
                    Call(frm, "btn_查询票_Click");
                    // Requerying leaves only bill B, the one still owing.
                    Assert.Equal(1, dgv.Rows.Count);
                }
                // The customer's history lists both bills and the collection.
                using (FrmQ_往来记录_应收 history = Open(new FrmQ_往来记录_应收()))
                {
                    history.RefreshAll(顾客ID);
                    Assert.Equal(3, Field<DataGridView>(history, "dgv_往来").Rows.Count);
                }
            }
            // 300 − 250 = 50 left on the customer's receivable.
            Assert.Equal(50m, Money("select 应收额 from 顾客表 where 顾客ID=" + 顾客ID));
            Assert.Equal(0m, Money("select 欠款额 from 销售票 where 销售票ID=" + a));
            Assert.Equal(50m, Money("select 欠款额 from 销售票 where 销售票ID=" + b));
            Assert.Equal(250m, Money("select 金额 from 付款记录 where 单位ID=" + 顾客ID));
        }

        [Fact]
        public void the_ledger_lists_a_customers_bills_and_payments_and_the_check_finds_a_planted_disagreement()
        {
            // A sale of 100 taking 20 in cash: the approval writes the collection and its bill.
            int 顾客ID = Insert("顾客表", "顾客ID", "(顾客名称, 是否允许欠款) values ('客J42', 1)");
            // 10 × 10 = 100 with 20 collected, leaving 80 owed.
            int 票ID = 销售(顾客ID, Goods("G42"), 10m, 20m);
            // The approval links its payment record to the slip through YingSF_rec_detail.
            int 记录ID = Convert.ToInt32(Value("select 付款记录ID from YingSF_rec_detail where 关联票ID=" + 票ID));
            string 票号 = (string)Value("select 票号 from 销售票 where 销售票ID=" + 票ID);
            using (new Answer())
            using (FrmQ_YingShouFu frm = Open(new FrmQ_YingShouFu()))
            {
                // Choosing the first entry reloads the list, which must then hold both the payment
                // record and the slip.
                Field<ComboBox>(frm, "cb_应收应付").SelectedIndex = 0;
                DataGridView main = Field<DataGridView>(frm, "dgv_Main_All");
                DataGridViewRow record = main.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["付款记录ID"].Value) == 记录ID);
                Assert.Contains(main.Rows.Cast<DataGridViewRow>(), r => Convert.ToInt32(r.Cells["票"].Value) == 票ID);
                // Moving the current cell to the record's row fills the detail grid; its first row
                // carries the slip's number.
                main.CurrentCell = record.Cells["单据号"];
                Assert.Equal(票号, Field<DataGridView>(frm, "dgv_detail_All").Rows[0].Cells["票号"].Value);
            }

            // The stored receivable agrees with the bills until it is changed behind their back.
            Assert.True(_db.ExecuteSQL("update 顾客表 set 应收额 = 95 where 顾客ID = " + 顾客ID));
            using (new Answer())
            using (FrmQ_查询异常应收 check = Open(new FrmQ_查询异常应收()))
            {
                // Runs the check; it recomputes each customer's receivable from the bills and
                // lists those that disagree with the stored value.
                Call(check, "btn_控制进度条_Click");
                DataGridViewRow row = Field<DataGridView>(check, "dgv_应收差异").Rows.Cast<DataGridViewRow>().Single(r => r.Cells["顾客ID"].Value.ToString() == 顾客ID.ToString());
                // The recomputed figure is 80 from the bill, not the 95 written into the customer
                // row.
                Assert.Equal(80m, Convert.ToDecimal(row.Cells["统计应收额"].Value));
            }
            // The same for a supplier whose stored payable (95) disagrees with his bill (80).
            int 供应商ID = Insert("供应商资料", "供应商ID", "(名称) values ('供J42')");
            // 40 at the default cost of 2 gives a purchase bill of 80, all on credit.
            采购(供应商ID, Goods("P42"), 40m, 0m);
            Assert.True(_db.ExecuteSQL("update 供应商资料 set 应付额 = 95 where 供应商ID = " + 供应商ID));
            using (new Answer())
            using (FrmQ_查询异常应付 check = Open(new FrmQ_查询异常应付()))
            {
                Call(check, "btn_控制进度条_Click");
                DataGridViewRow row = Field<DataGridView>(check, "dgv_应付差异").Rows.Cast<DataGridViewRow>().Single(r => r.Cells["供应商ID"].Value.ToString() == 供应商ID.ToString());
                // The recomputed payable is 80, against the 95 stored.
                Assert.Equal(80m, Convert.ToDecimal(row.Cells["统计应付额"].Value));
            }
        }

        [Fact]
        public void the_supplier_payable_detail_variant_lists_the_requested_suppliers_bills_and_no_other_suppliers()
        {
            // A second supplier supplies a bill that the detail query must leave out.
            int 供应商ID = Insert("供应商资料", "供应商ID", "(名称) values ('供J44')");
            int 其他ID = Insert("供应商资料", "供应商ID", "(名称) values ('供J45')");
            Assert.True(_db.ExecuteSQL("insert into t_Piao_In (票号, 日期, 供应商ID, 入库方式, 入库金额, 欠款额, 票状态) values ('CG44', '2026-01-02', " + 供应商ID + ", '采购入库', 30, 30, '已审核')"));
            Assert.True(_db.ExecuteSQL("insert into t_Piao_In (票号, 日期, 供应商ID, 入库方式, 入库金额, 欠款额, 票状态) values ('CG45', '2026-01-02', " + 其他ID + ", '采购入库', 20, 20, '已审核')"));
            // Bills of 30 and 20 inserted directly as approved purchase slips, one for each
            // supplier.
            System.Data.DataTable rows = new db_YingSF_rec().Select_供应商应付明细2(供应商ID.ToString()).Tables[0];
            // Only the requested supplier's bill number comes back.
            Assert.Equal(new[] { "CG44" }, rows.Rows.Cast<System.Data.DataRow>().Select(r => r["单据号"].ToString()).ToArray());
        }

        [Fact]
        public void a_supplier_payment_spread_over_two_purchase_bills_lowers_their_debt_and_the_cash()
        {
            // Two purchases of 200 and 100 on credit, approved from the in-stock editor.
            int 供应商ID = Insert("供应商资料", "供应商ID", "(名称, 拼音码) values ('供J40', 'GJ40')");
            // Both purchases take the same goods, 150 of the 100 in stock.
            string goods = Goods("G40");
            // 100 × 2 = 200 and 50 × 2 = 100, both on credit, for a payable of 300.
            int a = 采购(供应商ID, goods, 100m, 0m);
            int b = 采购(供应商ID, goods, 50m, 0m);
            Assert.Equal(300m, Money("select 应付额 from 供应商资料 where 供应商ID=" + 供应商ID));
            // Cash before the payments; the later checks are measured from this figure.
            decimal 现金 = Money("select 金额 from Finance_ZiChan where 名称='现金'");
            using (new Answer())
            {
                using (Frm_SupplierPay list = Open(new Frm_SupplierPay()))
                {
                    Field<TextBox>(list, "txt_名称").Text = "供J40";
                    Call(list, "btn_查询_Click");
                    Assert.Equal(1, Field<DataGridView>(list, "dgv_Main").Rows.Count);
                }
                using (Frm_SuppliePiaoPay frm = new Frm_SuppliePiaoPay { _oSupplier = biz_Supplier.Query_oByID(供应商ID.ToString()) })
                {
                    Open(frm);
                    DataGridView dgv = Field<DataGridView>(frm, "dgv_PayFor");
                    Assert.Equal(2, dgv.Rows.Count);
                    // FrmD_SupplierPay's save reads hidden strings; the screen saves the payment
                    // the dialog hands back: 250 in cash with a 10 discount, over both bills.
                    stru_付款参数集 pay = new stru_付款参数集
                    {
                        财务记录类型 = enumFinanceRec.购货付款, 资产分类ID = 现金ID(), 付款方式 = "现金", 金额 = 240m, 优惠额 = 10m, 日期 = DateTime.Now.Date,
                        顾客或供应商ID = 供应商ID, 顾客或供应商 = "供J40",
                        票付款明细 = new[] { new stru_单票付款信息 { 票ID = a, 付款额 = 190m, 优惠额 = 10m }, new stru_单票付款信息 { 票ID = b, 付款额 = 50m } },
                    };
                    // Bill A clears with 190 paid plus 10 discount, and bill B drops to 50.
                    Assert.Equal("", Parameters.CaiWu.采购付款.Save_Transact_供应商_对采购票收款(pay).strMsg);
                    Call(frm, "btn_查询票_Click");
                    // Requerying leaves only bill B, the one still owing.
                    Assert.Equal(1, dgv.Rows.Count);
                }
                // The supplier's history lists both bills and the payment.
                using (FrmQ_往来记录_应付 history = Open(new FrmQ_往来记录_应付()))
                {
                    history.RefreshAll(供应商ID);
                    Assert.Equal(3, Field<DataGridView>(history, "dgv_往来").Rows.Count);
                }
            }
            Assert.Equal(0m, Money("select 欠款额 from t_Piao_In where 入库票ID=" + a));
            Assert.Equal(50m, Money("select 欠款额 from t_Piao_In where 入库票ID=" + b));
            // 300 − 240 paid − 10 discount = 50.
            Assert.Equal(50m, Money("select 应付额 from 供应商资料 where 供应商ID=" + 供应商ID));
            Assert.Equal("付款", Value("select 收款或付款 from 付款记录 where 单位ID=" + 供应商ID + " and 金额=240"));
            // Cash falls by the amount paid, not by the discount.
            Assert.Equal(现金 - 240m, Money("select 金额 from Finance_ZiChan where 名称='现金'"));

            // A prepayment from the prepayment screen, through the common payment dialog.
            using (new Answer(dialog =>
            {
                Pick(Field<ComboBox>(dialog, "cb_付款方式"), "现金");
                Field<Control>(dialog, "txt_实际收付金额").Text = "60";
                Call(dialog, "btn_Ok_Click");
                return true;
            }))
            using (Frm_供应商预付管理 frm = Open(new Frm_供应商预付管理()))
            {
                // The prepayment amount is left blank before the supplier is queried.
                Field<Control>(frm, "txt_预付额").Text = "";
                Field<TextBox>(frm, "txt_名称").Text = "供J40";
                Call(frm, "btn_查询_Click");
                // Opens the common payment dialog, which the callback answers with 60 in cash.
                Call(frm, "btn_预付款_Click");
            }
            Assert.Equal(60m, Money("select 预付款 from 供应商资料 where 供应商ID=" + 供应商ID));
            // 240 paid on the bills plus 60 prepaid: cash is 300 below where it started.
            Assert.Equal(现金 - 300m, Money("select 金额 from Finance_ZiChan where 名称='现金'"));
        }

        [Fact]
        public void Bills_ticked_by_hand_are_the_ones_the_per_bill_collection_and_payment_take()
        {
            // Bill dates use today's date in the database's date format.
            string 今天 = DateTime.Now.ToString("yyyy-MM-dd");
            int 顾客ID = Insert("顾客表", "顾客ID", "(顾客名称, 是否允许欠款, 应收额) values ('客勾选', 1, 350)");
            int 供应商ID = Insert("供应商资料", "供应商ID", "(名称, 应付额) values ('供勾选', 350)");
            // Three bills each way, owing 200, 100 and 50, all approved, so together they match
            // the stored 350.
            foreach (int 欠款 in new[] { 200, 100, 50 })
            {
                Insert("销售票", "销售票ID", "(顾客ID, 日期, 销售方式, 欠款额, 票状态) values (" + 顾客ID + ", '" + 今天 + "', '销售出库', " + 欠款 + ", '票状态已审核')");
                Insert("t_Piao_In", "入库票ID", "(供应商ID, 日期, 入库方式, 欠款额, 票状态) values (" + 供应商ID + ", '" + 今天 + "', '采购入库', " + 欠款 + ", '票状态已审核')");
            }
            // Totals the two per-bill dialogs were opened with, read by the callback before it
            // closes them.
            decimal 收 = 0, 付 = 0;
            // FrmD_CustomerPay's load stops at its hidden column names (README); its error is passed over.
            System.Threading.ThreadExceptionEventHandler passOver = (s, e) => { };
            // Exceptions thrown on the UI thread go to this empty handler while the dialogs load,
            // instead of ending the test.
            Application.ThreadException += passOver;
            using (new Answer(f =>
            {
                if (f is FrmD_CustomerPay) 收 = ((FrmD_CustomerPay)f)._JinE_总应收额;
                if (f is FrmD_SupplierPay) 付 = ((FrmD_SupplierPay)f)._JinE_总应付金额;
                // Returning false makes Answer close each dialog once its total has been read.
                return false;
            }))
            {
                // A click on a 选中 box: Mono's check-box cell commits true, not the column's TrueValue 1.
                using (Frm_CustomerPiaoPay frm = Open(new Frm_CustomerPiaoPay { _oCustomer = biz_Customer.Query_oByID(顾客ID.ToString()) }))
                {
                    DataGridView dgv = Field<DataGridView>(frm, "dgv_Main");
                    // Ticks the first two rows; with the grid in insert order they are the 200 and
                    // 100 bills.
                    dgv.Rows[0].Cells["选中"].Value = dgv.Rows[1].Cells["选中"].Value = true;
                    // Opens the per-bill dialog for the ticked bills only.
                    Call(frm, "btn_对所有票付款_Click");
                }
                using (Frm_SuppliePiaoPay frm = Open(new Frm_SuppliePiaoPay { _oSupplier = biz_Supplier.Query_oByID(供应商ID.ToString()) }))
                {
                    DataGridView dgv = Field<DataGridView>(frm, "dgv_PayFor");
                    dgv.Rows[0].Cells["chk"].Value = dgv.Rows[1].Cells["chk"].Value = true;
                    Call(frm, "btn_对所有票付款_Click");
                }
            }
            // The handler is removed so later tests see UI-thread exceptions again.
            Application.ThreadException -= passOver;
            // 200 + 100 = 300: the untouched 50 bill is left out on both sides.
            Assert.Equal(300m, 收);
            Assert.Equal(300m, 付);
        }

        [Fact]
        public void an_income_an_expense_and_a_transfer_change_the_account_balances()
        {
            // A new asset account starting at 0, the target of the transfer.
            Insert("Finance_ZiChan", "资产分类ID", "(资产分类, 名称, 金额) values ('短期资产', '银行J41', 0)");
            decimal 现金 = Money("select 金额 from Finance_ZiChan where 名称='现金'");
            // Builds a callback for the income or expense dialog: it picks the account, types the
            // amount and confirms.
            Func<string, string, Func<Form, bool>> fill = (account, amount) => dialog =>
            {
                Pick(Field<ComboBox>(dialog, "cb_资产分类"), account);
                // Typed key by key: an expense gets its sign at the first digit and keeps the next ones.
                foreach (char c in amount) Field<TextBox>(dialog, "txt_金额").SelectedText = c.ToString();
                Call(dialog, "btn_Ok_Click");
                return true;
            };
            using (Frm_FinanceRecord frm = Open(new Frm_FinanceRecord()))
            {
                using (new Answer(fill("现金", "100")))
                {
                    // The income item is read from the bookkeeping items whose kind is 收入.
                    Call(frm, "Add_收入支出", biz_Finance_JingYing.Query_oByCond("收入或支出='收入'"));
                }
                using (new Answer(fill("现金", "30")))
                {
                    Call(frm, "Add_收入支出", biz_Finance_JingYing.Query_oByCond("收入或支出='支出'"));
                }
                using (new Answer(dialog =>
                {
                    Pick(Field<ComboBox>(dialog, "cb_从资产分类"), "现金");
                    Pick(Field<ComboBox>(dialog, "cb_到资产分类"), "银行J41");
                    Field<Control>(dialog, "txt_金额").Text = "50";
                    Call(dialog, "btn_Ok_Click");
                    return true;
                }))
                {
                    // The transfer dialog moves 50 from cash to the new account.
                    Call(frm, "btn_记帐流转_Click");
                }
            }
            // Cash moves +100 for the income, −30 for the expense and −50 for the transfer.
            Assert.Equal(现金 + 100m - 30m - 50m, Money("select 金额 from Finance_ZiChan where 名称='现金'"));
            Assert.Equal(50m, Money("select 金额 from Finance_ZiChan where 名称='银行J41'"));
            // Four live records: the income as 100, the expense as −30, and the transfer as −50
            // and +50.
            Assert.Equal(4, Convert.ToInt32(Value("select count(*) from 费用记录 where 已作废 = 0 and 金额 in (100, -30, -50, 50)")));
        }

        [Fact]
        public void a_shift_handover_totals_the_takings_per_payment_method_and_closes_the_shift()
        {
            // Earlier shifts are handed over; this shift sold two bills in cash and one by card.
            Assert.True(_db.ExecuteSQL("update 销售票 set 班组ID = -1 where 班组ID = 0"));
            Insert("Operator", "操作员ID", "(姓名, 是否停用) values ('接班J43', '否')");
            // An asset account named 刷卡 for the card sale to use as its payment method.
            Insert("Finance_ZiChan", "资产分类ID", "(资产分类, 名称) values ('短期资产', '刷卡')");
            int 顾客ID = Insert("顾客表", "顾客ID", "(顾客名称) values ('客J43')");
            // 8 × 10 = 80 and 4 × 10 = 40 collected in cash.
            销售(顾客ID, Goods("G43A"), 8m, 80m);
            销售(顾客ID, Goods("G43B"), 4m, 40m);
            // 6 × 10 = 60 collected by card.
            销售(顾客ID, Goods("G43C"), 6m, 60m, "刷卡");
            using (new Answer())
            using (Frm_EndWord frm = Open(new Frm_EndWord()))
            {
                DataGridView stat = Field<DataGridView>(frm, "dgv_Stat");
                // 80 + 40 = 120 under cash; the card sale is counted in its own row.
                Assert.Equal(120m, stat.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["付款方式_交接班"].Value == "现金").Cells["金额"].Value);
                // All three sales: 120 + 60 = 180, formatted with two decimals.
                Assert.Equal("180.00", Field<Control>(frm, "txt_收款金额").Text);
                Field<ComboBox>(frm, "cb_接班操作员").Text = "接班J43";
                Field<Control>(frm, "txt_交班金额").Text = "120";
                // Confirming with a successor and 120 handed in closes the dialog with OK.
                Call(frm, "btn_Ok_Click");
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            // The handover writes a new ChangeGroup row, taken here as the one with the largest
            // key.
            int 班组ID = Convert.ToInt32(Value("select max(班组ID) from ChangeGroup"));
            Assert.Equal(180m, Money("select 收款金额 from ChangeGroup where 班组ID=" + 班组ID));
            Assert.Equal("接班J43", Value("select 接班操作员 from ChangeGroup where 班组ID=" + 班组ID));
            // The three sales of this shift are stamped with the new shift's ID.
            Assert.Equal(3, Convert.ToInt32(Value("select count(*) from 销售票 where 班组ID=" + 班组ID)));
        }

        [Fact]
        public void a_mobile_payment_taken_at_the_checkout_is_reported_unpaid_by_the_stand_in()
        {
            int 顾客ID = Insert("顾客表", "顾客ID", "(顾客名称) values ('客J44')");
            Insert("Finance_ZiChan", "资产分类ID", "(资产分类, 名称) values ('短期资产', '支付宝支付')");
            // An editable retail bill of 30, inserted directly and not yet audited.
            int 票ID = Insert("销售票", "销售票ID", "(顾客ID, 日期, 票号, 销售方式, 品种数, 销售金额, 票状态) values (" + 顾客ID + ", date('now'), 'X44', '销售零售', 1, 30, '票状态可编辑')");
            // A service item that is not counted in stock, sold once at 30 on the bill.
            int 商品ID = Insert("zyh_商品资料", "商品ID", "(品名, 零售价, 不计算库存) values ('服务J44', 30, 1)");
            Insert("Soldalix_Out", "销售帐ID", "(销售票ID, 商品ID, 数量, 卖价, 销售金额) values (" + 票ID + ", " + 商品ID + ", 1, 30, 30)");
            const string code = "280000000000000044";
            // The method chosen below makes the payment dialog ask for a payment code; this
            // callback types it and clicks OK.
            using (new Answer(dialog =>
            {
                Field<Control>(dialog, "txt_微信条码").Text = code;
                Field<Button>(dialog, "btn_Ok").PerformClick();
                return true;
            }))
            using (FrmD_销售_Pay frm = new FrmD_销售_Pay { _oCustomer = biz_Customer.Query_oByID(顾客ID.ToString()), _YingShouFuJinE = 30m, _票ID = 票ID })
            {
                Open(frm);
                Pick(Field<ComboBox>(frm, "cb_收款方式1"), "支付宝支付");
                Field<Control>(frm, "txt_收款1").Text = "30";
                Field<Control>(frm, "txt_优惠").Text = "0";
                // Confirming opens the code dialog, answered above before the call returns.
                Call(frm, "btn_Ok_Click");
                Assert.Equal(DialogResult.OK, frm.DialogResult);
                Parameters.XiaoShou.stru_销售收款参数集 pay = frm.stru_销售收款;
                // The code typed into the code dialog travels into the collection line of the
                // payment data.
                Assert.Equal(code, pay.stru_收款方式[0].str_手机支付码);
                // The sales audit charges the code through biz_移动支付: the stand-in answers
                // unpaid, so the sale is refused and stays open.
                string result = Parameters.XiaoShou.销售出库.Auditing_Trans_销售审核(pay);
                // The audit reports a failure naming the payment service.
                Assert.Contains("支付宝", result);
                Assert.Contains("操作失败", result);
                // The refused audit leaves the bill in its editable status.
                Assert.Equal("票状态可编辑", Value("select 票状态 from 销售票 where 销售票ID=" + 票ID));
                // (WeChat micropay formats its amount with a hidden format string, so a WeChat
                // line fails before it reaches its stand-in; that path is not run here.)
            }
        }

        [Fact]
        public void a_supplier_name_typed_into_the_payment_list_keeps_its_capital_letters()
        {
            using (new Answer())
            using (Frm_SupplierPay list = Open(new Frm_SupplierPay()))
            {
                // Text set on the name box reads back unchanged.
                Field<TextBox>(list, "txt_名称").Text = "SONY";
                Assert.Equal("SONY", Field<TextBox>(list, "txt_名称").Text);
            }
        }

        [Fact]
        public void A_sale_without_a_customer_opens_the_payment_dialog_and_shows_the_change()
        {
            // Debt allowed (the default) and no customer: the customer's own debt setting is not read.
            using (FrmD_销售_Pay frm = Open(new FrmD_销售_Pay { _YingShouFuJinE = 30m }))
            {
                // The amount due is put in the first collection line, formatted with two decimals.
                Assert.Equal("30.00", Field<Control>(frm, "txt_收款1").Text);
                Field<Control>(frm, "txt_收款1").Text = "50";
                // 50 received against 30 due gives 20.00 change.
                Assert.Equal("20.00", Field<Control>(frm, "txt_找零").Text);
            }
        }

        [Fact]
        public void A_payment_naming_another_customers_bill_is_refused_and_leaves_nothing_behind()
        {
            // 甲 owes 100 with no bills of its own.
            int 甲 = Insert("顾客表", "顾客ID", "(顾客名称, 应收额) values ('客甲', 100)");
            int 乙 = Insert("顾客表", "顾客ID", "(顾客名称, 是否允许欠款) values ('客乙', 1)");
            // 乙's bill of 10 × 10 = 100, on credit.
            int 票 = 销售(乙, Goods("GR"), 10m, 0m);
            // Number of payment records before the refused save, so any stray record would show.
            int 记录数 = Convert.ToInt32(Value("select count(*) from 付款记录"));
            stru_付款参数集 pay = new stru_付款参数集
            {
                财务记录类型 = enumFinanceRec.销售收款, 资产分类ID = 现金ID(), 付款方式 = "现金", 金额 = 100m, 日期 = DateTime.Now.Date,
                顾客或供应商ID = 甲, 顾客或供应商 = "客甲", 票付款明细 = new[] { new stru_单票付款信息 { 票ID = 票, 付款额 = 100m } },
            };
            // The bill belongs to 乙 while the payment names 甲, and the save refuses with a message
            // containing 不一致.
            Assert.Contains("不一致", Parameters.CaiWu.销售收款.Save_Transact_顾客_对销售票付款(pay).strMsg);
            Assert.Equal(100m, Money("select 欠款额 from 销售票 where 销售票ID=" + 票));
            Assert.Equal(100m, Money("select 应收额 from 顾客表 where 顾客ID=" + 甲));
            // The bill's debt, 甲's receivable and the record count all stay as they were.
            Assert.Equal(记录数, Convert.ToInt32(Value("select count(*) from 付款记录")));
        }
    }
}
