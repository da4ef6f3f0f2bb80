/*
 * Shows a multi-select calendar for choosing a date range. The caller sets _dtFrom and _dtTo
 * before showing it, and Load preselects that range. Confirming, either by the OK button or by
 * selecting dates, writes the selection back to those fields and returns OK. Days after today are
 * greyed out.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Common;
using Parameters;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Rendering;
using DevComponents.DotNetBar;
namespace Common
{
    public partial class FrmD_ChooseDays : FrmBaseDialog
    {

        public FrmD_ChooseDays()
        {
            InitializeComponent();
        }

        private void FrmD_ChooseDays_Load(object sender, EventArgs e)
        {
            // Starts the view five months before now, so recent past dates are in view.
            this.monthCalendarAdv_日期.DisplayMonth = DateTime.Now.AddMonths(-5);
            this.monthCalendarAdv_日期.SelectionStart = _dtFrom;//传实参过来
            this.monthCalendarAdv_日期.SelectionEnd = _dtTo;//传实参过来
        }
        /// <summary>
        /// Both fields are read on Load and overwritten on confirm.
        /// </summary>
        public DateTime _dtFrom;
        public DateTime _dtTo;
        /// <summary>
        /// 确定按钮Click事件
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            this._dtFrom = this.monthCalendarAdv_日期.SelectionStart;
            this._dtTo = this.monthCalendarAdv_日期.SelectionEnd;
            // btn_Ok has DialogResult None in the designer, so this line is what returns OK.
            this.DialogResult = DialogResult.OK;
        }


        /// <summary>
        /// 自定义每个日期的颜色
        /// </summary>
        private void monthCalendarAdv_日期_PaintLabel(object sender, DevComponents.Editors.DateTimeAdv.DayPaintEventArgs e)
        {
            DevComponents.Editors.DateTimeAdv.DayLabel label = sender as DevComponents.Editors.DateTimeAdv.DayLabel;
            if (label != null)
            {
                //Check date to see if it should have special background color
                if (label.Date > DateTime.MinValue && label.Date > DateTime.Today)
                {
                    // RenderParts None keeps default drawing from replacing the silver text.
                    label.TrackMouse = false;
                    e.PaintBackground();
                    e.PaintText(Color.Silver);
                    e.RenderParts = DevComponents.Editors.DateTimeAdv.eDayPaintParts.None;
                }

            }
        }
        /// <summary>
        /// 选择日期后确定
        /// </summary>
        private void monthCalendarAdv_日期_DateSelected(object sender, DateRangeEventArgs e)
        {
            // A date selection confirms at once through the OK handler.
            btn_Ok.PerformClick();
        }

	}
}
