/*
 * Sets single properties and attaches event handlers on form, grid, splitter, panel, button, label
 * and count-bar objects. Each static method takes its target as object, casts it to one concrete
 * type, then writes one property or adds one handler. Because the parameters are typed object,
 * type checks happen only at run time. An argument of the wrong type throws InvalidCastException
 * at the cast. A handler must be of the exact delegate type named in the cast, not just one with a
 * matching signature. The GetPanelStyle methods return ElementStyle objects, which the SetStyle
 * methods then cast back and edit.
 */
using System;
using System.Windows.Forms;
using Frame;
using LinqStock;
using DevComponents.DotNetBar.Controls;
using System.Drawing.Printing;
using Common;
using RightManage;
using DevComponents.DotNetBar;
using DataQuery;
using System.Drawing;
using Finance.Common;

namespace Stock
{
    public partial class Frm_分批盘点 : Frame.FrmBaseSizeFrame
    {
        /// <summary>
        /// Casts to the DotNetBar ExpandableSplitter, so any other type passed here throws
        /// InvalidCastException; the same holds for every SetSplitter method below except
        /// SetSplitterTabStop.
        /// </summary>
        internal static void SetSplitterGripLightColor(object splitter, Color value)
        {
            ((ExpandableSplitter)splitter).GripLightColor = value;
        }

        /// <summary>
        /// A SchemePart setting takes this color from the named part of the DotNetBar color scheme
        /// instead of a fixed Color value. The other SchemePart setters in this file work the same
        /// way for their own color.
        /// </summary>
        internal static void SetSplitterGripLightColorSchemePart(object splitter, eColorSchemePart value)
        {
            ((ExpandableSplitter)splitter).GripLightColorSchemePart = value;
        }

        /// <summary>
        /// The Hot colors are the ones used while the pointer is over the splitter; HotBackColor2
        /// below is the second of its two background colors.
        /// </summary>
        internal static void SetSplitterHotBackColor(object splitter, Color value)
        {
            ((ExpandableSplitter)splitter).HotBackColor = value;
        }

        internal static void SetSplitterHotBackColor2(object splitter, Color value)
        {
            ((ExpandableSplitter)splitter).HotBackColor2 = value;
        }

        internal static void SetSplitterHotBackColor2SchemePart(object splitter, eColorSchemePart value)
        {
            ((ExpandableSplitter)splitter).HotBackColor2SchemePart = value;
        }

        internal static void SetSplitterHotBackColorSchemePart(object splitter, eColorSchemePart value)
        {
            ((ExpandableSplitter)splitter).HotBackColorSchemePart = value;
        }

        internal static void SetSplitterHotExpandFillColor(object splitter, Color value)
        {
            ((ExpandableSplitter)splitter).HotExpandFillColor = value;
        }

        internal static void SetSplitterHotExpandFillColorSchemePart(object splitter, eColorSchemePart value)
        {
            ((ExpandableSplitter)splitter).HotExpandFillColorSchemePart = value;
        }

        internal static void SetSplitterHotExpandLineColor(object splitter, Color value)
        {
            ((ExpandableSplitter)splitter).HotExpandLineColor = value;
        }

        internal static void SetSplitterHotExpandLineColorSchemePart(object splitter, eColorSchemePart value)
        {
            ((ExpandableSplitter)splitter).HotExpandLineColorSchemePart = value;
        }

        internal static void SetSplitterHotGripDarkColor(object splitter, Color value)
        {
            ((ExpandableSplitter)splitter).HotGripDarkColor = value;
        }

        internal static void SetSplitterHotGripDarkColorSchemePart(object splitter, eColorSchemePart value)
        {
            ((ExpandableSplitter)splitter).HotGripDarkColorSchemePart = value;
        }

        internal static void SetSplitterHotGripLightColor(object splitter, Color value)
        {
            ((ExpandableSplitter)splitter).HotGripLightColor = value;
        }

        internal static void SetSplitterHotGripLightColorSchemePart(object splitter, eColorSchemePart value)
        {
            ((ExpandableSplitter)splitter).HotGripLightColorSchemePart = value;
        }

        internal static void SetSplitterStyle(object splitter, eSplitterStyle value)
        {
            ((ExpandableSplitter)splitter).Style = value;
        }

        /// <summary>
        /// Unlike the other splitter setters, this casts only to System.Windows.Forms.Splitter, so
        /// any object of that type or a subclass is accepted.
        /// </summary>
        internal static void SetSplitterTabStop(object splitter, bool value)
        {
            ((Splitter)splitter).TabStop = value;
        }

        /// <summary>
        /// Names the WinForms BorderStyle enum in full, so the parameter type does not depend on
        /// which imported namespace could supply a type of that name.
        /// </summary>
        internal static void SetPanelBorderStyle(object panel, System.Windows.Forms.BorderStyle value)
        {
            ((Panel)panel).BorderStyle = value;
        }

        /// <summary>
        /// With true, users cannot edit any cell of the grid, though code can still set cell
        /// values.
        /// </summary>
        internal static void SetGridReadOnly(object grid, bool value)
        {
            ((DataGridView)grid).ReadOnly = value;
        }

        /// <summary>
        /// Applies only to this column; any value other than NotSet overrides the grid-wide
        /// AutoSizeColumnsMode for it.
        /// </summary>
        internal static void SetColumnAutoSizeMode(object column, DataGridViewAutoSizeColumnMode value)
        {
            ((DataGridViewColumn)column).AutoSizeMode = value;
        }

        internal static Color GetControlColor()
        {
            // Reads SystemColors.Control on each call, so the result follows the current Windows
            // color settings rather than a fixed value.
            return SystemColors.Control;
        }

        internal static void SetCountBarRemainEnable(object countBar, bool value)
        {
            ((MyCountBar)countBar).Lb_RemainEnable = value;
        }

        internal static void SetCountBarRemainColor(object countBar, Color value)
        {
            ((MyCountBar)countBar).RemainColor = value;
        }

        /// <summary>
        /// The handler must already be a MyCountBar.ItemMouseEnterHandler instance; a delegate of
        /// any other type throws InvalidCastException even if its parameters match.
        /// </summary>
        internal static void AddCountBarItemMouseEnter(object countBar, object handler)
        {
            ((MyCountBar)countBar).ItemMouseEnter += (MyCountBar.ItemMouseEnterHandler)handler;
        }

        internal static void AddCountBarItemMouseLeave(object countBar, object handler)
        {
            ((MyCountBar)countBar).ItemMouseLeave += (MyCountBar.ItemMouseLeaveHandler)handler;
        }

        /// <summary>
        /// Adds rather than replaces, so registering the same handler twice makes it run twice per
        /// event.
        /// </summary>
        internal static void AddControlMouseLeave(object control, object handler)
        {
            ((Control)control).MouseLeave += (EventHandler)handler;
        }

        internal static void AddControlMouseEnter(object control, object handler)
        {
            ((Control)control).MouseEnter += (EventHandler)handler;
        }

        internal static void SetPanelCanvasColor(object panel, Color value)
        {
            ((PanelControl)panel).CanvasColor = value;
        }

        internal static void SetPanelColorSchemeStyle(object panel, eDotNetBarStyle value)
        {
            ((PanelControl)panel).ColorSchemeStyle = value;
        }

        internal static object GetPanelStyle(object panel)
        {
            // Typed as object so it can be handed straight to the SetStyle methods below, which
            // cast it back to ElementStyle.
            return ((PanelControl)panel).Style;
        }

        internal static void SetStyleBackColor2SchemePart(object style, eColorSchemePart value)
        {
            ((ElementStyle)style).BackColor2SchemePart = value;
        }

        /// <summary>
        /// Sets the direction of the background gradient between the style's two back colors, in
        /// degrees.
        /// </summary>
        internal static void SetStyleBackColorGradientAngle(object style, int value)
        {
            ((ElementStyle)style).BackColorGradientAngle = value;
        }

        internal static void SetStyleBackColorSchemePart(object style, eColorSchemePart value)
        {
            ((ElementStyle)style).BackColorSchemePart = value;
        }

        internal static void SetStyleBorderColorSchemePart(object style, eColorSchemePart value)
        {
            ((ElementStyle)style).BorderColorSchemePart = value;
        }

        /// <summary>
        /// Borders are set per side, with type and width set separately; only the left, right and
        /// top sides have setters here.
        /// </summary>
        internal static void SetStyleBorderLeft(object style, eStyleBorderType value)
        {
            ((ElementStyle)style).BorderLeft = value;
        }

        internal static void SetStyleBorderLeftWidth(object style, int value)
        {
            ((ElementStyle)style).BorderLeftWidth = value;
        }

        internal static void SetStyleBorderRight(object style, eStyleBorderType value)
        {
            ((ElementStyle)style).BorderRight = value;
        }

        internal static void SetStyleBorderRightWidth(object style, int value)
        {
            ((ElementStyle)style).BorderRightWidth = value;
        }

        internal static void SetStyleBorderTop(object style, eStyleBorderType value)
        {
            ((ElementStyle)style).BorderTop = value;
        }

        internal static void SetStyleBorderTopWidth(object style, int value)
        {
            ((ElementStyle)style).BorderTopWidth = value;
        }

        /// <summary>
        /// The diameter sets the size of the rounding used when CornerType, set below, asks for
        /// rounded corners.
        /// </summary>
        internal static void SetStyleCornerDiameter(object style, int value)
        {
            ((ElementStyle)style).CornerDiameter = value;
        }

        internal static void SetStyleCornerType(object style, eCornerType value)
        {
            ((ElementStyle)style).CornerType = value;
        }

        internal static void SetStyleTextColorSchemePart(object style, eColorSchemePart value)
        {
            ((ElementStyle)style).TextColorSchemePart = value;
        }

        internal static object GetPanelStyleMouseDown(object panel)
        {
            // Returns the style the panel uses while a mouse button is held on it; like
            // GetPanelStyle, it feeds the SetStyle methods.
            return ((PanelControl)panel).StyleMouseDown;
        }

        internal static object GetPanelStyleMouseOver(object panel)
        {
            // Returns the style used while the pointer is over the panel.
            return ((PanelControl)panel).StyleMouseOver;
        }

        internal static void SetButtonColorTable(object button, eButtonColor value)
        {
            ((ButtonX)button).ColorTable = value;
        }

        internal static void SetButtonTextAlignment(object button, eButtonTextAlignment value)
        {
            ((ButtonX)button).TextAlignment = value;
        }

        internal static void SetLabelTextAlignment(object label, StringAlignment value)
        {
            ((LabelX)label).TextAlignment = value;
        }

        internal static void SetStyleTextAlignment(object style, eStyleTextAlignment value)
        {
            ((ElementStyle)style).TextAlignment = value;
        }

        /// <summary>
        /// Casts to ButtonBase, so buttons, check boxes and radio buttons are all accepted. With
        /// true, the control paints its background with the visual style instead of using
        /// BackColor.
        /// </summary>
        internal static void SetUseVisualStyleBackColor(object button, bool value)
        {
            ((ButtonBase)button).UseVisualStyleBackColor = value;
        }

        /// <summary>
        /// CheckedChanged fires on every change of Checked, whether from a click or from code.
        /// </summary>
        internal static void AddCheckBoxCheckedChanged(object checkBox, object handler)
        {
            ((CheckBox)checkBox).CheckedChanged += (EventHandler)handler;
        }

        /// <summary>
        /// CellEndEdit fires when a cell leaves edit mode. CellValueChanged, below, also fires when
        /// code changes a value, so its handler may run during programmatic updates.
        /// </summary>
        internal static void AddGridCellEndEdit(object grid, object handler)
        {
            ((DataGridView)grid).CellEndEdit += (DataGridViewCellEventHandler)handler;
        }

        internal static void AddGridCellValueChanged(object grid, object handler)
        {
            ((DataGridView)grid).CellValueChanged += (DataGridViewCellEventHandler)handler;
        }

        /// <summary>
        /// Casts to DataGridViewTextBoxColumn rather than DataGridViewColumn, so only text-box
        /// columns are accepted; the limit caps the characters that can be typed into its cells.
        /// </summary>
        internal static void SetColumnMaxInputLength(object column, int value)
        {
            ((DataGridViewTextBoxColumn)column).MaxInputLength = value;
        }

        internal static void SetLabelWordWrap(object label, bool value)
        {
            ((LabelX)label).WordWrap = value;
        }

        /// <summary>
        /// ClientSize excludes the title bar and borders, so the form's outer size ends up larger
        /// than value.
        /// </summary>
        internal static void SetFormClientSize(object form, Size value)
        {
            ((Form)form).ClientSize = value;
        }

        internal static void SetFormBorderStyle(object form, FormBorderStyle value)
        {
            ((Form)form).FormBorderStyle = value;
        }

        /// <summary>
        /// With true, the form receives key events before the focused control does.
        /// </summary>
        internal static void SetFormKeyPreview(object form, bool value)
        {
            ((Form)form).KeyPreview = value;
        }

        /// <summary>
        /// name must be a string or null; any other type throws InvalidCastException.
        /// </summary>
        internal static void SetControlName(object control, object name)
        {
            ((Control)control).Name = (string)name;
        }

        /// <summary>
        /// FormClosing runs before the form closes, and its handler can cancel through e.Cancel.
        /// FormClosed, below, runs after the form has closed.
        /// </summary>
        internal static void AddFormClosing(object form, object handler)
        {
            ((Form)form).FormClosing += (FormClosingEventHandler)handler;
        }

        internal static void AddFormClosed(object form, object handler)
        {
            ((Form)form).FormClosed += (FormClosedEventHandler)handler;
        }

        /// <summary>
        /// Load fires once, before the form is first shown.
        /// </summary>
        internal static void AddFormLoad(object form, object handler)
        {
            ((Form)form).Load += (EventHandler)handler;
        }

        /// <summary>
        /// Pairs with an earlier SuspendLayout on the same control. Passing true lays out the
        /// pending changes at once, while false defers them to the next layout.
        /// </summary>
        internal static void ResumeControlLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        /// <summary>
        /// Ends a BeginInit batch on a component such as a DataGridView, which then applies the
        /// property values set during the batch. Components that do not implement
        /// ISupportInitialize fail at the cast.
        /// </summary>
        internal static void EndInitialize(object component)
        {
            ((System.ComponentModel.ISupportInitialize)component).EndInit();
        }

        /// <summary>
        /// Qualified with DevComponents.DotNetBar because both that namespace and
        /// System.Windows.Forms are imported and both define TabControl, so the bare name would be
        /// ambiguous.
        /// </summary>
        internal static void ResumeTabControlLayout(object tabControl, bool performLayout)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).ResumeLayout(performLayout);
        }

        /// <summary>
        /// Runs a layout pass on the control and its children immediately.
        /// </summary>
        internal static void PerformControlLayout(object control)
        {
            ((Control)control).PerformLayout();
        }

        /// <summary>
        /// Has the same body as ResumeControlLayout and accepts any Control, not only a Form.
        /// </summary>
        internal static void ResumeFormLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }
    }
}
