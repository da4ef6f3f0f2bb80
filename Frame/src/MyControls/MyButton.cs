/*
 * A DotNetBar button that carries a program ID and category, shows a small top-right label when
 * isRoule is set, and times each press. Clicking that label sets isClickRoule and calls
 * labelClickHanderl. A press on the button body clears the flag, and releasing it sets IsLongPress
 * when the button was held for one second or more.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Frame
{
    /// <summary>
    /// 首页功能按钮: 记下打开的权限ID和按钮分类; 右上角的小标签 lb_roule 表示有关联功能 (isRoule),
    /// 单击它调用 labelClickHanderl; 按住一秒以上松开算长按 (IsLongPress, 触摸屏代替右键)
    /// </summary>
    public class MyButton : ButtonX
    {
        public Label lb_roule;
        /// <summary>
        /// 单击关联功能标签时调用
        /// </summary>
        public EventHandler labelClickHanderl;
        /// <summary>
        /// 最后一次单击的是关联功能标签
        /// </summary>
        public bool isClickRoule;
        public bool ShowHint;
        public int ProgramID;
        public string ButtonType = "";
        public Size ImageSize;
        public Color BaseColor;
        public string CommandName = "";
        public bool IsPressed;
        public bool IsSelected;
        public Control LinkedControl;

        /// <summary>
        /// MaxValue means no press is in progress. A MouseUp without a MouseDown gives a negative
        /// span, so it never counts as a long press.
        /// </summary>
        private DateTime _dt_按下时间 = DateTime.MaxValue;

        public MyButton()
        {
            // 按钮布局以透明底色为未选中
            this.BackColor = Color.Transparent;
            lb_roule = new Label();
            lb_roule.Text = "…";
            lb_roule.AutoSize = false;
            lb_roule.Size = new Size(16, 16);
            lb_roule.TextAlign = ContentAlignment.MiddleCenter;
            lb_roule.BackColor = Color.Transparent;
            lb_roule.Cursor = Cursors.Hand;
            lb_roule.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lb_roule.Visible = false;
            lb_roule.Click += new EventHandler(lb_roule_Click);
            this.Controls.Add(lb_roule);
        }

        /// <summary>
        /// 有关联功能时显示关联功能标签
        /// </summary>
        public bool isRoule
        {
            get { return lb_roule.Visible; }
            set { lb_roule.Visible = value; }
        }

        public string ButtonText
        {
            get { return this.Text; }
            set { this.Text = value; }
        }

        /// <summary>
        /// 刚松开的这一次按下超过一秒
        /// </summary>
        public bool IsLongPress { get; private set; }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            // Keeps the 16-pixel label 2 pixels from the top-right corner; on a 100-pixel-wide
            // button it sits at x 82.
            lb_roule.Location = new Point(this.Width - lb_roule.Width - 2, 2);
        }

        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            _dt_按下时间 = DateTime.Now;
            IsLongPress = false;
            // Both flags are reset before the base call, so handlers raised by this press see
            // fresh values.
            isClickRoule = false;
            base.OnMouseDown(mevent);
        }

        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            // Computed before base.OnMouseUp so that handlers it raises can read IsLongPress for
            // this release.
            IsLongPress = DateTime.Now - _dt_按下时间 >= TimeSpan.FromSeconds(1);
            _dt_按下时间 = DateTime.MaxValue;
            base.OnMouseUp(mevent);
        }

        private void lb_roule_Click(object sender, EventArgs e)
        {
            // Set before the handler runs so the handler can read it; it stays set until the next
            // press on the button body.
            isClickRoule = true;
            if (labelClickHanderl != null)
            {
                labelClickHanderl(this, e);
            }
        }
    }
}
