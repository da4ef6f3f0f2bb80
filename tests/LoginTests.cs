/*
 * Drives the login form through its private controls: with the operator name cleared, a wrong
 * password is clicked through while a timer closes the modal dialog it raises, then an empty
 * password must log in. The collection attribute keeps other classes that change the static
 * global_Set from running at the same time.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Frame;
using Xunit;

namespace Tests
{
    // The login checks the password against the operator table; a wrong one keeps the window open.
    [Collection("global_Set")]
    public class LoginTests : IClassFixture<HisDbFolder>
    {
        private readonly HisDbFolder _folder;

        public LoginTests(HisDbFolder folder)
        {
            _folder = folder;
        }

        [Fact]
        public void A_wrong_password_is_refused_and_the_right_one_logs_in()
        {
            _folder.Connect();
            global_Set.sNowOperatorName = "";
            MainSpace.FrmLogin login = new MainSpace.FrmLogin();
            string shown = null;
            // A Windows Forms timer ticks on the UI thread, so it still fires inside the message
            // loop of the modal dialog the click opens and can close it, which lets PerformClick
            // return.
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f != login && f.Visible && f.Modal)
                    {
                        shown = f.GetType().Name;
                        f.Close();
                        return;
                    }
                }
            };
            timer.Start();
            login.Show();
            Application.DoEvents();
            // Reads a private field by name; a renamed control makes GetField return null and the
            // test throw.
            Func<string, object> field = n => typeof(MainSpace.FrmLogin).GetField(n, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(login);
            ((TextBox)field("txt_Password")).Text = "wrong";
            ((Button)field("btn_Ok")).PerformClick();
            timer.Stop();
            Assert.NotNull(shown);
            Assert.NotEqual(DialogResult.OK, login.DialogResult);
            Assert.Equal("", global_Set.sNowOperatorName);

            ((TextBox)field("txt_Password")).Text = "";
            ((Button)field("btn_Ok")).PerformClick();
            Assert.Equal(DialogResult.OK, login.DialogResult);
            Assert.Equal("管理员", global_Set.sNowOperatorName);
        }
    }
}
