/*
 * Static helpers for WinForms grids and tables: summing a column of a DataTable or DataGridView
 * (optionally only over rows whose filter column matches a value), removing or numbering rows,
 * locating a row by key, drawing proportional bars in a cell, filtering numeric keystrokes,
 * reading Excel worksheets through ExcelDataReader, and rounding amounts by a named mode. The
 * summing methods turn any exception inside their try into -1, which GetSumStrFrom_Dgv turns into
 * an empty label. Bar drawing keeps its column name, maximum and font in static fields that
 * Set_绘制dgv单元格销量比例 fills before RowPostPaint reads them, so one setting is shared by every
 * subscribed grid. The sale-price rule reads global_Set and passes through the scale overload into
 * the mode overload of the rounding methods.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using System.Data;
using System.Data.OleDb;
using System.IO;
using ExcelDataReader;
using System.Management;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Drawing;

namespace Frame
{
    public class CommFun
    {
        #region DataTable相关

        /// <summary>
        /// 从DataTable中获取指定列的合计
        /// </summary>
        /// <param name="dt">DataTable</param>
        /// <param name="ColumnName">列名</param>
        /// <returns></returns>
        public static decimal GetSumFromDataTable(DataTable dt, string ColumnName)
        {
            // Holds the running sum; rows whose cell is DBNull add nothing, so an empty table or
            // an all-null column gives 0.
            decimal decimal_temp = 0;
            // Any exception here, such as a null table, a missing column or text that
            // Convert.ToDecimal cannot parse, abandons the whole sum and yields -1 instead of a
            // partial total.
            try
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Each value goes through ToString before parsing, so a cell holding the text
                    // "12.5" is added just like a numeric 12.5.
                    if (dt.Rows[i][ColumnName] != DBNull.Value)
                        decimal_temp += Convert.ToDecimal(dt.Rows[i][ColumnName].ToString());
                }
            }
            catch
            {
                return -1;
            }
            return decimal_temp;
        }
        /// <summary>
        /// 从DataTable中获取指定列的合计
        /// </summary>
        /// <param name="dt">DataTable</param>
        /// <param name="ColumnName">列名</param>
        /// <param name="FindColumn">判断的列名</param>
        /// <param name="FindValue">判断值</param>
        /// <returns></returns>
        public static decimal GetSumFromDataTable(DataTable dt, string ColumnName, string FindColumn, string FindValue)
        {
            decimal decimal_temp = 0;
            try
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (dt.Rows[i][ColumnName] != DBNull.Value)
                    {
                        // The filter compares the filter column's text exactly with FindValue; a
                        // DBNull filter cell reads as an empty string, so FindValue "" matches
                        // rows where that column is empty.
                        if (dt.Rows[i][FindColumn].ToString() == FindValue)
                        {
                            decimal_temp += Convert.ToDecimal(dt.Rows[i][ColumnName].ToString());
                        }
                    }
                }
            }
            catch
            {
                return -1;
            }
            return decimal_temp;
        }

        /// <summary>
        /// 从DataGridView中获取指定列的合计
        /// </summary>
        /// <param name="dgv_Main">DataGridView</param>
        /// <param name="ColumnName">列名</param>
        /// <param name="format">要合计的数据格式</param>
        /// <returns></returns>
        public static decimal GetSumFrom_Dgv(DataGridView dgv_Main, string ColumnName, string format = "")
        {
            // A missing grid counts as an empty one and gives 0, unlike the failure value -1 from
            // the catch below.
            if (dgv_Main == null)
                return 0;

            decimal decimal_temp = 0;
            try
            {
                for (int i = 0; i < dgv_Main.Rows.Count; i++)
                {
                    // Cells whose Value is null are skipped and contribute nothing to the total.
                    if (dgv_Main.Rows[i].Cells[ColumnName].Value != null)
                    {
                        // With a format, each cell is converted, formatted with the pattern and
                        // converted again, so rounding happens per row before adding; with "0.00"
                        // a cell of 1.236 is formatted as "1.24" first.
                        if (format == "")
                            decimal_temp += DataType.decimal_from_obj(dgv_Main.Rows[i].Cells[ColumnName].Value);
                        else
                            decimal_temp += DataType.decimal_from_obj(DataType.decimal_from_obj(dgv_Main.Rows[i].Cells[ColumnName].Value).ToString(format));
                    }
                }
            }
            catch
            {
                return -1;
            }
            return decimal_temp;
        }
        /// <summary>
        /// 根据列删除dgv表（有登账方向的表）
        /// </summary>
        /// <param name="dgv_Main">dgv</param>
        /// <param name="ColumnName">列名</param>
        public static void DeleteDataGridView(DataGridView dgv_Main, string ColumnName)
        {
            if (dgv_Main == null)
                return;
            // A column name the grid does not have leaves it untouched instead of throwing from
            // the Cells lookup below.
            if (!dgv_Main.Columns.Contains(ColumnName))
                return;
            // Rows are collected first and removed afterwards, because removing from dgv_Main.Rows
            // while the foreach enumerates it would change the collection under the loop.
            List<DataGridViewRow> temp_lst_rows = new List<DataGridViewRow>();

            foreach (DataGridViewRow temp_row in dgv_Main.Rows)
            {
                // The uncommitted new row is skipped; DataGridView does not allow it to be
                // removed.
                if (temp_row.IsNewRow)
                    continue;
                // Only rows whose cell in ColumnName is null are deleted; a row holding any value,
                // even an empty string, stays.
                if (temp_row.Cells[ColumnName].Value == null)
                    temp_lst_rows.Add(temp_row);
            }

            if (temp_lst_rows.Count == 0)
                return;

            foreach (DataGridViewRow temp_row in temp_lst_rows)
            {
                dgv_Main.Rows.Remove(temp_row);
            }
        }

        /// <summary>
        /// 从DataGridView中获取指定列的合计
        /// </summary>
        /// <param name="dgv_Main">DataGridView</param>
        /// <param name="ColumnName">要取值的列</param>
        /// <param name="FindColumn">要判断的列</param>
        /// <param name="FindValue">要判断的值</param>
        /// <returns></returns>
        public static decimal GetSumFrom_Dgv(DataGridView dgv_Main, string ColumnName, string FindColumn, string FindValue)
        {
            decimal decimal_temp = 0;
            try
            {
                // There is no null check on the grid here; a null grid throws inside the try and
                // also comes back as -1.
                for (int i = 0; i < dgv_Main.Rows.Count; i++)
                {
                    if (dgv_Main.Rows[i].IsNewRow)
                        continue;
                    // A null Value in FindColumn throws on ToString, which lands in the catch and
                    // makes the whole result -1.
                    if (dgv_Main.Rows[i].Cells[FindColumn].Value.ToString() == FindValue)
                    {
                        decimal_temp += DataType.decimal_from_obj(dgv_Main.Rows[i].Cells[ColumnName].Value);
                    }
                }
            }
            catch
            {
                return -1;
            }
            return decimal_temp;
        }

        /// <summary>
        /// 从DataGridView中获取指定列的合计
        /// </summary>
        /// <param name="dgv_Main"></param>
        /// <param name="Caption"></param>
        /// <param name="ColumnName"></param>
        /// <param name="Format"></param>
        /// <returns></returns>
        public static string GetSumStrFrom_Dgv(DataGridView dgv_Main, string Caption, string ColumnName, string Format)
        {
            // Reuses the unformatted overload, so the sum is exact and Format only shapes the
            // printed text.
            decimal ds_Main = GetSumFrom_Dgv(dgv_Main, ColumnName);
            // -1 is that overload's failure value; the label is then left empty.
            if (ds_Main == -1)
            {
                return "";
            }

            string s_Main = "";
            // A '#' in the caption marks where the number goes and every '#' is replaced: caption
            // "合计:#元", sum 12.5 and Format "0.00" give "合计:12.50元"; without '#', the number is
            // appended to the caption.
            if (Caption.Contains("#"))
            {
                s_Main = Caption.Replace("#", ds_Main.ToString(Format));
            }
            else
            {
                s_Main = Caption + ds_Main.ToString(Format);
            }
            return s_Main;
        }

        /// <summary>
        /// 设置dgv行号表头
        /// </summary>
        /// <param name="dgv"></param>
        public static void setDgvSequence(DataGridView dgv)
        {
            // Numbers run from 1 to Rows.Count, each written into row i-1's header cell, so a grid
            // that shows the new row also gives it a number.
            for (int i = 1; i <= dgv.Rows.Count; i++)
            {
                dgv.Rows[i - 1].HeaderCell.Value = (i).ToString();
            }
        }
        #endregion

        #region DataGridView 设置
        // 选择制定行
        public static void SelectEditRow(DataGridView dgv, string PrimaryName, string PrimaryID)
        {
            // An empty grid returns at once; otherwise lookup errors such as a missing column or a
            // null key cell fall to the catch and show a message box.
            if (dgv.Rows.Count == 0)
                return;
            try
            {
                // 编辑行的行号
                int int_row = 0;
                // 选择编辑的行
                for (; int_row < dgv.Rows.Count; int_row++)
                {
                    // 判断 循环选择
                    if (dgv.Rows[int_row].Cells[PrimaryName].Value.ToString() == PrimaryID)
                    {
                        // Only the first row whose key text equals PrimaryID is selected; the loop
                        // index lives outside the loop so the matching position survives the
                        // break.
                        dgv.Rows[int_row].Selected = true;
                        break;
                    }
                }

                // 没有找到或未选中 不移动
                if (int_row >= dgv.Rows.Count || !dgv.Rows[int_row].Selected)
                    return;

                // 移动到指定行 并列对应
                for (int i = 0; i < dgv.Columns.Count; i++)
                {
                    // CurrentCell is set to the first visible column of the row, since
                    // DataGridView refuses a hidden cell as current; making the cell current also
                    // scrolls the row into view.
                    if (dgv.Columns[i].Visible)
                    {
                        dgv.CurrentCell = dgv.Rows[int_row].Cells[i];
                        break;
                    }
                }
            }
            catch
            {
                MessageBox.Show("无法定位：" + PrimaryName + "，请检查数据加载情况", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        public static void SelectAddRow(DataGridView dgv, string PrimaryName)
        {
            if (dgv.Rows.Count == 0)
                return;
            try
            {
                // 最大编号
                int int_temp_MaxID = 0;
                // 最大编号所在行
                int int_MaxRow = 0;
                // Scans every row for the largest positive integer key; Convert.ToInt32 of a null
                // cell gives 0. Keys 3, 7, 5 select row 1, and if no key is above 0, row 0 stays
                // chosen.
                for (int i = 0; i < dgv.Rows.Count; i++)
                {
                    // 出现比前面要筛选的编码大的值就更换
                    if (Convert.ToInt32(dgv.Rows[i].Cells[PrimaryName].Value) > int_temp_MaxID)
                    {
                        int_temp_MaxID = Convert.ToInt32(dgv.Rows[i].Cells[PrimaryName].Value);
                        int_MaxRow = i;
                    }
                }

                // 选择新增的行
                dgv.Rows[int_MaxRow].Selected = true;

                // 移动到指定行 并列对应
                for (int i = 0; i < dgv.Columns.Count; i++)
                {
                    // Same positioning as in SelectEditRow: the first visible cell of the chosen
                    // row becomes current.
                    if (dgv.Columns[i].Visible)
                    {
                        dgv.CurrentCell = dgv.Rows[int_MaxRow].Cells[i];
                        break;
                    }
                }
            }
            catch
            {
                MessageBox.Show("无法定位：" + PrimaryName + "，请检查数据加载情况", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// 设置dgv许制数据销量比例列
        /// </summary>
        /// <param name="tmpDgv"></param>
        /// <param name="ColumnName"></param>
        public static void Set_绘制dgv单元格销量比例(DataGridView tmpDgv, string ColumnName)
        {
            // Without that column nothing is subscribed and the static settings keep whatever the
            // previous call left.
            if (!tmpDgv.Columns.Contains(ColumnName))
            {
                return;
            }

            // 记录
            _font = tmpDgv.Font;
            // 取最大值
            _int_最大取值 = 0;
            // The maximum is taken over each row's value truncated to an int, so 99.9 counts as
            // 99; this maximum is the full-width reference for every bar.
            for (int i = 0; i < tmpDgv.Rows.Count; i++)
            {
                // 获取数据
                decimal decimal_temp = DataType.decimal_from_obj(tmpDgv.Rows[i].Cells[ColumnName].Value);
                int int_temp = (int)decimal_temp;
                if (int_temp > _int_最大取值)
                {
                    _int_最大取值 = int_temp;
                }
            }

            // The handler is static and reads only the static fields, so the latest call to this
            // method decides column, maximum and font for every grid subscribed.
            tmpDgv.RowPostPaint += new DataGridViewRowPostPaintEventHandler(RowPostPaint);

            _str_CellName = ColumnName;
        }
        /// <summary>
        /// 最大取值
        /// </summary>
        private static int _int_最大取值 = 0;
        /// <summary>
        /// 绘制的单元格列名字
        /// </summary>
        private static string _str_CellName = "";
        /// <summary>
        /// 列绘制宽度
        /// </summary>
        private static int _ColumnDrawing_Width = 200;
        /// <summary>
        /// 字体
        /// </summary>
        private static Font _font;
        /// <summary>
        /// 绘制
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Nothing is drawn until a column name is set and the maximum is at least 1; the
            // second check also keeps the width division below from dividing by zero.
            if (_str_CellName.Length < 1)
            {
                return;
            }
            if (_int_最大取值 < 1)
            {
                return;
            }

            // The sender is cast to DataGridViewX, so the handler expects that grid type.
            DataGridViewX dgv_Main = (DataGridViewX)sender;

            // 确定使用列
            if (!dgv_Main.Columns.Contains(_str_CellName))
            {
                return;
            }
            // 确定列绘制宽度
            _ColumnDrawing_Width = dgv_Main.Columns[_str_CellName].Width - 15;

            // 选中行时需要覆盖表格颜色
            Brush brush = Brushes.White;
            // Brush for the fill that covers the cell's own content: white normally, an orange
            // tint on the current row.
            if (dgv_Main.CurrentRow != null)
            {
                if (dgv_Main.CurrentRow.Index == e.RowIndex)
                {
                    brush = new SolidBrush(Color.FromArgb(255, 210, 127));
                }
            }

            // 绘制背景
            Rectangle rect = dgv_Main.GetCellDisplayRectangle(dgv_Main.Columns[_str_CellName].Index, e.RowIndex, false);   //得到Cell区域
            // Shrinking by 2 pixels keeps the fill off the cell's grid lines.
            rect.Height -= 2;
            rect.Width -= 2;
            e.Graphics.FillRectangle(brush, rect);
            // Together with the later -3 and +1, these offsets place the bar 1 pixel right of and
            // 1 pixel below the cell's top-left corner.
            rect.X += 1;
            rect.Y += 4;

            // 获取数据
            decimal ds_销量 = DataType.decimal_from_obj(dgv_Main.Rows[e.RowIndex].Cells[_str_CellName].Value);

            // 取本行的整数
            int int_temp = (int)ds_销量;
            // Bar width is the row's integer value scaled to the column: a 215-pixel column leaves
            // 200 drawable pixels, so value 50 against a maximum of 200 draws 50 * 200 / 200 = 50
            // pixels; integer division truncates.
            int int_绘制宽度 = int_temp * _ColumnDrawing_Width / _int_最大取值;

            rect.Y -= 3;
            rect.Height += 1;
            rect.Width = int_绘制宽度;
            e.Graphics.FillRectangle(Brushes.YellowGreen, rect);   //绘制具体区域

            string strText = int_temp.ToString();
            // The number is placed near the right edge and moved left about 6 pixels per
            // character, so "50" starts 12 pixels before the full drawing width.
            e.Graphics.DrawString(strText, _font, Brushes.Black, new Point(rect.X + _ColumnDrawing_Width - strText.Length * 6, rect.Y + 3));
        }
        #endregion

        #region 自动给dgv的行标题设置序列号
        /// <summary>
        /// Instance field: each CommFun instance numbers one grid, the one last passed to dgv_添加行号.
        /// </summary>
        private DataGridView _dgv_商品添加行号;

        public void dgv_添加行号(DataGridView dgv)
        {
            _dgv_商品添加行号 = dgv;
            // Numbers are painted on every row repaint rather than stored in header cells, so they
            // follow the current row order after rows are added or deleted.
            _dgv_商品添加行号.RowPostPaint += new DataGridViewRowPostPaintEventHandler(dgv_RowPostPaint_行号);
        }
        private void dgv_RowPostPaint_行号(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // The brush uses the row header's fore color so the painted number matches the header
            // text style.
            using (SolidBrush b = new SolidBrush(_dgv_商品添加行号.RowHeadersDefaultCellStyle.ForeColor))
            {
                if (_dgv_商品添加行号.Rows.Count >= 1)
                {
                    DataGridViewRow row = _dgv_商品添加行号.Rows[e.RowIndex];
                    if (row == null)
                    {
                        return;
                    }
                    // 解决删除，新增动作后自动重排序
                    if (row.IsNewRow)
                    {
                        return;
                    }

                    // The shown number is the zero-based row index plus one: row index 0 shows
                    // "1".
                    string headertext = e.RowIndex.ToString();
                    int iMax = Convert.ToInt32(headertext) + 1;
                    string tmp = iMax.ToString();

                    // Text is drawn 5 pixels in from the row's top-left corner, which is inside
                    // the row header area.
                    e.Graphics.DrawString(tmp, e.InheritedRowStyle.Font, b, e.RowBounds.Location.X + 5, e.RowBounds.Location.Y + 5);
                }
            }
        }

        #endregion        

        #region KeyPress事件中只允许输入0~9数字键

        /// <summary>
        /// 在dgv的keypress事件中,可以防止输入指定类型之外的字符及小数后超出指定位数.
        /// </summary>
        /// <param name="dgv_Main">dgv控件</param>
        /// <param name="e">keypress事件参数</param>
        /// <param name="i_限制小数位">限制小数位</param>
        public static void KeyPress_只允许数字录入(DataGridView dgv_Main, KeyPressEventArgs e, int i_限制小数位)
        {
            // 全角空格转半角
            if (e.KeyChar == (char)12288)
            {
                // 12288 is the full-width ideographic space; it becomes an ASCII space and is then
                // refused below with the other blocked keys.
                e.KeyChar = ' ';
            }
            // 全角字符转半角
            else if (e.KeyChar >= (char)65280 && e.KeyChar <= (char)65375)
            {
                // Full-width forms are shifted down by 65248 onto ASCII, so full-width '１' (65297)
                // becomes '1' (49) and is checked like an ordinary digit.
                e.KeyChar = (char)(e.KeyChar - (char)65248);
            }

            // The conversion above runs before these checks, so the typed character is replaced
            // even when no cell is current.
            if (dgv_Main.CurrentRow == null)
                return;
            if (dgv_Main.CurrentCell == null)
                return;

            //退格键 总是允许
            if (e.KeyChar == (char)8)
            {
                return;
            }
            //空格、加号、逗号 屏蔽
            if (e.KeyChar == ' ' || e.KeyChar == '+' || e.KeyChar == ',')
            {
                // Handled = true discards the key so it never reaches the cell editor.
                e.Handled = true;
                return;
            }

            // The editing control is cast to the text box type; the checks below work on its
            // current text and selection.
            DataGridViewTextBoxEditingControl dTextBox = (DataGridViewTextBoxEditingControl)dgv_Main.EditingControl;
            string newText;
            if (dTextBox == null)
                return;

            // 空白时允许输入-号
            if (e.KeyChar == '-' && dTextBox.Text.Length == 0)
            {
                return;
            }

            if (dTextBox.SelectionLength > 0)
            {
                // newText is what the cell would hold if the key were accepted: the selected span
                // is replaced, or the character is inserted at the caret. Typing '5' over the
                // selected "2" in "123" gives "153".
                newText = dTextBox.Text.Substring(0, dTextBox.SelectionStart) + Convert.ToString(e.KeyChar) + dTextBox.Text.Substring(dTextBox.SelectionStart + dTextBox.SelectionLength);
            }
            else
            {
                newText = dTextBox.Text.Insert(dTextBox.SelectionStart, Convert.ToString(e.KeyChar));
            }

            // A lone '-' or '.' would fail to parse, so both are let through as the start of a
            // number.
            if (newText == "-")
            {
                return;
            }
            if (newText == ".")
            {
                return;
            }
            // 不是第一个则不允许输入-号
            if (newText.IndexOf('-') > 0)
            {
                // A '-' anywhere after the first position is blocked, so "12-" is refused.
                e.Handled = true;
                return;
            }
            // The count is the characters after the last '.': "12.345" has length 6 and its dot at
            // index 2, so 6 - 3 = 3 decimals, refused when the limit is 2.
            if (newText.IndexOf('.') >= 0)
            {
                //限制小数点后面位数
                int pointIndex = newText.Length - (newText.LastIndexOf('.') + 1);

                if (pointIndex > i_限制小数位)
                {
                    e.Handled = true;
                    return;
                }
            }

            //不是数字则屏蔽
            try
            {
                // Whatever passed the checks must still parse as a decimal; text such as "1a" or
                // "1.2.3" throws and the key is dropped.
                Convert.ToDecimal(newText);
            }
            catch
            {
                e.Handled = true;
            }
        }
        #endregion

        #region 方法-XLS相关

        /// <summary>
        /// The provider depends on a case-sensitive suffix test: only a path ending in lowercase
        /// ".xls" uses Jet with Excel 8.0; any other path, ".XLS" included, uses ACE 12.0 with
        /// HDR=YES and IMEX=1. The path is wrapped in double quotes.
        /// </summary>
        public static string GetExcelConnectionString(string excePath)
        {
            string connectionString;
            // for 2003
            if (excePath.EndsWith(".xls"))
            {
                // Filename.xls is for MS Jet OLDDB driver
                connectionString =
                   "Provider=Microsoft.Jet.OLEDB.4.0;" +
                       "Data Source=\"" + excePath + "\";" +
                       "Extended Properties=Excel 8.0;";
            }
            // for 2007
            else
            {
                // Filename.xlsx is for Microsoft.Ace.OLEDB.12.0 drivers 
                connectionString =
                   "Provider=Microsoft.ACE.OLEDB.12.0;" +
                       "Data Source=\"" + excePath + "\";" +
                       "Extended Properties=\"Excel 12.0;HDR=YES;IMEX=1\";";
            }
            return connectionString;
        }

        /// <summary>
        /// 打开Excel文件(.xls/.xlsx)的读取器, 文件被其他程序打开时也可读取
        /// </summary>
        private static IExcelDataReader OpenExcelReader(string excePath)
        {
            // FileShare.ReadWrite lets the file be read while another program holds it open for
            // writing; the callers in this class dispose the returned reader with using.
            return ExcelReaderFactory.CreateReader(File.Open(excePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite));
        }

        public static DataTable GetExcelSheetNames(string excePath)
        {
            // The OleDb schema table's columns: each worksheet's name, with "$" after it, is in
            // the third column TABLE_NAME.
            DataTable dt = new DataTable();
            // The result has the four columns of an OleDb table schema; only TABLE_NAME and
            // TABLE_TYPE get values.
            foreach (string col in new string[] { "TABLE_CATALOG", "TABLE_SCHEMA", "TABLE_NAME", "TABLE_TYPE" })
                dt.Columns.Add(col);
            using (IExcelDataReader reader = OpenExcelReader(excePath))
            {
                // The do-while records the first sheet before NextResult moves on, giving one row
                // per worksheet in workbook order with '$' appended, so "Sheet1" appears as
                // "Sheet1$".
                do
                {
                    dt.Rows.Add(null, null, reader.Name + "$", "TABLE");
                } while (reader.NextResult());
            }
            return dt;
        }

        public static DataSet GetExcelSheetContent(string sql, string excePath)
        {
            // 工作表名取自"select * from [Sheet1$]"的方括号, 末尾的"$"表示整张工作表
            string sheetName = sql.Substring(sql.IndexOf('[') + 1, sql.LastIndexOf(']') - sql.IndexOf('[') - 1).Replace("]]", "]");
            // Trace: "select * from [Sheet1$]" yields "Sheet1$" between the first '[' and the last
            // ']', any doubled "]]" becomes "]", and the trailing '$' is cut to leave "Sheet1". No
            // other part of the SQL is applied.
            if (sheetName.EndsWith("$"))
                sheetName = sheetName.Substring(0, sheetName.Length - 1);
            // Create data set to holds information about database tables.
            DataSet dbDataSet = new DataSet();
            // The single result table is named "Table" and is what callers find at Tables[0].
            DataTable dt = dbDataSet.Tables.Add("Table");

            using (IExcelDataReader reader = OpenExcelReader(excePath))
            {
                // Sheets are matched by name ignoring case; if the reader runs out of sheets,
                // ArgumentException is thrown before any rows are read.
                while (!string.Equals(reader.Name, sheetName, StringComparison.OrdinalIgnoreCase))
                {
                    if (!reader.NextResult())
                        throw new ArgumentException("Excel文件中没有工作表: " + sheetName);
                }
                // 同OleDb的HDR=YES: 第一行为列名, 空的或重复的列名为F1, F2...; 单元格按文本读取
                while (reader.Read())
                {
                    // The first row read becomes the column names: an empty or repeated name
                    // becomes F plus its one-based position, so headers "Qty", "", "Qty" give Qty,
                    // F2, F3.
                    if (dt.Columns.Count == 0)
                    {
                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            string name = Convert.ToString(reader.GetValue(i));
                            dt.Columns.Add(name == "" || dt.Columns.Contains(name) ? "F" + (i + 1) : name);
                        }
                        continue;
                    }
                    DataRow dr = dt.NewRow();
                    for (int i = 0; i < dt.Columns.Count; i++)
                    {
                        // Null cells stay DBNull; every other value is stored as text, so numbers
                        // and dates arrive as strings.
                        if (reader.GetValue(i) != null)
                            dr[i] = Convert.ToString(reader.GetValue(i));
                    }
                    dt.Rows.Add(dr);
                }
            }

            // 更改列名
            if (dbDataSet != null && dbDataSet.Tables[0].Rows.Count > 0)
            {
                // 以第一行的值修改列名
                foreach (DataColumn col in dbDataSet.Tables[0].Columns)
                {
                    // After loading, the first data row (the sheet's second row) renames each
                    // column whose value there is non-empty and is then removed; columns empty in
                    // that row keep their header-row name.
                    if (dbDataSet.Tables[0].Rows[0][col.ColumnName].ToString() == "")
                    {
                        continue;
                    }
                    col.ColumnName = dbDataSet.Tables[0].Rows[0][col.ColumnName].ToString();
                }

                dbDataSet.Tables[0].Rows.RemoveAt(0);
            }

            return dbDataSet;
        }

        #endregion        

        #region 金额处理

        #region 仅四舍五入处理

        /// <summary>
        /// 金额四舍五入
        /// </summary>
        /// <param name="value">金额数值</param>
        /// <param name="i">i=0:没有小数 i=1:小数点后1位 i=2:小数点后2位 i=3小数点后3位 i=4小数点后4位</param>
        /// <returns></returns> 
        public static decimal To_四舍五入(decimal value, int i)
        {
            // Rounds half away from zero by passing the mode "四舍五入" to the three-argument
            // overload.
            return To_四舍五入(value, i, "四舍五入");
        }


        /// <summary>
        /// 金额四舍五入
        /// </summary>
        /// <param name="value">金额数值</param>
        /// <param name="i">i=0:没有小数 i=1:小数点后1位 i=2:小数点后2位 i=3小数点后3位 i=4小数点后4位 i=-1十位</param>
        /// <param name="mode">向上，四舍五入，向下</param>
        /// <returns></returns>
        public static decimal To_四舍五入(decimal value, int i, string mode)
        {
            // "不处理" and an empty mode both return the value unchanged.
            if (mode == "不处理")
                return value;
            if (mode == "")
                return value;

            decimal valuedecimal;
            // The scale moves the target digit to the units place: -1 uses 0.1 (tens), 0 to 4 use
            // 10 to the power i, and any other i falls back to 1, whole units.
            switch (i)
            {
                case -1:
                    valuedecimal = (decimal)0.1;
                    break;
                case 0:
                    valuedecimal = 1;
                    break;
                case 1:
                    valuedecimal = 10;
                    break;
                case 2:
                    valuedecimal = 100;
                    break;
                case 3:
                    valuedecimal = 1000;
                    break;
                case 4:
                    valuedecimal = 10000;
                    break;
                default:
                    valuedecimal = 1;
                    break;
            }

            // Example: 12.345 with i = 2 scales to 1234.5, rounds to 1235 and divides back to
            // 12.35; 123.4 with i = -1 scales to 12.34, rounds to 12 and comes back as 120.
            decimal value_2 = value * valuedecimal;
            decimal valueReturn = To_四舍五入(value_2, mode);

            return valueReturn / valuedecimal;
        }

        /// <summary>
        /// 金额四舍五入
        /// </summary>
        /// <param name="value">金额数值</param>
        /// <param name="mode">向上，四舍五入，向下</param>
        /// <returns></returns> 
        public static decimal To_四舍五入(decimal value, string mode)
        {
            // 没有小数则不处理
            string str_value = value.ToString("0.############################");
            // The value is printed with up to 28 decimals; no '.' means it is already whole and is
            // returned as is, which keeps the ±1 adjustments below away from whole negatives.
            if (!str_value.Contains("."))
                return value;

            // For negatives, 向上 moves away from zero: -2.3 gives Ceiling -2 minus 1 = -3; 向下 moves
            // toward zero: Floor -3 plus 1 = -2.
            if (value < 0)
            {
                // 负数向上为远离零，向下为靠近零
                if (mode == "向上")
                    return Math.Ceiling(value) - 1;
                if (mode == "向下")
                    return Math.Floor(value) + 1;
            }
            else
            {
                if (mode == "向上")
                    return Math.Ceiling(value);
                if (mode == "向下")
                    return Math.Floor(value);
            }

            // Any other mode, 四舍五入 included, rounds half away from zero: 2.5 gives 3 and -2.5
            // gives -3.
            return Math.Round(value, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// 售价处理规则
        /// </summary>
        /// <param name="deci_价格"></param>
        /// <returns></returns>
        public static decimal Deal_售价按规则四舍五入(decimal deci_价格)
        {
            // Both the rounding unit and the carry mode come from global_Set; 个位, 角位 and 分位 map to
            // 0, 1 and 2 decimals, and any other unit keeps 0, whole units.
            string str_售价处理规则 = global_Set.str_售价取整单位;

            int int_decimal_Digits = 0;
            if (str_售价处理规则 == "个位")
            {
                int_decimal_Digits = 0;
            }
            else if (str_售价处理规则 == "角位")
            {
                int_decimal_Digits = 1;
            }
            else if (str_售价处理规则 == "分位")
            {
                int_decimal_Digits = 2;
            }

            return To_四舍五入(deci_价格, int_decimal_Digits, global_Set.str_售价进位规则);
        }
        #endregion

        #region 其他数字处理
        public static string GetRandNumber(int wei, int seed)
        {
            string strCreateCode = "";
            // The generator is seeded from the argument, so the same seed and length give the same
            // digits; each step appends one digit 0-9, and a length of 0 or less returns an empty
            // string.
            Random rand = new Random(seed);
            for (int i = 0; i < wei; i++)
            {
                strCreateCode = strCreateCode + rand.Next(10).ToString("0");
            }

            return strCreateCode;
        }
        #endregion

        #endregion

        #region 注册码校验
        /// <summary>
        /// Stand-in for the licence check's code function (registration code in Frm_UseReg, serial
        /// check in Safety): it ALWAYS REFUSES. It returns null, which never equals the code part a
        /// caller compares it with, so no code passes; no working algorithm is written here.
        /// </summary>
        public static string ChkHexCode(string str)
        {
            return null;
        }
        #endregion
    }
}
