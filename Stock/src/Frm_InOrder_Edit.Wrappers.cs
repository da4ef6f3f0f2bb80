/*
 * Supplies the form's setup code with small static accessors that cast an object argument to one
 * Windows Forms, DevComponents DotNetBar or project control type and then set one property, read
 * one property, or attach one event handler. Getters return inner objects typed as object: a
 * control's Controls, a grid's Columns and RowTemplate, a tool strip's Items, a text box Border, a
 * BackgroundStyle or a resource. Matching setters and Add methods cast those objects back, so
 * calls come in pairs such as GetControls followed by AddControl, and the color getters feed the
 * color setters. No state is kept between calls. Each object argument goes through a direct cast,
 * so a wrong type throws InvalidCastException, and a null target throws NullReferenceException
 * once its member is touched.
 */
namespace Stock
{
   public partial class Frm_InOrder_Edit:Frame.FrmBaseSizeFrame 
   {
        /// <summary>
        /// The NoInlining attribute, here and on every method below, keeps the JIT from inlining
        /// the body, so each call stays a separate frame. This method accepts only an ItemStyle
        /// target; no getter in this class returns one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGradientAngle(object target, int value)
        {
            ((DevComponents.DotNetBar.ItemStyle)target).GradientAngle = value;
        }

        /// <summary>
        /// Setting Location moves the control inside its parent's client area, and the parent
        /// raises its layout logic as a result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetLocation(object target, System.Drawing.Point value)
        {
            ((System.Windows.Forms.Control)target).Location = value;
        }

        /// <summary>
        /// Control.TabIndex rejects a negative value with ArgumentOutOfRangeException. Equal
        /// indexes among siblings are allowed, and tab order then follows the order of the Controls
        /// collection.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabIndex(object target, int value)
        {
            ((System.Windows.Forms.Control)target).TabIndex = value;
        }

        /// <summary>
        /// A null value passes the string cast and is assigned as is. Any TextChanged handler
        /// already attached through AddTextChangedHandler runs on this programmatic change, so the
        /// order of these calls decides whether the handlers see the first text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlText(object target, object value)
        {
            ((System.Windows.Forms.Control)target).Text = (string)value;
        }

        /// <summary>
        /// Returns the live ControlCollection of the target as object, for use as the first
        /// argument of AddControl.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetControls(object target)
        {
            return ((System.Windows.Forms.Control)target).Controls;
        }

        /// <summary>
        /// The target must be the collection returned by GetControls, not the control itself. A
        /// child that already has a parent is moved out of that parent's collection, and adding a
        /// control to itself throws ArgumentException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddControl(object target, object value)
        {
            ((System.Windows.Forms.Control.ControlCollection)target).Add((System.Windows.Forms.Control)value);
        }

        /// <summary>
        /// Dock and Anchor exclude each other in Windows Forms: a Dock other than None resets
        /// Anchor to Top and Left, and setting Anchor afterwards puts Dock back to None, so the
        /// last of SetDock and SetAnchor wins.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDock(object target, System.Windows.Forms.DockStyle value)
        {
            ((System.Windows.Forms.Control)target).Dock = value;
        }

        /// <summary>
        /// The Name becomes the key for lookups such as Controls["name"] and Controls.Find on the
        /// parent collection, so duplicate names make keyed lookups return only the first match.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlName(object target, object value)
        {
            ((System.Windows.Forms.Control)target).Name = (string)value;
        }

        /// <summary>
        /// Sets only the role that accessibility clients report; the control's behavior does not
        /// change.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAccessibleRole(object target, System.Windows.Forms.AccessibleRole value)
        {
            ((System.Windows.Forms.Control)target).AccessibleRole = value;
        }

        /// <summary>
        /// Anchor offsets are taken from the control's current position within its parent, so
        /// setting Location and size before Anchor decides which distances stay fixed on resize.
        /// See SetDock for how the two interact.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAnchor(object target, System.Windows.Forms.AnchorStyles value)
        {
            ((System.Windows.Forms.Control)target).Anchor = value;
        }

        /// <summary>
        /// The cast accepts only a ButtonX, so a plain Windows Forms button throws
        /// InvalidCastException here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetButtonColorTable(object target, DevComponents.DotNetBar.eButtonColor value)
        {
            ((DevComponents.DotNetBar.ButtonX)target).ColorTable = value;
        }

        /// <summary>
        /// The value has to be a DataGridView or null; null passes the cast and is stored as is.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDgvUsing(object target, object value)
        {
            ((Frame.MyControls.dgvToolButton)target).dgv_Using = (System.Windows.Forms.DataGridView)value;
        }

        /// <summary>
        /// Assigns the string to the ExcelCaption member of a dgvToolButton; a non-string value
        /// throws InvalidCastException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetExcelCaption(object target, object value)
        {
            ((Frame.MyControls.dgvToolButton)target).ExcelCaption = (string)value;
        }

        /// <summary>
        /// A plain bool assignment to a dgvToolButton member; no cast of the value is needed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetIsToExcelAndPrint(object target, bool value)
        {
            ((Frame.MyControls.dgvToolButton)target).isToExcelAndPrint = value;
        }

        /// <summary>
        /// Takes a Windows Forms ToolStripDropDownDirection value and stores it on the
        /// dgvToolButton.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMenuLocation(object target, System.Windows.Forms.ToolStripDropDownDirection value)
        {
            ((Frame.MyControls.dgvToolButton)target).menuLocation = value;
        }

        /// <summary>
        /// Like the other dgvToolButton string setters, null passes the cast and is stored
        /// unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetNoShowColumns(object target, object value)
        {
            ((Frame.MyControls.dgvToolButton)target).NoShowColumns = (string)value;
        }

        /// <summary>
        /// Only a string or null is accepted as value; any other object throws
        /// InvalidCastException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTheEndText(object target, object value)
        {
            ((Frame.MyControls.dgvToolButton)target).TheEndText = (string)value;
        }

        /// <summary>
        /// Same pattern as SetTheEndText, writing TheHeaderText.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTheHeaderText(object target, object value)
        {
            ((Frame.MyControls.dgvToolButton)target).TheHeaderText = (string)value;
        }

        /// <summary>
        /// Enabling drops makes Windows Forms register the control as a drop target, which needs
        /// the thread to be a single-threaded apartment.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAllowDrop(object target, bool value)
        {
            ((System.Windows.Forms.Control)target).AllowDrop = value;
        }

        /// <summary>
        /// Targets a DataGridView only and colors the area outside the cells, not the cells
        /// themselves; cell colors go through the cell style setters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBackgroundColor(object target, System.Drawing.Color value)
        {
            ((System.Windows.Forms.DataGridView)target).BackgroundColor = value;
        }

        /// <summary>
        /// DataGridViewContentAlignment.NotSet leaves the alignment to be inherited from the style
        /// above this one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellStyleAlignment(object target, System.Windows.Forms.DataGridViewContentAlignment value)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)target).Alignment = value;
        }

        /// <summary>
        /// Returns the fixed WhiteSmoke named color, for use with the color setters such as
        /// SetCellStyleBackColor.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetWhiteSmokeColor()
        {
            return System.Drawing.Color.WhiteSmoke;
        }

        /// <summary>
        /// Color.Empty as value leaves the back color to be inherited; the getters in this class
        /// never return Empty.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellStyleBackColor(object target, System.Drawing.Color value)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)target).BackColor = value;
        }

        /// <summary>
        /// The value must be a Font or null; a null font leaves the font unset on this style.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellStyleFont(object target, object value)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)target).Font = (System.Drawing.Font)value;
        }

        /// <summary>
        /// Reads the system WindowText color at call time, so the result follows the Windows color
        /// scheme in force when the form is built.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetWindowTextColor()
        {
            return System.Drawing.SystemColors.WindowText;
        }

        /// <summary>
        /// Sets the normal text color of the cell style; the selected-state color is a separate
        /// property set by SetCellStyleSelectionForeColor.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellStyleForeColor(object target, System.Drawing.Color value)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)target).ForeColor = value;
        }

        /// <summary>
        /// Like GetWindowTextColor, this reads the current system Highlight color at call time.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetHighlightColor()
        {
            return System.Drawing.SystemColors.Highlight;
        }

        /// <summary>
        /// Colors cells while they are selected; a typical pairing is GetHighlightColor as value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellStyleSelectionBackColor(object target, System.Drawing.Color value)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)target).SelectionBackColor = value;
        }

        /// <summary>
        /// Paired in practice with SetCellStyleSelectionForeColor so selected text contrasts with
        /// the Highlight back color.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetHighlightTextColor()
        {
            return System.Drawing.SystemColors.HighlightText;
        }

        /// <summary>
        /// Sets the text color of selected cells, used together with SelectionBackColor.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellStyleSelectionForeColor(object target, System.Drawing.Color value)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)target).SelectionForeColor = value;
        }

        /// <summary>
        /// DataGridViewTriState.NotSet means the wrap setting is inherited; True wraps cell text
        /// onto further lines.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellStyleWrapMode(object target, System.Windows.Forms.DataGridViewTriState value)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)target).WrapMode = value;
        }

        /// <summary>
        /// The value must be a DataGridViewCellStyle, usually one built with the cell style setters
        /// above.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersDefaultCellStyle(object target, object value)
        {
            ((System.Windows.Forms.DataGridView)target).ColumnHeadersDefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)value;
        }

        /// <summary>
        /// The grid accepts heights from 4 to 32768 and throws ArgumentOutOfRangeException
        /// otherwise. When the size mode set by SetColumnHeadersHeightSizeMode is AutoSize, the
        /// grid computes the height itself and this value does not hold.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersHeight(object target, int value)
        {
            ((System.Windows.Forms.DataGridView)target).ColumnHeadersHeight = value;
        }

        /// <summary>
        /// With AutoSize the header height follows the header content; with the other modes the
        /// height from SetColumnHeadersHeight is kept.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersHeightSizeMode(object target, System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode value)
        {
            ((System.Windows.Forms.DataGridView)target).ColumnHeadersHeightSizeMode = value;
        }

        /// <summary>
        /// Returns the grid's live DataGridViewColumnCollection as object, for use as the target of
        /// AddColumnRange.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetGridColumns(object target)
        {
            return ((System.Windows.Forms.DataGridView)target).Columns;
        }

        /// <summary>
        /// The value must be an array whose element type is DataGridViewColumn or a subclass; array
        /// covariance lets a DataGridViewTextBoxColumn[] pass, an object[] does not. A column that
        /// already belongs to a grid makes the add throw InvalidOperationException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddColumnRange(object target, object value)
        {
            ((System.Windows.Forms.DataGridViewColumnCollection)target).AddRange((System.Windows.Forms.DataGridViewColumn[])value);
        }

        /// <summary>
        /// Reads the system ControlText color at call time.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetControlTextColor()
        {
            return System.Drawing.SystemColors.ControlText;
        }

        /// <summary>
        /// Reads the system GrayText color at call time, commonly used for read-only or disabled
        /// cells.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetGrayTextColor()
        {
            return System.Drawing.SystemColors.GrayText;
        }

        /// <summary>
        /// Sets the style cells fall back to when neither their column, row nor the cell itself
        /// sets a value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDefaultCellStyle(object target, object value)
        {
            ((System.Windows.Forms.DataGridView)target).DefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)value;
        }

        /// <summary>
        /// Decides what starts cell editing, for example a keystroke, F2 or entering the cell.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetEditMode(object target, System.Windows.Forms.DataGridViewEditMode value)
        {
            ((System.Windows.Forms.DataGridView)target).EditMode = value;
        }

        /// <summary>
        /// Sets the color of the lines between cells on a DataGridView target.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridColor(object target, System.Drawing.Color value)
        {
            ((System.Windows.Forms.DataGridView)target).GridColor = value;
        }

        /// <summary>
        /// Accepts any Control; sets how the input method editor behaves when the control has
        /// focus.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetImeMode(object target, System.Windows.Forms.ImeMode value)
        {
            ((System.Windows.Forms.Control)target).ImeMode = value;
        }

        /// <summary>
        /// With false, only one cell, row or column can be selected at a time, depending on the
        /// selection mode.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMultiSelect(object target, bool value)
        {
            ((System.Windows.Forms.DataGridView)target).MultiSelect = value;
        }

        /// <summary>
        /// The value must be a DataGridViewCellStyle; it styles the row header cells only.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetRowHeadersDefaultCellStyle(object target, object value)
        {
            ((System.Windows.Forms.DataGridView)target).RowHeadersDefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)value;
        }

        /// <summary>
        /// Sets the width of the grid's row header column in pixels.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetRowHeadersWidth(object target, int value)
        {
            ((System.Windows.Forms.DataGridView)target).RowHeadersWidth = value;
        }

        /// <summary>
        /// Returns the grid's RowTemplate as object, for use as the target of SetRowHeight. Rows
        /// the grid adds later are built from this template, while rows already present keep their
        /// height.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetRowTemplate(object target)
        {
            return ((System.Windows.Forms.DataGridView)target).RowTemplate;
        }

        /// <summary>
        /// Casts to DataGridViewRow, so it works on the template from GetRowTemplate as well as on
        /// a real row.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetRowHeight(object target, int value)
        {
            ((System.Windows.Forms.DataGridViewRow)target).Height = value;
        }

        /// <summary>
        /// ColumnHeaderSelect and FullColumnSelect throw InvalidOperationException while any column
        /// has SortMode Automatic, so the order of this call and AddColumnRange matters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSelectionMode(object target, System.Windows.Forms.DataGridViewSelectionMode value)
        {
            ((System.Windows.Forms.DataGridView)target).SelectionMode = value;
        }

        /// <summary>
        /// Every handler method here uses +=, so attaching the same delegate twice makes it run
        /// twice per event. The handler must be a DataGridViewCellEventHandler, or the cast throws.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddCellEndEditHandler(object target, object handler)
        {
            ((System.Windows.Forms.DataGridView)target).CellEndEdit += (System.Windows.Forms.DataGridViewCellEventHandler)handler;
        }

        /// <summary>
        /// CellEnter is raised when a cell becomes current, including when the grid first sets a
        /// current cell.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddCellEnterHandler(object target, object handler)
        {
            ((System.Windows.Forms.DataGridView)target).CellEnter += (System.Windows.Forms.DataGridViewCellEventHandler)handler;
        }

        /// <summary>
        /// CellLeave is raised before the current cell changes, ahead of that cell's validation
        /// events.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddCellLeaveHandler(object target, object handler)
        {
            ((System.Windows.Forms.DataGridView)target).CellLeave += (System.Windows.Forms.DataGridViewCellEventHandler)handler;
        }

        /// <summary>
        /// Needs a DataGridViewCellMouseEventHandler; a plain MouseEventHandler fails the cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddCellMouseUpHandler(object target, object handler)
        {
            ((System.Windows.Forms.DataGridView)target).CellMouseUp += (System.Windows.Forms.DataGridViewCellMouseEventHandler)handler;
        }

        /// <summary>
        /// CellValidated follows a CellValidating whose Cancel flag stayed false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddCellValidatedHandler(object target, object handler)
        {
            ((System.Windows.Forms.DataGridView)target).CellValidated += (System.Windows.Forms.DataGridViewCellEventHandler)handler;
        }

        /// <summary>
        /// A handler set here can set e.Cancel to keep focus on the cell and block the move until
        /// the value passes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddCellValidatingHandler(object target, object handler)
        {
            ((System.Windows.Forms.DataGridView)target).CellValidating += (System.Windows.Forms.DataGridViewCellValidatingEventHandler)handler;
        }

        /// <summary>
        /// CellValueChanged is raised for committed changes, including ones made in code, so
        /// handlers can also run during loading.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddCellValueChangedHandler(object target, object handler)
        {
            ((System.Windows.Forms.DataGridView)target).CellValueChanged += (System.Windows.Forms.DataGridViewCellEventHandler)handler;
        }

        /// <summary>
        /// Takes a DataGridViewColumnEventHandler, raised after a column's width changes by user
        /// drag or in code.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddColumnWidthChangedHandler(object target, object handler)
        {
            ((System.Windows.Forms.DataGridView)target).ColumnWidthChanged += (System.Windows.Forms.DataGridViewColumnEventHandler)handler;
        }

        /// <summary>
        /// Without any DataError handler the grid shows its own error dialog when a cell value
        /// fails to format, parse or commit.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddDataErrorHandler(object target, object handler)
        {
            ((System.Windows.Forms.DataGridView)target).DataError += (System.Windows.Forms.DataGridViewDataErrorEventHandler)handler;
        }

        /// <summary>
        /// The grid reuses editing controls between cells, so handlers that attach to e.Control in
        /// this event are attached again each time unless removed first.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddEditingControlShowingHandler(object target, object handler)
        {
            ((System.Windows.Forms.DataGridView)target).EditingControlShowing += (System.Windows.Forms.DataGridViewEditingControlShowingEventHandler)handler;
        }

        /// <summary>
        /// Takes a ScrollEventHandler, raised when the grid scrolls horizontally or vertically.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddScrollHandler(object target, object handler)
        {
            ((System.Windows.Forms.DataGridView)target).Scroll += (System.Windows.Forms.ScrollEventHandler)handler;
        }

        /// <summary>
        /// The cast requires a DotNetBar PopupItemControl; the value picks the drawing style.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetPopupStyle(object target, DevComponents.DotNetBar.eDotNetBarStyle value)
        {
            ((DevComponents.DotNetBar.PopupItemControl)target).Style = value;
        }

        /// <summary>
        /// Only a ButtonX target is accepted; null as value passes the cast and is assigned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetButtonTooltip(object target, object value)
        {
            ((DevComponents.DotNetBar.ButtonX)target).Tooltip = (string)value;
        }

        /// <summary>
        /// Works on any Control; the handler must be a plain System.EventHandler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddClickHandler(object target, object handler)
        {
            ((System.Windows.Forms.Control)target).Click += (System.EventHandler)handler;
        }

        /// <summary>
        /// Returns the tool strip's live ToolStripItemCollection as object, for use as the target
        /// of AddToolStripItemRange.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetToolStripItems(object target)
        {
            return ((System.Windows.Forms.ToolStrip)target).Items;
        }

        /// <summary>
        /// The value must be a ToolStripItem array or an array of a subclass; items are appended in
        /// array order, which is also their display order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddToolStripItemRange(object target, object value)
        {
            ((System.Windows.Forms.ToolStripItemCollection)target).AddRange((System.Windows.Forms.ToolStripItem[])value);
        }

        /// <summary>
        /// The Name is the key used for keyed lookups in the owning ToolStripItemCollection.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetItemName(object target, object value)
        {
            ((System.Windows.Forms.ToolStripItem)target).Name = (string)value;
        }

        /// <summary>
        /// While the item's AutoSize is on, layout can replace this size with the size it computes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetItemSize(object target, System.Drawing.Size value)
        {
            ((System.Windows.Forms.ToolStripItem)target).Size = value;
        }

        /// <summary>
        /// Sets the text shown on a ToolStripItem; this is a different member from Control.Text set
        /// by SetControlText.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetItemText(object target, object value)
        {
            ((System.Windows.Forms.ToolStripItem)target).Text = (string)value;
        }

        /// <summary>
        /// Returns the fixed Transparent color. Passed to SetBackColor, it throws ArgumentException
        /// on a control that does not support a transparent back color.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetTransparentColor()
        {
            return System.Drawing.Color.Transparent;
        }

        /// <summary>
        /// Assigning Color.Transparent works only on controls that allow a transparent back color;
        /// see GetTransparentColor.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBackColor(object target, System.Drawing.Color value)
        {
            ((System.Windows.Forms.Control)target).BackColor = value;
        }

        /// <summary>
        /// Looks up a resource by name through a ResourceManager. When no resource has that name
        /// the result is null, which SetBackgroundImage then accepts and uses to clear the image.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetResourceObject(object resources, object name)
        {
            return ((System.Resources.ResourceManager)resources).GetObject((string)name);
        }

        /// <summary>
        /// The value must be an Image or null; any other resource object throws
        /// InvalidCastException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBackgroundImage(object target, object value)
        {
            ((System.Windows.Forms.Control)target).BackgroundImage = (System.Drawing.Image)value;
        }

        /// <summary>
        /// Chooses how the image from SetBackgroundImage is placed: tiled, centered, stretched or
        /// zoomed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBackgroundImageLayout(object target, System.Windows.Forms.ImageLayout value)
        {
            ((System.Windows.Forms.Control)target).BackgroundImageLayout = value;
        }

        /// <summary>
        /// Enter is raised when the control or one of its children gets focus; AddLeaveHandler
        /// covers the matching loss of focus.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddEnterHandler(object target, object handler)
        {
            ((System.Windows.Forms.Control)target).Enter += (System.EventHandler)handler;
        }

        /// <summary>
        /// MouseLeave is raised when the pointer leaves the control's client area.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddMouseLeaveHandler(object target, object handler)
        {
            ((System.Windows.Forms.Control)target).MouseLeave += (System.EventHandler)handler;
        }

        /// <summary>
        /// This and the next Combo setters cast to Common.MyComboBox, so a plain ComboBox throws
        /// InvalidCastException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetComboAddSpace(object target, bool value)
        {
            ((Common.MyComboBox)target).Add_Space = value;
        }

        /// <summary>
        /// Plain bool assignment to the allowDown member of a MyComboBox.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetComboAllowDown(object target, bool value)
        {
            ((Common.MyComboBox)target).allowDown = value;
        }

        /// <summary>
        /// Plain bool assignment to the allowEnter member of a MyComboBox.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetComboAllowEnter(object target, bool value)
        {
            ((Common.MyComboBox)target).allowEnter = value;
        }

        /// <summary>
        /// Plain bool assignment to the allowUp member of a MyComboBox.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetComboAllowUp(object target, bool value)
        {
            ((Common.MyComboBox)target).allowUp = value;
        }

        /// <summary>
        /// Takes a Common.EnumContentType value and stores it on the MyComboBox.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetComboContentType(object target, Common.EnumContentType value)
        {
            ((Common.MyComboBox)target).ContentType = value;
        }

        /// <summary>
        /// Casts to the Windows Forms ComboBox, so it accepts any combo box subclass, not only
        /// MyComboBox.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDrawMode(object target, System.Windows.Forms.DrawMode value)
        {
            ((System.Windows.Forms.ComboBox)target).DrawMode = value;
        }

        /// <summary>
        /// Casts to ListControl, the shared base of ComboBox and ListBox, so either kind of list
        /// works as target.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFormattingEnabled(object target, bool value)
        {
            ((System.Windows.Forms.ListControl)target).FormattingEnabled = value;
        }

        /// <summary>
        /// ComboBox.ItemHeight rejects values below 1 with ArgumentOutOfRangeException; the value
        /// matters most when the draw mode set by SetDrawMode is owner-drawn.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetItemHeight(object target, int value)
        {
            ((System.Windows.Forms.ComboBox)target).ItemHeight = value;
        }

        /// <summary>
        /// Stores the string on the option member of a MyComboBox; null passes the cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetComboOption(object target, object value)
        {
            ((Common.MyComboBox)target).option = (string)value;
        }

        /// <summary>
        /// Works on any Control; hiding a parent hides its children too, whatever their own value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetVisible(object target, bool value)
        {
            ((System.Windows.Forms.Control)target).Visible = value;
        }

        /// <summary>
        /// SelectedIndexChanged is also raised when the index changes in code, so handlers attached
        /// before items are filled can run during setup.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddSelectedIndexChangedHandler(object target, object handler)
        {
            ((System.Windows.Forms.ComboBox)target).SelectedIndexChanged += (System.EventHandler)handler;
        }

        /// <summary>
        /// The handler must be a KeyEventHandler; it receives key presses while the control has
        /// focus.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddKeyDownHandler(object target, object handler)
        {
            ((System.Windows.Forms.Control)target).KeyDown += (System.Windows.Forms.KeyEventHandler)handler;
        }

        /// <summary>
        /// Leave is raised when focus moves out of the control and its children.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddLeaveHandler(object target, object handler)
        {
            ((System.Windows.Forms.Control)target).Leave += (System.EventHandler)handler;
        }

        /// <summary>
        /// This and the following NumBox setters cast to Frame.TextNumBox and assign one member
        /// each.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetNumBoxAllowDown(object target, bool value)
        {
            ((Frame.TextNumBox)target).allowDown = value;
        }

        /// <summary>
        /// Plain bool assignment to the allowEnter member of a TextNumBox.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetNumBoxAllowEnter(object target, bool value)
        {
            ((Frame.TextNumBox)target).allowEnter = value;
        }

        /// <summary>
        /// Plain bool assignment to AllowNegative on a TextNumBox.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetNumBoxAllowNegative(object target, bool value)
        {
            ((Frame.TextNumBox)target).AllowNegative = value;
        }

        /// <summary>
        /// Plain bool assignment to the allowUp member of a TextNumBox.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetNumBoxAllowUp(object target, bool value)
        {
            ((Frame.TextNumBox)target).allowUp = value;
        }

        /// <summary>
        /// Returns the Border of a DotNetBar TextBoxX as object; SetStyleClass can take it only if
        /// it is an ElementStyle, since that method casts to ElementStyle.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTextBoxBorder(object target)
        {
            return ((DevComponents.DotNetBar.Controls.TextBoxX)target).Border;
        }

        /// <summary>
        /// Takes an ElementStyle target, such as the result of GetTextBoxBorder or
        /// GetBackgroundStyle, and sets its Class string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetStyleClass(object target, object value)
        {
            ((DevComponents.DotNetBar.ElementStyle)target).Class = (string)value;
        }

        /// <summary>
        /// Stores the integer on DecimalPlaces of a TextNumBox without any range check here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDecimalPlaces(object target, int value)
        {
            ((Frame.TextNumBox)target).DecimalPlaces = value;
        }

        /// <summary>
        /// Casts to TextBoxX, so a TextNumBox target works only if it derives from that class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFocusHighlightEnabled(object target, bool value)
        {
            ((DevComponents.DotNetBar.Controls.TextBoxX)target).FocusHighlightEnabled = value;
        }

        /// <summary>
        /// The value type is the enum_字符输入控制 enum nested in TextNumBox, and it is written to
        /// Input_字符输入控制.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCharInputControl(object target, Frame.TextNumBox.enum_字符输入控制 value)
        {
            ((Frame.TextNumBox)target).Input_字符输入控制 = value;
        }

        /// <summary>
        /// Takes the enumInputType enum nested in TextNumBox and writes it to InputType.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetInputType(object target, Frame.TextNumBox.enumInputType value)
        {
            ((Frame.TextNumBox)target).InputType = value;
        }

        /// <summary>
        /// Casts to TextBoxBase, so any Windows Forms text box qualifies; a negative length throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMaxLength(object target, int value)
        {
            ((System.Windows.Forms.TextBoxBase)target).MaxLength = value;
        }

        /// <summary>
        /// TextChanged is also raised by changes made in code, such as SetControlText.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddTextChangedHandler(object target, object handler)
        {
            ((System.Windows.Forms.Control)target).TextChanged += (System.EventHandler)handler;
        }

        /// <summary>
        /// With AutoSize on, the control sizes itself to its content, which can override a size set
        /// earlier.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAutoSize(object target, bool value)
        {
            ((System.Windows.Forms.Control)target).AutoSize = value;
        }

        /// <summary>
        /// Returns the BackgroundStyle of a DotNetBar BaseItemControl as object, for use with
        /// SetStyleClass.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetBackgroundStyle(object target)
        {
            return ((DevComponents.DotNetBar.BaseItemControl)target).BackgroundStyle;
        }
    }
}
