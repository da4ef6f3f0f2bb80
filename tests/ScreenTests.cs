/*
 * Runs the login form as a modal dialog and answers it from a Windows Forms timer whose ticks run
 * on the UI thread inside ShowDialog's message loop. Each tick first records and closes any
 * message box, and otherwise advances a two-step script: submit a wrong password, then an empty
 * one. The form's controls are reached through reflection on private fields. Once the dialog
 * returns, the test checks the recorded box texts, the form's state between the two attempts and
 * the operator name left in global_Set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Frame;
using Xunit;

namespace Tests
{
    // Dialogs as the program shows them (ShowDialog): an OK that the handler refuses leaves the dialog open with what was typed.
    [Collection("global_Set")]
    public class ScreenTests : IClassFixture<HisDbFolder>
    {
        private readonly HisDbFolder _folder;

        public ScreenTests(HisDbFolder folder)
        {
            _folder = folder;
        }

        [Fact]
        public void A_wrong_password_leaves_the_modal_login_open_with_what_was_typed()
        {
            // Connects to the fixture database before the form is built and before ShowDialog
            // runs.
            _folder.Connect();
            MainSpace.FrmLogin login = new MainSpace.FrmLogin();
            // Reads a private instance field of the login form by name; GetField gives null for an
            // unknown name, so a renamed control fails here with a NullReferenceException.
            Func<string, Control> field = n => (Control)typeof(MainSpace.FrmLogin).GetField(n, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(login);
            List<string> boxes = new List<string>();
            bool openAfterRefusal = false;
            string typedAfterRefusal = null;
            int step = 0;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // A visible modal form other than the login is taken as the message box. Its text
                // is read from the private msgbox_text field and the box is closed; the tick then
                // ends without advancing the script.
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != login && f.Visible && f.Modal);
                if (box != null)
                {
                    boxes.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                    box.Close();
                    return;
                }
                // Ticks before ShowDialog has shown the form, or after it has closed, do nothing.
                if (!login.Visible)
                    return;
                if (step == 0)
                {
                    // The step advances before the click is queued, so a later tick never submits
                    // the same attempt twice.
                    step = 1;
                    field("txt_Password").Text = "wrong";
                    login.BeginInvoke((Action)((Button)field("btn_Ok")).PerformClick);   // outside the tick: its message box needs the timer
                }
                else if (step == 1)
                {
                    step = 2;
                    // This runs on a tick after the refusal box was closed, capturing whether the
                    // form stayed visible and whether the typed password survived.
                    openAfterRefusal = login.Visible;
                    typedAfterRefusal = field("txt_Password").Text;
                    // An empty password is submitted next; the asserts expect it to be accepted
                    // and ShowDialog to return OK.
                    field("txt_Password").Text = "";
                    login.BeginInvoke((Action)((Button)field("btn_Ok")).PerformClick);
                }
            };
            timer.Start();
            DialogResult result = login.ShowDialog();
            timer.Stop();

            // Exactly one box was seen, so the second attempt raised none.
            Assert.Equal(new[] { "密码错误！" }, boxes);
            Assert.True(openAfterRefusal);
            Assert.Equal("wrong", typedAfterRefusal);
            Assert.Equal(DialogResult.OK, result);
            Assert.Equal("管理员", global_Set.sNowOperatorName);
        }
    }
}
