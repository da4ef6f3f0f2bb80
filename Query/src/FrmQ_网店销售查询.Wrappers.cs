/*
 * Static helpers take and return plain object and cast each argument to a grid type, a data-access
 * type or string before one call. They give callers the current grid row, its cells and values,
 * two queries, string joining, modal dialogs and special-character filtering. A wrong runtime type
 * throws InvalidCastException at the cast.
 */
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using Common;
using AxgrproLib;
using Parameters;

namespace Query
{
    /// <summary>
    /// 网店销售查询
    /// </summary>
    public partial class FrmQ_网店销售查询 : FrmBaseFrame
    {
        public FrmQ_网店销售查询()
        {
            InitializeComponent();
        }

        internal static object GetCurrentRow(object grid)
        {
            // CurrentRow can be null when the grid has no current cell, and it is returned
            // unchanged.
            return ((DataGridView)grid).CurrentRow;
        }

        internal static bool IsNewRow(object row)
        {
            return ((DataGridViewRow)row).IsNewRow;
        }

        internal static object GetCells(object row)
        {
            return ((DataGridViewRow)row).Cells;
        }

        internal static object GetCell(object cells, object columnName)
        {
            // An unknown column name throws from the indexer rather than returning null.
            return ((DataGridViewCellCollection)cells)[(string)columnName];
        }

        internal static object GetCellValue(object cell)
        {
            return ((DataGridViewCell)cell).Value;
        }

        internal static object SelectSoldalixInfoByPiaoID(object soldalixOut, object piaoId)
        {
            return ((db_Soldalix_Out)soldalixOut).SelectSoldalixInfoByPiaoID((string)piaoId);
        }

        internal static object SelectPiaoSoldalixByCond(object piaoOut, object condition)
        {
            return ((db_Piao_Out)piaoOut).selectPiaoSoldalixByCond((string)condition);
        }

        internal static object ConcatValues(object values)
        {
            // Each element is joined by its string form, so {"a", 1} gives "a1".
            return string.Concat((object[])values);
        }

        internal static DialogResult ShowFormDialog(object form)
        {
            // Blocks until the form closes.
            return ((Form)form).ShowDialog();
        }

        internal static object FilterSpecialChars(object text)
        {
            return CommonBiz.To_过滤特殊字符((string)text);
        }
    }
}
