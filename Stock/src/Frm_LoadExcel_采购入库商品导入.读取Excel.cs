/*
 * A wizard form that imports goods from an Excel file. The user picks a file, the form lists its
 * sheets into a combo box, and Next reads the chosen sheet into _dt with blank rows removed. Next
 * then fills the default match-field text and moves through the tab pages; Back moves back. The
 * import button is enabled only on the last tab. Check_Excel文件中的字段 compares the comma-separated
 * names in _str_匹配方式s against _dt's columns, so it needs _dt loaded first.
 */
using Frame;
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Stock
{
    public partial class Frm_LoadExcel_采购入库商品导入 : FrmBaseFrame
    {
        public Frm_LoadExcel_采购入库商品导入()
        {
            // Starts empty so that splitting it before any value is set gives one empty entry
            // rather than a null error.
            _str_匹配方式s = "";
            InitializeComponent();
        }

        private void Frm_LoadExcel_采购入库商品导入_Load(object sender, EventArgs e)
        {
            // Turned off so the grid shows only its designer-defined columns, not every column of
            // the bound table.
            this.dgv_Main.AutoGenerateColumns = false;
        }

        private void btn_选择Excel文件位置_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "Excel files (*.xls;*.xlsx)|*.xls;*.xlsx|All files (*.*)|*.*";
            dlg.FilterIndex = 1;
            dlg.RestoreDirectory = false;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                txt_Excel文件路径.Text = dlg.FileName;
                try
                {
                    // Any failure while listing the sheets, such as the file being locked, clears
                    // the sheet list and shows a message.
                    cb_ExcelWorkSheet.DataSource = LoadExcelTableName();
                }
                catch (Exception)
                {
                    cb_ExcelWorkSheet.DataSource = null;
                    MessageBoxEx.Show("目标文件不能打开，可能被占用");
                    return;
                }
            }
        }

        private ArrayList LoadExcelTableName()
        {
            ArrayList al = new ArrayList();
            foreach (DataRow item in CommFun.GetExcelSheetNames(this.txt_Excel文件路径.Text).Rows)
            {
                // Each sheet name is the value at column index 2 of each row that
                // CommFun.GetExcelSheetNames returns.
                al.Add(item[2]);
            }
            return al;
        }

        private DataSet ReadGoodsInfo()
        {
            // Removing "]" keeps a sheet name from closing the bracket-quoted table name early.
            string strSQL = "select * from [" + cb_ExcelWorkSheet.Text.Replace("]", "") + "] where 1=1";
            return CommFun.GetExcelSheetContent(strSQL, this.txt_Excel文件路径.Text);
        }

        private bool Check_ExcelFile()
        {
            // Off the first tab the Excel file is not read again, so later Next clicks keep the
            // table already loaded.
            if (tabControl1.SelectedTab != tabItem_第一步)
            {
                return true;
            }
            if (this.txt_Excel文件路径.Text == "")
            {
                MessageBoxEx.Show("请选择需要导入的文件");
                return false;
            }
            else if (cb_ExcelWorkSheet.SelectedIndex >= 0)
            {
                _dt = ReadGoodsInfo().Tables[0];
                _dt = DeleteNullRecord(_dt);
            }
            else
            {
                MessageBoxEx.Show("请选择需要导入的文件");
                return false;
            }
            return true;
        }

        private DataTable DeleteNullRecord(DataTable dt)
        {
            long colNum = dt.Columns.Count;
            // Walks backwards so deleting a row does not shift the rows still to be checked.
            for (int rowIndex = dt.Rows.Count - 1; rowIndex >= 0; rowIndex--)
            {
                bool falg = true;
                for (int colIndex = 0; colIndex < colNum; colIndex++)
                {
                    // DBNull.ToString() returns "", so a cell counts as filled only when its text
                    // is non-empty. For example, ("", DBNull, "") is deleted, but ("", "A1", "")
                    // is kept.
                    if (dt.Rows[rowIndex][colIndex] != null && !dt.Rows[rowIndex][colIndex].ToString().Equals(""))
                    {
                        falg = false;
                        break;
                    }
                }
                if (falg)
                {
                    dt.Rows[rowIndex].Delete();
                }
            }
            // Commits the deletions so the marked rows leave the table.
            dt.AcceptChanges();
            return dt;
        }

        private string Check_Excel文件中的字段()
        {
            string str = "";
            bool t;
            //检验选中的列中是否都有对应
            string[] arr_匹配方式 = _str_匹配方式s.Split(',');
            for (int i = 0; i < arr_匹配方式.Length; i++)
            {
                t = false;
                for (int j = 0; j < _dt.Columns.Count; j++)
                {
                    if (arr_匹配方式[i] == _dt.Columns[j].ToString())
                    {
                        t = true;
                    }
                }
                if (!t)
                {
                    // Each name with no exactly equal column name is collected. For example,
                    // "商家编码,条码" checked against a sheet with only a 商家编码 column returns "条码".
                    str += arr_匹配方式[i] + ",";
                }
            }
            str = str.TrimEnd(',');
            // Empty entries, as from an empty setting, add bare commas, and trimming both ends
            // removes them.
            str = str.TrimStart(',');
            return str;
        }

        private void btn_下一步_Click(object sender, EventArgs e)
        {
            if (Check_ExcelFile() == false)
            {
                return;
            }
            txt_匹配方式.Text = "商家编码,条码";
            // For this bill type only the first match field is offered.
            if (_PiaoType == "PayInStockImport")
            {
                txt_匹配方式.Text = txt_匹配方式.Text.Replace(",条码", "");
            }
            Change_面板(true);
        }

        private void btn_上一步_Click(object sender, EventArgs e)
        {
            Change_面板(false);
        }

        private void Change_面板(bool isNext)
        {
            if (isNext)
            {
                // On the last tab the index is not advanced; the buttons are simply set.
                if (tabControl1.SelectedTabIndex < tabControl1.Tabs.Count - 1)
                {
                    tabControl1.SelectedTabIndex += 1;
                    btn_上一步.Enabled = true;
                }
                else
                {
                    btn_上一步.Enabled = true;
                    btn_下一步.Enabled = false;
                }
                if (tabControl1.SelectedTabIndex == tabControl1.Tabs.Count - 1)
                {
                    btn_下一步.Enabled = false;
                    this.btn_导入数据.Enabled = true;
                }
                else
                {
                    btn_导入数据.Enabled = false;
                }
            }
            else
            {
                if (tabControl1.SelectedTabIndex > 0)
                {
                    tabControl1.SelectedTabIndex -= 1;
                    btn_下一步.Enabled = true;
                }
                else
                {
                    btn_上一步.Enabled = false;
                    btn_下一步.Enabled = true;
                }
                if (tabControl1.SelectedTabIndex == 0)
                {
                    btn_上一步.Enabled = false;
                }
                // Going back always disables import, since import is only allowed on the last tab.
                btn_导入数据.Enabled = false;
            }
        }
    }
}
