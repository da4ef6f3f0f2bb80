 /*
  * Provides the constructor of the FrmQ_进销存统计 form and a set of internal static helpers, each of
  * which casts an object-typed target to one concrete type and then sets a property, reads a
  * property or subscribes an event handler. The Get helpers return live style objects, column
  * collections or row templates as object. Those results can then be passed back into the matching
  * setters, so a caller can change a grid's or element's styling step by step without naming any
  * type. Every cast is checked at run time: a target or value of the wrong type throws
  * InvalidCastException, and a null target fails when the member is accessed. The helpers hold no
  * state of their own; anything that depends on call order comes from the WinForms and DotNetBar
  * controls they touch.
  */
 namespace Query
{
    public partial class FrmQ_进销存统计 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Passes the form and table names straight to the base frame. Because the base constructor
        /// finishes before this body runs, whatever the base sets up is already in place when
        /// InitializeComponent builds this form's controls.
        /// </summary>
        public FrmQ_进销存统计(System.Windows.Forms.Form form, string[] tables)
            : base(form, tables)
        {
            InitializeComponent();
        }

        /// <summary>
        /// The handler must be exactly a TabStrip.SelectedTabChangedEventHandler. Delegate types do
        /// not convert into each other even when their signatures match, so a plain EventHandler
        /// passed here throws InvalidCastException. The same holds for every Add helper below and
        /// its own delegate type.
        /// </summary>
        internal static void AddSelectedTabChanged(object target, object handler)
        {
            ((DevComponents.DotNetBar.TabControl)target).SelectedTabChanged += (DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler)handler;
        }

        /// <summary>
        /// Padding insets a control's content from its own edges, while Margin spaces it from its
        /// siblings. Setting it can change where child controls are laid out.
        /// </summary>
        internal static void SetPadding(object target, System.Windows.Forms.Padding value)
        {
            ((System.Windows.Forms.Control)target).Padding = value;
        }

        internal static void SetItemStyleBorder(object target, DevComponents.DotNetBar.eBorderType value)
        {
            ((DevComponents.DotNetBar.ItemStyle)target).Border = value;
        }

        internal static void SetItemStyleBorderSide(object target, DevComponents.DotNetBar.eBorderSide value)
        {
            ((DevComponents.DotNetBar.ItemStyle)target).BorderSide = value;
        }

        /// <summary>
        /// The panel is linked to the tab item given. The value must be a DevComponents TabItem, or
        /// the cast throws.
        /// </summary>
        internal static void SetPanelTabItem(object target, object value)
        {
            ((DevComponents.DotNetBar.TabControlPanel)target).TabItem = (DevComponents.DotNetBar.TabItem)value;
        }

        /// <summary>
        /// The allowDown, allowEnter, allowNegative and allowUp flags on TextNumBox are written as
        /// given, one per helper. No helper here checks them against each other.
        /// </summary>
        internal static void SetNumBoxAllowDown(object target, bool value)
        {
            ((Frame.TextNumBox)target).allowDown = value;
        }

        internal static void SetNumBoxAllowEnter(object target, bool value)
        {
            ((Frame.TextNumBox)target).allowEnter = value;
        }

        internal static void SetNumBoxAllowNegative(object target, bool value)
        {
            ((Frame.TextNumBox)target).AllowNegative = value;
        }

        internal static void SetNumBoxAllowUp(object target, bool value)
        {
            ((Frame.TextNumBox)target).allowUp = value;
        }

        /// <summary>
        /// Returns the text box's Border style object as object. A caller that wants to change it
        /// must cast it back, or pass it to the ElementStyle setters further down, which expect an
        /// ElementStyle.
        /// </summary>
        internal static object GetTextBoxBorder(object target)
        {
            return ((DevComponents.DotNetBar.Controls.TextBoxX)target).Border;
        }

        internal static void SetElementStyleClass(object target, object value)
        {
            ((DevComponents.DotNetBar.ElementStyle)target).Class = (string)value;
        }

        /// <summary>
        /// Writes the decimal count straight to TextNumBox. Any range check on the count happens
        /// inside that type.
        /// </summary>
        internal static void SetNumBoxDecimalPlaces(object target, int value)
        {
            ((Frame.TextNumBox)target).DecimalPlaces = value;
        }

        internal static void SetNumBoxCharInputControl(object target, Frame.TextNumBox.enum_字符输入控制 value)
        {
            ((Frame.TextNumBox)target).Input_字符输入控制 = value;
        }

        internal static void SetNumBoxInputType(object target, Frame.TextNumBox.enumInputType value)
        {
            ((Frame.TextNumBox)target).InputType = value;
        }

        /// <summary>
        /// KeyDown goes to the control that has focus. A handler added here runs only while this
        /// control holds focus, unless the form previews keys.
        /// </summary>
        internal static void AddKeyDown(object target, object handler)
        {
            ((System.Windows.Forms.Control)target).KeyDown += (System.Windows.Forms.KeyEventHandler)handler;
        }

        internal static void SetAutoSize(object target, bool value)
        {
            ((System.Windows.Forms.Control)target).AutoSize = value;
        }

        /// <summary>
        /// Hands back the control's BackgroundStyle as object, so the ElementStyle setters in this
        /// class can then adjust it in place.
        /// </summary>
        internal static object GetBackgroundStyle(object target)
        {
            return ((DevComponents.DotNetBar.BaseItemControl)target).BackgroundStyle;
        }

        /// <summary>
        /// Returns a fixed colour. The SystemColors getters below instead follow the user's current
        /// Windows colour scheme.
        /// </summary>
        internal static System.Drawing.Color GetBlackColor()
        {
            return System.Drawing.Color.Black;
        }

        internal static void SetForeColor(object target, System.Drawing.Color value)
        {
            ((System.Windows.Forms.Control)target).ForeColor = value;
        }

        /// <summary>
        /// Add_Space, allowDown, allowEnter, allowUp, ContentType and option are MyComboBox
        /// members, set exactly as passed. The target must be a MyComboBox, not just a ComboBox.
        /// </summary>
        internal static void SetComboAddSpace(object target, bool value)
        {
            ((Common.MyComboBox)target).Add_Space = value;
        }

        internal static void SetComboAllowDown(object target, bool value)
        {
            ((Common.MyComboBox)target).allowDown = value;
        }

        internal static void SetComboAllowEnter(object target, bool value)
        {
            ((Common.MyComboBox)target).allowEnter = value;
        }

        internal static void SetComboAllowUp(object target, bool value)
        {
            ((Common.MyComboBox)target).allowUp = value;
        }

        internal static void SetComboContentType(object target, Common.EnumContentType value)
        {
            ((Common.MyComboBox)target).ContentType = value;
        }

        /// <summary>
        /// Together with SetComboItemHeight, this controls how list items are painted. The helpers
        /// do not enforce any order between the two.
        /// </summary>
        internal static void SetComboDrawMode(object target, System.Windows.Forms.DrawMode value)
        {
            ((System.Windows.Forms.ComboBox)target).DrawMode = value;
        }

        /// <summary>
        /// With ComboBoxStyle.DropDownList the user can only pick existing items and cannot type
        /// free text.
        /// </summary>
        internal static void SetComboDropDownStyle(object target, System.Windows.Forms.ComboBoxStyle value)
        {
            ((System.Windows.Forms.ComboBox)target).DropDownStyle = value;
        }

        /// <summary>
        /// When FormattingEnabled is true, the control applies its format settings to each item's
        /// display text. Typed as ListControl, so it accepts both ComboBox and ListBox targets.
        /// </summary>
        internal static void SetFormattingEnabled(object target, bool value)
        {
            ((System.Windows.Forms.ListControl)target).FormattingEnabled = value;
        }

        internal static void SetComboItemHeight(object target, int value)
        {
            ((System.Windows.Forms.ComboBox)target).ItemHeight = value;
        }

        internal static void SetComboOption(object target, object value)
        {
            ((Common.MyComboBox)target).option = (string)value;
        }

        /// <summary>
        /// Anchoring keeps a control's edges at fixed distances from the parent's matching edges.
        /// For example, Top|Left|Right makes the control widen when the form is resized.
        /// </summary>
        internal static void SetAnchor(object target, System.Windows.Forms.AnchorStyles value)
        {
            ((System.Windows.Forms.Control)target).Anchor = value;
        }

        /// <summary>
        /// SplitContainer checks the distance against its panels' minimum sizes and its own size,
        /// and throws ArgumentOutOfRangeException when the value does not fit.
        /// </summary>
        internal static void SetSplitterDistance(object target, int value)
        {
            ((System.Windows.Forms.SplitContainer)target).SplitterDistance = value;
        }

        /// <summary>
        /// SplitContainer requires a width of at least 1.
        /// </summary>
        internal static void SetSplitterWidth(object target, int value)
        {
            ((System.Windows.Forms.SplitContainer)target).SplitterWidth = value;
        }

        /// <summary>
        /// The target here is cast to Splitter, not SplitContainer, so passing a SplitContainer
        /// throws InvalidCastException.
        /// </summary>
        internal static void SetSplitterTabStop(object target, bool value)
        {
            ((System.Windows.Forms.Splitter)target).TabStop = value;
        }

        internal static void SetControlVisible(object target, bool value)
        {
            ((System.Windows.Forms.Control)target).Visible = value;
        }

        /// <summary>
        /// When this is true, the grid shows an extra empty new row at the bottom, and that row is
        /// counted in Rows.Count.
        /// </summary>
        internal static void SetAllowUserToAddRows(object target, bool value)
        {
            ((System.Windows.Forms.DataGridView)target).AllowUserToAddRows = value;
        }

        internal static void SetAllowUserToDeleteRows(object target, bool value)
        {
            ((System.Windows.Forms.DataGridView)target).AllowUserToDeleteRows = value;
        }

        internal static void SetCellStyleBackColor(object target, System.Drawing.Color value)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)target).BackColor = value;
        }

        /// <summary>
        /// The alternating style applies to odd-indexed rows (1, 3, 5 and so on), layered over the
        /// rows' and grid's default styles. With a grey BackColor here, only every second row turns
        /// grey.
        /// </summary>
        internal static void SetAlternatingRowsDefaultCellStyle(object target, object value)
        {
            ((System.Windows.Forms.DataGridView)target).AlternatingRowsDefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)value;
        }

        internal static void SetCellStyleAlignment(object target, System.Windows.Forms.DataGridViewContentAlignment value)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)target).Alignment = value;
        }

        /// <summary>
        /// SystemColors values follow the active Windows theme, so grids styled with these getters
        /// change colour when the user changes the scheme.
        /// </summary>
        internal static System.Drawing.Color GetControlColor()
        {
            return System.Drawing.SystemColors.Control;
        }

        internal static void SetCellStyleFont(object target, object value)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)target).Font = (System.Drawing.Font)value;
        }

        internal static System.Drawing.Color GetWindowTextColor()
        {
            return System.Drawing.SystemColors.WindowText;
        }

        internal static void SetCellStyleForeColor(object target, System.Drawing.Color value)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)target).ForeColor = value;
        }

        internal static System.Drawing.Color GetHighlightColor()
        {
            return System.Drawing.SystemColors.Highlight;
        }

        internal static void SetCellStyleSelectionBackColor(object target, System.Drawing.Color value)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)target).SelectionBackColor = value;
        }

        internal static System.Drawing.Color GetHighlightTextColor()
        {
            return System.Drawing.SystemColors.HighlightText;
        }

        internal static void SetCellStyleSelectionForeColor(object target, System.Drawing.Color value)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)target).SelectionForeColor = value;
        }

        /// <summary>
        /// NotSet means the cell takes its wrap setting from the next style in the grid's
        /// precedence chain.
        /// </summary>
        internal static void SetCellStyleWrapMode(object target, System.Windows.Forms.DataGridViewTriState value)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)target).WrapMode = value;
        }

        internal static void SetColumnHeadersDefaultCellStyle(object target, object value)
        {
            ((System.Windows.Forms.DataGridView)target).ColumnHeadersDefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)value;
        }

        /// <summary>
        /// In AutoSize mode the grid works out the header height from the content, so a value set
        /// through SetColumnHeadersHeight does not decide the final height.
        /// </summary>
        internal static void SetColumnHeadersHeightSizeMode(object target, System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode value)
        {
            ((System.Windows.Forms.DataGridView)target).ColumnHeadersHeightSizeMode = value;
        }

        /// <summary>
        /// Returns the grid's live column collection as object. AddColumnRange then appends to it,
        /// so the two are called as a pair.
        /// </summary>
        internal static object GetGridColumns(object target)
        {
            return ((System.Windows.Forms.DataGridView)target).Columns;
        }

        /// <summary>
        /// Columns are added in array order, and that sets their display order unless DisplayIndex
        /// is changed later. A column that already belongs to another grid makes AddRange throw.
        /// </summary>
        internal static void AddColumnRange(object target, object columns)
        {
            ((System.Windows.Forms.DataGridViewColumnCollection)target).AddRange((System.Windows.Forms.DataGridViewColumn[])columns);
        }

        internal static System.Drawing.Color GetWindowColor()
        {
            return System.Drawing.SystemColors.Window;
        }

        internal static System.Drawing.Color GetControlTextColor()
        {
            return System.Drawing.SystemColors.ControlText;
        }

        /// <summary>
        /// The grid-level default style is the lowest layer. In rising order of precedence, a
        /// column's, row defaults', alternating rows' and row's own DefaultCellStyle override it
        /// for each property that is set.
        /// </summary>
        internal static void SetGridDefaultCellStyle(object target, object value)
        {
            ((System.Windows.Forms.DataGridView)target).DefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)value;
        }

        internal static void SetGridColor(object target, System.Drawing.Color value)
        {
            ((System.Windows.Forms.DataGridView)target).GridColor = value;
        }

        internal static void SetGridMultiSelect(object target, bool value)
        {
            ((System.Windows.Forms.DataGridView)target).MultiSelect = value;
        }

        /// <summary>
        /// When ReadOnly is true on the grid, all cells are read-only, whatever SetBandReadOnly has
        /// set on single rows or columns.
        /// </summary>
        internal static void SetGridReadOnly(object target, bool value)
        {
            ((System.Windows.Forms.DataGridView)target).ReadOnly = value;
        }

        internal static void SetRowHeadersVisible(object target, bool value)
        {
            ((System.Windows.Forms.DataGridView)target).RowHeadersVisible = value;
        }

        /// <summary>
        /// DataGridView accepts row header widths from 4 to 32768 and throws
        /// ArgumentOutOfRangeException outside that range.
        /// </summary>
        internal static void SetRowHeadersWidth(object target, int value)
        {
            ((System.Windows.Forms.DataGridView)target).RowHeadersWidth = value;
        }

        /// <summary>
        /// Returns the template row. SetRowHeight on it sets the height of rows created afterwards;
        /// rows that already exist keep their height.
        /// </summary>
        internal static object GetRowTemplate(object target)
        {
            return ((System.Windows.Forms.DataGridView)target).RowTemplate;
        }

        internal static void SetRowHeight(object target, int value)
        {
            ((System.Windows.Forms.DataGridViewRow)target).Height = value;
        }

        /// <summary>
        /// FullColumnSelect and ColumnHeaderSelect throw InvalidOperationException while any
        /// column's SortMode is Automatic. If one of those modes is wanted, the column sort modes
        /// must be set first through SetTextColumnSortMode.
        /// </summary>
        internal static void SetGridSelectionMode(object target, System.Windows.Forms.DataGridViewSelectionMode value)
        {
            ((System.Windows.Forms.DataGridView)target).SelectionMode = value;
        }

        /// <summary>
        /// CurrentCellChanged fires both for user navigation and when the grid moves the current
        /// cell itself, for example after rebinding.
        /// </summary>
        internal static void AddCurrentCellChanged(object target, object handler)
        {
            ((System.Windows.Forms.DataGridView)target).CurrentCellChanged += (System.EventHandler)handler;
        }

        /// <summary>
        /// The column shows the data-source field whose name matches this string. If nothing
        /// matches, the column stays empty and no error is raised.
        /// </summary>
        internal static void SetColumnDataPropertyName(object target, object value)
        {
            ((System.Windows.Forms.DataGridViewColumn)target).DataPropertyName = (string)value;
        }

        internal static void SetColumnHeaderText(object target, object value)
        {
            ((System.Windows.Forms.DataGridViewColumn)target).HeaderText = (string)value;
        }

        /// <summary>
        /// The column Name is the key used by lookups such as Columns["name"]. It is separate from
        /// HeaderText, which is only the caption shown.
        /// </summary>
        internal static void SetColumnName(object target, object value)
        {
            ((System.Windows.Forms.DataGridViewColumn)target).Name = (string)value;
        }

        /// <summary>
        /// DataGridViewBand is the common base of rows and columns, so this setter and the next
        /// accept either kind.
        /// </summary>
        internal static void SetBandReadOnly(object target, bool value)
        {
            ((System.Windows.Forms.DataGridViewBand)target).ReadOnly = value;
        }

        internal static void SetBandVisible(object target, bool value)
        {
            ((System.Windows.Forms.DataGridViewBand)target).Visible = value;
        }

        /// <summary>
        /// NotSet makes the column follow the grid's AutoSizeColumnsMode. Fill spreads the leftover
        /// width using FillWeight.
        /// </summary>
        internal static void SetColumnAutoSizeMode(object target, System.Windows.Forms.DataGridViewAutoSizeColumnMode value)
        {
            ((System.Windows.Forms.DataGridViewColumn)target).AutoSizeMode = value;
        }

        /// <summary>
        /// Fill space is shared in proportion to the weights: two Fill columns weighted 100 and 300
        /// split 400 pixels into 100 and 300. Each weight must be positive, and the grid rejects a
        /// total above 65535.
        /// </summary>
        internal static void SetColumnFillWeight(object target, float value)
        {
            ((System.Windows.Forms.DataGridViewColumn)target).FillWeight = value;
        }

        internal static void SetUseVisualStyleBackColor(object target, bool value)
        {
            ((System.Windows.Forms.ButtonBase)target).UseVisualStyleBackColor = value;
        }

        /// <summary>
        /// Subscribing before SetRadioChecked means the handler runs during setup as well. Checking
        /// one auto-check button also unchecks its siblings in the same container, and each sibling
        /// raises CheckedChanged too.
        /// </summary>
        internal static void AddRadioCheckedChanged(object target, object handler)
        {
            ((System.Windows.Forms.RadioButton)target).CheckedChanged += (System.EventHandler)handler;
        }

        internal static void SetRadioChecked(object target, bool value)
        {
            ((System.Windows.Forms.RadioButton)target).Checked = value;
        }

        internal static void SetRadioTabStop(object target, bool value)
        {
            ((System.Windows.Forms.RadioButton)target).TabStop = value;
        }

        /// <summary>
        /// When false, the selected node stays highlighted after the tree loses focus.
        /// </summary>
        internal static void SetTreeHideSelection(object target, bool value)
        {
            ((System.Windows.Forms.TreeView)target).HideSelection = value;
        }

        internal static void SetTreeItemHeight(object target, int value)
        {
            ((System.Windows.Forms.TreeView)target).ItemHeight = value;
        }

        internal static void AddTreeAfterSelect(object target, object handler)
        {
            ((System.Windows.Forms.TreeView)target).AfterSelect += (System.Windows.Forms.TreeViewEventHandler)handler;
        }

        internal static void SetColumnHeadersHeight(object target, int value)
        {
            ((System.Windows.Forms.DataGridView)target).ColumnHeadersHeight = value;
        }

        /// <summary>
        /// Returns the band's live style object rather than a copy, so setting Alignment, Format or
        /// colours on the result changes the band directly.
        /// </summary>
        internal static object GetBandDefaultCellStyle(object target)
        {
            return ((System.Windows.Forms.DataGridViewBand)target).DefaultCellStyle;
        }

        internal static void SetBandDefaultCellStyle(object target, object value)
        {
            ((System.Windows.Forms.DataGridViewBand)target).DefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)value;
        }

        /// <summary>
        /// DataGridView rejects a width below the column's MinimumWidth or above 65536. For Fill
        /// columns, the width is worked out again from FillWeight.
        /// </summary>
        internal static void SetColumnWidth(object target, int value)
        {
            ((System.Windows.Forms.DataGridViewColumn)target).Width = value;
        }

        /// <summary>
        /// Only text box columns are accepted; other column types throw InvalidCastException.
        /// </summary>
        internal static void SetTextColumnSortMode(object target, System.Windows.Forms.DataGridViewColumnSortMode value)
        {
            ((System.Windows.Forms.DataGridViewTextBoxColumn)target).SortMode = value;
        }

        /// <summary>
        /// The format string is applied when values are displayed. For example, "N2" shows 1234.5
        /// as 1,234.50 under an English culture, and the separators follow the current culture.
        /// </summary>
        internal static void SetCellStyleFormat(object target, object value)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)target).Format = (string)value;
        }

        internal static System.Drawing.Color GetGradientActiveCaptionColor()
        {
            return System.Drawing.SystemColors.GradientActiveCaption;
        }

        /// <summary>
        /// The three bottom-border setters are independent; the type, colour and width are each
        /// written as given.
        /// </summary>
        internal static void SetElementBorderBottom(object target, DevComponents.DotNetBar.eStyleBorderType value)
        {
            ((DevComponents.DotNetBar.ElementStyle)target).BorderBottom = value;
        }

        internal static void SetElementBorderBottomColor(object target, System.Drawing.Color value)
        {
            ((DevComponents.DotNetBar.ElementStyle)target).BorderBottomColor = value;
        }

        internal static void SetElementBorderBottomWidth(object target, int value)
        {
            ((DevComponents.DotNetBar.ElementStyle)target).BorderBottomWidth = value;
        }

        internal static void SetLineColor(object target, System.Drawing.Color value)
        {
            ((Frame.TextBoxLine)target).LineColor = value;
        }

        internal static void SetAccessibleRole(object target, System.Windows.Forms.AccessibleRole value)
        {
            ((System.Windows.Forms.Control)target).AccessibleRole = value;
        }

        internal static void SetButtonColorTable(object target, DevComponents.DotNetBar.eButtonColor value)
        {
            ((DevComponents.DotNetBar.ButtonX)target).ColorTable = value;
        }

        /// <summary>
        /// Stores the grid the tool button works with. The value must be a DataGridView, so a
        /// column or other control throws.
        /// </summary>
        internal static void SetToolButtonGrid(object target, object value)
        {
            ((Frame.MyControls.dgvToolButton)target).dgv_Using = (System.Windows.Forms.DataGridView)value;
        }

        /// <summary>
        /// ExcelCaption, isToExcelAndPrint, menuLocation, NoShowColumns, TheEndText and
        /// TheHeaderText are dgvToolButton members, written exactly as passed. The string-typed
        /// ones accept null or any string, and reject non-string objects at the cast.
        /// </summary>
        internal static void SetToolButtonExcelCaption(object target, object value)
        {
            ((Frame.MyControls.dgvToolButton)target).ExcelCaption = (string)value;
        }

        internal static void SetToolButtonToExcelAndPrint(object target, bool value)
        {
            ((Frame.MyControls.dgvToolButton)target).isToExcelAndPrint = value;
        }

        internal static void SetToolButtonMenuLocation(object target, System.Windows.Forms.ToolStripDropDownDirection value)
        {
            ((Frame.MyControls.dgvToolButton)target).menuLocation = value;
        }

        internal static void SetToolButtonNoShowColumns(object target, object value)
        {
            ((Frame.MyControls.dgvToolButton)target).NoShowColumns = (string)value;
        }

        internal static void SetPopupItemStyle(object target, DevComponents.DotNetBar.eDotNetBarStyle value)
        {
            ((DevComponents.DotNetBar.PopupItemControl)target).Style = value;
        }

        internal static void SetToolButtonEndText(object target, object value)
        {
            ((Frame.MyControls.dgvToolButton)target).TheEndText = (string)value;
        }

        internal static void SetToolButtonHeaderText(object target, object value)
        {
            ((Frame.MyControls.dgvToolButton)target).TheHeaderText = (string)value;
        }

        internal static void AddClick(object target, object handler)
        {
            ((System.Windows.Forms.Control)target).Click += (System.EventHandler)handler;
        }

        /// <summary>
        /// The begin, current and end setters each write one field with no comparison, so nothing
        /// here stops a begin date later than the end date.
        /// </summary>
        internal static void SetBeginDate(object target, System.DateTime value)
        {
            ((Common.DateInterval)target)._BeginDate = value;
        }

        internal static void SetCurrentDate(object target, System.DateTime value)
        {
            ((Common.DateInterval)target)._CurrentDate = value;
        }

        internal static void SetEndDate(object target, System.DateTime value)
        {
            ((Common.DateInterval)target)._EndDate = value;
        }
    }
}
