/*
 * Drives the ItemsSetting screens against the local SQLite database that the HisDbFolder fixture
 * provides. Each test seeds rows through the biz_ classes or raw SQL, then calls the form's own
 * load, shown and button handlers by reflection, with an Answer in scope that fills and confirms
 * the dialogs those handlers open. Each test then checks the database and the grid. The
 * constructor sets the global_Set statics the screens read. The class fixture keeps one database
 * for all tests here, so rows outlive their test, and each test gives its names a suffix of its
 * own so name lookups match only its rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Common;
using Frame;
using Frame.Database;
using ItemsSetting;
using Parameters;
using Xunit;

namespace Tests
{
    /// <summary>
    /// ItemsSetting on the local SQLite database: each job's screen driven through its own
    /// handlers. Its modal dialogs and message boxes are answered by Answer, as a user would.
    /// </summary>
    [Collection("global_Set")]
    public class ItemsSettingTests : IClassFixture<HisDbFolder>
    {
        /// <summary>
        /// Shared across the class's tests. Its Dir is where files that the screens look for are
        /// written or copied.
        /// </summary>
        private readonly HisDbFolder _folder;
        /// <summary>
        /// Used for raw SQL on tables that have no biz_ call here, such as t_Piao_In, 费用记录, NowLib
        /// and piao_To. Each statement is checked by its bool result.
        /// </summary>
        private readonly DBConnect _db;
        /// <summary>
        /// xUnit builds a new test-class instance for each test, and the constructor installs this
        /// window as global_Set.IInteraction. Its refresh counter therefore starts at zero in every
        /// test.
        /// </summary>
        private readonly MainWindow _main = new MainWindow();

        /// <summary>
        /// Runs before every test. Because it writes static global_Set state, the class shares the
        /// global_Set collection, which keeps it from running in parallel with other tests that
        /// touch those statics.
        /// </summary>
        public ItemsSettingTests(HisDbFolder folder)
        {
            _folder = folder;
            global_Set.isAccessDatabase = true;
            global_Set.str_单机数据库类型 = "SQLite";
            _db = _folder.Connect();
            global_Set.IInteraction = _main;
            // The empty rights set is installed only when none exists, so rights loaded by an
            // earlier test in the collection are left in place.
            if (biz_Right.os_NowOperatorRights == null)
            {
                biz_Right.os_NowOperatorRights = new os_Right { objs = new o_Right[0] };
            }
        }

        /// <summary>The main window's side of global_Set.IInteraction: counts the refreshes asked of it.</summary>
        private sealed class MainWindow : IInterAction
        {
            /// <summary>
            /// Counts calls to RefreshTree_SelectGoods. The move-up test expects exactly one call
            /// from a single move.
            /// </summary>
            public int 商品选择树刷新;

            /// <summary>
            /// No action is recorded; the screens only need a target for the call.
            /// </summary>
            public void ShowAction(string ActionType)
            {
            }

            public object GetWindows_SelectGoods()
            {
                // No goods-selection window exists in these tests.
                return null;
            }

            public void RefreshTree_SelectGoods()
            {
                商品选择树刷新++;
            }
        }

        /// <summary>
        /// Finds a private instance handler by name and calls it as an event would: the form is the
        /// sender and EventArgs.Empty is the argument. An unknown name makes GetMethod return null,
        /// so the call fails with NullReferenceException. An exception thrown inside the handler
        /// arrives wrapped in TargetInvocationException.
        /// </summary>
        private static object Call(object form, string method)
        {
            return form.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(form, new object[] { form, EventArgs.Empty });
        }

        /// <summary>
        /// Searches from the form's own type up through its base types, because Type.GetField does
        /// not return private fields declared on a base class. The first match wins. A field of
        /// another type fails the cast with InvalidCastException.
        /// </summary>
        private static T Field<T>(object form, string name)
        {
            for (Type t = form.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null)
                {
                    return (T)f.GetValue(form);
                }
            }
            // Reached only when no type in the chain declares the name.
            throw new MissingFieldException(form.GetType().Name, name);
        }

        /// <summary>
        /// Forms here are never shown, so their controls have no window handles. Reading Handle
        /// creates one, parent first, then each child in turn, so the controls behave as they would
        /// on a created window.
        /// </summary>
        private static void Build(Control control)
        {
            // The value is unused; reading the property is what creates the handle.
            IntPtr handle = control.Handle;
            foreach (Control child in control.Controls)
            {
                Build(child);
            }
        }

        /// <summary>
        /// Builds a category under parent, or at the root when parent is null, where 上级ID is 0. Its
        /// 分类编号 comes from Get新编号 for that parent.
        /// </summary>
        private static o_GoodsType NewType(string 名称, o_GoodsType parent, int 序号)
        {
            o_GoodsType type = new o_GoodsType();
            type.名称 = 名称;
            type.上级ID = parent == null ? 0 : parent.分类ID;
            type.分类编号 = new db_GoodsType().Get新编号(parent);
            type.序号 = 序号;
            int id = 0;
            // Add reports the new row's id through the ref argument. The test fails here if Add
            // returns false.
            Assert.True(biz_GoodsType.Add(type, ref id));
            // Reads the row back so the returned category carries its stored 分类ID and 分类编号.
            return biz_GoodsType.Query_oByID(id.ToString());
        }

        private static TreeNode Node(TreeView tree, int id)
        {
            // Searches every level of the tree for a node whose key is the id as text. Indexing
            // [0] throws when no node has that key.
            return tree.Nodes.Find(id.ToString(), true)[0];
        }

        /// <summary>Selects the grid row whose column holds value, as a click on it does.</summary>
        private static void Pick(DataGridView dgv, string column, object value)
        {
            // Matches on the cell's text, so an int id finds the same row as its string. Single
            // throws when no row or more than one row matches.
            DataGridViewRow row = dgv.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells[column].Value) == value.ToString());
            // Clearing first leaves this row as the only selected one, so handlers that read
            // SelectedRows and handlers that read CurrentRow both see it.
            dgv.ClearSelection();
            // The first visible cell is used because a hidden column's cell cannot become
            // CurrentCell.
            dgv.CurrentCell = row.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            row.Selected = true;
        }

        private static bool Has(DataGridView dgv, string column, object value)
        {
            // Uses the same text comparison as Pick. An empty grid gives false.
            return dgv.Rows.Cast<DataGridViewRow>().Any(r => Convert.ToString(r.Cells[column].Value) == value.ToString());
        }

        [Fact]
        public void a_goods_added_from_the_goods_screen_lands_in_its_category_and_shows_in_the_list()
        {
            // The category is selected in the tree before the new-goods button is pressed, so the
            // new goods should take its 分类编号.
            o_GoodsType 调料 = NewType("调料J15", null, 50);
            using (Frm_Goods frm = new Frm_Goods())
            {
                Call(frm, "Frm_Goods_Load");
                Call(frm, "Frm_Goods_Shown");
                GoodsTree tree = Field<GoodsTree>(frm, "GoodsTypeTree");
                tree.SelectedNode = Node(tree, 调料.分类ID);

                // The callback answers only the input dialog and returns false for any other form.
                // Handles are built before the fields are filled and OK is pressed.
                using (new Answer(dialog =>
                {
                    if (!(dialog is FrmD_InputGoods))
                        return false;
                    Build(dialog);
                    Field<Control>(dialog, "txt_品名").Text = "酱油J15";
                    Field<Control>(dialog, "cb_单位").Text = "瓶";
                    Field<Control>(dialog, "txt_条码").Text = "6900000000015";
                    Field<Control>(dialog, "txt_零售价").Text = "12.5";
                    Call(dialog, "btn_Ok_Click");
                    return true;
                }))
                {
                    Call(frm, "btn_新增_Click");
                }

                DataGridView dgv = Field<DataGridView>(frm, "dgv_Main");
                Assert.True(dgv.Enabled);
                DataRow row = ((DataTable)dgv.DataSource).Select("品名='酱油J15'").Single();
                Assert.Equal(调料.分类编号, row["分类编号"].ToString());
                Assert.Equal("6900000000015", row["条码"].ToString());
                // No 拼音码 was typed, so JY must have been derived from 品名 when the goods was saved.
                Assert.Equal("JY", biz_Goods.Query_osByCond("where 品名='酱油J15'").objs[0].拼音码);
            }
        }
        [Fact]
        public void moving_a_category_up_swaps_its_sequence_number_with_the_one_above()
        {
            // Two children of one category, with 序号 1 and 2. Moving the second one up should give
            // 萝卜 1 and 白菜 2.
            o_GoodsType 蔬菜 = NewType("蔬菜J16", null, 60);
            o_GoodsType 白菜 = NewType("白菜J16", 蔬菜, 1);
            o_GoodsType 萝卜 = NewType("萝卜J16", 蔬菜, 2);
            using (Frm_SetGoodType frm = new Frm_SetGoodType())
            {
                Call(frm, "Frm_SetGoodType_Load");
                GoodsTree tree = Field<GoodsTree>(frm, "tv_商品分类");
                tree.SelectedNode = Node(tree, 萝卜.分类ID);
                Call(frm, "btn_上移_Click");

                Assert.Equal(1, biz_GoodsType.Query_oByID(萝卜.分类ID.ToString()).序号);
                Assert.Equal(2, biz_GoodsType.Query_oByID(白菜.分类ID.ToString()).序号);
                // The tree is reordered in place: the moved node becomes the first child and stays
                // selected.
                Assert.Equal(0, Node(tree, 萝卜.分类ID).Index);
                Assert.Same(Node(tree, 萝卜.分类ID), tree.SelectedNode);
                // One move asks the main window for exactly one goods-tree refresh.
                Assert.Equal(1, _main.商品选择树刷新);
            }
        }

        [Fact]
        public void editing_a_customers_opening_receivable_moves_the_receivable_by_the_difference()
        {
            // Opening receivable 500 and current receivable 650, so 150 has accrued since the
            // opening value.
            o_Customer customer = new o_Customer();
            customer.顾客名称 = "期初顾客J17";
            customer.期初应收额 = 500;
            customer.期初欠款额 = 500;
            customer.应收额 = 650;
            int id = 0;
            Assert.True(biz_Customer.Add(customer, ref id));

            using (Frm_Customer frm = new Frm_Customer())
            {
                Call(frm, "Frm_Customer_Load");
                Call(frm, "Frm_Customer_Shown");
                Build(frm);
                Pick(Field<DataGridView>(frm, "dgv_Main"), "顾客ID", id);
                Answer answer;
                using (answer = new Answer(dialog =>
                {
                    if (!(dialog is Frm_InputDialog))
                        return false;
                    Field<Control>(dialog, "txt_returnText").Text = "800";
                    Call(dialog, "btn_Ok_Click");
                    return true;
                }))
                {
                    Call(frm, "修改期初应收额ToolStripMenuItem_Click");
                }
                // Only the success message is shown; the input dialog is answered by the callback
                // and is not counted as a message.
                Assert.Equal(new[] { "修改成功！" }, answer.Messages);
            }
            o_Customer saved = biz_Customer.Query_oByID(id.ToString());
            // Changing the opening receivable from 500 to 800 is a difference of 300. Both opening
            // fields become 800, and 应收额 moves from 650 by 300 to 950.
            Assert.Equal(800m, saved.期初应收额);
            Assert.Equal(800m, saved.期初欠款额);
            Assert.Equal(950m, saved.应收额);
        }

        [Fact]
        public void a_supplier_with_a_stock_in_bill_is_not_deleted_and_one_without_is()
        {
            foreach (string 名称 in new[] { "有单供应商J18", "无单供应商J18" })
            {
                o_Supplier supplier = new o_Supplier();
                supplier.名称 = 名称;
                Assert.True(biz_Supplier.Add(supplier));
            }
            int 有单 = biz_Supplier.Query_oByCond("where 名称='有单供应商J18'").供应商ID;
            int 无单 = biz_Supplier.Query_oByCond("where 名称='无单供应商J18'").供应商ID;
            // A stock-in bill that names the first supplier is what blocks its deletion.
            Assert.True(_db.ExecuteSQL("insert into t_Piao_In (票号, 供应商ID) values ('J18', " + 有单 + ")"));

            using (Frm_Supplier frm = new Frm_Supplier())
            {
                Call(frm, "Frm_Supplier_Load");
                Call(frm, "Frm_Supplier_Shown");
                Build(frm);
                DataGridView dgv = Field<DataGridView>(frm, "dgv_Main");
                Answer answer;
                // Both deletions run under one Answer, so its Messages collect the refusal for the
                // first supplier before the second delete.
                using (answer = new Answer(null))
                {
                    Pick(dgv, "供应商ID", 有单);
                    Call(frm, "btn_删除_Click");
                    Pick(dgv, "供应商ID", 无单);
                    Call(frm, "btn_删除_Click");
                }
                // Only the refused deletion is checked by message. The other deletion is checked
                // through the database and the grid.
                Assert.Contains("不能被删除", answer.Messages[0]);
                Assert.NotNull(biz_Supplier.Query_oByID(有单.ToString()));
                Assert.Null(biz_Supplier.Query_oByID(无单.ToString()));
                Assert.False(Has(dgv, "供应商ID", 无单));
            }
        }

        [Fact]
        public void a_warehouse_is_added_renamed_and_deleted_from_the_warehouse_screen()
        {
            using (Frm_Lib frm = new Frm_Lib())
            {
                Call(frm, "Frm_Lib_Load");
                DataGridView dgv = Field<DataGridView>(frm, "dgv_Main");
                string 名称 = "东库J19";
                // The lambda captures the variable 名称, not its value, so assigning 西库J19 below
                // changes what the rename dialog types.
                Func<Form, bool> fill = dialog =>
                {
                    if (!(dialog is FrmD_InputLib))
                        return false;
                    Field<Control>(dialog, "txt_仓库名称").Text = 名称;
                    Call(dialog, "btn_Ok_Click");
                    return true;
                };
                using (new Answer(fill))
                {
                    Call(frm, "btn_新增_Click");
                }
                // The condition is passed without a leading where, unlike the goods queries in
                // this class.
                o_Lib lib = biz_Lib.Query_osByCond("仓库名称='东库J19'").objs[0];
                Assert.True(Has(dgv, "仓库名称", "东库J19"));

                名称 = "西库J19";
                // The row is picked again before renaming and before deleting, so each handler
                // sees the warehouse as the current row.
                Pick(dgv, "仓库ID", lib.仓库ID);
                using (new Answer(fill))
                {
                    Call(frm, "btn_修改_Click");
                }
                Assert.Equal("西库J19", biz_Lib.Query_oByID(lib.仓库ID.ToString()).仓库名称);
                Assert.True(Has(dgv, "仓库名称", "西库J19"));

                Pick(dgv, "仓库ID", lib.仓库ID);
                using (new Answer(null))
                {
                    Call(frm, "btn_删除_Click");
                }
                Assert.Null(biz_Lib.Query_oByID(lib.仓库ID.ToString()));
                Assert.False(Has(dgv, "仓库ID", lib.仓库ID));
            }
        }

        [Fact]
        public void an_income_category_in_use_by_a_ledger_record_is_not_deleted()
        {
            o_Finance_JingYing 房租 = new o_Finance_JingYing();
            房租.名称 = "房租J21";
            房租.收入或支出 = Const_Value.strShouRu;
            Assert.True(biz_Finance_JingYing.Add(房租));
            int id = biz_Finance_JingYing.Query_osByCond("名称='房租J21'").objs[0].经营分类ID;
            // One ledger row in 费用记录 that refers to the category is enough to block its deletion.
            Assert.True(_db.ExecuteSQL("insert into 费用记录 (经营分类ID, 收入或支出, 金额) values (" + id + ", '收入', 10)"));

            using (Frm_JingYing frm = new Frm_JingYing())
            {
                Call(frm, "Frm_JingYing_Load");
                Build(frm);
                DataGridView dgv = Field<DataGridView>(frm, "dgv_Main");
                Answer answer;
                using (answer = new Answer(null))
                {
                    Pick(dgv, "经营分类ID", id);
                    Call(frm, "btn_删除_Click");
                    Assert.NotNull(biz_Finance_JingYing.Query_oByID(id.ToString()));

                    // The blocking ledger row is removed inside the same Answer scope. The retry
                    // is then expected to succeed, and Messages still holds the first refusal at
                    // index 0.
                    Assert.True(_db.ExecuteSQL("delete from 费用记录 where 经营分类ID=" + id));
                    Pick(dgv, "经营分类ID", id);
                    Call(frm, "btn_删除_Click");
                }
                Assert.StartsWith("在财务记录中有与该经营分类关联的记录", answer.Messages[0]);
                Assert.Null(biz_Finance_JingYing.Query_oByID(id.ToString()));
                Assert.False(Has(dgv, "经营分类ID", id));
            }
        }
        [Fact]
        public void the_employee_screen_opens_and_its_new_employee_dialog_asks_for_a_name()
        {
            // The employee table and columns are hidden strings (db_Employee), so no employee can
            // be stored here; the screen and its dialog still run.
            using (FrmI_员工管理 frm = new FrmI_员工管理())
            {
                // The screen is loaded and shown before its new-employee button is pressed.
                Call(frm, "FrmI_员工管理_Load");
                Call(frm, "FrmI_员工管理_Shown");
                Answer answer;
                using (answer = new Answer(dialog =>
                {
                    if (!(dialog is FrmD_InputEmployee))
                        return false;
                    // OK is pressed on the dialog with nothing typed, so the name check is what
                    // the test observes.
                    Call(dialog, "btn_Ok_Click");
                    return true;
                }))
                {
                    Call(frm, "bt_新增_Click");
                }
                Assert.Equal(new[] { "姓名不能为空！" }, answer.Messages);
            }
        }

        [Fact]
        public void bulk_price_changes_on_the_ticked_goods_are_saved_as_their_sale_and_default_purchase_prices()
        {
            o_Goods goods = new o_Goods();
            goods.品名 = "牛奶J22";
            // Retail price 10. A float ratio of 110 below is expected to save 10 × 110 / 100 = 11.
            goods.零售价 = 10;
            int id = 0;
            Assert.True(biz_Goods.Add(goods, ref id));
            Answer answer;
            using (Frm_售价管理 frm = new Frm_售价管理())
            using (answer = new Answer(dialog =>
            {
                if (!(dialog is FrmD_批量设置价格))
                    return false;
                Field<Control>(dialog, "txt_浮动比例").Text = "110";
                Call(dialog, "btn_Ok_Click");
                return true;
            }))
            {
                Call(frm, "Frm_售价管理_Load");
                Build(frm);
                Field<Control>(frm, "txt_品名").Text = "牛奶J22";
                Call(frm, "btn_查询售价_Click");
                DataGridView dgv = Field<DataGridView>(frm, "dgv_售价");
                Pick(dgv, "商品ID", id);
                // Only ticked rows take part in the bulk change; this screen's tick column holds a
                // bool.
                dgv.CurrentRow.Cells["选择"].Value = true;
                Call(frm, "btn_批量调整价格_Click");
                Call(frm, "btn_保存售价_Click");
            }
            // The first message announces the bulk change and the second confirms the save, in
            // that order.
            Assert.Equal(new[] { "将批量设置价格为售价的记录", "保存成功！" }, answer.Messages);
            Assert.Equal(11m, biz_Goods.Query_oByID(id.ToString()).零售价);

            using (Frm_默认进价管理 frm = new Frm_默认进价管理())
            using (new Answer(dialog =>
            {
                if (!(dialog is Frm_批量设置默认进价))
                    return false;
                Field<Control>(dialog, "txt_默认进价").Text = "6.5";
                Call(dialog, "btn_Ok_Click");
                return true;
            }))
            {
                Call(frm, "Frm_默认进价管理_Load");
                Build(frm);
                DataGridView dgv = Field<DataGridView>(frm, "dgv_售价");
                Pick(dgv, "商品ID", id);
                // The purchase-price screen ticks its own column with the text "1" rather than a
                // bool.
                dgv.CurrentRow.Cells["ck_dgvSelect"].Value = "1";
                Call(frm, "btn_批量调整进价_Click");
                Call(frm, "btn_保存售价_Click");
            }
            // The bulk default purchase price is written to 默认进价 as typed, 6.5.
            Assert.Equal(6.5m, biz_Goods.Query_oByID(id.ToString()).默认进价);
        }

        [Fact]
        public void an_item_added_to_a_small_list_is_stored_under_that_list_and_deleted()
        {
            using (Frm_SmallDocsSet frm = new Frm_SmallDocsSet())
            {
                // Handles are built before Load here, in the reverse of the order used on the
                // other screens.
                Build(frm);
                Call(frm, "Frm_SmallDocsSet_Load");
                DataGridView types = Field<DataGridView>(frm, "dg_Types");
                // Selects the fifth row of the type list (index 4). The stored item is then looked
                // up under 小资料类型 '银行卡类型'.
                types.CurrentCell = types["类别", 4];
                using (new Answer(dialog =>
                {
                    if (!(dialog is FrmD_添加小资料))
                        return false;
                    Field<Control>(dialog, "txt_名称").Text = "工商银行J23";
                    Call(dialog, "btn_Ok_Click");
                    return true;
                }))
                {
                    Call(frm, "btn_AddNew_Click");
                }
                o_doc_small_items item = biz_doc_small_items.Query_oByCond("小资料类型='银行卡类型' and 名称='工商银行J23'");
                Assert.NotNull(item);
                DataGridView dgv = Field<DataGridView>(frm, "dgv_Main");
                // The item is found in the grid by its stored MainID before it is deleted.
                Pick(dgv, "MainID", item.MainID);
                using (new Answer(null))
                {
                    Call(frm, "btn_Delete_Click");
                }
                Assert.Null(biz_doc_small_items.Query_oByID(item.MainID.ToString()));
                Assert.False(Has(dgv, "MainID", item.MainID));
            }
        }

        [Fact]
        public void points_are_zeroed_for_every_customer_and_a_months_log_is_listed_and_deleted()
        {
            foreach (string 名称 in new[] { "积分甲J26", "积分乙J26" })
            {
                o_Customer customer = new o_Customer();
                customer.顾客名称 = 名称;
                // Each customer has current points 50 and cumulative points 80. Clearing should
                // zero the first and leave the second.
                customer.积分 = 50;
                customer.累计积分 = 80;
                int id = 0;
                Assert.True(biz_Customer.Add(customer, ref id));
            }
            using (FrmD_ClearDB frm = new FrmD_ClearDB())
            using (new Answer(dialog =>
            {
                if (!(dialog is Frm_Choose清空项))
                    return false;
                Field<CheckBox>(dialog, "chk_积分").Checked = true;
                // The chooser's tick box is set before its clear button is pressed.
                Call(dialog, "btn_积分清零_Click");
                return true;
            }))
            {
                Call(frm, "FrmD_ClearDB_Load");
                Call(frm, "btn_积分清零_Click");
            }
            // The like pattern matches both customers of this test and no others.
            Assert.All(biz_Customer.Query_osByCond("顾客名称 like '积分%J26'").objs, c =>
            {
                Assert.Equal(0m, c.积分);
                Assert.Equal(80m, c.累计积分);
            });

            System.IO.Directory.CreateDirectory(global_Set.save_log_Path);
            string log = global_Set.save_log_Path + "202612.txt";
            // The log line is written encrypted with RC2 SymmetryCrypt, and the screen must
            // decrypt it for the content check below.
            System.IO.File.WriteAllText(log, new SymmetryCrypt(SymmetryCrypt.SymmetryProvEnum.RC2).EncryptString("[商品资料 [005]  收到事件]") + "\r\n");
            using (Frm_LogManage frm = new Frm_LogManage())
            using (new Answer(null))
            {
                Call(frm, "Frm_LogManage_Load");
                ListBox list = Field<ListBox>(frm, "lst_日志列表");
                Assert.Equal(new object[] { "2026-12-(0.10M)" }, list.Items.Cast<object>());
                // Selecting the list entry loads that log into the content box.
                list.SelectedIndex = 0;
                Assert.Contains("[收到事件]", Field<TextBoxBase>(frm, "txt_日志内容").Text);
                // Deleting removes both the list entry and the file on disk.
                Call(frm, "btn_删除日志_Click");
                Assert.Empty(list.Items);
            }
            Assert.False(System.IO.File.Exists(log));
        }

        [Fact]
        public void each_screen_opens_from_its_main_window_button()
        {
            // This category exists only so the goods screen finds one when it opens.
            NewType("通用MAIN", null, 80); // the goods screen asks for a category first
            // The main window opens a button's screen by its rights row: CommandGenerator loads the DLL
            // from the program folder and the screen's ICommand.Execute shows it as an MDI child.
            string bin = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "bin");
            // The rights file and its schema are copied from the bin folder two levels above the
            // test output into the fixture folder.
            foreach (string f in new[] { "SetupRight.xml", "菜单.Xsd" })
                System.IO.File.Copy(System.IO.Path.Combine(bin, f), System.IO.Path.Combine(_folder.Dir, f), true);
            // The assembly under test is copied next to them under the DLL name the rights rows
            // give.
            System.IO.File.Copy(typeof(Frm_Goods).Assembly.Location, System.IO.Path.Combine(_folder.Dir, "ItemsSetting.dll"), true);
            global_Set.xml_RightFile = global_Set.AppStartPath + "\\SetupRight.xml";
            new db_Right().ReadRight_重新读文件();
            // Rights ids 1010 to 1017 inclusive are eight rows, one for each screen opened below.
            o_Right[] rows = biz_Right.QueryAllByOperator_强制读取("1").objs.Where(r => r.权限ID >= 1010 && r.权限ID <= 1017).ToArray();
            Assert.Equal(8, rows.Length);
            using (Form main = new Form { IsMdiContainer = true })
            using (new Answer(null))
            {
                main.Show();
                foreach (o_Right r in rows)
                {
                    ICommand command = Service20.CreateInstanceByFileName(r.DLL名称, r.程序访问名称);
                    command.Execute(main, new ControlParameters { Caption = r.菜单标题, isMdiWindow = r.是否MDI窗口 == 1 });
                    // Single requires exactly one open form of the screen's type. That is why each
                    // child is closed and disposed before the next row is opened.
                    Form child = Application.OpenForms.Cast<Form>().Single(f => f.GetType().FullName == r.程序访问名称);
                    Assert.Same(main, child.MdiParent);
                    Assert.Equal(r.程序访问名称, child.GetType().FullName);
                    // Each screen takes its caption from the rights row's menu title.
                    Assert.Equal(r.菜单标题, child.Text);
                    child.Close();
                    child.Dispose();
                }
            }
        }

        [Fact]
        public void a_members_mobile_is_picked_for_the_bulk_sms_and_the_gateway_answers_not_available()
        {
            o_Customer customer = new o_Customer();
            customer.顾客名称 = "短信顾客J25";
            customer.联系电话 = "13912345678";
            int id = 0;
            Assert.True(biz_Customer.Add(customer, ref id));
            Answer answer;
            using (Frm_短信群发 frm = new Frm_短信群发())
            using (answer = new Answer(dialog =>
            {
                if (!(dialog is FrmD_选择手机号码))
                    return false;
                Build(dialog);
                // The customer's row is picked by phone number and marked 选中 = 1 before OK is
                // clicked.
                Pick(Field<DataGridView>(dialog, "dgv_Main"), "联系电话", "13912345678");
                Field<DataGridView>(dialog, "dgv_Main").CurrentRow.Cells["选中"].Value = 1;
                // PerformClick raises the button's Click event, not a private handler as Call
                // does.
                Field<Button>(dialog, "btn_Ok").PerformClick();
                return true;
            }))
            {
                Call(frm, "Frm_短信群发_Load");
                Call(frm, "btn_新增_Click");
                // Each picked member is listed as phone number and name joined by a comma.
                Assert.Equal(new object[] { "13912345678,短信顾客J25" }, Field<ListBox>(frm, "list_手机号码_会员顾客").Items.Cast<object>());


                Field<Control>(frm, "txt_企业代码").Text = "1001";
                Field<Control>(frm, "txt_密码").Text = "pw";
                Call(frm, "btn_注册_Click");
            }
            // Registration reaches no gateway, so the only message is the connection failure and
            // the serial stays an empty string.
            Assert.Equal(new[] { "连接失败" }, answer.Messages);
            Assert.Equal("", global_Set.sn_短信群发);
        }

        /// <summary>The goods import (Frm_Goods's import button) with a sheet already read.</summary>
        private static Frm_LoadExcel_商品资料 ImportForm(DataTable sheet)
        {
            // The sheet goes straight into the private field that holds the read rows. A path and
            // a single sheet entry are filled in so that btn_下一步_Click runs on this table.
            Frm_LoadExcel_商品资料 frm = new Frm_LoadExcel_商品资料();
            typeof(Frm_LoadExcel_商品资料).GetField("_dt_XmlDataTable", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(frm, sheet);
            Field<Control>(frm, "txt_Excel文件路径").Text = "商品.xml";
            ComboBox sheets = Field<ComboBox>(frm, "cb_ExcelWorkSheet");
            sheets.Items.Add("文本导入");
            sheets.SelectedIndex = 0;
            Call(frm, "Frm_LoadExcel_商品资料_Load");
            Build(frm);
            Call(frm, "btn_下一步_Click");
            return frm;
        }

        private static DataTable Sheet(params string[][] rows)
        {
            // Every sheet has these seven columns in this order.
            DataTable sheet = new DataTable();
            foreach (string column in new[] { "商品分类", "分类编号", "品名", "单位", "售价", "条码", "拼音码" })
                sheet.Columns.Add(column);
            foreach (string[] row in rows)
                sheet.Rows.Add(row);
            return sheet;
        }

        [Fact]
        public void Import_finds_each_rows_category_by_code_or_unique_name_and_asks_for_the_rest()
        {
            o_GoodsType 干货 = NewType("干货IMP", null, 70);
            // The first row finds its category by code, the second by a unique category name, and
            // the third names no existing category.
            DataTable sheet = Sheet(
                new[] { "", 干货.分类编号, "红枣IMP", "袋", "20", "6900000000101", "" },
                new[] { "干货IMP", "", "枸杞IMP", "袋", "", "", "GQ" },
                new[] { "没有的分类", "", "木耳IMP", "斤", "", "", "" });
            using (Frm_LoadExcel_商品资料 frm = ImportForm(sheet))
            {
                DataGridView dgv = Field<DataGridView>(frm, "dgv_Main");
                Answer answer;
                using (answer = new Answer(null))
                {
                    Call(frm, "btn_导入数据_Click");
                    // The first import stops at the row without a category and saves none of the
                    // three rows. An empty match comes back as null.
                    Assert.Null(biz_Goods.Query_osByCond("where 品名 like '%IMP'"));

                    // The unknown row gets its category from the picker, as the user picks it.
                    dgv.ClearSelection();
                    // The third row, index 2, is the one the picker assigns a category to.
                    dgv.Rows[2].Selected = true;
                    Call(frm, "btn_选择分类_Click");
                    FrmD_SelectGoodsType picker = Field<FrmD_SelectGoodsType>(frm, "_FrmD_SelectType");
                    picker.tree_Menu.SelectedNode = Node(picker.tree_Menu, 干货.分类ID);
                    Call(picker, "btn_Ok_Click");

                    Call(frm, "btn_导入数据_Click");
                }
                // The first import asks for a category. After the pick, the second import reports
                // three rows.
                Assert.Equal(new[] { "请选择商品分类。", "本次导入'商品'记录3条完成!" }, answer.Messages);
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            o_Goods[] saved = biz_Goods.Query_osByCond("where 品名 like '%IMP' order by 商品ID").objs;
            Assert.Equal(new[] { "红枣IMP", "枸杞IMP", "木耳IMP" }, saved.Select(g => g.品名));
            Assert.All(saved, g => Assert.Equal(干货.分类编号, g.分类编号));
            // Empty 拼音码 cells are filled from 品名, and the given GQ is kept.
            Assert.Equal(new[] { "HZ", "GQ", "ME" }, saved.Select(g => g.拼音码));
            Assert.Equal(20m, saved[0].零售价);
            // A row without a discount is saved with 商品折扣 1.
            Assert.Equal(1m, saved[1].商品折扣);
        }

        [Fact]
        public void A_goods_sheet_read_as_xml_keeps_its_last_cell()
        {
            o_GoodsType 糖果 = NewType("糖果XML", null, 73);
            // The text export: one worksheet entry a cell (its row number) and the cell's value.
            string[][] cells = { new[] { "0", "分类编号" }, new[] { "0", "品名" }, new[] { "0", "单位" }, new[] { "0", "售价" },
                                 new[] { "1", 糖果.分类编号 }, new[] { "1", "奶糖XML" }, new[] { "1", "袋" }, new[] { "1", "12.5" } };
            // Each cell is written as a worksheet entry holding its row number and a Cell entry
            // holding its value, both with the same ID. Row 0 holds the headers and row 1 the
            // values, and the price is the eighth and last cell.
            string xml = "<Sheet>";
            for (int i = 0; i < cells.Length; i++)
                xml += "<worksheet><ID>" + i + "</ID><RowIndex>" + cells[i][0] + "</RowIndex></worksheet>"
                    + "<Cell><Index>" + i + "</Index><Data>" + cells[i][1] + "</Data><Note>-</Note><ID>" + i + "</ID></Cell>";
            string file = System.IO.Path.Combine(_folder.Dir, "商品.xml");
            System.IO.File.WriteAllText(file, xml + "</Sheet>");
            // Calls the private reader on a fresh form to turn the file into the table that
            // ImportForm takes.
            DataTable sheet = (DataTable)typeof(Frm_LoadExcel_商品资料).GetMethod("ReadXml_商品资料", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(new Frm_LoadExcel_商品资料(), new object[] { file });

            using (Frm_LoadExcel_商品资料 frm = ImportForm(sheet))
            using (new Answer(null))
            {
                Call(frm, "btn_导入数据_Click");
            }
            // The saved price 12.5 shows that the reader did not drop the final cell.
            Assert.Equal(12.5m, biz_Goods.Query_osByCond("where 品名='奶糖XML'").objs.Single().零售价);
        }

        [Fact]
        public void Import_of_a_barcode_already_used_or_repeated_in_the_sheet_saves_nothing()
        {
            o_GoodsType 粮油 = NewType("粮油DUP", null, 71);
            o_Goods goods = new o_Goods();
            goods.品名 = "大米DUP";
            goods.条码 = "6900000000202";
            int id = 0;
            Assert.True(biz_Goods.Add(goods, ref id));

            // The first round reuses the barcode of an existing goods in the first row. The second
            // round repeats one new barcode in both rows.
            foreach (string[] 条码 in new[] { new[] { "6900000000202", "6900000000203" }, new[] { "6900000000204", "6900000000204" } })
            {
                DataTable sheet = Sheet(
                    new[] { "", 粮油.分类编号, "面粉DUP", "袋", "", 条码[0], "" },
                    new[] { "", 粮油.分类编号, "菜油DUP", "桶", "", 条码[1], "" });
                Answer answer;
                using (Frm_LoadExcel_商品资料 frm = ImportForm(sheet))
                using (answer = new Answer(null))
                {
                    Call(frm, "btn_导入数据_Click");
                    // A refused import leaves DialogResult at None, so the import screen stays
                    // open.
                    Assert.Equal(DialogResult.None, frm.DialogResult);
                }
                // Each round yields exactly one message, and it names the first row's barcode.
                Assert.Contains(条码[0], answer.Messages.Single());
            }
            // Neither round saved either row, not even 菜油DUP in the first round, whose barcode was
            // free.
            Assert.Null(biz_Goods.Query_osByCond("where 品名 in ('面粉DUP', '菜油DUP')"));
        }

        [Fact]
        public void A_stopped_goods_leaves_the_default_list_and_comes_back_when_enabled()
        {
            o_GoodsType 饮品 = NewType("饮品STOP", null, 72);
            o_Goods goods = new o_Goods();
            goods.品名 = "汽水STOP";
            goods.分类编号 = 饮品.分类编号;
            int id = 0;
            Assert.True(biz_Goods.Add(goods, ref id));

            using (Frm_Goods frm = new Frm_Goods())
            using (new Answer(null))
            {
                Call(frm, "Frm_Goods_Load");
                Call(frm, "Frm_Goods_Shown");
                Build(frm);
                GoodsTree tree = Field<GoodsTree>(frm, "GoodsTypeTree");
                tree.SelectedNode = Node(tree, 饮品.分类ID);
                DataGridView dgv = Field<DataGridView>(frm, "dgv_Main");

                Pick(dgv, "商品ID", id);
                Call(frm, "停用商品ToolStripMenuItem_Click");
                // Stopping sets 已停用 to 1, and the row leaves the default list.
                Assert.Equal(1, biz_Goods.Query_oByID(id.ToString()).已停用);
                Assert.False(Has(dgv, "商品ID", id));

                // Switches the grid to stopped goods so the row can be picked and enabled.
                Call(frm, "toolStripMenuItem_停用商品_Click");
                Pick(dgv, "商品ID", id);
                Call(frm, "启用商品ToolStripMenuItem_Click");
                Assert.Equal(0, biz_Goods.Query_oByID(id.ToString()).已停用);
                // Once enabled, the goods leaves the stopped list, and it shows again only after
                // switching back to the non-stopped list.
                Assert.False(Has(dgv, "商品ID", id));
                Call(frm, "toolStripMenuItem_非停用商品_Click");
                Assert.True(Has(dgv, "商品ID", id));
            }
        }

        [Fact]
        public void A_warehouse_holding_stock_or_named_on_a_transfer_bill_is_not_deleted()
        {
            foreach (string 名称 in new[] { "有货库DEL", "调拨库DEL" })
            {
                o_Lib lib = new o_Lib();
                lib.仓库名称 = 名称;
                Assert.True(biz_Lib.Add(lib));
            }
            int 有货 = biz_Lib.Query_osByCond("仓库名称='有货库DEL'").objs[0].仓库ID;
            int 调拨 = biz_Lib.Query_osByCond("仓库名称='调拨库DEL'").objs[0].仓库ID;
            // Stock of 5 in NowLib blocks the first warehouse.
            Assert.True(_db.ExecuteSQL("insert into NowLib (商品ID, 仓库ID, 数量) values (1, " + 有货 + ", 5)"));
            // A transfer bill names the second warehouse as its destination; the source id 999
            // names no warehouse created here.
            Assert.True(_db.ExecuteSQL("insert into piao_To (票号, 从仓库ID, 到仓库ID) values ('DEL', 999, " + 调拨 + ")"));

            using (Frm_Lib frm = new Frm_Lib())
            {
                Call(frm, "Frm_Lib_Load");
                DataGridView dgv = Field<DataGridView>(frm, "dgv_Main");
                Answer answer;
                using (answer = new Answer(null))
                {
                    foreach (int id in new[] { 有货, 调拨 })
                    {
                        Pick(dgv, "仓库ID", id);
                        Call(frm, "btn_删除_Click");
                    }
                }
                // Each refusal gives its own message, in the order the deletions were tried.
                Assert.Equal(new[] { "该仓库已有数据，不允许删除", "该仓库已经被调拨单使用，不允许删除" }, answer.Messages);
            }
            Assert.NotNull(biz_Lib.Query_oByID(有货.ToString()));
            Assert.NotNull(biz_Lib.Query_oByID(调拨.ToString()));
        }
    }
}
