using System;
using System.Windows.Forms;

namespace ItemsSetting
{
    public partial class Frm_LoadExcel_商品资料 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Reads a spreadsheet saved as XML and converts it into a DataTable of commodity information.
        /// The first sheet row supplies the column names, every further row becomes a data row.
        /// </summary>
        /// <param name="str_XmlFilePath">The file path of the XML file.</param>
        /// <returns>A DataTable holding the commodity information from the XML file.</returns>
        private System.Data.DataTable ReadXml_商品资料(string str_XmlFilePath)
        {
            System.Xml.XmlDocument xd = new System.Xml.XmlDocument();
            xd.Load(str_XmlFilePath);

            // The XML is written to a memory stream and rewound to the start, because
            // DataSet.ReadXml reads from the current position and would otherwise find nothing.
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            xd.Save(stream);
            stream.Position = 0;

            System.Data.DataSet dataSet = new System.Data.DataSet();
            dataSet.ReadXml(stream);
            dataSet.Relations.Clear();
            // The file must produce "worksheet" and "Cell" tables, each with an "ID" column. If
            // either is missing, the lookup yields null and this line throws.
            dataSet.Relations.Add("Table",
                dataSet.Tables["worksheet"].Columns["ID"],
                dataSet.Tables["Cell"].Columns["ID"]);

            // One row per sheet cell: id, row number, cell index, value
            System.Data.DataTable 商品资料表_ = new System.Data.DataTable("Table1");
            商品资料表_.Columns.Add("ID");
            商品资料表_.Columns.Add("RowIndex");
            商品资料表_.Columns.Add("CellIndex");
            商品资料表_.Columns.Add("Value");

            // Each worksheet row becomes one row here. Its first two fields are read by position
            // as the id and the row number.
            foreach (System.Data.DataRow dr in dataSet.Relations["Table"].ParentTable.Rows)
            {
                string 编号_ = dr[0].ToString();
                string 行号_ = dr[1].ToString();
                string 列号_ = "";
                string 值_ = "";
                foreach (System.Data.DataRow row in dr.GetChildRows("Table"))
                {
                    列号_ = row[0].ToString();
                    值_ = row[1].ToString();
                    string 备注_ = row[2].ToString();
                }
                商品资料表_.Rows.Add(new object[] { 编号_, 行号_, 列号_, 值_ });
            }
            商品资料表_.Select("", "RowIndex");

            // Group the cell values by row number: row 0 gives the column names
            System.Collections.ArrayList alList = new System.Collections.ArrayList();
            System.Data.DataTable 导入表 = new System.Data.DataTable();
            int 当前行_ = 0;
            for (int i = 0; i <= 商品资料表_.Rows.Count; i++)
            {
                bool 结束_ = i == 商品资料表_.Rows.Count;
                string 行号 = 结束_ ? "" : 商品资料表_.Rows[i][1].ToString();
                string 值 = 结束_ ? "" : 商品资料表_.Rows[i][3].ToString();
                // Cells must arrive grouped by ascending row number starting at 0. A change of row
                // number, or passing the last cell, flushes the collected values. For example,
                // row numbers 0,0,1,1,2 give two columns and two data rows. A non-numeric row
                // number throws FormatException.
                if (!结束_ && 当前行_ == Convert.ToInt32(行号))
                {
                    alList.Add(值);
                    continue;
                }

                if (当前行_ == 0)
                {
                    for (int ii = 0; ii < alList.Count; ii++)
                    {
                        // Duplicate header names throw DuplicateNameException. An empty header
                        // gets a default column name.
                        导入表.Columns.Add(alList[ii].ToString());
                    }
                }
                else
                {
                    // A record with more values than there are columns throws ArgumentException.
                    导入表.Rows.Add(alList.ToArray());
                }
                alList.Clear();
                当前行_++;
                alList.Add(值);
            }

            return 导入表;
        }

        /// <summary>
        /// Event handler for the "查看模板" (View Template) button click event.
        /// Opens the template file with its associated program when the file exists
        /// and Excel is installed; otherwise a message is shown.
        /// </summary>
        /// <param name="sender">The object that initiated the event.</param>
        /// <param name="e">Event arguments.</param>
        private void btn_查看模板_Click(object sender, EventArgs e)
        {
            try
            {
                // A missing "模板path" setting throws, and the catch below reports it as a failure
                // to open.
                string exe_file_path = (string)ItemsSetting.Properties.Settings.Default["模板path"];

                if (!System.IO.File.Exists(exe_file_path))
                {
                    MessageBox.Show("模板文件不存在！");
                    return;
                }
                if (!codeboolisExcelInstalled())
                {
                    MessageBox.Show("未检测到Excel，无法打开模板！");
                    return;
                }
                // Opening a file path starts the program associated with its extension.
                System.Diagnostics.Process.Start(exe_file_path);
            }
            catch (Exception)
            {
                MessageBox.Show("打开模板失败！");
            }
        }

        /// <summary>
        /// Checks if the office application is installed by looking up its ProgID.
        /// </summary>
        /// <returns>True if the application is installed, false otherwise.</returns>
        private bool codeboolisExcelInstalled()
        {
            Type t = Type.GetTypeFromProgID("Word.Application");
            return t != null;
        }
    }
}
