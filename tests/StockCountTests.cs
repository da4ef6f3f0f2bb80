/*
 * Seeds warehouses, goods, stock lots and customers straight into the SQLite database. The
 * stocktake and points forms are then driven through their private handlers by reflection. Modal
 * windows raised by a handler are answered either by Answering, which polls open forms from a
 * Windows Forms timer, collects message box texts and applies a callback or OK, or by Answer,
 * given a callback that returns true. After each action the tests read the database and the forms'
 * grids and fields to check quantities, audited bills, points balances and record rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using Frame.Database;
using Parameters;
using Stock;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Stock stocktake by batches and customer points on the local SQLite database: the screens are
    /// driven through their own handlers; their dialogs and message boxes are answered by a timer.
    /// </summary>
    [Collection("global_Set")]
    public class StockCountTests : IClassFixture<HisDbFolder>
    {
        /// <summary>
        /// Connection to the fixture's database, used both for seeding and for reading results.
        /// </summary>
        private readonly DBConnect _db;

        /// <summary>
        /// xUnit builds a new instance for each test, so these global settings are set again before
        /// every test: SQLite as the local database, negative stock forbidden and moving weighted
        /// average costing. The shared collection keeps classes that touch global_Set from running
        /// in parallel.
        /// </summary>
        public StockCountTests(HisDbFolder folder)
        {
            global_Set.isAccessDatabase = true;
            global_Set.str_单机数据库类型 = "SQLite";
            _db = folder.Connect();
            global_Set.Allow产生负库存 = false;
            global_Set.str_成本核算 = Type_成本核算.移动加权平均法.ToString();
        }

        /// <summary>
        /// Runs an insert and returns the id that ExecuteSQL reports through its ref argument. On
        /// failure, the database's error text becomes the assert message.
        /// </summary>
        private int Insert(string sql)
        {
            int id = 0;
            Assert.True(_db.ExecuteSQL(sql, ref id), _db.sErrMsg);
            return id;
        }

        #region helpers
        /// <summary>
        /// Walks from the runtime type up through its base types, because GetField with these flags
        /// does not return private fields declared on a base class. A name found nowhere throws
        /// MissingFieldException naming the form's type, and a value of the wrong type throws
        /// InvalidCastException on the cast.
        /// </summary>
        private static T Field<T>(object form, string name)
        {
            for (Type t = form.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null)
                    return (T)f.GetValue(form);
            }
            throw new MissingFieldException(form.GetType().Name, name);
        }

        /// <summary>
        /// Invokes a non-public instance method. With no arguments it passes (form,
        /// EventArgs.Empty), the sender and event args of a click handler; otherwise the arguments
        /// go through as given, as for Set_顾客 with a customer object.
        /// </summary>
        private static void Call(object form, string method, params object[] args)
        {
            form.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(form, args.Length > 0 ? args : new object[] { form, EventArgs.Empty });
        }

        /// <summary>Runs a handler while a timer answers each modal window once with <paramref name="answer"/>
        /// (message boxes: OK); returns the message box texts.</summary>
        private static List<string> Answering(Action act, Action<Form> answer = null)
        {
            // Texts of every message box answered while act ran, in the order the ticks found
            // them.
            List<string> msgs = new List<string>();
            // A form is answered only once: HashSet.Add returns false for a form already handled,
            // so a dialog still open on a later tick is skipped.
            HashSet<Form> seen = new HashSet<Form>();
            using (Timer timer = new Timer { Interval = 30 })
            {
                timer.Tick += (s, e) =>
                {
                    // ToArray takes a snapshot before answering, because answering closes forms
                    // and changes Application.OpenForms while it is being read.
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && seen.Add(f)).ToArray())
                    {
                        // Only message boxes are expected to carry the private msgbox_text field;
                        // any other modal form counts as a dialog for the callback.
                        FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                        if (text != null)
                            msgs.Add((string)text.GetValue(form));
                        // The answer is queued with BeginInvoke so it runs after the tick returns;
                        // a window the callback opens can then still be answered by later ticks.
                        form.BeginInvoke((Action)(() =>
                        {
                            // A dialog with a callback is left to that callback; message boxes,
                            // and every dialog when there is no callback, just get OK.
                            if (text == null && answer != null)
                                answer(form);
                            else
                                form.DialogResult = DialogResult.OK;
                            // Setting DialogResult on a modal form closes it. If the callback left
                            // it at None, the form is closed directly so that its ShowDialog
                            // returns.
                            if (form.DialogResult == DialogResult.None)
                                form.Close();
                        }));
                    }
                };
                // The timer starts before act, so dialogs that the handler opens synchronously are
                // answered from their own modal loops. The using disposes the timer once act has
                // returned.
                timer.Start();
                act();
            }
            return msgs;
        }
        #endregion

        [Fact]
        public void a_batch_is_started_by_goods_condition_counted_and_audited_into_the_stock()
        {
            // A warehouse of its own keeps the tab and the stock sums limited to this test's lots.
            int lib = Insert("insert into Lib (仓库名称) values ('盘点仓')");
            int a = Insert("insert into zyh_商品资料 (拼音码, 品名, 单位) values ('PD35A', '盘点甲', '个')");
            int b = Insert("insert into zyh_商品资料 (拼音码, 品名, 单位) values ('PD35B', '盘点乙', '个')");
            // 甲 has 5 in lot P1 and 乙 has 10 in an unnamed lot; the counts below differ from both.
            Insert("insert into NowLib (商品ID, 仓库ID, 批号, 进价, 数量, 入库日期) values (" + a + ", " + lib + ", 'P1', 2, 5, '2020-01-01')");
            Insert("insert into NowLib (商品ID, 仓库ID, 批号, 进价, 数量, 入库日期) values (" + b + ", " + lib + ", '', 3, 10, '2020-01-01')");

            using (Frm_分批盘点 form = new Frm_分批盘点())
            {
                form.Show();
                TabStrip tabs = Field<TabStrip>(form, "tab_Libs");
                // Each tab's Tag is the o_Lib it shows, so the tab for the seeded warehouse is
                // picked by its id.
                tabs.SelectedTab = tabs.Tabs.Cast<TabItem>().First(t => ((o_Lib)t.Tag).仓库ID == lib);

                // New batch: name and counter typed, goods chosen by condition (no category ticked: every goods in stock)
                List<string> msgs = Answering(() => Call(form, "btn_新建批盘点_Click"), dialog =>
                {
                    // The new-batch dialog is filled in and confirmed. Any other modal dialog
                    // raised along the way is confirmed through its own OK handler.
                    if (dialog is FrmI_NewPanDian)
                    {
                        Field<Control>(dialog, "txt_本批名称").Text = "第一批";
                        Field<Control>(dialog, "txt_盘点人员").Text = "张三";
                        Call(dialog, "btn_设定商品_Click");
                        Call(dialog, "btn_Ok_Click");
                    }
                    else
                        Call(dialog, "btn_Ok_Click");
                });
                DataGridView dgv = Field<DataGridView>(form, "dgv_Main");
                // Both seeded goods show as rows; if not, the collected box texts explain the
                // failure.
                Assert.True(dgv.Rows.Count == 2, string.Join("|", msgs));
                // _oPanDianPi is the batch the form created; its id keys the checks on PanDianPi
                // and PanDianDetail below.
                o_PanDianPi pi = Field<o_PanDianPi>(form, "_oPanDianPi");
                Assert.Equal("全部商品", pi.商品条件);

                // Count: 甲 7 (surplus 2), 乙 6 (loss 4), typed into the editor a count cell opens as it is entered
                Call(form, "btn_录入盘点数_Click");
                // Entering counts makes the count column editable.
                Assert.False(dgv.Columns["盘点数量"].ReadOnly);
                // A click into the opened count editor selects the count it shows, so what is typed replaces it
                Assert.NotEqual("", Answer.ClickIntoOpenEditor(dgv, "盘点数量").SelectedText);
                foreach (DataGridViewRow row in dgv.Rows)
                {
                    // Making the count cell current opens its editor, so EditingControl is that
                    // cell's text box. EndEdit then commits the typed value.
                    dgv.CurrentCell = row.Cells["盘点数量"];
                    dgv.EditingControl.Text = Convert.ToInt32(row.Cells["商品ID"].Value) == a ? "7" : "6";
                    dgv.EndEdit();
                }
                // The correction runs with every box it raises answered OK, and the box texts are
                // kept to find the completion message.
                msgs = Answering(() => Call(form, "btn_修正库存_Click"));
                Assert.True(msgs.Any(m => m.Contains("库存修正完成")), string.Join("|", msgs));

                // Lot P1 goes from 5 to 7, and 乙's lot from 10 to 6.
                Assert.Equal(7m, _db.GetDecimalValue("select sum(数量) from NowLib where 商品ID=" + a + " and 仓库ID=" + lib + " and 批号='P1'"));
                Assert.Equal(6m, _db.GetDecimalValue("select sum(数量) from NowLib where 商品ID=" + b + " and 仓库ID=" + lib));
                Assert.Equal(4, _db.GetIntValue("select 盘点进度 from PanDianPi where 盘点批ID=" + pi.盘点批ID));
                // The differences are +2 for 甲 and −4 for 乙, so they sum to 2 − 4 = −2.
                Assert.Equal(-2m, _db.GetDecimalValue("select sum(差异数量) from PanDianDetail where 盘点批ID=" + pi.盘点批ID));
                // Surplus and loss are booked as audited bills of the warehouse
                Assert.Equal(2m, _db.GetDecimalValue("select sum(s.数量) from YS_入库帐 s join t_Piao_In p on p.入库票ID=s.入库票ID where p.入库方式='报溢' and p.票状态='已审核' and p.仓库ID=" + lib));
                // The loss is booked on a 报损 inbound bill with a negative quantity, −4, alongside
                // the 报溢 bill of +2.
                Assert.Equal(-4m, _db.GetDecimalValue("select sum(s.数量) from YS_入库帐 s join t_Piao_In p on p.入库票ID=s.入库票ID where p.入库方式='报损' and p.票状态='已审核' and p.仓库ID=" + lib));
                form.Close();
            }
        }

        [Fact]
        public void a_sales_points_are_spendable_adjusted_and_cashed_out_from_the_points_screen()
        {
            // A full member; Add reports the new customer id through id.
            o_Customer customer = new o_Customer();
            customer.顾客名称 = "积分会员";
            customer.拼音码 = "JF34";
            customer.是否正式会员 = 1;
            int id = 0;
            Assert.True(biz_Customer.Add(customer, ref id));
            // The towel costs 5 points, which the cash-out below deducts.
            Insert("insert into SetJiFen (兑现商品, 消耗积分) values ('毛巾', 5)");
            Insert("insert into Lib (仓库名称) values ('积分仓')");
            int goods = Insert("insert into zyh_商品资料 (拼音码, 品名, 单位, 零售价) values ('JF34G', '积分品', '个', 100)");
            // INSERT … SELECT puts a lot of 5 at cost 40 into every warehouse, so the sale finds
            // stock whichever warehouse the editor uses.
            Insert("insert into NowLib (商品ID, 仓库ID, 批号, 进价, 数量, 入库日期) select " + goods + ", 仓库ID, '', 40, 5, '2020-01-01' from Lib");

            // A sale of 100 approved from the sales editor earns 10 points (1 a 10 yuan), spendable at once
            int 票ID;
            // The sales editor opens in new-ticket mode for an outbound sale.
            using (Frm_OutLib_Edit edit = new Frm_OutLib_Edit { _PiaoType = "销售出库", _WindowState = "新增票" })
            {
                edit.Show();
                // Call passes the customer object as the argument, so the ticket belongs to this
                // customer.
                Call(edit, "Set_顾客", biz_Customer.Query_oByID(id.ToString()));
                using (Answer sale = new Answer(dialog =>
                {
                    // In the goods picker, the goods are searched by code and the first row taken.
                    // Every dialog handed to the callback, picker or not, is then confirmed
                    // through btn_Ok_Click.
                    if (dialog is Common.FrmD_SelectGoodsX)
                    {
                        Field<RadioButton>(dialog, "rb_按编码").Checked = true;
                        Field<Control>(dialog, "txt_编码").Text = "JF34G";
                        DataGridView list = Field<DataGridView>(dialog, "dgv_Goods");
                        list.CurrentCell = list.Rows[0].Cells["品名"];
                    }
                    Call(dialog, "btn_Ok_Click");
                    return true;
                }))
                {
                    Call(edit, "btn_选择商品_Click");
                    Call(edit, "btn_销售收款_Click");
                    // The ticket id is kept for the reverse audit at the end.
                    票ID = Convert.ToInt32(edit._PiaoOutID);
                    // A sale of 100 at 1 point per 10 gives 10.
                    Assert.True(biz_Customer.Query_oByID(id.ToString()).积分 == 10m, string.Join("|", sale.Messages));
                }
            }
            // The adjust button needs the page right 积分调整
            biz_Right.os_NowOperatorRights = new os_Right { objs = new[] { new o_Right { 权限类别 = "页面元素", 菜单标题 = "积分调整" } } };

            using (Frm_JiFen form = new Frm_JiFen())
            {
                form.Show();
                Assert.True(Field<Control>(form, "btn_积分调整").Enabled);
                Field<Control>(form, "txt_拼音码").Text = "JF34";
                // The query by pinyin code opens a customer chooser. Its row for this customer is
                // made both the current cell and the selected row before OK.
                List<string> msgs = Answering(() => Call(form, "btn_查询_Click"), chooser =>
                {
                    DataGridView dgv = Field<DataGridView>(chooser, "dgv_Main");
                    DataGridViewRow row = dgv.Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt32(r.Cells["顾客ID"].Value) == id);
                    dgv.CurrentCell = row.Cells["顾客ID"];
                    row.Selected = true;
                    Call(chooser, "btn_Ok_Click");
                });
                // The balance shown is the 10 points earned by the sale.
                Assert.True(Field<Control>(form, "txt_积分").Text == "10", string.Join("|", msgs));

                // Add 20 points, then cash 5 out for the towel of the points settings
                msgs = Answering(() => Call(form, "btn_积分调整设置_Click"), dialog =>
                {
                    Field<Control>(dialog, "txt_积分").Text = "20";
                    Call(dialog, "btn_Ok_Click");
                });
                // The cash-out picks the towel from the settings combo; its 5 points come off the
                // balance.
                msgs.AddRange(Answering(() => Call(form, "btn_积分兑现设置_Click"), dialog =>
                {
                    ComboBox cb = Field<ComboBox>(dialog, "cb_兑现商品");
                    cb.SelectedIndex = cb.FindStringExact("毛巾");
                    Call(dialog, "btn_Ok_Click");
                }));

                // 10 + 20 − 5 = 25, both in the database and in the form's field.
                Assert.True(biz_Customer.Query_oByID(id.ToString()).积分 == 25m, string.Join("|", msgs));
                Assert.Equal("25", Field<Control>(form, "txt_积分").Text);
                DataGridView records = Field<DataGridView>(form, "dgv_DuiXian");
                // There are two records, the adjustment and the cash-out, and the grid's column
                // sums separate them.
                Assert.Equal(2, records.Rows.Count);
                Assert.Equal(20m, CommFun.GetSumFrom_Dgv(records, "积分调整", ""));
                Assert.Equal(5m, CommFun.GetSumFrom_Dgv(records, "积分兑现", ""));
                // The cash-out row stores the balance left after the deduction.
                Assert.Equal(25m, _db.GetDecimalValue("select 积分余额 from JiFen_DuiXian where 顾客ID=" + id + " and 兑现商品='毛巾'"));
                form.Close();
            }
            // The sale's 反审核 takes its 10 points back
            Assert.Equal("", Parameters.XiaoShou.销售出库.Auditing_Trans_销售反审核(票ID.ToString()));
            // The reverse audit returns an empty string and takes the sale's 10 points back: 25 −
            // 10 = 15.
            Assert.Equal(15m, biz_Customer.Query_oByID(id.ToString()).积分);
        }

        [Fact]
        public void Simple_stocktake_takes_a_loss_off_the_lots_in_turn_when_lots_are_not_counted_apart()
        {
            int lib = Insert("insert into Lib (仓库名称) values ('简易仓')");
            int a = Insert("insert into zyh_商品资料 (拼音码, 品名, 单位) values ('PD35C', '盘点丙', '个')");
            // There are two lots of the same goods, 3 in P1 dated earlier and 4 in P2. The grid
            // shows them as one row of 7, because lots are not counted apart.
            int p1 = Insert("insert into NowLib (商品ID, 仓库ID, 批号, 进价, 数量, 入库日期) values (" + a + ", " + lib + ", 'P1', 2, 3, '2020-01-01')");
            int p2 = Insert("insert into NowLib (商品ID, 仓库ID, 批号, 进价, 数量, 入库日期) values (" + a + ", " + lib + ", 'P2', 2, 4, '2020-01-02')");

            using (Frm_简易盘点 form = new Frm_简易盘点())
            {
                // The stocktake method dialog opens first: simple, lots not counted apart
                List<string> msgs = Answering(() => form.Show(), dialog => Call(dialog, "btn_Ok_Click"));
                TabStrip tabs = Field<TabStrip>(form, "tab_Libs");
                Assert.True(tabs.Tabs.Count > 0, string.Join("|", msgs));
                tabs.SelectedTab = tabs.Tabs.Cast<TabItem>().First(t => ((o_Lib)t.Tag).仓库ID == lib);
                DataGridView dgv = Field<DataGridView>(form, "dgv_Main");
                DataGridViewRow row = dgv.Rows.Cast<DataGridViewRow>().Single();
                Assert.Equal(7m, Convert.ToDecimal(row.Cells["库存数量"].Value));

                // The count column is in view and its cell opens its editor as it is entered
                Assert.True(dgv.GetCellDisplayRectangle(dgv.Columns["盘点数量"].Index, 0, false).Right <= dgv.ClientSize.Width);
                TextBox tb = Answer.ClickIntoOpenEditor(dgv, "盘点数量");
                // The editor opens with the stock 7 selected, so the typed count replaces it.
                Assert.Equal("7", tb.SelectedText);
                // A count of 2 against 7 in stock is a loss of 5.
                tb.Text = "2";
                dgv.EndEdit();
                msgs = Answering(() => Call(form, "btn_修正库存_Click"));
                Assert.True(msgs.Any(m => m.Contains("库存修正完成")), string.Join("|", msgs));

                // 5 lost: 3 from the older lot, 2 from the next one
                Assert.Equal(0m, _db.GetDecimalValue("select 数量 from NowLib where 库存ID=" + p1));
                Assert.Equal(2m, _db.GetDecimalValue("select 数量 from NowLib where 库存ID=" + p2));
                // After the correction the count column is read-only again.
                Assert.True(dgv.Columns["盘点数量"].ReadOnly);
                form.Close();
            }
        }
    }
}
