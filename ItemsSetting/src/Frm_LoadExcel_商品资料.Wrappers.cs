/*
 * Wraps individual designer-style property writes, event subscriptions and layout calls for this
 * form's grid, tab, label, panel and button controls behind static helpers that take the target as
 * a plain object. Each helper casts its arguments to the concrete WinForms or DotNetBar type and
 * then performs a single assignment or call, so a wrong type throws InvalidCastException and a
 * null target throws NullReferenceException. The Get helpers return objects, such as the row
 * template or background style, that are meant to be passed back into the matching Set helpers.
 * The layout helpers come last in a setup sequence, after the properties they follow have been
 * assigned.
 */
using System;
using System.Collections.Generic;
using System.Web.Services.Description;
using Frame;
using System.Windows.Forms;
using Common;
using System.Data.OleDb;
using System.IO.Ports;
using System.Drawing;
using System.ComponentModel;

namespace ItemsSetting
{
    public partial class Frm_LoadExcel_商品资料 : FrmBaseFrame
    {
        internal static void SetColumnHeadersDefaultCellStyle(object grid, object style)
        {
            ((DataGridView)grid).ColumnHeadersDefaultCellStyle = (DataGridViewCellStyle)style;
        }

        internal static void SetColumnHeadersHeightSizeMode(object grid, DataGridViewColumnHeadersHeightSizeMode mode)
        {
            ((DataGridView)grid).ColumnHeadersHeightSizeMode = mode;
        }

        /// <summary>
        /// Casting the range to DataGridViewColumn[] means a list or other collection of columns
        /// fails the cast; the caller has to build an actual array first.
        /// </summary>
        internal static void AddColumnRange(object columns, object range)
        {
            ((DataGridViewColumnCollection)columns).AddRange((DataGridViewColumn[])range);
        }

        /// <summary>
        /// Reads the current system colour each time it is called, so the value follows the user's
        /// Windows colour scheme rather than a fixed RGB value.
        /// </summary>
        internal static Color GetWindowColor()
        {
            return SystemColors.Window;
        }

        internal static Color GetControlTextColor()
        {
            return SystemColors.ControlText;
        }

        internal static void SetWrapMode(object style, DataGridViewTriState mode)
        {
            ((DataGridViewCellStyle)style).WrapMode = mode;
        }

        internal static void SetDefaultCellStyle(object grid, object style)
        {
            ((DataGridView)grid).DefaultCellStyle = (DataGridViewCellStyle)style;
        }

        internal static void SetGridColor(object grid, Color color)
        {
            ((DataGridView)grid).GridColor = color;
        }

        internal static void SetGridReadOnly(object grid, bool readOnly)
        {
            ((DataGridView)grid).ReadOnly = readOnly;
        }

        internal static void SetRowHeadersWidth(object grid, int width)
        {
            ((DataGridView)grid).RowHeadersWidth = width;
        }

        /// <summary>
        /// Returns the grid's RowTemplate boxed as object, so it can be passed to SetRowHeight; the
        /// grid uses that template when it creates new rows, so a height set there applies to rows
        /// added afterwards.
        /// </summary>
        internal static object GetRowTemplate(object grid)
        {
            return ((DataGridView)grid).RowTemplate;
        }

        internal static void SetRowHeight(object row, int height)
        {
            ((DataGridViewRow)row).Height = height;
        }

        internal static void SetSelectionMode(object grid, DataGridViewSelectionMode mode)
        {
            ((DataGridView)grid).SelectionMode = mode;
        }

        internal static void SetStandardTab(object grid, bool standardTab)
        {
            ((DataGridView)grid).StandardTab = standardTab;
        }

        internal static void SetAttachedControl(object tabItem, object control)
        {
            ((DevComponents.DotNetBar.TabItem)tabItem).AttachedControl = (Control)control;
        }

        /// <summary>
        /// Casting a null name to string still succeeds and stores null; only a non-string value
        /// makes the cast throw.
        /// </summary>
        internal static void SetTabItemName(object tabItem, object name)
        {
            ((DevComponents.DotNetBar.TabItem)tabItem).Name = (string)name;
        }

        internal static void SetTabItemText(object tabItem, object text)
        {
            ((DevComponents.DotNetBar.TabItem)tabItem).Text = (string)text;
        }

        /// <summary>
        /// The style object returned here is what SetBackgroundImage expects as its first argument
        /// when the format image is put on this control.
        /// </summary>
        internal static object GetBackgroundStyle(object control)
        {
            return ((DevComponents.DotNetBar.BaseItemControl)control).BackgroundStyle;
        }

        internal static void SetWordWrap(object label, bool wordWrap)
        {
            ((DevComponents.DotNetBar.LabelX)label).WordWrap = wordWrap;
        }

        internal static void SetCanvasColor(object panel, Color color)
        {
            ((DevComponents.DotNetBar.PanelEx)panel).CanvasColor = color;
        }

        internal static void SetColorSchemeStyle(object panel, DevComponents.DotNetBar.eDotNetBarStyle style)
        {
            ((DevComponents.DotNetBar.PanelEx)panel).ColorSchemeStyle = style;
        }

        internal static object GetExcelFormatImage()
        {
            return ItemsSetting.Properties.Resources.Excel商品资料格式;
        }

        internal static void SetBackgroundImage(object style, object image)
        {
            ((DevComponents.DotNetBar.ItemStyle)style).BackgroundImage = (Image)image;
        }

        /// <summary>
        /// Requires a System.Windows.Forms.Label or a subclass of it; a DotNetBar LabelX passed
        /// here fails the cast.
        /// </summary>
        internal static void SetTextAlign(object label, ContentAlignment alignment)
        {
            ((Label)label).TextAlign = alignment;
        }

        internal static void SetFont(object control, object font)
        {
            ((Control)control).Font = (Font)font;
        }

        internal static void SetForeColor(object control, Color color)
        {
            ((Control)control).ForeColor = color;
        }

        internal static void SetColorTable(object button, DevComponents.DotNetBar.eButtonColor colorTable)
        {
            ((DevComponents.DotNetBar.ButtonX)button).ColorTable = colorTable;
        }

        internal static void SetTooltip(object button, object tooltip)
        {
            ((DevComponents.DotNetBar.ButtonX)button).Tooltip = (string)tooltip;
        }

        internal static void SetDataPropertyName(object column, object name)
        {
            ((DataGridViewColumn)column).DataPropertyName = (string)name;
        }

        internal static void SetHeaderText(object column, object text)
        {
            ((DataGridViewColumn)column).HeaderText = (string)text;
        }

        internal static void SetColumnName(object column, object name)
        {
            ((DataGridViewColumn)column).Name = (string)name;
        }

        /// <summary>
        /// Accepts any DataGridViewBand, so the same helper sets read-only on either a row or a
        /// column.
        /// </summary>
        internal static void SetBandReadOnly(object band, bool readOnly)
        {
            ((DataGridViewBand)band).ReadOnly = readOnly;
        }

        /// <summary>
        /// Works on any band, like SetBandReadOnly, so it can hide a row as well as a column.
        /// </summary>
        internal static void SetBandVisible(object band, bool visible)
        {
            ((DataGridViewBand)band).Visible = visible;
        }

        internal static void SetBandDefaultCellStyle(object band, object style)
        {
            ((DataGridViewBand)band).DefaultCellStyle = (DataGridViewCellStyle)style;
        }

        internal static void SetColumnWidth(object column, int width)
        {
            ((DataGridViewColumn)column).Width = width;
        }

        /// <summary>
        /// The format string is applied when cell values are displayed; for example, "N2" shows the
        /// number 3.14159 as 3.14.
        /// </summary>
        internal static void SetFormat(object style, object format)
        {
            ((DataGridViewCellStyle)style).Format = (string)format;
        }

        internal static void SetClientSize(object form, Size size)
        {
            ((Form)form).ClientSize = size;
        }

        internal static void SetControlName(object control, object name)
        {
            ((Control)control).Name = (string)name;
        }

        /// <summary>
        /// Each call adds one more subscription, so calling it twice with the same handler runs
        /// that handler twice when the form closes; the same applies to AddLoad and AddShown.
        /// </summary>
        internal static void AddFormClosed(object form, object handler)
        {
            ((Form)form).FormClosed += (FormClosedEventHandler)handler;
        }

        internal static void AddLoad(object form, object handler)
        {
            ((Form)form).Load += (EventHandler)handler;
        }

        internal static void AddShown(object form, object handler)
        {
            ((Form)form).Shown += (EventHandler)handler;
        }

        /// <summary>
        /// Passing true makes any layout requests that were held back while layout was suspended
        /// run immediately; passing false keeps them pending until a later PerformControlLayout
        /// call.
        /// </summary>
        internal static void ResumeControlLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        internal static void PerformControlLayout(object control)
        {
            ((Control)control).PerformLayout();
        }

        /// <summary>
        /// Ends the initialization that the ISupportInitialize object has been tracking, so any
        /// settings it held back while being set up are applied now.
        /// </summary>
        internal static void EndInitialize(object component)
        {
            ((ISupportInitialize)component).EndInit();
        }

        /// <summary>
        /// Casts to the DotNetBar TabControl rather than the WinForms one, so a standard
        /// System.Windows.Forms.TabControl passed here fails the cast.
        /// </summary>
        internal static void ResumeTabControlLayout(object tabControl, bool performLayout)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).ResumeLayout(performLayout);
        }

        /// <summary>
        /// Casts to Control rather than Form, so any control is accepted here, not only a form.
        /// </summary>
        internal static void ResumeFormLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }
    }
}
