/*
 * Most members are static wrappers that cast their object arguments to a concrete WinForms,
 * DotNetBar or BackgroundWorker type and then read one property, set one property, attach one
 * handler or make one call. A few instead return a named colour or a resource image, or compare,
 * join or test strings and types. Because targets travel as object, one wrapper's result can be
 * fed to another: GetControls yields a collection for GetCollectionCount, GetControlAt and
 * GetCollectionEnumerator. No wrapper checks its inputs, so a wrong-typed argument throws
 * InvalidCastException and a null target that gets dereferenced throws NullReferenceException. The
 * class keeps no state; each effect lands on the object passed in.
 */
namespace MainSpace
{
    using DevComponents.DotNetBar;
    using Parameters;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class Frm_AllButtons : Form
    {
        /// <summary>
        /// Every wrapper carries NoInlining, so the JIT keeps each as a separate call instead of
        /// merging its body into the caller. This one returns an ItemStyle's border colour untyped,
        /// so the caller must cast it back before using it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetItemStyleBorderColor(object e)
        {
            return ((ItemStyle) e).BorderColor;
        }

        /// <summary>
        /// Same as the border colour getter: the value comes back as object, and a type mismatch
        /// shows up only at the caller's later cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetItemStyleForeColor(object e)
        {
            return ((ItemStyle) e).ForeColor;
        }
        
        /// <summary>
        /// The angle is passed through unchecked; any limits on it belong to the ItemStyle itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGradientAngle(object e, int o)
        {
            ((ItemStyle) e).GradientAngle = o;
        }
        
        /// <summary>
        /// TabIndex orders Tab-key focus among sibling controls; WinForms rejects a negative value
        /// with ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabIndex(object e, int o)
        {
            ((Control) e).TabIndex = o;
        }

        /// <summary>
        /// The (string) cast lets null through to Control.Text, while any non-string object throws
        /// InvalidCastException before the setter runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetText(object e, object o)
        {
            ((Control) e).Text = (string) o;
        }

        /// <summary>
        /// Color.Transparent has alpha 0; giving it to SetBackColor on a control whose style does
        /// not allow transparent back colours makes WinForms throw ArgumentException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetTransparentColor()
        {
            return Color.Transparent;
        }
        
        /// <summary>
        /// Alpha is a byte, so the value is already limited to 0–255, where 0 is fully see-through
        /// and 255 fully opaque.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColorAlpha(object e, byte o)
        {
            ((ColorEx) e).Alpha = o;
        }

        /// <summary>
        /// Sets the ColorEx's base colour; its alpha is written separately through SetColorAlpha.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColorExColor(object e, Color o)
        {
            ((ColorEx) e).Color = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBackgroundImagePosition(object e, eBackgroundImagePosition o)
        {
            ((ItemStyle) e).BackgroundImagePosition = o;
        }
        
        /// <summary>
        /// The width is passed through unchecked.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemStyleBorderWidth(object e, int o)
        {
            ((ItemStyle) e).BorderWidth = o;
        }
        
        /// <summary>
        /// Each call adds one more subscription, so attaching the same handler twice makes it run
        /// twice per event; a null o adds nothing, and a delegate of another type throws
        /// InvalidCastException. The other Add wrappers below follow the same rule.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddMouseDoubleClick(object e, object o)
        {
            ((Control) e).MouseDoubleClick += (MouseEventHandler) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAccessibleRole(object e, AccessibleRole o)
        {
            ((Control) e).AccessibleRole = o;
        }

        /// <summary>
        /// Anchor pins edges to the parent: for example, Top | Right keeps the control's distance
        /// from the parent's top and right edges as the parent is resized.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAnchor(object e, AnchorStyles o)
        {
            ((Control) e).Anchor = o;
        }

        /// <summary>
        /// ColorTable picks one of the button's predefined colour schemes by enum value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonColorTable(object e, eButtonColor o)
        {
            ((ButtonX) e).ColorTable = o;
        }

        /// <summary>
        /// Like the other named-colour getters here, this returns a fixed System.Drawing colour
        /// with alpha 255.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetCoralColor()
        {
            return Color.Coral;
        }

        /// <summary>
        /// ForeColor is an ambient WinForms property, so child controls that do not set their own
        /// take this value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetForeColor(object e, Color o)
        {
            ((Control) e).ForeColor = o;
        }

        /// <summary>
        /// The target is cast to PopupItemControl, so any control of that base type is accepted
        /// here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPopupStyle(object e, eDotNetBarStyle o)
        {
            ((PopupItemControl) e).Style = o;
        }

        /// <summary>
        /// GetTag later returns this same reference, so a string stored here can be read back and
        /// compared with StringsEqual.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTag(object e, object o)
        {
            ((Control) e).Tag = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonTextAlignment(object e, eButtonTextAlignment o)
        {
            ((ButtonX) e).TextAlignment = o;
        }

        /// <summary>
        /// Control.Visible reports effective visibility, so a child set to true inside a hidden
        /// parent still reads false through GetVisible.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetVisible(object e, bool o)
        {
            ((Control) e).Visible = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddClick(object e, object o)
        {
            ((Control) e).Click += (EventHandler) o;
        }
        
        /// <summary>
        /// Builds an opaque colour with alpha fixed at 255 from red, green and blue, in that order;
        /// for example, (0, 128, 0) gives a mid green. A component outside 0–255 makes
        /// Color.FromArgb throw ArgumentException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color ColorFromRgb(int e, int o, int as2)
        {
            return Color.FromArgb(e, o, as2);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBackColor(object e, Color o)
        {
            ((Control) e).BackColor = o;
        }

        /// <summary>
        /// Returns the TextBoxX's Border style as object. If it is an ElementStyle, it can be
        /// passed as the target of the border setters below, which cast it back.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTextBoxBorder(object e)
        {
            return ((DevComponents.DotNetBar.Controls.TextBoxX) e).Border;
        }

        /// <summary>
        /// Each of the four sides gets its border type and its width through separate wrappers;
        /// this sets the bottom side's type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderBottom(object e, eStyleBorderType o)
        {
            ((ElementStyle) e).BorderBottom = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderBottomWidth(object e, int o)
        {
            ((ElementStyle) e).BorderBottomWidth = o;
        }

        /// <summary>
        /// One colour for the whole style border, applied together with the per-side types and
        /// widths.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetElementStyleBorderColor(object e, Color o)
        {
            ((ElementStyle) e).BorderColor = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderLeft(object e, eStyleBorderType o)
        {
            ((ElementStyle) e).BorderLeft = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderLeftWidth(object e, int o)
        {
            ((ElementStyle) e).BorderLeftWidth = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderRight(object e, eStyleBorderType o)
        {
            ((ElementStyle) e).BorderRight = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderRightWidth(object e, int o)
        {
            ((ElementStyle) e).BorderRightWidth = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderTop(object e, eStyleBorderType o)
        {
            ((ElementStyle) e).BorderTop = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderTopWidth(object e, int o)
        {
            ((ElementStyle) e).BorderTopWidth = o;
        }

        /// <summary>
        /// The (string) cast lets null through, so the Class can be cleared as well as set.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetElementStyleClass(object e, object o)
        {
            ((ElementStyle) e).Class = (string) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetSkyBlueColor()
        {
            return Color.SkyBlue;
        }

        /// <summary>
        /// Works together with SetFocusHighlightEnabled, which switches the focus highlight on or
        /// off for the text box.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFocusHighlightColor(object e, Color o)
        {
            ((DevComponents.DotNetBar.Controls.TextBoxX) e).FocusHighlightColor = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFocusHighlightEnabled(object e, bool o)
        {
            ((DevComponents.DotNetBar.Controls.TextBoxX) e).FocusHighlightEnabled = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetImeMode(object e, ImeMode o)
        {
            ((Control) e).ImeMode = o;
        }

        /// <summary>
        /// With TabStop false the control is skipped by the Tab key but keeps its TabIndex.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabStop(object e, bool o)
        {
            ((Control) e).TabStop = o;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetWatermarkColor(object e, Color o)
        {
            ((DevComponents.DotNetBar.Controls.TextBoxX) e).WatermarkColor = o;
        }
        
        /// <summary>
        /// Sets the hint text of a TextBoxX; the cast lets null through.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetWatermarkText(object e, object o)
        {
            ((DevComponents.DotNetBar.Controls.TextBoxX) e).WatermarkText = (string) o;
        }
        
        /// <summary>
        /// TextChanged also fires for changes made in code, so a handler attached before SetText
        /// runs will see that assignment too.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddTextChanged(object e, object o)
        {
            ((Control) e).TextChanged += (EventHandler) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddKeyDown(object e, object o)
        {
            ((Control) e).KeyDown += (KeyEventHandler) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddMouseEnter(object e, object o)
        {
            ((Control) e).MouseEnter += (EventHandler) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddMouseLeave(object e, object o)
        {
            ((Control) e).MouseLeave += (EventHandler) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFont(object e, object o)
        {
            ((Control) e).Font = (Font) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetYellowColor()
        {
            return Color.Yellow;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonImage(object e, object o)
        {
            ((ButtonX) e).Image = (Image) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonImageFixedSize(object e, Size o)
        {
            ((ButtonX) e).ImageFixedSize = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonTooltip(object e, object o)
        {
            ((ButtonX) e).Tooltip = (string) o;
        }

        /// <summary>
        /// The argument order is the BalloonTip component first, then the control the caption
        /// belongs to, then the caption string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBalloonCaption(object e, object o, object as2)
        {
            ((BalloonTip) e).SetBalloonCaption((Control) o, (string) as2);
        }
        
        /// <summary>
        /// Reads the calc image from the project's resources and returns it as object, ready for
        /// SetButtonImage or SetLabelImage, which cast it to Image.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCalcImage()
        {
            return MainSpace.Properties.Resources.calc;
        }

        /// <summary>
        /// Size.Empty, the default, means the control has no maximum size.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMaximumSize(object e, Size o)
        {
            ((Control) e).MaximumSize = o;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetWhiteColor()
        {
            return Color.White;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBackgroundImageLayout(object e, ImageLayout o)
        {
            ((Control) e).BackgroundImageLayout = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddMouseDown(object e, object o)
        {
            ((Control) e).MouseDown += (MouseEventHandler) o;
        }

        /// <summary>
        /// MouseMove fires over and over while the pointer moves across the control, so handlers
        /// attached here run often.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddMouseMove(object e, object o)
        {
            ((Control) e).MouseMove += (MouseEventHandler) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddMouseUp(object e, object o)
        {
            ((Control) e).MouseUp += (MouseEventHandler) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoSize(object e, bool o)
        {
            ((Control) e).AutoSize = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetWhiteSmokeColor()
        {
            return Color.WhiteSmoke;
        }
        
        /// <summary>
        /// Casts to the WinForms Label, not LabelX, so a DotNetBar label target throws
        /// InvalidCastException here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLabelBorderStyle(object e, BorderStyle o)
        {
            ((Label) e).BorderStyle = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetBlackColor()
        {
            return Color.Black;
        }
        
        /// <summary>
        /// ContentAlignment sets both axes at once; for example, MiddleCenter centres the text both
        /// across and down.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLabelTextAlign(object e, ContentAlignment o)
        {
            ((Label) e).TextAlign = o;
        }
        
        /// <summary>
        /// These PictureBox setters cast to PictureBox instead of Control, so a target of any other
        /// type fails here even where a Control-based wrapper would accept it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPictureBoxBorderStyle(object e, BorderStyle o)
        {
            ((PictureBox) e).BorderStyle = o;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPictureBoxTabIndex(object e, int o)
        {
            ((PictureBox) e).TabIndex = o;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPictureBoxTabStop(object e, bool o)
        {
            ((PictureBox) e).TabStop = o;
        }
        
        /// <summary>
        /// For example, Zoom scales the image while keeping its aspect ratio, and StretchImage
        /// fills the box and may distort it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPictureBoxSizeMode(object e, PictureBoxSizeMode o)
        {
            ((PictureBox) e).SizeMode = o;
        }
        
        /// <summary>
        /// A null o passes the cast and clears the background image.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBackgroundImage(object e, object o)
        {
            ((Control) e).BackgroundImage = (Image) o;
        }
        
        /// <summary>
        /// Returns the control's BackgroundStyle untyped; if it is an ElementStyle, the
        /// ElementStyle setters above accept it as their target.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBackgroundStyle(object e)
        {
            return ((BaseItemControl) e).BackgroundStyle;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLabelImage(object e, object o)
        {
            ((LabelX) e).Image = (Image) o;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLabelImagePosition(object e, eImagePosition o)
        {
            ((LabelX) e).ImagePosition = o;
        }

        /// <summary>
        /// BackgroundWorker.ReportProgress throws InvalidOperationException unless this is true, so
        /// it must be set before the work reports progress.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetWorkerReportsProgress(object e, bool o)
        {
            ((BackgroundWorker) e).WorkerReportsProgress = o;
        }

        /// <summary>
        /// DoWork handlers run on a thread-pool thread, so they must not touch controls directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddDoWork(object e, object o)
        {
            ((BackgroundWorker) e).DoWork += (DoWorkEventHandler) o;
        }

        /// <summary>
        /// ProgressChanged and RunWorkerCompleted are raised through the synchronization context
        /// that was current when the worker was started, which is normally the UI thread.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddProgressChanged(object e, object o)
        {
            ((BackgroundWorker) e).ProgressChanged += (ProgressChangedEventHandler) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddRunWorkerCompleted(object e, object o)
        {
            ((BackgroundWorker) e).RunWorkerCompleted += (RunWorkerCompletedEventHandler) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBalloonAutoCloseTimeOut(object e, int o)
        {
            ((BalloonTip) e).AutoCloseTimeOut = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBalloonEnabled(object e, bool o)
        {
            ((BalloonTip) e).Enabled = o;
        }

        /// <summary>
        /// The target only needs to be a ContainerControl, which includes forms.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoScaleMode(object e, AutoScaleMode o)
        {
            ((ContainerControl) e).AutoScaleMode = o;
        }

        /// <summary>
        /// ClientSize is the inner area without the title bar and borders, so the outer form ends
        /// up larger than this value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormClientSize(object e, Size o)
        {
            ((Form) e).ClientSize = o;
        }
        
        /// <summary>
        /// ControlBox false removes the system menu together with the minimize, maximize and close
        /// buttons, which makes SetMaximizeBox and SetMinimizeBox have no visible effect.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlBox(object e, bool o)
        {
            ((Form) e).ControlBox = o;
        }
        
        /// <summary>
        /// Returns the control's live child collection untyped; GetCollectionCount, GetControlAt
        /// and GetCollectionEnumerator all read from it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControls(object e)
        {
            return ((Control) e).Controls;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormBorderStyle(object e, FormBorderStyle o)
        {
            ((Form) e).FormBorderStyle = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMaximizeBox(object e, bool o)
        {
            ((Form) e).MaximizeBox = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMinimizeBox(object e, bool o)
        {
            ((Form) e).MinimizeBox = o;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetName(object e, object o)
        {
            ((Control) e).Name = (string) o;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetShowIcon(object e, bool o)
        {
            ((Form) e).ShowIcon = o;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetShowInTaskbar(object e, bool o)
        {
            ((Form) e).ShowInTaskbar = o;
        }

        /// <summary>
        /// Load fires once, before the form is first shown, so a handler attached after that point
        /// never runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddLoad(object e, object o)
        {
            ((Form) e).Load += (EventHandler) o;
        }

        /// <summary>
        /// ResumeLayout(true) applies any pending layout right away, while false only lifts the
        /// suspension and leaves layout to PerformControlLayout or the next layout pass.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object e, bool o)
        {
            ((Control) e).ResumeLayout(o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object e)
        {
            ((Control) e).PerformLayout();
        }

        /// <summary>
        /// EndInit closes a BeginInit on the same object; the target must implement
        /// ISupportInitialize or the cast throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EndInitialize(object e)
        {
            ((ISupportInitialize) e).EndInit();
        }
        
        /// <summary>
        /// Does the same as ResumeControlLayout and has the same effect.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeFormLayout(object e, bool o)
        {
            ((Control) e).ResumeLayout(o);
        }
        
        /// <summary>
        /// Calls a static method of another type with no arguments; this wrapper passes nothing in
        /// and returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InitializeRuntime()
        {
            cJxwT5Abi5ieaPFhYb.VGBw0HDkD6ecRxNgrT.dAxCm3Sz6M0n5();
        }

        /// <summary>
        /// RunWorkerAsync throws InvalidOperationException while the worker is still busy, and
        /// DoWork handlers must already be attached through AddDoWork for any work to run.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void StartWorker(object e)
        {
            ((BackgroundWorker) e).RunWorkerAsync();
        }

        /// <summary>
        /// Control.ControlCollection derives from ArrangedElementCollection, so the result of
        /// GetControls fits here; a count of 3 means valid indexes 0 to 2 for GetControlAt.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetCollectionCount(object e)
        {
            return ((System.Windows.Forms.Layout.ArrangedElementCollection) e).Count;
        }

        /// <summary>
        /// An index below 0 or at or above the count throws ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControlAt(object e, int o)
        {
            return ((Control.ControlCollection) e)[o];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool GetVisible(object e)
        {
            return ((Control) e).Visible;
        }

        /// <summary>
        /// Type equality holds only for the exact same runtime type, so comparing a derived type
        /// with its base returns false, unlike an is-check. Two nulls compare equal.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool TypesEqual(Type e, Type o)
        {
            return e == o;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTag(object e)
        {
            return ((Control) e).Tag;
        }

        /// <summary>
        /// String == compares contents with case-sensitive ordinal rules: "Ok" against "ok" gives
        /// false, two nulls give true, and one null gives false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool StringsEqual(object e, object o)
        {
            return ((string) e == (string) o);
        }

        /// <summary>
        /// A new enumerator sits before the first element, so MoveNext must be called before
        /// GetEnumeratorCurrent reads anything.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCollectionEnumerator(object e)
        {
            return ((System.Windows.Forms.Layout.ArrangedElementCollection) e).GetEnumerator();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetEnumeratorCurrent(object e)
        {
            return ((IEnumerator) e).Current;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetName(object e)
        {
            return ((Control) e).Name;
        }
        
        /// <summary>
        /// String concatenation treats null as empty: null joined with "x" gives "x", and two nulls
        /// give "".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatStrings(object e, object o)
        {
            return ((string) e + (string) o);
        }

        /// <summary>
        /// StartsWith(string) compares with current-culture rules; an empty prefix always matches,
        /// and a null prefix throws ArgumentNullException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool StringStartsWith(object e, object o)
        {
            return ((string) e).StartsWith((string) o);
        }
    }
}
