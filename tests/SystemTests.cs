/*
 * Runs the start and system screens against the local SQLite database of the HisDbFolder fixture,
 * with global_Set pointed at that folder. The constructor sets the program folder, opens a
 * connection, makes the administrator the current operator and loads the rights file copied from
 * bin. Each test then seeds rows through _db, builds a form, and reaches private fields and
 * handlers by reflection through Field and Call. Answering wraps every step that can raise a
 * message box and returns the box texts. Because global_Set is static and shared, the class joins
 * the "global_Set" collection, so xUnit does not run it in parallel with other classes in that
 * collection.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Frame;
using Frame.Database;
using MainSpace;
using Parameters;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The start and the system screens on the local SQLite database: the daily backup, 商品速查,
    /// the grid tools' right, the roles screens, the support contacts and the data check.
    /// Message boxes are answered by a timer, as a user would.
    /// </summary>
    [Collection("global_Set")]
    public class SystemTests : IClassFixture<HisDbFolder>
    {
        /// <summary>
        /// The flags cover static and instance, public and non-public members, so one set finds
        /// private handlers on forms and static methods on Program alike.
        /// </summary>
        private const BindingFlags All = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance;
        private readonly HisDbFolder _folder;
        private readonly DBConnect _db;

        public SystemTests(HisDbFolder folder)
        {
            _folder = folder;
            // The trailing backslash is needed because paths are joined to AppStartPath by plain
            // concatenation, as the expected "BackUp\\" path in the backup test shows.
            global_Set.AppStartPath = folder.Dir + "\\";
            _db = folder.Connect();
            global_Set.sNowOperatorID = "1";
            global_Set.sNowOperatorName = "管理员";
            // the shipped rights file, as the program folder holds it
            string bin = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "bin");
            foreach (string f in new[] { "SetupRight.xml", "菜单.Xsd" })
                File.Copy(Path.Combine(bin, f), Path.Combine(folder.Dir, f), true);
            global_Set.xml_RightFile = Path.Combine(folder.Dir, "SetupRight.xml");
            // This runs after xml_RightFile points at the copied file, so the rights queries in
            // the tests below are built from the shipped rights.
            new db_Right().ReadRight_重新读文件();
        }

        /// <summary>
        /// The loop walks up the base types because GetField does not return private fields
        /// declared on a base class. A missing name throws, so a renamed field fails the test at
        /// its name.
        /// </summary>
        private static object Field(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, All);
                if (f != null) return f.GetValue(o);
            }
            throw new MissingFieldException(name);
        }

        private static object Call(object o, string name, params object[] args)
        {
            // GetMethod matches by name only, so the named method must not be overloaded.
            return o.GetType().GetMethod(name, All).Invoke(o, args);
        }

        /// <summary>Runs the action while a timer answers its message boxes with OK; returns their texts.</summary>
        private static List<string> Answering(Action action)
        {
            List<string> texts = new List<string>();
            // A Windows Forms timer ticks on the UI thread's message loop, which a modal box keeps
            // pumping, so ticks still arrive while action is blocked inside the box.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                // The snapshot is needed because answering a box can close it and change OpenForms
                // during the loop.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Boxes are matched by type name. A box that already holds OK is skipped so
                    // its text is recorded once while it closes.
                    if (f.GetType().Name != "MessageBoxForm" || !f.Visible || f.DialogResult == DialogResult.OK) continue;
                    texts.Add((string)Field(f, "msgbox_text"));
                    // Setting DialogResult on a modal form ends its ShowDialog, which lets action
                    // continue.
                    f.DialogResult = DialogResult.OK;
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return texts;
        }

        [Fact]
        public void the_daily_backup_of_a_fresh_install_goes_to_the_program_folders_BackUp()
        {
            // no backup folder is set: the one the build ships beside the program is used
            Assert.True(global_Set.LoadAll_ServerSetting());
            Assert.Equal(global_Set.AppStartPath + "BackUp\\", global_Set.DB_备份路径);
            Directory.CreateDirectory(Path.Combine(_folder.Dir, "BackUp"));
            Type program = Assembly.Load("MainExe").GetType("MainExe.Program");
            // The backup method is static and takes no arguments, hence the null target and null
            // argument list. An empty list means no box was shown.
            List<string> shown = Answering(() => program.GetMethod("do_自动备份数据库", All).Invoke(null, null));
            Assert.Empty(shown);
            // The month and day in the file name have no leading zeros, because the format uses M
            // and d.
            Assert.True(File.Exists(Path.Combine(_folder.Dir, "BackUp", "HIS(" + DateTime.Now.ToString("yyyy年M月d日") + ").db")));
        }

        [Fact]
        public void The_quick_goods_box_opens_one_lookup_that_lists_the_typed_goods_with_their_stock()
        {
            Assert.True(_db.ExecuteSQL("insert into Lib (仓库名称) values ('主仓库')"));
            Assert.True(_db.ExecuteSQL("insert into zyh_商品资料 (品名, 规格, 单位, 拼音码, 条码, 零售价) values ('可乐', '500ml', '瓶', 'KL', '6901', 3)"));
            Assert.True(_db.ExecuteSQL("insert into zyh_商品资料 (品名, 单位, 拼音码, 零售价) values ('雪碧', '瓶', 'XB', 3)"));
            // Only 可乐 gets a stock row, 5 units in the newest warehouse. 雪碧 has none.
            Assert.True(_db.ExecuteSQL("insert into NowLib (商品ID, 仓库ID, 批号, 进价, 数量) select 商品ID, (select max(仓库ID) from Lib), 'P1', 2, 5 from zyh_商品资料 where 品名 = '可乐'"));
            using (Frm_AllButtons home = new Frm_AllButtons())
            {
                TextBox box = (TextBox)Field(home, "txt_查询商品信息");
                int width = box.Width;
                // Setting Text runs the box's change handler, which opens the lookup. The test
                // expects exactly one visible lookup, the text turned to upper case "K", and an
                // unchanged box width.
                box.Text = "k";
                List<FrmQ_查询商品信息> lookups = Application.OpenForms.OfType<FrmQ_查询商品信息>().Where(f => f.Visible).ToList();
                Assert.Single(lookups);
                Assert.Equal("K", box.Text);
                Assert.Equal(width, box.Width);
                DataGridView goods = (DataGridView)Field(lookups[0], "dgv_Goods");
                // Only 可乐 has a K in its pinyin code (雪碧 is XB), so the grid holds one row.
                Assert.Equal(1, goods.Rows.Count);
                Assert.Equal("可乐", goods.Rows[0].Cells["品名"].Value);
                Assert.Equal(5m, Convert.ToDecimal(goods.Rows[0].Cells["总数量"].Value));
                // Clearing and then setting CurrentCell forces a current-cell change even if row 0
                // was already current. That change is what fills the stock grid below.
                goods.CurrentCell = null;
                goods.CurrentCell = goods.Rows[0].Cells["品名"];
                DataGridView stock = (DataGridView)Field(lookups[0], "dgv_NowLib");
                Assert.Equal("主仓库", stock.Rows[0].Cells["仓库名称"].Value);
                // The lookup is a separate form outside the using block, so it is disposed here.
                lookups[0].Dispose();
            }
        }

        [Fact]
        public void the_grid_tools_are_the_administrators_and_refused_to_an_operator_without_使用表格()
        {
            os_Right admin = biz_Right.QueryAllByOperator_强制读取("1");
            Assert.True(biz_file.IsHaveFun(admin, "_表格", "使用表格"));
            // The administrator holds 使用表格 but not 打印 under _表格. A null rights set gives false.
            Assert.False(biz_file.IsHaveFun(admin, "_表格", "打印"));
            Assert.False(biz_file.IsHaveFun(null, "_表格", "使用表格"));
            // an operator given every right of the administrator but this one
            Assert.True(_db.ExecuteSQL("insert into Operator (操作员ID, 姓名, 权限类别, 是否停用) values (7, '收银员', '收银员', '否')"));
            Assert.True(_db.ExecuteSQL("insert into t_操作权限 (操作员ID, 权限ID) select '7', 权限ID from t_操作权限 where 操作员ID = '1' and 权限ID <> 1640"));
            os_Right cashier = biz_Right.QueryAllByOperator_强制读取("7");
            Assert.Contains(cashier.objs, r => r.权限ID == 1610);
            // The click below is expected to be refused on the strength of this global flag, set
            // from the cashier's rights.
            global_Set.IsHave_表格工具使用权 = biz_file.IsHaveFun(cashier, "_表格", "使用表格");
            using (Frame.MyControls.dgvToolButton tools = new Frame.MyControls.dgvToolButton())
            {
                Assert.Equal(new[] { "您没有权限使用此功能" }, Answering(() => Call(tools, "dgvToolButton_Click", tools, EventArgs.Empty)));
            }
            // The flag is set back because global_Set is shared with the other tests in the
            // collection.
            global_Set.IsHave_表格工具使用权 = true;
        }

        [Fact]
        public void The_roles_screen_opens_and_the_roles_operators_tab_lists_its_members_and_the_others()
        {
            using (RightManage.Frm_Role roles = new RightManage.Frm_Role())
            {
                Assert.NotNull(Field(roles, "dg_Main"));
                Assert.Equal("新增(&N)", ((Control)Field(roles, "btn_AddNew")).Text);
                Assert.Equal("查询状态", ((Control)Field(roles, "lb_State")).Text);
            }
            Assert.True(_db.ExecuteSQL("insert into Operator (操作员ID, 姓名, 权限类别, 是否停用) values (8, '库管', '操作员', '否')"));
            using (RightManage.Frm_RoleRight rr = new RightManage.Frm_RoleRight())
            {
                // After this call, os_Operator1 holds the role's members and os_Operator2 holds
                // the other operators, as the assertions below check.
                Call(rr, "ShowTab_RoleOperator", 1);
                Assert.Equal(new[] { "管理员" }, ((os_Operator)Field(rr, "os_Operator1")).objs.Select(o => o.姓名).ToArray());
                Assert.Contains("库管", ((os_Operator)Field(rr, "os_Operator2")).objs.Select(o => o.姓名));
                Assert.DoesNotContain("管理员", ((os_Operator)Field(rr, "os_Operator2")).objs.Select(o => o.姓名));
            }
        }

        [Fact]
        public void Switching_the_role_screen_to_its_operators_tab_lists_the_chosen_roles_operators()
        {
            using (RightManage.Frm_RoleRight rr = new RightManage.Frm_RoleRight())
            {
                // the role list maps its columns through hidden names, so the chosen role is set as the list would
                rr.GetType().GetField("os_Roles1", All).SetValue(rr, new os_Role { isValid = true, objs = new[] { new o_Role { 角色ID = 1 } } });
                rr.GetType().GetField("iNowPoint", All).SetValue(rr, 0);
                ((DevComponents.DotNetBar.TabControl)Field(rr, "tab_Right")).SelectedTabIndex = 1;
                // Selecting tab index 1 alone is expected to fill os_Operator1 for the role set
                // above, without calling ShowTab_RoleOperator directly.
                Assert.Equal(new[] { "管理员" }, ((os_Operator)Field(rr, "os_Operator1")).objs.Select(o => o.姓名).ToArray());
            }
        }

        [Fact]
        public void The_support_contacts_are_read_from_the_contact_files_element_1()
        {
            string file = Path.Combine(_folder.Dir, "联系方式.xml");
            // _x0031_ and _x0032_ are the XML-encoded forms of the element names 1 and 2, which as
            // bare names would be invalid XML.
            File.WriteAllText(file, "<联系方式><_x0031_><QQ>10001</QQ><QQ>10002</QQ></_x0031_><_x0032_><QQ>20001</QQ></_x0032_></联系方式>");
            using (Frm_AllButtons home = new Frm_AllButtons())
            {
                Call(home, "InitQQLink_代理商服务", file);
                // Only the QQ values under element 1 are kept, in file order. The 20001 under
                // element 2 is left out.
                Assert.Equal(new[] { "10001", "10002" }, ((List<string>)Field(home, "lst_QQ")).ToArray());
            }
        }

        [Fact]
        public void the_data_check_runs_its_nine_bill_checks_and_finds_empty_slips_and_orders()
        {
            // a purchase slip, a sales slip and a sales order whose lines are missing
            Assert.True(_db.ExecuteSQL("insert into t_Piao_In (票号, 日期, 入库方式, 品种数, 入库金额, 票状态) values ('CG1', '2026-01-02', '采购入库', 2, 10, '已审核')"));
            Assert.True(_db.ExecuteSQL("insert into 销售票 (票号, 日期, 品种数, 销售金额, 票状态) values ('XS1', '2026-01-02', 1, 5, '票状态已审核')"));
            Assert.True(_db.ExecuteSQL("insert into Piao_Out_Order (票号, 录入日期, 品种数, 订单金额) values ('DD1', '2026-01-02', 1, 5)"));
            using (Frm_CheckData frm = new Frm_CheckData())
            {
                frm.Show();
                // The box texts are ignored here. Answering only keeps the check from stopping at
                // its boxes.
                Answering(() => Call(frm, "btn_控制_Click", null, EventArgs.Empty));
                Assert.Equal("检测完成", ((Control)Field(frm, "btn_控制")).Text);
                // Entries 0, 1 and 5 are flagged, one for each seeded bill, and the label's 3
                // equals those three flags.
                Assert.Equal(new[] { 1, 1, 0, 0, 0, 1 }, (int[])Field(frm, "_Arr_票帐错误"));
                Assert.Equal("3", ((Control)Field(frm, "lb_票据")).Text);
            }
        }
    }
}
