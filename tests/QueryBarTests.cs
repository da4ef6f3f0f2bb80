/*
 * Exercises the MagicQuery condition bars of several query and settings screens against the SQLite
 * database that HisDbFolder connects. Rows go in as raw SQL through Id and Stock, a screen is
 * shown, and either a bar's menu_增加条件 entry (Add) or a grid's right-click entry (RightClick) is
 * clicked. Choose answers the modal Frm_添加条件 from a 30 ms timer while the click blocks, and
 * returns the operator the dialog opened with. Private members are reached by reflection through
 * Field, and results are read from grid columns and menu texts.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Common;
using Frame;
using Frame.Database;
using Parameters;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The query bars (Common.MagicQuery): 添加条件 and the grids' right-click 查询 entries, on the screens that carry them.
    /// The entry is clicked, the condition dialog (Frm_添加条件) is answered by a timer as a user would, and the list is read.
    /// </summary>
    [Collection("global_Set")]
    public class QueryBarTests : IClassFixture<HisDbFolder>
    {
        private const BindingFlags All = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        private readonly DBConnect _db;

        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts with SQLite as the local
        /// database and an operator rights set with no entries.
        /// </summary>
        public QueryBarTests(HisDbFolder folder)
        {
            global_Set.isAccessDatabase = true;
            global_Set.str_单机数据库类型 = "SQLite";
            _db = folder.Connect();
            biz_Right.os_NowOperatorRights = new os_Right { objs = new o_Right[0] };
        }

        /// <summary>
        /// Runs an insert and returns the id ExecuteSQL hands back through its ref argument, which
        /// the tests use as the new row's key; a failed statement fails the test with the
        /// connection's sErrMsg.
        /// </summary>
        private int Id(string insert)
        {
            int id = 0;
            Assert.True(_db.ExecuteSQL(insert, ref id), _db.sErrMsg);
            return id;
        }

        /// <summary>
        /// Walks up the base types because GetField does not return private fields declared on a
        /// base class; throws MissingFieldException when no type in the chain has the field.
        /// </summary>
        private static T Field<T>(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, All);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        /// <summary>
        /// Reads one column of a form's grid as text, leaving out the new-row placeholder;
        /// Convert.ToString turns an empty cell into an empty string.
        /// </summary>
        private static string[] Col(Form form, string grid, string column)
        {
            return Field<DataGridView>(form, grid).Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => Convert.ToString(r.Cells[column].Value)).ToArray();
        }

        private static string[] Entries(Form form, string bar)
        {
            return Field<ContextMenuStrip>(Field<MagicQuery>(form, bar), "menu_增加条件").Items.Cast<ToolStripItem>().Select(i => i.Text).ToArray();
        }

        /// <summary>Clicks a menu entry that opens the condition dialog; the dialog shows its operator, then gets the operator and value given
        /// (null keeps them) and OK. A message box is closed, and a dialog that stays open after OK is closed.</summary>
        private static string Choose(ToolStripItem entry, string op, string value)
        {
            // Stays null until the first Frm_添加条件 is seen, so a later condition dialog during the
            // same click is left alone, and the caller learns whether a dialog opened at all.
            string shown = null;
            // A Windows Forms timer ticks on the UI thread, so its handler runs inside the modal
            // loop that PerformClick enters when the dialog opens.
            Timer timer = new Timer { Interval = 30 };
            timer.Tick += (s, e) =>
            {
                // The open forms are copied first because closing one changes
                // Application.OpenForms while it is being enumerated.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal).ToArray())
                {
                    Frm_添加条件 d = f as Frm_添加条件;
                    if (d == null) { f.Close(); continue; }
                    if (shown != null) continue;
                    shown = d.cb_符号.Text;
                    // FindStringExact gives -1 for text not in the list, which leaves the operator
                    // box with no selection.
                    if (op != null) d.cb_符号.SelectedIndex = d.cb_符号.FindStringExact(op);
                    if (value != null) d.txt_条件值.Text = value;
                    // The OK click is posted to run after the tick returns; if the dialog is still
                    // visible after it, the dialog is closed so the modal loop ends.
                    d.BeginInvoke((Action)(() => { Field<Button>(d, "btn_Ok").PerformClick(); if (d.Visible) d.Close(); }));
                }
            };
            timer.Start();
            // Blocks until the dialog and any message boxes are closed; the timer is disposed only
            // after that, so it keeps answering while the click runs.
            entry.PerformClick();
            timer.Dispose();
            return shown;
        }

        private static string Add(Form form, string bar, string header, string op, string value)
        {
            MagicQuery q = Field<MagicQuery>(form, bar);
            ToolStripItem entry = Field<ContextMenuStrip>(q, "menu_增加条件").Items.Cast<ToolStripItem>().Single(i => i.Text == "加入[" + header);
            return Choose(entry, op, value);
        }

        /// <summary>A right press on a cell, then the grid's menu entry (the window at a size that shows the rows, as in the main window).</summary>
        private static string RightClick(Form form, string grid, string key, string value, string column, string entry, string op, string newValue)
        {
            form.Size = new System.Drawing.Size(1000, 700);
            Application.DoEvents();
            DataGridView dgv = Field<DataGridView>(form, grid);
            DataGridViewRow row = dgv.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells[key].Value) == value);
            int c = dgv.Columns[column].Index;
            // OnCellMouseDown is protected, so it is invoked by reflection with a right press at
            // 5,5 on the chosen cell; the grid's own handling sees which cell was pressed before
            // its ContextMenuStrip entry is clicked.
            typeof(DataGridView).GetMethod("OnCellMouseDown", All).Invoke(dgv, new object[] { new DataGridViewCellMouseEventArgs(c, row.Index, 5, 5, new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0)) });
            return Choose(dgv.ContextMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == entry), op, newValue);
        }

        /// <summary>
        /// Inserts a goods row with unit 个 and one stock row for it in warehouse 1 at cost 2, and
        /// returns the goods id as text for use as a condition value.
        /// </summary>
        private string Stock(string 品名, decimal 数量)
        {
            int goods = Id("insert into zyh_商品资料 (品名, 单位) values ('" + 品名 + "', '个')");
            Id("insert into NowLib (商品ID, 仓库ID, 批号, 进价, 数量, 入库日期) values (" + goods + ", 1, '', 2, " + 数量 + ", '2020-01-01')");
            return goods.ToString();
        }

        [Fact]
        public void A_right_click_entry_brings_its_operator_to_the_dialog_and_the_bar_keeps_the_one_chosen()
        {
            // Two names start with 右键甲 and one does not, so a 开头 condition on 右键甲 should leave
            // exactly the first two.
            Stock("右键甲一", 1);
            Stock("右键甲二", 2);
            Stock("右键乙", 3);
            using (Query.FrmQ_NowLib frm = new Query.FrmQ_NowLib())
            {
                frm.Show();
                Application.DoEvents();
                // the grid's column carries no value type: the bar reads it as text, so 开头 is offered
                Assert.Equal("开头", RightClick(frm, "dgv_汇总", "商品名称", "右键甲二", "商品名称", "查询[包含开头]", null, "右键甲"));
                Assert.Equal("开头", Field<MagicQuery>(frm, "Query_汇总").Panel_Conds.Controls.Cast<MagicCond>().Single().cb_符号.Text);
                Assert.Equal(new[] { "右键甲一", "右键甲二" }, Col(frm, "dgv_汇总", "商品名称").OrderBy(x => x).ToArray());
            }
        }

        [Fact]
        public void A_summary_condition_on_the_goods_id_names_the_stock_tables_column()
        {
            Stock("汇总甲", 1);
            string 乙 = Stock("汇总乙", 2);
            using (Query.FrmQ_NowLib frm = new Query.FrmQ_NowLib())
            {
                frm.Show();
                Application.DoEvents();
                // The operator is kept as shown and the value is 乙's goods id, so only 汇总乙 remains
                // in the summary grid.
                Assert.Equal("=（等于）", Add(frm, "Query_汇总", "商品ID", null, 乙));
                Assert.Equal(new[] { "汇总乙" }, Col(frm, "dgv_汇总", "商品名称"));
            }
        }

        [Fact]
        public void An_integer_column_from_the_database_takes_the_number_operators()
        {
            int 甲 = Id("insert into 顾客表 (顾客名称) values ('整数甲')");
            int 乙 = Id("insert into 顾客表 (顾客名称) values ('整数乙')");
            foreach (int 顾客ID in new[] { 甲, 乙 })
            {
                // Each slip's number is ZS followed by its customer id, so each customer's grid
                // row can be picked by 单据号.
                Id("insert into 销售票 (顾客ID, 销售方式, 日期, 票号, 销售金额, 欠款额, 票状态) values (" + 顾客ID + ", '销售出库', '2020-05-01', 'ZS" + 顾客ID + "', 10, 10, '票状态已审核')");
            }
            using (Finance.FrmQ_YingShouFu frm = new Finance.FrmQ_YingShouFu())
            {
                frm.Show();
                Application.DoEvents();
                Field<ComboBox>(frm, "cb_应收应付").SelectedIndex = 0;
                // SQLite hands the view's 顾客ID over as Int64
                Assert.Equal(">（大于）", RightClick(frm, "dgv_Main_All", "单据号", "ZS" + 甲, "顾客ID", "查询[>大于]", null, null));
                // With operator and value left as the dialog shows them, only the slip of 乙,
                // inserted after 甲, remains.
                Assert.Equal(new[] { "ZS" + 乙 }, Col(frm, "dgv_Main_All", "单据号"));
            }
        }

        [Fact]
        public void The_bars_of_the_lists_offer_their_grids_columns()
        {
            Id("insert into GoodsType (上级ID, 分类编号, 名称, 序号) values (0, 'QB', '条件栏类', 1)");
            // 网店销售查询's lists take their columns from the query, which opens on today's sales
            int 网店 = Id("insert into 销售票 (顾客ID, 销售方式, 日期, 票号, 销售金额, 票状态) values (1, '销售出库', '" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "', 'WD1', 4, '票状态已审核')");
            // Gives today's slip one detail line for a new goods item with stock, so 网店销售查询 has a
            // slip and a detail to show.
            Id("insert into Soldalix_Out (销售票ID, 商品ID, 序号, 数量, 卖价, 销售金额) values (" + 网店 + ", " + Stock("条件栏品", 1) + ", 1, 1, 4, 4)");
            // Each entry pairs a screen factory with the field name of one of its bars and a
            // header that bar's menu must offer.
            Tuple<Func<Form>, string, string>[] bars =
            {
                Tuple.Create<Func<Form>, string, string>(() => new Query.FrmQ_采购订单查询(), "Query_采购单", "供应商"),
                Tuple.Create<Func<Form>, string, string>(() => new Query.FrmQ_采购订单查询(), "Query_采购明细", "品名"),
                Tuple.Create<Func<Form>, string, string>(() => new Query.FrmQ_网店销售查询(), "Query_销售单", "顾客名称"),
                Tuple.Create<Func<Form>, string, string>(() => new Query.FrmQ_网店销售查询(), "Query_销售明细", "品名"),
                Tuple.Create<Func<Form>, string, string>(() => new Query.Frm_近效期商品查询(), "Query_近效期商品", "批号"),
                Tuple.Create<Func<Form>, string, string>(() => new Query.Frm_近效期商品查询(), "Query_订单", "票号"),
                Tuple.Create<Func<Form>, string, string>(() => new ItemsSetting.Frm_Goods(), "Query_商品", "品名"),
                Tuple.Create<Func<Form>, string, string>(() => new ItemsSetting.Frm_Customer(), "Query_销售单", "顾客名称"),
                Tuple.Create<Func<Form>, string, string>(() => new Finance.Frm_FinanceRecord(), "Query_资产查询", "备注"),
                Tuple.Create<Func<Form>, string, string>(() => new Finance.Frm_FinanceRecord(), "Query_经营查询", "备注"),
            };
            foreach (Tuple<Func<Form>, string, string> bar in bars)
            {
                using (Form frm = bar.Item1())
                {
                    frm.Show();
                    Application.DoEvents();
                    Assert.Contains("加入[" + bar.Item3, Entries(frm, bar.Item2));
                }
            }
            // 应收应付 takes its columns from the query: the menu follows each fill and lists a column once
            using (Finance.FrmQ_YingShouFu frm = new Finance.FrmQ_YingShouFu())
            {
                frm.Show();
                Application.DoEvents();
                // Switching 0, 1, then back to 0 refills the grid three times; Assert.Single then
                // requires the 单据号 entry to appear exactly once.
                foreach (int i in new[] { 0, 1, 0 })
                {
                    Field<ComboBox>(frm, "cb_应收应付").SelectedIndex = i;
                }
                Assert.Single(Entries(frm, "MagicQuery"), "加入[单据号");
            }
        }

        [Fact]
        public void The_condition_dialog_of_a_date_column_takes_a_date_written_with_dashes()
        {
            using (Frm_添加条件 d = new Frm_添加条件 { DataType = typeof(DateTime), format = "" })
            {
                d.cb_符号.SelectedIndex = 0;
                // the dialog gets the date and OK; a message box it raises is answered, then the dialog is closed
                using (new Answer(form =>
                {
                    if (form != d) return false;
                    d.txt_条件值.Text = "2026-12-17";
                    Field<Button>(d, "btn_Ok").PerformClick();
                    return true;
                }))
                {
                    // ShowDialog returning OK shows the dashed date got through the OK handler.
                    Assert.Equal(DialogResult.OK, d.ShowDialog());
                }
            }
        }
    }
}
