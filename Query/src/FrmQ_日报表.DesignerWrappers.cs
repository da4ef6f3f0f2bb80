/*
 * Most of these static one-line helpers take an untyped object, cast it to a WinForms or DotNetBar
 * type or to one of the project's own controls, and then set, read or subscribe to one member of
 * it. They let code that holds only object references configure this form's tabs, combo boxes,
 * grids, date pickers and panels. A few getters return an inner object that another helper here
 * accepts: the Tabs collection goes to AddTabItem, a TextBoxX Border goes to the ElementStyle
 * setters, and a RowTemplate goes to SetRowHeight. The helpers keep no state, and each one carries
 * NoInlining, so the JIT keeps it as a real call. A wrong argument type fails at the cast with
 * InvalidCastException, and a null target fails at the member access with NullReferenceException.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using RightManage;
using DevComponents.DotNetBar;
using System.Runtime.CompilerServices;
using Common;
using Frame;


namespace Query
{
	public partial class FrmQ_日报表 : FrmBaseFrame
	{
		/// <summary>
		/// Returns ForeColor boxed as object, so a caller must unbox it to Color before using it as
		/// one.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetItemStyleForeColor(object e)
		{
			return ((ItemStyle)e).ForeColor;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetItemStyleGradientAngle(object e, int i)
		{
			((ItemStyle)e).GradientAngle = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlLocation(object e, Point i)
		{
			((Control)e).Location = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlBackColor(object e, Color i)
		{
			((Control)e).BackColor = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTabControlCanReorderTabs(object e, bool i)
		{
			((DevComponents.DotNetBar.TabControl)e).CanReorderTabs = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTabControlFixedTabSize(object e, Size i)
		{
			((DevComponents.DotNetBar.TabControl)e).FixedTabSize = i;
		}

		/// <summary>
		/// A null i passes through the string cast and sets a null Name. A non-string i throws
		/// InvalidCastException before anything is assigned.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlName(object e, object i)
		{
			((Control)e).Name = (string)i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTabControlSelectedTabFont(object e, object i)
		{
			((DevComponents.DotNetBar.TabControl)e).SelectedTabFont = (Font)i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTabControlSelectedTabIndex(object e, int i)
		{
			((DevComponents.DotNetBar.TabControl)e).SelectedTabIndex = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTabControlStyle(object e, eTabStripStyle i)
		{
			((DevComponents.DotNetBar.TabControl)e).Style = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlTabIndex(object e, int i)
		{
			((Control)e).TabIndex = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTabControlTabLayoutType(object e, eTabLayoutType i)
		{
			((DevComponents.DotNetBar.TabControl)e).TabLayoutType = i;
		}

		/// <summary>
		/// Returns the Tabs collection as object. AddTabItem casts its e to TabsCollection, so this
		/// result can be passed straight to it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetTabControlTabs(object e)
		{
			return ((DevComponents.DotNetBar.TabControl)e).Tabs;
		}

		/// <summary>
		/// Hands back the int from TabsCollection.Add unchanged. A non-TabItem i throws at the cast
		/// before the collection is touched.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int AddTabItem(object e, object i)
		{
			return ((TabsCollection)e).Add((TabItem)i);
		}

		/// <summary>
		/// Because this uses +=, each call adds another subscription, and the same delegate added
		/// twice runs twice per tab change. The delegate must be a
		/// TabStrip.SelectedTabChangedEventHandler, not a plain EventHandler, or the cast throws.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddSelectedTabChangedHandler(object e, object i)
		{
			((DevComponents.DotNetBar.TabControl)e).SelectedTabChanged += (TabStrip.SelectedTabChangedEventHandler)i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlPadding(object e, System.Windows.Forms.Padding i)
		{
			((Control)e).Padding = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetItemStyleBorder(object e, eBorderType i)
		{
			((ItemStyle)e).Border = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetItemStyleBorderSide(object e, eBorderSide i)
		{
			((ItemStyle)e).BorderSide = i;
		}

		/// <summary>
		/// Links a panel to its TabItem. SetTabItemAttachedControl sets the other direction, from
		/// the item to the panel.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTabControlPanelTabItem(object e, object i)
		{
			((TabControlPanel)e).TabItem = (TabItem)i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlAutoSize(object e, bool i)
		{
			((Control)e).AutoSize = i;
		}

		/// <summary>
		/// Color.Transparent is a fixed named color, unlike the SystemColors getters further down.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetTransparentColor()
		{
			return Color.Transparent;
		}

		/// <summary>
		/// Checked and CheckState are two views of one CheckBox state, so when both setters run on
		/// the same box the later call wins. For example, Checked = true followed by CheckState =
		/// Unchecked leaves the box unchecked.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCheckBoxChecked(object e, bool i)
		{
			((CheckBox)e).Checked = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCheckBoxCheckState(object e, CheckState i)
		{
			((CheckBox)e).CheckState = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetButtonUseVisualStyleBackColor(object e, bool i)
		{
			((ButtonBase)e).UseVisualStyleBackColor = i;
		}

		/// <summary>
		/// The MyComboBox setters assign that control's members as they stand. The cast throws for
		/// a plain ComboBox, so they apply only to MyComboBox instances.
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

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetListDisplayMember(object e, object i)
		{
			((ListControl)e).DisplayMember = (string)i;
		}

		/// <summary>
		/// ItemHeight, set by SetComboItemHeight, only affects drawing when DrawMode is an
		/// owner-draw value, so this setting decides whether that height is used.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetComboDrawMode(object e, DrawMode i)
		{
			((ComboBox)e).DrawMode = i;
		}

		/// <summary>
		/// Assigning a new DropDownHeight turns IntegralHeight off on a WinForms ComboBox. A
		/// SetComboIntegralHeight(true) made earlier on the same box is therefore undone by this
		/// call.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetComboDropDownHeight(object e, int i)
		{
			((ComboBox)e).DropDownHeight = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetComboDropDownStyle(object e, ComboBoxStyle i)
		{
			((ComboBox)e).DropDownStyle = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetListFormattingEnabled(object e, bool i)
		{
			((ListControl)e).FormattingEnabled = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetComboIntegralHeight(object e, bool i)
		{
			((ComboBox)e).IntegralHeight = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetComboItemHeight(object e, int i)
		{
			((ComboBox)e).ItemHeight = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetComboOption(object e, object i)
		{
			((MyComboBox)e).option = (string)i;
		}

		/// <summary>
		/// Casts to DotNetBar's ComboBoxEx, which is a different target type from the ComboBox and
		/// MyComboBox setters around it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetComboBoxExStyle(object e, eDotNetBarStyle i)
		{
			((DevComponents.DotNetBar.Controls.ComboBoxEx)e).Style = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlAnchor(object e, AnchorStyles i)
		{
			((Control)e).Anchor = i;
		}

		/// <summary>
		/// Each call adds one more subscription. SelectedIndexChanged also fires when code changes
		/// the index, so a handler attached before items or a selection are set will run during
		/// that setup.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddComboSelectedIndexChangedHandler(object e, object i)
		{
			((ComboBox)e).SelectedIndexChanged += (EventHandler)i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetComboItemText(object e, object i)
		{
			((DevComponents.Editors.ComboItem)e).Text = (string)i;
		}

		/// <summary>
		/// Setting Checked to true on an auto-check RadioButton unchecks the other auto-check
		/// buttons in the same container. CheckedChanged then fires for each button that changes,
		/// including handlers added through AddRadioButtonCheckedChangedHandler beforehand.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetRadioButtonChecked(object e, bool i)
		{
			((RadioButton)e).Checked = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetRadioButtonTabStop(object e, bool i)
		{
			((RadioButton)e).TabStop = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddRadioButtonCheckedChangedHandler(object e, object i)
		{
			((RadioButton)e).CheckedChanged += (EventHandler)i;
		}

		/// <summary>
		/// Returns the TextBoxX Border style object. The ElementStyle setters that follow cast
		/// their e to ElementStyle and can take this result directly.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetTextBoxXBorder(object e)
		{
			return ((DevComponents.DotNetBar.Controls.TextBoxX)e).Border;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetElementStyleBorderBottom(object e, eStyleBorderType i)
		{
			((ElementStyle)e).BorderBottom = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetElementStyleBorderBottomColor(object e, Color i)
		{
			((ElementStyle)e).BorderBottomColor = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetElementStyleBorderBottomWidth(object e, int i)
		{
			((ElementStyle)e).BorderBottomWidth = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetElementStyleClass(object e, object i)
		{
			((ElementStyle)e).Class = (string)i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTextBoxLineColor(object e, Color i)
		{
			((Frame.TextBoxLine)e).LineColor = i;
		}

		/// <summary>
		/// Casting to TextBoxBase lets one helper serve TextBox, RichTextBox and their subclasses
		/// alike.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTextBoxReadOnly(object e, bool i)
		{
			((TextBoxBase)e).ReadOnly = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetLabelTextAlign(object e, ContentAlignment i)
		{
			((System.Windows.Forms.Label)e).TextAlign = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetGridAllowUserToAddRows(object e, bool i)
		{
			((DataGridView)e).AllowUserToAddRows = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetGridAllowUserToDeleteRows(object e, bool i)
		{
			((DataGridView)e).AllowUserToDeleteRows = i;
		}

		/// <summary>
		/// The cell-style setters only change a DataGridViewCellStyle object. A style built this
		/// way reaches a grid by passing it to SetGridDefaultCellStyle,
		/// SetGridColumnHeadersDefaultCellStyle, SetGridAlternatingRowsDefaultCellStyle or
		/// SetBandDefaultCellStyle.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCellStyleBackColor(object e, Color i)
		{
			((DataGridViewCellStyle)e).BackColor = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetGridAlternatingRowsDefaultCellStyle(object e, object i)
		{
			((DataGridView)e).AlternatingRowsDefaultCellStyle = (DataGridViewCellStyle)i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCellStyleAlignment(object e, DataGridViewContentAlignment i)
		{
			((DataGridViewCellStyle)e).Alignment = i;
		}

		/// <summary>
		/// Together with the getters below, this supplies system palette colors for the cell-style
		/// setters without the caller naming SystemColors itself.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetControlColor()
		{
			return SystemColors.Control;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCellStyleFont(object e, object i)
		{
			((DataGridViewCellStyle)e).Font = (Font)i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetWindowTextColor()
		{
			return SystemColors.WindowText;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCellStyleForeColor(object e, Color i)
		{
			((DataGridViewCellStyle)e).ForeColor = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetHighlightColor()
		{
			return SystemColors.Highlight;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCellStyleSelectionBackColor(object e, Color i)
		{
			((DataGridViewCellStyle)e).SelectionBackColor = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetHighlightTextColor()
		{
			return SystemColors.HighlightText;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCellStyleSelectionForeColor(object e, Color i)
		{
			((DataGridViewCellStyle)e).SelectionForeColor = i;
		}

		/// <summary>
		/// WrapMode is a tri-state: NotSet defers to the inherited style, True wraps long text and
		/// False keeps it on one line.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCellStyleWrapMode(object e, DataGridViewTriState i)
		{
			((DataGridViewCellStyle)e).WrapMode = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetGridColumnHeadersDefaultCellStyle(object e, object i)
		{
			((DataGridView)e).ColumnHeadersDefaultCellStyle = (DataGridViewCellStyle)i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetGridColumnHeadersHeightSizeMode(object e, DataGridViewColumnHeadersHeightSizeMode i)
		{
			((DataGridView)e).ColumnHeadersHeightSizeMode = i;
		}

		/// <summary>
		/// The array cast accepts a DataGridViewColumn[] and, through array covariance, an array of
		/// a derived column type such as DataGridViewTextBoxColumn[]. A List or any other
		/// collection throws InvalidCastException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddGridColumnRange(object e, object i)
		{
			((DataGridViewColumnCollection)e).AddRange((DataGridViewColumn[])i);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetWindowColor()
		{
			return SystemColors.Window;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetControlTextColor()
		{
			return SystemColors.ControlText;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetGridDefaultCellStyle(object e, object i)
		{
			((DataGridView)e).DefaultCellStyle = (DataGridViewCellStyle)i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetGridColor(object e, Color i)
		{
			((DataGridView)e).GridColor = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetGridMultiSelect(object e, bool i)
		{
			((DataGridView)e).MultiSelect = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetGridReadOnly(object e, bool i)
		{
			((DataGridView)e).ReadOnly = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetGridRowHeadersWidth(object e, int i)
		{
			((DataGridView)e).RowHeadersWidth = i;
		}

		/// <summary>
		/// Returns the grid's RowTemplate. Changing it, for example through SetRowHeight, affects
		/// rows the grid creates afterwards, not rows that already exist.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetGridRowTemplate(object e)
		{
			return ((DataGridView)e).RowTemplate;
		}

		/// <summary>
		/// Casting to DataGridViewRow lets this helper take either the template from
		/// GetGridRowTemplate or a real row.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetRowHeight(object e, int i)
		{
			((DataGridViewRow)e).Height = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetGridSelectionMode(object e, DataGridViewSelectionMode i)
		{
			((DataGridView)e).SelectionMode = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlAccessibleRole(object e, AccessibleRole i)
		{
			((Control)e).AccessibleRole = i;
		}

		/// <summary>
		/// Uses +=, so repeated calls stack handlers, and one click runs each of them.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddControlClickHandler(object e, object i)
		{
			((Control)e).Click += (EventHandler)i;
		}

		/// <summary>
		/// The dgvToolButton setters assign that control's members directly. A null i passes
		/// through the cast, so null is stored rather than an exception being thrown.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetToolButtonGrid(object e, object i)
		{
			((Frame.MyControls.dgvToolButton)e).dgv_Using = (DataGridView)i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetToolButtonExcelCaption(object e, object i)
		{
			((Frame.MyControls.dgvToolButton)e).ExcelCaption = (string)i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetToolButtonIsToExcelAndPrint(object e, bool i)
		{
			((Frame.MyControls.dgvToolButton)e).isToExcelAndPrint = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetToolButtonMenuLocation(object e, ToolStripDropDownDirection i)
		{
			((Frame.MyControls.dgvToolButton)e).menuLocation = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetToolButtonNoShowColumns(object e, object i)
		{
			((Frame.MyControls.dgvToolButton)e).NoShowColumns = (string)i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetToolButtonEndText(object e, object i)
		{
			((Frame.MyControls.dgvToolButton)e).TheEndText = (string)i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetToolButtonHeaderText(object e, object i)
		{
			((Frame.MyControls.dgvToolButton)e).TheHeaderText = (string)i;
		}

		/// <summary>
		/// Assigns the DateInterval members as they stand, with no validation of the date here.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDateIntervalCurrentDate(object e, DateTime i)
		{
			((DateInterval)e)._CurrentDate = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDateIntervalIsHorizontal(object e, bool i)
		{
			((DateInterval)e)._IsHorizontal = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlFont(object e, object i)
		{
			((Control)e).Font = (Font)i;
		}

		/// <summary>
		/// With AutoSize on, the automatic size stays between MinimumSize and MaximumSize. A zero
		/// width or height in MaximumSize means no limit in that dimension.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlMaximumSize(object e, Size i)
		{
			((Control)e).MaximumSize = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlMinimumSize(object e, Size i)
		{
			((Control)e).MinimumSize = i;
		}

		/// <summary>
		/// AttachedControl ties the item to the panel shown when the tab is selected. Combined with
		/// SetTabControlPanelTabItem, the link exists in both directions.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTabItemAttachedControl(object e, object i)
		{
			((TabItem)e).AttachedControl = (Control)i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTabItemName(object e, object i)
		{
			((TabItem)e).Name = (string)i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTabItemText(object e, object i)
		{
			((TabItem)e).Text = (string)i;
		}

		/// <summary>
		/// CustomFormat is only used while Format is DateTimePickerFormat.Custom, so
		/// SetDatePickerFormat must be given Custom for this pattern to appear.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDatePickerCustomFormat(object e, object i)
		{
			((DateTimePicker)e).CustomFormat = (string)i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDatePickerFormat(object e, DateTimePickerFormat i)
		{
			((DateTimePicker)e).Format = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetPanelExCanvasColor(object e, Color i)
		{
			((PanelEx)e).CanvasColor = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetPanelExColorSchemeStyle(object e, eDotNetBarStyle i)
		{
			((PanelEx)e).ColorSchemeStyle = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetButtonXColorTable(object e, eButtonColor i)
		{
			((ButtonX)e).ColorTable = i;
		}

		/// <summary>
		/// DataPropertyName has an effect only when the grid is bound through a data source, and it
		/// picks the field this column shows.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetColumnDataPropertyName(object e, object i)
		{
			((DataGridViewColumn)e).DataPropertyName = (string)i;
		}

		/// <summary>
		/// DataGridViewBand is the base of both DataGridViewColumn and DataGridViewRow, so this one
		/// helper sets the default style for either.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBandDefaultCellStyle(object e, object i)
		{
			((DataGridViewBand)e).DefaultCellStyle = (DataGridViewCellStyle)i;
		}
	}
}
