/*
 * Small static helpers on FrmQ_销售订单查询 each perform exactly one member access: a property set or
 * get, an event subscription, a collection add, a layout call or a call into a project library.
 * Most take their target as object, cast it to the WinForms, DotNetBar or project type that owns
 * the member, and act on it. A wrong type therefore fails with InvalidCastException, and a null
 * target fails with NullReferenceException at the member access. Several getters return an object
 * that a matching setter or add helper casts again, for example GetColorScheme feeding
 * SetTabBackground, or GetTables feeding GetTableAt. The class declares no fields, so the helpers
 * share no state and can run in any order, apart from the initialization and layout pairs the
 * framework itself requires.
 */
using Common;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Frame;
using Frame.MyControls;
using Parameters;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Query
{
    public partial class FrmQ_销售订单查询 : FrmBaseFrame
    {
        /// <summary>
        /// DataGridViewColumn rejects a width below its MinimumWidth with
        /// ArgumentOutOfRangeException. The NoInlining flag on this and every other helper stops
        /// the JIT from folding the body into its caller, so each helper stays a separate frame in
        /// stack traces.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnWidth(object e, int i){((DataGridViewColumn) e).Width = i;}
        /// <summary>
        /// AutoSize is set through the base Control, so any control passes the cast; whether the
        /// control actually resizes to fit its content depends on the control type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAutoSize(object e, bool i){((Control) e).AutoSize = i;}
        /// <summary>
        /// Takes no target and returns Color.Transparent, so the value can be handed to
        /// SetBackColor.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Color GetTransparentColor(){return Color.Transparent;}
        /// <summary>
        /// Assigning Color.Transparent throws ArgumentException on a control that does not enable
        /// the SupportsTransparentBackColor style.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBackColor(object e, Color i){((Control) e).BackColor = i;}
        /// <summary>
        /// The alignment positions text inside the label's own bounds, so it has no visible effect
        /// while AutoSize shrinks the label to fit its text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetLabelTextAlign(object e, ContentAlignment i){((System.Windows.Forms.Label) e).TextAlign = i;}
        /// <summary>
        /// The ElementStyle target can come from GetBackgroundStyle, which returns the style as
        /// object; SetBorderBottomColor and SetBorderBottomWidth write to that same instance.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBorderBottom(object e, eStyleBorderType i){((ElementStyle) e).BorderBottom = i;}
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBorderBottomColor(object e, Color i){((ElementStyle) e).BorderBottomColor = i;}
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBorderBottomWidth(object e, int i){((ElementStyle) e).BorderBottomWidth = i;}
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTextBoxLineColor(object e, Color i){((TextBoxLine) e).LineColor = i;}
        /// <summary>
        /// ReadOnly is declared on TextBoxBase, so TextBox, RichTextBox and MaskedTextBox targets
        /// all pass the cast; a read-only box still allows selecting and copying text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetReadOnly(object e, bool i){((TextBoxBase) e).ReadOnly = i;}
        /// <summary>
        /// NullValue is what a cell using this style displays when its value is null or
        /// DBNull.Value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetNullValue(object e, object i){((DataGridViewCellStyle) e).NullValue = i;}
        /// <summary>
        /// The cast targets DataGridViewTextBoxColumn, not the base column type, so any other
        /// column type throws InvalidCastException; Automatic lets a header click sort the grid,
        /// and NotSortable turns that off.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSortMode(object e, DataGridViewColumnSortMode i){((DataGridViewTextBoxColumn) e).SortMode = i;}
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCanReorderTabs(object e, bool i){((DevComponents.DotNetBar.TabControl) e).CanReorderTabs = i;}
        /// <summary>
        /// Returns the TabControl's ColorScheme as object. SetTabBackground, SetTabBackground2 and
        /// the three blend getters cast it back to TabColorScheme, so they need this return value
        /// or another TabColorScheme.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetColorScheme(object e){return ((DevComponents.DotNetBar.TabControl) e).ColorScheme;}
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabBackground(object e, Color i){((TabColorScheme) e).TabBackground = i;}
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabBackground2(object e, Color i){((TabColorScheme) e).TabBackground2 = i;}
        /// <summary>
        /// Returns the blend collection for normal tab items, which AddColorBlendRange appends to;
        /// the hot and selected getters below return collections of the same kind for hovered and
        /// selected tabs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTabItemBackgroundColorBlend(object e){return ((TabColorScheme) e).TabItemBackgroundColorBlend;}
        /// <summary>
        /// The second argument must really be a BackgroundColorBlend[]: an object[] that merely
        /// holds blends fails the array cast. AddRange appends to the entries already present.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddColorBlendRange(object e, object i){((BackgroundColorBlendCollection) e).AddRange((BackgroundColorBlend[]) i);}
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTabItemHotBackgroundColorBlend(object e){return ((TabColorScheme) e).TabItemHotBackgroundColorBlend;}
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTabItemSelectedBackgroundColorBlend(object e){return ((TabColorScheme) e).TabItemSelectedBackgroundColorBlend;}
        /// <summary>
        /// Font is cast from object, so a null passes the cast and goes straight to
        /// SelectedTabFont.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSelectedTabFont(object e, object i){((DevComponents.DotNetBar.TabControl) e).SelectedTabFont = (Font) i;}
        /// <summary>
        /// SelectedTabIndex is a position in the Tabs collection that AddTab fills; this helper
        /// does no range check of its own.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSelectedTabIndex(object e, int i){((DevComponents.DotNetBar.TabControl) e).SelectedTabIndex = i;}
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabStyle(object e, eTabStripStyle i){((DevComponents.DotNetBar.TabControl) e).Style = i;}
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabLayoutType(object e, eTabLayoutType i){((DevComponents.DotNetBar.TabControl) e).TabLayoutType = i;}
        /// <summary>
        /// Returns Tabs as object for AddTab, which casts it to TabsCollection and the item to
        /// TabItem, then returns the int result of Add.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTabs(object e){return ((DevComponents.DotNetBar.TabControl) e).Tabs;}
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int AddTab(object e, object i){return ((TabsCollection) e).Add((TabItem) i);}
        /// <summary>
        /// With DockStyle.Fill, the control takes whatever client area its parent has left; docked
        /// siblings are laid out in reverse z-order, so the order in which children are added
        /// changes the result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDock(object e, DockStyle i){((Control) e).Dock = i;}
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetPadding(object e, Padding i){((Control) e).Padding = i;}
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetItemBorder(object e, eBorderType i){((ItemStyle) e).Border = i;}
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetItemBorderSide(object e, eBorderSide i){((ItemStyle) e).BorderSide = i;}
        /// <summary>
        /// Links the panel to its TabItem. SetAttachedControl sets the opposite direction, from
        /// item to control, and neither helper sets the other link.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetPanelTabItem(object e, object i){((TabControlPanel) e).TabItem = (TabItem) i;}
        /// <summary>
        /// Add_Space, allowDown, allowEnter and allowUp are project members of MyComboBox written
        /// exactly as given; only the cast to MyComboBox is checked here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAddSpace(object e, bool i){((MyComboBox) e).Add_Space = i;}
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAllowDown(object e, bool i){((MyComboBox) e).allowDown = i;}
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAllowEnter(object e, bool i){((MyComboBox) e).allowEnter = i;}
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAllowUp(object e, bool i){((MyComboBox) e).allowUp = i;}
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetContentType(object e, EnumContentType i){((MyComboBox) e).ContentType = i;}
        /// <summary>
        /// With an owner-draw mode, items are painted only by a DrawItem handler; under
        /// OwnerDrawFixed every item uses the height set through SetItemHeight.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDrawMode(object e, DrawMode i){((System.Windows.Forms.ComboBox) e).DrawMode = i;}
        /// <summary>
        /// DropDownList limits the box to listed items and makes Text follow the selection, while
        /// DropDown also accepts free text, which GetText would then return.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDropDownStyle(object e, ComboBoxStyle i){((System.Windows.Forms.ComboBox) e).DropDownStyle = i;}
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFormattingEnabled(object e, bool i){((ListControl) e).FormattingEnabled = i;}
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetItemHeight(object e, int i){((System.Windows.Forms.ComboBox) e).ItemHeight = i;}
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetOption(object e, object i){((MyComboBox) e).option = (string) i;}
        /// <summary>
        /// DisplayMember names the property of each bound item that is shown as text; an empty
        /// string falls back to each item's ToString().
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDisplayMember(object e, object i){((ListControl) e).DisplayMember = (string) i;}
        /// <summary>
        /// Items is read from ComboBoxEx and returned as object; AddComboItemRange casts it to the
        /// base ComboBox.ObjectCollection type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetComboItems(object e){return ((ComboBoxEx) e).Items;}
        /// <summary>
        /// The second argument must be an array castable to object[]: a string[] or a ComboItem[]
        /// passes through array covariance, and a null array throws ArgumentNullException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddComboItemRange(object e, object i){((System.Windows.Forms.ComboBox.ObjectCollection) e).AddRange((object[]) i);}
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetComboStyle(object e, eDotNetBarStyle i){((ComboBoxEx) e).Style = i;}
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetComboItemText(object e, object i){((DevComponents.Editors.ComboItem) e).Text = (string) i;}
        /// <summary>
        /// Setting Checked also moves CheckState between Checked and Unchecked; SetCheckState can
        /// also set Indeterminate, which the Checked property reports as true.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetChecked(object e, bool i){((System.Windows.Forms.CheckBox) e).Checked = i;}
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCheckState(object e, CheckState i){((System.Windows.Forms.CheckBox) e).CheckState = i;}
        /// <summary>
        /// While this is true, a themed button draws the visual-style background, and a colour set
        /// through SetBackColor does not show.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetUseVisualStyleBackColor(object e, bool i){((ButtonBase) e).UseVisualStyleBackColor = i;}
        /// <summary>
        /// Returns BackgroundStyle as object, ready for the ElementStyle border setters above.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetBackgroundStyle(object e){return ((BaseItemControl) e).BackgroundStyle;}
        /// <summary>
        /// Same as SetTextBoxLineColor, but cast to LableLine; the two helpers exist separately
        /// because each casts to its own type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetLableLineColor(object e, Color i){((LableLine) e).LineColor = i;}
        /// <summary>
        /// Every call adds one more subscription, so adding the same delegate twice to one control
        /// runs it twice per click; the argument must be an EventHandler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddClickHandler(object e, object i){((Control) e).Click += (EventHandler) i;}
        /// <summary>
        /// Assigns a DataGridView to the MagicQuery's dgv_Using member; the cast accepts null but
        /// rejects any other type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDgvUsing(object e, object i){((MagicQuery) e).dgv_Using = (DataGridView) i;}
        /// <summary>
        /// Font is an ambient property, so child controls that never set their own font inherit
        /// this one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFont(object e, object i){((Control) e).Font = (Font) i;}
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetQueryHorizontal(object e, bool i){((MagicQuery) e).is横向 = i;}
        /// <summary>
        /// NoShowColumns takes a single string, so any set of several column names arrives encoded
        /// in that one value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetNoShowColumns(object e, object i){((MagicQuery) e).NoShowColumns = (string) i;}
        /// <summary>
        /// Subscribes with +=, so a repeated call with the same MagicQuery.NewCondQueryHanlder
        /// delegate fires it twice per raised event.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddMagicQueryHandler(object e, object i){((MagicQuery) e).MagicQuery查询事件 += (MagicQuery.NewCondQueryHanlder) i;}
        /// <summary>
        /// The DateInterval setters write _BeginDate, _CurrentDate and _EndDate independently, so
        /// nothing here keeps the begin date at or before the end date; GetBeginDate and GetEndDate
        /// read the first and last of these back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBeginDate(object e, DateTime i){((DateInterval) e)._BeginDate = i;}
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCurrentDate(object e, DateTime i){((DateInterval) e)._CurrentDate = i;}
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetEndDate(object e, DateTime i){((DateInterval) e)._EndDate = i;}
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetIntervalHorizontal(object e, bool i){((DateInterval) e)._IsHorizontal = i;}
        /// <summary>
        /// MaximumSize and MinimumSize clamp the control's Size, and a zero dimension sets no limit
        /// on that axis.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMaximumSize(object e, Size i){((Control) e).MaximumSize = i;}
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMinimumSize(object e, Size i){((Control) e).MinimumSize = i;}
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAttachedControl(object e, object i){((TabItem) e).AttachedControl = (Control) i;}
        /// <summary>
        /// Name identifies the tab item in code, while SetTabItemText sets the caption shown on the
        /// tab.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabItemName(object e, object i){((TabItem) e).Name = (string) i;}
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabItemText(object e, object i){((TabItem) e).Text = (string) i;}
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetButtonColorTable(object e, eButtonColor i){((ButtonX) e).ColorTable = i;}
        /// <summary>
        /// ClientSize excludes the title bar and borders, so the form's outer Size ends up larger
        /// by the frame thickness.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetClientSize(object e, Size i){((Form) e).ClientSize = i;}
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlName(object e, object i){((Control) e).Name = (string) i;}
        /// <summary>
        /// Load fires once, before the form is first shown; as with AddClickHandler, each call adds
        /// one more subscription.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddLoadHandler(object e, object i){((Form) e).Load += (EventHandler) i;}
        /// <summary>
        /// ResumeLayout(true) runs any layout deferred since the matching SuspendLayout; false only
        /// re-enables layout and leaves it for a later PerformLayout, which PerformControlLayout
        /// issues.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object e, bool i){((Control) e).ResumeLayout(i);}
        /// <summary>
        /// EndInit finishes a BeginInit on an ISupportInitialize component such as a DataGridView
        /// and applies the property values set during initialization.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void EndInitialize(object e){((ISupportInitialize) e).EndInit();}
        /// <summary>
        /// Makes the same ResumeLayout call as ResumeControlLayout, cast to the DevComponents
        /// TabControl instead; ResumeFormLayout below differs only in name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ResumeTabControlLayout(object e, bool i){((DevComponents.DotNetBar.TabControl) e).ResumeLayout(i);}
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object e){((Control) e).PerformLayout();}
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ResumeFormLayout(object e, bool i){((Control) e).ResumeLayout(i);}
        /// <summary>
        /// Casts both arguments to string, so a non-string value throws before HaveRight is
        /// reached; the bool result is returned unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool HasRight(object e, object i, object o){return ((os_Right) e).HaveRight((string) i, (string) o);}
        /// <summary>
        /// An index of -1 clears the selection; any other value outside 0 to Items.Count - 1 throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSelectedIndex(object e, int i){((ListControl) e).SelectedIndex = i;}
        /// <summary>
        /// Disabling a control also disables its children and stops it from taking input.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetEnabled(object e, bool i){((Control) e).Enabled = i;}
        /// <summary>
        /// WinForms throws InvalidOperationException when SelectedValue is set while ValueMember is
        /// empty.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSelectedValue(object e, object i){((ListControl) e).SelectedValue = i;}
        /// <summary>
        /// With AutoGenerateColumns false, binding through SetDataSource fills only the columns
        /// already defined on the grid, matched by DataPropertyName, so source columns without a
        /// match are not shown.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAutoGenerateColumns(object e, bool i){((DataGridView) e).AutoGenerateColumns = i;}
        /// <summary>
        /// Returns the local time from DateTime.Now; takes no target.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static DateTime GetNow(){return DateTime.Now;}
        /// <summary>
        /// String + treats null as empty, so ConcatTwo(null, "x") yields "x"; ConcatThree and
        /// ConcatFour follow the same rule, and a non-string argument throws InvalidCastException
        /// at the cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ConcatTwo(object e, object i){return (string) e + (string) i;}
        /// <summary>
        /// Convert.ToDateTime(string) parses with the current culture: null yields
        /// DateTime.MinValue, and text it cannot parse throws FormatException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static DateTime ToDateTime(object e){return Convert.ToDateTime((string) e);}
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void RefreshAllColumns(object e){((MagicQuery) e).refresh_Dgv所有列();}
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static DateTime GetBeginDate(object e){return ((DateInterval) e)._BeginDate;}
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static DateTime GetEndDate(object e){return ((DateInterval) e)._EndDate;}
        /// <summary>
        /// Joins the elements in order and treats null elements as empty. A null array throws
        /// ArgumentNullException, and an object[] holding strings fails the cast to string[].
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ConcatArray(object e){return string.Concat((string[]) e);}
        /// <summary>
        /// SelectedItem is null when nothing is selected; the cast to the base ComboBox type
        /// accepts both ComboBox and ComboBoxEx targets.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetSelectedItem(object e){return ((System.Windows.Forms.ComboBox) e).SelectedItem;}
        /// <summary>
        /// String != compares values ordinally and case-sensitively: two nulls count as equal and
        /// give false, while null against "" gives true.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool StringsDiffer(object e, object i){return (string) e != (string) i;}
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ConcatFour(object e, object i, object o, object u){return (string) e + (string) i + (string) o + (string) u;}
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsChecked(object e){return ((System.Windows.Forms.CheckBox) e).Checked;}
        /// <summary>
        /// Returns Text as object; TrimText casts it back to string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetText(object e){return ((Control) e).Text;}
        /// <summary>
        /// Trim strips leading and trailing whitespace, so "  A01 " becomes "A01"; a null string
        /// throws NullReferenceException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object TrimText(object e){return ((string) e).Trim();}
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetCustomerId(object e){return ((o_Customer) e).顾客ID;}
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ConcatThree(object e, object i, object o){return (string) e + (string) i + (string) o;}
        /// <summary>
        /// Static call on biz_Soldalix_Out_Order with no target instance; both condition arguments
        /// are cast to string, and the result is returned as object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetPiaoIdsByCond(object e, object i){return biz_Soldalix_Out_Order.GetPiaoIDsByCond((string) e, (string) i);}
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetWhere(object e){return ((MagicQuery) e).getWhere();}
        /// <summary>
        /// SelectedValue is null when nothing is selected; IntFromObject passes whatever object it
        /// gets straight to DataType.int_from_obj.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetSelectedValue(object e){return ((ListControl) e).SelectedValue;}
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int IntFromObject(object e){return DataType.int_from_obj(e);}
        /// <summary>
        /// string.Concat(object, object, object) calls ToString on each argument and treats null as
        /// empty, so "a", 42, "b" gives "a42b" without any cast failing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ConcatObjects(object e, object i, object o){return string.Concat(e, i, o);}
        /// <summary>
        /// Unlike the static GetPiaoIdsByCond, this calls an instance method on a db_Piao_Out_Order
        /// target and passes the condition cast to string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object SelectPiaoInfoByCond(object e, object i){return ((db_Piao_Out_Order) e).SelectPiaoInfoByCond((string) i);}
        /// <summary>
        /// GetTables expects a DataSet. GetTableAt then indexes the returned DataTableCollection by
        /// position: 0 is the first table, and an index past the last table throws.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTables(object e){return ((DataSet) e).Tables;}
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTableAt(object e, int i){return ((DataTableCollection) e)[i];}
        /// <summary>
        /// DataSource accepts a DataTable, a DataView or another list source; assigning null
        /// unbinds the grid and clears its rows.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDataSource(object e, object i){((DataGridView) e).DataSource = i;}
        /// <summary>
        /// When AllowUserToAddRows is true, RowCount includes the uncommitted new row, so a grid
        /// bound to an empty table can still report 1.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetRowCount(object e){return ((DataGridView) e).RowCount;}
    }
}
