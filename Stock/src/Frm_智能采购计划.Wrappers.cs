/*
 * Static helpers take loosely typed arguments, cast the first one to a specific WinForms or
 * DotNetBar type, and then do one thing on it: set one property, add one event handler, or call
 * one layout or initialization method. The helpers keep no state and do not call each other, so
 * the caller alone decides the order of calls. The layout and initialization helpers pair with
 * SuspendLayout and BeginInit in the usual WinForms setup pattern. Each cast is a direct cast, so
 * a target of the wrong type throws InvalidCastException and a null target throws
 * NullReferenceException; neither is skipped.
 */
namespace Stock
{
    using DevComponents.DotNetBar;
    using Frame;
    using Frame.MyControls;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class Frm_智能采购计划 : FrmBaseFrame
    {
        /// <summary>
        /// NoInlining stops the JIT from folding any of these helpers into its caller, so each
        /// assignment stays a separate call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetEditMode(Object e, DataGridViewEditMode o) {
            ((DataGridView)e).EditMode = o;
        }

        /// <summary>
        /// The result is typed as object, so the caller has to cast it back to string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceString(Object e, Object o) {
            // ResourceManager.GetString returns null when the name is missing from the resources,
            // so a null return means an unknown key rather than an error.
            return ((ResourceManager)e).GetString((string)o);
        }

        /// <summary>
        /// A null second argument passes the string cast and is stored as null. A value of any
        /// other non-string type throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetExcelCaption(Object e, Object o) {
            ((dgvToolButton)e).ExcelCaption = (string)o;
        }

        /// <summary>
        /// The second argument is cast to DataGridView before the assignment, so the button can
        /// only be bound to a grid, or to null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonGrid(Object e, Object o) {
            ((dgvToolButton)e).dgv_Using = (DataGridView)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMenuLocation(Object e, ToolStripDropDownDirection o) {
            ((dgvToolButton)e).menuLocation = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToExcelAndPrint(Object e, bool o) {
            ((dgvToolButton)e).isToExcelAndPrint = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTheEndText(Object e, Object o) {
            ((dgvToolButton)e).TheEndText = (string)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNoShowColumns(Object e, Object o) {
            ((dgvToolButton)e).NoShowColumns = (string)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTheHeaderText(Object e, Object o) {
            ((dgvToolButton)e).TheHeaderText = (string)o;
        }

        /// <summary>
        /// The value is an eButtonColor enum, so it needs no cast and any defined or undefined enum
        /// value is stored as is.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonColorTable(Object e, eButtonColor o) {
            ((ButtonX)e).ColorTable = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonTooltip(Object e, Object o) {
            ((ButtonX)e).Tooltip = (string)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonColumnText(Object e, Object o) {
            ((DataGridViewButtonColumn)e).Text = (string)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetUseColumnTextForButtonValue(Object e, bool o) {
            ((DataGridViewButtonColumn)e).UseColumnTextForButtonValue = o;
        }

        /// <summary>
        /// The value is passed through without a cast, so any object, including null, becomes the
        /// checked value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTrueValue(Object e, Object o) {
            ((DataGridViewCheckBoxColumn)e).TrueValue = o;
        }

        /// <summary>
        /// As with the checked value, the object is stored untouched; the grid matches cell values
        /// against it to show an unchecked box.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFalseValue(Object e, Object o) {
            ((DataGridViewCheckBoxColumn)e).FalseValue = o;
        }

        /// <summary>
        /// DataGridViewColumn.Width throws ArgumentOutOfRangeException for values below the
        /// column's MinimumWidth or above 65536.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnWidth(Object e, int o) {
            ((DataGridViewColumn)e).Width = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoSizeMode(Object e, DataGridViewAutoSizeColumnMode o) {
            ((DataGridViewColumn)e).AutoSizeMode = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSortMode(Object e, DataGridViewColumnSortMode o) {
            ((DataGridViewColumn)e).SortMode = o;
        }

        /// <summary>
        /// Resizable is defined on DataGridViewBand, so this helper accepts both rows and columns.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetResizable(Object e, DataGridViewTriState o) {
            ((DataGridViewBand)e).Resizable = o;
        }

        /// <summary>
        /// DataGridView rejects header heights outside 4 to 32768 with ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersHeight(Object e, int o) {
            ((DataGridView)e).ColumnHeadersHeight = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToDeleteRows(Object e, bool o) {
            ((DataGridView)e).AllowUserToDeleteRows = o;
        }

        /// <summary>
        /// This adds a handler and never replaces one. Passing the same delegate twice subscribes
        /// it twice, so it then runs twice per event.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCellValidated(Object e, Object o) {
            ((DataGridView)e).CellValidated += (DataGridViewCellEventHandler)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCellMouseUp(Object e, Object o) {
            ((DataGridView)e).CellMouseUp += (DataGridViewCellMouseEventHandler)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddSelectionChanged(Object e, Object o) {
            ((DataGridView)e).SelectionChanged += (EventHandler)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCheckAllGrid(Object e, Object o) {
            ((Check_All)e).dgv_Using = (DataGridView)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCheckAllColumnName(Object e, Object o) {
            ((Check_All)e).dgv_ColumnName = (string)o;
        }

        /// <summary>
        /// The cast is to Control, so any control can be passed, not only text boxes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddTextChanged(Object e, Object o) {
            ((Control)e).TextChanged += (EventHandler)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetShowFocusRectangle(Object e, bool o) {
            ((PanelEx)e).ShowFocusRectangle = o;
        }

        /// <summary>
        /// This is the only helper with no target object; it returns the system transparent color
        /// for the caller to assign.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetTransparent() {
            return Color.Transparent;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextAlign(Object e, ContentAlignment o) {
            ((Label)e).TextAlign = o;
        }

        /// <summary>
        /// TextBoxBase covers both TextBox and RichTextBox, so either kind of box can be made
        /// read-only here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetReadOnly(Object e, bool o) {
            ((TextBoxBase)e).ReadOnly = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLineColor(Object e, Color o) {
            ((TextBoxLine)e).LineColor = o;
        }

        /// <summary>
        /// This sets the style object itself, not a control. The int is a margin in pixels, and
        /// negative values are passed through unchecked.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMarginLeft(Object e, int o) {
            ((ItemStyle)e).MarginLeft = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetWordWrap(Object e, bool o) {
            ((ItemStyle)e).WordWrap = o;
        }

        /// <summary>
        /// ClientSize excludes the border and title bar, so the whole window ends up larger than
        /// the given Size.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetClientSize(Object e, Size o) {
            ((Form)e).ClientSize = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetName(Object e, Object o) {
            ((Control)e).Name = (string)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddLoad(Object e, Object o) {
            ((Form)e).Load += (EventHandler)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddShown(Object e, Object o) {
            ((Form)e).Shown += (EventHandler)o;
        }

        /// <summary>
        /// With true, any pending layout runs at once. With false, only the suspend count drops and
        /// layout waits for the next trigger.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(Object e, bool o) {
            ((Control)e).ResumeLayout(o);
        }

        /// <summary>
        /// This forces layout now, whatever layout was suspended and resumed before.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(Object e) {
            ((Control)e).PerformLayout();
        }

        /// <summary>
        /// This ends a BeginInit batch on a component that supports ISupportInitialize, such as a
        /// grid or DotNetBar control.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EndInit(Object e) {
            ((ISupportInitialize)e).EndInit();
        }

        /// <summary>
        /// The body is the same as ResumeControlLayout. Only the name tells form calls apart from
        /// control calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeFormLayout(Object e, bool o) {
            ((Control)e).ResumeLayout(o);
        }
    }
}
