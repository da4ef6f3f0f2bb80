/*
 * A fixed-size strip of two date pickers that edits a date range, filled either through the
 * properties, a preset menu or a dialog. Every change to either picker goes through
 * Date_ValueChanged to the public ValueChanged event, so listeners hear edits from all three
 * paths. CurrentDate is the day that the preset ranges are counted from, and the Load handler
 * resets it to the present moment at run time. SetHorizontal lays the children out in one row or
 * in two rows and then locks the control to that size.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace Common
{
    /// <summary>
    /// 日期组件
    /// </summary>
    public partial class DateInterval : UserControl
    {
        /// <summary>
        /// Gap in pixels that SetHorizontal leaves between neighbouring children.
        /// </summary>
        private int iEdge;
        private DateTime BeginDate;
        private DateTime EndDate;
        private DateTime CurrentDate;
        private bool IsHorizontal;
        
        [Description("返回值：开始日期")]
        public DateTime _BeginDate
        {
            // The chained assignment writes the picker first, so its ValueChanged fires before the
            // field is stored.
            set { BeginDate = dtp_From.Value = value; }
            get { return dtp_From.Value; }
        }

        [Description("返回值：结束日期")]
        public DateTime _EndDate
        {
            set { EndDate = dtp_To.Value = value; }
            get { return dtp_To.Value; }
        }
          
        [Description("可传入参数：当前日期")]
        public DateTime _CurrentDate
        {
            set { SetCurrentDate(value); }
            get { return CurrentDate; }
        }

        [Description("可传入参数：是否为横向排列")]
        public bool _IsHorizontal
        {
            set { SetHorizontal(value); }
            get { return IsHorizontal; }
        }

        public delegate void ValueChangeHanlder();
        public event ValueChangeHanlder ValueChanged;

        private void FireValueChanged()
        {
            if (ValueChanged != null)
                ValueChanged();
        }

        /// <summary>
        /// Gives the day only, so the picker's time of day is dropped from the text.
        /// </summary>
        public string _strBeginDate
        {
            get
            {
                return dtp_From.Value.ToString("yyyy-MM-dd");
            }
        }

        public string _strEndDate
        {
            get
            {
                return dtp_To.Value.ToString("yyyy-MM-dd");
            }
        }

        public DateInterval()
        {
            iEdge = 5;
            IsHorizontal = true;

            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();

            // The pickers exist only after InitializeComponent, so they can be written only from
            // here on.
            EndDate = DateTime.Now;
            BeginDate = EndDate;
            CurrentDate = BeginDate;
            dtp_From.Value = dtp_To.Value = DateTime.Now;
        }

        private void DateInterval_Load(object sender, EventArgs e)
        {
            if (DesignMode)
                return;
            // This overwrites any _CurrentDate set before the control loaded, but the pickers keep
            // the day that was set.
            CurrentDate = DateTime.Now;
        }

        private void SetCurrentDate(DateTime SetValue)
        {
            CurrentDate = SetValue;
            // Spans the whole chosen day: a value of day D at 14:20 gives D 00:00 to D 23:59.
            dtp_From.Value = Convert.ToDateTime(CurrentDate.ToString("yyyy-MM-dd") + " 00:00");
            dtp_To.Value = Convert.ToDateTime(CurrentDate.ToString("yyyy-MM-dd") + " 23:59");
        }

        private void SetHorizontal(bool SetValue)
        {
            IsHorizontal = SetValue;
            // Clears the size lock so that Width and Height below can take new values.
            this.MaximumSize = this.MinimumSize = new Size(0, 0);
            // With no anchors, the size changes below do not move the children before they are
            // placed.
            dtp_From.Anchor = lb_至.Anchor = dtp_To.Anchor = btn_Menu.Anchor = btn_日期区间.Anchor = AnchorStyles.None;

            if (IsHorizontal)
            {
                // With the designer sizes this is 120+120+20+20+20+4*5 = 320, which matches the
                // designer's fixed 320×23.
                this.Width = dtp_From.Width + dtp_To.Width + lb_至.Width + btn_日期区间.Width + btn_Menu.Width + 4 * iEdge;
                this.Height = dtp_From.Height;
                dtp_From.Top = lb_至.Top = dtp_To.Top = btn_Menu.Top = btn_日期区间.Top = 0;
                dtp_From.Left = 0;
                lb_至.Left = dtp_From.Width + iEdge;
                dtp_To.Left = lb_至.Left + lb_至.Width + iEdge;
                btn_Menu.Left = dtp_To.Left + dtp_To.Width + iEdge;
                btn_日期区间.Left = btn_Menu.Left + btn_Menu.Width + iEdge;
                lb_至.Anchor = AnchorStyles.Left;
                dtp_From.Anchor = dtp_To.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
                btn_Menu.Anchor = btn_日期区间.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            }
            else
            {
                // In two rows, From and the ▼ button sit on the top row, and the label, To and the
                // menu button sit below; this gives 20+120+20+2*5 = 170 wide and 46 high.
                this.Width = lb_至.Width + dtp_From.Width + btn_Menu.Width + 2 * iEdge;
                this.Height = dtp_From.Height * 2;
                dtp_From.Top = btn_日期区间.Top = 0;
                lb_至.Left = 0;
                dtp_From.Left = dtp_To.Left = lb_至.Width + iEdge;
                lb_至.Top = dtp_To.Top = btn_Menu.Top = dtp_From.Top + dtp_From.Height;
                btn_Menu.Left = btn_日期区间.Left = dtp_From.Left + dtp_From.Width + iEdge;
                lb_至.Anchor = AnchorStyles.Left;
                dtp_From.Anchor = dtp_To.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
                btn_Menu.Anchor = btn_日期区间.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            }

            // Locks the control at the computed size until the next layout switch.
            this.MaximumSize = this.MinimumSize = new Size(this.Width, this.Height);
        }

        private void btn_Menu_Click(object sender, EventArgs e)
        {
            Menu_Main.Show(btn_Menu, new Point(0, btn_Menu.Height));
        }

        private void Menu_Main_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Keeps only the year and month of CurrentDate, so the day and the time fall away;
            // this is the start of that month.
            DateTime EveryDate = Convert.ToDateTime(CurrentDate.ToString("yyyy年MM月"));

            // Cases match the item's displayed Text, so renaming a menu item without changing its
            // case leaves its click without effect.
            switch (e.ClickedItem.Text)
            {
                case "今天":
                    dtp_From.Value = Convert.ToDateTime(CurrentDate.ToString("yyyy-MM-dd") + " 00:00");
                    // Cases that end at DateTime.Now run to the present moment, not to the end of
                    // CurrentDate's day.
                    dtp_To.Value = DateTime.Now;
                    break;
                case "昨天":
                    dtp_From.Value = Convert.ToDateTime(CurrentDate.AddDays(-1).ToString("yyyy-MM-dd") + " 00:00");
                    dtp_To.Value = Convert.ToDateTime(CurrentDate.AddDays(-1).ToString("yyyy-MM-dd") + " 23:59");
                    break;
                case "前天":
                    dtp_From.Value = Convert.ToDateTime(CurrentDate.AddDays(-2).ToString("yyyy-MM-dd") + " 00:00");
                    dtp_To.Value = Convert.ToDateTime(CurrentDate.AddDays(-2).ToString("yyyy-MM-dd") + " 23:59");
                    break;
                case "最近一周":
                    // Going back six days gives seven days in all, the current one included.
                    dtp_From.Value = Convert.ToDateTime(CurrentDate.AddDays(-6).ToString("yyyy-MM-dd") + " 00:00");
                    dtp_To.Value = DateTime.Now;
                    break;
                case "最近一月":
                    dtp_From.Value = Convert.ToDateTime(CurrentDate.AddMonths(-1).ToString("yyyy-MM-dd") + " 00:00");
                    dtp_To.Value = DateTime.Now;
                    break;
                case "本月":
                    dtp_From.Value = EveryDate;
                    dtp_To.Value = DateTime.Now;
                    break;
                case "上月":
                    dtp_From.Value = Convert.ToDateTime(CurrentDate.AddMonths(-1).ToString("yyyy年MM月"));
                    // The day before the first of this month, at 23:59, is the last day of the
                    // previous month.
                    dtp_To.Value = Convert.ToDateTime(EveryDate.AddDays(-1).ToString("yyyy-MM-dd") + " 23:59");
                    break;
            }

            // Copies the final picker values into the fields whichever case ran.
            BeginDate = dtp_From.Value;
            EndDate = dtp_To.Value;
        }

        private void DateInterval_SizeChanged(object sender, EventArgs e)
        {
        }

        private void btn_日期区间_Click(object sender, EventArgs e)
        {
            FrmD_ChooseDays frmChoseDate = new FrmD_ChooseDays();

            // The dialog is pre-filled only when the range starts no earlier than five months back
            // and ends no later than now; otherwise it opens with its own values.
            if (dtp_From.Value >= Convert.ToDateTime(DateTime.Now.AddMonths(-5).ToString("yyyy-MM-dd") + " 00:00")
                && dtp_To.Value <= DateTime.Now)
            {
                frmChoseDate._dtFrom = dtp_From.Value;
                frmChoseDate._dtTo = dtp_To.Value;
            }

            // On Cancel both pickers keep their values.
            if (frmChoseDate.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            dtp_From.Value = frmChoseDate._dtFrom;
            dtp_To.Value = frmChoseDate._dtTo;
        }

        private void Date_ValueChanged(object sender, EventArgs e)
        {
            // Both pickers are wired here, so one preset or dialog choice can raise ValueChanged
            // twice, once for each picker.
            FireValueChanged();
        }
    }
}
