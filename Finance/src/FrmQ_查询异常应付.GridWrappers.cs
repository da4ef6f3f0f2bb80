/*
 * Static one-line helpers that each take a grid, column, cell style, tab item, form or control and
 * either set one property on it, add one event handler, or return one value. Nothing is checked or
 * stored, so a null argument fails with a NullReferenceException on the first member access. Some
 * setters depend on the order in which they are called, because the grid checks selection mode
 * against each column's sort mode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using Parameters;
using RightManage;

namespace Finance
{
    public partial class FrmQ_查询异常应付 : FrmBaseFrame
    {
        internal static void SetSelectionForeColor(DataGridViewCellStyle style, Color color)
        {
            style.SelectionForeColor = color;
        }

        internal static void SetWrapMode(DataGridViewCellStyle style, DataGridViewTriState wrapMode)
        {
            style.WrapMode = wrapMode;
        }

        internal static void SetColumnHeadersDefaultCellStyle(DataGridView grid, DataGridViewCellStyle style)
        {
            grid.ColumnHeadersDefaultCellStyle = style;
        }

        internal static void SetColumnHeadersHeightSizeMode(DataGridView grid, DataGridViewColumnHeadersHeightSizeMode mode)
        {
            grid.ColumnHeadersHeightSizeMode = mode;
        }

        /// <summary>
        /// Returns the grid's own live column collection, so adding to the result changes the grid
        /// directly.
        /// </summary>
        internal static DataGridViewColumnCollection GetColumns(DataGridView grid)
        {
            return grid.Columns;
        }

        /// <summary>
        /// The columns appear in array order after any existing ones, and the grid rejects a column
        /// that already belongs to another grid.
        /// </summary>
        internal static void AddColumnRange(DataGridViewColumnCollection columns, DataGridViewColumn[] range)
        {
            columns.AddRange(range);
        }

        /// <summary>
        /// SystemColors follow the current Windows colour scheme, so the result can differ between
        /// machines.
        /// </summary>
        internal static Color GetWindowColor()
        {
            return SystemColors.Window;
        }

        internal static Color GetControlTextColor()
        {
            return SystemColors.ControlText;
        }

        internal static void SetGridDefaultCellStyle(DataGridView grid, DataGridViewCellStyle style)
        {
            grid.DefaultCellStyle = style;
        }

        internal static void SetGridColor(DataGridView grid, Color color)
        {
            grid.GridColor = color;
        }

        internal static void SetMultiSelect(DataGridView grid, bool multiSelect)
        {
            grid.MultiSelect = multiSelect;
        }

        internal static void SetGridReadOnly(DataGridView grid, bool readOnly)
        {
            grid.ReadOnly = readOnly;
        }

        /// <summary>
        /// WinForms accepts only 4 to 32768 here and throws ArgumentOutOfRangeException outside
        /// that range.
        /// </summary>
        internal static void SetRowHeadersWidth(DataGridView grid, int width)
        {
            grid.RowHeadersWidth = width;
        }

        /// <summary>
        /// The template row is used for rows created later, so a height set on it does not resize
        /// rows that already exist.
        /// </summary>
        internal static DataGridViewRow GetRowTemplate(DataGridView grid)
        {
            return grid.RowTemplate;
        }

        internal static void SetRowHeight(DataGridViewRow row, int height)
        {
            row.Height = height;
        }

        /// <summary>
        /// FullColumnSelect or ColumnHeaderSelect throws InvalidOperationException while any column
        /// still uses Automatic sort mode, so set those columns' sort modes before calling this.
        /// </summary>
        internal static void SetSelectionMode(DataGridView grid, DataGridViewSelectionMode mode)
        {
            grid.SelectionMode = mode;
        }

        /// <summary>
        /// Each call adds another subscription, so calling it twice with the same handler runs that
        /// handler twice per selection change.
        /// </summary>
        internal static void AddSelectionChanged(DataGridView grid, EventHandler handler)
        {
            grid.SelectionChanged += handler;
        }

        /// <summary>
        /// Binds the column to the data-source member with this name when the grid has a data
        /// source.
        /// </summary>
        internal static void SetDataPropertyName(DataGridViewColumn column, string name)
        {
            column.DataPropertyName = name;
        }

        internal static void SetHeaderText(DataGridViewColumn column, string text)
        {
            column.HeaderText = text;
        }

        internal static void SetColumnName(DataGridViewColumn column, string name)
        {
            column.Name = name;
        }

        internal static void SetBandReadOnly(DataGridViewBand band, bool readOnly)
        {
            band.ReadOnly = readOnly;
        }

        /// <summary>
        /// Throws if the width is below the column's MinimumWidth.
        /// </summary>
        internal static void SetColumnWidth(DataGridViewColumn column, int width)
        {
            column.Width = width;
        }

        /// <summary>
        /// Standard .NET format string used to display cell values, for example "N2" shows 1234.5
        /// as 1,234.50 under the current culture.
        /// </summary>
        internal static void SetFormat(DataGridViewCellStyle style, string format)
        {
            style.Format = format;
        }

        internal static void SetBandDefaultCellStyle(DataGridViewBand band, DataGridViewCellStyle style)
        {
            band.DefaultCellStyle = style;
        }

        internal static void SetAttachedControl(TabItem tabItem, Control control)
        {
            tabItem.AttachedControl = control;
        }

        internal static void SetTabItemName(TabItem tabItem, string name)
        {
            tabItem.Name = name;
        }

        internal static void SetTabItemText(TabItem tabItem, string text)
        {
            tabItem.Text = text;
        }

        /// <summary>
        /// Automatic sorting is refused while the owning grid uses a column-based selection mode,
        /// the reverse of the rule in SetSelectionMode.
        /// </summary>
        internal static void SetSortMode(DataGridViewTextBoxColumn column, DataGridViewColumnSortMode mode)
        {
            column.SortMode = mode;
        }

        internal static void SetBandVisible(DataGridViewBand band, bool visible)
        {
            band.Visible = visible;
        }

        internal static void SetClientSize(Form form, Size size)
        {
            form.ClientSize = size;
        }

        internal static void SetControlName(Control control, string name)
        {
            control.Name = name;
        }

        internal static void AddLoad(Form form, EventHandler handler)
        {
            form.Load += handler;
        }

        /// <summary>
        /// Passing true runs any layout that was held back since the matching SuspendLayout.
        /// </summary>
        internal static void ResumeControlLayout(Control control, bool performLayout)
        {
            control.ResumeLayout(performLayout);
        }

        internal static void PerformControlLayout(Control control)
        {
            control.PerformLayout();
        }

        /// <summary>
        /// Ends the batch started by a matching BeginInit on the same component.
        /// </summary>
        internal static void EndInit(ISupportInitialize component)
        {
            component.EndInit();
        }

        internal static void ResumeTabControlLayout(DevComponents.DotNetBar.TabControl tabControl, bool performLayout)
        {
            tabControl.ResumeLayout(performLayout);
        }

        internal static void ResumeFormLayout(Control control, bool performLayout)
        {
            control.ResumeLayout(performLayout);
        }
    }
}
