/*
 * Enters master data the way a user would: each test opens a real dialog, sets its private
 * controls, calls its private handlers by reflection, and lets Answering accept message boxes and
 * fill the nested modal forms; stored rows are then read back through the biz_ query classes.
 * Before every test the constructor points the static global_Set at the fixture's SQLite database
 * and grants two menu rights. The database is shared by the whole class, so names carry suffixes
 * such as T, BAR or GEN and a lookup by name finds only the row its own test made.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Common;
using Frame;
using ItemsSetting;
using Parameters;
using RightManage;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Master data as a user enters it (operators, goods, customers, warehouses, accounts, small
    /// lists, suppliers, SMS, log, the Mono faults of 默认进价 and 小资料设置), each rule through
    /// the dialogs' own handlers on the local SQLite database. The forms need a display (xvfb-run).
    /// </summary>
    [Collection("global_Set")]
    public class MasterDataTests : IClassFixture<HisDbFolder>
    {
        private readonly HisDbFolder _folder;

        /// <summary>
        /// xUnit builds a new instance for each test, so this runs before every one and resets
        /// rights a test may have replaced.
        /// </summary>
        public MasterDataTests(HisDbFolder folder)
        {
            _folder = folder;
            global_Set.isAccessDatabase = true;
            global_Set.str_单机数据库类型 = "SQLite";
            _folder.Connect();
            biz_Right.os_NowOperatorRights = Rights("小资料设置", "供应商资料");
        }

        /// <summary>An operator's rights holding the named menu rights.</summary>
        private static os_Right Rights(params string[] 菜单标题)
        {
            // Each title becomes one menu right, so Rights("小资料设置", "供应商资料") holds exactly two
            // entries and no business rights.
            return new os_Right { objs = 菜单标题.Select(t => new o_Right { 权限类别 = "菜单权限", 菜单标题 = t }).ToArray() };
        }

        /// <summary>
        /// Walks up the base types because GetField does not return private fields declared on a
        /// base class; MissingFieldException follows when no type in the chain has the name, and
        /// the cast throws if the field holds another type.
        /// </summary>
        private static T Field<T>(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null)
                    return (T)f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        /// <summary>
        /// A two-parameter handler called with no arguments gets the object itself as sender and
        /// EventArgs.Empty, so Call(dlg, "btn_Ok_Click") acts like a click. A private method of a
        /// base class is not found, and a missing name leaves m null so Invoke fails.
        /// </summary>
        private static object Call(object o, string method, params object[] args)
        {
            MethodInfo m = o.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            return m.Invoke(o, m.GetParameters().Length == 2 && args.Length == 0 ? new object[] { o, EventArgs.Empty } : args);
        }

        /// <summary>
        /// Runs the action while a timer answers what it opens: message boxes are kept and
        /// answered OK/Yes, another modal form is handed to fill (which fills and confirms it) and
        /// closed if it is still open.
        /// </summary>
        private static List<string> Answering(Action action, Action<Form> fill = null)
        {
            List<string> messages = new List<string>();
            HashSet<Form> seen = new HashSet<Form>();
            // Ticks run on the UI thread, including inside the nested message loop of a modal
            // dialog the action opens, so the dialog is answered while the action is still blocked
            // in it.
            Timer timer = new Timer { Interval = 30 };
            timer.Tick += delegate
            {
                // Copied to an array because answering or closing forms changes OpenForms during
                // the loop.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                {
                    // Each form is handled once: an answered form can still be visible on the next
                    // tick, and a form must not be filled twice.
                    if (!f.Modal || !f.Visible || !seen.Add(f))
                        continue;
                    // A form with a msgbox_text field is treated as the program's message box; any
                    // other modal form goes to fill.
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    if (text != null)
                    {
                        messages.Add((string)text.GetValue(f));
                        // The first private MessageBoxButtons field decides: YesNo gets Yes, every
                        // other layout OK; setting DialogResult on a modal form ends its
                        // ShowDialog.
                        MessageBoxButtons b = (MessageBoxButtons)f.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).First(x => x.FieldType == typeof(MessageBoxButtons)).GetValue(f);
                        f.DialogResult = b == MessageBoxButtons.YesNo ? DialogResult.Yes : DialogResult.OK;
                        continue;
                    }
                    // BeginInvoke runs fill after this tick returns; an exception from fill, a
                    // failed assertion included, is recorded as a message instead of escaping the
                    // message loop.
                    f.BeginInvoke((Action)(() =>
                    {
                        try { if (fill != null) fill(f); }
                        catch (Exception ex) { messages.Add(ex.ToString()); }
                        // A form that fill did not confirm, or that had no fill, is closed so the
                        // blocked call can return.
                        if (f.Visible && f.DialogResult == DialogResult.None) f.Close();
                    }));
                }
            };
            timer.Start();
            // Stopping in finally keeps the timer from answering a later test's forms when the
            // action throws.
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return messages;
        }

        /// <summary>
        /// Saves a customer without a dialog; set may fill more fields first, and the id Add writes
        /// back is returned.
        /// </summary>
        private static int NewCustomer(string 名称, Action<o_Customer> set = null)
        {
            o_Customer c = new o_Customer();
            c.顾客名称 = 名称;
            if (set != null) set(c);
            int id = 0;
            Assert.True(biz_Customer.Add(c, ref id));
            return id;
        }

        [Fact]
        public void A_new_operator_logs_in_with_the_initial_password_the_dialog_names()
        {
            List<string> messages;
            using (FrmD_InputOperator dlg = new FrmD_InputOperator())
            {
                // The same mode string puts the goods, customer and supplier dialogs below into
                // adding.
                dlg._strOperatorType = "新增";
                dlg.Show();
                Field<Control>(dlg, "txt_姓名").Text = "张收银";
                // The Leave handler fills 输入码 from the name; for 张收银 the test expects ZSY.
                Call(dlg, "txt_姓名_Leave");
                Assert.Equal("ZSY", Field<Control>(dlg, "txt_输入码").Text);
                messages = Answering(() => Call(dlg, "btn_Ok_Click"));
            }
            // Exactly one message box must appear, the one naming the initial password.
            string given = messages.Single();
            // Takes the text after the five characters of 初始密码： up to the first full-width comma:
            // for …初始密码：1234，… it gives 1234.
            given = given.Substring(given.IndexOf("初始密码：") + 5).Split('，')[0];

            // Logging in writes the new operator into the static global_Set, so the previous ID
            // and name are put back in finally for the tests that follow.
            string id = global_Set.sNowOperatorID, name = global_Set.sNowOperatorName;
            try
            {
                using (MainSpace.FrmLogin login = new MainSpace.FrmLogin())
                {
                    login.Show();
                    ComboBox cb = Field<ComboBox>(login, "cb_Operator");
                    // IndexOf gives -1 when the operator is not listed, which leaves nothing
                    // selected and the login then fails the asserts.
                    cb.SelectedIndex = cb.Items.IndexOf("张收银");
                    Field<TextBox>(login, "txt_Password").Text = given;
                    Answering(() => Field<Button>(login, "btn_Ok").PerformClick());
                    Assert.Equal(DialogResult.OK, login.DialogResult);
                    Assert.Equal("张收银", global_Set.sNowOperatorName);
                }
            }
            finally
            {
                global_Set.sNowOperatorID = id;
                global_Set.sNowOperatorName = name;
            }
        }

        [Fact]
        public void A_barcode_of_another_goods_is_refused_and_a_longer_one_containing_it_is_not()
        {
            o_Goods cola = new o_Goods { 品名 = "可乐BAR", 单位 = "瓶", 条码 = "6901234567890" };
            int id = 0;
            Assert.True(biz_Goods.Add(cola, ref id));
            Func<string, string, List<string>> save = (品名, 条码) =>
            {
                using (FrmD_InputGoods dlg = new FrmD_InputGoods())
                {
                    dlg._strOperatorType = "新增";
                    dlg.Show();
                    Field<Control>(dlg, "txt_品名").Text = 品名;
                    Field<Control>(dlg, "cb_单位").Text = "瓶";
                    Field<Control>(dlg, "txt_条码").Text = 条码;
                    return Answering(() => Call(dlg, "Save_商品资料"));
                }
            };
            // Reusing the stored 13-digit code must give exactly this one message, naming the
            // goods that own it.
            Assert.Equal(new[] { "条码【6901234567890】已被商品【可乐BAR】使用" }, save("芬达BAR", "6901234567890"));
            // 690123456789 is the stored code without its last digit; it must save with no
            // message, so a code merely contained in another is not treated as taken.
            Assert.Empty(save("果汁BAR", "690123456789"));
            // The refused goods must not have been stored.
            Assert.Null(biz_Goods.Query_osByCond("where 品名='芬达BAR'"));
            Assert.NotNull(biz_Goods.Query_osByCond("where 品名='果汁BAR'"));
        }

        [Fact]
        public void Barcodes_for_all_goods_go_to_the_goods_without_one_when_the_box_says_so()
        {
            int with = 0, without = 0, deleted = 0;
            Assert.True(biz_Goods.Add(new o_Goods { 品名 = "有码GEN", 条码 = "555" }, ref with));
            Assert.True(biz_Goods.Add(new o_Goods { 品名 = "无码GEN", 条码 = "" }, ref without));
            Assert.True(biz_Goods.Add(new o_Goods { 品名 = "删除GEN", 条码 = "" }, ref deleted));
            // Deleted before generation, so the last assert can check that deleted goods get no
            // code.
            Assert.True(new db_Goods().Delete(deleted.ToString()));
            using (FrmD_Goods条码批量生成 dlg = new FrmD_Goods条码批量生成())
            {
                dlg.Show();
                // The dialog's own item object is read from its field, so SelectedItem matches the
                // very instance in the list.
                Field<ComboBox>(dlg, "cb_商品范围").SelectedItem = Field<object>(dlg, "cbi_所有商品");
                Field<CheckBox>(dlg, "chk_条码").Checked = true;
                Answering(() => Call(dlg, "btn_Ok_Click"));
            }
            Assert.Equal("555", biz_Goods.Query_oByID(with.ToString()).条码);
            Assert.NotEqual("", biz_Goods.Query_oByID(without.ToString()).条码);
            // The deleted row is still read back by ID; Convert.ToString turns a null code into an
            // empty string, so null and empty both pass.
            Assert.Equal("", Convert.ToString(biz_Goods.Query_oByID(deleted.ToString()).条码));
        }

        [Fact]
        public void A_customer_type_is_renamed_and_one_in_use_is_not_deleted()
        {
            int used = 0, free = 0;
            Assert.True(new db_CustomerType().Insert(new o_CustomerType { 类型名称 = "VIP_T", 折扣 = 90 }, ref used));
            Assert.True(new db_CustomerType().Insert(new o_CustomerType { 类型名称 = "临时_T", 折扣 = 100 }, ref free));
            NewCustomer("用类型T", c => c.顾客类型ID = used);
            using (Frm_CustomerType frm = new Frm_CustomerType())
            {
                frm.Show();
                DataGridView dgv = Field<DataGridView>(frm, "dgv_Main");
                Action<int> pick = id =>
                {
                    // Single throws unless exactly one row carries the ID; both the current cell
                    // and the selection are set on it.
                    DataGridViewRow row = dgv.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["顾客类型ID"].Value) == id.ToString());
                    dgv.CurrentCell = row.Cells["类型名称"];
                    row.Selected = true;
                };
                pick(free);
                // The edit dialog opens modally; fill renames the type and confirms.
                Answering(() => Call(frm, "btn_修改_Click"), f =>
                {
                    Field<TextBox>(f, "txt_类型名称").Text = "散客_T";
                    Call(f, "btn_Ok_Click");
                });
                Assert.Equal("散客_T", biz_CustomerType.Query_oByID(free.ToString()).类型名称);
                pick(used);
                // Deleting a type a customer uses must give exactly this message and keep the
                // type.
                Assert.Equal(new[] { "提示：已经有顾客记录使用该顾客类型。" }, Answering(() => Call(frm, "btn_删除_Click")));
                Assert.NotNull(biz_CustomerType.Query_oByID(used.ToString()));
            }
        }

        [Fact]
        public void A_new_customer_owes_his_opening_receivable_and_can_be_given_extra_info()
        {
            using (FrmD_InputCustomer dlg = new FrmD_InputCustomer())
            {
                dlg._strOperatorType = "新增";
                dlg.Show();
                Field<Control>(dlg, "txt_顾客名称").Text = "王欠款T";
                Field<Control>(dlg, "txt_期初应收额").Text = "500";
                // btn_新增_Click opens the extra-info dialog; its entry is read back by the new
                // customer's 顾客ID after saving.
                Answering(() => Call(dlg, "btn_新增_Click"), f =>
                {
                    Assert.True(Field<Control>(f, "panel_Main").Enabled);
                    Field<Control>(f, "txt_名称").Text = "爱好";
                    Field<Control>(f, "txt_信息").Text = "足球";
                    Call(f, "btn_Ok_Click");
                });
                Answering(() => Call(dlg, "btn_Ok_Click"));
            }
            o_Customer saved = biz_Customer.Query_osByCond("顾客名称='王欠款T'").objs[0];
            // An opening receivable of 500 must show both as 应收额 and as 期初欠款额.
            Assert.Equal(500m, saved.应收额);
            Assert.Equal(500m, saved.期初欠款额);
            Assert.Equal("足球", biz_CustomerAppend.Query_osByCond("顾客ID=" + saved.顾客ID).objs[0].信息);
        }

        [Fact]
        public void A_new_supplier_is_owed_his_opening_payable_as_his_opening_debt()
        {
            using (FrmD_InputSupplier dlg = new FrmD_InputSupplier())
            {
                dlg._strOperatorType = "新增";
                dlg.Show();
                Field<Control>(dlg, "txt_名称").Text = "期初供应商T";
                Field<Control>(dlg, "txt_期初应付额").Text = "500";
                Answering(() => Call(dlg, "btn_Ok_Click"));
            }
            o_Supplier saved = biz_Supplier.Query_osByCond("where 名称='期初供应商T'").objs[0];
            // An opening payable of 500 must show both as 应付额 and as 期初欠款额.
            Assert.Equal(500m, saved.应付额);
            Assert.Equal(500m, saved.期初欠款额);
        }

        [Fact]
        public void The_birthday_list_holds_the_customers_whose_birthday_comes_within_7_days()
        {
            // Builds a 1990 birthday on the same day number as three days from now: 1 January plus
            // DayOfYear−1 days, so day 64 gives day 64 of 1990. After February of a leap year that
            // lands one calendar day later, since 1990 has no leap day, still well inside seven
            // days.
            NewCustomer("近生日T", c => c.生日 = new DateTime(1990, 1, 1).AddDays(DateTime.Now.AddDays(3).DayOfYear - 1));
            NewCustomer("远生日T", c => c.生日 = new DateTime(1990, 1, 1).AddDays(DateTime.Now.AddDays(60).DayOfYear - 1));
            using (FrmD_生日提醒 frm = new FrmD_生日提醒())
            {
                frm.Show();
                // Reads the names the form's Load placed in its grid.
                string[] names = Field<DataGridView>(frm, "dgv_Main").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["顾客名称"].Value)).ToArray();
                Assert.Contains("近生日T", names);
                Assert.DoesNotContain("远生日T", names);
            }
        }

        [Fact]
        public void A_customer_category_is_added_from_the_tree_menu_and_one_holding_customers_is_kept()
        {
            using (Form host = new Form())
            {
                // The tree sits on a shown form so its handle exists before Refresh_Tree loads the
                // nodes; canEditTree is set first.
                CustomerTree tree = new CustomerTree { canEditTree = true };
                host.Controls.Add(tree);
                host.Show();
                tree.Refresh_Tree();
                // Single throws unless exactly one context menu item has that text.
                Func<string, ToolStripItem> item = text => tree.ContextMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == text);
                Answering(() => item("新增分类").PerformClick(), f =>
                {
                    Field<Control>(f, "txt_名称").Text = "华东T";
                    Call(f, "btn_Ok_Click");
                });
                o_CustomerTree 华东 = biz_CustomerTree.Query_oByCond("名称='华东T'");
                Assert.NotNull(华东);
                // Find matches node names against the 分类ID text at every level; Single needs
                // exactly one match.
                TreeNode node = tree.Nodes.Find(华东.分类ID.ToString(), true).Single();
                // The customer joins the category through 分类编号, not 分类ID.
                NewCustomer("分类顾客T", c => c.分类编号 = 华东.分类编号);
                tree.SelectedNode = node;
                // With a customer in it, deleting must give exactly this message and keep the
                // category.
                Assert.Equal(new[] { "该分类下还有顾客，不能删除！" }, Answering(() => item("删除分类").PerformClick()));
                Assert.NotNull(biz_CustomerTree.Query_oByID(华东.分类ID.ToString()));
            }
        }

        [Fact]
        public void A_warehouse_name_typed_in_its_dialog_is_stored_as_typed()
        {
            using (FrmD_InputLib dlg = new FrmD_InputLib())
            {
                dlg._strOperatorType = "SelltypeAdd";
                dlg.Show();
                foreach (string box in new[] { "txt_仓库名称", "txt_备注" })
                {
                    Control c = Field<Control>(dlg, box);
                    c.Text = box == "txt_备注" ? "冷藏" : "东区仓库T";
                    // OnLeave is protected, so it is invoked by reflection to raise Leave as if
                    // focus had left the box, running the dialog's Leave handlers before saving.
                    typeof(Control).GetMethod("OnLeave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty });
                }
                Answering(() => Call(dlg, "btn_Ok_Click"));
            }
            Assert.Equal("冷藏", biz_Lib.Query_osByCond("仓库名称='东区仓库T'").objs[0].备注);
        }

        [Fact]
        public void An_account_made_in_its_dialog_is_listed_active_and_takes_a_transfer()
        {
            using (FrmD_InputZiChan dlg = new FrmD_InputZiChan())
            {
                dlg._strOperatorType = "添加";
                dlg.Show();
                Field<Control>(dlg, "txt_名称").Text = "工行T";
                Answering(() => Call(dlg, "btn_Ok_Click"));
            }
            using (Frm_ZiChan frm = new Frm_ZiChan())
            {
                frm.Show();
                // The new account must be listed with 停用 showing 否.
                DataGridViewRow row = Field<DataGridView>(frm, "dgv_Main").Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["名称"].Value == "工行T");
                Assert.Equal("否", row.Cells["停用"].Value);
            }
            using (Finance.FrmD_Finance_流转 dlg = new Finance.FrmD_Finance_流转())
            {
                dlg.Show();
                ComboBox to = Field<ComboBox>(dlg, "cb_到资产分类");
                // The target combo holds ComboItem entries; FindIndex picks the account by text
                // and gives -1 if it is missing.
                to.SelectedIndex = to.Items.Cast<DevComponents.Editors.ComboItem>().ToList().FindIndex(i => i.Text == "工行T");
                Field<Control>(dlg, "txt_金额").Text = "80";
                // Moving 80 into the new account must raise no message containing 未知, and its 金额
                // must then be 80.
                Assert.DoesNotContain(Answering(() => Call(dlg, "btn_Ok_Click")), m => m.Contains("未知"));
            }
            Assert.Equal(80m, biz_Finance_ZiChan.Query_osByCond("名称='工行T'").objs[0].金额);
        }

        [Fact]
        public void The_small_list_editor_asks_for_the_small_list_right()
        {
            // Only a business right named 常用小资料 is held here, and the check must pass.
            biz_Right.os_NowOperatorRights = new os_Right { objs = new[] { new o_Right { 权限类别 = "治疗处理", 业务权限名称 = "常用小资料" } } };
            using (Frm_小资料 frm = new Frm_小资料())
            {
                Assert.True(frm.CheckOperatorRight());
                // The two menu rights alone must fail it.
                biz_Right.os_NowOperatorRights = Rights("小资料设置", "供应商资料");
                Assert.False(frm.CheckOperatorRight());
            }
        }

        [Fact]
        public void The_supplier_picker_opens_and_adds_a_supplier_as_a_new_one()
        {
            using (FrmD_ChooseSupplier frm = new FrmD_ChooseSupplier())
            {
                // its Load filters the operator's rights by this program's right for suppliers
                frm.Show();
                string caption = null;
                // The add button opens the supplier dialog modally; fill records its caption, then
                // names and confirms the supplier.
                List<string> messages = Answering(() => Call(frm, "btn_添加供应商_Click"), f =>
                {
                    caption = Field<Control>(f, "lb_Caption").Text;
                    Field<Control>(f, "txt_名称").Text = "新华书店T";
                    Call(f, "btn_Ok_Click");
                });
                Assert.Equal("新增供应商", caption);
                // The recorded messages become the failure text, so a message box or an exception
                // from fill is shown if the supplier is missing.
                Assert.True(biz_Supplier.Query_osByCond("where 名称='新华书店T'") != null, string.Join("/", messages));
            }
        }

        [Fact]
        public void A_log_entry_shows_its_time_and_screen_and_the_local_database_is_compacted()
        {
            System.IO.Directory.CreateDirectory(global_Set.save_log_Path);
            string log = global_Set.save_log_Path + "202611.txt";
            // The entry is written as one RC2-encrypted line ended by CRLF, and the form must show
            // it in plain text.
            System.IO.File.WriteAllText(log, new SymmetryCrypt(SymmetryCrypt.SymmetryProvEnum.RC2).EncryptString("[2026-11-14 09:35:12] [顾客资料 [005]  收到事件 新增]") + "\r\n");
            using (Frm_LogManage frm = new Frm_LogManage())
            {
                frm.Show();
                ListBox list = Field<ListBox>(frm, "lst_日志列表");
                // Selecting the list entry for that file makes the form load its content.
                list.SelectedIndex = list.Items.IndexOf(list.Items.Cast<string>().First(s => s.StartsWith("2026-11")));
                Assert.StartsWith("[2026-11-14 09:35:12] [顾客资料", Field<TextBoxBase>(frm, "txt_日志内容").Text);
            }
            // Removed so the entry does not stay in the log folder for later runs.
            System.IO.File.Delete(log);

            using (Frm_DatabaseUpdate frm = new Frm_DatabaseUpdate())
            {
                // Compaction must report exactly this one message.
                Assert.Equal(new[] { "数据库压缩完成" }, Answering(() => Call(frm, "btn_压缩数据库_Click")));
            }
            // A query must still return a result after compaction, so the database stays usable.
            Assert.NotNull(biz_Customer.Query_osByCond(""));
        }

        [Fact]
        public void Goods_ticked_as_Mono_ticks_them_get_the_bulk_default_purchase_price()
        {
            int id = 0;
            Assert.True(biz_Goods.Add(new o_Goods { 品名 = "铅笔TICK" }, ref id));
            using (Frm_默认进价管理 frm = new Frm_默认进价管理())
            {
                frm.Show();
                Field<Control>(frm, "txt_品名").Text = "铅笔TICK";
                // Loads the goods matching the name into dgv_售价; the new goods must be its first
                // row.
                Call(frm, "btn_查询售价_Click");
                // Only ticked rows take the bulk price.
                Field<DataGridView>(frm, "dgv_售价").Rows[0].Cells["ck_dgvSelect"].Value = true;
                // The bulk dialog sets 1.25 for the ticked row; btn_保存售价_Click then stores it, and
                // the saved 默认进价 must equal 1.25.
                Answering(() => Call(frm, "btn_批量调整进价_Click"), f =>
                {
                    Field<Control>(f, "txt_默认进价").Text = "1.25";
                    Call(f, "btn_Ok_Click");
                });
                Answering(() => Call(frm, "btn_保存售价_Click"));
            }
            Assert.Equal(1.25m, biz_Goods.Query_oByID(id.ToString()).默认进价);
        }

        [Fact]
        public void Items_added_to_the_second_small_list_all_land_in_it()
        {
            using (Frm_SmallDocsSet frm = new Frm_SmallDocsSet())
            {
                frm.Show();
                DataGridView types = Field<DataGridView>(frm, "dg_Types");
                // Moves to the second type row, index 1, so both items must go to that type.
                types.CurrentCell = types["类别", 1];
                foreach (string 名称 in new[] { "批发T", "零售T" })
                {
                    Answering(() => Call(frm, "btn_AddNew_Click"), f =>
                    {
                        Field<Control>(f, "txt_名称").Text = 名称;
                        Call(f, "btn_Ok_Click");
                    });
                }
                // The grid must still be on the second row after both additions.
                Assert.Equal(1, types.CurrentRow.Index);
            }
            // Counts every 经营范围 item ending in T, so exactly the two added here may exist.
            Assert.Equal(2, biz_doc_small_items.QueryByClass("经营范围").objs.Count(o => o.名称.EndsWith("T")));
        }
    }
}
