/*
 * Gives the FrmD_合并 dialog a flat set of static helpers that take untyped arguments. Most of them
 * cast the first object to a concrete WinForms, DotNetBar or application type and then read,
 * assign or subscribe to exactly one member; a few return a fixed color or forward to another
 * helper. A wrong runtime type makes the cast throw InvalidCastException, and a null target makes
 * the member access throw NullReferenceException. String arguments may be null, because
 * (string)null succeeds. Style getters return object so the result can go straight into a matching
 * setter, for example GetBackgroundStyle followed by SetBorderBottom; every method is marked
 * NoInlining and none keeps state of its own.
 */
using System;
using System.Runtime.CompilerServices;
using Frame;
using Parameters;
using RightManage;

namespace Common
{
	public partial class FrmD_合并 : FrmBaseDialog
	{
		/// <summary>
		/// The value comes back typed as object, so the receiver must cast it back to the
		/// property's own type before using it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetItemStyleForeColor(object b)
		{
			return ((DevComponents.DotNetBar.ItemStyle)b).ForeColor;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetItemStyleGradientAngle(object b, int c)
		{
			((DevComponents.DotNetBar.ItemStyle)b).GradientAngle = c;
		}

		/// <summary>
		/// Moves control c to position e inside collection b, which also sets its z-order: index 0
		/// is drawn on top. c must already be in b, otherwise the collection throws
		/// ArgumentException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetChildIndex(object b, object c, int e)
		{
			((System.Windows.Forms.Control.ControlCollection)b).SetChildIndex((System.Windows.Forms.Control)c, e);
		}

		/// <summary>
		/// Hands the integer key to StringProtection.StringDecoder.Decode and returns the result as
		/// object. That type fits the object-typed string parameters of SetText, SetName,
		/// SetStyleClass and similar setters, which cast to string themselves.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetString(int b)
		{
			return StringProtection.StringDecoder.Decode(b);
		}

		/// <summary>
		/// Control.Text treats a null string as empty, so a null c clears the text instead of
		/// failing.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetText(object b, object c)
		{
			((System.Windows.Forms.Control)b).Text = (string)c;
		}

		/// <summary>
		/// Returns the control's ElementStyle as object, so it can be passed to the ElementStyle
		/// setters below, such as SetBorderBottom or SetCornerType, which cast it back.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetBackgroundStyle(object b)
		{
			return ((DevComponents.DotNetBar.BaseItemControl)b).BackgroundStyle;
		}

		/// <summary>
		/// Sets only the bottom border's line type; its color and width are set separately through
		/// SetBorderBottomColor and SetBorderBottomWidth.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBorderBottom(object b, DevComponents.DotNetBar.eStyleBorderType c)
		{
			((DevComponents.DotNetBar.ElementStyle)b).BorderBottom = c;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBorderBottomColor(object b, System.Drawing.Color c)
		{
			((DevComponents.DotNetBar.ElementStyle)b).BorderBottomColor = c;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBorderBottomWidth(object b, int c)
		{
			((DevComponents.DotNetBar.ElementStyle)b).BorderBottomWidth = c;
		}

		/// <summary>
		/// Stores the style class name; c must be a string or null, or the cast throws.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetStyleClass(object b, object c)
		{
			((DevComponents.DotNetBar.ElementStyle)b).Class = (string)c;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetLineColor(object b, System.Drawing.Color c)
		{
			((Frame.MyControls.LableLine)b).LineColor = c;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetName(object b, object c)
		{
			((System.Windows.Forms.Control)b).Name = (string)c;
		}

		/// <summary>
		/// TabIndex orders keyboard focus among sibling controls; a negative value makes the
		/// Control setter throw ArgumentOutOfRangeException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTabIndex(object b, int c)
		{
			((System.Windows.Forms.Control)b).TabIndex = c;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAutoSize(object b, bool c)
		{
			((System.Windows.Forms.Control)b).AutoSize = c;
		}

		/// <summary>
		/// A Control accepts Color.Transparent as BackColor only when the control supports
		/// transparent back colors; otherwise SetBackColor with this value throws
		/// ArgumentException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static System.Drawing.Color GetTransparentColor()
		{
			return System.Drawing.Color.Transparent;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBackColor(object b, System.Drawing.Color c)
		{
			((System.Windows.Forms.Control)b).BackColor = c;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTextAlign(object b, System.Drawing.ContentAlignment c)
		{
			((System.Windows.Forms.Label)b).TextAlign = c;
		}

		/// <summary>
		/// The TextNumBox members allowDown, allowEnter, AllowNegative and allowUp are assigned as
		/// given, and whatever each one enables is decided inside TextNumBox.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetNumBoxAllowDown(object b, bool c)
		{
			((TextNumBox)b).allowDown = c;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetNumBoxAllowEnter(object b, bool c)
		{
			((TextNumBox)b).allowEnter = c;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetNumBoxAllowNegative(object b, bool c)
		{
			((TextNumBox)b).AllowNegative = c;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetNumBoxAllowUp(object b, bool c)
		{
			((TextNumBox)b).allowUp = c;
		}

		/// <summary>
		/// The Border object is returned typed as object; the receiver must cast it back to the
		/// property's type before changing it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetTextBoxBorder(object b)
		{
			return ((DevComponents.DotNetBar.Controls.TextBoxX)b).Border;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDecimalPlaces(object b, int c)
		{
			((TextNumBox)b).DecimalPlaces = c;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetFocusHighlightEnabled(object b, bool c)
		{
			((DevComponents.DotNetBar.Controls.TextBoxX)b).FocusHighlightEnabled = c;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetImeMode(object b, System.Windows.Forms.ImeMode c)
		{
			((System.Windows.Forms.Control)b).ImeMode = c;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCharInputControl(object b, TextNumBox.enum_字符输入控制 c)
		{
			((TextNumBox)b).Input_字符输入控制 = c;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetInputType(object b, TextNumBox.enumInputType c)
		{
			((TextNumBox)b).InputType = c;
		}

		/// <summary>
		/// A zero width or height in MaximumSize means no limit on that axis, so Size.Empty removes
		/// the cap completely.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetMaximumSize(object b, System.Drawing.Size c)
		{
			((System.Windows.Forms.Control)b).MaximumSize = c;
		}

		/// <summary>
		/// MaxLength belongs to TextBoxBase, so any WinForms text box works here; a negative value
		/// makes the setter throw ArgumentOutOfRangeException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetMaxLength(object b, int c)
		{
			((System.Windows.Forms.TextBoxBase)b).MaxLength = c;
		}

		/// <summary>
		/// c must be an EventHandler. Subscribing the same handler twice makes it run twice for
		/// each change, and a null c adds nothing.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddTextChanged(object b, object c)
		{
			((System.Windows.Forms.Control)b).TextChanged += (EventHandler)c;
		}

		/// <summary>
		/// Returns the current system color for control surfaces, which follows the user's theme
		/// rather than a fixed value.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static System.Drawing.Color GetControlColor()
		{
			return System.Drawing.SystemColors.Control;
		}

		/// <summary>
		/// Casts to PanelControl, while SetPanelExCanvasColor below casts to PanelEx, so pick the
		/// one that matches the runtime type.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetPanelCanvasColor(object b, System.Drawing.Color c)
		{
			((DevComponents.DotNetBar.PanelControl)b).CanvasColor = c;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetPanelColorSchemeStyle(object b, DevComponents.DotNetBar.eDotNetBarStyle c)
		{
			((DevComponents.DotNetBar.PanelControl)b).ColorSchemeStyle = c;
		}

		/// <summary>
		/// Returns the panel's normal style as object; GetPanelStyleMouseOver and
		/// GetPanelStyleMouseDown return its mouse-state styles the same way, for the ElementStyle
		/// setters to configure.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetPanelStyle(object b)
		{
			return ((DevComponents.DotNetBar.PanelControl)b).Style;
		}

		/// <summary>
		/// Scheme-part setters take colors from the active DotNetBar color scheme instead of fixed
		/// colors. Together with BackColorSchemePart and BackColorGradientAngle, this second part
		/// defines a two-color background gradient.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBackColor2SchemePart(object b, DevComponents.DotNetBar.eColorSchemePart c)
		{
			((DevComponents.DotNetBar.ElementStyle)b).BackColor2SchemePart = c;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBackColorGradientAngle(object b, int c)
		{
			((DevComponents.DotNetBar.ElementStyle)b).BackColorGradientAngle = c;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBackColorSchemePart(object b, DevComponents.DotNetBar.eColorSchemePart c)
		{
			((DevComponents.DotNetBar.ElementStyle)b).BackColorSchemePart = c;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBorderColorSchemePart(object b, DevComponents.DotNetBar.eColorSchemePart c)
		{
			((DevComponents.DotNetBar.ElementStyle)b).BorderColorSchemePart = c;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBorderLeft(object b, DevComponents.DotNetBar.eStyleBorderType c)
		{
			((DevComponents.DotNetBar.ElementStyle)b).BorderLeft = c;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBorderLeftWidth(object b, int c)
		{
			((DevComponents.DotNetBar.ElementStyle)b).BorderLeftWidth = c;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBorderRight(object b, DevComponents.DotNetBar.eStyleBorderType c)
		{
			((DevComponents.DotNetBar.ElementStyle)b).BorderRight = c;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBorderRightWidth(object b, int c)
		{
			((DevComponents.DotNetBar.ElementStyle)b).BorderRightWidth = c;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBorderTop(object b, DevComponents.DotNetBar.eStyleBorderType c)
		{
			((DevComponents.DotNetBar.ElementStyle)b).BorderTop = c;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBorderTopWidth(object b, int c)
		{
			((DevComponents.DotNetBar.ElementStyle)b).BorderTopWidth = c;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCornerDiameter(object b, int c)
		{
			((DevComponents.DotNetBar.ElementStyle)b).CornerDiameter = c;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCornerType(object b, DevComponents.DotNetBar.eCornerType c)
		{
			((DevComponents.DotNetBar.ElementStyle)b).CornerType = c;
		}

		/// <summary>
		/// TextAlignment controls horizontal placement inside the style's bounds, and
		/// SetTextLineAlignment controls vertical placement.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTextAlignment(object b, DevComponents.DotNetBar.eStyleTextAlignment c)
		{
			((DevComponents.DotNetBar.ElementStyle)b).TextAlignment = c;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTextColorSchemePart(object b, DevComponents.DotNetBar.eColorSchemePart c)
		{
			((DevComponents.DotNetBar.ElementStyle)b).TextColorSchemePart = c;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTextLineAlignment(object b, DevComponents.DotNetBar.eStyleTextAlignment c)
		{
			((DevComponents.DotNetBar.ElementStyle)b).TextLineAlignment = c;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetPanelStyleMouseDown(object b)
		{
			return ((DevComponents.DotNetBar.PanelControl)b).StyleMouseDown;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetPanelStyleMouseOver(object b)
		{
			return ((DevComponents.DotNetBar.PanelControl)b).StyleMouseOver;
		}

		/// <summary>
		/// When UseVisualStyleBackColor is true, the button draws its background from the visual
		/// style instead of its BackColor.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetUseVisualStyleBackColor(object b, bool c)
		{
			((System.Windows.Forms.ButtonBase)b).UseVisualStyleBackColor = c;
		}

		/// <summary>
		/// The MyComboBox members Add_Space, allowDown, allowEnter and allowUp are assigned as
		/// given, and their behavior lives inside MyComboBox.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetComboAddSpace(object b, bool value)
		{
			((MyComboBox)b).Add_Space = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetComboAllowDown(object b, bool value)
		{
			((MyComboBox)b).allowDown = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetComboAllowEnter(object b, bool value)
		{
			((MyComboBox)b).allowEnter = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetComboAllowUp(object b, bool value)
		{
			((MyComboBox)b).allowUp = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetComboContentType(object b, EnumContentType value)
		{
			((MyComboBox)b).ContentType = value;
		}

		/// <summary>
		/// DisplayMember names the property of each bound item that is shown as text; ValueMember,
		/// set through SetValueMember, names the property that SelectedValue returns.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDisplayMember(object b, object c)
		{
			((System.Windows.Forms.ListControl)b).DisplayMember = (string)c;
		}

		/// <summary>
		/// An owner-drawn DrawMode leaves item painting to a DrawItem handler.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDrawMode(object b, System.Windows.Forms.DrawMode c)
		{
			((System.Windows.Forms.ComboBox)b).DrawMode = c;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDropDownStyle(object b, System.Windows.Forms.ComboBoxStyle c)
		{
			((System.Windows.Forms.ComboBox)b).DropDownStyle = c;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetFormattingEnabled(object b, bool c)
		{
			((System.Windows.Forms.ListControl)b).FormattingEnabled = c;
		}

		/// <summary>
		/// ComboBox.ItemHeight throws ArgumentOutOfRangeException for values below 1.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetItemHeight(object b, int c)
		{
			((System.Windows.Forms.ComboBox)b).ItemHeight = c;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetComboOption(object b, object c)
		{
			((MyComboBox)b).option = (string)c;
		}

		/// <summary>
		/// Requires a ComboBoxEx, whereas SetDrawMode, SetDropDownStyle and SetItemHeight accept
		/// any ComboBox.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetComboStyle(object b, DevComponents.DotNetBar.eDotNetBarStyle c)
		{
			((DevComponents.DotNetBar.Controls.ComboBoxEx)b).Style = c;
		}

		/// <summary>
		/// As with AddTextChanged, calling this again with the same handler makes it fire once for
		/// each subscription.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddSelectedIndexChanged(object b, object c)
		{
			((System.Windows.Forms.ComboBox)b).SelectedIndexChanged += (EventHandler)c;
		}

		/// <summary>
		/// Font is an ambient property, so a null c makes the control fall back to its parent's
		/// font.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetFont(object b, object c)
		{
			((System.Windows.Forms.Control)b).Font = (System.Drawing.Font)c;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetPanelExCanvasColor(object b, System.Drawing.Color c)
		{
			((DevComponents.DotNetBar.PanelEx)b).CanvasColor = c;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetPanelExColorSchemeStyle(object b, DevComponents.DotNetBar.eDotNetBarStyle c)
		{
			((DevComponents.DotNetBar.PanelEx)b).ColorSchemeStyle = c;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDock(object b, System.Windows.Forms.DockStyle c)
		{
			((System.Windows.Forms.Control)b).Dock = c;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static System.Drawing.Color GetGrayColor()
		{
			return System.Drawing.Color.Gray;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetForeColor(object b, System.Drawing.Color c)
		{
			((System.Windows.Forms.Control)b).ForeColor = c;
		}

		/// <summary>
		/// Links the btn_SmallDoc button to a MyComboBox through Set_绑定MyComboBox; c must be a
		/// MyComboBox or null.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBoundComboBox(object b, object c)
		{
			((btn_SmallDoc)b).Set_绑定MyComboBox = (MyComboBox)c;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAccessibleRole(object b, System.Windows.Forms.AccessibleRole c)
		{
			((System.Windows.Forms.Control)b).AccessibleRole = c;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetButtonColorTable(object b, DevComponents.DotNetBar.eButtonColor c)
		{
			((DevComponents.DotNetBar.ButtonX)b).ColorTable = c;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetVisible(object b, bool c)
		{
			((System.Windows.Forms.Control)b).Visible = c;
		}

		/// <summary>
		/// ClientSize sets the form's inner area, excluding the title bar and borders, so the outer
		/// size also depends on the border style.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetClientSize(object b, System.Drawing.Size c)
		{
			((System.Windows.Forms.Form)b).ClientSize = c;
		}

		/// <summary>
		/// Has the same effect as SetName; either one works on a form, because a Form is a Control.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetFormName(object b, object c)
		{
			((System.Windows.Forms.Control)b).Name = (string)c;
		}

		/// <summary>
		/// Load fires before the form first appears, and Shown fires right after it is first
		/// displayed, so work that needs visible controls belongs in a Shown handler.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddLoad(object b, object c)
		{
			((System.Windows.Forms.Form)b).Load += (EventHandler)c;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddShown(object b, object c)
		{
			((System.Windows.Forms.Form)b).Shown += (EventHandler)c;
		}

		/// <summary>
		/// ResumeChildLayout and ResumeFormLayout have the same body. Each call undoes one
		/// SuspendLayout on its target; passing true runs any pending layout at once, while false
		/// leaves it for DoPerformLayout or the next layout pass.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResumeChildLayout(object b, bool c)
		{
			((System.Windows.Forms.Control)b).ResumeLayout(c);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void DoPerformLayout(object b)
		{
			((System.Windows.Forms.Control)b).PerformLayout();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResumeFormLayout(object b, bool c)
		{
			((System.Windows.Forms.Control)b).ResumeLayout(c);
		}

		/// <summary>
		/// Takes no arguments and returns nothing; it only forwards the call to
		/// RuntimeProtection.Initializer.Initialize.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void InitializeRuntime()
		{
			RuntimeProtection.Initializer.Initialize();
		}

		/// <summary>
		/// MessageBox.Show with only text shows an OK-only box with no caption, so the result is
		/// DialogResult.OK once the user closes it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static System.Windows.Forms.DialogResult ShowMessage(object b)
		{
			return System.Windows.Forms.MessageBox.Show((string)b);
		}

		/// <summary>
		/// Setting Checked raises CheckedChanged only when the value actually changes.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetChecked(object b, bool c)
		{
			((System.Windows.Forms.CheckBox)b).Checked = c;
		}

		/// <summary>
		/// Passes both strings to os_Right.HaveRight in the same order and returns its answer
		/// unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool HasRight(object b, object c, object e)
		{
			return ((os_Right)b).HaveRight((string)c, (string)e);
		}

		/// <summary>
		/// The o_Goods getters return 品名, 规格 and 单位 typed as object and 零售价 as decimal; they read
		/// the goods object without changing it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetGoodsName(object b)
		{
			return ((o_Goods)b).品名;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetGoodsSpec(object b)
		{
			return ((o_Goods)b).规格;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetGoodsUnit(object b)
		{
			return ((o_Goods)b).单位;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static decimal GetGoodsRetailPrice(object b)
		{
			return ((o_Goods)b).零售价;
		}

		/// <summary>
		/// SelectedValue is matched against the ValueMember of the bound items, so SetDataSource
		/// and SetValueMember must run first for the selection to take effect.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetSelectedValue(object b, object c)
		{
			((System.Windows.Forms.ListControl)b).SelectedValue = c;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetText(object b)
		{
			return ((System.Windows.Forms.Control)b).Text;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetWarehouseId(object b)
		{
			return ((o_Lib)b).仓库ID;
		}

		/// <summary>
		/// ListControl returns null here while no item is selected.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetSelectedValue(object b)
		{
			return ((System.Windows.Forms.ListControl)b).SelectedValue;
		}

		/// <summary>
		/// Conversion is left entirely to DataType.int_from_obj, including how null or non-numeric
		/// input is handled.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int ToInt(object b)
		{
			return DataType.int_from_obj(b);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetGoodsId(object b)
		{
			return ((o_Goods)b).商品ID;
		}

		/// <summary>
		/// Forwards c and e to db_NowLib.SelectByID_库存数量 in the order given and returns its decimal
		/// result, so swapping the two ints changes the lookup.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static decimal GetStockQuantity(object b, int c, int e)
		{
			return ((db_NowLib)b).SelectByID_库存数量(c, e);
		}

		/// <summary>
		/// Passes the name string and the current goods ID to CommonBiz.Get_同名商品 and returns its
		/// result as object; a non-string b makes the cast throw.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetSameNameGoods(object b, int int_当前商品ID)
		{
			return CommonBiz.Get_同名商品((string)b, int_当前商品ID);
		}

		/// <summary>
		/// Assigning a DataSource fills the ComboBox from the bound list, and while a source is
		/// bound, Items cannot be modified directly.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDataSource(object b, object c)
		{
			((System.Windows.Forms.ComboBox)b).DataSource = c;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetValueMember(object b, object c)
		{
			((System.Windows.Forms.ListControl)b).ValueMember = (string)c;
		}

		/// <summary>
		/// Returns the ObjectCollection that GetItemCount expects, so the two are chained to read
		/// how many entries the combo holds.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetComboItems(object b)
		{
			return ((DevComponents.DotNetBar.Controls.ComboBoxEx)b).Items;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetItemCount(object b)
		{
			return ((System.Windows.Forms.ComboBox.ObjectCollection)b).Count;
		}

		/// <summary>
		/// On a ComboBox, -1 clears the selection, and any index below -1 or at least the item
		/// count throws ArgumentOutOfRangeException, so compare with GetItemCount first.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetSelectedIndex(object b, int c)
		{
			((System.Windows.Forms.ListControl)b).SelectedIndex = c;
		}

		/// <summary>
		/// C# string concatenation treats null as empty: null plus "a" gives "a", and two nulls
		/// give an empty string.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ConcatStrings(object b, object c)
		{
			return (string)b + (string)c;
		}

		/// <summary>
		/// Hands the condition string to biz_GoodsBili.Query_oByCond and returns its result as
		/// object. GetSplitRatio casts to o_GoodsBili, so a null or differently typed result fails
		/// there.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object QueryGoodsRatio(object b)
		{
			return biz_GoodsBili.Query_oByCond((string)b);
		}

		/// <summary>
		/// Reads 拆分比例 as a decimal; a null argument throws NullReferenceException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static decimal GetSplitRatio(object b)
		{
			return ((o_GoodsBili)b).拆分比例;
		}
	}
}
