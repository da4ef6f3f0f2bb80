/*
 * Provides the FrmQ_费用曲线图 form with static one-step helpers. Each performs a single member access
 * on a WinForms, DotNetBar, Common or Frame object passed in as object: a property write, a
 * property read, an event subscription or a collection add. Each helper casts its target, and
 * where needed its value, to the concrete type, so a wrong type raises InvalidCastException and a
 * null target raises NullReferenceException. Object getters return object, so results such as a
 * panel's Style, a control's Controls or a grid's RowTemplate can be passed back in as another
 * helper's target. The class keeps no fields, so call order matters only where the wrapped APIs
 * require it.
 */
namespace Query
{
    
    
    public partial class FrmQ_费用曲线图 : global::Frame.FrmBaseFrame
    {
        /// <summary>
        /// Forwards the token unchanged to JIeEb4un8IMKPGyRAi.M3rVYw9C4dON5ByYfI.nYg9S76Yr20DL and
        /// returns the RuntimeTypeHandle that member produces, which GetTypeFromHandle can turn
        /// into a Type. NoInlining, present on every helper in this class, stops the JIT from
        /// folding the call into its caller, so each helper stays a separate call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static global::System.RuntimeTypeHandle ResolveTypeHandle(int token) {
            return global::JIeEb4un8IMKPGyRAi.M3rVYw9C4dON5ByYfI.nYg9S76Yr20DL(token);
        }
        
        /// <summary>
        /// Type.GetTypeFromHandle returns null for a default (empty) handle rather than throwing,
        /// so a caller passing a handle from ResolveTypeHandle must allow for a null Type.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static global::System.Type GetTypeFromHandle(global::System.RuntimeTypeHandle handle) {
            return global::System.Type.GetTypeFromHandle(handle);
        }
        
        /// <summary>
        /// Layout logic for this control is held back until ResumeLayout is called on the same
        /// control. Suspend calls nest, so each one must be matched before layout runs again. Size,
        /// Location, Dock or Anchor changes made in between are laid out together on resume.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SuspendControlLayout(object target) {
            ((global::System.Windows.Forms.Control)(target)).SuspendLayout();
        }
        
        /// <summary>
        /// The cast is to ISupportInitialize, so any component implementing it is accepted, for
        /// example a DataGridView or an AxHost. The component stays in its initialization state
        /// until EndInit is called on the same object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void BeginInitialize(object target) {
            ((global::System.ComponentModel.ISupportInitialize)(target)).BeginInit();
        }
        
        /// <summary>
        /// Has the same body as SuspendControlLayout: both cast to Control and call SuspendLayout,
        /// so either works on a panel or any other control, and both add to the same nesting count.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SuspendPanelLayout(object target) {
            ((global::System.Windows.Forms.Control)(target)).SuspendLayout();
        }
        
        /// <summary>
        /// A WinForms control keeps its size within MinimumSize and MaximumSize, so call order
        /// matters. With a MaximumSize of 100×50 already set, SetSize with 200×80 leaves the
        /// control at 100×50.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSize(object target, global::System.Drawing.Size value) {
            ((global::System.Windows.Forms.Control)(target)).Size = value;
        }
        
        /// <summary>
        /// Returns the panel's ItemStyle as object. SetStyleAlignment, SetStyleGradientAngle,
        /// SetStyleBorder and SetStyleBorderSide take it as their target, and the ColorEx getters
        /// below read from it. A plain Control that is not a PanelEx fails the cast.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetPanelStyle(object target) {
            return ((global::DevComponents.DotNetBar.PanelEx)(target)).Style;
        }
        
        /// <summary>
        /// Target must be the ItemStyle from GetPanelStyle; the value is a StringAlignment (Near,
        /// Center or Far).
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetStyleAlignment(object target, global::System.Drawing.StringAlignment value) {
            ((global::DevComponents.DotNetBar.ItemStyle)(target)).Alignment = value;
        }
        
        /// <summary>
        /// Returns the style's BackColor1 as a ColorEx object; SetColorExColor or
        /// SetColorSchemePart then write to it. BackColor2 and GradientAngle, handled below, belong
        /// to the same style.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetStyleBackColor1(object target) {
            return ((global::DevComponents.DotNetBar.ItemStyle)(target)).BackColor1;
        }
        
        /// <summary>
        /// Color.White is a named known color. It is unequal under == to ColorFromRgb(255, 255,
        /// 255) even though both have ARGB 0xFFFFFFFF, because Color equality also compares the
        /// name and known-color state.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static global::System.Drawing.Color GetWhiteColor() {
            return global::System.Drawing.Color.White;
        }
        
        /// <summary>
        /// Writes a fixed color into a ColorEx taken from GetStyleBackColor1, GetStyleBackColor2,
        /// GetStyleBorderColor or GetStyleForeColor. The value can come from GetWhiteColor,
        /// ColorFromRgb or any other color getter here.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColorExColor(object target, global::System.Drawing.Color value) {
            ((global::DevComponents.DotNetBar.ColorEx)(target)).Color = value;
        }
        
        /// <summary>
        /// Counterpart of GetStyleBackColor1 for BackColor2; the result is again a ColorEx target
        /// for SetColorExColor or SetColorSchemePart.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetStyleBackColor2(object target) {
            return ((global::DevComponents.DotNetBar.ItemStyle)(target)).BackColor2;
        }
        
        /// <summary>
        /// Alpha is fixed at 255, so the result is always opaque. Each component must lie in 0–255,
        /// or Color.FromArgb throws ArgumentException. Example: (128, 0, 255) gives ARGB
        /// 0xFF8000FF, while (128, 0, 256) throws.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static global::System.Drawing.Color ColorFromRgb(int red, int green, int blue) {
            return global::System.Drawing.Color.FromArgb(red, green, blue);
        }
        
        /// <summary>
        /// Returns the style's BorderColor as a ColorEx, the same kind of target the two ColorEx
        /// setters take.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetStyleBorderColor(object target) {
            return ((global::DevComponents.DotNetBar.ItemStyle)(target)).BorderColor;
        }
        
        /// <summary>
        /// Assigns an eColorSchemePart to the ColorEx target. It is a separate member from the
        /// Color written by SetColorExColor, and both can be set on the same object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColorSchemePart(object target, global::DevComponents.DotNetBar.eColorSchemePart value) {
            ((global::DevComponents.DotNetBar.ColorEx)(target)).ColorSchemePart = value;
        }
        
        /// <summary>
        /// Returns the style's ForeColor as a ColorEx for the ColorEx setters.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetStyleForeColor(object target) {
            return ((global::DevComponents.DotNetBar.ItemStyle)(target)).ForeColor;
        }
        
        /// <summary>
        /// Sets the int GradientAngle on the ItemStyle that also holds the BackColor1 and
        /// BackColor2 read above.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetStyleGradientAngle(object target, int value) {
            ((global::DevComponents.DotNetBar.ItemStyle)(target)).GradientAngle = value;
        }
        
        /// <summary>
        /// Location is in pixels relative to the parent's client area. Once a control is docked,
        /// the parent's layout decides its position, so a later SetDock can override a Location
        /// written here.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetLocation(object target, global::System.Drawing.Point value) {
            ((global::System.Windows.Forms.Control)(target)).Location = value;
        }
        
        /// <summary>
        /// Forwards the integer id to btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA and returns
        /// its result as object. SetText, SetName, SetHeaderText and the other string setters here
        /// cast their value with (string), so a result passed to them must be a string or null;
        /// anything else raises InvalidCastException.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetString(int id) {
            return global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
        }
        
        /// <summary>
        /// The (string) cast lets null through, and a WinForms control stores a null Text as an
        /// empty string.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetText(object target, object value) {
            ((global::System.Windows.Forms.Control)(target)).Text = ((string)(value));
        }
        
        /// <summary>
        /// Returns the control's ControlCollection as object, the target type AddControl casts to.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetControls(object target) {
            return ((global::System.Windows.Forms.Control)(target)).Controls;
        }
        
        /// <summary>
        /// The value must be a Control. Adding a control that already has another parent moves it
        /// here and removes it from the old parent's collection.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddControl(object target, object value) {
            ((global::System.Windows.Forms.Control.ControlCollection)(target)).Add(((global::System.Windows.Forms.Control)(value)));
        }
        
        /// <summary>
        /// Anchor and Dock are mutually exclusive on a WinForms control: whichever of SetAnchor and
        /// SetDock is called last takes effect, and the other is reset.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAnchor(object target, global::System.Windows.Forms.AnchorStyles value) {
            ((global::System.Windows.Forms.Control)(target)).Anchor = value;
        }
        
        /// <summary>
        /// The cast is to AxHost, so only a hosted ActiveX control is accepted; any other control
        /// fails the cast, even though Control also has Enabled.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAxHostEnabled(object target, bool value) {
            ((global::System.Windows.Forms.AxHost)(target)).Enabled = value;
        }
        
        /// <summary>
        /// Name is the key used when a ControlCollection looks a control up by name, for example
        /// through its string indexer or Find.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetName(object target, object value) {
            ((global::System.Windows.Forms.Control)(target)).Name = ((string)(value));
        }
        
        /// <summary>
        /// ResourceManager.GetObject looks the name up for the current UI culture, falls back to
        /// the neutral resources, and returns null when no resource has that name. The untyped
        /// result can be passed on to SetOcxState.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetResourceObject(object target, object value) {
            return ((global::System.Resources.ResourceManager)(target)).GetObject(((string)(value)));
        }
        
        /// <summary>
        /// The value must be an AxHost.State, such as one loaded by GetResourceObject. Any other
        /// type fails the cast, while a null from a missing resource passes the cast and is
        /// assigned as is.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetOcxState(object target, object value) {
            ((global::System.Windows.Forms.AxHost)(target)).OcxState = ((global::System.Windows.Forms.AxHost.State)(value));
        }
        
        /// <summary>
        /// Among sibling controls, focus moves from lower to higher TabIndex; siblings with equal
        /// values are ordered by their z-order.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabIndex(object target, int value) {
            ((global::System.Windows.Forms.Control)(target)).TabIndex = value;
        }
        
        /// <summary>
        /// Assigns _BeginDate on a Common.DateInterval directly. This helper and the three after it
        /// each write one member, and none of them checks one date against another.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBeginDate(object target, global::System.DateTime value) {
            ((global::Common.DateInterval)(target))._BeginDate = value;
        }
        
        /// <summary>
        /// Assigns _CurrentDate on the DateInterval target; the value is taken as given.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCurrentDate(object target, global::System.DateTime value) {
            ((global::Common.DateInterval)(target))._CurrentDate = value;
        }
        
        /// <summary>
        /// Assigns _EndDate on the DateInterval target; the value is taken as given.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetEndDate(object target, global::System.DateTime value) {
            ((global::Common.DateInterval)(target))._EndDate = value;
        }
        
        /// <summary>
        /// Assigns the bool _IsHorizontal on the DateInterval target.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetIsHorizontal(object target, bool value) {
            ((global::Common.DateInterval)(target))._IsHorizontal = value;
        }
        
        /// <summary>
        /// Color.Transparent has alpha 0. Most controls reject it as BackColor with
        /// ArgumentException unless they enable the SupportsTransparentBackColor style, so
        /// SetBackColor with this value succeeds only on such controls.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static global::System.Drawing.Color GetTransparentColor() {
            return global::System.Drawing.Color.Transparent;
        }
        
        /// <summary>
        /// BackColor is an ambient property, so child controls that have no BackColor of their own
        /// show the new color too.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBackColor(object target, global::System.Drawing.Color value) {
            ((global::System.Windows.Forms.Control)(target)).BackColor = value;
        }
        
        /// <summary>
        /// Font is ambient as well: children without their own Font take the new one. The value
        /// must be a Font or null.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFont(object target, object value) {
            ((global::System.Windows.Forms.Control)(target)).Font = ((global::System.Drawing.Font)(value));
        }
        
        /// <summary>
        /// Size.Empty means no upper limit. A maximum smaller than the current size shrinks the
        /// control to fit, which is why the order relative to SetSize matters.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMaximumSize(object target, global::System.Drawing.Size value) {
            ((global::System.Windows.Forms.Control)(target)).MaximumSize = value;
        }
        
        /// <summary>
        /// Size.Empty means no lower limit; a larger minimum grows the control to at least that
        /// size.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMinimumSize(object target, global::System.Drawing.Size value) {
            ((global::System.Windows.Forms.Control)(target)).MinimumSize = value;
        }
        
        /// <summary>
        /// Sets the AccessibleRole that the control reports to accessibility clients; Default lets
        /// the control choose its own role.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAccessibleRole(object target, global::System.Windows.Forms.AccessibleRole value) {
            ((global::System.Windows.Forms.Control)(target)).AccessibleRole = value;
        }
        
        /// <summary>
        /// Each call adds the delegate once more, so subscribing the same EventHandler twice makes
        /// it run twice per click. The value must be an EventHandler.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddClickHandler(object target, object value) {
            ((global::System.Windows.Forms.Control)(target)).Click += ((global::System.EventHandler)(value));
        }
        
        /// <summary>
        /// With true, the control sizes itself to its content, which can override a size set
        /// through SetSize on controls that honor AutoSize.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAutoSize(object target, bool value) {
            ((global::System.Windows.Forms.Control)(target)).AutoSize = value;
        }
        
        /// <summary>
        /// ButtonBase is the base of Button, CheckBox and RadioButton, so any of them is accepted
        /// as the target.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetUseVisualStyleBackColor(object target, bool value) {
            ((global::System.Windows.Forms.ButtonBase)(target)).UseVisualStyleBackColor = value;
        }
        
        /// <summary>
        /// The cast is to CheckBox, so a RadioButton fails here even though it has its own
        /// CheckedChanged. As with clicks, a repeated subscription runs the handler once per
        /// subscription.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddCheckedChangedHandler(object target, object value) {
            ((global::System.Windows.Forms.CheckBox)(target)).CheckedChanged += ((global::System.EventHandler)(value));
        }
        
        /// <summary>
        /// DisplayMember names the property of each item shown as its text; an empty string shows
        /// each item's ToString. The cast to ListControl accepts a ComboBox or a ListBox.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDisplayMember(object target, object value) {
            ((global::System.Windows.Forms.ListControl)(target)).DisplayMember = ((string)(value));
        }
        
        /// <summary>
        /// With an OwnerDraw mode, the control does not draw the items itself; DrawItem handlers
        /// do.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDrawMode(object target, global::System.Windows.Forms.DrawMode value) {
            ((global::System.Windows.Forms.ComboBox)(target)).DrawMode = value;
        }
        
        /// <summary>
        /// DropDownList makes the edit area read-only so only listed items can be chosen, while
        /// DropDown allows typing.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDropDownStyle(object target, global::System.Windows.Forms.ComboBoxStyle value) {
            ((global::System.Windows.Forms.ComboBox)(target)).DropDownStyle = value;
        }
        
        /// <summary>
        /// FormattingEnabled turns on formatting of item text through the Format event and
        /// FormatString.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFormattingEnabled(object target, bool value) {
            ((global::System.Windows.Forms.ListControl)(target)).FormattingEnabled = value;
        }
        
        /// <summary>
        /// Sets the ComboBox's ItemHeight in pixels.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetItemHeight(object target, int value) {
            ((global::System.Windows.Forms.ComboBox)(target)).ItemHeight = value;
        }
        
        /// <summary>
        /// ComboBoxEx derives from ComboBox, so its Items is a ComboBox.ObjectCollection, the type
        /// AddComboItems casts to.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetComboItems(object target) {
            return ((global::DevComponents.DotNetBar.Controls.ComboBoxEx)(target)).Items;
        }
        
        /// <summary>
        /// AddRange appends the items in array order after any existing ones. The value must be an
        /// object[]; by array covariance a string[] also passes the cast, while an int[] does not.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddComboItems(object target, object value) {
            ((global::System.Windows.Forms.ComboBox.ObjectCollection)(target)).AddRange(((object[])(value)));
        }
        
        /// <summary>
        /// Sets the eDotNetBarStyle that the ComboBoxEx is drawn with.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetComboStyle(object target, global::DevComponents.DotNetBar.eDotNetBarStyle value) {
            ((global::DevComponents.DotNetBar.Controls.ComboBoxEx)(target)).Style = value;
        }
        
        /// <summary>
        /// SelectedIndexChanged also fires when code changes the selection, not only the user. A
        /// repeated subscription runs the handler once per subscription.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddSelectedIndexChangedHandler(object target, object value) {
            ((global::System.Windows.Forms.ComboBox)(target)).SelectedIndexChanged += ((global::System.EventHandler)(value));
        }
        
        /// <summary>
        /// Sets the bool CanReorderTabs on a DotNetBar TabControl.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCanReorderTabs(object target, bool value) {
            ((global::DevComponents.DotNetBar.TabControl)(target)).CanReorderTabs = value;
        }
        
        /// <summary>
        /// DockStyle.Fill takes the space left after docked siblings. Since Dock and Anchor are
        /// exclusive, this resets any Anchor set before.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDock(object target, global::System.Windows.Forms.DockStyle value) {
            ((global::System.Windows.Forms.Control)(target)).Dock = value;
        }
        
        /// <summary>
        /// Sets the Font used for the selected tab; the value must be a Font or null.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSelectedTabFont(object target, object value) {
            ((global::DevComponents.DotNetBar.TabControl)(target)).SelectedTabFont = ((global::System.Drawing.Font)(value));
        }
        
        /// <summary>
        /// The index counts into the collection returned by GetTabs, so it matches the index
        /// returned by the AddTab call that added that tab.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSelectedTabIndex(object target, int value) {
            ((global::DevComponents.DotNetBar.TabControl)(target)).SelectedTabIndex = value;
        }
        
        /// <summary>
        /// Sets the eTabStripStyle that the DotNetBar TabControl is drawn with.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabStripStyle(object target, global::DevComponents.DotNetBar.eTabStripStyle value) {
            ((global::DevComponents.DotNetBar.TabControl)(target)).Style = value;
        }
        
        /// <summary>
        /// Sets the eTabLayoutType of the TabControl's tab strip.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabLayoutType(object target, global::DevComponents.DotNetBar.eTabLayoutType value) {
            ((global::DevComponents.DotNetBar.TabControl)(target)).TabLayoutType = value;
        }
        
        /// <summary>
        /// Returns the TabControl's TabsCollection as object, the target AddTab casts to.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTabs(object target) {
            return ((global::DevComponents.DotNetBar.TabControl)(target)).Tabs;
        }
        
        /// <summary>
        /// The value must be a TabItem. Returns the int that TabsCollection.Add produces for the
        /// new item, which can be passed to SetSelectedTabIndex.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int AddTab(object target, object value) {
            return ((global::DevComponents.DotNetBar.TabsCollection)(target)).Add(((global::DevComponents.DotNetBar.TabItem)(value)));
        }
        
        /// <summary>
        /// Padding is the inner spacing between the control's edges and its contents; docked
        /// children are laid out inside it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetPadding(object target, global::System.Windows.Forms.Padding value) {
            ((global::System.Windows.Forms.Control)(target)).Padding = value;
        }
        
        /// <summary>
        /// Sets the eBorderType on an ItemStyle, the same target kind returned by GetPanelStyle.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetStyleBorder(object target, global::DevComponents.DotNetBar.eBorderType value) {
            ((global::DevComponents.DotNetBar.ItemStyle)(target)).Border = value;
        }
        
        /// <summary>
        /// Sets the eBorderSide on the ItemStyle target.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetStyleBorderSide(object target, global::DevComponents.DotNetBar.eBorderSide value) {
            ((global::DevComponents.DotNetBar.ItemStyle)(target)).BorderSide = value;
        }
        
        /// <summary>
        /// Links a TabControlPanel to a TabItem; the value must be a TabItem, such as one passed to
        /// AddTab.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetPanelTabItem(object target, object value) {
            ((global::DevComponents.DotNetBar.TabControlPanel)(target)).TabItem = ((global::DevComponents.DotNetBar.TabItem)(value));
        }
        
        /// <summary>
        /// Assigns dgv_Using on a dgvToolButton. The value must be a DataGridView or a type derived
        /// from it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolButtonGrid(object target, object value) {
            ((global::Frame.MyControls.dgvToolButton)(target)).dgv_Using = ((global::System.Windows.Forms.DataGridView)(value));
        }
        
        /// <summary>
        /// Assigns ExcelCaption on the dgvToolButton; the value must be a string or null.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetExcelCaption(object target, object value) {
            ((global::Frame.MyControls.dgvToolButton)(target)).ExcelCaption = ((string)(value));
        }
        
        /// <summary>
        /// Assigns the bool isToExcelAndPrint on the dgvToolButton.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetIsToExcelAndPrint(object target, bool value) {
            ((global::Frame.MyControls.dgvToolButton)(target)).isToExcelAndPrint = value;
        }
        
        /// <summary>
        /// Assigns menuLocation on the dgvToolButton as a ToolStripDropDownDirection value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMenuLocation(object target, global::System.Windows.Forms.ToolStripDropDownDirection value) {
            ((global::Frame.MyControls.dgvToolButton)(target)).menuLocation = value;
        }
        
        /// <summary>
        /// Assigns NoShowColumns as a string, unchanged; this helper does no parsing or checking of
        /// it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetNoShowColumns(object target, object value) {
            ((global::Frame.MyControls.dgvToolButton)(target)).NoShowColumns = ((string)(value));
        }
        
        /// <summary>
        /// Assigns TheEndText on the dgvToolButton; the value must be a string or null.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTheEndText(object target, object value) {
            ((global::Frame.MyControls.dgvToolButton)(target)).TheEndText = ((string)(value));
        }
        
        /// <summary>
        /// Assigns TheHeaderText on the dgvToolButton; the value must be a string or null.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTheHeaderText(object target, object value) {
            ((global::Frame.MyControls.dgvToolButton)(target)).TheHeaderText = ((string)(value));
        }
        
        /// <summary>
        /// With true, the grid shows an extra new row at the bottom, and that row is counted in
        /// Rows.Count.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToAddRows(object target, bool value) {
            ((global::System.Windows.Forms.DataGridView)(target)).AllowUserToAddRows = value;
        }
        
        /// <summary>
        /// With true, the user can remove selected rows with the Delete key.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToDeleteRows(object target, bool value) {
            ((global::System.Windows.Forms.DataGridView)(target)).AllowUserToDeleteRows = value;
        }
        
        /// <summary>
        /// Changes only the DataGridViewCellStyle object passed in; cells show it once that style
        /// is assigned through one of the grid style setters below.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellStyleBackColor(object target, global::System.Drawing.Color value) {
            ((global::System.Windows.Forms.DataGridViewCellStyle)(target)).BackColor = value;
        }
        
        /// <summary>
        /// AlternatingRowsDefaultCellStyle applies to rows with odd indexes (the second, fourth,
        /// and so on) and is layered over DefaultCellStyle.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAlternatingRowsDefaultCellStyle(object target, object value) {
            ((global::System.Windows.Forms.DataGridView)(target)).AlternatingRowsDefaultCellStyle = ((global::System.Windows.Forms.DataGridViewCellStyle)(value));
        }
        
        /// <summary>
        /// Sets the content alignment on the DataGridViewCellStyle target.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellStyleAlignment(object target, global::System.Windows.Forms.DataGridViewContentAlignment value) {
            ((global::System.Windows.Forms.DataGridViewCellStyle)(target)).Alignment = value;
        }
        
        /// <summary>
        /// SystemColors.Control follows the current Windows color settings rather than a fixed
        /// value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static global::System.Drawing.Color GetControlColor() {
            return global::System.Drawing.SystemColors.Control;
        }
        
        /// <summary>
        /// Sets the Font on the DataGridViewCellStyle target; the value must be a Font or null.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellStyleFont(object target, object value) {
            ((global::System.Windows.Forms.DataGridViewCellStyle)(target)).Font = ((global::System.Drawing.Font)(value));
        }
        
        /// <summary>
        /// SystemColors.WindowText follows the system color settings.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static global::System.Drawing.Color GetWindowTextColor() {
            return global::System.Drawing.SystemColors.WindowText;
        }
        
        /// <summary>
        /// Sets the text color on the DataGridViewCellStyle target.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellStyleForeColor(object target, global::System.Drawing.Color value) {
            ((global::System.Windows.Forms.DataGridViewCellStyle)(target)).ForeColor = value;
        }
        
        /// <summary>
        /// SystemColors.Highlight follows the system selection color.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static global::System.Drawing.Color GetHighlightColor() {
            return global::System.Drawing.SystemColors.Highlight;
        }
        
        /// <summary>
        /// Sets the background color of selected cells that use this style.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellStyleSelectionBackColor(object target, global::System.Drawing.Color value) {
            ((global::System.Windows.Forms.DataGridViewCellStyle)(target)).SelectionBackColor = value;
        }
        
        /// <summary>
        /// SystemColors.HighlightText follows the system selected-text color.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static global::System.Drawing.Color GetHighlightTextColor() {
            return global::System.Drawing.SystemColors.HighlightText;
        }
        
        /// <summary>
        /// Sets the text color of selected cells that use this style.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellStyleSelectionForeColor(object target, global::System.Drawing.Color value) {
            ((global::System.Windows.Forms.DataGridViewCellStyle)(target)).SelectionForeColor = value;
        }
        
        /// <summary>
        /// True wraps cell text onto more lines; NotSet takes the value from the style layered
        /// beneath.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellStyleWrapMode(object target, global::System.Windows.Forms.DataGridViewTriState value) {
            ((global::System.Windows.Forms.DataGridViewCellStyle)(target)).WrapMode = value;
        }
        
        /// <summary>
        /// While EnableHeadersVisualStyles is true and visual styles are active, the grid ignores
        /// some settings of this header style, such as its back color.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersDefaultCellStyle(object target, object value) {
            ((global::System.Windows.Forms.DataGridView)(target)).ColumnHeadersDefaultCellStyle = ((global::System.Windows.Forms.DataGridViewCellStyle)(value));
        }
        
        /// <summary>
        /// AutoSize fits the header height to its content; EnableResizing and DisableResizing keep
        /// a set height, with or without user resizing.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersHeightSizeMode(object target, global::System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode value) {
            ((global::System.Windows.Forms.DataGridView)(target)).ColumnHeadersHeightSizeMode = value;
        }
        
        /// <summary>
        /// Returns the grid's DataGridViewColumnCollection as object, the target AddGridColumns
        /// casts to.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetGridColumns(object target) {
            return ((global::System.Windows.Forms.DataGridView)(target)).Columns;
        }
        
        /// <summary>
        /// AddRange adds the columns in array order. The value must be a DataGridViewColumn[]; by
        /// array covariance, an array of a derived column type such as DataGridViewTextBoxColumn[]
        /// also passes.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddGridColumns(object target, object value) {
            ((global::System.Windows.Forms.DataGridViewColumnCollection)(target)).AddRange(((global::System.Windows.Forms.DataGridViewColumn[])(value)));
        }
        
        /// <summary>
        /// SystemColors.Window follows the system window background color.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static global::System.Drawing.Color GetWindowColor() {
            return global::System.Drawing.SystemColors.Window;
        }
        
        /// <summary>
        /// SystemColors.ControlText follows the system control text color.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static global::System.Drawing.Color GetControlTextColor() {
            return global::System.Drawing.SystemColors.ControlText;
        }
        
        /// <summary>
        /// DefaultCellStyle is the base for all cells; column, row and alternating-row styles are
        /// layered over it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridDefaultCellStyle(object target, object value) {
            ((global::System.Windows.Forms.DataGridView)(target)).DefaultCellStyle = ((global::System.Windows.Forms.DataGridViewCellStyle)(value));
        }
        
        /// <summary>
        /// Sets the color of the lines between the grid's cells.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridColor(object target, global::System.Drawing.Color value) {
            ((global::System.Windows.Forms.DataGridView)(target)).GridColor = value;
        }
        
        /// <summary>
        /// With false, the user can select only one cell, row or column at a time.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMultiSelect(object target, bool value) {
            ((global::System.Windows.Forms.DataGridView)(target)).MultiSelect = value;
        }
        
        /// <summary>
        /// With true, no cell in the grid can be edited, whatever the column or row ReadOnly says.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridReadOnly(object target, bool value) {
            ((global::System.Windows.Forms.DataGridView)(target)).ReadOnly = value;
        }
        
        /// <summary>
        /// Sets the width in pixels of the row header column on the left of the grid.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetRowHeadersWidth(object target, int value) {
            ((global::System.Windows.Forms.DataGridView)(target)).RowHeadersWidth = value;
        }
        
        /// <summary>
        /// Returns the grid's RowTemplate row; changes to it affect only rows created afterwards,
        /// not rows already in the grid.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetRowTemplate(object target) {
            return ((global::System.Windows.Forms.DataGridView)(target)).RowTemplate;
        }
        
        /// <summary>
        /// With the RowTemplate as target, this sets the height of rows the grid creates later;
        /// existing rows keep their height.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetRowHeight(object target, int value) {
            ((global::System.Windows.Forms.DataGridViewRow)(target)).Height = value;
        }
        
        /// <summary>
        /// FullColumnSelect or ColumnHeaderSelect throw InvalidOperationException while any column
        /// has SortMode Automatic, so column sort modes must be set before such a mode.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSelectionMode(object target, global::System.Windows.Forms.DataGridViewSelectionMode value) {
            ((global::System.Windows.Forms.DataGridView)(target)).SelectionMode = value;
        }
        
        /// <summary>
        /// DataPropertyName names the data-source field the column binds to; an empty name leaves
        /// the column unbound.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDataPropertyName(object target, object value) {
            ((global::System.Windows.Forms.DataGridViewColumn)(target)).DataPropertyName = ((string)(value));
        }
        
        /// <summary>
        /// DataGridViewBand is the base of both DataGridViewColumn and DataGridViewRow, so the
        /// target may be a column or a row; its style is layered over the grid's DefaultCellStyle.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBandDefaultCellStyle(object target, object value) {
            ((global::System.Windows.Forms.DataGridViewBand)(target)).DefaultCellStyle = ((global::System.Windows.Forms.DataGridViewCellStyle)(value));
        }
        
        /// <summary>
        /// HeaderText is only the caption shown; it is separate from the Name set by SetColumnName.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetHeaderText(object target, object value) {
            ((global::System.Windows.Forms.DataGridViewColumn)(target)).HeaderText = ((string)(value));
        }
        
        /// <summary>
        /// Name is the key for lookups through the Columns string indexer, for example
        /// Columns["x"].
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnName(object target, object value) {
            ((global::System.Windows.Forms.DataGridViewColumn)(target)).Name = ((string)(value));
        }
        
        /// <summary>
        /// Like SetBandDefaultCellStyle, this accepts a column or a row. It cannot make a band
        /// editable while the whole grid is read-only.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBandReadOnly(object target, bool value) {
            ((global::System.Windows.Forms.DataGridViewBand)(target)).ReadOnly = value;
        }
        
        /// <summary>
        /// Sets the column width in pixels; the cast accepts only columns, not rows.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnWidth(object target, int value) {
            ((global::System.Windows.Forms.DataGridViewColumn)(target)).Width = value;
        }
    }
}
