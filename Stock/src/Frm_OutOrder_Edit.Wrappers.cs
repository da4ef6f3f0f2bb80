/*
 * Static helpers that each set one property, attach one event handler, or run one layout or
 * initialization call on the control or component passed in, plus a constructor that builds the
 * form. No helper keeps state or checks its arguments, so a null target throws a
 * NullReferenceException as soon as it is used. Ordering rules belong to the caller:
 * EndInitialization and the layout-resume helpers only close what BeginInit and SuspendLayout
 * opened elsewhere.
 */
using Finance;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Common;
using DataQuery;
using Parameters;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
namespace Stock
{
    public partial class Frm_OutOrder_Edit : Frame.FrmBaseSizeFrame
    {
        /// <summary>
        /// InitializeComponent must run here, before the form is used, because it creates the child
        /// controls and applies their initial settings.
        /// </summary>
        public Frm_OutOrder_Edit()
        {
            InitializeComponent();
        }

        internal static void SetComboBoxMaxLength(ComboBox comboBox, int maxLength)
        {
            comboBox.MaxLength = maxLength;
        }

        internal static void SetComboBoxExStyle(ComboBoxEx comboBox, eDotNetBarStyle style)
        {
            comboBox.Style = style;
        }

        internal static void SetPictureBoxImage(PictureBox pictureBox, Image image)
        {
            pictureBox.Image = image;
        }

        internal static void SetBalloonTipInitialDelay(BalloonTip balloonTip, int delay)
        {
            balloonTip.InitialDelay = delay;
        }

        internal static void SetBalloonTipShowCloseButton(BalloonTip balloonTip, bool show)
        {
            balloonTip.ShowCloseButton = show;
        }

        internal static void SetSplitterTabStop(Splitter splitter, bool tabStop)
        {
            splitter.TabStop = tabStop;
        }

        internal static void SetFormClientSize(Form form, Size size)
        {
            form.ClientSize = size;
        }

        internal static void SetFormBorderStyle(Form form, FormBorderStyle borderStyle)
        {
            form.FormBorderStyle = borderStyle;
        }

        internal static void SetFormKeyPreview(Form form, bool keyPreview)
        {
            form.KeyPreview = keyPreview;
        }

        internal static void SetControlName(Control control, string name)
        {
            control.Name = name;
        }

        internal static void SetFormStartPosition(Form form, FormStartPosition startPosition)
        {
            form.StartPosition = startPosition;
        }

        /// <summary>
        /// Handlers are added with +=, so attaching the same delegate twice makes it run twice per
        /// event. The same holds for the other Add helpers below.
        /// </summary>
        internal static void AddFormClosingHandler(Form form, FormClosingEventHandler handler)
        {
            form.FormClosing += handler;
        }

        internal static void AddFormClosedHandler(Form form, FormClosedEventHandler handler)
        {
            form.FormClosed += handler;
        }

        internal static void AddFormLoadHandler(Form form, EventHandler handler)
        {
            form.Load += handler;
        }

        internal static void AddFormShownHandler(Form form, EventHandler handler)
        {
            form.Shown += handler;
        }

        internal static Control.ControlCollection GetControls(Control control)
        {
            return control.Controls;
        }

        /// <summary>
        /// The index sets the child's z-order within its parent, and it also sets the order in
        /// which docked controls are laid out.
        /// </summary>
        internal static void SetChildIndex(Control.ControlCollection controls, Control child, int index)
        {
            controls.SetChildIndex(child, index);
        }

        /// <summary>
        /// Passing true runs any pending layout at once; false leaves it until the next layout
        /// pass.
        /// </summary>
        internal static void ResumeControlLayout(Control control, bool performLayout)
        {
            control.ResumeLayout(performLayout);
        }

        /// <summary>
        /// This pairs with an earlier BeginInit on the same component.
        /// </summary>
        internal static void EndInitialization(ISupportInitialize component)
        {
            component.EndInit();
        }

        internal static void PerformControlLayout(Control control)
        {
            control.PerformLayout();
        }

        /// <summary>
        /// This matches ResumeControlLayout, so form-level and control-level resumes behave the
        /// same way.
        /// </summary>
        internal static void ResumeFormLayout(Control control, bool performLayout)
        {
            control.ResumeLayout(performLayout);
        }
}
}
