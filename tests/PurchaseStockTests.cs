/*
 * Drives the stock screens end to end on the SQLite database. Each test opens a real form and runs
 * its private handlers by reflection. Answering's timer answers the modal windows those handlers
 * open while the handler blocks. The helpers seed rows only when they are missing, add goods with
 * lots, sum stock, type into grid cells as a user would and write a minimal .xlsx for the import
 * screens. The checks then read the database directly: lot quantities, serial-number rows and
 * their warehouses, saved 拼音码 and stocktake bill totals. The constructor fixes the globals every
 * test relies on: no negative stock, moving weighted average costing, expiry dates off.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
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
    /// On the local SQLite database: opening stock typed in, the supplier box's Enter, serial numbers
    /// following their goods, split with a chosen lot, slip lines and new goods from a workbook, stocktake slips.
    /// The screens run through their own handlers; their dialogs are answered by a timer as a user would.
    /// </summary>
    [Collection("global_Set")]
    public class PurchaseStockTests : IClassFixture<HisDbFolder>
    {
        private readonly DBConnect _db;
        /// <summary>
        /// The two warehouses, found or created by the constructor; serials move from the first to
        /// the second.
        /// </summary>
        private readonly int _仓库ID, _仓库2ID;

        public PurchaseStockTests(HisDbFolder folder)
        {
            global_Set.isAccessDatabase = true;
            global_Set.str_单机数据库类型 = "SQLite";
            _db = folder.Connect();
            global_Set.Allow产生负库存 = false;
            global_Set.str_成本核算 = Type_成本核算.移动加权平均法.ToString();
            // the program's default
            global_Set.Is_启用有效期 = false;
            // Mono's open-file dialog starts in the desktop folder and stops with a box where a new machine has none
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Desktop));
            _仓库ID = Id("Lib", "仓库ID", "仓库名称", "一仓", "insert into Lib (仓库名称) values ('一仓')");
            _仓库2ID = Id("Lib", "仓库ID", "仓库名称", "二仓", "insert into Lib (仓库名称) values ('二仓')");
            // The supplier with code YGYS is the one the supplier box's Enter finds in several
            // tests.
            Id("供应商资料", "供应商ID", "拼音码", "YGYS", "insert into 供应商资料 (名称, 拼音码) values ('乙供应商', 'YGYS')");
        }

        #region helpers
        /// <summary>
        /// Returns the key of the row whose column equals value, inserting the row first when the
        /// lookup gives 0, so the constructor can run before each test on the same database without
        /// adding duplicates.
        /// </summary>
        private int Id(string table, string key, string column, string value, string insert)
        {
            int id = _db.GetIntValue("select " + key + " from " + table + " where " + column + "='" + value + "'");
            if (id == 0)
                Assert.True(_db.ExecuteSQL(insert, ref id), _db.sErrMsg);
            return id;
        }

        /// <summary>Goods (code, cost, serials kept or not, 商家编码 = 条码 = code) with a stock row per lot given (lot, quantity).</summary>
        private int Goods(string 拼音码, decimal 进价, int 启用序列号, params object[] 批次)
        {
            // Retail price is twice the cost, e.g. 3 → 6; goods already present under the code are
            // reused, but the lots below are inserted on every call.
            int id = Id("zyh_商品资料", "商品ID", "拼音码", 拼音码, "insert into zyh_商品资料 (拼音码, 品名, 单位, 默认进价, 零售价, 启用序列号, 商家编码, 条码) values ('"
                + 拼音码 + "', '品" + 拼音码 + "', '个', " + 进价 + ", " + 进价 * 2 + ", " + 启用序列号 + ", '" + 拼音码 + "', '" + 拼音码 + "')");
            // 批次 is read in pairs, lot then quantity: ("L1", 5m, "L2", 3m) gives two rows of 5 and
            // 3 in the first warehouse, each at the goods' cost and 平均进价.
            for (int i = 0; i < 批次.Length; i += 2)
                Assert.True(_db.ExecuteSQL("insert into NowLib (商品ID, 仓库ID, 批号, 进价, 数量, 入库日期, 平均进价) values (" + id + ", " + _仓库ID + ", '"
                    + 批次[i] + "', " + 进价 + ", " + 批次[i + 1] + ", '2020-01-01', " + 进价 + ")"), _db.sErrMsg);
            return id;
        }

        private decimal Stock(int 商品ID, string cond = "")
        {
            // ifnull turns the sum over no rows into 0; cond is appended as it is, so it must
            // begin with " and ".
            return _db.GetDecimalValue("select ifnull(sum(数量),0) from NowLib where 商品ID=" + 商品ID + cond);
        }

        private static T Field<T>(object form, string name)
        {
            // Unlike the field reader in PickerTests, this one also searches base types, and
            // throws MissingFieldException naming the type and field when none of them has it.
            for (Type t = form.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null)
                    return (T)f.GetValue(form);
            }
            throw new MissingFieldException(form.GetType().Name, name);
        }

        private static object Call(object form, string method, params object[] args)
        {
            MethodInfo m = form.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            // A handler taking (sender, EventArgs) can be called with no args: the form itself and
            // EventArgs.Empty are passed; given args, or a method with no parameters, get args as
            // they are.
            return m.Invoke(form, args.Length > 0 || m.GetParameters().Length == 0 ? args : new object[] { form, EventArgs.Empty });
        }

        /// <summary>A button pressed as the user presses it (its DialogResult closes a dialog).</summary>
        private static bool Press(Form f, string button)
        {
            // Returns true so it can end an answer callback.
            Field<Button>(f, button).PerformClick();
            return true;
        }

        /// <summary>Types into a grid cell as the user does: enters the cell, types, leaves the editor.</summary>
        private static void Type(DataGridView dgv, int row, string column, string text)
        {
            dgv.CurrentCell = dgv.Rows[row].Cells[column];
            // The editor's text is set and the cell marked dirty, so EndEdit commits the value
            // through the grid's own events as typing would; Events then lets the handlers that
            // follow the edit run.
            dgv.BeginEdit(true);
            dgv.EditingControl.Text = text;
            dgv.NotifyCurrentCellDirty(true);
            dgv.EndEdit();
            Events();
        }

        private static void Events()
        {
            // Five rounds of DoEvents let posted messages, and the work they post in turn, run.
            for (int i = 0; i < 5; i++)
                Application.DoEvents();
        }

        /// <summary>Runs the action while a timer answers each new modal window: message boxes with OK/Yes (their texts
        /// returned), the others by the callback (closed when it does not answer).</summary>
        private static List<string> Answering(Action act, Func<Form, bool> answer = null)
        {
            List<string> msgs = new List<string>();
            // Counts the ticks on which each modal form has been seen, so each is answered only
            // once.
            Dictionary<Form, int> seen = new Dictionary<Form, int>();
            // A Windows Forms timer ticks on the UI thread, including inside the message loop of a
            // modal ShowDialog, which is how it reaches windows that act opens.
            using (Timer timer = new Timer { Interval = 30 })
            {
                timer.Tick += (s, e) =>
                {
                    // a window is answered on the tick after it is first seen, once it has shown itself
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToArray())
                    {
                        int ticks;
                        seen.TryGetValue(form, out ticks);
                        seen[form] = ++ticks;
                        // On its first sighting a form may not have finished showing, so it is
                        // answered on the second tick, about 30 ms later; later ticks skip it.
                        if (ticks != 2)
                            continue;
                        // A form with a private msgbox_text field is taken as the program's
                        // message box: its text is recorded and it is closed with Yes for Yes/No
                        // boxes, otherwise OK.
                        FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                        if (text != null)
                        {
                            msgs.Add((string)text.GetValue(form));
                            // The buttons value comes from the first private field of type
                            // MessageBoxButtons.
                            MessageBoxButtons b = (MessageBoxButtons)form.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).First(f => f.FieldType == typeof(MessageBoxButtons)).GetValue(form);
                            form.DialogResult = b == MessageBoxButtons.YesNo || b == MessageBoxButtons.YesNoCancel ? DialogResult.Yes : DialogResult.OK;
                            continue;
                        }
                        // Other windows are answered through BeginInvoke, so the callback runs
                        // after the tick and can open and answer nested dialogs of its own.
                        form.BeginInvoke((Action)(() =>
                        {
                            if (form.IsDisposed)
                                return;
                            bool answered = false;
                            // An exception from the callback goes into the returned messages
                            // rather than being thrown, so an assertion can show it.
                            try { answered = answer != null && answer(form); }
                            catch (Exception ex) { msgs.Add(ex.ToString()); }
                            // A window the callback declines, or leaves without a DialogResult, is
                            // closed so act can return.
                            if (!answered || form.DialogResult == DialogResult.None)
                                form.Close();
                        }));
                    }
                };
                timer.Start();
                // act runs on this thread while the timer answers its dialogs; Events then drains
                // what is left before the timer is disposed.
                act();
                Events();
            }
            return msgs;
        }

        /// <summary>The goods picker: types the code, takes the first goods.</summary>
        private static bool PickGoods(Form f, string 拼音码)
        {
            // Returns false for any other window, which Answering then closes.
            if (!(f is FrmD_SelectGoodsX))
                return false;
            Field<RadioButton>(f, "rb_按编码").Checked = true;
            // the box may open with the last code typed: it is cleared first, as the user does
            Field<Control>(f, "txt_编码").Text = "";
            Field<Control>(f, "txt_编码").Text = 拼音码;
            DataGridView dgv = Field<DataGridView>(f, "dgv_Goods");
            // The first goods row is made current; btn_Ok_Click takes that row.
            dgv.CurrentCell = dgv.Rows[0].Cells["品名"];
            Call(f, "btn_Ok_Click");
            return true;
        }

        /// <summary>Mono's open-file dialog: the path typed into its file-name box, then Open.</summary>
        private static bool OpenFile(Form f, string path)
        {
            // Recognised by a type name containing DialogForm; any other window returns false.
            if (!f.GetType().FullName.Contains("DialogForm"))
                return false;
            List<Control> all = new List<Control>();
            Action<Control> walk = null;
            walk = c => { foreach (Control k in c.Controls) { all.Add(k); walk(k); } };
            walk(f);
            // The file-name box is the first visible combo box that can be typed into; the Open
            // button's text is compared with the & mnemonic removed.
            all.OfType<ComboBox>().First(c => c.DropDownStyle != ComboBoxStyle.DropDownList && c.Visible).Text = path;
            all.OfType<Button>().First(b => b.Text.Replace("&", "") == "Open").PerformClick();
            return true;
        }

        /// <summary>A workbook as the import screens take it: a title row, the column names, then the lines.</summary>
        private static string Workbook(string[] header, params object[][] rows)
        {
            // A string becomes an inline-string cell and anything else a value cell; the column
            // letter is 'A' + c, so cell(3, 2, "x") writes C3.
            Func<int, int, object, string> cell = (r, c, v) => v is string
                ? "<c r=\"" + (char)('A' + c) + r + "\" t=\"inlineStr\"><is><t>" + v + "</t></is></c>"
                : "<c r=\"" + (char)('A' + c) + r + "\"><v>" + v + "</v></c>";
            // Row 1 holds the title 导入 and row 2 the column names, so the lines start on row 3.
            List<object[]> all = new List<object[]> { new object[] { "导入" }, header };
            all.AddRange(rows);
            // A unique temp name for each workbook; the tests delete it when they end.
            string file = Path.Combine(Path.GetTempPath(), "wb_" + Guid.NewGuid().ToString("N") + ".xlsx");
            using (ZipArchive zip = ZipFile.Open(file, ZipArchiveMode.Create))
            {
                Action<string, string> put = (name, xml) => { using (StreamWriter w = new StreamWriter(zip.CreateEntry(name).Open())) w.Write(xml); };
                // The workbook names Sheet1 and, through rId1 in the relationships part, points it
                // at worksheets/sheet1.xml.
                put("xl/workbook.xml", "<workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\"><sheets><sheet name=\"Sheet1\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>");
                put("xl/_rels/workbook.xml.rels", "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>");
                put("xl/worksheets/sheet1.xml", "<worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>"
                    + string.Concat(all.Select((r, i) => "<row r=\"" + (i + 1) + "\">" + string.Concat(r.Select((v, j) => cell(i + 1, j, v))) + "</row>")) + "</sheetData></worksheet>");
            }
            return file;
        }
        #endregion

        [Fact]
        public void a_code_typed_in_the_new_rows_品名_puts_the_goods_on_the_opening_stock_slip()
        {
            int g = Goods("Q18A", 3m, 0);
            using (Frm_InLib_INI_B frm = new Frm_InLib_INI_B())
            {
                frm.Show();
                Events();
                DataGridView dgv = Field<DataGridView>(frm, "dgv_Main");
                // Typing the code into the empty new row's 品名 opens the goods picker; PickGoods
                // chooses Q18A, so the row gets that goods' id.
                List<string> msgs = Answering(() => Type(dgv, dgv.Rows.Count - 1, "品名", "Q18A"), f => PickGoods(f, "Q18A"));
                // The collected dialog texts are the failure message, so a refusal shows why.
                Assert.True(dgv.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow) == 1, string.Join("|", msgs));
                Assert.Equal(g, Convert.ToInt32(dgv.Rows[0].Cells["商品ID"].Value));
                Type(dgv, 0, "数量", "6");
                // The goods start with no lot, so auditing the slip with quantity 6 leaves exactly
                // 6 in stock.
                msgs = Answering(() => Call(frm, "btn_审核入库_Click"));
                Assert.True(Stock(g) == 6m, string.Join("|", msgs));
            }
        }

        [Fact]
        public void Enter_in_the_supplier_code_box_opens_the_supplier_picker()
        {
            using (Frm_InLib_Edit edit = new Frm_InLib_Edit())
            {
                edit.Show();
                Field<Control>(edit, "txt_供应商IME").Text = "YGYS";
                // The handler gets the edit form as sender and an Enter key; the picker's OK puts
                // YGYS's name, 乙供应商, into txt_供应商.
                List<string> msgs = Answering(() => Call(edit, "txt_供应商IME_KeyDown", edit, new KeyEventArgs(Keys.Enter)),
                    f => f is FrmD_ChooseSupplier && (Press(f, "btn_Ok")));
                Assert.True(Field<Control>(edit, "txt_供应商").Text == "乙供应商", string.Join("|", msgs));
            }
        }

        [Fact]
        public void Serials_bought_moved_and_sold_follow_their_goods_and_each_picker_lists_what_is_in_stock()
        {
            // 启用序列号 = 1 keeps the goods by serial number; no lots are added, so its stock starts
            // at 0.
            int g = Goods("SN18", 100m, 1);
            // bought: two serials typed into the line, the quantity follows them
            using (Frm_InLib_Edit edit = new Frm_InLib_Edit { _PiaoType = "采购入库" })
            {
                edit.Show();
                Field<Control>(edit, "txt_供应商IME").Text = "YGYS";
                Answering(() => Call(edit, "txt_供应商IME_KeyDown", edit, new KeyEventArgs(Keys.Enter)), f => f is FrmD_ChooseSupplier && Press(f, "btn_Ok"));
                Answering(() => Call(edit, "btn_选择商品_Click"), f => PickGoods(f, "SN18"));
                // Each serial is typed and added singly in the serial dialog before OK, two in
                // all.
                Answering(() => Call(edit, "ToolStripMenuItem_序列号_Click"), f =>
                {
                    foreach (string sn in new[] { "S18-1", "S18-2" })
                    {
                        Field<Control>(f, "txt_单个序列号").Text = sn;
                        Call(f, "btn_单个添加_Click");
                    }
                    return Press(f, "btn_Ok");
                });
                // The payment dialog opened by the audit is confirmed with OK.
                List<string> msgs = Answering(() => Call(edit, "btn_审核入库_Click"), f => f is Finance.FrmD_公共付款对话框 && Press(f, "btn_Ok"));
                // On failure the message also lists the 入库帐 quantities with their serials and the
                // bill states.
                Assert.True(Stock(g, " and 仓库ID=" + _仓库ID) == 2m, string.Join("|", msgs) + _db.GetStringValue("select group_concat(数量 || '/' || 序列号) from YS_入库帐") + _db.GetStringValue("select group_concat(票状态) from t_Piao_In"));
            }
            // Both serials are recorded 在库 in the first warehouse.
            Assert.Equal(2, _db.GetIntValue("select count(*) from 商品序列号表 where 商品ID=" + g + " and 仓库ID=" + _仓库ID + " and 状态='在库'"));

            // moved: the transfer's picker lists both, one goes to the other warehouse
            using (Frm_ToLib_Edit edit = new Frm_ToLib_Edit())
            {
                // Source and target warehouses are set before Show.
                edit._oLibFrom = biz_Lib.Query_oByID(_仓库ID.ToString());
                edit._oLibTo = biz_Lib.Query_oByID(_仓库2ID.ToString());
                edit.Show();
                List<string> picked = Answering(() => Call(edit, "btn_选择商品_Click"), f => PickGoods(f, "SN18"));
                string listed = "";
                picked.AddRange(Answering(() => Call(edit, "ToolStripMenuItem_序列号_Click"), f =>
                {
                    DataGridView dgv = Field<DataGridView>(f, "dgv_Main");
                    listed = string.Join(",", dgv.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["序列号"].Value).OrderBy(v => v));
                    // Only S18-1 is ticked, so one serial moves.
                    dgv.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["序列号"].Value == "S18-1").Cells["选中"].Value = 1;
                    return Press(f, "btn_Ok");
                }));
                Assert.True(listed == "S18-1,S18-2", string.Join("|", picked) + " rows " + Field<DataGridView>(edit, "dgv_Main").Rows.Count);
                List<string> msgs = Answering(() => Call(edit, "btn_审核_Click"));
                // The transfer form being disposed shows its audit went through.
                Assert.True(edit.IsDisposed, string.Join("|", msgs));
            }
            Assert.Equal(_仓库2ID, _db.GetIntValue("select 仓库ID from 商品序列号表 where 序列号='S18-1'"));

            // sold: the sales picker finds the other serial's batch; the sale takes it out at the prefilled amount
            using (Frm_OutLib_Edit edit = new Frm_OutLib_Edit())
            {
                edit.Show();
                // The lowest-id customer is set through the private Set_顾客, and the warehouse to
                // the first one, where S18-2 remains.
                Call(edit, "Set_顾客", biz_Customer.Query_oByID(_db.GetIntValue("select min(顾客ID) from 顾客表").ToString()));
                ((ComboBox)Field<Control>(edit, "cb_仓库")).SelectedValue = _仓库ID;
                int batches = -1;
                Answering(() => Call(edit, "btn_用序列号选商品_Click"), f =>
                {
                    Field<Control>(f, "txt_序列号").Text = "S18-2";
                    // The batch count is read between the two Enters; after the second, S18-2 is
                    // on the sale's first line.
                    Call(f, "txt_序列号_KeyDown", f, new KeyEventArgs(Keys.Enter));
                    batches = Field<DataGridView>(f, "dgv_库存信息").Rows.Count;
                    Call(f, "txt_序列号_KeyDown", f, new KeyEventArgs(Keys.Enter));
                    f.Close();
                    return true;
                });
                Assert.Equal(1, batches);
                Assert.Equal("S18-2", Field<DataGridView>(edit, "dgv_Main").Rows[0].Cells["序列号"].Value);
                List<string> msgs = Answering(() => Call(edit, "btn_销售收款_Click"), f => f is Finance.FrmD_销售_Pay && Press(f, "btn_Ok"));
                // After the sale, no 商品序列号表 row for S18-2 is left.
                Assert.True(_db.GetIntValue("select count(*) from 商品序列号表 where 序列号='S18-2'") == 0, string.Join("|", msgs));
            }
        }

        [Fact]
        public void a_split_with_指定批次_changes_only_the_lot_picked()
        {
            // Lots L1 of 5 and L2 of 3, both at cost 24.
            int g = Goods("CF18", 24m, 0, "L1", 5m, "L2", 3m);
            // Adds 瓶 to the custom units so the lower unit's combo box can select it.
            _db.ExecuteSQL("insert into doc_small_items (小资料类型, 名称) values ('单位自定义', '瓶')");
            using (FrmD_拆分 f = new FrmD_拆分 { _oGoods_当前商品 = biz_Goods.Query_oByID(g.ToString()) })
            {
                f.Show();
                Events();
                // Splits 2 of the goods at 12 each into 瓶; with 指定批次 ticked, OK opens a lot
                // picker.
                Field<Control>(f, "txt_拆分数量").Text = "2";
                Field<Control>(f, "txt_拆分比例").Text = "12";
                Field<ComboBox>(f, "cb_单位_下级商品").SelectedItem = "瓶";
                Field<CheckBox>(f, "chk_指定批次").Checked = true;
                string lots = "";
                List<string> msgs = Answering(() => Call(f, "btn_Ok_Click"), p =>
                {
                    DataGridView dgv = Field<DataGridView>(p, "dgv_NowLib");
                    lots = string.Join(",", dgv.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["批号"].Value));
                    // With L2 chosen, the 2 come out of L2 (3 − 2 = 1) and L1 stays at 5.
                    dgv.CurrentCell = dgv.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["批号"].Value == "L2").Cells["数量"];
                    return Press(p, "btn_Ok");
                });
                Assert.True(lots == "L1,L2", string.Join("|", msgs));
            }
            Assert.Equal(5m, Stock(g, " and 批号='L1'"));
            Assert.Equal(1m, Stock(g, " and 批号='L2'"));
        }

        [Fact]
        public void a_workbooks_two_lines_land_in_the_sales_slip()
        {
            // One lot of 10 with an empty 批号 for each goods.
            Goods("XL18A", 4m, 0, "", 10m);
            Goods("XL18B", 5m, 0, "", 10m);
            // Both code columns carry the goods' code; the lines give quantity 2 at 9 and quantity
            // 3 at 11.
            string file = Workbook(new[] { "商家编码", "条码", "数量", "单价" }, new object[] { "XL18A", "XL18A", 2, 9 }, new object[] { "XL18B", "XL18B", 3, 11 });
            using (Frm_OutLib_Edit edit = new Frm_OutLib_Edit())
            {
                edit.Show();
                List<string> msgs = Answering(() => Call(edit, "btn_从Excel导入_Click"), f =>
                {
                    // Windows other than the import screen are handed to OpenFile.
                    if (!(f is Frm_LoadExcel_销售出库商品导入))
                        return OpenFile(f, file);
                    // The import screen's file button opens its own dialog, answered by a nested
                    // Answering; next, the warehouse, matching and import then run in that order.
                    Answering(() => Call(f, "btn_选择Excel文件位置_Click"), d => OpenFile(d, file));
                    Call(f, "btn_下一步_Click");
                    ((ComboBox)Field<Control>(f, "cb_仓库")).SelectedValue = _仓库ID;
                    Call(f, "btn_开始匹配_Click");
                    Answering(() => Call(f, "btn_导入数据_Click"));
                    return true;
                });
                DataGridView dgv = Field<DataGridView>(edit, "dgv_Main");
                Assert.True(dgv.Rows.Count == 2, string.Join("|", msgs));
                // Each line shows the goods' 品名 (品 plus the code) with the workbook's quantity,
                // and its price as 销售价.
                Assert.Equal(new object[] { "品XL18A", 2m, 9m, "品XL18B", 3m, 11m },
                    dgv.Rows.Cast<DataGridViewRow>().SelectMany(r => new[] { r.Cells["品名"].Value, r.Cells["数量"].Value, r.Cells["销售价"].Value }));
            }
            File.Delete(file);
        }

        [Fact]
        public void new_goods_from_a_workbook_go_on_a_new_goods_slip_that_saves_them_with_their_拼音码()
        {
            string file = Workbook(new[] { "品名", "规格", "单位", "数量", "进价", "零售价" },
                new object[] { "可口可乐", "500ml", "瓶", 24, 2.5, 3.5 }, new object[] { "百事可乐", "500ml", "瓶", 12, 2, 3 });
            // No using here: the import closes this form and opens Frm_InLib_EditNew, which is
            // then found among the open forms.
            Frm_LoadExcel_新商品入库 frm = new Frm_LoadExcel_新商品入库();
            frm.Show();
            Answering(() => Call(frm, "btn_选择Excel文件位置_Click"), d => OpenFile(d, file));
            Answering(() => Call(frm, "btn_下一步_Click"));
            Answering(() => Call(frm, "btn_导入数据_Click"));
            Assert.True(frm.IsDisposed);
            Frm_InLib_EditNew edit = Application.OpenForms.OfType<Frm_InLib_EditNew>().Single();
            using (edit)
            {
                Assert.Equal(new object[] { "可口可乐", "百事可乐" }, Field<DataGridView>(edit, "dgv_Main").Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells["品名"].Value));
                Field<Control>(edit, "txt_供应商IME").Text = "YGYS";
                Answering(() => Call(edit, "txt_供应商IME_KeyDown", edit, new KeyEventArgs(Keys.Enter)), f => f is FrmD_ChooseSupplier && Press(f, "btn_Ok"));
                List<string> msgs = Answering(() => Call(edit, "btn_审核入库_Click"), f => f is Finance.FrmD_公共付款对话框 && Press(f, "btn_Ok"));
                // 可口可乐 is saved as KKKL; the other name is compared with My_数据转换.ShuRuMa's result
                // in upper case.
                Assert.True(_db.GetStringValue("select 拼音码 from zyh_商品资料 where 品名='可口可乐'") == "KKKL", string.Join("|", msgs));
                Assert.Equal(My_数据转换.ShuRuMa("百事可乐").ToUpper(), _db.GetStringValue("select 拼音码 from zyh_商品资料 where 品名='百事可乐'"));
                // The 24 from the workbook is now in stock.
                Assert.Equal(24m, Stock(_db.GetIntValue("select 商品ID from zyh_商品资料 where 品名='可口可乐'")));
            }
            File.Delete(file);
        }

        [Fact]
        public void Stocktake_loss_and_overflow_slips_keep_their_line_count_and_amount()
        {
            int g = Goods("PD18", 2m, 0, "", 10m);
            // Draft bills for the first warehouse with the fixed numbers 报溢18 and 报损18.
            Func<string, o_Piao_In> 票 = 方式 => new o_Piao_In { 入库方式 = 方式, 仓库ID = _仓库ID, 日期 = DateTime.Now, 票号 = 方式 + "18", 票状态 = "草稿" };
            List<o_Soldalix_In> 报溢 = new List<o_Soldalix_In> { new o_Soldalix_In { 商品ID = g, 数量 = 3, 进价 = 2, 金额 = 6 } };
            List<o_Soldalix_In> 报损 = new List<o_Soldalix_In> { new o_Soldalix_In { 商品ID = g, 数量 = -1, 进价 = 2, 金额 = -2 } };
            // The surplus line is 3 at 2 = 6 and the loss line −1 at 2 = −2; each audited bill
            // keeps 品种数 1 and its line's amount as 入库金额.
            Assert.Equal("", Parameters.KuCun.盘点.PanDian_SaveAndAuditing(票("报溢"), 报溢, 票("报损"), 报损, null));
            Assert.Equal("1|6", _db.GetStringValue("select 品种数 || '|' || cast(入库金额 as int) from t_Piao_In where 入库方式='报溢' and 票号='报溢18'"));
            Assert.Equal("1|-2", _db.GetStringValue("select 品种数 || '|' || cast(入库金额 as int) from t_Piao_In where 入库方式='报损'"));
            // 10 + 3 − 1 = 12.
            Assert.Equal(12m, Stock(g));
        }
    }
}
