/*
 * Exports the rows of a DataGridView to a file in Excel's XML spreadsheet format, writing the file
 * in pieces through one static StreamWriter. writeExcelFile deletes and reopens the file, then
 * writes a series of pieces: the workbook prologue from ExcelHeader (which takes the worksheet tag
 * from ExcelWorkSheetOptions), optional column-group and caption rows, a header row and one row
 * per data row. It finishes by closing Table, Worksheet and Workbook. Every piece goes through
 * WriteIntoFile, which passes it through ConvertHTMLToExcelXML and closes the writer only on the
 * final call. get_列 supplies the columns in on-screen order so that headers and cells follow what
 * the user sees. Because the writer is a shared static field, two exports running at once would
 * write through the same stream.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace Frame
{

    public class dgvToExcel
    {
        /// <summary>
        /// Opened at the start of each writeExcelFile call and closed by the last WriteIntoFile
        /// call, the one made with willClose true.
        /// </summary>
        private static StreamWriter sw;

        #region "获取列"
        /// <summary>
        /// 获取列
        /// </summary>
        /// <param name="dgv_Main"></param>
        /// <returns></returns>
        public static List<DataGridViewColumn> get_列(DataGridView dgv_Main)
        {
            // Builds a table of each column's collection index and display position, sorts it by
            // display position and maps the rows back to columns. Example: A (Index 0,
            // DisplayIndex 2), B (1, 0) and C (2, 1) come out as B, C, A. Hidden columns stay in
            // the list, so callers must filter them.
            DataTable dt_list = new DataTable();
            dt_list.Columns.Add("Index", typeof(Int32));
            dt_list.Columns.Add("Display", typeof(Int32));
            foreach (DataGridViewColumn Col in dgv_Main.Columns)
            {
                DataRow dt_row = dt_list.NewRow();
                dt_row["Index"] = Col.Index;
                dt_row["Display"] = Col.DisplayIndex;
                dt_list.Rows.Add(dt_row);
            }
            dt_list.DefaultView.Sort = "Display";
            // ToTable materialises the sorted view, so the loop below reads rows in Display order
            // rather than in insertion order.
            dt_list = dt_list.DefaultView.ToTable();
            List<DataGridViewColumn> lt_dgvColumn = new List<DataGridViewColumn>();
            int i;
            foreach (DataRow row in dt_list.Rows)
            {
                i = DataType.int_from_obj(row["Index"]);
                lt_dgvColumn.Add(dgv_Main.Columns[i]);
            }
            return lt_dgvColumn;
        }
        #endregion


        #region "导出Excel"
        /// <summary>
        /// 导出Excel
        /// </summary>
        /// <param name="dgv_Main">表格控件</param>
        /// <param name="fileName">文件路径</param>
        /// <param name="caption">标题</param>
        /// <param name="number_cols">单独设置样式的列名</param>
        public static bool writeExcelFile(DataGridView dgv_Main, String fileName, string caption, String number_cols)
        {
            //开始XML
            String strExcelXml = string.Empty;
            // The writer opens in append mode, so the old file is removed first and the export
            // starts from an empty file. File.Delete does not throw when the file is absent.
            File.Delete(fileName);
            sw = new StreamWriter(fileName, true, Encoding.Unicode);

            //数据行数（不含新行）
            int intRowCount = dgv_Main.RowCount;
            // When users may add rows, the grid's blank entry row is counted in RowCount, so it is
            // dropped here and never exported.
            if (intRowCount != 0 && dgv_Main.Rows[intRowCount - 1].IsNewRow)
            {
                intRowCount--;
            }

            // writing the rows for column header
            strExcelXml = ExcelHeader();
            strExcelXml += "";
            strExcelXml += "";
            strExcelXml += "";
            strExcelXml += "";
            strExcelXml += "";
            strExcelXml += "";
            strExcelXml += "";

            #region "表头分组"
            // This is an exact type comparison, so only a DataGridViewEx itself gets the group
            // row, not a class derived from it.
            if (dgv_Main.GetType() == typeof(DataGridViewEx))
            {
                DataTable dt = new DataTable();
                dt.Columns.Add("RowIndex", typeof(string));
                dt.Columns.Add("index", typeof(Int32));
                dt.Columns.Add("selfIndex", typeof(Int32));
                String strGroupXml = "<Row>";
                int intCol = 0;
                bool found;
                String strRowValue;

                for (int i = 0; i < dgv_Main.Columns.Count; i++)
                {
                    if (!dgv_Main.Columns[i].Visible)
                        continue;

                    // Each visible column with a Tag joins the group named by the Tag text. The
                    // first member records its position among the visible columns, and later
                    // members increment selfIndex. Positions follow the Columns collection order,
                    // not display order.
                    if (dgv_Main.Columns[i].Tag != null)
                    {
                        strRowValue = dgv_Main.Columns[i].Tag.ToString();
                        found = false;
                        foreach (DataRow temp in dt.Rows)
                        {
                            if (temp["RowIndex"].ToString() == strRowValue)
                            {
                                temp["selfIndex"] = DataType.strToInt(temp["selfIndex"].ToString()) + 1;
                                found = true;
                            }
                        }
                        if (!found)
                        {
                            DataRow dt_r = dt.NewRow();
                            dt_r["RowIndex"] = strRowValue;
                            dt_r["index"] = intCol;
                            dt_r["selfIndex"] = 1;
                            dt.Rows.Add(dt_r);
                        }
                    }
                    intCol += 1;
                }

                foreach (DataRow r in dt.Rows)
                {
                    // The +1 turns the 0-based position into the 1-based ss:Index. Example:
                    // visible columns tagged X, X, Y at positions 0, 1, 2 give X (index 0,
                    // selfIndex 2) → ss:Index="1" ss:Span="1", and Y (index 2, selfIndex 1) →
                    // ss:Index="3" ss:Span="0".
                    strGroupXml += "<Column ss:Index=\"" + (DataType.strToInt(r["index"].ToString()) + 1)
                        + "\" ss:Width=\"100\" ss:Span=\"" + (DataType.strToInt(r["selfIndex"].ToString()) - 1)
                        + "\"/><Cell ss:StyleID=\"StandardRow\"><Data ss:Type=\"String\">"
                        + r["RowIndex"].ToString()
                        + "</Data></Cell>";
                }
                strGroupXml += "</Row>";
                strExcelXml += strGroupXml;
            }
            #endregion

            // A caption that is null or only whitespace adds no row. Otherwise Escape turns markup
            // characters in it into entities.
            if (caption != null && caption.Trim() != "")
            {
                strExcelXml += "<Row>";
                strExcelXml += "<Cell ss:StyleID=\"TitleRow\"><Data ss:Type=\"String\">" + System.Security.SecurityElement.Escape(caption) + "</Data></Cell>";
                strExcelXml += "</Row>";
            }

            // The prologue, group row and caption go out as one piece. A write failure stops the
            // export with false.
            if (!WriteIntoFile(strExcelXml, false))
                return false;

            // writing the column headers
            strExcelXml = "<Row>";
            // The same ordered list is reused for the data rows, so each cell lands under its
            // header.
            List<DataGridViewColumn> lt_Col = get_列(dgv_Main);
            foreach (DataGridViewColumn Col in lt_Col)
            {
                if (Col.Visible)
                {
                    strExcelXml += "<Cell ss:StyleID=\"HeaderRow\"><Data ss:Type=\"String\">";
                    strExcelXml += System.Security.SecurityElement.Escape(Col.HeaderText);
                    strExcelXml += "</Data></Cell>";
                }
            }
            strExcelXml += "</Row>";

            if (!WriteIntoFile(strExcelXml, false))
                return false;

            #region "表格"
            // writing all the rows for data
            for (int intRow = 0; intRow < intRowCount; intRow++)
            {
                strExcelXml = "<Row>";

                foreach (DataGridViewColumn Col in lt_Col)
                {
                    if (!dgv_Main.Columns[Col.Index].Visible)
                        continue;

                    String strCell = "<Cell ";
                    strCell += "ss:StyleID=\"";
                    // A name matches only when it is wrapped in commas inside number_cols. For
                    // example, ",Qty,Price," selects Qty, while "Qty,Price" selects neither. Both
                    // styles are empty in ExcelHeader, so only the StyleID differs.
                    if (number_cols.IndexOf("," + dgv_Main.Columns[Col.Index].Name + ",") < 0)
                    {
                        strCell += "GridRows";
                    }
                    else
                    {
                        strCell += "StandardRow";
                    }
                    strCell += "\"><Data ss:Type=\"String\">";

                    // A null value leaves an empty Data element, so the row keeps one cell per
                    // visible column.
                    if (dgv_Main.Rows[intRow].Cells[Col.Index].Value != null)
                    {
                        string strDrTemp = dgv_Main.Rows[intRow].Cells[Col.Index].Value.ToString();
                        Type type = dgv_Main.Rows[intRow].Cells[Col.Index].Value.GetType();

                        // Only values whose exact type is int or double are marked Number. Every
                        // other type, including decimal and long, stays String.
                        if (type == typeof(int) || type == typeof(double))
                        {
                            strCell = strCell.Replace("ss:Type=\"String\"", "ss:Type=\"Number\"");
                        }

                        string format = dgv_Main.Columns[Col.Index].DefaultCellStyle.Format;
                        // A DateTime value in a column with a Format is rendered again: its string
                        // is parsed back through DataType.ToDateTime and then formatted with the
                        // column's Format.
                        if (type == typeof(DateTime) && format != null && format != "")
                        {
                            DateTime dt_values = DataType.ToDateTime(strDrTemp);
                            strDrTemp = dt_values.ToString(format);
                        }

                        // Ampersands are escaped, but angle brackets are removed outright, so
                        // "a<b" exports as "ab".
                        strDrTemp = strDrTemp.Replace("&", "&amp;");
                        strDrTemp = strDrTemp.Replace("<", "");
                        strDrTemp = strDrTemp.Replace(">", "");
                        strCell += strDrTemp;
                    }

                    strCell += "</Data>";
                    strCell += "</Cell>";
                    strExcelXml += strCell;
                }
                strExcelXml += "</Row>";

                if (!WriteIntoFile(strExcelXml, false))
                {
                    return false;
                }
            }
            #endregion

            // Closes the Table, Worksheet and Workbook opened by ExcelHeader. willClose true makes
            // this the call that closes sw, and its result is the result of the whole export.
            strExcelXml = "</Table>";
            strExcelXml += "</ss:Worksheet>";
            strExcelXml += "</Workbook>";
            return WriteIntoFile(strExcelXml, true);
        }


        /// <summary>
        ///to add data in to the file
        /// </summary>
        /// <param name="strExcelXml"></param>
        /// <param name="willClose"></param>
        /// <returns></returns>
        private static bool WriteIntoFile(object strExcelXml, bool willClose)
        {
            try
            {
                // Any exception while writing is shown in a message box and reported as false,
                // which makes writeExcelFile return early.
                sw.Write(ConvertHTMLToExcelXML(strExcelXml));
                if (willClose == true)
                {
                    sw.Close();
                }
                return true;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
                return false;
            }
        }


        /// <summary>
        /// Every entry of lines is followed by CRLF in the result, so twenty entries give twenty
        /// line breaks.
        /// </summary>
        private string WriteFirstWorkSheet()
        {
            String strReturn = string.Empty;
            String strNewLine = "\r\n";
            String[] lines = new String[]
            {
                "", "", "", "", "", "", "", "", "", "",
                "", "", "", "", "", "", "", "", "", ""
            };
            foreach (String strLine in lines)
            {
                strReturn += strLine + strNewLine;
            }
            return strReturn;
        }


        /// <summary>
        /// returns the header of the spreadsheet
        /// </summary>
        /// <returns></returns>
        private static String ExcelHeader()
        {
            // The first row written here is a two-cell description row. It comes before any group
            // or caption rows that writeExcelFile adds.
            StringBuilder strResult = new StringBuilder();

            // The workbook (Excel 2003 XML), its four styles, the worksheet and the table that the
            // rows go into; writeExcelFile closes them.
            strResult.Append("<?xml version=\"1.0\"?>");
            strResult.Append("<Workbook xmlns=\"urn:schemas-microsoft-com:office:spreadsheet\" xmlns:ss=\"urn:schemas-microsoft-com:office:spreadsheet\">");
            strResult.Append("<Styles><Style ss:ID=\"HeaderRow\"><Font ss:Bold=\"1\"/></Style><Style ss:ID=\"TitleRow\"><Font ss:Bold=\"1\" ss:Size=\"14\"/></Style>");
            strResult.Append("<Style ss:ID=\"GridRows\"/><Style ss:ID=\"StandardRow\"/></Styles>");
            strResult.Append(ExcelWorkSheetOptions());
            strResult.Append("<Table>");
            strResult.Append("<Row>");
            strResult.Append("<Cell ss:StyleID=\"HeaderRow\"><Data ss:Type=\"String\">SPREADSHEET DESCRIPTION: ");
            strResult.Append("</Data></Cell>");
            strResult.Append("<Cell ss:StyleID=\"TitleRow\"><Data ss:Type=\"String\">");
            strResult.Append("");
            strResult.Append("</Data></Cell>");
            strResult.Append("</Row>");
            return strResult.ToString();
        }

        /// <summary>
        /// reads the given file and returns its content
        /// </summary>
        /// <param name="filename"></param>
        /// <returns></returns>
        private string ExcelStyles(String filename)
        {
            StreamReader sr;
            String strLine;
            String strReturn = string.Empty;
            // The first line is kept without a line break, and every later read appends CRLF,
            // including the final null read. For example, lines "a" and "b" give "ab\r\n\r\n",
            // while an empty file returns null because the loop never runs.
            sr = File.OpenText(filename);

            strLine = sr.ReadLine();
            strReturn = strLine;
            while (strLine != null)
            {
                strLine = sr.ReadLine();
                strReturn = strReturn + strLine + "\r\n";
            }
            sr.Close();
            return strReturn;

        }



        /// <summary>
        /// retruns the worksheet options for excel
        /// </summary>
        /// <returns></returns>
        private static String ExcelWorkSheetOptions()
        {
            StringBuilder strResult = new StringBuilder();
            // ss:Protected="1" opens the sheet as protected. This start tag is closed by the final
            // piece in writeExcelFile.
            strResult.Append("<ss:Worksheet ss:Name=\"Worksheet1\" ss:Protected=\"1\">");
            return strResult.ToString();
        }


        /// <summary>
        /// this code will convert the simple html to xml
        /// </summary>
        /// <param name="strHtml"></param>
        /// <returns></returns>
        private static String ConvertHTMLToExcelXML(object strHtml)
        {
            // tr and td tags are mapped to Row and Cell. Any CRLF in the text, including one
            // inside a cell value, becomes a cell boundary, so a two-line value ends up in two
            // adjacent cells.
            strHtml = ((String)strHtml).Replace("<tr>", "<Row>");
            strHtml = ((String)strHtml).Replace("</tr>", "</Row>");
            strHtml = ((String)strHtml).Replace("\r\n", "</Data></Cell><Cell><Data ss:Type=\"String\">");
            strHtml = ((String)strHtml).Replace("</td>", "</Data></Cell>");
            return ((String)strHtml);
        }
        #endregion
    }
}
