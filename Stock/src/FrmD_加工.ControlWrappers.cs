/*
 * Static helpers that take controls, forms and handlers typed as object, cast each one to the
 * WinForms or DotNetBar type it needs, and then set one property, attach one event handler, or
 * finish a layout or initialization step. They keep no state, and each call acts only on the
 * object passed in. Because the arguments are typed as object, a wrong type shows up only at run
 * time, when the cast throws InvalidCastException. The layout and EndInit helpers finish steps
 * that WinForms expects to have been started earlier with SuspendLayout and BeginInit on the same
 * object.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using DevComponents.DotNetBar;
using Common;
using Frame.Service;
using RightManage;
namespace Stock
{
    /// <summary>
    /// 窗体,入库单子窗体－加工
    /// </summary>
    public partial class FrmD_加工 : FrmBaseDialog
    {
        /// <summary>
        /// NoInlining keeps this a real call that the JIT won't fold into its caller. The control
        /// must be a DevComponents ComboBoxEx, not just any combo box.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetComboBoxExStyle(object control, DevComponents.DotNetBar.eDotNetBarStyle value)
        {
            ((DevComponents.DotNetBar.Controls.ComboBoxEx)control).Style = value;
        }
        /// <summary>
        /// The handler must be an EventHandler. A null handler casts without error, and += with
        /// null leaves the event unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddTextChanged(object control, object handler)
        {
            ((System.Windows.Forms.Control)control).TextChanged += (System.EventHandler)handler;
        }
        /// <summary>
        /// Leave fires when keyboard focus moves off the control, unlike the MouseLeave helper
        /// below, which fires when the pointer exits.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddLeave(object control, object handler)
        {
            ((System.Windows.Forms.Control)control).Leave += (System.EventHandler)handler;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddMouseLeave(object control, object handler)
        {
            ((System.Windows.Forms.Control)control).MouseLeave += (System.EventHandler)handler;
        }
        /// <summary>
        /// DropDownList makes the box select-only, while DropDown also lets the user type text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDropDownStyle(object control, System.Windows.Forms.ComboBoxStyle value)
        {
            ((System.Windows.Forms.ComboBox)control).DropDownStyle = value;
        }
        /// <summary>
        /// ClientSize excludes the border and title bar, so the outer size of the form depends on
        /// the FormBorderStyle in use.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetClientSize(object form, System.Drawing.Size value)
        {
            ((System.Windows.Forms.Form)form).ClientSize = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFormBorderStyle(object form, System.Windows.Forms.FormBorderStyle value)
        {
            ((System.Windows.Forms.Form)form).FormBorderStyle = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMaximizeBox(object form, bool value)
        {
            ((System.Windows.Forms.Form)form).MaximizeBox = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMinimizeBox(object form, bool value)
        {
            ((System.Windows.Forms.Form)form).MinimizeBox = value;
        }
        /// <summary>
        /// The value is cast to string, so a non-string argument throws here instead of being
        /// converted.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetName(object control, object value)
        {
            ((System.Windows.Forms.Control)control).Name = (string)value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddLoad(object form, object handler)
        {
            ((System.Windows.Forms.Form)form).Load += (System.EventHandler)handler;
        }
        /// <summary>
        /// Passing true lays out pending changes at once, and false defers them until the next
        /// layout pass.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object control, bool performLayout)
        {
            ((System.Windows.Forms.Control)control).ResumeLayout(performLayout);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object control)
        {
            ((System.Windows.Forms.Control)control).PerformLayout();
        }
        /// <summary>
        /// The component must implement ISupportInitialize. EndInit closes the batch of property
        /// sets opened by BeginInit.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void EndInitialize(object component)
        {
            ((System.ComponentModel.ISupportInitialize)component).EndInit();
        }
        /// <summary>
        /// Makes the same Control.ResumeLayout call as ResumeControlLayout, so it accepts any
        /// control, not only a form.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ResumeFormLayout(object control, bool performLayout)
        {
            ((System.Windows.Forms.Control)control).ResumeLayout(performLayout);
        }
    }

}
