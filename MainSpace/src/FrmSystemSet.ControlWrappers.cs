/*
 * Static pass-through helpers for the system-settings form that each take a loosely typed
 * `object`, cast it to a concrete WinForms or DotNetBar type, and then set one property, attach
 * one event handler, read one sub-object or run one layout call. They have no fields and share no
 * state, so each call depends only on its arguments. The getters return sub-objects as `object`.
 * Those objects are meant to go back into the setters: the `Tabs` collection into `AddTab`, and
 * `ElementStyle` and button-settings objects into the style and input-button setters. A wrong
 * runtime type in `e` throws `InvalidCastException`, and a null `e` throws
 * `NullReferenceException`. A null reference-type `o` is passed through as null.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using DevComponents.AdvTree;
using DevComponents.DotNetBar.Rendering;
using DevComponents.Editors;

using Common;
using Parameters;
using ItemsSetting;

using Frame;

namespace MainSpace
{
	public partial class FrmSystemSet : Frame.FrmBaseFrame
	{
		/// <summary>
		/// `NoInlining` keeps the JIT from folding this body into its caller, so every wrapper here
		/// stays a real call with its own stack frame. This one turns drag-to-reorder of tab
		/// headers on or off.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetTabControlCanReorderTabs(object e, bool o) {
			((DevComponents.DotNetBar.TabControl) e).CanReorderTabs = o;
		}

		/// <summary>
		/// `o` must be a `Font` or null. Any other type fails the cast before the tab control is
		/// touched.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetTabControlSelectedTabFont(object e, object o) {
			((DevComponents.DotNetBar.TabControl) e).SelectedTabFont = (Font) o;
		}

		/// <summary>
		/// The index is passed through without any check here. Whether an out-of-range value is
		/// ignored or throws is up to the DotNetBar `TabControl`.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetTabControlSelectedTabIndex(object e, int o) {
			((DevComponents.DotNetBar.TabControl) e).SelectedTabIndex = o;
		}

		/// <summary>
		/// Sets the visual theme enum for the tab strip as a whole.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetTabControlStyle(object e, DevComponents.DotNetBar.eTabStripStyle o) {
			((DevComponents.DotNetBar.TabControl) e).Style = o;
		}

		/// <summary>
		/// Controls how tab headers are sized and wrapped on the strip.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetTabControlTabLayoutType(object e, DevComponents.DotNetBar.eTabLayoutType o) {
			((DevComponents.DotNetBar.TabControl) e).TabLayoutType = o;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetTabControlTabs(object e) {
			// Returns the live `TabsCollection` typed as `object`. It is the value that `AddTab`
			// expects as its first argument.
			return ((DevComponents.DotNetBar.TabControl) e).Tabs;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static int AddTab(object e, object o) {
			// `e` must be the collection returned by `GetTabControlTabs` and `o` a `TabItem`. The
			// int that `TabsCollection.Add` gives back is handed to the caller unchanged.
			return ((DevComponents.DotNetBar.TabsCollection) e).Add((DevComponents.DotNetBar.TabItem) o);
		}

		/// <summary>
		/// In WinForms, setting `Dock` to anything but `None` overrides `Anchor`, so the control
		/// follows its parent's edges instead.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetControlDock(object e, DockStyle o) {
			((Control) e).Dock = o;
		}

		/// <summary>
		/// `Padding` is a struct, so the caller's value is copied into the control. Changing the
		/// caller's variable afterwards has no effect on the control.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetControlPadding(object e, Padding o) {
			((Control) e).Padding = o;
		}

		/// <summary>
		/// Sets the border kind on a DotNetBar `ItemStyle`. This is a different class from the
		/// `ElementStyle` that the `SetStyle*` wrappers below use.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetItemStyleBorder(object e, DevComponents.DotNetBar.eBorderType o) {
			((DevComponents.DotNetBar.ItemStyle) e).Border = o;
		}

		/// <summary>
		/// Chooses which sides of the `ItemStyle` border are drawn. It works together with the
		/// border kind set above.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetItemStyleBorderSide(object e, DevComponents.DotNetBar.eBorderSide o) {
			((DevComponents.DotNetBar.ItemStyle) e).BorderSide = o;
		}

		/// <summary>
		/// Links a tab page panel to its header item. Together with `SetTabItemAttachedControl`,
		/// this ties the two together in both directions.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetPanelTabItem(object e, object o) {
			((DevComponents.DotNetBar.TabControlPanel) e).TabItem = (DevComponents.DotNetBar.TabItem) o;
		}

		/// <summary>
		/// Each `SetCombo*` wrapper needs `e` to be the project's `MyComboBox`. A plain `ComboBox`
		/// fails the cast.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetComboAddSpace(object e, bool o) {
			((MyComboBox) e).Add_Space = o;
		}

		/// <summary>
		/// Writes straight to the `allowDown` member of `MyComboBox`.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetComboAllowDown(object e, bool o) {
			((MyComboBox) e).allowDown = o;
		}

		/// <summary>
		/// Writes straight to the `allowEnter` member of `MyComboBox`.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetComboAllowEnter(object e, bool o) {
			((MyComboBox) e).allowEnter = o;
		}

		/// <summary>
		/// Writes straight to the `allowUp` member of `MyComboBox`.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetComboAllowUp(object e, bool o) {
			((MyComboBox) e).allowUp = o;
		}

		/// <summary>
		/// Sets the `EnumContentType` value on `MyComboBox`.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetComboContentType(object e, EnumContentType o) {
			((MyComboBox) e).ContentType = o;
		}

		/// <summary>
		/// `o` must be a string or null, and it is stored in the `option` member.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetComboOption(object e, object o) {
			((MyComboBox) e).option = (string) o;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static Color GetBlackColor() {
			// Returns the predefined `Color.Black` by value, which suits `SetControlForeColor`.
			return Color.Black;
		}

		/// <summary>
		/// `ForeColor` is an ambient property in WinForms. Child controls without their own value
		/// inherit what is set here.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetControlForeColor(object e, Color o) {
			((Control) e).ForeColor = o;
		}

		/// <summary>
		/// When true, the button paints its background with the visual-styles renderer where
		/// available, instead of its `BackColor`.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetButtonUseVisualStyleBackColor(object e, bool o) {
			((ButtonBase) e).UseVisualStyleBackColor = o;
		}

		/// <summary>
		/// `+=` adds to any handlers already attached. Calling this twice with the same delegate
		/// makes the handler run twice per change. `o` must be an `EventHandler`, so delegates of
		/// other types fail the cast.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void AddCheckedChangedHandler(object e, object o) {
			((CheckBox) e).CheckedChanged += (EventHandler) o;
		}

		/// <summary>
		/// `DisplayMember` names a property on each bound item to show as text. An empty name makes
		/// the list show each item's `ToString` result.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetListDisplayMember(object e, object o) {
			((ListControl) e).DisplayMember = (string) o;
		}

		/// <summary>
		/// WinForms accepts only 1 to 100 here and throws `ArgumentOutOfRangeException` otherwise.
		/// For example, 8 shows eight rows before a scrollbar appears.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetComboMaxDropDownItems(object e, int o) {
			((ComboBox) e).MaxDropDownItems = o;
		}

		/// <summary>
		/// `ValueMember` names the property that `SelectedValue` reads. A name that doesn't exist
		/// on an already bound data source throws `ArgumentException`.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetListValueMember(object e, object o) {
			((ListControl) e).ValueMember = (string) o;
		}

		/// <summary>
		/// A negative length throws `ArgumentOutOfRangeException` in WinForms. Zero means no
		/// practical limit rather than no characters.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetTextMaxLength(object e, int o) {
			((TextBoxBase) e).MaxLength = o;
		}

		/// <summary>
		/// With this set, the DotNetBar numeric input may hold no value at all instead of always
		/// showing a number.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetNumericAllowEmptyState(object e, bool o) {
			((NumericInputBase) e).AllowEmptyState = o;
		}

		/// <summary>
		/// Controls whether typing replaces the current digits rather than inserting among them.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetNumericAutoOverwrite(object e, bool o) {
			((NumericInputBase) e).AutoOverwrite = o;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetInputBackgroundStyle(object e) {
			// Returns the control's `BackgroundStyle` as `object`. When it is an `ElementStyle`,
			// the `SetStyle*` wrappers can configure it.
			return ((VisualControlBase) e).BackgroundStyle;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetNumericButtonFreeText(object e) {
			// Returns the free-text button settings object. `SetInputButtonShortcut` and
			// `SetInputButtonChecked` then cast it back to `InputButtonSettings`.
			return ((NumericInputBase) e).ButtonFreeText;
		}

		/// <summary>
		/// Assigns a keyboard shortcut to the input button described by the settings object.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetInputButtonShortcut(object e, DevComponents.DotNetBar.eShortcut o) {
			((InputButtonSettings) e).Shortcut = o;
		}

		/// <summary>
		/// Turns the focus highlight of the DotNetBar input control on or off.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetInputFocusHighlightEnabled(object e, bool o) {
			((VisualControlBase) e).FocusHighlightEnabled = o;
		}

		/// <summary>
		/// Sets the step for up/down changes. With `MinValue` 0, `MaxValue` 100 and `Increment` 5,
		/// each up step goes 0, 5, 10 and stops at 100.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetIntegerIncrement(object e, int o) {
			((IntegerInput) e).Increment = o;
		}

		/// <summary>
		/// Set this together with `SetIntegerMinValue` so that the range is not inverted.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetIntegerMaxValue(object e, int o) {
			((IntegerInput) e).MaxValue = o;
		}

		/// <summary>
		/// Sets the lower bound of the `IntegerInput` range.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetIntegerMinValue(object e, int o) {
			((IntegerInput) e).MinValue = o;
		}

		/// <summary>
		/// Shows or hides the spin arrows that move the value by `Increment`.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetNumericShowUpDown(object e, bool o) {
			((NumericInputBase) e).ShowUpDown = o;
		}

		/// <summary>
		/// Like `ForeColor`, `Font` is ambient, so children that have not set their own font pick
		/// up this one.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetControlFont(object e, object o) {
			((Control) e).Font = (Font) o;
		}

		/// <summary>
		/// Sets the DotNetBar visual style on a popup-capable item control such as `ButtonX`.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetPopupItemStyle(object e, DevComponents.DotNetBar.eDotNetBarStyle o) {
			((DevComponents.DotNetBar.PopupItemControl) e).Style = o;
		}

		/// <summary>
		/// A read-only text box still allows selecting and copying, but not editing by the user.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetTextReadOnly(object e, bool o) {
			((TextBoxBase) e).ReadOnly = o;
		}

		/// <summary>
		/// Gives the tab header the control it shows when selected, usually a `TabControlPanel`
		/// that `SetPanelTabItem` points back to this item.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetTabItemAttachedControl(object e, object o) {
			((DevComponents.DotNetBar.TabItem) e).AttachedControl = (Control) o;
		}

		/// <summary>
		/// `o` must be a string or null. `Name` is an identifier, while `Text` below is the caption
		/// shown on the header.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetTabItemName(object e, object o) {
			((DevComponents.DotNetBar.TabItem) e).Name = (string) o;
		}

		/// <summary>
		/// Sets the caption drawn on the tab header.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetTabItemText(object e, object o) {
			((DevComponents.DotNetBar.TabItem) e).Text = (string) o;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static Color GetGrayColor() {
			// Returns the predefined gray by value.
			return Color.Gray;
		}

		/// <summary>
		/// Sets the checked state of the input button described by the settings object.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetInputButtonChecked(object e, bool o) {
			((InputButtonSettings) e).Checked = o;
		}

		/// <summary>
		/// Switches the numeric input into free-text entry, which works with the free-text button
		/// reached through `GetNumericButtonFreeText`.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetNumericFreeTextEntryMode(object e, bool o) {
			((NumericInputBase) e).FreeTextEntryMode = o;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static Color GetRedColor() {
			// Returns the predefined red by value.
			return Color.Red;
		}

		/// <summary>
		/// Like `AddCheckedChangedHandler`, this adds to the handlers already attached. Adding it
		/// before the list is filled or bound means the later selection changes also raise it.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void AddSelectedIndexChangedHandler(object e, object o) {
			((ComboBox) e).SelectedIndexChanged += (EventHandler) o;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static Color GetBlueColor() {
			// Returns the predefined blue by value.
			return Color.Blue;
		}

		/// <summary>
		/// `ActiveLinkColor` is the color of a link while it is being clicked, not while it is
		/// idle.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetLinkActiveLinkColor(object e, Color o) {
			((LinkLabel) e).ActiveLinkColor = o;
		}

		/// <summary>
		/// Chooses whether the link text is underlined always, never or only on hover.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetLinkBehavior(object e, LinkBehavior o) {
			((LinkLabel) e).LinkBehavior = o;
		}

		/// <summary>
		/// With `TabStop` false, the Tab key skips this link label.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetLinkTabStop(object e, bool o) {
			((LinkLabel) e).TabStop = o;
		}

		/// <summary>
		/// `o` must be a `LinkLabelLinkClickedEventHandler`. A plain `EventHandler` fails the cast.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void AddLinkClickedHandler(object e, object o) {
			((LinkLabel) e).LinkClicked += (LinkLabelLinkClickedEventHandler) o;
		}

		/// <summary>
		/// Picks one of the DotNetBar preset color tables for a `ButtonX`.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetButtonColorTable(object e, DevComponents.DotNetBar.eButtonColor o) {
			((DevComponents.DotNetBar.ButtonX) e).ColorTable = o;
		}

		/// <summary>
		/// Setting `CheckState` also updates `Checked`. When that changes, handlers added through
		/// `AddCheckedChangedHandler` run, so the order of these two calls decides whether they
		/// fire.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetCheckState(object e, CheckState o) {
			((CheckBox) e).CheckState = o;
		}

		/// <summary>
		/// Sets the display text of a DotNetBar `ComboItem` entry.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetComboItemText(object e, object o) {
			((ComboItem) e).Text = (string) o;
		}

		/// <summary>
		/// Sets the color the DotNetBar panel paints behind its own styled background.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetPanelCanvasColor(object e, Color o) {
			((DevComponents.DotNetBar.PanelControl) e).CanvasColor = o;
		}

		/// <summary>
		/// Sets which DotNetBar color scheme the panel's scheme-part colors are taken from.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetPanelColorSchemeStyle(object e, DevComponents.DotNetBar.eDotNetBarStyle o) {
			((DevComponents.DotNetBar.PanelControl) e).ColorSchemeStyle = o;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetPanelStyle(object e) {
			// Returns the panel's normal-state `ElementStyle`. The mouse-over and mouse-down
			// styles come from their own getters further down.
			return ((DevComponents.DotNetBar.PanelControl) e).Style;
		}

		/// <summary>
		/// Sets the gradient end color as a named part of the active color scheme, not as a fixed
		/// `Color`.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetStyleBackColor2SchemePart(object e, DevComponents.DotNetBar.eColorSchemePart o) {
			((DevComponents.DotNetBar.ElementStyle) e).BackColor2SchemePart = o;
		}

		/// <summary>
		/// Sets the angle in degrees at which the background gradient from `BackColorSchemePart` to
		/// `BackColor2SchemePart` runs.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetStyleBackColorGradientAngle(object e, int o) {
			((DevComponents.DotNetBar.ElementStyle) e).BackColorGradientAngle = o;
		}

		/// <summary>
		/// Sets the gradient start color, or the only color when no second part is set.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetStyleBackColorSchemePart(object e, DevComponents.DotNetBar.eColorSchemePart o) {
			((DevComponents.DotNetBar.ElementStyle) e).BackColorSchemePart = o;
		}

		/// <summary>
		/// The `Border*` and `Border*Width` wrappers come in pairs, one per side. A side draws
		/// nothing visible until both a border type and a nonzero width are set.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetStyleBorderBottom(object e, DevComponents.DotNetBar.eStyleBorderType o) {
			((DevComponents.DotNetBar.ElementStyle) e).BorderBottom = o;
		}

		/// <summary>
		/// Sets the bottom border width. It pairs with `SetStyleBorderBottom`.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetStyleBorderBottomWidth(object e, int o) {
			((DevComponents.DotNetBar.ElementStyle) e).BorderBottomWidth = o;
		}

		/// <summary>
		/// Sets one scheme color that applies to every side of the border.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetStyleBorderColorSchemePart(object e, DevComponents.DotNetBar.eColorSchemePart o) {
			((DevComponents.DotNetBar.ElementStyle) e).BorderColorSchemePart = o;
		}

		/// <summary>
		/// Sets the left border type. It pairs with `SetStyleBorderLeftWidth`.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetStyleBorderLeft(object e, DevComponents.DotNetBar.eStyleBorderType o) {
			((DevComponents.DotNetBar.ElementStyle) e).BorderLeft = o;
		}

		/// <summary>
		/// Sets the left border width.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetStyleBorderLeftWidth(object e, int o) {
			((DevComponents.DotNetBar.ElementStyle) e).BorderLeftWidth = o;
		}

		/// <summary>
		/// Sets the right border type. It pairs with `SetStyleBorderRightWidth`.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetStyleBorderRight(object e, DevComponents.DotNetBar.eStyleBorderType o) {
			((DevComponents.DotNetBar.ElementStyle) e).BorderRight = o;
		}

		/// <summary>
		/// Sets the right border width.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetStyleBorderRightWidth(object e, int o) {
			((DevComponents.DotNetBar.ElementStyle) e).BorderRightWidth = o;
		}

		/// <summary>
		/// Sets the top border type. It pairs with `SetStyleBorderTopWidth`.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetStyleBorderTop(object e, DevComponents.DotNetBar.eStyleBorderType o) {
			((DevComponents.DotNetBar.ElementStyle) e).BorderTop = o;
		}

		/// <summary>
		/// Sets the top border width.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetStyleBorderTopWidth(object e, int o) {
			((DevComponents.DotNetBar.ElementStyle) e).BorderTopWidth = o;
		}

		/// <summary>
		/// Rounds the style's corners by this diameter. A value of 0 leaves them square.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetStyleCornerDiameter(object e, int o) {
			((DevComponents.DotNetBar.ElementStyle) e).CornerDiameter = o;
		}

		/// <summary>
		/// Sets horizontal text placement. `SetStyleTextLineAlignment` uses the same enum for the
		/// vertical direction.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetStyleTextAlignment(object e, DevComponents.DotNetBar.eStyleTextAlignment o) {
			((DevComponents.DotNetBar.ElementStyle) e).TextAlignment = o;
		}

		/// <summary>
		/// Takes the text color from the active color scheme instead of a fixed color.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetStyleTextColorSchemePart(object e, DevComponents.DotNetBar.eColorSchemePart o) {
			((DevComponents.DotNetBar.ElementStyle) e).TextColorSchemePart = o;
		}

		/// <summary>
		/// Sets vertical text placement within the styled area.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetStyleTextLineAlignment(object e, DevComponents.DotNetBar.eStyleTextAlignment o) {
			((DevComponents.DotNetBar.ElementStyle) e).TextLineAlignment = o;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetPanelStyleMouseDown(object e) {
			// Returns the `ElementStyle` used while the mouse button is held down on the panel. It
			// can be configured with the `SetStyle*` wrappers.
			return ((DevComponents.DotNetBar.PanelControl) e).StyleMouseDown;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetPanelStyleMouseOver(object e) {
			// Returns the `ElementStyle` used while the pointer is over the panel.
			return ((DevComponents.DotNetBar.PanelControl) e).StyleMouseOver;
		}

		/// <summary>
		/// `o` must implement `IButtonControl`. Pressing Esc on the form then clicks that button.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetFormCancelButton(object e, object o) {
			((Form) e).CancelButton = (IButtonControl) o;
		}

		/// <summary>
		/// `ClientSize` excludes the title bar and borders, so the form's outer size grows to fit
		/// the size given here.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetFormClientSize(object e, Size o) {
			((Form) e).ClientSize = o;
		}

		/// <summary>
		/// Fixed styles stop the user from resizing by dragging, but the size can still be set in
		/// code.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetFormBorderStyle(object e, FormBorderStyle o) {
			((Form) e).FormBorderStyle = o;
		}

		/// <summary>
		/// Only affects the title bar button. A sizable border can still let the user resize.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetFormMaximizeBox(object e, bool o) {
			((Form) e).MaximizeBox = o;
		}

		/// <summary>
		/// Shows or enables the minimize button on the title bar.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetFormMinimizeBox(object e, bool o) {
			((Form) e).MinimizeBox = o;
		}

		/// <summary>
		/// `Control.Name` is the lookup key used by `Controls.Find` and the like. It is not display
		/// text.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetControlName(object e, object o) {
			((Control) e).Name = (string) o;
		}

		/// <summary>
		/// Handlers added here run once, when the form is first shown, after this setup has
		/// finished.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void AddFormLoadHandler(object e, object o) {
			((Form) e).Load += (EventHandler) o;
		}

		/// <summary>
		/// `ResumeLayout` lowers the control's layout-suspension count. When `o` is true and the
		/// count reaches zero, pending layout runs at once.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void ResumeControlLayout(object e, bool o) {
			((Control) e).ResumeLayout(o);
		}

		/// <summary>
		/// Forces an immediate layout pass, which is useful after `ResumeLayout(false)` to apply
		/// deferred changes in a chosen order.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void PerformControlLayout(object e) {
			((Control) e).PerformLayout();
		}

		/// <summary>
		/// `e` must implement `ISupportInitialize`. `EndInit` tells a component that was put into
		/// batch-initialization mode with `BeginInit` to apply its deferred settings.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void EndComponentInit(object e) {
			((System.ComponentModel.ISupportInitialize) e).EndInit();
		}

		/// <summary>
		/// Does the same as `ResumeControlLayout`, but the cast requires a DotNetBar `TabControl`.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void ResumeTabControlLayout(object e, bool o) {
			((DevComponents.DotNetBar.TabControl) e).ResumeLayout(o);
		}

		/// <summary>
		/// Has the same body as `ResumeControlLayout` and accepts any `Control`.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void ResumeContainerLayout(object e, bool o) {
			((Control) e).ResumeLayout(o);
		}
	}
}
