/*
 * Static helpers for the payment dialog that each take a control, style element or form as a plain
 * object, cast it to a concrete WinForms, DotNetBar or project control type, and then set one
 * property, attach one event handler or run one layout call. The cast inside each helper is where
 * the type is checked. A wrong type raises InvalidCastException and a null target raises
 * NullReferenceException. The helpers hold no state of their own, and every one is marked
 * NoInlining, so the JIT keeps each as a separate call.
 */
using Frame;
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Common;

namespace Finance
{
    public partial class FrmD_销售_Pay : FrmBaseDialog
    {
        /// <summary>
        /// The value is cast to string, so a null argument passes through as a null class name,
        /// while any non-string argument throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStyleClass(object e, object i)
        {
            ((ElementStyle)e).Class = (string)i;
        }

        /// <summary>
        /// RightToLeft is an ambient WinForms property, so setting it on a container also affects
        /// child controls left at Inherit.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRightToLeft(object e, RightToLeft i)
        {
            ((Control)e).RightToLeft = i;
        }

        /// <summary>
        /// The cast accepts only a TextNumBox or a subclass; the flag is stored as given, and what
        /// it governs is decided inside TextNumBox.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNumAllowDown(object e, bool i)
        {
            ((TextNumBox)e).allowDown = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNumAllowEnter(object e, bool i)
        {
            ((TextNumBox)e).allowEnter = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNumAllowUp(object e, bool i)
        {
            ((TextNumBox)e).allowUp = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTextBoxBorder(object e)
        {
            // The result is typed object and can be passed to the ElementStyle helpers in this
            // file, whose casts succeed only when the returned Border is an ElementStyle.
            return ((TextBoxX)e).Border;
        }

        /// <summary>
        /// The count is passed straight through; any range check happens in TextNumBox's own
        /// setter.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDecimalPlaces(object e, int i)
        {
            ((TextNumBox)e).DecimalPlaces = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFocusHighlightEnabled(object e, bool i)
        {
            ((TextBoxX)e).FocusHighlightEnabled = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetImeMode(object e, ImeMode i)
        {
            ((Control)e).ImeMode = i;
        }

        /// <summary>
        /// Both the enum value and the target are TextNumBox types, so this helper and the one
        /// below work only on that control.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCharInputControl(object e, TextNumBox.enum_字符输入控制 i)
        {
            ((TextNumBox)e).Input_字符输入控制 = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetInputType(object e, TextNumBox.enumInputType i)
        {
            ((TextNumBox)e).InputType = i;
        }

        /// <summary>
        /// This subscribes rather than replaces, so calling it twice with the same delegate makes
        /// the handler run twice per text change. A null handler casts to null and leaves the
        /// subscriptions unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddTextChanged(object e, object i)
        {
            ((Control)e).TextChanged += (EventHandler)i;
        }

        /// <summary>
        /// Behaves exactly like AddFormKeyDown: both attach to Control.KeyDown. They differ only in
        /// name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddControlKeyDown(object e, object i)
        {
            ((Control)e).KeyDown += (KeyEventHandler)i;
        }

        /// <summary>
        /// These MyComboBox flags are plain assignments; their effect on the list and on key
        /// handling lies in MyComboBox.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboAddSpace(object e, bool i)
        {
            ((MyComboBox)e).Add_Space = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboAllowDown(object e, bool i)
        {
            ((MyComboBox)e).allowDown = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboAllowEnter(object e, bool i)
        {
            ((MyComboBox)e).allowEnter = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboAllowUp(object e, bool i)
        {
            ((MyComboBox)e).allowUp = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboContentType(object e, EnumContentType i)
        {
            ((MyComboBox)e).ContentType = i;
        }

        /// <summary>
        /// With an owner-draw mode, the items are painted only by a DrawItem handler, so this
        /// setting depends on one being attached elsewhere.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDrawMode(object e, DrawMode i)
        {
            ((ComboBox)e).DrawMode = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDropDownHeight(object e, int i)
        {
            ((ComboBox)e).DropDownHeight = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDropDownStyle(object e, ComboBoxStyle i)
        {
            ((ComboBox)e).DropDownStyle = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormattingEnabled(object e, bool i)
        {
            ((ListControl)e).FormattingEnabled = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIntegralHeight(object e, bool i)
        {
            ((ComboBox)e).IntegralHeight = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemHeight(object e, int i)
        {
            ((ComboBox)e).ItemHeight = i;
        }

        /// <summary>
        /// As with SetStyleClass, the argument must be a string or null, or the cast throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboOption(object e, object i)
        {
            ((MyComboBox)e).option = (string)i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboStyle(object e, eDotNetBarStyle i)
        {
            ((ComboBoxEx)e).Style = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabStop(object e, bool i)
        {
            ((Control)e).TabStop = i;
        }

        /// <summary>
        /// Fires when SelectedValue changes, including changes made from code, not only from user
        /// selection.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddSelectedValueChanged(object e, object i)
        {
            ((ListControl)e).SelectedValueChanged += (EventHandler)i;
        }

        /// <summary>
        /// This helper and the next two together define the bottom edge of an ElementStyle: border
        /// type, colour and width in pixels.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderBottom(object e, eStyleBorderType i)
        {
            ((ElementStyle)e).BorderBottom = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderBottomColor(object e, Color i)
        {
            ((ElementStyle)e).BorderBottomColor = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderBottomWidth(object e, int i)
        {
            ((ElementStyle)e).BorderBottomWidth = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLineColor(object e, Color i)
        {
            ((Frame.MyControls.LableLine)e).LineColor = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAccessibleRole(object e, AccessibleRole i)
        {
            ((Control)e).AccessibleRole = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColorTable(object e, eButtonColor i)
        {
            ((ButtonX)e).ColorTable = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetUseVisualStyleBackColor(object e, bool i)
        {
            ((ButtonBase)e).UseVisualStyleBackColor = i;
        }

        /// <summary>
        /// The argument must implement IButtonControl. Once it is set, pressing Enter on the form
        /// clicks that button unless the focused control consumes the key itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAcceptButton(object e, object i)
        {
            ((Form)e).AcceptButton = (IButtonControl)i;
        }

        /// <summary>
        /// AutoScaleDimensions records the design-time font or DPI size. WinForms compares it with
        /// the current value under the mode set below to scale the form.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoScaleDimensions(object e, SizeF i)
        {
            ((ContainerControl)e).AutoScaleDimensions = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoScaleMode(object e, AutoScaleMode i)
        {
            ((ContainerControl)e).AutoScaleMode = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetClientSize(object e, Size i)
        {
            ((Form)e).ClientSize = i;
        }

        /// <summary>
        /// With KeyPreview set to true, the form's KeyDown handler sees each key before the focused
        /// control does.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetKeyPreview(object e, bool i)
        {
            ((Form)e).KeyPreview = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetName(object e, object i)
        {
            ((Control)e).Name = (string)i;
        }

        /// <summary>
        /// Load is raised once, before the form is first shown, so a handler attached after that
        /// point never runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddLoad(object e, object i)
        {
            ((Form)e).Load += (EventHandler)i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddFormKeyDown(object e, object i)
        {
            ((Control)e).KeyDown += (KeyEventHandler)i;
        }

        /// <summary>
        /// Passing true applies the pending layout requests immediately; passing false only lifts
        /// the suspension without running layout.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object e, bool i)
        {
            ((Control)e).ResumeLayout(i);
        }

        /// <summary>
        /// Forces a layout pass now, which applies any size or position changes made while layout
        /// was suspended.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object e)
        {
            ((Control)e).PerformLayout();
        }

        /// <summary>
        /// Identical in effect to ResumeControlLayout, because both call Control.ResumeLayout with
        /// the given flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeFormLayout(object e, bool i)
        {
            ((Control)e).ResumeLayout(i);
        }
    }
}
