/*
 * Collects one-line static helpers on the partial Frm_Goods form. Each helper forwards to a single
 * member of a WinForms, DotNetBar or project type: a property setter, an event subscription, a
 * collection call or a query. The first group sets up the form's styles, combo boxes, number
 * boxes, tool strips, grid tool buttons, tree and layout. The later group reads runtime state:
 * grid rows and cells, the selected tree node and goods records. No helper keeps state of its own,
 * and those that dereference an argument do not check it for null.
 */
namespace ItemsSetting
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevComponents.DotNetBar;
    using Frame;

    /// <summary>
    /// 商品信息
    /// </summary>
    public partial class Frm_Goods : FrmBaseFrame
    {
        /// <summary>
        /// Format is a .NET format string used only when the cell value is shown; for example "N2"
        /// displays 1234.5 as 1,234.50 under a culture with comma grouping, while the stored value
        /// stays 1234.5.
        /// </summary>
        internal static void SetCellStyleFormat(DataGridViewCellStyle style, string format)
        {
            style.Format = format;
        }

        /// <summary>
        /// Any cell in the row or column that has no style of its own inherits the style assigned
        /// here.
        /// </summary>
        internal static void SetBandDefaultCellStyle(DataGridViewBand band, DataGridViewCellStyle style)
        {
            band.DefaultCellStyle = style;
        }

        /// <summary>
        /// NullValue is what the grid displays when a cell holds null or DBNull.Value; for example,
        /// setting it to 0 makes empty cells show 0.
        /// </summary>
        internal static void SetCellStyleNullValue(DataGridViewCellStyle style, object value)
        {
            style.NullValue = value;
        }

        internal static void SetAccessibleRole(Control control, AccessibleRole role)
        {
            control.AccessibleRole = role;
        }

        internal static void SetButtonColorTable(ButtonX button, eButtonColor color)
        {
            button.ColorTable = color;
        }

        internal static void SetPopupItemStyle(PopupItemControl item, eDotNetBarStyle style)
        {
            item.Style = style;
        }

        /// <summary>
        /// Each call adds another subscription, so passing the same handler twice makes it run
        /// twice per click; the same holds for every Add*Handler helper below.
        /// </summary>
        internal static void AddClickHandler(Control control, EventHandler handler)
        {
            control.Click += handler;
        }

        internal static void SetComboAddSpace(Common.MyComboBox combo, bool value)
        {
            combo.Add_Space = value;
        }

        internal static void SetComboAllowDown(Common.MyComboBox combo, bool value)
        {
            combo.allowDown = value;
        }

        internal static void SetComboAllowEnter(Common.MyComboBox combo, bool value)
        {
            combo.allowEnter = value;
        }

        internal static void SetComboAllowUp(Common.MyComboBox combo, bool value)
        {
            combo.allowUp = value;
        }

        internal static void SetComboContentType(Common.MyComboBox combo, Common.EnumContentType contentType)
        {
            combo.ContentType = contentType;
        }

        /// <summary>
        /// DisplayMember names the property shown for each bound item; when it is empty, the item's
        /// ToString() is shown.
        /// </summary>
        internal static void SetDisplayMember(ListControl list, string member)
        {
            list.DisplayMember = member;
        }

        /// <summary>
        /// Any mode other than Normal leaves item drawing to a DrawItem handler, so without one the
        /// items show no text.
        /// </summary>
        internal static void SetComboDrawMode(ComboBox combo, DrawMode mode)
        {
            combo.DrawMode = mode;
        }

        internal static void SetComboDropDownStyle(ComboBox combo, ComboBoxStyle style)
        {
            combo.DropDownStyle = style;
        }

        /// <summary>
        /// FormattingEnabled lets the Format event and FormatString change how each item's text is
        /// shown.
        /// </summary>
        internal static void SetFormattingEnabled(ListControl list, bool value)
        {
            list.FormattingEnabled = value;
        }

        internal static void SetComboItemHeight(ComboBox combo, int height)
        {
            combo.ItemHeight = height;
        }

        internal static ComboBox.ObjectCollection GetComboExItems(DevComponents.DotNetBar.Controls.ComboBoxEx combo)
        {
            return combo.Items;
        }

        /// <summary>
        /// AddRange appends the values after any existing items, in array order; an empty array
        /// adds nothing.
        /// </summary>
        internal static void AddComboItems(ComboBox.ObjectCollection items, object[] values)
        {
            items.AddRange(values);
        }

        internal static void SetComboOption(Common.MyComboBox combo, string option)
        {
            combo.option = option;
        }

        internal static void SetComboExStyle(DevComponents.DotNetBar.Controls.ComboBoxEx combo, eDotNetBarStyle style)
        {
            combo.Style = style;
        }

        /// <summary>
        /// SelectedIndexChanged fires when the index is set in code, for example through
        /// SetSelectedIndex, as well as when the user picks an item.
        /// </summary>
        internal static void AddSelectedIndexChangedHandler(ComboBox combo, EventHandler handler)
        {
            combo.SelectedIndexChanged += handler;
        }

        internal static void SetComboItemText(DevComponents.Editors.ComboItem item, string text)
        {
            item.Text = text;
        }

        internal static void SetControlAutoSize(Control control, bool value)
        {
            control.AutoSize = value;
        }

        internal static void SetLabelTextAlign(Label label, ContentAlignment alignment)
        {
            label.TextAlign = alignment;
        }

        internal static void SetNumBoxAllowDown(TextNumBox box, bool value)
        {
            box.allowDown = value;
        }

        internal static void SetNumBoxAllowEnter(TextNumBox box, bool value)
        {
            box.allowEnter = value;
        }

        internal static void SetNumBoxAllowNegative(TextNumBox box, bool value)
        {
            box.AllowNegative = value;
        }

        internal static void SetNumBoxAllowUp(TextNumBox box, bool value)
        {
            box.allowUp = value;
        }

        /// <summary>
        /// The returned ElementStyle is the text box's own border style, so SetElementStyleClass on
        /// it changes that box's border.
        /// </summary>
        internal static ElementStyle GetTextBoxBorder(DevComponents.DotNetBar.Controls.TextBoxX textBox)
        {
            return textBox.Border;
        }

        internal static void SetElementStyleClass(ElementStyle style, string styleClass)
        {
            style.Class = styleClass;
        }

        internal static void SetNumBoxDecimalPlaces(TextNumBox box, int places)
        {
            box.DecimalPlaces = places;
        }

        internal static void SetFocusHighlightEnabled(DevComponents.DotNetBar.Controls.TextBoxX textBox, bool value)
        {
            textBox.FocusHighlightEnabled = value;
        }

        internal static void SetNumBoxCharInput(TextNumBox box, TextNumBox.enum_字符输入控制 value)
        {
            box.Input_字符输入控制 = value;
        }

        internal static void SetNumBoxInputType(TextNumBox box, TextNumBox.enumInputType inputType)
        {
            box.InputType = inputType;
        }

        /// <summary>
        /// MaxLength limits only what the user types; text assigned in code is not cut to this
        /// length.
        /// </summary>
        internal static void SetMaxLength(TextBoxBase textBox, int length)
        {
            textBox.MaxLength = length;
        }

        /// <summary>
        /// TextChanged fires for assignments to Text in code as well as for typing.
        /// </summary>
        internal static void AddTextChangedHandler(Control control, EventHandler handler)
        {
            control.TextChanged += handler;
        }

        internal static void SetControlImeMode(Control control, ImeMode mode)
        {
            control.ImeMode = mode;
        }

        internal static ToolStripItemCollection GetToolStripItems(ToolStrip toolStrip)
        {
            // The collection returned is live, so adding to or removing from it changes the strip
            // at once.
            return toolStrip.Items;
        }

        internal static void AddToolStripItems(ToolStripItemCollection items, ToolStripItem[] values)
        {
            items.AddRange(values);
        }

        internal static ToolStripItemCollection GetDropDownItems(ToolStripDropDownItem item)
        {
            return item.DropDownItems;
        }

        internal static void SetToolStripItemName(ToolStripItem item, string name)
        {
            item.Name = name;
        }

        internal static void SetToolStripItemSize(ToolStripItem item, Size size)
        {
            item.Size = size;
        }

        internal static void SetToolStripItemText(ToolStripItem item, string text)
        {
            item.Text = text;
        }

        internal static void AddToolStripItemClickHandler(ToolStripItem item, EventHandler handler)
        {
            item.Click += handler;
        }

        internal static void SetBorderBottom(ElementStyle style, eStyleBorderType borderType)
        {
            style.BorderBottom = borderType;
        }

        internal static void SetBorderBottomColor(ElementStyle style, Color color)
        {
            style.BorderBottomColor = color;
        }

        internal static void SetBorderBottomWidth(ElementStyle style, int width)
        {
            style.BorderBottomWidth = width;
        }

        internal static void SetLineColor(TextBoxLine textBox, Color color)
        {
            textBox.LineColor = color;
        }

        /// <summary>
        /// A read-only box still lets the user select and copy text, but not edit it.
        /// </summary>
        internal static void SetTextBoxReadOnly(TextBoxBase textBox, bool value)
        {
            textBox.ReadOnly = value;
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

        internal static void SetControlForeColor(Control control, Color color)
        {
            control.ForeColor = color;
        }

        internal static void SetToolStripItemTag(ToolStripItem item, object tag)
        {
            item.Tag = tag;
        }

        internal static void SetTreeCanEdit(Common.GoodsTree tree, bool value)
        {
            tree.canEditTree = value;
        }

        /// <summary>
        /// With HideSelection false, the selected node stays highlighted after the tree loses
        /// focus.
        /// </summary>
        internal static void SetTreeHideSelection(TreeView tree, bool value)
        {
            tree.HideSelection = value;
        }

        internal static void SetTreeItemHeight(TreeView tree, int height)
        {
            tree.ItemHeight = height;
        }

        /// <summary>
        /// AfterSelect fires after SelectedNode changes, whether the user or the code changed it.
        /// </summary>
        internal static void AddAfterSelectHandler(TreeView tree, TreeViewEventHandler handler)
        {
            tree.AfterSelect += handler;
        }

        internal static void AddDragDropHandler(Control control, DragEventHandler handler)
        {
            control.DragDrop += handler;
        }

        /// <summary>
        /// ClientSize excludes the border and title bar, so the outer window is larger than this
        /// size.
        /// </summary>
        internal static void SetFormClientSize(Form form, Size size)
        {
            form.ClientSize = size;
        }

        internal static void SetControlName(Control control, string name)
        {
            control.Name = name;
        }

        internal static void AddLoadHandler(Form form, EventHandler handler)
        {
            form.Load += handler;
        }

        internal static void AddShownHandler(Form form, EventHandler handler)
        {
            form.Shown += handler;
        }

        /// <summary>
        /// The collection is live, and SetControlChildIndex reorders it in place.
        /// </summary>
        internal static Control.ControlCollection GetChildControls(Control control)
        {
            return control.Controls;
        }

        /// <summary>
        /// The index is the z-order position, with 0 at the front, and docked controls are laid out
        /// from the highest index down. Changing it therefore changes which control claims edge
        /// space first. The child must already be in the collection.
        /// </summary>
        internal static void SetControlChildIndex(Control.ControlCollection controls, Control child, int index)
        {
            controls.SetChildIndex(child, index);
        }

        /// <summary>
        /// Pairs with a SuspendLayout call: true runs the pending layout now, while false leaves it
        /// until the next layout request.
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
        /// EndInit ends a BeginInit batch, so the component applies the properties set since then
        /// together.
        /// </summary>
        internal static void EndComponentInit(ISupportInitialize component)
        {
            component.EndInit();
        }

        internal static void ResumeContainerLayout(Control control, bool performLayout)
        {
            control.ResumeLayout(performLayout);
        }

        internal static int CountGoodsTypes(Parameters.db_GoodsType goodsTypes)
        {
            return goodsTypes.SelectCount();
        }

        /// <summary>
        /// An owned form stays in front of its owner and is minimized and closed along with it.
        /// </summary>
        internal static void AddOwnedFormTo(Form owner, Form ownedForm)
        {
            owner.AddOwnedForm(ownedForm);
        }

        /// <summary>
        /// FindForm returns null when the control is not on a form, and passing that result as the
        /// owner to AddOwnedFormTo would throw.
        /// </summary>
        internal static Form FindParentForm(Control control)
        {
            return control.FindForm();
        }

        /// <summary>
        /// Hiding a control also hides its children, but it stays in its parent's Controls
        /// collection.
        /// </summary>
        internal static void SetControlVisible(Control control, bool value)
        {
            control.Visible = value;
        }

        internal static void RefreshQueryColumns(Common.MagicQuery query)
        {
            query.refresh_Dgv所有列();
        }

        internal static void SetFormWindowState(Form form, FormWindowState state)
        {
            form.WindowState = state;
        }

        /// <summary>
        /// The == operator on strings compares their contents ordinally and case-sensitively; two
        /// nulls compare equal, but null and "" do not.
        /// </summary>
        internal static bool StringEquals(string left, string right)
        {
            return left == right;
        }

        internal static void SetToolStripItemEnabled(ToolStripItem item, bool value)
        {
            item.Enabled = value;
        }

        /// <summary>
        /// The string indexer returns null when no column has that name, so callers should test the
        /// result before use.
        /// </summary>
        internal static DataGridViewColumn GetGridColumn(DataGridViewColumnCollection columns, string name)
        {
            return columns[name];
        }

        internal static void RemoveToolStripItem(ToolStripItemCollection items, ToolStripItem item)
        {
            items.Remove(item);
        }

        /// <summary>
        /// With this false, binding a DataSource adds no columns, and only columns already defined
        /// on the grid are filled.
        /// </summary>
        internal static void SetAutoGenerateColumns(DataGridView grid, bool value)
        {
            grid.AutoGenerateColumns = value;
        }

        /// <summary>
        /// MessageBox.Show blocks the caller until the user dismisses the box.
        /// </summary>
        internal static DialogResult ShowMessageBox(string text)
        {
            return MessageBox.Show(text);
        }

        /// <summary>
        /// Close raises FormClosing, and a handler there can cancel it, in which case the form
        /// stays open.
        /// </summary>
        internal static void CloseForm(Form form)
        {
            form.Close();
        }

        internal static void RefreshGoodsTree(Common.GoodsTree tree)
        {
            tree.Refresh_Tree();
        }

        /// <summary>
        /// An index of -1 clears the selection, while an index past the last item throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        internal static void SetSelectedIndex(ListControl list, int index)
        {
            list.SelectedIndex = index;
        }

        /// <summary>
        /// RowCount includes the blank new-row placeholder when users may add rows; three data rows
        /// then give 4.
        /// </summary>
        internal static int GetGridRowCount(DataGridView grid)
        {
            return grid.RowCount;
        }

        /// <summary>
        /// CurrentRow is null when no cell is current, as in an empty grid, so reading its cells
        /// would then throw.
        /// </summary>
        internal static DataGridViewRow GetGridCurrentRow(DataGridView grid)
        {
            return grid.CurrentRow;
        }

        internal static DataGridViewCellCollection GetRowCells(DataGridViewRow row)
        {
            return row.Cells;
        }

        /// <summary>
        /// Unlike the column lookup, this string indexer throws when no column has that name
        /// instead of returning null.
        /// </summary>
        internal static DataGridViewCell GetCellByName(DataGridViewCellCollection cells, string name)
        {
            return cells[name];
        }

        /// <summary>
        /// An empty cell can hold null or DBNull.Value, so callers converting the value must handle
        /// both.
        /// </summary>
        internal static object GetCellValue(DataGridViewCell cell)
        {
            return cell.Value;
        }

        internal static int StringToInt(string value)
        {
            return Frame.DataType.strToInt(value);
        }

        internal static object QueryGoodsById(string id)
        {
            return Parameters.biz_Goods.Query_oByID(id);
        }

        internal static void SetStockTotalAmount(Parameters.o_Goods goods, decimal amount)
        {
            goods.库存总金额 = amount;
        }

        /// <summary>
        /// ShowDialog blocks until the form closes and returns its DialogResult. A form shown this
        /// way is hidden rather than disposed when it closes.
        /// </summary>
        internal static DialogResult ShowFormDialog(Form form)
        {
            return form.ShowDialog();
        }

        /// <summary>
        /// SelectedNode is null when nothing is selected, and GetNodeLevel or GetNodeTag on that
        /// null would throw.
        /// </summary>
        internal static TreeNode GetSelectedNode(TreeView tree)
        {
            return tree.SelectedNode;
        }

        /// <summary>
        /// Root nodes are level 0, their children level 1, and so on; for example, a node under a
        /// root under another root is level 2.
        /// </summary>
        internal static int GetNodeLevel(TreeNode node)
        {
            return node.Level;
        }

        /// <summary>
        /// Tag holds whatever object was attached to the node, and the caller must cast it to the
        /// type it expects.
        /// </summary>
        internal static object GetNodeTag(TreeNode node)
        {
            return node.Tag;
        }

        internal static object GetGoodsTypeCode(Parameters.o_GoodsType goodsType)
        {
            return goodsType.分类编号;
        }

        internal static object GetFullPathName(Common.GoodsTree tree, TreeNode node)
        {
            return tree.getFullPathName(node);
        }

        internal static DataGridViewSelectedRowCollection GetSelectedRows(DataGridView grid)
        {
            return grid.SelectedRows;
        }

        /// <summary>
        /// The parameter accepts any BaseCollection, which includes the selected-row collection.
        /// Reading the selected rows is then GetSelectedRows, this count, and GetSelectedRowAt for
        /// each index from 0 to Count - 1.
        /// </summary>
        internal static int GetCollectionCount(BaseCollection collection)
        {
            return collection.Count;
        }

        /// <summary>
        /// Valid indexes run from 0 to Count - 1.
        /// </summary>
        internal static DataGridViewRow GetSelectedRowAt(DataGridViewSelectedRowCollection rows, int index)
        {
            return rows[index];
        }
    }
}
