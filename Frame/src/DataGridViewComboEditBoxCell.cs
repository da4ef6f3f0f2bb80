/*
 * Grid combo box cell that accepts typed text not in its list by adding that text to the cell's
 * and the column's items. When editing starts, the editor becomes a typeable drop-down with
 * suggest auto-complete, and a validating handler is attached. On validation, non-blank text
 * missing from the editor's list is added to the editor and column lists and written to the
 * current cell. During formatting, a non-blank value missing from the cell's items is first added
 * to the cell and owning column, so base formatting finds it in the list.
 */
using System.Windows.Forms;
using System;
using System.ComponentModel;

namespace Frame
{
    public class DataGridViewComboEditBoxCell : DataGridViewComboBoxCell
    {
        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            ComboBox comboBoxControl = null;

            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            comboBoxControl = (ComboBox)this.DataGridView.EditingControl;
            if (comboBoxControl == null) { return; }
            // DropDown style allows free typing, where the base combo cell's editor only picks
            // from the list.
            comboBoxControl.DropDownStyle = ComboBoxStyle.DropDown;

            // Lets typed text be added to the lists before the edit is committed.
            comboBoxControl.Validating += comboBox_Validating;
            comboBoxControl.AutoCompleteMode = AutoCompleteMode.Suggest;
        }

        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            DataGridViewComboBoxColumn refColumn;
            // Null, empty and whitespace-only values skip the list update and go straight to base
            // formatting.
            if (value != null && !(value.ToString().Trim() == string.Empty))
            {
                //value already in items, nothing to add
                if (this.Items.IndexOf(value) != -1)
                {
                    return base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
                }
                // The value goes into both lists, so other cells in the column offer it too.
                this.Items.Add(value);
                refColumn = (DataGridViewComboBoxColumn)this.OwningColumn;
                refColumn.Items.Add(value);
            }
            return base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
        }

        void comboBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

            DataGridViewComboBoxEditingControl combo = (DataGridViewComboBoxEditingControl)sender;
            object value = combo.Text;
            if (combo.Items.IndexOf(value) == -1)
            {
                // Text made only of spaces is not added to the lists or stored.
                if (!(combo.Text.Trim() == string.Empty))
                {
                    DataGridView grid = combo.EditingControlDataGridView;
                    DataGridViewComboBoxColumn comboBoxColumn = (DataGridViewComboBoxColumn)grid.Columns[grid.CurrentCell.ColumnIndex];
                    combo.Items.Add(value);
                    comboBoxColumn.Items.Add(value);
                    grid.CurrentCell.Value = value;
                }
            }
        }
    }
}
