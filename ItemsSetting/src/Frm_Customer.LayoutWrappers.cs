/*
 * Gives the Frm_Customer form static helpers for laying out its controls. Each one takes its
 * target as a plain object, casts it to a concrete WinForms or DevComponents DotNetBar type, and
 * then reads or writes a single property, adds to a collection or subscribes an event handler. The
 * getters return inner objects such as column collections, the row template, combo items, tab
 * colour schemes and colour-blend collections. Callers pass those objects back into the matching
 * setters, which cast them again. None of the helpers keep any state, so the order of calls
 * matters only as it does for the underlying properties. A wrong runtime type throws
 * InvalidCastException, and a null target throws NullReferenceException when the member is
 * accessed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using System.Xml.Serialization;
using Common;
using System.Web.Services;

namespace ItemsSetting
{
    public partial class Frm_Customer : FrmBaseFrame
    {
        /// <summary>
        /// The cell-style setters change the DataGridViewCellStyle object they are given, and it
        /// takes effect only once a grid holds it. A null font passes the cast and is stored as
        /// null.
        /// </summary>
        internal static void SetCellStyleFont(object style, object font)
        {
            ((DataGridViewCellStyle)style).Font = (Font)font;
        }

        /// <summary>
        /// The SystemColors getters read the colour when they are called, so each call reflects the
        /// current Windows palette. Color is a struct, so the caller gets its own value.
        /// </summary>
        internal static Color GetWindowTextColor()
        {
            return SystemColors.WindowText;
        }

        internal static void SetCellStyleForeColor(object style, Color color)
        {
            ((DataGridViewCellStyle)style).ForeColor = color;
        }

        internal static Color GetHighlightColor()
        {
            return SystemColors.Highlight;
        }

        internal static void SetCellStyleSelectionBackColor(object style, Color color)
        {
            ((DataGridViewCellStyle)style).SelectionBackColor = color;
        }

        internal static Color GetHighlightTextColor()
        {
            return SystemColors.HighlightText;
        }

        internal static void SetCellStyleSelectionForeColor(object style, Color color)
        {
            ((DataGridViewCellStyle)style).SelectionForeColor = color;
        }

        /// <summary>
        /// NotSet is a valid value here: it leaves wrapping to whatever style this one inherits
        /// from, rather than forcing it on or off.
        /// </summary>
        internal static void SetCellStyleWrapMode(object style, DataGridViewTriState mode)
        {
            ((DataGridViewCellStyle)style).WrapMode = mode;
        }

        /// <summary>
        /// The grid keeps whatever style object is passed here. Changes made to that same object
        /// later through the cell-style setters above can therefore still affect the headers.
        /// </summary>
        internal static void SetGridColumnHeadersDefaultCellStyle(object grid, object style)
        {
            ((DataGridView)grid).ColumnHeadersDefaultCellStyle = (DataGridViewCellStyle)style;
        }

        internal static void SetGridColumnHeadersHeightSizeMode(object grid, DataGridViewColumnHeadersHeightSizeMode mode)
        {
            ((DataGridView)grid).ColumnHeadersHeightSizeMode = mode;
        }

        /// <summary>
        /// Returns the grid's live column collection, not a snapshot. Pass it to AddGridColumns to
        /// add columns to the grid itself.
        /// </summary>
        internal static object GetGridColumns(object grid)
        {
            return ((DataGridView)grid).Columns;
        }

        /// <summary>
        /// Array covariance lets the cast accept arrays of derived column types. For example, a
        /// DataGridViewTextBoxColumn[] boxed as object casts to DataGridViewColumn[] without error.
        /// An object[] holding columns does not cast and throws InvalidCastException.
        /// </summary>
        internal static void AddGridColumns(object columns, object range)
        {
            ((DataGridViewColumnCollection)columns).AddRange((DataGridViewColumn[])range);
        }

        internal static Color GetWindowColor()
        {
            return SystemColors.Window;
        }

        internal static Color GetControlTextColor()
        {
            return SystemColors.ControlText;
        }

        internal static void SetGridDefaultCellStyle(object grid, object style)
        {
            ((DataGridView)grid).DefaultCellStyle = (DataGridViewCellStyle)style;
        }

        internal static void SetGridColor(object grid, Color color)
        {
            ((DataGridView)grid).GridColor = color;
        }

        /// <summary>
        /// This is the only grid helper that needs a DataGridViewX. A plain DataGridView passed
        /// here throws InvalidCastException, although every other grid helper here accepts one.
        /// </summary>
        internal static void SetGridHighlightSelectedColumnHeaders(object grid, bool value)
        {
            ((DevComponents.DotNetBar.Controls.DataGridViewX)grid).HighlightSelectedColumnHeaders = value;
        }

        internal static void SetGridMultiSelect(object grid, bool value)
        {
            ((DataGridView)grid).MultiSelect = value;
        }

        internal static void SetGridReadOnly(object grid, bool value)
        {
            ((DataGridView)grid).ReadOnly = value;
        }

        internal static void SetGridRowHeadersWidth(object grid, int width)
        {
            ((DataGridView)grid).RowHeadersWidth = width;
        }

        /// <summary>
        /// The row template is the DataGridViewRow that the grid copies when it creates new rows.
        /// Changing it, for example through SetRowHeight, affects rows added afterwards.
        /// </summary>
        internal static object GetGridRowTemplate(object grid)
        {
            return ((DataGridView)grid).RowTemplate;
        }

        /// <summary>
        /// Accepts any DataGridViewRow, including the template returned by GetGridRowTemplate.
        /// </summary>
        internal static void SetRowHeight(object row, int height)
        {
            ((DataGridViewRow)row).Height = height;
        }

        internal static void SetGridSelectionMode(object grid, DataGridViewSelectionMode mode)
        {
            ((DataGridView)grid).SelectionMode = mode;
        }

        internal static void SetGridShowCellToolTips(object grid, bool value)
        {
            ((DataGridView)grid).ShowCellToolTips = value;
        }

        /// <summary>
        /// Event subscription adds to a list, so calling this twice with the same handler makes it
        /// run twice per double-click. The handler must already be a DataGridViewCellEventHandler.
        /// A delegate of another type with the same signature is not convertible and throws
        /// InvalidCastException.
        /// </summary>
        internal static void AddGridCellDoubleClick(object grid, object handler)
        {
            ((DataGridView)grid).CellDoubleClick += (DataGridViewCellEventHandler)handler;
        }

        /// <summary>
        /// The handler must be a DataGridViewCellMouseEventHandler, not a general
        /// MouseEventHandler. Repeated calls stack subscriptions, just as in
        /// AddGridCellDoubleClick.
        /// </summary>
        internal static void AddGridCellMouseDown(object grid, object handler)
        {
            ((DataGridView)grid).CellMouseDown += (DataGridViewCellMouseEventHandler)handler;
        }

        /// <summary>
        /// The Add_Space, allowDown, allowEnter, allowUp, ContentType and option helpers need the
        /// MyComboBox type. The DrawMode, DropDownStyle and ItemHeight helpers cast only to
        /// ComboBox, so they work with any combo box.
        /// </summary>
        internal static void SetComboAddSpace(object combo, bool value)
        {
            ((MyComboBox)combo).Add_Space = value;
        }

        internal static void SetComboAllowDown(object combo, bool value)
        {
            ((MyComboBox)combo).allowDown = value;
        }

        internal static void SetComboAllowEnter(object combo, bool value)
        {
            ((MyComboBox)combo).allowEnter = value;
        }

        internal static void SetComboAllowUp(object combo, bool value)
        {
            ((MyComboBox)combo).allowUp = value;
        }

        internal static void SetComboContentType(object combo, EnumContentType type)
        {
            ((MyComboBox)combo).ContentType = type;
        }

        /// <summary>
        /// Casting to ListControl lets this serve both combo boxes and list boxes. A null member
        /// passes the string cast and is assigned as null.
        /// </summary>
        internal static void SetListDisplayMember(object list, object member)
        {
            ((ListControl)list).DisplayMember = (string)member;
        }

        internal static void SetComboDrawMode(object combo, DrawMode mode)
        {
            ((ComboBox)combo).DrawMode = mode;
        }

        internal static void SetComboDropDownStyle(object combo, ComboBoxStyle style)
        {
            ((ComboBox)combo).DropDownStyle = style;
        }

        internal static void SetListFormattingEnabled(object list, bool value)
        {
            ((ListControl)list).FormattingEnabled = value;
        }

        internal static void SetComboItemHeight(object combo, int height)
        {
            ((ComboBox)combo).ItemHeight = height;
        }

        /// <summary>
        /// The item collection is fetched through ComboBoxEx, but AddComboItems casts it to
        /// ComboBox.ObjectCollection. The object from this getter is meant to be passed straight
        /// into AddComboItems.
        /// </summary>
        internal static object GetComboExItems(object combo)
        {
            return ((DevComponents.DotNetBar.Controls.ComboBoxEx)combo).Items;
        }

        /// <summary>
        /// Covariance lets any array of reference-type elements pass as object[]. For example, a
        /// string[] of two entries adds two items. A value-type array such as int[] does not
        /// convert and throws InvalidCastException.
        /// </summary>
        internal static void AddComboItems(object items, object range)
        {
            ((ComboBox.ObjectCollection)items).AddRange((object[])range);
        }

        internal static void SetComboOption(object combo, object option)
        {
            ((MyComboBox)combo).option = (string)option;
        }

        internal static void SetComboExStyle(object combo, DevComponents.DotNetBar.eDotNetBarStyle style)
        {
            ((DevComponents.DotNetBar.Controls.ComboBoxEx)combo).Style = style;
        }

        /// <summary>
        /// The target here is a single DevComponents ComboItem entry, not a combo box. Such entries
        /// are usually placed in the range passed to AddComboItems.
        /// </summary>
        internal static void SetComboItemText(object item, object text)
        {
            ((DevComponents.Editors.ComboItem)item).Text = (string)text;
        }

        internal static void SetControlAutoSize(object control, bool value)
        {
            ((Control)control).AutoSize = value;
        }

        internal static void SetLabelTextAlign(object label, ContentAlignment alignment)
        {
            ((Label)label).TextAlign = alignment;
        }

        /// <summary>
        /// The four TextNumBox flag setters write the members exactly as named, and they need a
        /// TextNumBox rather than any text box.
        /// </summary>
        internal static void SetNumBoxAllowDown(object box, bool value)
        {
            ((TextNumBox)box).allowDown = value;
        }

        internal static void SetNumBoxAllowEnter(object box, bool value)
        {
            ((TextNumBox)box).allowEnter = value;
        }

        internal static void SetNumBoxAllowNegative(object box, bool value)
        {
            ((TextNumBox)box).AllowNegative = value;
        }

        internal static void SetNumBoxAllowUp(object box, bool value)
        {
            ((TextNumBox)box).allowUp = value;
        }

        /// <summary>
        /// Returns the TextBoxX border style object. SetElementStyleClass and the BorderBottom
        /// setters cast their argument to ElementStyle, so whatever is passed to them must be one
        /// at runtime.
        /// </summary>
        internal static object GetTextBoxBorder(object box)
        {
            return ((DevComponents.DotNetBar.Controls.TextBoxX)box).Border;
        }

        internal static void SetElementStyleClass(object style, object className)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).Class = (string)className;
        }

        internal static void SetNumBoxDecimalPlaces(object box, int places)
        {
            ((TextNumBox)box).DecimalPlaces = places;
        }

        internal static void SetTextBoxFocusHighlightEnabled(object box, bool value)
        {
            ((DevComponents.DotNetBar.Controls.TextBoxX)box).FocusHighlightEnabled = value;
        }

        /// <summary>
        /// The control enum is nested inside TextNumBox and is used with its own name.
        /// </summary>
        internal static void SetNumBoxInputControl(object box, TextNumBox.enum_字符输入控制 control)
        {
            ((TextNumBox)box).Input_字符输入控制 = control;
        }

        internal static void SetNumBoxInputType(object box, TextNumBox.enumInputType type)
        {
            ((TextNumBox)box).InputType = type;
        }

        /// <summary>
        /// Casting to TextBoxBase lets this and SetTextBoxReadOnly work with any text-box control
        /// derived from it, not only the custom ones above.
        /// </summary>
        internal static void SetTextBoxMaxLength(object box, int length)
        {
            ((TextBoxBase)box).MaxLength = length;
        }

        /// <summary>
        /// The handler must be a KeyPressEventHandler. Each call adds another subscription without
        /// removing earlier ones.
        /// </summary>
        internal static void AddControlKeyPress(object control, object handler)
        {
            ((Control)control).KeyPress += (KeyPressEventHandler)handler;
        }

        internal static void SetControlImeMode(object control, ImeMode mode)
        {
            ((Control)control).ImeMode = mode;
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
        /// The handler must be exactly an EventHandler. Each call adds a further subscription.
        /// </summary>
        internal static void AddControlClick(object control, object handler)
        {
            ((Control)control).Click += (EventHandler)handler;
        }

        /// <summary>
        /// The tool-button setters write dgvToolButton members as they stand. The grid must be a
        /// DataGridView instance, and a null grid is stored as null.
        /// </summary>
        internal static void SetToolButtonGrid(object button, object grid)
        {
            ((Frame.MyControls.dgvToolButton)button).dgv_Using = (DataGridView)grid;
        }

        internal static void SetToolButtonExcelCaption(object button, object caption)
        {
            ((Frame.MyControls.dgvToolButton)button).ExcelCaption = (string)caption;
        }

        internal static void SetToolButtonToExcelAndPrint(object button, bool value)
        {
            ((Frame.MyControls.dgvToolButton)button).isToExcelAndPrint = value;
        }

        internal static void SetToolButtonMenuLocation(object button, ToolStripDropDownDirection direction)
        {
            ((Frame.MyControls.dgvToolButton)button).menuLocation = direction;
        }

        /// <summary>
        /// The column list is passed on as a single string. Its format is handled by dgvToolButton,
        /// not here.
        /// </summary>
        internal static void SetToolButtonNoShowColumns(object button, object columns)
        {
            ((Frame.MyControls.dgvToolButton)button).NoShowColumns = (string)columns;
        }

        internal static void SetPopupItemStyle(object item, DevComponents.DotNetBar.eDotNetBarStyle style)
        {
            ((DevComponents.DotNetBar.PopupItemControl)item).Style = style;
        }

        internal static void SetToolButtonEndText(object button, object text)
        {
            ((Frame.MyControls.dgvToolButton)button).TheEndText = (string)text;
        }

        internal static void SetToolButtonHeaderText(object button, object text)
        {
            ((Frame.MyControls.dgvToolButton)button).TheHeaderText = (string)text;
        }

        /// <summary>
        /// The three BorderBottom setters together set the border type, colour and width on the
        /// same ElementStyle. Each one writes only its own property.
        /// </summary>
        internal static void SetElementStyleBorderBottom(object style, DevComponents.DotNetBar.eStyleBorderType type)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).BorderBottom = type;
        }

        internal static void SetElementStyleBorderBottomColor(object style, Color color)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).BorderBottomColor = color;
        }

        internal static void SetElementStyleBorderBottomWidth(object style, int width)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).BorderBottomWidth = width;
        }

        /// <summary>
        /// TextBoxLine is cast directly, so a TextBoxX passed here fails even though both are text
        /// boxes.
        /// </summary>
        internal static void SetTextBoxLineColor(object box, Color color)
        {
            ((TextBoxLine)box).LineColor = color;
        }

        internal static void SetTextBoxReadOnly(object box, bool value)
        {
            ((TextBoxBase)box).ReadOnly = value;
        }

        internal static void SetPanelCanvasColor(object panel, Color color)
        {
            ((DevComponents.DotNetBar.PanelEx)panel).CanvasColor = color;
        }

        internal static void SetPanelColorSchemeStyle(object panel, DevComponents.DotNetBar.eDotNetBarStyle style)
        {
            ((DevComponents.DotNetBar.PanelEx)panel).ColorSchemeStyle = style;
        }

        /// <summary>
        /// The ItemStyle setters expect an ItemStyle object obtained elsewhere. Border chooses the
        /// border kind and BorderSide chooses which edges it applies to.
        /// </summary>
        internal static void SetItemStyleBorder(object style, DevComponents.DotNetBar.eBorderType border)
        {
            ((DevComponents.DotNetBar.ItemStyle)style).Border = border;
        }

        internal static void SetItemStyleBorderSide(object style, DevComponents.DotNetBar.eBorderSide side)
        {
            ((DevComponents.DotNetBar.ItemStyle)style).BorderSide = side;
        }

        internal static void SetButtonColorTable(object button, DevComponents.DotNetBar.eButtonColor color)
        {
            ((DevComponents.DotNetBar.ButtonX)button).ColorTable = color;
        }

        internal static void SetTabCanReorderTabs(object tabControl, bool value)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).CanReorderTabs = value;
        }

        /// <summary>
        /// Returns the tab control's TabColorScheme. The tab background setters and the
        /// colour-blend getters below all need this object as their first argument.
        /// </summary>
        internal static object GetTabColorScheme(object tabControl)
        {
            return ((DevComponents.DotNetBar.TabControl)tabControl).ColorScheme;
        }

        internal static void SetTabBackground(object scheme, Color color)
        {
            ((DevComponents.DotNetBar.TabColorScheme)scheme).TabBackground = color;
        }

        internal static void SetTabBackground2(object scheme, Color color)
        {
            ((DevComponents.DotNetBar.TabColorScheme)scheme).TabBackground2 = color;
        }

        /// <summary>
        /// The hot and selected blend getters work the same way. Each returns a
        /// BackgroundColorBlendCollection, which is the only type AddColorBlends accepts.
        /// </summary>
        internal static object GetTabItemBackgroundColorBlend(object scheme)
        {
            return ((DevComponents.DotNetBar.TabColorScheme)scheme).TabItemBackgroundColorBlend;
        }

        /// <summary>
        /// The range must be a BackgroundColorBlend[] at runtime. An object[] of blends does not
        /// cast and throws InvalidCastException.
        /// </summary>
        internal static void AddColorBlends(object collection, object range)
        {
            ((DevComponents.DotNetBar.BackgroundColorBlendCollection)collection).AddRange((DevComponents.DotNetBar.BackgroundColorBlend[])range);
        }

        internal static object GetTabItemHotBackgroundColorBlend(object scheme)
        {
            return ((DevComponents.DotNetBar.TabColorScheme)scheme).TabItemHotBackgroundColorBlend;
        }

        internal static object GetTabItemSelectedBackgroundColorBlend(object scheme)
        {
            return ((DevComponents.DotNetBar.TabColorScheme)scheme).TabItemSelectedBackgroundColorBlend;
        }

        internal static void SetTabFixedTabSize(object tabControl, Size size)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).FixedTabSize = size;
        }

        internal static void SetTabSelectedTabFont(object tabControl, object font)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).SelectedTabFont = (Font)font;
        }

        /// <summary>
        /// The index refers to the tab control's Tabs collection, so the tab must normally be added
        /// through AddTab before it can be selected.
        /// </summary>
        internal static void SetTabSelectedTabIndex(object tabControl, int index)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).SelectedTabIndex = index;
        }

        internal static void SetTabStyle(object tabControl, DevComponents.DotNetBar.eTabStripStyle style)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).Style = style;
        }

        internal static void SetTabLayoutType(object tabControl, DevComponents.DotNetBar.eTabLayoutType type)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).TabLayoutType = type;
        }

        /// <summary>
        /// Returns the live TabsCollection, which is meant to be passed to AddTab.
        /// </summary>
        internal static object GetTabs(object tabControl)
        {
            return ((DevComponents.DotNetBar.TabControl)tabControl).Tabs;
        }

        /// <summary>
        /// Passes on, unchanged, the integer returned by the collection's Add. The caller may
        /// ignore it.
        /// </summary>
        internal static int AddTab(object tabs, object tab)
        {
            return ((DevComponents.DotNetBar.TabsCollection)tabs).Add((DevComponents.DotNetBar.TabItem)tab);
        }

        internal static void SetControlPadding(object control, Padding padding)
        {
            ((Control)control).Padding = padding;
        }

        /// <summary>
        /// A tab item and its panel are linked in both directions. This sets the panel's TabItem,
        /// while SetTabItemAttachedControl sets the tab's AttachedControl. Both calls are needed
        /// for each pair.
        /// </summary>
        internal static void SetTabPanelTabItem(object panel, object tab)
        {
            ((DevComponents.DotNetBar.TabControlPanel)panel).TabItem = (DevComponents.DotNetBar.TabItem)tab;
        }

        /// <summary>
        /// The panel passed here is cast to Control, so any WinForms control can be attached, not
        /// only a TabControlPanel.
        /// </summary>
        internal static void SetTabItemAttachedControl(object tab, object control)
        {
            ((DevComponents.DotNetBar.TabItem)tab).AttachedControl = (Control)control;
        }

        internal static void SetTabItemName(object tab, object name)
        {
            ((DevComponents.DotNetBar.TabItem)tab).Name = (string)name;
        }

        internal static void SetTabItemText(object tab, object text)
        {
            ((DevComponents.DotNetBar.TabItem)tab).Text = (string)text;
        }

        /// <summary>
        /// Each call adds another Click subscription to the tab item. The handler must be an
        /// EventHandler.
        /// </summary>
        internal static void AddTabItemClick(object tab, object handler)
        {
            ((DevComponents.DotNetBar.TabItem)tab).Click += (EventHandler)handler;
        }

        internal static void SetListViewBorderStyle(object listView, BorderStyle style)
        {
            ((ListView)listView).BorderStyle = style;
        }

        /// <summary>
        /// Returns the ListView's live ColumnHeaderCollection, which is meant for
        /// AddListViewColumns.
        /// </summary>
        internal static object GetListViewColumns(object listView)
        {
            return ((ListView)listView).Columns;
        }

        /// <summary>
        /// The range must be a ColumnHeader[] at runtime. Arrays of derived ColumnHeader types also
        /// pass through covariance.
        /// </summary>
        internal static void AddListViewColumns(object columns, object range)
        {
            ((ListView.ColumnHeaderCollection)columns).AddRange((ColumnHeader[])range);
        }

        /// <summary>
        /// The target is a ListViewGroup, not the ListView. A null header passes the string cast.
        /// </summary>
        internal static void SetListViewGroupHeader(object group, object header)
        {
            ((ListViewGroup)group).Header = (string)header;
        }
    }
}
