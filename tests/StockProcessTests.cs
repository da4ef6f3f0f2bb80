/*
 * Seeds goods and stock lots in a warehouse named 加工仓 in the SQLite database. It drives the
 * split/merge, process template, processing run and Excel import forms through their private
 * handlers by reflection. Dialogs that a handler opens are answered inside using blocks of Answer,
 * given a callback that fills the form it is handed and returns whether it took it; Answer's
 * collected messages become the assert messages. Results are checked through lot quantity sums,
 * lot costs and the forms' grids and labels. The constructor resets the shared global_Set flags
 * and finds or creates the warehouse before each test.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Common;
using Frame;
using Frame.Database;
using Stock;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Stock goods processing on the local SQLite database: split/merge, process templates and
    /// processing runs, Excel import of slip lines; dialogs and message boxes are answered by a timer.
    /// </summary>
    [Collection("global_Set")]
    public class StockProcessTests : IClassFixture<HisDbFolder>
    {
        /// <summary>
        /// Connection to the fixture's database, used for seeding and for reading results.
        /// </summary>
        private readonly DBConnect _db;
        /// <summary>
        /// Warehouse that every lot, split, run and import in these tests uses.
        /// </summary>
        private readonly int _仓库ID;

        /// <summary>
        /// xUnit builds a new instance per test, so these global settings are set again before each
        /// one.
        /// </summary>
        public StockProcessTests(HisDbFolder folder)
        {
            global_Set.isAccessDatabase = true;
            global_Set.str_单机数据库类型 = "SQLite";
            _db = folder.Connect();
            global_Set.Allow产生负库存 = false;
            // what the program runs with once its settings are loaded (global_Set.LoadAll_ServerSetting)
            global_Set.str_成本核算 = Type_成本核算.移动加权平均法.ToString();
            // The warehouse is looked up by name first, so the fixture's database keeps a single
            // 加工仓 across tests. A result of 0 is treated as no row, and only then is the warehouse
            // inserted.
            _仓库ID = _db.GetIntValue("select 仓库ID from Lib where 仓库名称='加工仓'");
            if (_仓库ID == 0)
                Assert.True(_db.ExecuteSQL("insert into Lib (仓库名称) values ('加工仓')", ref _仓库ID), _db.sErrMsg);
        }

        /// <summary>Goods (name, unit) with one stock lot of the given quantity at the given cost in the warehouse.</summary>
        private int Goods(string 品名, string 单位, decimal 数量, decimal 进价)
        {
            // ExecuteSQL fills id with the new goods' id.
            int id = 0;
            // The pinyin code is name plus unit, for example 面粉斤, which is the code PickGoods
            // types later. The retail price is 10, and the default cost is the given cost.
            Assert.True(_db.ExecuteSQL("insert into zyh_商品资料 (拼音码, 品名, 单位, 零售价, 默认进价) values ('" + 品名 + 单位 + "', '" + 品名 + "', '" + 单位 + "', 10, " + 进价 + ")", ref id), _db.sErrMsg);
            // A zero quantity leaves the goods with no lot at all, as for the product side of a
            // split or run.
            if (数量 != 0)
                Assert.True(_db.ExecuteSQL("insert into NowLib (商品ID, 仓库ID, 批号, 进价, 数量, 入库日期) values (" + id + ", " + _仓库ID + ", 'P1', " + 进价 + ", " + 数量 + ", '2020-01-01')"), _db.sErrMsg);
            // The goods' stock value, as an inbound slip adds it under 移动加权平均法 (成本核算.ComputeAndRefresh_成本核算).
            Assert.True(_db.ExecuteSQL("update zyh_商品资料 set 库存总金额 = " + 数量 * 进价 + " where 商品ID=" + id), _db.sErrMsg);
            // The goods id is what the tests pass to Stock, Select and the detail rows.
            return id;
        }

        private decimal Stock(int 商品ID)
        {
            // Sums across all warehouses and lots; ifnull turns the null sum of goods with no lots
            // into 0.
            return _db.GetDecimalValue("select ifnull(sum(数量),0) from NowLib where 商品ID=" + 商品ID);
        }

        #region helpers
        private static object Call(object form, string method, params object[] args)
        {
            // Looks up public and non-public instance methods; a missing name makes m null and the
            // next line throw.
            MethodInfo m = form.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            // Given arguments are passed as they are. A method taking no parameters gets none;
            // otherwise it gets (form, EventArgs.Empty), as an event handler would. The method's
            // return value is returned.
            return m.Invoke(form, args.Length > 0 || m.GetParameters().Length == 0 ? args : new object[] { form, EventArgs.Empty });
        }

        private static T Field<T>(object form, string name)
        {
            // Walks the base types too, because private fields declared on a base class are not
            // found on the derived type. A name found nowhere throws MissingFieldException.
            for (Type t = form.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null)
                    return (T)f.GetValue(form);
            }
            throw new MissingFieldException(form.GetType().Name, name);
        }

        /// <summary>Makes the grid row whose column holds the value the current row.</summary>
        private static void Select(object form, string grid, string column, object value)
        {
            // Values are compared as strings, so an int id matches a cell holding any numeric
            // type. First throws if no row matches.
            DataGridView dgv = Field<DataGridView>(form, grid);
            DataGridViewRow row = dgv.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[column].Value) == Convert.ToString(value));
            // Setting CurrentCell moves CurrentRow, which the asserts below read for the chosen
            // row.
            dgv.CurrentCell = row.Cells[column];
        }
        #endregion

        [Fact]
        public void a_box_is_split_into_pieces_and_pieces_merged_back_from_the_split_merge_screen()
        {
            // A box costs 24 and has 3 in stock; a bottle has none. Both share the name, so one
            // query lists both.
            int 箱 = Goods("拆分酒", "箱", 3m, 24m), 瓶 = Goods("拆分酒", "瓶", 0m, 2m);
            // 货款比例 links the box to the bottle at 12 per box, which the grid shows as 1箱=12瓶.
            Assert.True(_db.ExecuteSQL("insert into 货款比例 (上级ID, 下级ID, 拆分比例) values (" + 箱 + ", " + 瓶 + ", 12)"), _db.sErrMsg);
            using (Frm_拆分合并 frm = new Frm_拆分合并())
            {
                frm.Show();
                Field<Control>(frm, "txt_品名或编码").Text = "拆分酒";
                Call(frm, "btn_查询_Click");
                Select(frm, "dgv_Main", "商品ID", 箱);
                Assert.Equal("1箱=12瓶", Convert.ToString(Field<DataGridView>(frm, "dgv_Main").CurrentRow.Cells["转换比例"].Value));

                using (Answer a = new Answer(f =>
                {
                    // Only the split dialog is taken. It gets the warehouse and a quantity of 2
                    // before OK.
                    if (!(f is FrmD_拆分)) return false;
                    Field<ComboBox>(f, "cb_仓库_当前商品").SelectedValue = _仓库ID;
                    Field<Control>(f, "txt_拆分数量").Text = "2";
                    Call(f, "btn_Ok_Click");
                    return true;
                }))
                {
                    Call(frm, "btn_拆分_Click");
                    // Splitting 2 of 3 boxes leaves 1 box and gives 2 × 12 = 24 bottles.
                    Assert.True(Stock(箱) == 1m && Stock(瓶) == 24m, string.Join("|", a.Messages));
                }

                Select(frm, "dgv_Main", "商品ID", 瓶);
                using (Answer a = new Answer(f =>
                {
                    // Only the merge dialog is taken. It merges 12 bottles from the same
                    // warehouse.
                    if (!(f is FrmD_合并)) return false;
                    Field<ComboBox>(f, "cb_仓库_当前商品").SelectedValue = _仓库ID;
                    Field<Control>(f, "txt_合并数量").Text = "12";
                    Call(f, "btn_Ok_Click");
                    return true;
                }))
                {
                    Call(frm, "btn_合并_Click");
                    // 12 bottles make 1 more box: 1 + 1 = 2 boxes and 24 − 12 = 12 bottles.
                    Assert.True(Stock(箱) == 2m && Stock(瓶) == 12m, string.Join("|", a.Messages));
                }

                // The query tab lists both tickets: before/after goods, batches and quantities.
                Field<Control>(frm, "txt_品名或拼音码").Text = "拆分酒";
                // The query tab searches tickets by the same name, in a text box separate from the
                // split/merge tab's.
                Call(frm, "btn_查找_Click");
                DataGridView dgv = Field<DataGridView>(frm, "dgv_票明细");
                Assert.Equal(2, dgv.Rows.Count);
                // The merge, done second, is in row 0, and the split is in row 1.
                DataGridViewRow 合并 = dgv.Rows[0], 拆分 = dgv.Rows[1];
                // The split ticket shows 2 boxes of lot P1 before and 24 bottles after.
                Assert.Equal(new[] { "拆分", "箱", "P1", "2", "瓶", "24" }, new[] { "类型", "前单位", "前批号", "前数量", "后单位", "后数量" }.Select(c => Convert.ToString(拆分.Cells[c].Value)));
                // The merge ticket shows 12 bottles before and 1 box after.
                Assert.Equal(new[] { "合并", "瓶", "12", "箱", "1" }, new[] { "类型", "前单位", "前数量", "后单位", "后数量" }.Select(c => Convert.ToString(合并.Cells[c].Value)));
            }
        }

        /// <summary>The goods picker: types the code, takes its row.</summary>
        private static bool PickGoods(Form f, string 拼音码)
        {
            // Switches the picker to code search and types the code. The row with that pinyin code
            // is made current before OK. Returning true lets the method end an Answer callback
            // directly.
            Field<RadioButton>(f, "rb_按编码").Checked = true;
            Field<Control>(f, "txt_编码").Text = 拼音码;
            Select(f, "dgv_Goods", "拼音码", 拼音码);
            Call(f, "btn_Ok_Click");
            return true;
        }

        [Fact]
        public void a_process_template_is_made_and_a_processing_run_takes_the_flour_and_stocks_the_bread()
        {
            // Flour has 10 斤 at cost 3, for a value of 30; bread has no stock.
            int 面粉 = Goods("面粉", "斤", 10m, 3m), 面包 = Goods("面包", "个", 0m, 0m);
            using (Frm_工艺管理 frm = new Frm_工艺管理())
            {
                frm.Show();
                // The template: 2 斤 flour from the warehouse make 5 bread.
                Queue<string> picks = new Queue<string>(new[] { "面粉斤", "面包个" });
                using (Answer a = new Answer(f =>
                {
                    if (f is FrmD_SelectGoodsX)
                        return PickGoods(f, picks.Dequeue());
                    if (!(f is FrmD_工艺模板编辑)) return false;
                    Field<Control>(f, "txt_名称").Text = "做面包";
                    Field<ComboBox>(f, "cb_仓库").SelectedValue = _仓库ID;
                    // Each add button opens the picker and appends a row; the quantity is set on
                    // row 0 of each grid: 2 flour in, 5 bread out.
                    Call(f, "btn_增加原料_Click");
                    Field<DataGridView>(f, "dgv_原料").Rows[0].Cells["数量_原料"].Value = "2";
                    Call(f, "btn_增加产品_Click");
                    Field<DataGridView>(f, "dgv_产品").Rows[0].Cells["数量_产品"].Value = "5";
                    Call(f, "btn_Ok_Click");
                    return true;
                }))
                {
                    Call(frm, "btn_新增模板_Click");
                    // The saved template has two detail rows, one material and one product.
                    Assert.True(_db.GetIntValue("select count(*) from GongYi_Detail d inner join GongYi g on g.工艺ID = d.工艺ID where g.名称 = '做面包'") == 2, string.Join("|", a.Messages));
                }
                // Selecting the template row shows its material in the same grid.
                Select(frm, "dgv_main", "名称", "做面包");
                Assert.Equal("面粉", Convert.ToString(Field<DataGridView>(frm, "dgv_main").CurrentRow.Cells["品名_原料"].Value));

                // Three runs of the template: 6 斤 flour out, 15 bread in at the flour's cost 18 / 15.
                using (Answer a = new Answer(f =>
                {
                    if (!(f is FrmD_加工)) return false;
                    // Three runs take 3 × 2 = 6 flour out of 10, leaving 4, and make 3 × 5 = 15
                    // bread.
                    Field<Control>(f, "txt_加工数量").Text = "3";
                    // Compute comes before OK. The last test shows that compute leaves the
                    // material grid empty when stock is short.
                    Call(f, "btn_计算_Click");
                    Field<ComboBox>(f, "cb_加工后仓库").SelectedValue = _仓库ID;
                    Call(f, "btn_Ok_Click");
                    return true;
                }))
                {
                    Call(frm, "btn_加工_Click");
                    Assert.True(Stock(面粉) == 4m && Stock(面包) == 15m, string.Join("|", a.Messages));
                }
                // The bread's cost is the flour's cost spread over the output: 6 × 3 = 18, and 18
                // / 15 = 1.2.
                Assert.Equal(1.2m, _db.GetDecimalValue("select 进价 from NowLib where 商品ID=" + 面包));

                Field<Control>(frm, "txt_品名或拼音码").Text = "面包";
                Call(frm, "btn_查找_Click");
                // The record search by product name finds exactly one run.
                DataGridViewRow row = Field<DataGridView>(frm, "dgv_加工记录").Rows.Cast<DataGridViewRow>().Single();
                Assert.Equal(new[] { "面粉", "6", "面包", "15" }, new[] { "品名_查询原料", "数量_查询原料", "品名_查询产品", "数量_查询产品" }.Select(c => Convert.ToString(row.Cells[c].Value)));
            }
        }

        [Fact]
        public void the_import_screens_turn_a_sheets_rows_into_in_stock_sales_and_order_lines()
        {
            int id = 0;
            // The goods can be matched both by merchant code DR-1 and by barcode 690001, and their
            // default cost is 4.
            Assert.True(_db.ExecuteSQL("insert into zyh_商品资料 (拼音码, 品名, 单位, 条码, 商家编码, 默认进价) values ('DRJ', '导入酱', '瓶', '690001', 'DR-1', 4)", ref id), _db.sErrMsg);
            // The table the sheet reading gives (string cells, header row as column names).
            System.Data.DataTable dt = new System.Data.DataTable();
            foreach (string c in new[] { "商家编码", "条码", "商品名称", "数量", "进价", "批号" })
                dt.Columns.Add(c);
            // Row 1 matches, with quantity 6, no cost and lot B7. Row 2 matches no goods. Row 3
            // has no quantity and is counted neither as matched nor as unmatched below.
            dt.Rows.Add("DR-1", "690001", "导入酱", "6", "", "B7");
            dt.Rows.Add("DR-9", "690009", "没有的货", "2", "1", "");
            dt.Rows.Add("DR-1", "690001", "导入酱", "", "", "");
            using (Frm_LoadExcel_采购入库商品导入 frm = new Frm_LoadExcel_采购入库商品导入())
            {
                frm.Show();
                // _dt is set by reflection, as reading a sheet would set it. This form gets a
                // copy, so the price column added for the sales import does not reach it.
                typeof(Frm_LoadExcel_采购入库商品导入).GetField("_dt", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(frm, dt.Copy());
                // Matching tries the merchant code, then the barcode.
                Field<Control>(frm, "txt_匹配方式").Text = "商家编码,条码";
                Call(frm, "btn_开始匹配_Click");
                // One line is matched, and one row is unmatched.
                Assert.Equal("匹配明细行数: (1)", Field<Label>(frm, "lb_提示1").Text);
                Assert.Equal("多匹配(0) 没匹配(1)", Field<Label>(frm, "lb_提示2").Text);
                using (Answer a = new Answer(null))
                {
                    // The import fills _oSoldalixIns; any messages it raises explain a null list.
                    Call(frm, "btn_导入数据_Click");
                    Assert.True(frm._oSoldalixIns != null, string.Join("|", a.Messages));
                }
                // The matched row becomes one in-stock line at the goods' default cost.
                Parameters.o_Soldalix_In line = frm._oSoldalixIns.Single();
                // The empty cost falls back to the default 4: 6 × 4 = 24. Lot B7 comes from the
                // sheet.
                Assert.Equal(new object[] { id, 6m, 4m, 24m, "B7" }, new object[] { line.商品ID, line.数量, line.进价, line.金额, line.批号 });
            }

            // The sales import takes the same sheet with a price; goods without stock in the chosen warehouse are left out.
            dt.Columns.Add("单价");
            // Only the matched row gets the price 9.
            dt.Rows[0]["单价"] = "9";
            using (Frm_LoadExcel_销售出库商品导入 frm = new Frm_LoadExcel_销售出库商品导入())
            {
                frm.Show();
                // This form gets dt itself, now including the price column.
                typeof(Frm_LoadExcel_销售出库商品导入).GetField("_dt", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(frm, dt);
                Field<Control>(frm, "txt_匹配方式").Text = "商家编码,条码";
                Field<ComboBox>(frm, "cb_仓库").SelectedValue = _仓库ID;
                Call(frm, "btn_开始匹配_Click");
                // With no stock of the goods in the chosen warehouse, the matched row counts as
                // 无库存.
                Assert.Equal("多匹配(0) 没匹配(1) 无库存(1)", Field<Label>(frm, "lb_提示2").Text);
                // A lot of 10 in B7 is added and matching runs again, so the row now imports.
                Assert.True(_db.ExecuteSQL("insert into NowLib (商品ID, 仓库ID, 批号, 进价, 数量) values (" + id + ", " + _仓库ID + ", 'B7', 4, 10)"), _db.sErrMsg);
                Call(frm, "btn_开始匹配_Click");
                using (Answer a = new Answer(null))
                {
                    Call(frm, "btn_导入数据_Click");
                }
                Parameters.o_Soldalix_Out line = frm._oSoldalixOuts.Single();
                // The sale line takes the sheet's price: 6 × 9 = 54.
                Assert.Equal(new object[] { id, _仓库ID, 6m, 9m, 54m }, new object[] { line.商品ID, line.仓库ID, line.数量, line.卖价, line.销售金额 });
            }
            // The order import opens from the sales order editor, which takes its lines.
            using (Frm_OutOrder_Edit edit = new Frm_OutOrder_Edit())
            {
                edit.Show();
                using (Answer a = new Answer(form =>
                {
                    // The order import dialog opens modally from the editor. It gets the same
                    // table, matches by merchant code only and imports; the editor then takes its
                    // lines.
                    if (!(form is Frm_LoadExcel_销售订单商品导入)) return false;
                    typeof(Frm_LoadExcel_销售订单商品导入).GetField("_dt", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, dt);
                    Field<Control>(form, "txt_匹配方式").Text = "商家编码";
                    Call(form, "btn_开始匹配_Click");
                    Call(form, "btn_导入数据_Click");
                    return true;
                }))
                {
                    Call(edit, "btn_从Excel导入_Click");
                }
                DataGridViewRow line = Field<DataGridView>(edit, "dgv_Main").Rows.Cast<DataGridViewRow>().Single();
                // The editor's single line holds the same 6 × 9 = 54.
                Assert.Equal(new object[] { id, 6m, 9m, 54m }, new object[] { line.Cells["商品ID"].Value, line.Cells["数量"].Value, line.Cells["售价"].Value, line.Cells["金额"].Value });
            }
        }

        [Fact]
        public void a_run_on_a_suppliers_lot_books_its_product_under_that_supplier()
        {
            // Soybeans have 4 斤 at cost 3; soy milk has no stock.
            int 豆 = Goods("黄豆", "斤", 4m, 3m), 豆浆 = Goods("豆浆", "杯", 0m, 0m), 工艺ID = 0;
            // The soybean lot is put under supplier id 7.
            Assert.True(_db.ExecuteSQL("update NowLib set 供应商ID=7 where 商品ID=" + 豆), _db.sErrMsg);
            Assert.True(_db.ExecuteSQL("insert into GongYi (名称) values ('磨豆浆')", ref 工艺ID), _db.sErrMsg);
            // The template is written directly: 类型 1 for the soybean input, 2 from the warehouse,
            // and 类型 0 for the output of 4 soy milk.
            Assert.True(_db.ExecuteSQL("insert into GongYi_Detail (工艺ID, 类型, 商品ID, 数量, 仓库ID) values (" + 工艺ID + ", 1, " + 豆 + ", 2, " + _仓库ID + "), (" + 工艺ID + ", 0, " + 豆浆 + ", 4, 0)"), _db.sErrMsg);
            using (Answer a = new Answer(null))
            using (FrmD_加工 frm = new FrmD_加工 { _int_工艺ID = 工艺ID })
            {
                frm.Show();
                // One run takes 2 of the 4 soybeans out and puts 4 soy milk in.
                Field<Control>(frm, "txt_加工数量").Text = "1";
                Call(frm, "btn_计算_Click");
                Field<ComboBox>(frm, "cb_加工后仓库").SelectedValue = _仓库ID;
                Call(frm, "btn_Ok_Click");
                Assert.True(Stock(豆) == 2m && Stock(豆浆) == 4m, string.Join("|", a.Messages));
            }
            // The product's change record carries supplier 7, taken from the consumed lot, in
            // 帐供应商ID.
            Assert.Equal(7, _db.GetIntValue("select 帐供应商ID from Soldalix_Change where 商品ID=" + 豆浆));
        }

        [Fact]
        public void a_run_needing_more_than_the_stock_is_not_computed_and_changes_nothing()
        {
            // Sugar has 3 斤; sugar pieces have no stock.
            int 糖 = Goods("白糖", "斤", 3m, 5m), 糖块 = Goods("糖块", "个", 0m, 0m), 工艺ID = 0;
            Assert.True(_db.ExecuteSQL("insert into GongYi (名称) values ('做糖块')", ref 工艺ID), _db.sErrMsg);
            Assert.True(_db.ExecuteSQL("insert into GongYi_Detail (工艺ID, 类型, 商品ID, 数量, 仓库ID) values (" + 工艺ID + ", 1, " + 糖 + ", 2, " + _仓库ID + "), (" + 工艺ID + ", 0, " + 糖块 + ", 10, 0)"), _db.sErrMsg);
            using (FrmD_加工 frm = new FrmD_加工 { _int_工艺ID = 工艺ID })
            {
                frm.Show();
                // Two runs need 2 × 2 = 4 斤 against 3 in stock.
                Field<Control>(frm, "txt_加工数量").Text = "2";
                Call(frm, "btn_计算_Click");
                // Compute reports 库存不足 and leaves the material grid empty.
                Assert.Contains("库存不足", Field<Label>(frm, "lb_提示").Text);
                Assert.Equal(0, Field<DataGridView>(frm, "dgv_原料").Rows.Count);
                // OK is still pressed, yet the stock sums show nothing was taken or added.
                Call(frm, "btn_Ok_Click");
                Assert.True(Stock(糖) == 3m && Stock(糖块) == 0m);
            }
        }
    }
}
