/*
 * Extension wrappers that forward to Frame.DataType conversions, plus grid helpers that show a
 * message box and select the first row whose named column holds a given text.
 */
using System;
using System.Windows.Forms;
using Frame;

namespace ItemsSetting
{
    /// <summary>
    /// 本部件窗体按扩展方法的写法调用的数据转换 (转给 Frame.DataType)
    /// </summary>
    internal static class ItemsSettingExtensions
    {
        /// <summary>null 或 DBNull 为 ""</summary>
        public static string xToString(this object obj)
        {
            return DataType.string_from_obj(obj);
        }

        /// <summary>不是数字的文字为 0</summary>
        public static decimal strToDecimal(this string str)
        {
            return DataType.strToDecimal(str);
        }
    }

    /// <summary>
    /// 表格记录的提示与定位
    /// </summary>
    internal static class Rec
    {
        public static void show_messages(string text)
        {
            MessageBox.Show(text);
        }

        /// <summary>选中并显示 str_列名 列的值为 str_值 的第一行</summary>
        public static void 定位记录(DataGridView dgv, string str_列名, string str_值)
        {
            foreach (DataGridViewRow row in dgv.Rows)
            {
                // Compares as text, so a null or DBNull cell compares as whatever xToString
                // returns; an unknown column name makes Cells throw.
                if (row.Cells[str_列名].Value.xToString() != str_值)
                {
                    continue;
                }
                dgv.ClearSelection();
                // CurrentCell may only be set to a visible cell, so the first visible cell in the
                // row is used.
                foreach (DataGridViewCell cell in row.Cells)
                {
                    if (cell.Visible)
                    {
                        dgv.CurrentCell = cell;
                        break;
                    }
                }
                row.Selected = true;
                // Only the first match is handled; with no match, the selection stays as it was.
                return;
            }
        }
    }
}
