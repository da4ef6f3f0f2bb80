/*
 * A date entry box: the text is kept as "yyyy-MM-dd" behind a digit mask and parsed back into a
 * DateTime on demand, and 1900-01-01 is used whenever the text can't be parsed or the year is
 * below 1753. The constructor sets the mask, wires the key handlers and fills in today's date.
 * KeyDown moves focus along the parent's tab order. KeyUp keeps the caret on a single digit and
 * steps it over the dashes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using System.Text;
using DevComponents.DotNetBar;

namespace Frame.MyControls
{
    public class MyDateBox : DevComponents.DotNetBar.Controls.MaskedTextBoxAdv
    {

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Holds the last date read or written; the getter recomputes it from Text every time, so
        /// Text is what counts.
        /// </summary>
        private DateTime _value = DateTime.MinValue;
        private bool _allowEnter = true;
        private bool _allowDown = true;
        private bool _allowUp = true;


        #region 自定义方法

        public void DateValue(DateTime dateValue)
        {
            this.Text = dateValue.ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// Any failure lands in the catch: a missing part, a non-numeric part, an invalid month or
        /// day ("2023-02-30" throws in the DateTime constructor) or a year below 1753. In that case
        /// the text is reset, focus is moved here and 1900-01-01 is returned.
        /// </summary>
        public DateTime DateValue()
        {
            try
            {
                string[] mydata = this.Text.Split('-');
                if (int.Parse(mydata[0]) < 1753)
                    throw new Exception();
                return new DateTime(int.Parse(mydata[0]), int.Parse(mydata[1]), int.Parse(mydata[2]));
            }
            catch
            {
                this.Text = "1900-01-01";
                this.Focus();
                return DateTime.Parse("1900-01-01");
            }
        }

        #endregion

        #region 窗体属性
        /// <summary>
        /// Reading goes through DateValue(), so a read can also rewrite the text and take focus.
        /// Writing replaces any year below 1753 with 1900-01-01 in both the field and the text.
        /// </summary>
        public DateTime value
        {
            get
            {
                _value = this.DateValue();
                return _value;
            }
            set
            {
                _value = value.Year < 1753 ? DateTime.Parse("1900-01-01") : value;

                this.Text = value.Year < 1753 ? "1900-01-01" : value.ToString("yyyy-MM-dd");
            }
        }
        public bool allowEnter
        {
            get { return _allowEnter; }
            set { _allowEnter = value; }
        }
        public bool allowDown
        {
            get { return _allowDown; }
            set { _allowDown = value; }
        }
        public bool allowUp
        {
            get { return _allowUp; }
            set { _allowUp = value; }
        }
        #endregion


        #region 窗体方法

        public MyDateBox()
        {
            // This call is required by the Windows.Forms Designer.

            InitializeComponent();

            // The mask has ten positions with dashes at index 4 and 7; keyUpEvent relies on those
            // positions. Overwrite mode makes a typed digit replace the character under the caret
            // instead of shifting the rest.
            this.Mask = "0000-00-00";
            this.InsertKeyMode = InsertKeyMode.Overwrite;
            this.KeyUp += new KeyEventHandler(keyUpEvent);
            this.Leave += new System.EventHandler(leaveEvent);
            this.KeyDown += new KeyEventHandler(MyDateBox_KeyDown);
            this.Text = DateTime.Now.ToString("yyyy-MM-dd");
        }


        /// <summary>
        /// Enter and Down select the next control in the parent's tab order, and Up selects the
        /// previous one. The selected control is then passed to CommonX.RunMethod with "default".
        /// When the matching flag is false, or no such control exists, nothing happens. A parent is
        /// required.
        /// </summary>
        private void MyDateBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) 
            { 
                if (_allowEnter == true) 
                { 
                    Control ctl = this.Parent;
                    Control nextCTL = ctl.GetNextControl(this, true);
                    if (nextCTL != null)
                    {
                        nextCTL.Select();
                        CommonX.RunMethod(nextCTL, "default");
                    }
                    else
                    {
                        return;
                    }
                } 
                else 
                { 
                    return; 
                } 
            } 
            else if (e.KeyCode == Keys.Down) 
            { 
                if (_allowDown == true) 
                { 
                    Control ctl = this.Parent;
                    Control nextCTL = ctl.GetNextControl(this, true);
                    if (nextCTL != null)
                    {
                        nextCTL.Select();
                        CommonX.RunMethod(nextCTL, "default");
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    return;
                }
            } 
            else if (e.KeyCode == Keys.Up) 
            { 
                if (_allowUp == true) 
                { 
                    Control ctl = this.Parent; 
                    Control nextCTL = ctl.GetNextControl(this, false); 
                    if (nextCTL != null) 
                    { 
                        nextCTL.Select(); 
                        CommonX.RunMethod(nextCTL, "default");
                    } 
                    else
                    {
                        return;
                    }
                } 
                else
                {
                    return;
                }
            }
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            // Calling the base class OnPaint
            base.OnPaint(pe);
        }



        /// <summary>
        /// Runs after the key has already been handled, so intCur is the caret's new position.
        /// </summary>
        private void keyUpEvent(object sender, KeyEventArgs e)
        { 
            int intCur = this.SelectionStart;
            StringBuilder s = new StringBuilder(this.Text); 
            if (e.KeyCode == Keys.Back || e.KeyCode == Keys.Delete) 
            { 
                // Puts a '0' back at the caret to fill the slot emptied by Back or Delete.
                s.Insert(intCur, '0'); 
                this.Text = s.ToString();
                if (e.KeyCode == Keys.Back) 
                { 
                    if (intCur > 0) intCur--;
                    // Back moves one more step left when it lands on a dash: from 5 it goes to 4
                    // and then to 3.
                    if (intCur == 4 || intCur == 7) intCur--;
                } 
                else
                {
                    if (intCur < 10) intCur++;
                    // Delete moves one more step right when it lands on a dash: from 3 it goes to
                    // 4 and then to 5.
                    if (intCur == 4 || intCur == 7) intCur++;
                }
            } 
            else if (intCur <= this.Text.Length && intCur > 0)
            {
                if (e.KeyData == Keys.Left) 
                {
                    // At 5 or 8 the caret sits just after a dash, so it moves back two positions
                    // to reach the digit before the dash.
                    if (intCur == 5 || intCur == 8) intCur -= 2;
                    else intCur--;
                }
                else if (e.KeyData == Keys.Right) 
                {
                    // Pulls the caret back one so the highlighted character is the one just
                    // passed. At 5 or 8 it stays put, since stepping back would land on a dash.
                    if (intCur != 5 && intCur != 8) intCur--;
                } 
                else if (intCur == 4 || intCur == 7)
                {
                    // A typed digit that leaves the caret on a dash is moved past the dash.
                    intCur++;
                }
            }
            this.SelectionStart = intCur;
            // Highlights exactly one character, so in overwrite mode the next digit replaces it.
            this.SelectionLength = 1;
        } 

        private void leaveEvent(object sender, EventArgs e)
        {

        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        { 
            // The components container created in InitializeComponent is disposed only on an
            // explicit dispose, not from a finalizer.
            if(disposing)
            { 
                if(components!=null)
                { 
                    components.Dispose();
                } 
            } 
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion

        #endregion
    }
}
