/*
 * A form that lets the user pick a spreadsheet file, lists its worksheets in a combo box, and
 * reads the chosen sheet into a DataTable. If the file cannot be read as Excel, the click handler
 * tries it as XML through ReadXml_顾客资料 and caches that table in _dt_XmlDataTable. ReadCustomerInfo
 * returns that cache when present and otherwise queries the selected sheet.
 */
using System;
using Frame;
using System.Data;
using System.Collections;
using System.Windows.Forms;
using Common;


namespace ItemsSetting
{
    public partial class Frm_LoadExcel_顾客资料 : FrmBaseFrame
    {
        public Frm_LoadExcel_顾客资料()
        {
            InitializeComponent();
        }

        private void Frm_LoadExcel_顾客资料_Load(object sender, EventArgs e)
        {
            // Hides the blank new-row entry so the grid shows only loaded rows.
            this.dgv_Main.AllowUserToAddRows = false;
        }

        private void btn_选择Excel文件位置_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "Excel文件(*.xls)|*.xls";
            openFileDialog.FilterIndex = 1;
            // A typed path is not rejected here; any failure is left to the loading steps below.
            openFileDialog.CheckFileExists = false;
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                this.txt_Excel文件路径.Text = openFileDialog.FileName;
                try
                {
                    this.cb_ExcelWorkSheet.DataSource = this.LoadExcelTableName();
                    // Clearing the cache makes ReadCustomerInfo query the sheet instead of
                    // returning an earlier XML table.
                    this._dt_XmlDataTable = null;
                }
                catch (Exception)
                {
                    try
                    {
                        this._dt_XmlDataTable = this.ReadXml_顾客资料(openFileDialog.FileName);
                        this.cb_ExcelWorkSheet.DataSource = null;
                        this.cb_ExcelWorkSheet.Items.Clear();
                        // XML has no sheets, so one placeholder entry is shown; ReadCustomerInfo
                        // ignores it because the cache is set.
                        this.cb_ExcelWorkSheet.Items.Add("TABLE_NAME");
                        this.cb_ExcelWorkSheet.SelectedIndex = 0;
                        return;
                    }
                    catch (Exception)
                    {
                        this._dt_XmlDataTable = null;
                    }
                    // Both attempts failed, so the sheet list is emptied before the message.
                    this.cb_ExcelWorkSheet.DataSource = null;
                    MsgBox.ShowInformation("文件格式无效，请检查Excel文件格式");
                }
            }
        }

        private ArrayList LoadExcelTableName()
        {
            ArrayList result = new ArrayList();
            foreach (DataRow dataRow in ExcelHelper.GetExcelSchema(this.txt_Excel文件路径.Text).Rows)
            {
                // Column 2 of each schema row is taken as the sheet name.
                result.Add(dataRow[2]);
            }
            return result;
        }

        private DataTable ReadCustomerInfo()
        {
            if (this._dt_XmlDataTable != null)
            {
                return this._dt_XmlDataTable;
            }
            try
            {
                // Each "]" is doubled so the name stays inside the brackets, e.g. "a]b" becomes
                // [a]]b].
                this._ds = ExcelHelper.ReadExcelFile(string.Concat(new string[]
                {
                    "SELECT * FROM [",
                    this.cb_ExcelWorkSheet.Text.Replace("]", "]]"),
                    "] WHERE 1=1 "
                }), this.txt_Excel文件路径.Text);
            }
            catch (Exception)
            {
                // Read errors are swallowed, so callers get null and must check for it.
                this._ds = null;
            }
            if (this._ds != null)
            {
                // Only the first table of the result is used.
                return this._ds.Tables[0];
            }
            return null;
        }
    }
}
