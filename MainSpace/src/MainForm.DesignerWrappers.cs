/*
 * Configures WinForms and DotNetBar objects through static helpers. Each helper takes its target
 * as a plain object, casts it to one concrete type, and then reads one property, writes one
 * property, adds one event handler or calls one method. Several getters return a child object
 * boxed as object, such as a bar's item collection, a tab strip's color scheme or an item style's
 * colors. The matching setters and AddRange helpers take that object as their first argument, so
 * values pass from getter to setter without typed locals. Every static helper is marked
 * NoInlining. A target of the wrong type throws InvalidCastException, and a null target throws
 * NullReferenceException at the member access.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using Frame.Classes;

namespace MainSpace
{
    /// <summary>
    ///تعریف فرم مادر سیستم
    /// </summary>
    public partial class MainForm : Office2007Form, IInterAction
    {
        /// <summary>
        /// Reads ButtonText from a MyButton and returns it boxed as object, so the caller has to
        /// cast it back to whatever type it needs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetButtonText(object unk)
        {
            return ((MyButton)unk).ButtonText;
        }

        /// <summary>
        /// Returns the control's current Height in pixels as a plain int, so unlike the
        /// object-returning getters here no cast is needed by the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetControlHeight(object unk)
        {
            return ((Control)unk).Height;
        }

        /// <summary>
        /// For a top-level form, Location is in screen coordinates. For an MDI child it is relative
        /// to the parent's client area.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormLocation(object unk, Point value)
        {
            ((Form)unk).Location = value;
        }

        /// <summary>
        /// Casts to MainForm rather than Form because it has to reach the private DisposeBaseForm,
        /// so any other form type throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DisposeForm(object unk, bool disposing)
        {
            ((MainForm)unk).DisposeBaseForm(disposing);
        }

        /// <summary>
        /// Exists because a static method cannot use base; from this instance method base.Dispose
        /// calls the base class's Dispose(bool) non-virtually, so a Dispose(bool) override on
        /// MainForm is not re-entered and cannot recurse.
        /// </summary>
        private void DisposeBaseForm(bool disposing)
        {
            // With disposing true, managed components are released as well as unmanaged resources;
            // with false, only the unmanaged cleanup path runs.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Pauses layout until ResumeLayout is called. Suspensions nest as a count, so two
        /// SuspendLayout calls need two ResumeLayout calls before layout runs again.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SuspendControlLayout(object unk)
        {
            ((Control)unk).SuspendLayout();
        }

        /// <summary>
        /// Tells an ISupportInitialize component that a batch of property sets is starting; the
        /// component may defer validation or recalculation until the matching EndInit, so each
        /// BeginInit must be paired.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void BeginComponentInit(object unk)
        {
            ((ISupportInitialize)unk).BeginInit();
        }

        /// <summary>
        /// Same body as SuspendControlLayout; both add one level of layout suspension to any
        /// Control.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SuspendContainerLayout(object unk)
        {
            ((Control)unk).SuspendLayout();
        }

        /// <summary>
        /// Appends the items in array order. A value that is not a ToolStripItem[] throws
        /// InvalidCastException, and a null array makes AddRange throw ArgumentNullException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddToolStripItems(object unk, object value)
        {
            ((ToolStripItemCollection)unk).AddRange((ToolStripItem[])value);
        }

        /// <summary>
        /// Casting null to string succeeds, so a null value clears the name instead of throwing; a
        /// non-string value throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemName(object unk, object value)
        {
            ((ToolStripItem)unk).Name = (string)value;
        }

        /// <summary>
        /// Sets the item's size in pixels, for example new Size(180, 22).
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemSize(object unk, Size value)
        {
            ((ToolStripItem)unk).Size = value;
        }

        /// <summary>
        /// Same string cast rule as SetToolStripItemName: null clears the text, anything not a
        /// string throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemText(object unk, object value)
        {
            ((ToolStripItem)unk).Text = (string)value;
        }

        /// <summary>
        /// A null value casts to a null EventHandler and leaves the subscribers unchanged. Passing
        /// the same handler twice subscribes it twice, so it then runs twice per click.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddToolStripItemClick(object unk, object value)
        {
            ((ToolStripItem)unk).Click += (EventHandler)value;
        }

        /// <summary>
        /// Anchor keeps the chosen edges at a fixed distance from the parent's edges when the
        /// parent resizes; for example, Top | Right keeps the control in the top-right corner.
        /// Setting Anchor resets Dock to None.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlAnchor(object unk, AnchorStyles value)
        {
            ((Control)unk).Anchor = value;
        }

        /// <summary>
        /// Alpha is fixed at 255, fully opaque. Each component must lie in 0–255 or Color.FromArgb
        /// throws ArgumentException; for example (255, 128, 0) gives A=255, R=255, G=128, B=0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color ColorFromRgb(int R, int G, int B)
        {
            return Color.FromArgb(R, G, B);
        }

        /// <summary>
        /// Sets the first fill color of a DotNetBar ElementStyle; SetElementBackColor2 and
        /// SetElementGradientType set the second color and how the two are combined.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetElementBackColor(object unk, Color value)
        {
            ((ElementStyle)unk).BackColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetElementBackColor2(object unk, Color value)
        {
            ((ElementStyle)unk).BackColor2 = value;
        }

        /// <summary>
        /// Takes the gradient kind as an eGradientType value for the element's two back colors.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetElementGradientType(object unk, eGradientType value)
        {
            ((ElementStyle)unk).BackColorGradientType = value;
        }

        /// <summary>
        /// Sets the element's corner shape from eCornerType.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetElementCornerType(object unk, eCornerType value)
        {
            ((ElementStyle)unk).CornerType = value;
        }

        /// <summary>
        /// Margin is the space outside the control that layout containers such as FlowLayoutPanel
        /// use; under absolute positioning it has no effect.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlMargin(object unk, Padding value)
        {
            ((Control)unk).Margin = value;
        }

        /// <summary>
        /// Applies to any BaseItemControl; SetPopupItemControlStyle further down does the same for
        /// PopupItemControl.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemControlStyle(object unk, eDotNetBarStyle value)
        {
            ((BaseItemControl)unk).Style = value;
        }

        /// <summary>
        /// Timer is fully qualified because System.Threading is also imported and has its own
        /// Timer, so the bare name would be ambiguous. This timer raises Tick on the UI thread.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddTimerTick(object unk, object value)
        {
            ((System.Windows.Forms.Timer)unk).Tick += (EventHandler)value;
        }

        /// <summary>
        /// Accessibility text exposed to accessibility clients such as screen readers; null is
        /// allowed by the string cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAccessibleDescription(object unk, object value)
        {
            ((Control)unk).AccessibleDescription = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAccessibleName(object unk, object value)
        {
            ((Control)unk).AccessibleName = (string)value;
        }

        /// <summary>
        /// Tells accessibility clients what kind of element the control is.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAccessibleRole(object unk, AccessibleRole value)
        {
            ((Control)unk).AccessibleRole = value;
        }

        /// <summary>
        /// Turns text and graphics smoothing on or off for the bar.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBarAntiAlias(object unk, bool value)
        {
            ((Bar)unk).AntiAlias = value;
        }

        /// <summary>
        /// Takes the bar's kind as an eBarType value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBarType(object unk, eBarType value)
        {
            ((Bar)unk).BarType = value;
        }

        /// <summary>
        /// Setting Dock resets Anchor, and docked siblings are laid out in z-order, so the order
        /// controls were added affects which one takes an edge first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlDock(object unk, DockStyle value)
        {
            ((Control)unk).Dock = value;
        }

        /// <summary>
        /// Sets how the bar's grab handle is drawn.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBarGrabHandleStyle(object unk, eGrabHandleStyle value)
        {
            ((Bar)unk).GrabHandleStyle = value;
        }

        /// <summary>
        /// Returns the bar's item collection boxed as object; AddSubItems casts it back to
        /// SubItemsCollection to append items.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBarItems(object unk)
        {
            return ((Bar)unk).Items;
        }

        /// <summary>
        /// Appends BaseItem entries in array order; the value must be a BaseItem[] or the cast
        /// throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddSubItems(object unk, object value)
        {
            ((SubItemsCollection)unk).AddRange((BaseItem[])value);
        }

        /// <summary>
        /// Spacing between the bar's items as an integer.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBarItemSpacing(object unk, int value)
        {
            ((Bar)unk).ItemSpacing = value;
        }

        /// <summary>
        /// Bar position relative to its parent's client area.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBarLocation(object unk, Point value)
        {
            ((Bar)unk).Location = value;
        }

        /// <summary>
        /// Uses the same string cast rule as the other name setters.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBarName(object unk, object value)
        {
            ((Bar)unk).Name = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBarSize(object unk, Size value)
        {
            ((Bar)unk).Size = value;
        }

        /// <summary>
        /// Turns stretching on or off for the bar.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBarStretch(object unk, bool value)
        {
            ((Bar)unk).Stretch = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBarStyle(object unk, eDotNetBarStyle value)
        {
            ((Bar)unk).Style = value;
        }

        /// <summary>
        /// TabIndex orders focus movement with the Tab key, and TabStop decides whether the bar
        /// takes part in it at all.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBarTabIndex(object unk, int value)
        {
            ((Bar)unk).TabIndex = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBarTabStop(object unk, bool value)
        {
            ((Bar)unk).TabStop = value;
        }

        /// <summary>
        /// Names a DotNetBar item, not a Control; the cast is to BaseItem.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemName(object unk, object value)
        {
            ((BaseItem)unk).Name = (string)value;
        }

        /// <summary>
        /// Sets a LabelItem's top padding and, in SetLabelWidth, its width, both as integers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLabelPaddingTop(object unk, int value)
        {
            ((LabelItem)unk).PaddingTop = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLabelWidth(object unk, int value)
        {
            ((LabelItem)unk).Width = value;
        }

        /// <summary>
        /// Sets whether a group starts at this item.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemBeginGroup(object unk, bool value)
        {
            ((BaseItem)unk).BeginGroup = value;
        }

        /// <summary>
        /// Sets whether the item stretches.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemStretch(object unk, bool value)
        {
            ((BaseItem)unk).Stretch = value;
        }

        /// <summary>
        /// Returns the shared Cursors.Hand instance boxed as object; SetItemCursor and
        /// SetControlCursor cast it back to Cursor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetHandCursor()
        {
            return Cursors.Hand;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemCursor(object unk, object value)
        {
            ((BaseItem)unk).Cursor = (Cursor)value;
        }

        /// <summary>
        /// Same subscription rules as AddToolStripItemClick: null is a no-op and repeats fire
        /// repeatedly.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddItemClick(object unk, object value)
        {
            ((BaseItem)unk).Click += (EventHandler)value;
        }

        /// <summary>
        /// Sets the StyleManager's ManagerStyle from an eStyle value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetManagerStyle(object unk, eStyle value)
        {
            ((StyleManager)unk).ManagerStyle = value;
        }

        /// <summary>
        /// SystemColors.Control follows the current system color scheme and is read each time this
        /// is called.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetControlSystemColor()
        {
            return SystemColors.Control;
        }

        /// <summary>
        /// Sets a PanelEx's CanvasColor; SetPanelColorSchemeStyle picks its color scheme style.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPanelCanvasColor(object unk, Color value)
        {
            ((PanelEx)unk).CanvasColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPanelColorSchemeStyle(object unk, eDotNetBarStyle value)
        {
            ((PanelEx)unk).ColorSchemeStyle = value;
        }

        /// <summary>
        /// Adds a Control to a ControlCollection; a control that already has another parent is
        /// moved, not copied.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddControl(object unk, object value)
        {
            ((Control.ControlCollection)unk).Add((Control)value);
        }

        /// <summary>
        /// Sets the horizontal text alignment of an ItemStyle as a StringAlignment.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemStyleAlignment(object unk, StringAlignment value)
        {
            ((ItemStyle)unk).Alignment = value;
        }

        /// <summary>
        /// Returns the style's first back color boxed as object, so it can be handed to
        /// SetColorExColor, SetColorSchemePart or SetColorExAlpha, which cast it to ColorEx.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetItemStyleBackColor1(object unk)
        {
            return ((ItemStyle)unk).BackColor1;
        }

        /// <summary>
        /// Assigns a color scheme part to a ColorEx.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColorSchemePart(object unk, eColorSchemePart value)
        {
            ((ColorEx)unk).ColorSchemePart = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetItemStyleBackColor2(object unk)
        {
            return ((ItemStyle)unk).BackColor2;
        }

        /// <summary>
        /// Border type and BorderSide, set further down, together decide which of the style's edges
        /// are drawn.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemStyleBorder(object unk, eBorderType value)
        {
            ((ItemStyle)unk).Border = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetItemStyleBorderColor(object unk)
        {
            return ((ItemStyle)unk).BorderColor;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetItemStyleForeColor(object unk)
        {
            return ((ItemStyle)unk).ForeColor;
        }

        /// <summary>
        /// Gradient angle in degrees for the style's two back colors, for example 90.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemStyleGradientAngle(object unk, int value)
        {
            ((ItemStyle)unk).GradientAngle = value;
        }

        /// <summary>
        /// Assigns a fixed Color to a ColorEx.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColorExColor(object unk, Color value)
        {
            ((ColorEx)unk).Color = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemStyleBorderSide(object unk, eBorderSide value)
        {
            ((ItemStyle)unk).BorderSide = value;
        }

        /// <summary>
        /// ResourceManager.GetObject returns null when no resource has that name and throws
        /// ArgumentNullException for a null name; the result comes back as object for the caller to
        /// cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceObject(object unk, object value)
        {
            return ((System.Resources.ResourceManager)unk).GetObject((string)value);
        }

        /// <summary>
        /// Chooses where the style's background image is placed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemStyleBackgroundImagePosition(object unk, eBackgroundImagePosition value)
        {
            ((ItemStyle)unk).BackgroundImagePosition = value;
        }

        /// <summary>
        /// Border thickness in pixels, used together with SetItemStyleBorder.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemStyleBorderWidth(object unk, int value)
        {
            ((ItemStyle)unk).BorderWidth = value;
        }

        /// <summary>
        /// Takes a Cursor boxed as object, such as the one from GetHandCursor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlCursor(object unk, object value)
        {
            ((Control)unk).Cursor = (Cursor)value;
        }

        /// <summary>
        /// The TabStrip flags from here to SetTabCloseButtonVisible each write one setting.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabAutoSelectAttachedControl(object unk, bool value)
        {
            ((TabStrip)unk).AutoSelectAttachedControl = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabCanReorderTabs(object unk, bool value)
        {
            ((TabStrip)unk).CanReorderTabs = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabCloseButtonOnTabsAlwaysDisplayed(object unk, bool value)
        {
            ((TabStrip)unk).CloseButtonOnTabsAlwaysDisplayed = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabCloseButtonOnTabsVisible(object unk, bool value)
        {
            ((TabStrip)unk).CloseButtonOnTabsVisible = value;
        }

        /// <summary>
        /// Takes the close button position as an eTabCloseButtonPosition value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabCloseButtonPosition(object unk, eTabCloseButtonPosition value)
        {
            ((TabStrip)unk).CloseButtonPosition = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabCloseButtonVisible(object unk, bool value)
        {
            ((TabStrip)unk).CloseButtonVisible = value;
        }

        /// <summary>
        /// Returns the tab strip's color scheme boxed as object; the tab background and blend
        /// helpers below cast it to TabColorScheme.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTabColorScheme(object unk)
        {
            return ((TabStrip)unk).ColorScheme;
        }

        /// <summary>
        /// Sets the first background color of the tab color scheme; SetTabBackground2 sets the
        /// second.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabBackground(object unk, Color value)
        {
            ((TabColorScheme)unk).TabBackground = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabBackground2(object unk, Color value)
        {
            ((TabColorScheme)unk).TabBackground2 = value;
        }

        /// <summary>
        /// Returns the normal-state blend collection; AddColorBlends fills it, as it does the hot
        /// and selected collections below.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTabItemBackgroundColorBlend(object unk)
        {
            return ((TabColorScheme)unk).TabItemBackgroundColorBlend;
        }

        /// <summary>
        /// Appends BackgroundColorBlend entries in array order; the value must be a
        /// BackgroundColorBlend[].
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddColorBlends(object unk, object value)
        {
            ((BackgroundColorBlendCollection)unk).AddRange((BackgroundColorBlend[])value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTabItemHotBackgroundColorBlend(object unk)
        {
            return ((TabColorScheme)unk).TabItemHotBackgroundColorBlend;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTabItemSelectedBackgroundColorBlend(object unk)
        {
            return ((TabColorScheme)unk).TabItemSelectedBackgroundColorBlend;
        }

        /// <summary>
        /// A null value removes any context menu, since null casts to a null ContextMenuStrip.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlContextMenuStrip(object unk, object value)
        {
            ((Control)unk).ContextMenuStrip = (ContextMenuStrip)value;
        }

        /// <summary>
        /// Takes the tab strip style as an eTabStripStyle value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabStripStyle(object unk, eTabStripStyle value)
        {
            ((TabStrip)unk).Style = value;
        }

        /// <summary>
        /// Sets the edge the tabs sit on.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabAlignment(object unk, eTabStripAlignment value)
        {
            ((TabStrip)unk).TabAlignment = value;
        }

        /// <summary>
        /// Sets whether the tab strip follows the system theme.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabThemeAware(object unk, bool value)
        {
            ((TabStrip)unk).ThemeAware = value;
        }

        /// <summary>
        /// Alpha is a byte, so only 0–255 can be passed; for example 128 is about half opaque and
        /// 255 fully opaque.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColorExAlpha(object unk, byte value)
        {
            ((ColorEx)unk).Alpha = value;
        }

        /// <summary>
        /// Returns the fixed Gray color.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetGrayColor()
        {
            return Color.Gray;
        }

        /// <summary>
        /// Sets a ButtonX color table and, in SetButtonTextAlignment and SetButtonTooltip, its text
        /// alignment and tooltip.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonColorTable(object unk, eButtonColor value)
        {
            ((ButtonX)unk).ColorTable = value;
        }

        /// <summary>
        /// Sets the Style of a PopupItemControl from an eDotNetBarStyle value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPopupItemControlStyle(object unk, eDotNetBarStyle value)
        {
            ((PopupItemControl)unk).Style = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonTextAlignment(object unk, eButtonTextAlignment value)
        {
            ((ButtonX)unk).TextAlignment = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonTooltip(object unk, object value)
        {
            ((ButtonX)unk).Tooltip = (string)value;
        }

        /// <summary>
        /// Sets how long before the balloon closes on its own and whether it shows a close button.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBalloonAutoCloseTimeOut(object unk, int value)
        {
            ((BalloonTip)unk).AutoCloseTimeOut = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBalloonShowCloseButton(object unk, bool value)
        {
            ((BalloonTip)unk).ShowCloseButton = value;
        }

        /// <summary>
        /// DoWork runs on a thread-pool thread, so its handler must not touch controls directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddWorkerDoWork(object unk, object value)
        {
            ((BackgroundWorker)unk).DoWork += (DoWorkEventHandler)value;
        }

        /// <summary>
        /// RunWorkerCompleted is raised through the synchronization context captured when
        /// RunWorkerAsync was called, which is the UI thread when the worker is started from the
        /// UI.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddWorkerCompleted(object unk, object value)
        {
            ((BackgroundWorker)unk).RunWorkerCompleted += (RunWorkerCompletedEventHandler)value;
        }

        /// <summary>
        /// Sets the base size used for automatic scaling.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormAutoScaleBaseSize(object unk, Size value)
        {
            ((Form)unk).AutoScaleBaseSize = value;
        }

        /// <summary>
        /// ClientSize excludes the border and title bar, so the outer form ends up larger than this
        /// value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormClientSize(object unk, Size value)
        {
            ((Form)unk).ClientSize = value;
        }

        /// <summary>
        /// DoubleBuffered is protected, and C# only allows protected access through a reference of
        /// the accessing class's type, so the target is cast to MainForm rather than Form.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDoubleBuffered(object unk, bool value)
        {
            ((MainForm)unk).DoubleBuffered = value;
        }

        /// <summary>
        /// Once true, the form hosts MDI children in its client area, and their activation raises
        /// the MdiChildActivate event wired by AddMdiChildActivate.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormIsMdiContainer(object unk, bool value)
        {
            ((Form)unk).IsMdiContainer = value;
        }

        /// <summary>
        /// With KeyPreview true, the form receives key events before the focused control does.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormKeyPreview(object unk, bool value)
        {
            ((Form)unk).KeyPreview = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlName(object unk, object value)
        {
            ((Control)unk).Name = (string)value;
        }

        /// <summary>
        /// FormClosing handlers can set Cancel on the event arguments to keep the form open.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddFormClosing(object unk, object value)
        {
            ((Form)unk).FormClosing += (FormClosingEventHandler)value;
        }

        /// <summary>
        /// Load is raised once, before the form is first shown; Shown, wired by AddFormShown,
        /// follows after the first display.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddFormLoad(object unk, object value)
        {
            ((Form)unk).Load += (EventHandler)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddMdiChildActivate(object unk, object value)
        {
            ((Form)unk).MdiChildActivate += (EventHandler)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddFormShown(object unk, object value)
        {
            ((Form)unk).Shown += (EventHandler)value;
        }

        /// <summary>
        /// LocationChanged fires on every position change, including moves made through
        /// SetFormLocation.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddLocationChanged(object unk, object value)
        {
            ((Control)unk).LocationChanged += (EventHandler)value;
        }
    }
}
