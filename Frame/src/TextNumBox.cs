/*
 * A DotNetBar TextBoxX subclass that filters typed characters by input mode, strips bracket and
 * apostrophe characters, and moves focus between controls with Enter and the arrow keys. The
 * constructor wires the KeyPress, KeyDown and TextChanged handlers, and the InputType setter adds
 * or removes the Leave handler. In the numeric modes, KeyPress builds the text that would result
 * from a keystroke and rejects the key if that text fails to parse or breaks the sign and
 * decimal-place rules. When focus leaves a numeric box, its text is rewritten through
 * Frame.DataType.strToDecimal.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;

namespace Frame
{
    public class TextNumBox : TextBoxX
    {
        /// <summary>
        /// KeyPress checks all four modes; 不限制 accepts any key except the filtered brackets and
        /// apostrophe.
        /// </summary>
        public enum enumInputType
        {
            不限制,
            整数,
            小数,
            /// <summary>只收字母 (含汉字) 与数字</summary>
            字母与数字的结合
        }
        /// <summary>
        /// Only 不允许输入特殊字符 (value 1) is tested by the handlers; the other values turn off filtering.
        /// </summary>
        public enum enum_字符输入控制
        {
            不允许输入特殊字符 = 1,
            不限制,
            /// <summary>不过滤字符 (同 不限制)</summary>
            必须输入,
        }
        private bool _allowEnter = false;
        private bool _allowDown = false;
        private bool _allowUp = false;
        /// <summary>
        /// 是否允许按下Enter跳到下一个控件
        /// </summary>
        public bool allowEnter
        {
            get { return _allowEnter; }
            set { _allowEnter = value; }
        }
        /// <summary>
        /// 是否允许按下向下键跳到下一个录入控件
        /// </summary>
        public bool allowDown
        {
            get { return _allowDown; }
            set { _allowDown = value; }
        }
        /// <summary>
        /// 是否允许按下向上键跳到上一个录入控件
        /// </summary>
        public bool allowUp
        {
            get { return _allowUp; }
            set { _allowUp = value; }
        }
        /// <summary>
        /// The default 不限制 means no Leave handler is attached until InputType is set to a numeric
        /// mode.
        /// </summary>
        enumInputType _InputType = enumInputType.不限制;
        /// <summary>
        /// 设置录入格式
        /// </summary>
        [Description("当值=小数时,必须设置属性DecimalPlaces小数位")]
        public enumInputType InputType
        {
            get
            { return _InputType; }
            set
            {
                _InputType = value;
                // Removing a delegate that was never added is a no-op for .NET events, so
                // switching between non-numeric modes is harmless.
                if (_InputType == enumInputType.不限制 || _InputType == enumInputType.字母与数字的结合)
                {
                    this.Leave -= new EventHandler(TextNumBox_Leave);
                }
                else
                {
                    this.Leave += new EventHandler(TextNumBox_Leave);
                }
            }
        }
        /// <summary>
        /// Only attached in the 整数 and 小数 modes; empty text is left as is.
        /// </summary>
        private void TextNumBox_Leave(object sender, EventArgs e)
        {
            if (this.Text != "")
            {
                this.Text = Frame.DataType.strToDecimal(this.Text.ToString()).ToString();
            }
        }
        private bool _允许负数 = false;
        /// <summary>
        /// 是否允许负数
        /// </summary>
        public  bool AllowNegative
        {
            get { return _允许负数; }
            set { _允许负数 = value; }
        }
        private int _小数位数 = 0;
        /// <summary>
        /// 小数位数
        /// </summary>
        public int DecimalPlaces
        {
            get { return _小数位数; }
            set { _小数位数 = value; }
        }
        /// <summary>
        /// The constructor assigns the same value again, so both set this default.
        /// </summary>
        private enum_字符输入控制 _Input_字符输入控制 =enum_字符输入控制.不允许输入特殊字符;
        public enum_字符输入控制 Input_字符输入控制
        {
            get { return _Input_字符输入控制; }
            set { _Input_字符输入控制 = value; }
        }
        /// <summary>
        /// InitializeComponent clears Border.Class, so the border class must be assigned after it.
        /// All three navigation flags and negative input are switched on here, overriding the field
        /// initialisers.
        /// </summary>
        public TextNumBox()
            : base()
        {
            InitializeComponent();
            this.Border.Class = "TextBoxBorder"; //边框样式
            this._allowDown=true;
            this._allowUp = true;
            this.KeyPress += new KeyPressEventHandler(keyPressEvent);
            this.KeyDown += new KeyEventHandler(TextNumBox_KeyDown);
            this.TextChanged += new EventHandler(TextNumBox_TextChanged);
            this._允许负数 = true;
            this._allowEnter = true;
            this.Input_字符输入控制 = enum_字符输入控制.不允许输入特殊字符;

        }

        /// <summary>
        /// Typed brackets and apostrophes are already blocked in KeyPress; this also removes them
        /// from pasted or assigned text.
        /// </summary>
        void TextNumBox_TextChanged(object sender, EventArgs e)
        {
            switch (this.Input_字符输入控制)
            {
                case TextNumBox.enum_字符输入控制.不允许输入特殊字符:
                    this.Text = this.Text.Replace("[", ""); this.Text = this.Text.Replace("]", "");
                    this.Text = this.Text.Replace("'", "");
                    break;
            }
        }

        /// <summary>
        /// Enter and Down move to the next control in the parent's tab order, and Up moves to the
        /// previous one; each respects its allow flag.
        /// </summary>
        void TextNumBox_KeyDown(object sender, KeyEventArgs e)
        {
            Control next=null, ctr = null,pre=null;
            if (e.KeyCode == Keys.Return)
            {
                if (!this._allowEnter)
                {
                    return;
                }
                ctr = this.Parent;
                next = ctr.GetNextControl(this, true);
                if (next == null)
                {
                    return;
                }
                // If the neighbouring control has TabStop off, focus stays here; the search does
                // not continue to the control after it.
                if (next.TabStop)
                {

                    next.Select();
                    // Focus is invoked through CommonX.RunMethod by method name after Select.
                    CommonX.RunMethod(next, "Focus");
                }
            }
            else if (e.KeyCode == Keys.Down)
            {
                if (!this._allowDown)
                {
                    return;
                }
                ctr = this.Parent;
                next = ctr.GetNextControl(this, true);
                if (next == null)
                {
                    return;
                }
                if (next.TabStop)
                {

                    next.Select();
                    CommonX.RunMethod(next, "Focus");
                }
            }
            else if(e.KeyCode==Keys.Up)
            {
                if (!this._allowUp)
                {
                    return;
                }
                ctr = this.Parent;
                pre = ctr.GetNextControl(this, false);
                if (pre == null)
                {
                    return;
                }
                if (pre.TabStop)
                {
                    pre.Select();
                    CommonX.RunMethod(pre, "Focus");
                }
            }
        }
        /// <summary>
        /// Setting e.Handled discards the keystroke; a key that passes every check is inserted
        /// normally.
        /// </summary>
        void keyPressEvent(object sender, KeyPressEventArgs e)
        {
            string str = "";
            if (e.KeyChar == (char)'\'' || e.KeyChar == (char)'[' || e.KeyChar == (char)']') //单双引号类型
            {
                if (this.Input_字符输入控制 == TextNumBox.enum_字符输入控制.不允许输入特殊字符)
                {
                    e.Handled = true;//去掉不能录入
                    return;
                }
            }
            if (InputType == enumInputType.不限制)
            {
                return;
            }
            if (InputType == enumInputType.字母与数字的结合)
            {
                if (!char.IsLetterOrDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
                {
                    e.Handled = true;//去掉不能录入
                }
                return;
            }
            // Backspace is let through before the prospective text is built, so it is never
            // parsed.
            if (e.KeyChar == (char)8) //退格
            {
                return;
            }
            #region 去掉非法字符
            if (e.KeyChar == (char)' ' || e.KeyChar == (char)'+' || e.KeyChar == (char)',') //排除
            {
                e.Handled = true;//去掉不能录入
                return;
            }
            // A minus sign typed into an empty box returns at once, leaving "-" as the text so a
            // negative number can be started.
            if (e.KeyChar == (char)'-')
            {
                if (!this.AllowNegative)
                {
                    e.Handled = true;//去掉不能录入
                }
                if (this.Text.Length == 0)
                {
                    return;
                }
            }
            if (InputType == enumInputType.整数)
            {
                if (e.KeyChar == (char)'.')
                {
                    e.Handled = true;//去掉不能录入
                }
            }
            #endregion
            // str is the text as it would be after the key: the character replaces any selection,
            // or is inserted at the caret.
            if (this.SelectionLength == 0)//无选择
            {
                str = this.Text.Insert(this.SelectionStart, System.Convert.ToString(e.KeyChar));
            }
            else//有选择
            {
                str = this.Text.Substring(0, this.SelectionStart) + System.Convert.ToString(e.KeyChar)
                    + this.Text.Substring(this.SelectionStart + this.SelectionLength);
            }
            // A lone "-" or "." cannot be parsed yet, so it is accepted as the start of a number.
            if (str == "-" || str == ".")
            {
                return;
            }
            if (InputType == enumInputType.整数)
            {
                try
                {
                    // Anything that is not a whole number in Int64 range is rejected; for example
                    // "12a" or "1.5" throws and the key is discarded.
                    Convert.ToInt64(str);
                }
                catch
                {
                    e.Handled = true;//去掉不能录入
                }
            }
            if (this.InputType == enumInputType.小数)
            {
                // A minus found past index 0 is rejected; one at index 0 is allowed.
                if (str.IndexOf('-') > 0)//不是在第一个位置
                {
                    e.Handled = true;//去掉不能录入
                }
                if (str.IndexOf('.') >= 0)
                {
                    // Counts the characters after the last point. With DecimalPlaces 2 and text
                    // "3.14", typing 5 at the end gives "3.145": 5 - (1 + 1) = 3 > 2, so the key
                    // is rejected.
                    int int长度 = str.Length - (str.LastIndexOf('.') + 1);
                    if (int长度 > this._小数位数)
                    {
                        e.Handled = true;//去掉不能录入
                    }
                }
                try
                {
                    // Convert.ToDecimal parses using the current culture's number format.
                    Convert.ToDecimal(str);
                }
                catch
                {
                    e.Handled = true;//去掉不能录入
                }
            }
        }
        /// <summary>
        /// Turns on focus highlighting; the empty border class set here is replaced by the
        /// constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Border.Class = "";
            this.FocusHighlightEnabled = true;
            this.ResumeLayout(false);

        }
    }
}
