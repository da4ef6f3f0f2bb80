/*
 * Holds one-statement static helpers on the finance record form that each set a property, read a
 * property or collection, attach an event handler, or make one layout or initialization call on a
 * control passed in. Callers pass the target control together with the value, and each helper
 * applies it directly with no checks, so null targets, invalid values and library exceptions go
 * straight back to the caller. The helpers share no state. Any order that matters comes from the
 * underlying controls, such as styles taking effect on later rows or pending layout being applied
 * only on resume.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using ItemsSetting;
using DevComponents.AdvTree;
using System.Data.SqlClient;
using System.Text;
using System.Resources;
using Excel = Microsoft.Office.Interop.Excel;
using Common;
using Frame;
using Parameters;
namespace Finance
{
    public partial class Frm_FinanceRecord : FrmBaseFrame
    {
        /// <summary>
        /// When visual styles are on and the grid's EnableHeadersVisualStyles is true, the header
        /// back color from this style is not used. Only font and foreground settings show.
        /// </summary>
        internal static void SetColumnHeadersDefaultCellStyle(DataGridView grid, DataGridViewCellStyle style)
        {
            grid.ColumnHeadersDefaultCellStyle = style;
        }

        /// <summary>
        /// With AutoSize the header row height follows its content, and a fixed ColumnHeadersHeight
        /// can no longer be set by hand.
        /// </summary>
        internal static void SetColumnHeadersHeightSizeMode(DataGridView grid, DataGridViewColumnHeadersHeightSizeMode mode)
        {
            grid.ColumnHeadersHeightSizeMode = mode;
        }

        /// <summary>
        /// Returns the grid's live column collection, so adding or removing through it changes the
        /// grid at once.
        /// </summary>
        internal static DataGridViewColumnCollection GetGridColumns(DataGridView grid)
        {
            return grid.Columns;
        }

        /// <summary>
        /// Columns are appended in array order, so the array order becomes the initial display
        /// order. A column that already belongs to another grid cannot be added.
        /// </summary>
        internal static void AddColumnRange(DataGridViewColumnCollection columns, DataGridViewColumn[] range)
        {
            columns.AddRange(range);
        }

        /// <summary>
        /// Follows the user's system theme rather than a fixed RGB value.
        /// </summary>
        internal static Color GetWindowColor()
        {
            return SystemColors.Window;
        }

        internal static Color GetControlTextColor()
        {
            return SystemColors.ControlText;
        }

        /// <summary>
        /// This is the lowest level of the cell style chain. Column, rows, alternating-row, row and
        /// cell styles each override it in turn for any property they set.
        /// </summary>
        internal static void SetGridDefaultCellStyle(DataGridView grid, DataGridViewCellStyle style)
        {
            grid.DefaultCellStyle = style;
        }

        /// <summary>
        /// Sets the color of the lines drawn between cells.
        /// </summary>
        internal static void SetGridColor(DataGridView grid, Color color)
        {
            grid.GridColor = color;
        }

        internal static void SetGridMultiSelect(DataGridView grid, bool value)
        {
            grid.MultiSelect = value;
        }

        internal static void SetGridReadOnly(DataGridView grid, bool value)
        {
            grid.ReadOnly = value;
        }

        /// <summary>
        /// The grid rejects values below its minimum row-header width with an exception.
        /// </summary>
        internal static void SetRowHeadersWidth(DataGridView grid, int width)
        {
            grid.RowHeadersWidth = width;
        }

        /// <summary>
        /// Changes made to the returned template apply to rows created afterwards, not to rows
        /// already in the grid.
        /// </summary>
        internal static DataGridViewRow GetRowTemplate(DataGridView grid)
        {
            return grid.RowTemplate;
        }

        /// <summary>
        /// When the row passed in is the grid's RowTemplate, the height becomes the default for new
        /// rows.
        /// </summary>
        internal static void SetRowHeight(DataGridViewRow row, int height)
        {
            row.Height = height;
        }

        /// <summary>
        /// Column-based selection modes cannot be combined with columns whose SortMode is
        /// Automatic. The grid throws in that case.
        /// </summary>
        internal static void SetGridSelectionMode(DataGridView grid, DataGridViewSelectionMode mode)
        {
            grid.SelectionMode = mode;
        }

        internal static void SetShowCellToolTips(DataGridView grid, bool value)
        {
            grid.ShowCellToolTips = value;
        }

        /// <summary>
        /// Each call adds another subscription. Registering the same handler twice makes it run
        /// twice per change.
        /// </summary>
        internal static void AddVisibleChangedHandler(Control control, EventHandler handler)
        {
            control.VisibleChanged += handler;
        }

        /// <summary>
        /// When true and visual styles are active, the button's own BackColor is not painted.
        /// </summary>
        internal static void SetUseVisualStyleBackColor(ButtonBase button, bool value)
        {
            button.UseVisualStyleBackColor = value;
        }

        internal static void AddCheckBoxCheckedChangedHandler(CheckBox checkBox, EventHandler handler)
        {
            checkBox.CheckedChanged += handler;
        }

        internal static DevComponents.DotNetBar.ElementStyle GetBackgroundStyle(DevComponents.DotNetBar.BaseItemControl control)
        {
            return control.BackgroundStyle;
        }

        /// <summary>
        /// The value must fall inside the range allowed by the panels' minimum sizes and the
        /// container's width or height, otherwise an exception is thrown.
        /// </summary>
        internal static void SetSplitterDistance(SplitContainer container, int distance)
        {
            container.SplitterDistance = distance;
        }

        /// <summary>
        /// Passing false keeps the selected node highlighted after the tree loses focus.
        /// </summary>
        internal static void SetTreeHideSelection(TreeView tree, bool value)
        {
            tree.HideSelection = value;
        }

        internal static void SetTreeHotTracking(TreeView tree, bool value)
        {
            tree.HotTracking = value;
        }

        /// <summary>
        /// Indexes refer to images in the tree's ImageList. Without an ImageList no node image is
        /// drawn.
        /// </summary>
        internal static void SetTreeImageIndex(TreeView tree, int index)
        {
            tree.ImageIndex = index;
        }

        internal static void SetTreeImageList(TreeView tree, ImageList images)
        {
            tree.ImageList = images;
        }

        internal static void SetTreeItemHeight(TreeView tree, int height)
        {
            tree.ItemHeight = height;
        }

        /// <summary>
        /// This image replaces the node's normal image only while that node is selected.
        /// </summary>
        internal static void SetTreeSelectedImageIndex(TreeView tree, int index)
        {
            tree.SelectedImageIndex = index;
        }

        internal static void SetTreeShowNodeToolTips(TreeView tree, bool value)
        {
            tree.ShowNodeToolTips = value;
        }

        /// <summary>
        /// Fires after the selection has changed, so the handler sees the newly selected node in
        /// the event arguments.
        /// </summary>
        internal static void AddTreeAfterSelectHandler(TreeView tree, TreeViewEventHandler handler)
        {
            tree.AfterSelect += handler;
        }

        internal static void SetImageListColorDepth(ImageList images, ColorDepth depth)
        {
            images.ColorDepth = depth;
        }

        /// <summary>
        /// Each dimension must lie between 1 and 256 pixels.
        /// </summary>
        internal static void SetImageListImageSize(ImageList images, Size size)
        {
            images.ImageSize = size;
        }

        /// <summary>
        /// Pixels of this color in the stored images are drawn as transparent.
        /// </summary>
        internal static void SetImageListTransparentColor(ImageList images, Color color)
        {
            images.TransparentColor = color;
        }

        internal static void SetToolButtonGrid(Frame.MyControls.dgvToolButton button, DataGridView grid)
        {
            button.dgv_Using = grid;
        }

        internal static void SetToolButtonExcelCaption(Frame.MyControls.dgvToolButton button, string caption)
        {
            button.ExcelCaption = caption;
        }

        internal static void SetToolButtonToExcelAndPrint(Frame.MyControls.dgvToolButton button, bool value)
        {
            button.isToExcelAndPrint = value;
        }

        internal static void SetToolButtonMenuLocation(Frame.MyControls.dgvToolButton button, ToolStripDropDownDirection direction)
        {
            button.menuLocation = direction;
        }

        internal static void SetToolButtonNoShowColumns(Frame.MyControls.dgvToolButton button, string columns)
        {
            button.NoShowColumns = columns;
        }

        internal static void SetToolButtonEndText(Frame.MyControls.dgvToolButton button, string text)
        {
            button.TheEndText = text;
        }

        internal static void SetToolButtonHeaderText(Frame.MyControls.dgvToolButton button, string text)
        {
            button.TheHeaderText = text;
        }

        internal static DevComponents.DotNetBar.ElementStyle GetTextBoxBorder(DevComponents.DotNetBar.Controls.TextBoxX textBox)
        {
            return textBox.Border;
        }

        internal static void SetBorderBottom(DevComponents.DotNetBar.ElementStyle style, DevComponents.DotNetBar.eStyleBorderType borderType)
        {
            style.BorderBottom = borderType;
        }

        internal static void SetBorderBottomColor(DevComponents.DotNetBar.ElementStyle style, Color color)
        {
            style.BorderBottomColor = color;
        }

        internal static void SetBorderBottomWidth(DevComponents.DotNetBar.ElementStyle style, int width)
        {
            style.BorderBottomWidth = width;
        }

        internal static void SetLineColor(TextBoxLine textBox, Color color)
        {
            textBox.LineColor = color;
        }

        internal static void SetTextBoxReadOnly(TextBoxBase textBox, bool value)
        {
            textBox.ReadOnly = value;
        }

        /// <summary>
        /// Writes the value straight into the interval's field, so no property logic on that type
        /// runs.
        /// </summary>
        internal static void SetIntervalCurrentDate(Common.DateInterval interval, DateTime date)
        {
            interval._CurrentDate = date;
        }

        internal static void SetIntervalHorizontal(Common.DateInterval interval, bool value)
        {
            interval._IsHorizontal = value;
        }

        /// <summary>
        /// A zero dimension means no upper limit in that direction. If the maximum is set below the
        /// current minimum, the control lowers the minimum to match.
        /// </summary>
        internal static void SetMaximumSize(Control control, Size size)
        {
            control.MaximumSize = size;
        }

        internal static void SetMinimumSize(Control control, Size size)
        {
            control.MinimumSize = size;
        }

        internal static void SetTabAttachedControl(DevComponents.DotNetBar.TabItem tab, Control control)
        {
            tab.AttachedControl = control;
        }

        internal static void SetTabName(DevComponents.DotNetBar.TabItem tab, string name)
        {
            tab.Name = name;
        }

        internal static void SetTabText(DevComponents.DotNetBar.TabItem tab, string text)
        {
            tab.Text = text;
        }

        /// <summary>
        /// Applies to every second row on top of RowsDefaultCellStyle, giving alternating row
        /// shading.
        /// </summary>
        internal static void SetAlternatingRowsDefaultCellStyle(DataGridView grid, DataGridViewCellStyle style)
        {
            grid.AlternatingRowsDefaultCellStyle = style;
        }

        internal static void SetRowHeadersDefaultCellStyle(DataGridView grid, DataGridViewCellStyle style)
        {
            grid.RowHeadersDefaultCellStyle = style;
        }

        internal static void SetRowsDefaultCellStyle(DataGridView grid, DataGridViewCellStyle style)
        {
            grid.RowsDefaultCellStyle = style;
        }

        internal static void SetTabBackground(DevComponents.DotNetBar.TabColorScheme scheme, Color color)
        {
            scheme.TabBackground = color;
        }

        internal static void SetTabBackground2(DevComponents.DotNetBar.TabColorScheme scheme, Color color)
        {
            scheme.TabBackground2 = color;
        }

        internal static object GetSelectedBackgroundColorBlend(DevComponents.DotNetBar.TabColorScheme scheme)
        {
            return scheme.TabItemSelectedBackgroundColorBlend;
        }

        internal static void AddSelectedTabChangedHandler(DevComponents.DotNetBar.TabControl tabControl, DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler handler)
        {
            tabControl.SelectedTabChanged += handler;
        }

        /// <summary>
        /// Returns null rather than throwing when the resource name is not found.
        /// </summary>
        internal static string GetResourceString(ResourceManager resources, string name)
        {
            return resources.GetString(name);
        }

        internal static void SetLabelWordWrap(DevComponents.DotNetBar.LabelX label, bool value)
        {
            label.WordWrap = value;
        }

        /// <summary>
        /// In a group, one switch raises CheckedChanged twice: once for the button being cleared
        /// and once for the one being checked. Handlers should read Checked before acting.
        /// </summary>
        internal static void AddRadioCheckedChangedHandler(RadioButton radio, EventHandler handler)
        {
            radio.CheckedChanged += handler;
        }

        internal static void SetRadioTabStop(RadioButton radio, bool value)
        {
            radio.TabStop = value;
        }

        internal static void AddToolStripItemRange(ToolStripItemCollection items, ToolStripItem[] range)
        {
            items.AddRange(range);
        }

        /// <summary>
        /// Names the data-source field the column binds to. An empty name leaves the column
        /// unbound.
        /// </summary>
        internal static void SetColumnDataPropertyName(DataGridViewColumn column, string name)
        {
            column.DataPropertyName = name;
        }

        /// <summary>
        /// Uses a .NET format string on the cell value. For example, "N2" shows 1234.5 as 1,234.50
        /// under an invariant-style culture.
        /// </summary>
        internal static void SetCellStyleFormat(DataGridViewCellStyle style, string format)
        {
            style.Format = format;
        }

        /// <summary>
        /// DataGridViewBand is the common base of rows and columns, so this one helper styles
        /// either kind.
        /// </summary>
        internal static void SetBandDefaultCellStyle(DataGridViewBand band, DataGridViewCellStyle style)
        {
            band.DefaultCellStyle = style;
        }

        internal static void SetColumnHeaderText(DataGridViewColumn column, string text)
        {
            column.HeaderText = text;
        }

        internal static void SetColumnName(DataGridViewColumn column, string name)
        {
            column.Name = name;
        }

        internal static void SetBandReadOnly(DataGridViewBand band, bool value)
        {
            band.ReadOnly = value;
        }

        /// <summary>
        /// A hidden column still holds its values and can be read from code.
        /// </summary>
        internal static void SetBandVisible(DataGridViewBand band, bool value)
        {
            band.Visible = value;
        }

        internal static void SetColumnToolTipText(DataGridViewColumn column, string text)
        {
            column.ToolTipText = text;
        }

        /// <summary>
        /// Shown in place of null or DBNull cell values.
        /// </summary>
        internal static void SetCellStyleNullValue(DataGridViewCellStyle style, object value)
        {
            style.NullValue = value;
        }

        internal static void SetColumnWidth(DataGridViewColumn column, int width)
        {
            column.Width = width;
        }

        /// <summary>
        /// NotSet makes the band follow the grid-wide resize setting.
        /// </summary>
        internal static void SetBandResizable(DataGridViewBand band, DataGridViewTriState state)
        {
            band.Resizable = state;
        }

        internal static void SetColumnSortMode(DataGridViewColumn column, DataGridViewColumnSortMode mode)
        {
            column.SortMode = mode;
        }

        /// <summary>
        /// Sets the inner area only. The form's outer size grows by the border and title bar.
        /// </summary>
        internal static void SetFormClientSize(Form form, Size size)
        {
            form.ClientSize = size;
        }

        internal static void SetControlName(Control control, string name)
        {
            control.Name = name;
        }

        internal static void AddFormLoadHandler(Form form, EventHandler handler)
        {
            form.Load += handler;
        }

        /// <summary>
        /// Load runs before the form first appears and Shown runs after, so work that needs visible
        /// controls belongs in a Shown handler.
        /// </summary>
        internal static void AddFormShownHandler(Form form, EventHandler handler)
        {
            form.Shown += handler;
        }

        internal static void AddSizeChangedHandler(Control control, EventHandler handler)
        {
            control.SizeChanged += handler;
        }

        internal static Control.ControlCollection GetControls(Control control)
        {
            return control.Controls;
        }

        /// <summary>
        /// Index 0 is the front of the z-order. Docked controls are laid out in reverse z-order, so
        /// this changes which control claims edge space first.
        /// </summary>
        internal static void SetChildIndex(Control.ControlCollection controls, Control child, int index)
        {
            controls.SetChildIndex(child, index);
        }

        /// <summary>
        /// Passing false ends suspension without running the layout that was held back. A later
        /// PerformLayout call applies it.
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
        /// Ends a batch initialization begun with BeginInit, so deferred property handling on
        /// components such as grids runs only after all values are set.
        /// </summary>
        internal static void EndInitialization(ISupportInitialize component)
        {
            component.EndInit();
        }

        internal static void ResumeTabControlLayout(DevComponents.DotNetBar.TabControl tabControl, bool performLayout)
        {
            tabControl.ResumeLayout(performLayout);
        }

        internal static void ResumeContainerLayout(Control control, bool performLayout)
        {
            control.ResumeLayout(performLayout);
        }
    }
}
