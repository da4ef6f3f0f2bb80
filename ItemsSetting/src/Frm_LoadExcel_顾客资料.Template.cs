/*
 * Checks customer rows in dgv_Main before import, turns a spreadsheet saved as XML into a
 * DataTable, and opens the customer template in Excel. Check_条码唯一性及名称重复 loads every stored
 * customer through db_Customer and compares each grid row's code and name against that data and
 * against earlier grid rows. Duplicate codes block the import outright, while duplicate names only
 * ask the user to confirm. ReadXml_顾客资料 treats the first spreadsheet row as column headers and
 * every later row as data. The progress window lives in the shared _frm_进度条 field and is closed
 * and cleared before any message box appears.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using DevComponents.DotNetBar.Controls;
using Frame;

namespace ItemsSetting
{
    public partial class Frm_LoadExcel_顾客资料 : Frame.FrmBaseFrame
    {
        private bool Check_条码唯一性及名称重复()
        {
            string str_Code = "";
            string str_Msg_系统重复 = "";
            string str_Msg_导入重复 = "";
            int int_Count = 0;
            DataTable dt = null;
            // All stored customers are fetched once up front, so each grid row is checked against
            // in-memory data rather than by a query per row.
            Parameters.db_Customer obj_db = new Parameters.db_Customer();
            DataSet ds = (DataSet)obj_db.GetAll();
            if (ds != null)
            {
                dt = ds.Tables[0];
            }

            // The progress window only appears for grids with more than 100 rows; smaller grids
            // are checked without one.
            if (dgv_Main.Rows.Count > 100)
            {
                _frm_进度条 = new Frm_进度条();
                _frm_进度条._str_标题 = "正在检查数据...";
                _frm_进度条.Show();
                _frm_进度条.Refresh();
            }

            Dictionary<string, string> my_Dictionary = new Dictionary<string, string>();
            Dictionary<string, string> my_Dictionary_Name = new Dictionary<string, string>();
            for (int i = 0; i < dgv_Main.Rows.Count; i++)
            {
                string str_Name;
                string str_Msg2 = "";

                // The name is trimmed before comparison but the code is not, so a code with a
                // trailing space counts as a different code.
                str_Name = dgv_Main.Rows[i].Cells["colCustomerName"].EditedFormattedValue.ToString().Trim();
                str_Code = dgv_Main.Rows[i].Cells["colCustomerCode"].EditedFormattedValue.ToString();

                //检查名称重复
                if (dt != null)
                {
                    // Doubling single quotes escapes them inside the Select filter; for example,
                    // O'Brien becomes 'O''Brien'.
                    DataRow[] 同名数据 = dt.Select("CustomerName='" + str_Name.Replace("'", "''") + "'");
                    if (同名数据 != null && 同名数据.Length != 0)
                    {
                        // A name already in the system adds one count per matching stored customer
                        // and is not added to my_Dictionary_Name. When dt is null, no name check
                        // runs at all.
                        int_Count += 同名数据.Length;
                    }
                    else if (my_Dictionary_Name.TryGetValue(str_Name, out str_Msg2))
                    {
                        int_Count++;
                    }
                    else
                    {
                        my_Dictionary_Name.Add(str_Name, "");
                    }
                }

                // A blank code skips only the code checks; the name above has already been
                // counted.
                if (str_Code == "")
                {
                    continue;
                }

                //判断数据集里本次输入的顾客是否有重复条码
                if (dt != null)
                {
                    DataRow[] 重复数据 = dt.Select("CustomerCode='" + str_Code.Replace("'", "''") + "'");
                    if (重复数据 != null && 重复数据.Length != 0)
                    {
                        // Row numbers in messages are i+2, so grid row 0 is reported as 第2行.
                        str_Msg_系统重复 = str_Msg_系统重复 + "\n第" + (i + 2) + "行：" + str_Code + " 在系统中已存在";
                    }
                }

                //判断本次输入的顾客是否有重复
                if (my_Dictionary.TryGetValue(str_Code, out str_Msg2))
                {
                    // Only the later occurrence is reported; the first row holding the code is
                    // recorded in my_Dictionary without a message.
                    str_Msg_导入重复 = str_Msg_导入重复 + "\n第" + (i + 2) + "行：";
                }
                else
                {
                    my_Dictionary.Add(str_Code, "");
                }

                if ((null != _frm_进度条))
                {
                    _frm_进度条.Pro_int_MaxValue = dgv_Main.Rows.Count;
                    _frm_进度条.Pro_int_CurValue = i;
                }
            }//循环结尾

            if ((null != _frm_进度条))
            {
                _frm_进度条.Close();
                _frm_进度条 = null;
            }

            string str_Msg = "";
            if (str_Msg_系统重复 != "")
            {
                str_Msg = str_Msg_系统重复 + "\n以上条码在系统中已存在，请修改后再导入。\n";
            }
            if (str_Msg_导入重复 != "")
            {
                str_Msg = str_Msg + str_Msg_导入重复 + "\n以上各行的条码与前面的行重复，请修改后再导入。";
            }
            // A code clash in the system or within the import stops the import before the name
            // prompt is shown.
            if (str_Msg != "")
            {
                System.Windows.Forms.MessageBox.Show(str_Msg, "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return false;
            }

            if (int_Count == 0)
            {
                return true;
            }
            // Name duplicates do not block the import; choosing OK continues and choosing Cancel
            // returns false.
            System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show("有" + int_Count.ToString() + "个顾客名称重复，是否继续导入？", "提示", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question);
            if (System.Windows.Forms.DialogResult.Cancel == result)
            {
                return false;
            }

            return true;
        }

        private DataTable ReadXml_顾客资料(string str_XmlFilePath)
        {
            XmlDocument xmlDoc = new XmlDocument();//XML文档,用于.NET读取XML文档
            // Setting XmlResolver to null stops the load from fetching external DTDs or entities.
            xmlDoc.XmlResolver = null;
            xmlDoc.Load(str_XmlFilePath);//调用方法装载XML文件

            // The document is saved to a memory stream so that DataSet.ReadXml can infer tables
            // from it. The relation below requires inferred Row and Cell tables that each have a
            // Row_Id column.
            System.IO.MemoryStream Stream_ds = new System.IO.MemoryStream();
            xmlDoc.Save(Stream_ds);
            Stream_ds.Position = 0;

            DataSet ds_excel = new DataSet();
            ds_excel.ReadXml(Stream_ds);
            ds_excel.Relations.Clear();
            ds_excel.Relations.Add("Row_Cell", ds_excel.Tables["Row"].Columns["Row_Id"], ds_excel.Tables["Cell"].Columns["Row_Id"]);

            DataTable dt_Cells = new DataTable("Table1");
            dt_Cells.Columns.Add("Row_Id");
            dt_Cells.Columns.Add("RowIndex");
            dt_Cells.Columns.Add("CellIndex");
            dt_Cells.Columns.Add("CellData");

            // Columns 0 and 1 of each parent row are taken as its id and row index. For the child
            // cells, only the index and data of the last one survive the inner loop.
            foreach (DataRow dr in ds_excel.Relations["Row_Cell"].ParentTable.Rows)
            {
                string str_RowId = dr[0].ToString();
                string str_RowIndex = dr[1].ToString();
                string str_CellIndex = "";
                string str_CellData = "";

                DataRow[] dtrows = dr.GetChildRows("Row_Cell");
                for (int j = 0; j < dtrows.Length; j++)
                {
                    DataRow dr_Cell = dtrows[j];
                    str_CellIndex = dr_Cell[0].ToString();
                    str_CellData = dr_Cell[1].ToString();
                }

                object[] dr_CellValue = new object[4];

                dr_CellValue[0] = str_RowId;
                dr_CellValue[1] = str_RowIndex;
                dr_CellValue[2] = str_CellIndex;
                dr_CellValue[3] = str_CellData;

                dt_Cells.Rows.Add(dr_CellValue);
            }

            DataTable dt_excel = new DataTable();
            ArrayList list_Line = new ArrayList();
            int int_RowIndex = 0;
            // Entries are grouped by row index, and the counter moves up by one at each change.
            // For example, indexes 0,0,1,1,2 give two header columns and then data rows of two
            // values and one value.
            for (int j = 0; j < dt_Cells.Rows.Count; j++)
            {
                string str_RowIndex = dt_Cells.Rows[j][1].ToString();
                string line = dt_Cells.Rows[j][3].ToString();

                if (int_RowIndex == Convert.ToInt32(str_RowIndex))
                {
                    list_Line.Add(line);
                    continue;
                }

                // The group for index 0 becomes column names; every later group becomes a data
                // row, which must not have more values than there are columns.
                if (int_RowIndex == 0)
                {
                    for (int k = 0; k < list_Line.Count; k++)
                    {
                        dt_excel.Columns.Add(list_Line[k].ToString());
                    }
                }
                else
                {
                    dt_excel.Rows.Add(list_Line.ToArray());
                }
                list_Line.Clear();
                int_RowIndex++;
                list_Line.Add(line);
            }

            // The final group is flushed here because the loop only flushes a group when the next
            // index begins.
            if (int_RowIndex == 0)
            {
                for (int k = 0; k < list_Line.Count; k++)
                {
                    dt_excel.Columns.Add(list_Line[k].ToString());
                }
            }
            else
            {
                dt_excel.Rows.Add(list_Line.ToArray());
            }

            return dt_excel;
        }

        private void btn_查看模板_Click(object sender, EventArgs e)
        {
            try
            {
                // The template is looked up in the Template folder under the application's startup
                // path.
                string str_ExcelFileTemplatePath = Application.StartupPath + "\\Template\\顾客资料.xls";
                if (!File.Exists(str_ExcelFileTemplatePath))
                {
                    MessageBox.Show("模板文件不存在。");
                    return;
                }
                if (!codeboolisExcelInstalled())
                {
                    MessageBox.Show("没有检测到EXCEL安装。");
                    return;
                }
                fun_OpenExcelFile(str_ExcelFileTemplatePath);
            }
            catch (Exception)
            {
                // Any failure while checking for or opening the file shows the same generic
                // message.
                MessageBox.Show("未知错误。");
            }
        }

        private bool codeboolisExcelInstalled()
        {
            // GetTypeFromProgID returns null when the Excel.Application COM class is not
            // registered, and that null is taken to mean Excel is not installed.
            Type type_Excel = Type.GetTypeFromProgID("Excel.Application");
            return type_Excel != null;
        }
    }
}
