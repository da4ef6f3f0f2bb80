/*
 * Static helpers for FrmD_ClearDB that take their arguments as object, cast each one to a
 * WinForms, DevComponents DotNetBar or collection type, and then read a property, set a property
 * or call a method on it. The helpers keep no state of their own, so they can be called in any
 * order. Together they cover building and styling controls, walking a control's children, reading
 * check boxes and tags, parsing text, showing message boxes and passing a list of statements to
 * DeleteData. An argument of the wrong type throws InvalidCastException at the cast.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Dialog = System.Windows.Forms.MessageBox;
using DevComponents.DotNetBar;

namespace ItemsSetting
{
    public partial class FrmD_ClearDB : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Returns a constant, so a condition built on it always takes the true branch.
        /// </summary>
        internal static bool AlwaysTrue()
        {
            return true;
        }
        internal static bool AlwaysFalse()
        {
            return false;
        }
        /// <summary>
        /// Setting Enabled to false on a container also makes its child controls unusable, even
        /// though their own Enabled flags are left unchanged.
        /// </summary>
        internal static void SetEnabled(object target, bool value)
        {
            ((Control)target).Enabled = value;
        }
        internal static void SetVisible(object target, bool value)
        {
            ((Control)target).Visible = value;
        }
        /// <summary>
        /// Raises the item's click as if the user had clicked it. A null target throws when
        /// PerformClick is called.
        /// </summary>
        internal static void PerformButtonClick(object target)
        {
            ((PopupItemControl)target).PerformClick();
        }
        /// <summary>
        /// Returns the zero-based index the item was stored at, which is the list's count before
        /// the add. For example, adding to a list of 2 items returns 2. Duplicates and null are
        /// both accepted.
        /// </summary>
        internal static int AddToList(object list, object item)
        {
            return ((ArrayList)list).Add(item);
        }
        /// <summary>
        /// Returns the live child collection, which is the input that GetControlsEnumerator
        /// expects. Control.ControlCollection derives from ArrangedElementCollection, so that cast
        /// succeeds.
        /// </summary>
        internal static object GetControls(object target)
        {
            return ((Control)target).Controls;
        }
        /// <summary>
        /// Begins a walk over the child controls. The caller drives it with MoveNext and reads each
        /// child with GetCurrent.
        /// </summary>
        internal static object GetControlsEnumerator(object collection)
        {
            return ((System.Windows.Forms.Layout.ArrangedElementCollection)collection).GetEnumerator();
        }
        /// <summary>
        /// By the IEnumerator contract, Current is only valid after MoveNext has returned true.
        /// Reading it before the first MoveNext, or after MoveNext has returned false, does not
        /// give a child.
        /// </summary>
        internal static object GetCurrent(object enumerator)
        {
            return ((System.Collections.IEnumerator)enumerator).Current;
        }
        /// <summary>
        /// Makes a case-sensitive, ordinal comparison of two strings. Two nulls compare equal, and
        /// null never equals "" here.
        /// </summary>
        internal static bool StringsEqual(object left, object right)
        {
            return ((string)left) == ((string)right);
        }
        /// <summary>
        /// Reads only the Checked flag, so a check box set to the Indeterminate state still reports
        /// true.
        /// </summary>
        internal static bool IsChecked(object target)
        {
            return ((CheckBox)target).Checked;
        }
        /// <summary>
        /// Returns whatever object was stored through SetTag, or null if none was set. Callers cast
        /// it back themselves.
        /// </summary>
        internal static object GetTag(object target)
        {
            return ((Control)target).Tag;
        }
        /// <summary>
        /// String concatenation treats a null part as empty, so a null argument does not throw
        /// here. For example, "a", null and "c" give "ac".
        /// </summary>
        internal static object ConcatThree(object first, object second, object third)
        {
            return ((string)first) + ((string)second) + ((string)third);
        }
        /// <summary>
        /// Advances the enumerator. It returns false once the collection is exhausted, and changing
        /// the collection while walking it makes this call throw.
        /// </summary>
        internal static bool MoveNext(object enumerator)
        {
            return ((IEnumerator)enumerator).MoveNext();
        }
        internal static void DisposeObject(object target)
        {
            ((IDisposable)target).Dispose();
        }
        /// <summary>
        /// Strips leading and trailing characters that appear in the set, while inner ones stay.
        /// For example, ",a,b," trimmed with ',' gives "a,b". A null or empty set trims white space
        /// instead, and a null text throws NullReferenceException.
        /// </summary>
        internal static object TrimChars(object text, object chars)
        {
            return ((string)text).Trim(((char[])chars));
        }
        /// <summary>
        /// Keeps empty entries, so "a,,b" split on ',' gives three elements, the middle one "". A
        /// null or empty separator set splits on white space.
        /// </summary>
        internal static object SplitString(object text, object separators)
        {
            return ((string)text).Split(((char[])separators));
        }
        internal static int GetListCount(object list)
        {
            return ((ArrayList)list).Count;
        }
        /// <summary>
        /// Shows a modal box with only an OK button and no caption. It blocks until the box is
        /// closed and returns OK.
        /// </summary>
        internal static DialogResult ShowMessage(object text)
        {
            return Dialog.Show((string)text);
        }
        /// <summary>
        /// Shows a modal box and blocks until the user answers. The returned value is one of the
        /// results allowed by the buttons argument, for example Yes or No for YesNo.
        /// </summary>
        internal static DialogResult ShowMessageBox(object text, object caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return Dialog.Show((string)text, (string)caption, buttons, icon);
        }
        /// <summary>
        /// Hands the statement list unchanged to DeleteData on Parameters.My_System.数据库 and returns
        /// its result typed as object. An argument that is not an ArrayList throws before that call
        /// is made.
        /// </summary>
        internal static object DeleteData(object statements)
        {
            return Parameters.My_System.数据库.DeleteData((ArrayList)statements);
        }
        internal static object ConcatTwo(object first, object second)
        {
            return ((string)first) + ((string)second);
        }
        internal static object GetParent(object target)
        {
            return ((Control)target).Parent;
        }
        internal static object GetText(object target)
        {
            return ((Control)target).Text;
        }
        /// <summary>
        /// Removes only white space at the ends. A null text throws NullReferenceException.
        /// </summary>
        internal static object TrimString(object text)
        {
            return ((string)text).Trim();
        }
        /// <summary>
        /// Reports the control's own flag as read through Enabled. It can be false because the
        /// control or one of its parents is disabled.
        /// </summary>
        internal static bool IsEnabled(object target)
        {
            return ((Control)target).Enabled;
        }
        /// <summary>
        /// Setting Checked to a different value raises CheckedChanged, so a handler added through
        /// AddCheckedChanged also runs for changes made in code.
        /// </summary>
        internal static void SetChecked(object target, bool value)
        {
            ((CheckBox)target).Checked = value;
        }
        /// <summary>
        /// Each call adds one more subscription, so adding the same handler twice makes it run
        /// twice per change.
        /// </summary>
        internal static void AddCheckedChanged(object target, object handler)
        {
            ((CheckBox)target).CheckedChanged += ((EventHandler)handler);
        }
        internal static bool StringsDiffer(object left, object right)
        {
            return ((string)left) != ((string)right);
        }
        /// <summary>
        /// Shows the form modally and blocks until it closes. The result is the form's DialogResult
        /// at closing, which can be set through SetButtonDialogResult or SetCancelButton.
        /// </summary>
        internal static DialogResult ShowFormDialog(object form)
        {
            return ((Form)form).ShowDialog();
        }
        /// <summary>
        /// Calls the protected Dispose overload, which this class is allowed to reach. Passing true
        /// also releases managed resources such as child controls.
        /// </summary>
        internal static void DisposeForm(object form, bool disposing)
        {
            ((FrmD_ClearDB)form).Dispose(disposing);
        }
        /// <summary>
        /// SuspendLayout calls nest. Layout resumes only after a matching resume call, so each
        /// suspend here needs a ResumeControlLayout or ResumeOtherControlLayout on the same
        /// control.
        /// </summary>
        internal static void SuspendControlLayout(object target)
        {
            ((Control)target).SuspendLayout();
        }
        internal static void SuspendOtherControlLayout(object target)
        {
            ((Control)target).SuspendLayout();
        }
        /// <summary>
        /// Assigns the result that closing through this button gives a form shown with ShowDialog.
        /// </summary>
        internal static void SetButtonDialogResult(object button, DialogResult value)
        {
            ((ButtonX)button).DialogResult = value;
        }
        internal static void SetLocation(object target, Point value)
        {
            ((Control)target).Location = value;
        }
        internal static void SetSize(object target, Size value)
        {
            ((Control)target).Size = value;
        }
        /// <summary>
        /// Returns the panel's style object, which the ItemStyle helpers below take as their style
        /// argument.
        /// </summary>
        internal static object GetPanelExStyle(object panel)
        {
            return ((PanelEx)panel).Style;
        }
        internal static void SetStyleAlignment(object style, StringAlignment value)
        {
            ((ItemStyle)style).Alignment = value;
        }
        /// <summary>
        /// Its result has the type that SetColorExColor and SetColorExSchemePart cast to, so it can
        /// be passed straight to either one.
        /// </summary>
        internal static object GetBackColor1(object style)
        {
            return ((ItemStyle)style).BackColor1;
        }
        internal static Color GetWhite()
        {
            return Color.White;
        }
        internal static void SetColorExColor(object colorEx, Color value)
        {
            ((ColorEx)colorEx).Color = value;
        }
        internal static object GetBackColor2(object style)
        {
            return ((ItemStyle)style).BackColor2;
        }
        /// <summary>
        /// Builds a fully opaque colour. Each component must lie between 0 and 255, otherwise
        /// Color.FromArgb throws ArgumentException, so (255, 0, 0) gives opaque red.
        /// </summary>
        internal static Color ColorFromRgb(int red, int green, int blue)
        {
            return Color.FromArgb(red, green, blue);
        }
        internal static object GetBorderColor(object style)
        {
            return ((ItemStyle)style).BorderColor;
        }
        internal static void SetColorExSchemePart(object colorEx, eColorSchemePart value)
        {
            ((ColorEx)colorEx).ColorSchemePart = value;
        }
        internal static object GetStyleForeColor(object style)
        {
            return ((ItemStyle)style).ForeColor;
        }
        internal static void SetGradientAngle(object style, int value)
        {
            ((ItemStyle)style).GradientAngle = value;
        }
        /// <summary>
        /// Adding a control re-parents it. A control that already belongs to another collection is
        /// removed from that collection first.
        /// </summary>
        internal static void AddControl(object collection, object control)
        {
            ((Control.ControlCollection)collection).Add(((Control)control));
        }
        internal static void SetText(object target, object value)
        {
            ((Control)target).Text = ((string)value);
        }
        internal static void SetAutoSize(object target, bool value)
        {
            ((Control)target).AutoSize = value;
        }
        internal static void SetName(object target, object value)
        {
            ((Control)target).Name = ((string)value);
        }
        internal static void SetTabIndex(object target, int value)
        {
            ((Control)target).TabIndex = value;
        }
        internal static void SetTag(object target, object value)
        {
            ((Control)target).Tag = value;
        }
        /// <summary>
        /// Returns the system colour for control surfaces, which follows the user's theme and is
        /// not fixed.
        /// </summary>
        internal static Color GetControlColor()
        {
            return SystemColors.Control;
        }
        internal static void SetCanvasColor(object panel, Color value)
        {
            ((PanelControl)panel).CanvasColor = value;
        }
        internal static void SetColorSchemeStyle(object panel, eDotNetBarStyle value)
        {
            ((PanelControl)panel).ColorSchemeStyle = value;
        }
        /// <summary>
        /// Returns an ElementStyle that the border, corner, text and scheme-part setters that
        /// follow take as their style argument.
        /// </summary>
        internal static object GetPanelControlStyle(object panel)
        {
            return ((PanelControl)panel).Style;
        }
        internal static void SetBackColor2SchemePart(object style, eColorSchemePart value)
        {
            ((ElementStyle)style).BackColor2SchemePart = value;
        }
        internal static void SetBackColorGradientAngle(object style, int value)
        {
            ((ElementStyle)style).BackColorGradientAngle = value;
        }
        internal static void SetBackColorSchemePart(object style, eColorSchemePart value)
        {
            ((ElementStyle)style).BackColorSchemePart = value;
        }
        internal static void SetBorderBottom(object style, eStyleBorderType value)
        {
            ((ElementStyle)style).BorderBottom = value;
        }
        internal static void SetBorderBottomWidth(object style, int value)
        {
            ((ElementStyle)style).BorderBottomWidth = value;
        }
        internal static void SetBorderColorSchemePart(object style, eColorSchemePart value)
        {
            ((ElementStyle)style).BorderColorSchemePart = value;
        }
        internal static void SetBorderLeft(object style, eStyleBorderType value)
        {
            ((ElementStyle)style).BorderLeft = value;
        }
        internal static void SetBorderLeftWidth(object style, int value)
        {
            ((ElementStyle)style).BorderLeftWidth = value;
        }
        internal static void SetBorderRight(object style, eStyleBorderType value)
        {
            ((ElementStyle)style).BorderRight = value;
        }
        internal static void SetBorderRightWidth(object style, int value)
        {
            ((ElementStyle)style).BorderRightWidth = value;
        }
        internal static void SetBorderTop(object style, eStyleBorderType value)
        {
            ((ElementStyle)style).BorderTop = value;
        }
        internal static void SetBorderTopWidth(object style, int value)
        {
            ((ElementStyle)style).BorderTopWidth = value;
        }
        internal static void SetStyleClass(object style, object value)
        {
            ((ElementStyle)style).Class = ((string)value);
        }
        internal static void SetCornerDiameter(object style, int value)
        {
            ((ElementStyle)style).CornerDiameter = value;
        }
        internal static void SetCornerType(object style, eCornerType value)
        {
            ((ElementStyle)style).CornerType = value;
        }
        internal static void SetTextAlignment(object style, eStyleTextAlignment value)
        {
            ((ElementStyle)style).TextAlignment = value;
        }
        internal static void SetTextColorSchemePart(object style, eColorSchemePart value)
        {
            ((ElementStyle)style).TextColorSchemePart = value;
        }
        internal static void SetTextLineAlignment(object style, eStyleTextAlignment value)
        {
            ((ElementStyle)style).TextLineAlignment = value;
        }
        /// <summary>
        /// Returns the style used while the mouse is pressed. GetStyleMouseOver returns the style
        /// used while the pointer hovers, and both can be styled with the same ElementStyle
        /// setters.
        /// </summary>
        internal static object GetStyleMouseDown(object panel)
        {
            return ((PanelControl)panel).StyleMouseDown;
        }
        internal static object GetStyleMouseOver(object panel)
        {
            return ((PanelControl)panel).StyleMouseOver;
        }
        internal static void SetUseVisualStyleBackColor(object button, bool value)
        {
            ((ButtonBase)button).UseVisualStyleBackColor = value;
        }
        internal static void SetAccessibleRole(object target, AccessibleRole value)
        {
            ((Control)target).AccessibleRole = value;
        }
        internal static void SetButtonColorTable(object button, eButtonColor value)
        {
            ((ButtonX)button).ColorTable = value;
        }
        /// <summary>
        /// Each call adds another subscription, so a handler added twice runs twice per click.
        /// </summary>
        internal static void AddClick(object target, object handler)
        {
            ((Control)target).Click += ((EventHandler)handler);
        }
        /// <summary>
        /// Anchoring fixes the distances to the chosen parent edges, so the control moves or
        /// stretches when the parent is resized.
        /// </summary>
        internal static void SetAnchor(object target, AnchorStyles value)
        {
            ((Control)target).Anchor = value;
        }
        internal static void SetFont(object target, object value)
        {
            ((Control)target).Font = ((Font)value);
        }
        internal static Color GetGray()
        {
            return Color.Gray;
        }
        internal static void SetForeColor(object target, Color value)
        {
            ((Control)target).ForeColor = value;
        }
        /// <summary>
        /// Pressing Escape on the form clicks this button.
        /// </summary>
        internal static void SetCancelButton(object form, object button)
        {
            ((Form)form).CancelButton = ((IButtonControl)button);
        }
        /// <summary>
        /// Sets the inner area without borders and title bar. The outer size then depends on the
        /// border style set by SetFormBorderStyle.
        /// </summary>
        internal static void SetClientSize(object form, Size value)
        {
            ((Form)form).ClientSize = value;
        }
        internal static void SetFormBorderStyle(object form, FormBorderStyle value)
        {
            ((Form)form).FormBorderStyle = value;
        }
        internal static void SetMaximizeBox(object form, bool value)
        {
            ((Form)form).MaximizeBox = value;
        }
        internal static void SetMinimizeBox(object form, bool value)
        {
            ((Form)form).MinimizeBox = value;
        }
        internal static void SetFormName(object target, object value)
        {
            ((Control)target).Name = ((string)value);
        }
        /// <summary>
        /// The handler runs once, just before the form is first shown.
        /// </summary>
        internal static void AddLoad(object form, object handler)
        {
            ((Form)form).Load += ((EventHandler)handler);
        }
        /// <summary>
        /// Passing false leaves layouts queued during the suspension unapplied until the next
        /// layout pass. PerformControlLayout forces that pass immediately.
        /// </summary>
        internal static void ResumeControlLayout(object target, bool performLayout)
        {
            ((Control)target).ResumeLayout(performLayout);
        }
        internal static void PerformControlLayout(object target)
        {
            ((Control)target).PerformLayout();
        }
        internal static void ResumeOtherControlLayout(object target, bool performLayout)
        {
            ((Control)target).ResumeLayout(performLayout);
        }
    }
}
