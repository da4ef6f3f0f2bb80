/*
 * Answers modal dialogs automatically while a test runs. A Windows Forms timer ticks only while a
 * message loop pumps, as inside ShowDialog, and on each tick it scans the open forms and handles
 * each visible modal form once. A form with a private msgbox_text field is answered with Yes or
 * OK, and its text is kept in Messages. Any other form goes to the callback and is closed if the
 * callback leaves it unanswered.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Tests
{
    /// <summary>Answers each modal window while it lives: message boxes with OK/Yes (texts kept), others by the callback.</summary>
    internal sealed class Answer : IDisposable
    {
        private readonly Timer _timer = new Timer { Interval = 30 };
        private readonly HashSet<Form> _seen = new HashSet<Form>();
        public readonly List<string> Messages = new List<string>();

        /// <summary>A user's click into a grid cell whose editor is already open: the caret at the text's end, then the mouse-up.</summary>
        public static TextBox ClickIntoOpenEditor(DataGridView dgv, string column)
        {
            // BeginEdit(true) selects the whole cell text, so the caret is moved to the end before
            // the mouse-up. The cast throws if the column's editor is not a TextBox.
            dgv.CurrentCell = dgv.Rows[0].Cells[column];
            dgv.BeginEdit(true);
            TextBox tb = (TextBox)dgv.EditingControl;
            tb.Select(tb.TextLength, 0);
            // OnMouseUp is protected, so reflection raises it directly as a left single click at
            // (2,2).
            typeof(Control).GetMethod("OnMouseUp", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tb, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 2, 2, 0) });
            return tb;
        }

        public Answer(Func<Form, bool> answer)
        {
            _timer.Tick += (s, e) =>
            {
                // ToArray takes a snapshot, because forms closed during the loop would change the
                // collection.
                foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                {
                    // _seen.Add is false for a form handled on an earlier tick, so each dialog is
                    // answered only once.
                    if (!form.Modal || !form.Visible || !_seen.Add(form))
                        continue;
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    if (text != null)
                    {
                        Messages.Add((string)text.GetValue(form));
                        // The first private MessageBoxButtons field gives the buttons. YesNo and
                        // YesNoCancel get Yes and every other set gets OK; setting DialogResult
                        // ends the dialog.
                        MessageBoxButtons b = (MessageBoxButtons)form.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).First(f => f.FieldType == typeof(MessageBoxButtons)).GetValue(form);
                        form.DialogResult = b == MessageBoxButtons.YesNo || b == MessageBoxButtons.YesNoCancel ? DialogResult.Yes : DialogResult.OK;
                        continue;
                    }
                    // The callback is posted to the form's message loop, so it runs after this
                    // tick returns. A throwing callback leaves its exception text in Messages.
                    form.BeginInvoke((Action)(() =>
                    {
                        bool answered = false;
                        try { answered = answer != null && answer(form); }
                        catch (Exception ex) { Messages.Add(ex.ToString()); }
                        if (!answered || form.DialogResult == DialogResult.None)
                            form.Close();
                    }));
                }
            };
            _timer.Start();
        }

        public void Dispose()
        {
            _timer.Stop();
            _timer.Dispose();
        }
    }
}
