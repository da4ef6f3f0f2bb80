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

        public Answer(Func<Form, bool> answer)
        {
            _timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                {
                    if (!form.Modal || !form.Visible || !_seen.Add(form))
                        continue;
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    if (text != null)
                    {
                        Messages.Add((string)text.GetValue(form));
                        MessageBoxButtons b = (MessageBoxButtons)form.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).First(f => f.FieldType == typeof(MessageBoxButtons)).GetValue(form);
                        form.DialogResult = b == MessageBoxButtons.YesNo || b == MessageBoxButtons.YesNoCancel ? DialogResult.Yes : DialogResult.OK;
                        continue;
                    }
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
