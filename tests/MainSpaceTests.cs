/*
 * Drives the main window's own forms the way a user would. Each test shows a form, fills its
 * private controls through Field and calls its private handlers through Click. It then reads the
 * SQLite database, or the static global_Set values, that the form should have changed. The
 * constructor points global_Set at the local database HIS held by the shared HisDbFolder fixture,
 * so every test works on that one folder's data and settings file. Answering wraps any call that
 * can open a box or dialog: a WinForms timer closes boxes with OK and hands other new forms to a
 * callback, which lets modal code return inside the test.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Frame;
using Frame.Database;
using MainSpace;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The main window's own screens (password, screen lock, registration, busy locks,
    /// data check, mobile-payment settings, account sets, support windows) on the local SQLite database.
    /// Message boxes and dialogs are answered by a timer, as a user would.
    /// </summary>
    [Collection("global_Set")]
    public class MainSpaceTests : IClassFixture<HisDbFolder>
    {
        /// <summary>
        /// Covers private and public instance members, since the controls and event handlers the
        /// tests reach are private to each form.
        /// </summary>
        private const BindingFlags All = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;
        /// <summary>
        /// Shared by every test of the class; its Dir is where the tests copy MainSpace.dll and
        /// plant a broken account set database.
        /// </summary>
        private readonly HisDbFolder _folder;
        /// <summary>
        /// Opened by the fixture once the constructor has set the local SQLite settings; tests
        /// plant rows through it and read back what the forms wrote.
        /// </summary>
        private readonly DBConnect _db;

        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts in local SQLite mode on
        /// HIS as operator 1, the row the password test reads back.
        /// </summary>
        public MainSpaceTests(HisDbFolder folder)
        {
            _folder = folder;
            global_Set.isAccessDatabase = true;
            global_Set.str_单机数据库类型 = "SQLite";
            global_Set.sIniDataBase = "HIS";
            _db = folder.Connect();
            global_Set.sNowOperatorID = "1";
            global_Set.sNowOperatorName = "管理员";
        }

        private static T Field<T>(object form, string name)
        {
            // GetField does not return private fields declared on a base class, so the walk climbs
            // the hierarchy until some type declares the name. An unknown name throws
            // MissingFieldException, and a wrong T fails at the cast.
            for (Type t = form.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, All);
                if (f != null) return (T)f.GetValue(form);
            }
            throw new MissingFieldException(name);
        }

        private static void Click(object form, string handler)
        {
            // The handler gets a null sender and EventArgs.Empty, so it must not rely on its
            // sender; a misspelt name leaves GetMethod with null and the call throws.
            form.GetType().GetMethod(handler, All).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        /// <summary>
        /// Runs the action while a timer answers the message boxes it shows with OK (their texts are
        /// returned) and hands every other dialog it opens to answer, once.
        /// </summary>
        private static List<string> Answering(Action action, Action<Form> answer = null)
        {
            // Forms already open are marked done, so the timer answers only forms the action
            // itself opens.
            List<string> texts = new List<string>();
            HashSet<Form> done = new HashSet<Form>(OpenForms());
            // A WinForms timer ticks on the UI thread only while messages are pumped, which
            // happens inside the modal loop of a box or dialog the action shows; an action that
            // shows nothing returns before any tick.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                // The open forms are copied because answering a form can close it and change
                // Application.OpenForms during the loop.
                foreach (Form f in new List<Form>(OpenForms()))
                {
                    // A hidden form is skipped without being marked, so it is answered on a later
                    // tick once shown; HashSet.Add returning false keeps a form from being
                    // answered twice.
                    if (!f.Visible || !done.Add(f)) continue;
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        texts.Add(Field<string>(f, "msgbox_text"));
                        // Setting DialogResult on a modal form ends its ShowDialog, handing OK
                        // back to the code that showed the box.
                        f.DialogResult = DialogResult.OK;
                    }
                    else if (answer != null) answer(f);
                }
            };
            timer.Start();
            // The timer is stopped and disposed even when the action throws, so it cannot go on
            // answering forms of later tests.
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return texts;
        }

        private static IEnumerable<Form> OpenForms()
        {
            foreach (Form f in Application.OpenForms) yield return f;
        }

        [Fact]
        public void a_changed_password_logs_in_and_unlocks_the_screen()
        {
            // The rights row 1630 names MainSpace.dll and the class, as the main window creates it.
            System.IO.File.Copy(typeof(MainForm).Assembly.Location, System.IO.Path.Combine(_folder.Dir, "MainSpace.dll"), true);
            using (Form frm = (Form)CommandGenerator.GetCommand("MainSpace.Frm_ChangePassword", "MainSpace.dll"))
            {
                frm.Show();
                Field<TextBox>(frm, "txt_New1").Text = "abc";
                Field<TextBox>(frm, "txt_New2").Text = "abc";
                // Any box the OK handler shows is closed by Answering; the form's DialogResult OK
                // afterwards tells that the change was accepted.
                Answering(() => Click(frm, "btn_Ok_Click"));
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            // The password is stored as SymmetryCrypt.MD5_Encrypt of the typed text, not as the
            // text itself.
            Assert.Equal(SymmetryCrypt.MD5_Encrypt("abc"), _db.GetStringValue("select 密码 from Operator where 操作员ID=1"));

            using (FrmLogin login = new FrmLogin())
            {
                login.Show();
                Field<TextBox>(login, "txt_Password").Text = "abc";
                Field<Button>(login, "btn_Ok").PerformClick();
                Assert.Equal(DialogResult.OK, login.DialogResult);
            }

            // F8 locks modally: the lock is answered from inside its own dialog loop.
            Form lockForm = null;
            bool modal = false, stayed = false;
            List<string> wrong = new List<string>();
            using (MainForm main = new MainForm())
            {
                // the box may be answered by either timer
                wrong.AddRange(Answering(() => typeof(MainForm).GetMethod("MainForm_KeyDown", All).Invoke(main, new object[] { main, new KeyEventArgs(Keys.F8) }), f =>
                {
                    if (!(f is Frm_屏幕锁定)) return;
                    lockForm = f;
                    // BeginInvoke runs these steps after the tick returns, inside the lock's
                    // ShowDialog loop, so f.Modal is read while the form is shown modally.
                    f.BeginInvoke((Action)(() =>
                    {
                        modal = f.Modal;
                        // An empty unlock password is wrong; the nested Answering collects the
                        // error box's text.
                        Field<TextBox>(f, "txt_Old").Text = "";
                        wrong.AddRange(Answering(() => Click(f, "btn_解除锁定_Click")));
                        // Close is tried while still locked; stayed records that the form is still
                        // visible afterwards, so closing alone does not unlock.
                        f.Close();
                        stayed = f.Visible;
                        Field<TextBox>(f, "txt_Old").Text = "abc";
                        // With the new password abc the unlock closes the form, as the
                        // lockForm.Visible check below confirms.
                        Click(f, "btn_解除锁定_Click");
                    }));
                }));
            }
            Assert.NotNull(lockForm);
            Assert.True(modal);
            Assert.Contains("对不起，解锁密码输入错误!", wrong);
            Assert.True(stayed);
            Assert.False(lockForm.Visible);
        }

        [Fact]
        public void the_registration_shows_the_machine_code_refuses_a_wrong_code_and_counts_trial_days()
        {
            using (Frm_UseReg frm = new Frm_UseReg())
            {
                frm.Show();
                string code = Field<TextBox>(frm, "txt_UseCode").Text;
                Assert.NotEqual("", code);
                Assert.DoesNotContain("故障", code);
                // A code in the right shape but wrong is refused: testRegCodeOk stays false.
                Field<TextBox>(frm, "txt_RegCode").Text = "12345-67890-ABCDE-1234";
                Answering(() => Click(frm, "btn_Ok_Click"));
                Assert.False(frm.testRegCodeOk());
                Assert.Equal(30, frm.testInstallDateOk());
                // One slip dated ten days ahead brings the remaining count from 30 to 20, so the
                // count follows the slip dates: 30 − 10 = 20.
                Assert.True(_db.ExecuteSQL("insert into t_Piao_In (日期) values ('" + DateTime.Today.AddDays(10).ToString("yyyy-MM-dd") + "')"));
                Assert.Equal(20, frm.GetRemainCount());
                // More than 200 purchase slips end the trial at once.
                Assert.True(_db.ExecuteSQL("insert into t_Piao_In (日期) select a.日期 from t_Piao_In a, (select 1 union select 2 union select 3 union select 4 union select 5) b, (select 1 union select 2 union select 3 union select 4 union select 5) c, (select 1 union select 2 union select 3 union select 4 union select 5 union select 6 union select 7 union select 8) d"));
                Assert.Equal(0, frm.GetRemainCount());
            }
        }

        [Fact]
        public void the_busy_lock_list_clears_one_workstation()
        {
            // Two busy entries, on workstations 2 and 3; only the one selected in the list is to
            // be cleared.
            Assert.True(_db.ExecuteSQL("insert into 访问库_忙状态 (本机号, 功能, 打开票ID) values (2, '销售', 7)"));
            Assert.True(_db.ExecuteSQL("insert into 访问库_忙状态 (本机号, 功能, 打开票ID) values (3, '入库', 8)"));
            using (Frm_票忙状态列表 frm = new Frm_票忙状态列表())
            {
                frm.Show();
                DataGridView dgv = Field<DataGridView>(frm, "dgv_Main");
                Assert.Equal(2, dgv.Rows.Count);
                Assert.Equal("7", dgv.Rows[0].Cells["票号"].Value.ToString());
                // Making the first row current selects bill 7 of workstation 2 for the clear
                // button.
                dgv.CurrentCell = dgv.Rows[0].Cells[0];
                Answering(() => Click(frm, "btn_清除忙状态_Click"));
                Assert.Equal(1, dgv.Rows.Count);
            }
            Assert.Equal(0, _db.GetIntValue("select count(*) from 访问库_忙状态 where 本机号=2"));
        }

        [Fact]
        public void the_data_check_counts_a_customer_whose_receivable_has_no_records()
        {
            // The walk-in customer 散客 is given a receivable of 50 with nothing recorded behind it.
            Assert.True(_db.ExecuteSQL("update 顾客表 set 应收额 = 50 where 顾客名称 = '散客'"));
            using (Frm_CheckData frm = new Frm_CheckData())
            {
                frm.Show();
                List<string> shown = Answering(() => Click(frm, "btn_控制_Click"));
                Assert.Equal("检测完成", Field<Control>(frm, "btn_控制").Text);
                // By records and by bills both miss the 50; the report service stands in (not available).
                Assert.Equal("2", Field<Control>(frm, "lb_顾客").Text);
                Assert.Empty(shown);
            }
        }

        [Fact]
        public void payment_settings_are_read_back_and_a_test_payment_is_answered_unpaid()
        {
            global_Set.payment.ali_启用支付宝支付 = true;
            global_Set.payment.ali_子商户PID = "2088";
            global_Set.payment.wx_启用微信支付 = true;
            global_Set.payment.wx_子商户商户号 = "1900";
            // The settings are saved, the Alipay PID is blanked in memory and then reloaded, so
            // 2088 on the form can only come from what was stored.
            Assert.True(global_Set.SaveAll_PayMent());
            global_Set.payment.ali_子商户PID = "";
            Assert.True(global_Set.LoadAll_PayMent(null));
            using (Frm_移动支付设置 frm = new Frm_移动支付设置())
            {
                frm.Show();
                Assert.Equal("2088", Field<Control>(frm, "txt_ali子商户PID").Text);
                Assert.Equal("1900", Field<Control>(frm, "txt_wx子商户账号").Text);
                Field<Control>(frm, "txt_卡号").Text = "card";
                Field<Control>(frm, "txt_密码").Text = "pwd";
                // Updating the settings asks the web service, which answers str_不可用 here; the card
                // number typed in is not kept in global_Set.str_用户卡号.
                Assert.Contains(WebService_API.str_不可用, Answering(() => Click(frm, "btn_更新支付设置_Click")));
                Assert.Equal("", global_Set.str_用户卡号);
            }
            // The WeChat amount is whole: the cents format WeChat's Run converts with is a hidden string.
            foreach (Form dialog in new Form[] { new FrmD_测试支付宝支付(), new FrmD_测试微信支付(), new WxZhiFu.Frm_微信支付() })
            {
                dialog.Show();
                Field<Control>(dialog, dialog is WxZhiFu.Frm_微信支付 ? "txt_支付码" : "txt_手机支付授权码").Text = "28";
                Field<Control>(dialog, "txt_付款金额").Text = dialog is FrmD_测试支付宝支付 ? "0.01" : "1";
                // Each dialog shows exactly one box, it is not the success text, and none closes
                // with OK, so each test payment ends unpaid.
                List<string> shown = Answering(() => Click(dialog, dialog is WxZhiFu.Frm_微信支付 ? "btn_支付_Click" : "btn_Ok_Click"));
                Assert.Single(shown);
                Assert.NotEqual("支付成功。", shown[0]);
                Assert.NotEqual(DialogResult.OK, dialog.DialogResult);
                dialog.Dispose();
            }
        }

        [Fact]
        public void in_local_mode_the_connection_manager_connects_locally_and_the_server_book_list_stays_empty()
        {
            // The tool password is remembered so it can be put back after the change below.
            string toolPwd = global_Set.sDBToolPwd;
            using (SG_Manager frm = new SG_Manager())
            {
                Click(frm, "SG_Manager_Shown");
                Assert.Contains("数据库连接成功！", Answering(() => Click(frm, "btn_连接测试_数据库_Click")));
                Answering(() => Click(frm, "btn_修改密码_Click"), f =>
                {
                    Field<TextBox>(f, "txt_Name1").Text = Field<TextBox>(f, "txt_Name2").Text = "tool";
                    Click(f, "btn_Ok_Click");
                });
                Assert.Equal("tool", global_Set.sDBToolPwd);
                global_Set.sDBToolPwd = toolPwd;
                int books = -1;
                List<string> shown = Answering(() => Click(frm, "btn_帐套管理_Click"), f =>
                {
                    books = Field<DataGridView>(f, "dgv_帐套_服务器").RowCount;
                    f.BeginInvoke((Action)f.Close); // its closing check shows a box: not inside the timer's tick
                });
                // In local mode the server account set grid is empty, and the list reports that no
                // account set exists.
                Assert.Equal(0, books);
                Assert.Contains("不存在可用的帐套，请先新建帐套", shown);
            }
            using (Frm_帐套 frm = new Frm_帐套())
            {
                frm.Show();
                Assert.Null(Field<DataGridView>(frm, "dgv_账套").DataSource);
            }
        }

        [Fact]
        public void choosing_an_account_set_whose_database_cannot_be_opened_keeps_the_working_one_in_memory_and_in_the_settings_file()
        {
            // The current settings, with HIS as the database, are written first so the file read
            // back at the end holds them.
            Assert.True(global_Set.SaveAll_LocalSetting());
            // A file named as an account set database holds plain text, so opening it as SQLite
            // fails.
            File.WriteAllText(Path.Combine(_folder.Dir, "DataBase", "坏帐套.db"), "not a database file, only text of some length to be read as its header");
            using (Frm_帐套 frm = new Frm_帐套())
            {
                frm.Show();
                DataTable books = new DataTable();
                books.Columns.Add("name");
                books.Rows.Add("坏帐套");
                // The grid is bound by hand to a one-row table naming the broken set, as if the
                // user had chosen it.
                Field<DataGridView>(frm, "dgv_账套").DataSource = books;
                Assert.Contains("对不起，连接数据库失败!", Answering(() => Click(frm, "btn_Ok_Click"))[0]);
                Assert.Equal("HIS", global_Set.sIniDataBase);
                // Closing goes through Answering because the form may show a box while closing.
                Answering(frm.Close);
            }
            // Reloading the settings file still yields HIS, so the failed choice was neither kept
            // in memory nor written.
            Assert.Equal("", global_Set.LoadAll_LocalSetting());
            Assert.Equal("HIS", global_Set.sIniDataBase);
        }

        [Fact]
        public void support_and_promotion_windows_open_without_the_vendor_services()
        {
            using (Frm_QQ客服 qq = new Frm_QQ客服())
            {
                qq.list_qq = new List<string> { "10001" };
                qq.Show();
                Assert.True(Field<Control>(qq, "btn_qq1").Visible);
            }
            using (Frm_宣传 ad = new Frm_宣传 { str_标题 = "新品", str_网址 = "about:blank", dt = new DateTime(2026, 1, 2) })
            {
                ad.Show();
                Click(ad, "btn_关闭_Click");
                // The date is cleared in memory before reloading, so matching ad.dt proves that
                // closing the window wrote it to the settings file.
                global_Set.dt_宣传信息不显示 = DateTime.MinValue;
                Assert.Equal("", global_Set.LoadAll_LocalSetting());
                Assert.Equal(ad.dt, global_Set.dt_宣传信息不显示);
            }
            using (Frm_透明窗口控件 help = new Frm_透明窗口控件())
            {
                help.Show();
                Click(help, "btn_下载1_Click");
                Assert.Equal("点击下载", Field<Control>(help, "btn_下载1").Text);
            }
        }
    }
}
