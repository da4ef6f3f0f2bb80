/*
 * Grid column whose cell template is the editable combo cell, so its cells accept typed values.
 */
using System.Windows.Forms;

namespace Frame
{
    public class DataGridViewComboEditBoxColumn : DataGridViewComboBoxColumn
    {
        public DataGridViewComboEditBoxColumn()
        {
            DataGridViewComboEditBoxCell comboBoxCell = new DataGridViewComboEditBoxCell();
            CellTemplate = comboBoxCell;
        }
    }
}
