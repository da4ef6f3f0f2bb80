/*
 * Drives a step-by-step guide over WinForms screens. The guide indexes named controls under a form
 * key, then replays configured steps on a timer. Each step can fill a value into a control, show a
 * balloon tip beside it and click a button. start loads the steps for a form and begins the timer.
 * startNewForm adds a newly opened form's controls when the pending step targets that form.
 * set_突然关闭窗口 halts the run when that form closes early. The shared static instance is cleared once
 * the last step has run.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Frame
{
    /// <summary>
    /// 操作引导
    /// </summary>
    public class Native
    {
        /// <summary>
        /// Lazily created shared instance; getReInstance replaces it, and timer_Tick sets it to
        /// null after the last step.
        /// </summary>
        private static Native native;
        private BalloonTip balloonTip = new BalloonTip();
        private Timer timer;
        /// <summary>
        /// Prefix for the dictionary keys, expected to equal a step's type followed by its
        /// formTitle so that lookups in showtoFrame match.
        /// </summary>
        private string key;
        private string title;
        /// <summary>
        /// Controls keyed by key plus control name; entries build up across forms until the next
        /// start clears them.
        /// </summary>
        private Dictionary<string, Control> control_dictionary = new Dictionary<string, Control>();
        private List<NativeVo> nativeVoList = new List<NativeVo>();
        private int stepCount;
        /// <summary>
        /// Index of the next step to run, in the range 0 to stepCount; it is only advanced after
        /// the step's control was found.
        /// </summary>
        private int stepIndex;
        public finishCallBack callBack;
        private bool isStop;

        private Native()
        {
            balloonTip.AntiAlias = true;
            balloonTip.InitialDelay = 100;
            balloonTip.ShowCloseButton = false;
        }

        public static Native getInstance()
        {
            if (native == null)
            {
                native = new Native();
            }
            return native;
        }

        public static Native getReInstance()
        {
            native = new Native();
            return native;
        }

        /// <summary>
        /// Stops the guide only if the closing form's runtime type name equals the pending step's
        /// type, so closing an unrelated form has no effect.
        /// </summary>
        public void set_突然关闭窗口(Control formControl)
        {
            if (control_dictionary.Count != 0 && stepIndex < stepCount)
            {
                NativeVo nativeVo = nativeVoList[stepIndex];
                if (formControl.GetType().ToString() == nativeVo.type)
                {
                    stop();
                }
            }
        }

        public void stop()
        {
            if (timer != null)
            {
                timer.Stop();
            }
            isStop = true;
        }

        public void startNewForm(string newFormKey, string title, Control control)
        {
            // Does nothing when no guide is loaded or every step has run.
            if (control_dictionary.Count == 0 || stepIndex >= stepCount)
            {
                return;
            }

            NativeVo nativeVo = nativeVoList[stepIndex];
            // The new form is only adopted when its key equals the pending step's type plus
            // formTitle; its controls are added without clearing those of earlier forms.
            if (nativeVo.type + "" + nativeVo.formTitle == newFormKey)
            {
                key = newFormKey;
                this.title = title;
                load_AllControl(control);
                if (!isStop)
                {
                    // Restarts the timer that timer_Tick stopped, so the guide continues on the
                    // newly opened form.
                    timer.Start();
                }
            }
        }

        public void start(string key, string title, Control control)
        {
            this.key = key;
            this.title = title;
            nativeVoList = NativeConfig.getInstance().getNativeVoList(key, title);
            control_dictionary.Clear();
            load_AllControl(control);
            // The first step runs after the timer's default interval of 1000 ms.
            timer = getTimer();
            stepCount = nativeVoList.Count;
            stepIndex = 0;
            isStop = false;
            timer.Start();
        }

        private void showtoFrame(NativeVo nativeVo)
        {
            try
            {
                // Builds the same key shape that load_AllControl uses, type plus formTitle plus
                // control name, with empty separators.
                string controlKey = string.Concat(new string[] { nativeVo.type, "", nativeVo.formTitle, "", nativeVo.contrlName });
                Control control = getControl(controlKey);
                if (control == null)
                {
                    // Returning here leaves stepIndex unchanged, so timer_Tick retries the same
                    // step at each interval until the control has been registered, for example by
                    // startNewForm.
                    return;
                }

                if (nativeVo.setValue_property != "" && nativeVo.setValue_value != "")
                {
                    string property = nativeVo.setValue_property;
                    string value = nativeVo.setValue_value;
                    if (control.GetType() == typeof(DataGridView))
                    {
                        setValue(control, property, nativeVo.colName, value);
                    }
                    else
                    {
                        setValue(control, property, value);
                    }
                }

                if (nativeVo.description_showMessage != "")
                {
                    string msg = nativeVo.description_showMessage;
                    if (control.GetType() == typeof(DataGridView))
                    {
                        showTip(control, msg, nativeVo.colName);
                    }
                    else
                    {
                        showTip(control, msg);
                    }
                }

                // The step's show time becomes the delay before the next tick.
                timer.Interval = nativeVo.description_showTime;
                // Advanced before the click, so that a form opened by the click and passed to
                // startNewForm is matched against the following step.
                stepIndex++;

                if (nativeVo.event_eventType != "")
                {
                    openFrom(control, nativeVo.event_eventType);
                }

                // If the control's form is gone or hidden after the step, the guide is flagged to
                // stop, and the next tick calls callBack.
                if (control.FindForm() == null || !control.FindForm().Visible)
                {
                    isStop = true;
                    MessageBox.Show("");
                }
            }
            catch (Exception ex)
            {
                isStop = true;
                MessageBox.Show(ex.Message.ToString());
            }
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            // The timer is stopped while a step runs, so a slow step or a modal dialog opened by
            // it cannot trigger a second tick.
            timer.Stop();
            if (isStop)
            {
                callBack();
                return;
            }

            // A bool.Parse or grid lookup failure inside is caught there and shown, and the guide
            // stops at the next tick.
            if (stepIndex < stepCount)
            {
                showtoFrame(nativeVoList[stepIndex]);
            }
            // A skipped step, or one that was not the last, keeps the timer running; otherwise the
            // guide finishes below.
            if (stepIndex < stepCount)
            {
                timer.Start();
                return;
            }

            callBack();
            timer.Stop();
            // Clears the shared instance, so the next getInstance call builds a new guide.
            native = null;
            MessageBox.Show("");
        }

        public Timer getTimer()
        {
            Timer newTimer = new Timer();
            newTimer.Interval = 1000;
            newTimer.Tick += new EventHandler(timer_Tick);
            return newTimer;
        }

        private void setValue(Control c, string property, object value)
        {
            // Types are compared exactly, so subclasses of these controls get no value.
            if (c.GetType() == typeof(CheckBox))
            {
                CheckBox checkBox = (CheckBox)c;
                checkBox.Checked = bool.Parse(value.ToString());
            }
            if (c.GetType() == typeof(RadioButton))
            {
                RadioButton radioButton = (RadioButton)c;
                radioButton.Checked = bool.Parse(value.ToString());
            }
            if (c.GetType() == typeof(TextBoxX))
            {
                TextBoxX textBox = (TextBoxX)c;
                textBox.Text = value.ToString();
            }
        }

        private void setValue(Control c, string property, string colName, object value)
        {
            if (c.GetType() == typeof(DataGridView))
            {
                DataGridView grid = (DataGridView)c;
                // The value always goes to the first row, in the named column; the active editor's
                // text is kept in step with it.
                grid.Rows[0].Cells[colName].Value = value.ToString();
                if (grid.EditingControl != null)
                {
                    grid.EditingControl.Text = value.ToString();
                }
                grid.Rows[0].Cells[0].Selected = true;
            }
        }

        private Control getControl(string controlName)
        {
            if (!control_dictionary.ContainsKey(controlName))
            {
                return null;
            }
            return control_dictionary[controlName];
        }

        private void showTip(Control c, string msg)
        {
            // A hidden control is made visible first, so the balloon has something to point at.
            if (!c.Visible)
            {
                c.Visible = true;
            }
            balloonTip.SetBalloonCaption(c, msg);
            balloonTip.ShowBalloon(c);
        }

        public void openFrom(Control c, string eventType)
        {
            // A disabled control only triggers a message box; the click is still attempted
            // afterwards.
            if (!c.Enabled)
            {
                MessageBox.Show("");
            }
            if (c.GetType() == typeof(Button))
            {
                ((Button)c).PerformClick();
            }
            if (c.GetType() == typeof(ButtonX))
            {
                ((ButtonX)c).PerformClick();
            }
        }

        private void showTip(Control c, string msg, string colName)
        {
            if (c.GetType() == typeof(DataGridView))
            {
                DataGridView grid = (DataGridView)c;
                grid.GetCellDisplayRectangle(grid.Columns[colName].DisplayIndex, 0, false);
                balloonTip.SetBalloonCaption(grid, msg);
                balloonTip.ShowBalloon(grid);

                // Places the balloon below the first row of the target column. For example, a grid
                // X of 10 and a cell X of 50 give x = 60; a header height of 23 and a row height
                // of 22 give y = 45. PointToScreen then converts this point from the grid's
                // coordinates to screen coordinates.
                Point location = grid.Location;
                int gridX = location.X;
                Rectangle cellRect = grid.GetCellDisplayRectangle(grid.Columns[colName].DisplayIndex, 0, true);
                int cellX = cellRect.X;
                int x = gridX + cellX;
                int y = grid.ColumnHeadersHeight;
                y += grid.Rows[0].Height;
                balloonTip.BalloonControl.Location = grid.PointToScreen(new Point(x, y));
            }
        }

        private void load_AllControl(Control c)
        {
            // Walks the control tree depth first; unnamed controls are skipped, but their children
            // are still visited. When two controls share a key, the first one found is kept.
            foreach (Control control in c.Controls)
            {
                string name = key + "" + control.Name;
                if (control.Name != "" && !control_dictionary.ContainsKey(name))
                {
                    control_dictionary.Add(name, control);
                }
                if (control.Controls.Count > 0)
                {
                    load_AllControl(control);
                }
            }
        }
    }
}
