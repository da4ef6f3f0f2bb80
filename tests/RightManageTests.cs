/*
 * Exercises the rights module end to end against the fixture's SQLite database. The constructor
 * points global_Set at the fixture folder, writes a four-entry rights file through db_Right's
 * private Add_Pass and reloads it, so every test starts from the same menu tree. Tests drive the
 * forms by showing them, setting their private controls through reflection and invoking their
 * private click handlers, while a timer closes any message box that opens. Results are read back
 * through the biz_ classes and by direct SQL counts on t_操作权限. The class joins the "global_Set"
 * collection, so xunit does not run it in parallel with the other classes of that collection that
 * change the same static settings.
 */
using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using Frame;
using Frame.Database;
using Parameters;
using RightManage;
using Xunit;

namespace Tests
{
    /// <summary>
    /// RightManage on the local SQLite database: operators, operator and role rights
    /// and the menu/right tree of the rights file. Each test starts from the small rights file
    /// below, written the way db_Right writes it. The forms need a display (xvfb-run).
    /// </summary>
    [Collection("global_Set")]
    public class RightManageTests : IClassFixture<HisDbFolder>
    {
        // 系统管理 > 操作员设置 (with a page element under it) and 权限设置
        private const string Menu =
            "<T_Right><权限ID>100</权限ID><权限类别>菜单权限</权限类别><菜单层次>1</菜单层次><菜单标题>系统管理</菜单标题><上级菜单ID>0</上级菜单ID></T_Right>" +
            "<T_Right><权限ID>110</权限ID><权限类别>菜单权限</权限类别><菜单层次>2</菜单层次><菜单标题>操作员设置</菜单标题><上级菜单ID>100</上级菜单ID><DLL名称>RightManage.dll</DLL名称><程序访问名称>RightManage.FrmQ_Operator</程序访问名称><按钮坐标_X>20</按钮坐标_X><按钮坐标_Y>20</按钮坐标_Y></T_Right>" +
            "<T_Right><权限ID>120</权限ID><权限类别>菜单权限</权限类别><菜单层次>2</菜单层次><菜单标题>权限设置</菜单标题><上级菜单ID>100</上级菜单ID></T_Right>" +
            "<T_Right><权限ID>130</权限ID><权限类别>页面元素</权限类别><菜单层次>3</菜单层次><菜单标题>删除单据</菜单标题><上级菜单ID>110</上级菜单ID></T_Right>";

        public RightManageTests(HisDbFolder folder)
        {
            global_Set.isAccessDatabase = true;
            global_Set.str_单机数据库类型 = "SQLite";
            global_Set.AppStartPath = folder.Dir + "\\";
            folder.Connect();
            // The schema file is copied from MainExe/Setup, two directories above the test
            // binaries, into the fixture folder beside the rights file. The overwrite flag lets a
            // rerun replace a copy left by an earlier run.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "MainExe", "Setup", "菜单.Xsd"), Path.Combine(folder.Dir, "菜单.Xsd"), true);

            global_Set.xml_RightFile = Path.Combine(folder.Dir, "SetupRight.xml");
            XmlDocument doc = new XmlDocument();
            doc.LoadXml("<SetupRight>" + Menu + "</SetupRight>");
            // Add_Pass is private, so it is looked up by reflection and invoked on a fresh
            // db_Right with the menu XML as its only argument. The string it returns replaces the
            // root's content before the file is saved.
            MethodInfo addPass = typeof(db_Right).GetMethod("Add_Pass", BindingFlags.NonPublic | BindingFlags.Instance);
            doc.DocumentElement.InnerXml = (string)addPass.Invoke(new db_Right(), new object[] { doc.DocumentElement.InnerXml });
            doc.Save(global_Set.xml_RightFile);
            // Reloads the rights from the file just written, so later queries see these four
            // rights rather than a list loaded earlier.
            new db_Right().ReadRight_重新读文件();
        }

        /// <summary>
        /// Adds an operator with fixed type, sex, validity and an active state, and asserts that
        /// the add succeeded. It then reads the operator back by name to get the 操作员ID the database
        /// assigned. The name goes into the condition unquoted and unescaped, so the names passed
        /// here contain no apostrophe.
        /// </summary>
        private static o_Operator NewOperator(string name, string code)
        {
            o_Operator o = new o_Operator();
            o.姓名 = name;
            o.输入码 = code;
            o.权限类别 = "收银员";
            o.性别 = "男";
            o.有效日期 = new DateTime(2030, 1, 1);
            o.是否停用 = "否";
            Assert.True(biz_Operator.Add(o));
            return biz_Operator.Query_oByCond("姓名='" + name + "'");
        }

        /// <summary>
        /// Reads a non-public instance field declared on the form's own runtime type. If no such
        /// field exists, GetField returns null and the call throws a NullReferenceException.
        /// </summary>
        private static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// Calls a non-public instance method by name. The click handlers used here receive (null,
        /// EventArgs.Empty).
        /// </summary>
        private static void Invoke(object form, string method, params object[] args)
        {
            form.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
        }

        /// <summary>
        /// Runs the action with a timer that answers each message box with the given button.
        /// </summary>
        private static void AnsweringMessageBoxes(DialogResult answer, Action action)
        {
            // This is a Windows Forms timer, so Tick runs on the UI thread. It can fire while a
            // modal message box is pumping messages. Setting DialogResult on that modal form
            // closes it with the given answer. Only the first open MessageBoxForm is answered on
            // each tick, every 50 ms.
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        f.DialogResult = answer;
                        break;
                    }
                }
            };
            timer.Start();
            // The timer is stopped and disposed even when the action throws, so it cannot answer a
            // box opened later by another test.
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
        }

        /// <summary>
        /// Opens the input dialog with the operation type and a starting operator (null for a blank
        /// one), types the name and code, and clicks OK with every message box confirmed. The
        /// expected DialogResult is OK when the operator was saved and None when it was refused and
        /// the dialog stayed open.
        /// </summary>
        private static void SaveOperatorDialog(string type, o_Operator o, string name, string code, DialogResult expected)
        {
            using (FrmD_InputOperator dlg = new FrmD_InputOperator())
            {
                dlg._strOperatorType = type;
                dlg._oOperator = o;
                dlg.Show();
                Field<TextNumBox>(dlg, "txt_姓名").Text = name;
                Field<TextNumBox>(dlg, "txt_输入码").Text = code;
                AnsweringMessageBoxes(DialogResult.OK, () => Invoke(dlg, "btn_Ok_Click", null, EventArgs.Empty));
                Assert.Equal(expected, dlg.DialogResult);
            }
        }

        /// <summary>
        /// Depth-first search that returns the first descendant whose Tag equals tag, or null if
        /// none matches. The parent node itself is not tested.
        /// </summary>
        private static TreeNode FindNode(TreeNode parent, string tag)
        {
            foreach (TreeNode n in parent.Nodes)
            {
                if ((n.Tag as string) == tag) return n;
                TreeNode found = FindNode(n, tag);
                if (found != null) return found;
            }
            return null;
        }

        [Fact]
        public void operators_are_added_copied_edited_listed_blanked_and_deleted()
        {
            // FrmQ_Operator opens the input dialog as 新增 for add and copy-add, as 修改 for edit
            SaveOperatorDialog("新增", null, "测试甲", "csj", DialogResult.OK);
            o_Operator a = biz_Operator.Query_oByCond("姓名='测试甲'");
            a.联系方式 = "13800000000";
            Assert.True(biz_Operator.Modify(a));
            // Copy-add starts from the stored 测试甲 under a new name. The assertions below show the
            // copy keeps 联系方式 but receives its own 操作员ID.
            SaveOperatorDialog("新增", biz_Operator.Query_oByID(a.操作员ID.ToString()), "测试乙", "csy", DialogResult.OK);
            // a second operator of the same name is refused and the dialog stays open
            SaveOperatorDialog("新增", null, "测试乙", "csy", DialogResult.None);
            o_Operator b = biz_Operator.Query_oByCond("姓名='测试乙'");
            Assert.NotEqual(a.操作员ID, b.操作员ID);
            Assert.Equal("13800000000", b.联系方式);
            SaveOperatorDialog("修改", b, "测试丙", "csb", DialogResult.OK);
            Assert.Equal("测试丙", biz_Operator.Query_oByID(b.操作员ID.ToString()).姓名);

            using (FrmQ_Operator frm = new FrmQ_Operator())
            {
                frm.Show();
                Field<DevComponents.DotNetBar.ButtonX>(frm, "btn_表格").PerformClick();
                // The name filter "测试" matches 测试甲 and the renamed 测试丙, giving two rows. Adding
                // the code csb leaves only 测试丙.
                Field<TextNumBox>(frm, "txt_姓名").Text = "测试";
                frm.setListViewAndcount();
                DataGridView grid = Field<DataGridView>(frm, "dgv_Main");
                Assert.Equal(2, grid.Rows.Count);
                Field<TextNumBox>(frm, "txt_输入码").Text = "csb";
                frm.setListViewAndcount();
                Assert.Equal(1, grid.Rows.Count);
                // The remaining row is made current and selected, so the blank-password and delete
                // handlers below have an operator to act on.
                grid.CurrentCell = grid.Rows[0].Cells[0];
                grid.Rows[0].Selected = true;

                AnsweringMessageBoxes(DialogResult.OK, () => Invoke(frm, "btn_密码置空_Click", null, EventArgs.Empty));
                // A blanked password is stored as the MD5 of the empty string, not as null.
                Assert.Equal(SymmetryCrypt.MD5_Encrypt(""), biz_Operator.Query_oByID(b.操作员ID.ToString()).密码);

                AnsweringMessageBoxes(DialogResult.OK, () => Invoke(frm, "btn_删除_Click", null, EventArgs.Empty));
                Assert.Null(biz_Operator.Query_oByID(b.操作员ID.ToString()));
                // After the delete, the grid is refilled and is empty, because the only matching
                // operator is gone.
                Assert.Equal(0, grid.Rows.Count);
            }
        }

        [Fact]
        public void operator_and_role_rights_are_saved_and_read_back()
        {
            o_Operator op = NewOperator("权限甲", "qxj");
            string id = op.操作员ID.ToString();

            using (Frm_OperatorRight frm = new Frm_OperatorRight())
            {
                frm.Show();
                DataGridView grid = Field<DataGridView>(frm, "dg_Operator");
                // The new operator's row is made current, so the tree checks below are saved for
                // this operator.
                foreach (DataGridViewRow row in grid.Rows)
                    if (row.Cells["操作员ID"].Value.ToString() == id) grid.CurrentCell = row.Cells["操作员ID"];
                TreeView tree = Field<TreeView>(frm, "tree_Menu");
                // Only 100 and 110 are checked; 120 and the page element 130 stay unchecked.
                // Reading back therefore gives exactly those two titles, in ID order.
                FindNode(tree.Nodes[0], "100").Checked = true;
                FindNode(tree.Nodes[0], "110").Checked = true;
                Invoke(frm, "btn_SaveMenu_Click", null, EventArgs.Empty);
            }
            os_Right rights = biz_Right.QueryAllByOperator_强制读取(id);
            Assert.Equal(new[] { "系统管理", "操作员设置" }, Array.ConvertAll(rights.objs, r => r.菜单标题));

            o_Role role = new o_Role();
            role.名称 = "收银组";
            Assert.True(biz_Role.Add(role));
            // o_Role.Mapping reads its columns through hidden strings, so the role list cannot be mapped
            int roleID = base_db.dbFunction.GetIntValue("select 角色ID from Role where 名称='收银组'");
            // The operator is linked to the role, and the role gets rights 100 and 120. The same
            // o_RoleRight is saved twice, with only 权限ID changed between the saves.
            o_OperatorRole link = new o_OperatorRole();
            link.操作员ID = op.操作员ID;
            link.角色ID = roleID;
            Assert.True(biz_OperatorRole.Add(link));
            o_RoleRight rr = new o_RoleRight();
            rr.角色ID = roleID;
            rr.权限ID = 100;
            Assert.True(biz_RoleRight.SaveIt(rr, true));
            rr.权限ID = 120;
            Assert.True(biz_RoleRight.SaveIt(rr, true));

            // Looks up the role's menu rights by kind and role ID; this returns 100 and 120, not
            // the operator's own 100 and 110.
            os_Right roleRights = biz_Right.QueryByCond("菜单权限", roleID.ToString());
            Assert.Equal(new[] { "系统管理", "权限设置" }, Array.ConvertAll(roleRights.objs, r => r.菜单标题));
            // the operator's role menus, first level
            Assert.Equal("系统管理", biz_Right.QueryRoleRight(id).objs[0].菜单标题);
        }

        [Fact]
        public void the_menu_tree_is_edited_in_the_rights_file()
        {
            // The new menu right sits at level 2 under 100. The asserted ID 131 is one past 130,
            // the largest ID in the rights file.
            o_Right r = new o_Right();
            r.权限类别 = "菜单权限";
            r.菜单标题 = "角色设置";
            r.菜单层次 = 2;
            r.上级菜单ID = 100;
            Assert.True(biz_Right.Add(r));
            Assert.Equal(131, r.权限ID);
            // Adding the right also grants it to operator '000' in t_操作权限.
            Assert.Equal(1, base_db.dbFunction.GetIntValue("select count(*) from t_操作权限 where 操作员ID='000' and 权限ID=131"));

            r.菜单标题 = "角色管理";
            Assert.True(biz_Right.Modify(r));
            // The button position is set to (40, 60). Rereading the file afterwards proves that
            // both the new title and the Y coordinate reached the file, not just memory.
            Assert.True(biz_Right.Modify_Location("131", 40, 60));
            new db_Right().ReadRight_重新读文件();
            o_Right back = biz_Right.Query_oByID("131");
            Assert.Equal("角色管理", back.菜单标题);
            Assert.Equal(60, back.按钮坐标_Y);

            using (Frm_Right frm = new Frm_Right())
            {
                frm.Show();
                TreeView tree = Field<TreeView>(frm, "tree_菜单");
                // Frm_Right builds its tree from the file, so node 131 shows the new title and
                // hangs under node 100.
                Assert.Equal("角色管理", FindNode(tree.Nodes[0], "131").Text);
                Assert.Equal("100", (string)FindNode(tree.Nodes[0], "131").Parent.Tag);
            }
            using (FrmD_关联功能ID dlg = new FrmD_关联功能ID())
            {
                // The IDs are set before Show, so the dialog checks node 131 when it loads.
                dlg.ids = "131";
                dlg.Show();
                Assert.True(FindNode(Field<TreeView>(dlg, "tree_Menu").Nodes[0], "131").Checked);
            }

            using (FrmD_ChooseRight dlg = new FrmD_ChooseRight())
            {
                // The right type is passed with its SQL quotes, and IDs 100 and 110 are hidden.
                // That leaves the menu rights 120 and 131; 130 is a 页面元素 and is not listed.
                dlg._strRightType = "'菜单权限'";
                dlg._strNoShowRights = "100,110";
                dlg.Show();
                DataGridView grid = Field<DataGridView>(dlg, "dgv_Right");
                Assert.Equal(new[] { "120", "131" }, new[] { grid.Rows[0].Cells["权限ID"].Value.ToString(), grid.Rows[1].Cells["权限ID"].Value.ToString() });
                Assert.Equal(2, grid.Rows.Count);
            }

            // Deleting the right removes it from the file and removes every operator's grant of
            // it.
            Assert.True(biz_Right.Delete("131"));
            Assert.Null(biz_Right.Query_oByID("131"));
            Assert.Equal(0, base_db.dbFunction.GetIntValue("select count(*) from t_操作权限 where 权限ID=131"));
        }

        [Fact]
        public void Saving_a_right_writes_only_changes_and_each_operator_reads_only_his_own()
        {
            o_Operator a = NewOperator("规则甲", "gzj");
            o_Operator b = NewOperator("规则乙", "gzy");
            o_OperatorRight right = new o_OperatorRight();
            right.操作员ID = a.操作员ID;
            right.权限ID = 130;
            // Saving with false a right the operator does not hold returns false. Saving with true
            // adds it and returns true. A second save with true returns false because the right is
            // already held, so exactly one row exists.
            Assert.False(biz_OperatorRight.SaveIt(right, false));
            Assert.True(biz_OperatorRight.SaveIt(right, true));
            Assert.False(biz_OperatorRight.SaveIt(right, true));
            Assert.Equal(1, base_db.dbFunction.GetIntValue("select count(*) from t_操作权限 where 操作员ID='" + a.操作员ID + "'"));

            os_Right rightsA = biz_Right.QueryAllByOperator_强制读取(a.操作员ID.ToString());
            // HasRight matches on both kind and title: 130 is 页面元素/删除单据, while 操作员设置 is a menu
            // right and is not held.
            Assert.True(biz_Right.HasRight(rightsA, "页面元素", "删除单据"));
            Assert.False(biz_Right.HasRight(rightsA, "页面元素", "操作员设置"));
            // An operator with no grants gets null rather than an empty list. HasRight on null
            // returns false.
            Assert.Null(biz_Right.QueryAllByOperator_强制读取(b.操作员ID.ToString()));
            Assert.False(biz_Right.HasRight(null, "页面元素", "删除单据"));

            // Saving with false removes the grant, after which operator A's list is null too.
            Assert.True(biz_OperatorRight.SaveIt(right, false));
            Assert.Null(biz_Right.QueryAllByOperator_强制读取(a.操作员ID.ToString()));
        }
    }
}
