/*
 * Tests supplier stock transfers by seeding warehouses, goods and lots in the SQLite database with
 * plain SQL, then driving the transfer list and slip editor through their private handlers via
 * reflection. Modal windows those handlers open are answered by Answering's timer, which records
 * message-box texts, picks rows in the warehouse and goods pickers and closes anything else. Each
 * test checks the outcome through NowLib quantity sums and the piao_To slip row. The constructor
 * sets the global database and costing settings before connecting, for every test.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Common;
using DevComponents.DotNetBar;
using Frame;
using Frame.Database;
using Parameters;
using Stock;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Stock supplier transfers on the local SQLite database: the list and the transfer slip editor are
    /// driven through their own handlers; the warehouse and goods pickers and message boxes are answered by a timer.
    /// </summary>
    [Collection("global_Set")]
    public class StockTransferTests : IClassFixture<HisDbFolder>
    {
        private readonly DBConnect _db;
        /// <summary>
        /// Source and target warehouse IDs, looked up by name or inserted, so repeated runs against
        /// the same database reuse the same two rows.
        /// </summary>
        private readonly int _从仓库ID, _到仓库ID;

        public StockTransferTests(HisDbFolder folder)
        {
            global_Set.isAccessDatabase = true;
            global_Set.str_单机数据库类型 = "SQLite";
            _db = folder.Connect();
            // With negative stock disallowed, the over-stock test expects approval to be refused
            // rather than to drive the lot below zero.
            global_Set.Allow产生负库存 = false;
            // what the program runs with once its settings are loaded (global_Set.LoadAll_ServerSetting)
            global_Set.str_成本核算 = Type_成本核算.移动加权平均法.ToString();
            _从仓库ID = Id("Lib", "仓库ID", "仓库名称", "调出仓", "insert into Lib (仓库名称) values ('调出仓')");
            _到仓库ID = Id("Lib", "仓库ID", "仓库名称", "调入仓", "insert into Lib (仓库名称) values ('调入仓')");
        }

        private int Id(string table, string key, string column, string value, string insert)
        {
            // A result of 0 is taken as "no such row", and the insert's new key comes back through
            // the ref argument of ExecuteSQL.
            int id = _db.GetIntValue("select " + key + " from " + table + " where " + column + "='" + value + "'");
            if (id == 0)
                Assert.True(_db.ExecuteSQL(insert, ref id), _db.sErrMsg);
            return id;
        }

        /// <summary>Goods with one lot (lot, quantity, cost) of supplier 7 in the source warehouse.</summary>
        private int Goods(string 拼音码, string 批号, decimal 数量, decimal 进价)
        {
            // Goods are matched by 拼音码; every call still adds a fresh NowLib lot. For example,
            // Goods("T32A", "P1", 5, 2) adds 5 units at cost 2 and raises 库存总金额 by 10.
            int id = Id("zyh_商品资料", "商品ID", "拼音码", 拼音码,
                "insert into zyh_商品资料 (拼音码, 品名, 单位, 零售价, 默认进价) values ('" + 拼音码 + "', '品" + 拼音码 + "', '个', 10, " + 进价 + ")");
            Assert.True(_db.ExecuteSQL("insert into NowLib (商品ID, 仓库ID, 批号, 进价, 数量, 入库日期, 供应商ID) values (" + id + ", " + _从仓库ID
                + ", '" + 批号 + "', " + 进价 + ", " + 数量 + ", '2020-01-01', 7)"), _db.sErrMsg);
            // The goods' stock value, as an inbound slip adds it under 移动加权平均法 (成本核算.ComputeAndRefresh_成本核算).
            Assert.True(_db.ExecuteSQL("update zyh_商品资料 set 库存总金额 = 库存总金额 + " + 数量 * 进价 + " where 商品ID=" + id), _db.sErrMsg);
            return id;
        }

        private decimal Stock(int 商品ID, int 仓库ID, string cond = "")
        {
            // Sums every lot of the goods in the warehouse, giving 0 when there are none; cond is
            // appended as is, so it must begin with " and".
            return _db.GetDecimalValue("select ifnull(sum(数量),0) from NowLib where 商品ID=" + 商品ID + " and 仓库ID=" + 仓库ID + cond);
        }

        #region helpers
        private static T Field<T>(object form, string name)
        {
            // Walks up the base types because a field declared on a base form is not returned by
            // GetField on the derived type.
            for (Type t = form.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null)
                    return (T)f.GetValue(form);
            }
            throw new MissingFieldException(form.GetType().Name, name);
        }

        private static void Call(object form, string method)
        {
            // Passes the form as sender, so it only fits handlers with an (object, EventArgs)
            // signature; an unknown name leaves GetMethod null and the call throws.
            form.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { form, EventArgs.Empty });
        }

        /// <summary>Runs a handler while a timer answers its modal windows: message boxes with OK (texts returned),
        /// the warehouse picker with the next warehouse of 仓库s, the goods picker with goods 拼音码.</summary>
        private static List<string> Answering(Action act, string 拼音码 = null, params int[] 仓库s)
        {
            List<string> msgs = new List<string>();
            // Warehouse IDs are handed out in order, one per warehouse picker, so a new slip gets
            // the source first and the target second.
            Queue<int> libs = new Queue<int>(仓库s);
            // Keeps one form from being answered again on later ticks while its deferred answer is
            // still pending.
            HashSet<Form> seen = new HashSet<Form>();
            // The ticks must fire while act blocks inside a modal dialog, so the timer depends on
            // that dialog's message loop to run.
            using (Timer timer = new Timer { Interval = 30 })
            {
                timer.Tick += (s, e) =>
                {
                    // Snapshots the open forms before answering, since answering closes them and
                    // changes OpenForms.
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && seen.Add(f)).ToArray())
                    {
                        // Any form carrying a msgbox_text field is treated as a message box, and
                        // its text is kept for assertion messages.
                        FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                        if (text != null)
                            msgs.Add((string)text.GetValue(form));
                        // The answer is posted to run after the tick instead of changing the form
                        // inside it.
                        form.BeginInvoke((Action)(() =>
                        {
                            DataGridView dgv = form is FrmD_选择仓库 ? Field<DataGridView>(form, "dgv_仓库") : form is FrmD_SelectGoodsX ? Field<DataGridView>(form, "dgv_Goods") : null;
                            if (form is FrmD_SelectGoodsX)
                            {
                                // Switches the goods picker to search by code and types the code
                                // before its grid is searched for the row.
                                Field<RadioButton>(form, "rb_按编码").Checked = true;
                                Field<Control>(form, "txt_编码").Text = 拼音码;
                            }
                            string column = form is FrmD_选择仓库 ? "仓库ID" : "拼音码";
                            // Dequeue runs for every warehouse picker and throws if more pickers
                            // appear than IDs were given.
                            object value = form is FrmD_选择仓库 ? (object)libs.Dequeue() : 拼音码;
                            DataGridViewRow row = dgv == null ? null : dgv.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => Convert.ToString(r.Cells[column].Value) == Convert.ToString(value));
                            if (row != null)
                                dgv.CurrentCell = row.Cells[column];
                            // A form with no grid, such as a message box, is accepted; a picker
                            // without a matching row keeps None and is closed below.
                            if (dgv == null || row != null)
                                form.DialogResult = DialogResult.OK;
                            // The picker's own OK handler runs so it takes the selected row as its
                            // result.
                            if (form is FrmD_选择仓库 && row != null)
                                Call(form, "btn_Ok_Click");
                            if (form is FrmD_SelectGoodsX && row != null)
                                Call(form, "btn_Ok_Click");
                            if (form.DialogResult == DialogResult.None)
                                form.Close();
                        }));
                    }
                };
                timer.Start();
                // act runs synchronously; the timer is disposed once the handler and every dialog
                // it opened have returned.
                act();
            }
            return msgs;
        }

        /// <summary>Adds a line through the goods picker and types its quantity.</summary>
        private static void Line(Frm_ToLib_Edit edit, string 拼音码, decimal 数量)
        {
            DataGridView dgv = Field<DataGridView>(edit, "dgv_Main");
            int n = dgv.Rows.Count;
            List<string> msgs = Answering(() => Call(edit, "btn_选择商品_Click"), 拼音码);
            // The picker must add exactly one row; on failure the collected message texts explain
            // why.
            Assert.True(dgv.Rows.Count == n + 1, string.Join("|", msgs));
            // Commits any pending cell edit before the quantity is written straight into the cell.
            dgv.EndEdit();
            dgv.Rows[n].Cells["数量"].Value = 数量;
            // Writing Value does not raise CellEndEdit, so the handler is invoked by hand to make
            // the editor recompute the line and the totals.
            edit.GetType().GetMethod("dgv_Main_CellEndEdit", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(edit, new object[] { dgv, new DataGridViewCellEventArgs(dgv.Columns["数量"].Index, n) });
        }
        #endregion

        [Fact]
        public void a_transfer_slip_with_two_lines_is_entered_saved_and_approved_from_the_list()
        {
            // a has 5 units in lot P1 at cost 2 and b has 10 units at cost 3, both in the source
            // warehouse.
            int a = Goods("T32A", "P1", 5m, 2m), b = Goods("T32B", "", 10m, 3m);
            using (Frm_ToLib list = new Frm_ToLib())
            {
                list.Show();
                List<string> msgs = Answering(() => Call(list, "btn_新票_Click"), null, _从仓库ID, _到仓库ID);
                Frm_ToLib_Edit edit = Field<Frm_ToLib_Edit>(list, "_FrmToLibEdit");
                Assert.True(edit != null, string.Join("|", msgs));
                Line(edit, "T32A", 4m);
                Line(edit, "T32B", 3m);
                // 4 × 2 + 3 × 3 = 17, shown with two decimals.
                Assert.Equal("17.00", Field<Control>(edit, "txt_调库金额").Text);
                msgs = Answering(() => Call(edit, "btn_审核_Click"));
                // A successful approval closes and disposes the editor.
                Assert.True(edit.IsDisposed, string.Join("|", msgs));

                // The slip just approved is the one with the highest 调库票ID.
                o_Piao_To piao = biz_Piao_To.Query_osByCond("where 调库票ID=(select max(调库票ID) from piao_To)").objs[0];
                Assert.Equal("审核", piao.票状态);
                Assert.Equal(2, piao.品种数);
                Assert.Equal(17m, piao.调库金额);
                Assert.Equal(2, _db.GetIntValue("select count(*) from Soldalix_To where 调库票ID=" + piao.调库票ID));
                // The lot leaves the source warehouse and comes into the target with its lot number and supplier.
                Assert.Equal(1m, Stock(a, _从仓库ID));
                Assert.Equal(4m, Stock(a, _到仓库ID, " and 批号='P1' and 供应商ID=7"));
                // 10 − 3 leaves 7.
                Assert.Equal(7m, Stock(b, _从仓库ID));
                Assert.Equal(3m, Stock(b, _到仓库ID));
                Assert.Contains(Field<ListView>(list, "lstv_已调库").Items.Cast<ListViewItem>(), i => ((o_Piao_To)i.Tag).调库票ID == piao.调库票ID);
            }
        }

        [Fact]
        public void A_transfer_over_the_source_stock_is_refused_and_moves_nothing()
        {
            // Only 4 units are in stock, so the line of 5 below cannot be taken.
            int c = Goods("T32C", "", 4m, 2m);
            using (Frm_ToLib_Edit edit = new Frm_ToLib_Edit())
            {
                // Opens the editor directly, setting both warehouses without going through the
                // pickers.
                edit._oLibFrom = biz_Lib.Query_oByID(_从仓库ID.ToString());
                edit._oLibTo = biz_Lib.Query_oByID(_到仓库ID.ToString());
                edit.Show();
                Line(edit, "T32C", 5m);
                List<string> msgs = Answering(() => Call(edit, "btn_审核_Click"));
                // The refusal leaves the editor open, while the slip remains stored as 未审核.
                Assert.False(edit.IsDisposed);
                Assert.Contains(msgs, m => m.Contains("库存不足以扣减"));
                Assert.Equal("未审核", biz_Piao_To.Query_oByID(edit._PiaoToID).票状态);
                Assert.Equal(4m, Stock(c, _从仓库ID));
                // Neither warehouse changes on refusal.
                Assert.Equal(0m, Stock(c, _到仓库ID));
            }
        }

        [Fact]
        public void A_slip_whose_save_the_database_refused_is_saved_anew_on_the_next_try()
        {
            int d = Goods("T32D", "", 4m, 2m);
            using (Frm_ToLib_Edit edit = new Frm_ToLib_Edit())
            {
                edit._oLibFrom = biz_Lib.Query_oByID(_从仓库ID.ToString());
                edit._oLibTo = biz_Lib.Query_oByID(_到仓库ID.ToString());
                edit.Show();
                Line(edit, "T32D", 3m);
                // The slip row is written, its line refused: all of it rolls back, the slip's new ID too.
                Assert.True(_db.ExecuteSQL("create trigger t_refuse before insert on Soldalix_To begin select raise(abort, 'refused'); end"), _db.sErrMsg);
                // The trigger is dropped in finally, so a throwing handler cannot leave it to
                // break later tests.
                try { Answering(() => Call(edit, "btn_审核_Click")); }
                finally { _db.ExecuteSQL("drop trigger t_refuse"); }
                // The second approval must save the slip as new, since the earlier ID was rolled
                // back.
                List<string> msgs = Answering(() => Call(edit, "btn_审核_Click"));
                Assert.True(edit.IsDisposed, string.Join("|", msgs));
                // 4 − 3 leaves 1 in the source, with 3 moved into the target.
                Assert.Equal(1m, Stock(d, _从仓库ID));
                Assert.Equal(3m, Stock(d, _到仓库ID));
            }
        }
    }
}
