/*
 * Static helpers for the supplier-data Excel import form that take untyped object arguments, cast
 * them to a concrete Windows Forms or DotNetBar type, and do a single property read, property
 * write, collection add or layout call. Getters such as GetPanelStyle, GetItemStyleBackColor1,
 * GetTextBoxBorder or GetGridColumns return an inner object as object, and a setter casts it back
 * again. A chain such as getting a style and then setting its colour works only when each object
 * has the type the next helper expects. Layout helpers come in pairs: SuspendControlLayout before
 * a batch of changes, then ResumeControlLayout, PerformControlLayout or EndControlInit once they
 * are done. No helper checks its arguments, so a wrong type raises InvalidCastException at the
 * cast.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Common;
using DevComponents.DotNetBar;
using Parameters;

namespace ItemsSetting
{
    /// <summary>
    /// 导入供应商资料
    /// </summary>
    public partial class Frm_LoadExcel_供应商资料 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Must be matched by a later ResumeControlLayout, ResumeFormLayout or
        /// ResumeTabControlLayout on the same control. Until then layout is deferred, so the size,
        /// dock and anchor changes made in between are applied together rather than one by one.
        /// </summary>
        internal static void SuspendControlLayout(object control)
        {
            ((Control)control).SuspendLayout();
        }

        /// <summary>
        /// Size is a struct, so the value is copied into the control, and later changes to the
        /// caller's Size have no effect on it.
        /// </summary>
        internal static void SetControlSize(object control, Size size)
        {
            ((Control)control).Size = size;
        }

        internal static object GetPanelStyle(object panel)
        {
            // Returned as object so it can be passed to the ItemStyle setters below, such as
            // SetItemStyleAlignment or SetItemStyleGradientAngle. Those setters cast it back, so
            // anything other than an ItemStyle fails there.
            return ((PanelEx)panel).Style;
        }

        internal static void SetItemStyleAlignment(object style, StringAlignment alignment)
        {
            ((ItemStyle)style).Alignment = alignment;
        }

        internal static object GetItemStyleBackColor1(object style)
        {
            // SetColorExColor and SetColorSchemePart accept the returned object only if it is a
            // ColorEx.
            return ((ItemStyle)style).BackColor1;
        }

        internal static Color GetWhiteColor()
        {
            // Each call returns a copy of the named white. A named colour is not == to
            // Color.FromArgb(255, 255, 255), even though the channels match.
            return Color.White;
        }

        internal static void SetColorExColor(object colorEx, Color color)
        {
            ((ColorEx)colorEx).Color = color;
        }

        internal static object GetItemStyleBackColor2(object style)
        {
            // Second gradient colour, handled like BackColor1. SetItemStyleGradientAngle sets the
            // angle between the two.
            return ((ItemStyle)style).BackColor2;
        }

        internal static Color ColorFromRgb(int red, int green, int blue)
        {
            // Alpha is fixed at 255, so the result is always opaque, and each channel must lie in
            // 0–255 or Color.FromArgb throws ArgumentException. Example: (255, 255, 255) is white
            // by value but carries no known-colour name, so it does not compare == to
            // GetWhiteColor().
            return Color.FromArgb(red, green, blue);
        }

        internal static object GetItemStyleBorderColor(object style)
        {
            // Returned as object; the ColorEx setters cast it back.
            return ((ItemStyle)style).BorderColor;
        }

        /// <summary>
        /// Ties the ColorEx to a part of the colour scheme instead of a fixed Color value.
        /// </summary>
        internal static void SetColorSchemePart(object colorEx, eColorSchemePart part)
        {
            ((ColorEx)colorEx).ColorSchemePart = part;
        }

        internal static object GetItemStyleForeColor(object style)
        {
            return ((ItemStyle)style).ForeColor;
        }

        /// <summary>
        /// The int is passed through unchecked; any range rule belongs to ItemStyle itself.
        /// </summary>
        internal static void SetItemStyleGradientAngle(object style, int angle)
        {
            ((ItemStyle)style).GradientAngle = angle;
        }

        /// <summary>
        /// When Dock is anything other than DockStyle.None, the parent's layout overrides Location
        /// and usually Size as well.
        /// </summary>
        internal static void SetControlDock(object control, DockStyle dock)
        {
            ((Control)control).Dock = dock;
        }

        internal static void SetControlLocation(object control, Point location)
        {
            ((Control)control).Location = location;
        }

        internal static object GetControlControls(object control)
        {
            // Returns the control's own ControlCollection, so adding through AddToControls changes
            // that control's children directly.
            return ((Control)control).Controls;
        }

        /// <summary>
        /// Both casts must succeed: the first argument must be a Control.ControlCollection, such as
        /// the one from GetControlControls, and the second a Control.
        /// </summary>
        internal static void AddToControls(object controls, object control)
        {
            ((Control.ControlCollection)controls).Add((Control)control);
        }

        internal static void SetControlAccessibleRole(object control, AccessibleRole role)
        {
            ((Control)control).AccessibleRole = role;
        }

        internal static void SetControlAnchor(object control, AnchorStyles anchor)
        {
            ((Control)control).Anchor = anchor;
        }

        /// <summary>
        /// The string cast accepts null or a string, and any other type throws
        /// InvalidCastException. Every later helper that casts an object to string follows the same
        /// rule.
        /// </summary>
        internal static void SetControlName(object control, object name)
        {
            ((Control)control).Name = (string)name;
        }

        internal static void SetControlTabIndex(object control, int tabIndex)
        {
            ((Control)control).TabIndex = tabIndex;
        }

        /// <summary>
        /// Handlers are added with +=, so passing the same delegate twice makes it run twice per
        /// click.
        /// </summary>
        internal static void AddControlClickHandler(object control, object handler)
        {
            ((Control)control).Click += (EventHandler)handler;
        }

        /// <summary>
        /// DisplayMember names the property of each bound item that is shown as its text.
        /// </summary>
        internal static void SetListDisplayMember(object list, object displayMember)
        {
            ((ListControl)list).DisplayMember = (string)displayMember;
        }

        /// <summary>
        /// Works on any ComboBox, while SetComboBoxExStyle accepts only a DevComponents ComboBoxEx.
        /// </summary>
        internal static void SetComboBoxDrawMode(object comboBox, DrawMode drawMode)
        {
            ((ComboBox)comboBox).DrawMode = drawMode;
        }

        internal static void SetComboBoxDropDownStyle(object comboBox, ComboBoxStyle style)
        {
            ((ComboBox)comboBox).DropDownStyle = style;
        }

        internal static void SetListFormattingEnabled(object list, bool enabled)
        {
            ((ListControl)list).FormattingEnabled = enabled;
        }

        internal static void SetComboBoxItemHeight(object comboBox, int height)
        {
            ((ComboBox)comboBox).ItemHeight = height;
        }

        internal static void SetComboBoxExStyle(object comboBox, eDotNetBarStyle style)
        {
            ((DevComponents.DotNetBar.Controls.ComboBoxEx)comboBox).Style = style;
        }

        /// <summary>
        /// With AutoSize true, the control may size itself to its content and replace a Size set
        /// earlier.
        /// </summary>
        internal static void SetControlAutoSize(object control, bool autoSize)
        {
            ((Control)control).AutoSize = autoSize;
        }

        internal static Color GetTransparentColor()
        {
            // Only controls that support a transparent background accept this colour; on others
            // the BackColor setter throws ArgumentException.
            return Color.Transparent;
        }

        internal static void SetControlBackColor(object control, Color color)
        {
            ((Control)control).BackColor = color;
        }

        internal static object GetTextBoxBorder(object textBox)
        {
            // Requires a DotNetBar TextBoxX. The returned border object is meant for the
            // SetElement helpers that follow, which cast it to ElementStyle.
            return ((DevComponents.DotNetBar.Controls.TextBoxX)textBox).Border;
        }

        internal static void SetElementBorderBottom(object style, eStyleBorderType borderType)
        {
            ((ElementStyle)style).BorderBottom = borderType;
        }

        internal static void SetElementBorderBottomColor(object style, Color color)
        {
            ((ElementStyle)style).BorderBottomColor = color;
        }

        /// <summary>
        /// Width is passed through unchecked.
        /// </summary>
        internal static void SetElementBorderBottomWidth(object style, int width)
        {
            ((ElementStyle)style).BorderBottomWidth = width;
        }

        internal static void SetElementStyleClass(object style, object styleClass)
        {
            ((ElementStyle)style).Class = (string)styleClass;
        }

        /// <summary>
        /// Only a Frame.TextBoxLine is accepted; any other text box fails the cast.
        /// </summary>
        internal static void SetTextBoxLineColor(object textBox, Color color)
        {
            ((Frame.TextBoxLine)textBox).LineColor = color;
        }

        /// <summary>
        /// Accepts any TextBoxBase, so plain text boxes and their subclasses both work.
        /// </summary>
        internal static void SetTextBoxReadOnly(object textBox, bool readOnly)
        {
            ((TextBoxBase)textBox).ReadOnly = readOnly;
        }

        internal static void SetTabControlCanReorderTabs(object tabControl, bool canReorder)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).CanReorderTabs = canReorder;
        }

        internal static void SetTabControlFixedTabSize(object tabControl, Size size)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).FixedTabSize = size;
        }

        internal static void SetTabControlSelectedTabFont(object tabControl, object font)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).SelectedTabFont = (Font)font;
        }

        internal static void SetTabControlStyle(object tabControl, eTabStripStyle style)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).Style = style;
        }

        internal static void SetTabControlLayoutType(object tabControl, eTabLayoutType layoutType)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).TabLayoutType = layoutType;
        }

        internal static int AddTab(object tabs, object tab)
        {
            // Passes through the int returned by TabsCollection.Add unchanged.
            return ((TabsCollection)tabs).Add((TabItem)tab);
        }

        internal static void SetControlPadding(object control, System.Windows.Forms.Padding padding)
        {
            ((Control)control).Padding = padding;
        }

        internal static void SetItemStyleBorder(object style, eBorderType borderType)
        {
            ((ItemStyle)style).Border = borderType;
        }

        internal static void SetItemStyleBorderSide(object style, eBorderSide borderSide)
        {
            ((ItemStyle)style).BorderSide = borderSide;
        }

        /// <summary>
        /// Links the panel to its tab. SetTabAttachedControl sets the link in the other direction,
        /// from tab to control.
        /// </summary>
        internal static void SetTabPanelTabItem(object panel, object tab)
        {
            ((TabControlPanel)panel).TabItem = (TabItem)tab;
        }

        internal static object GetBackgroundStyle(object control)
        {
            // Requires a DotNetBar BaseItemControl. The returned style can be passed to the
            // SetElement helpers, which cast it to ElementStyle.
            return ((BaseItemControl)control).BackgroundStyle;
        }

        internal static void SetLabelWordWrap(object label, bool wordWrap)
        {
            ((LabelX)label).WordWrap = wordWrap;
        }

        internal static Color GetControlColor()
        {
            // SystemColors values follow the current Windows colour settings, so the actual colour
            // can differ between machines. The same applies to the other SystemColors getters
            // below.
            return SystemColors.Control;
        }

        internal static void SetPanelCanvasColor(object panel, Color color)
        {
            ((PanelEx)panel).CanvasColor = color;
        }

        internal static void SetPanelColorSchemeStyle(object panel, eDotNetBarStyle style)
        {
            ((PanelEx)panel).ColorSchemeStyle = style;
        }

        internal static object GetFormatImage()
        {
            // Returns the format-sample image from the project resources as object;
            // SetItemStyleBackgroundImage casts it back to Image.
            return ItemsSetting.Properties.Resources.Excel_供应商资料格式;
        }

        internal static void SetItemStyleBackgroundImage(object style, object image)
        {
            ((ItemStyle)style).BackgroundImage = (Image)image;
        }

        internal static void SetTabAttachedControl(object tab, object control)
        {
            ((TabItem)tab).AttachedControl = (Control)control;
        }

        internal static void SetTabName(object tab, object name)
        {
            ((TabItem)tab).Name = (string)name;
        }

        internal static void SetTabText(object tab, object text)
        {
            ((TabItem)tab).Text = (string)text;
        }

        /// <summary>
        /// Setting this to false also removes the blank new-row line at the bottom of the grid.
        /// </summary>
        internal static void SetGridAllowUserToAddRows(object grid, bool allow)
        {
            ((DataGridView)grid).AllowUserToAddRows = allow;
        }

        internal static void SetGridAllowUserToDeleteRows(object grid, bool allow)
        {
            ((DataGridView)grid).AllowUserToDeleteRows = allow;
        }

        internal static void SetGridAllowUserToResizeRows(object grid, bool allow)
        {
            ((DataGridView)grid).AllowUserToResizeRows = allow;
        }

        /// <summary>
        /// Each cell-style helper edits the style object it is given. A newly built style affects
        /// no grid until it is assigned through SetGridColumnHeadersStyle, SetGridDefaultCellStyle
        /// or SetBandDefaultCellStyle.
        /// </summary>
        internal static void SetCellStyleAlignment(object cellStyle, DataGridViewContentAlignment alignment)
        {
            ((DataGridViewCellStyle)cellStyle).Alignment = alignment;
        }

        internal static void SetCellStyleBackColor(object cellStyle, Color color)
        {
            ((DataGridViewCellStyle)cellStyle).BackColor = color;
        }

        internal static void SetCellStyleFont(object cellStyle, object font)
        {
            ((DataGridViewCellStyle)cellStyle).Font = (Font)font;
        }

        internal static Color GetWindowTextColor()
        {
            return SystemColors.WindowText;
        }

        internal static void SetCellStyleForeColor(object cellStyle, Color color)
        {
            ((DataGridViewCellStyle)cellStyle).ForeColor = color;
        }

        internal static Color GetHighlightColor()
        {
            return SystemColors.Highlight;
        }

        internal static void SetCellStyleSelectionBackColor(object cellStyle, Color color)
        {
            ((DataGridViewCellStyle)cellStyle).SelectionBackColor = color;
        }

        internal static Color GetHighlightTextColor()
        {
            return SystemColors.HighlightText;
        }

        internal static void SetCellStyleSelectionForeColor(object cellStyle, Color color)
        {
            ((DataGridViewCellStyle)cellStyle).SelectionForeColor = color;
        }

        internal static void SetCellStyleWrapMode(object cellStyle, DataGridViewTriState wrapMode)
        {
            ((DataGridViewCellStyle)cellStyle).WrapMode = wrapMode;
        }

        /// <summary>
        /// Assigning replaces the whole header style rather than merging it into the existing one.
        /// </summary>
        internal static void SetGridColumnHeadersStyle(object grid, object cellStyle)
        {
            ((DataGridView)grid).ColumnHeadersDefaultCellStyle = (DataGridViewCellStyle)cellStyle;
        }

        internal static void SetGridColumnHeadersHeightSizeMode(object grid, DataGridViewColumnHeadersHeightSizeMode mode)
        {
            ((DataGridView)grid).ColumnHeadersHeightSizeMode = mode;
        }

        internal static object GetGridColumns(object grid)
        {
            // Returns the grid's own column collection, so AddGridColumns adds to this grid
            // directly.
            return ((DataGridView)grid).Columns;
        }

        /// <summary>
        /// Array covariance lets a DataGridViewTextBoxColumn[] pass the cast to
        /// DataGridViewColumn[]. A List or other collection does not, and throws
        /// InvalidCastException.
        /// </summary>
        internal static void AddGridColumns(object columns, object columnArray)
        {
            ((DataGridViewColumnCollection)columns).AddRange((DataGridViewColumn[])columnArray);
        }

        internal static Color GetWindowColor()
        {
            return SystemColors.Window;
        }

        internal static Color GetControlTextColor()
        {
            return SystemColors.ControlText;
        }

        internal static void SetGridDefaultCellStyle(object grid, object cellStyle)
        {
            ((DataGridView)grid).DefaultCellStyle = (DataGridViewCellStyle)cellStyle;
        }

        internal static void SetGridColor(object grid, Color color)
        {
            ((DataGridView)grid).GridColor = color;
        }

        /// <summary>
        /// Only a DevComponents DataGridViewX has this property, while the other grid helpers
        /// accept any DataGridView.
        /// </summary>
        internal static void SetGridHighlightSelectedColumnHeaders(object grid, bool highlight)
        {
            ((DevComponents.DotNetBar.Controls.DataGridViewX)grid).HighlightSelectedColumnHeaders = highlight;
        }

        internal static void SetGridMultiSelect(object grid, bool multiSelect)
        {
            ((DataGridView)grid).MultiSelect = multiSelect;
        }

        internal static void SetGridReadOnly(object grid, bool readOnly)
        {
            ((DataGridView)grid).ReadOnly = readOnly;
        }

        internal static void SetGridRowHeadersWidth(object grid, int width)
        {
            ((DataGridView)grid).RowHeadersWidth = width;
        }

        internal static object GetGridRowTemplate(object grid)
        {
            // New rows are copied from this template, so changes made to it, for example through
            // SetRowHeight, apply to rows added afterwards.
            return ((DataGridView)grid).RowTemplate;
        }

        internal static void SetRowHeight(object row, int height)
        {
            ((DataGridViewRow)row).Height = height;
        }

        internal static void SetGridSelectionMode(object grid, DataGridViewSelectionMode mode)
        {
            ((DataGridView)grid).SelectionMode = mode;
        }

        /// <summary>
        /// Needs a System.Windows.Forms.Label; other label types fail the cast.
        /// </summary>
        internal static void SetLabelTextAlign(object label, ContentAlignment alignment)
        {
            ((Label)label).TextAlign = alignment;
        }

        internal static void SetColumnDataPropertyName(object column, object propertyName)
        {
            ((DataGridViewColumn)column).DataPropertyName = (string)propertyName;
        }

        internal static void SetColumnHeaderText(object column, object headerText)
        {
            ((DataGridViewColumn)column).HeaderText = (string)headerText;
        }

        internal static void SetColumnName(object column, object name)
        {
            ((DataGridViewColumn)column).Name = (string)name;
        }

        /// <summary>
        /// Takes a DataGridViewBand, so the same helper works for columns and rows. The same holds
        /// for SetBandDefaultCellStyle and SetBandResizable.
        /// </summary>
        internal static void SetBandReadOnly(object band, bool readOnly)
        {
            ((DataGridViewBand)band).ReadOnly = readOnly;
        }

        internal static void SetColumnWidth(object column, int width)
        {
            ((DataGridViewColumn)column).Width = width;
        }

        internal static void SetCellStyleFormat(object cellStyle, object format)
        {
            ((DataGridViewCellStyle)cellStyle).Format = (string)format;
        }

        internal static void SetBandDefaultCellStyle(object band, object cellStyle)
        {
            ((DataGridViewBand)band).DefaultCellStyle = (DataGridViewCellStyle)cellStyle;
        }

        /// <summary>
        /// With DataGridViewTriState.NotSet the band falls back to the grid's own resize setting
        /// instead of forcing true or false.
        /// </summary>
        internal static void SetBandResizable(object band, DataGridViewTriState resizable)
        {
            ((DataGridViewBand)band).Resizable = resizable;
        }

        /// <summary>
        /// ClientSize excludes the title bar and borders, so the form's outer Size ends up larger
        /// than this value.
        /// </summary>
        internal static void SetFormClientSize(object form, Size size)
        {
            ((Form)form).ClientSize = size;
        }

        internal static void SetControlFont(object control, object font)
        {
            ((Control)control).Font = (Font)font;
        }

        /// <summary>
        /// Casts to Control, so it sets Name on any control, not only on a form.
        /// </summary>
        internal static void SetFormName(object control, object name)
        {
            ((Control)control).Name = (string)name;
        }

        internal static void AddFormLoadHandler(object form, object handler)
        {
            ((Form)form).Load += (EventHandler)handler;
        }

        /// <summary>
        /// With performLayout false, layout resumes without an immediate pass, and a following
        /// PerformControlLayout call runs that pass.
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
        /// Pairs with an earlier BeginInit on the same component; the component completes its
        /// deferred initialisation here.
        /// </summary>
        internal static void EndControlInit(object component)
        {
            ((System.ComponentModel.ISupportInitialize)component).EndInit();
        }

        /// <summary>
        /// Same effect as ResumeControlLayout, because ResumeLayout comes from Control. The
        /// narrower cast only rejects objects that are not DotNetBar tab controls.
        /// </summary>
        internal static void ResumeTabControlLayout(object tabControl, bool performLayout)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).ResumeLayout(performLayout);
        }

        /// <summary>
        /// Identical to ResumeControlLayout: it casts to Control, so the object does not have to be
        /// a form.
        /// </summary>
        internal static void ResumeFormLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }
    }
}
