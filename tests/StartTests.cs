using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Frame;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The start behind the licence check. Program's own steps run by reflection in Main's order on a
    /// program folder that holds the built database, rights file and images; the login is answered as a user would.
    /// </summary>
    [Collection("global_Set")]
    public class StartTests : IClassFixture<HisDbFolder>
    {
        private static readonly BindingFlags All = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance;
        private readonly HisDbFolder _folder;

        public StartTests(HisDbFolder folder)
        {
            _folder = folder;
            string bin = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "bin");
            foreach (string f in new[] { "SetupRight.xml", "SetupRightLS.xml", "SetupRightCK.xml", "菜单.Xsd" })
            {
                File.Copy(Path.Combine(bin, f), Path.Combine(folder.Dir, f), true);
            }
            Directory.CreateDirectory(Path.Combine(folder.Dir, "界面内容"));
            foreach (string f in Directory.GetFiles(Path.Combine(bin, "界面内容")))
            {
                File.Copy(f, Path.Combine(folder.Dir, "界面内容", Path.GetFileName(f)), true);
            }
            // Frame.dll's DogFunction (MainForm_Load) loads the dongle driver stand-in from beside Frame.dll, as in the program folder
            // CommandGenerator loads a button's module from global_Set.AppStartPath
            foreach (string f in new[] { "RightManage.dll", "ItemsSetting.dll" })
            {
                File.Copy(Path.Combine(bin, f), Path.Combine(folder.Dir, f), true);
            }
            File.Copy(Path.Combine(bin, "libProject9.so"), Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "libProject9.so"), true);
        }

        private static object Field(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, All);
                if (f != null) return f.GetValue(o);
            }
            return null;
        }

        [Fact]
        public void Settings_database_and_login_give_the_operator_his_menu_rights()
        {
            Type program = Assembly.Load("MainExe").GetType("MainExe.Program");
            Func<string, object[], object> call = (n, a) => program.GetMethod(n, All).Invoke(null, a);
            File.Delete(global_Set.xmlFileName);

            Assert.True((bool)call("Load_本地全局设置", null));
            Assert.True(File.Exists(global_Set.xmlFileName));
            Assert.True((bool)call("ini_数据库连接", null));
            Assert.True(global_Set.LoadAll_ServerSetting());

            program.GetField("FrmRegist", All).SetValue(null, new MainSpace.Frm_UseReg());

            // The login dialog is modal: a timer picks the seeded operator (empty password) and presses OK.
            Timer timer = new Timer { Interval = 300 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f is MainSpace.FrmLogin && f.Visible)
                    {
                        timer.Stop();
                        ((Button)Field(f, "btn_Ok")).PerformClick();
                        return;
                    }
                }
            };
            timer.Start();
            Assert.True((bool)call("Login", new object[] { "" }));
            timer.Stop();
            Assert.Equal("管理员", global_Set.sNowOperatorName);

            // The main window's menus come from the rights file, filtered by the operator's rights.
            Parameters.os_Right rights = Parameters.biz_Right.QueryAllByOperator_强制读取(global_Set.sNowOperatorID);
            Assert.Contains(rights.objs, r => r.权限ID.ToString() == "1610");

            // The main window shows the home page's section labels and the operator's buttons; a button opens its form.
            MainSpace.MainForm main = new MainSpace.MainForm();
            main.FrmReg = (MainSpace.Frm_UseReg)program.GetField("FrmRegist", All).GetValue(null);
            // Without network the background contact lookup (Frm_AllButtons.InitQQLink) reports its failure in a box: answered as a user would.
            Timer boxes = new Timer { Interval = 300 };
            boxes.Tick += (s, e) =>
            {
                foreach (Form f in new System.Collections.ArrayList(Application.OpenForms))
                {
                    if (f.GetType().FullName == "System.Windows.Forms.MessageBox+MessageBoxForm" && f.Visible) f.Close();
                }
            };
            boxes.Start();
            main.Show();
            Pump(1000);
            object buttons = Field(main, "FrmButtons");
            Assert.NotEmpty(((Control)Field(buttons, "panel_Nav")).Controls);
            Control panel = (Control)Field(buttons, "panel_Main");
            Control button = panel.Controls["系统管理|1610"];
            Assert.NotNull(button);
            // A user's click: the window messages of the mouse-down and mouse-up, left (0x201, MK_LBUTTON 1) or right (0x204, MK_RBUTTON 2).
            Action<Control, int> press = (c, down) =>
            {
                MethodInfo wndProc = typeof(Control).GetMethod("WndProc", All);
                wndProc.Invoke(c, new object[] { Message.Create(c.Handle, down, (IntPtr)(down == 0x201 ? 1 : 2), (IntPtr)(5 << 16 | 5)) });
                wndProc.Invoke(c, new object[] { Message.Create(c.Handle, down + 1, IntPtr.Zero, (IntPtr)(5 << 16 | 5)) });
            };
            press(button, 0x201);
            Pump(1000);
            Assert.Contains(main.MdiChildren, f => f.GetType().FullName == "RightManage.FrmQ_Operator");
            // 按钮布局: the first right-click on a button marks it, the second unmarks it.
            press(panel.Controls["系统管理|1629"], 0x201);
            Pump(500);
            press(button, 0x204);
            Assert.Equal(System.Drawing.Color.FromArgb(194, 217, 247), button.BackColor);
            press(button, 0x204);
            Assert.Equal(System.Drawing.Color.Transparent, button.BackColor);
            foreach (Form f in new System.Collections.ArrayList(Application.OpenForms)) if (f is MainSpace.Frm_ButtonsTool) f.Close();
            // 商品资料 with no goods category shows its box and closes at once, leaving no tab; once a category is added it opens.
            Func<bool> goods = () => Array.Exists(main.MdiChildren, f => f is ItemsSetting.Frm_Goods);
            press(panel.Controls["基础资料|1010"], 0x201);
            Pump(500);
            Assert.False(goods());
            Assert.DoesNotContain(((DevComponents.DotNetBar.TabStrip)Field(main, "tabStrip_Nav")).Tabs.Cast<DevComponents.DotNetBar.TabItem>(), t => t.Text == "商品资料");
            Assert.True(_folder.Connect().ExecuteSQL("insert into GoodsType (上级ID, 分类编号, 名称) values (0, '01', '食品')"));
            press(panel.Controls["基础资料|1010"], 0x201);
            Pump(500);
            Assert.True(goods());
            // 注册 opens the registration window again once it was closed.
            for (int i = 0; i < 2; i++)
            {
                press((Control)Field(buttons, "btn_注册"), 0x201);
                Assert.True(main.FrmReg.Visible);
                main.FrmReg.Close();
            }
            main.GetType().GetField("_is_提示退出", All).SetValue(main, false);
            main.Close();
            boxes.Stop();
        }

        private static void Pump(int ms)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
        }
    }
}
