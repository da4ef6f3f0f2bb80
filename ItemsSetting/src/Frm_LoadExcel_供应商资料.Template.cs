/*
 * Turns an XML file into a grid-shaped DataTable, and opens a template file named by the form's
 * Tag in its associated program once the Excel ProgID is found. ReadXml_供应商资料 loads the XML into a
 * DataSet and links the two tables by cust_id. It flattens each parent row with its child values,
 * then groups cell values by the row number held in the second parent column. The first group
 * becomes the column names and each later group becomes a data row.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.IO;
using System.Data;
using System.Xml;
using System.Diagnostics;
using System.Collections;

namespace ItemsSetting
{
    public partial class Frm_LoadExcel_供应商资料 : Frame.FrmBaseFrame
    {
        private DataTable ReadXml_供应商资料(string str_XmlFilePath)
        {
            System.Xml.XmlDocument m_XmlDoc = new System.Xml.XmlDocument();
            // A null resolver keeps the load from fetching external DTDs or entities.
            m_XmlDoc.XmlResolver = null;
            m_XmlDoc.Load(str_XmlFilePath);

            System.IO.MemoryStream m_MemoryStream = new MemoryStream();
            m_XmlDoc.Save(m_MemoryStream);
            // Without rewinding, ReadXml would start at the end of the stream and read nothing.
            m_MemoryStream.Position = 0;

            DataSet m_DataSet = new DataSet();
            m_DataSet.ReadXml(m_MemoryStream);

            // Clears any relations ReadXml inferred, so only the cust_id relation below exists.
            // Add throws if either table or cust_id column is missing.
            m_DataSet.Relations.Clear();
            m_DataSet.Relations.Add("A001 供应商资料_取乳单",
                m_DataSet.Tables["A001 供应商资料"].Columns["cust_id"],
                m_DataSet.Tables["A001 取乳单"].Columns["cust_id"]);

            DataTable dt = new DataTable("A001 取乳单");
            dt.Columns.Add("cust_id");
            dt.Columns.Add("row_index");
            dt.Columns.Add("供应商代码");
            dt.Columns.Add("供应商名称");

            int i, j;
            string m_str_Start, m_str_End;
            int m_int_row;
            DataRow m_DataRow;
            Object[] objcrow;

            //逐行取得父行及其子行的值
            foreach (DataRow m_Row in m_DataSet.Relations["A001 供应商资料_取乳单"].ParentTable.Rows)
            {
                string value1 = m_Row[0].ToString();
                string value2 = m_Row[1].ToString();
                string value3 = "";
                string value4 = "";

                DataRow[] dr = m_Row.GetChildRows("A001 供应商资料_取乳单");
                // Only the last child row's first two values survive this loop. A parent with no
                // children keeps empty strings.
                for (j = 0; j < dr.Length; j++)
                {
                    m_DataRow = dr[j];
                    value3 = m_DataRow[0].ToString();
                    value4 = m_DataRow[1].ToString();
                }

                objcrow = new Object[4] { value1, value2, value3, value4 };
                dt.Rows.Add(objcrow);
            }
            dt.Select("cust_id <> ''", "cust_id");

            ArrayList m_CustID = new ArrayList();
            DataTable dt_Result = new DataTable();

            // Grouping assumes the row numbers start at 0, are in order and rise by one, since
            // m_int_row counts up by one instead of taking the parsed value. int.Parse throws on a
            // non-numeric value. Example: numbers 0,0,1,1 with values A,B,x,y give columns A and B
            // and one row x,y.
            m_int_row = 0;
            for (i = 0; i < dt.Rows.Count; i++)
            {
                m_str_Start = dt.Rows[i][1].ToString();
                m_str_End = dt.Rows[i][3].ToString();

                if (m_int_row != int.Parse(m_str_Start))
                {
                    if (m_int_row == 0)
                    {
                        //第一行作为列名
                        for (j = 0; j < m_CustID.Count; j++)
                        {
                            dt_Result.Columns.Add(m_CustID[j].ToString());
                        }
                    }
                    else
                    {
                        dt_Result.Rows.Add(m_CustID.ToArray());
                    }
                    m_CustID.Clear();
                    m_int_row = m_int_row + 1;
                }
                m_CustID.Add(m_str_End);
            }

            // Flushes the last group, which the loop leaves pending because no later row number
            // triggers it.
            if (m_CustID.Count > 0)
            {
                if (m_int_row == 0)
                {
                    for (j = 0; j < m_CustID.Count; j++)
                    {
                        dt_Result.Columns.Add(m_CustID[j].ToString());
                    }
                }
                else
                {
                    dt_Result.Rows.Add(m_CustID.ToArray());
                }
            }

            return dt_Result;
        }

        private void btn_查看模板_Click(object sender, EventArgs e)
        {
            try
            {
                // Tag must hold the template's path; a non-string Tag throws and reaches the catch
                // below.
                string strFilePath = (string)(this.Tag);
                if (!File.Exists(strFilePath))
                {
                    MessageBox.Show("模板文件不存在！");
                }
                else if (!codeboolisExcelInstalled())
                {
                    MessageBox.Show("请先安装Office Excel软件！");
                }
                else
                {
                    // Opens the file with whatever program the shell associates with its type.
                    System.Diagnostics.Process.Start(strFilePath);
                }

            }
            catch (Exception)
            {
                MessageBox.Show("打开模板出错！");
            }
        }

        private bool codeboolisExcelInstalled()
        {
            Type officeType = Type.GetTypeFromProgID("Excel.Application");
            // GetTypeFromProgID returns null when the ProgID is not registered, so null means
            // Excel was not found.
            return !object.ReferenceEquals(officeType, null);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
