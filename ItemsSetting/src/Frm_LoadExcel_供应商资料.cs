/*
 * Loads supplier records from an Excel workbook into a two-tab wizard for preview and checking.
 * Choosing a file fills the sheet combo box with its sheet names. If that fails, ReadXml_供应商资料
 * reads the file into _dt_XmlDataTable and a single "文本导入" entry is offered instead. Pressing next
 * on the first tab reads the chosen sheet or the cached table, drops all-blank rows, binds the
 * result to dgv_Main and checks names and opening amounts before the wizard advances. Going back
 * hides the total and the import button, and discards a cached text-import table along with the
 * file path.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Frame;

namespace ItemsSetting
{
    public partial class Frm_LoadExcel_供应商资料 : FrmBaseFrame
    {
        /// <summary>
        /// Holds the last result of the sheet query; it is set to null when that query throws.
        /// </summary>
        private DataSet _ds;
        /// <summary>
        /// Non-null only when the file was read through ReadXml_供应商资料; while set, ReadGoodsInfo
        /// returns it and ignores the selected sheet.
        /// </summary>
        private DataTable _dt_XmlDataTable;
        private Frm_进度条 _frm_进度条;
        private IContainer components;
        private ButtonX btn_选择Excel文件位置;
        private ButtonX btn_导入数据;
        private ComboBoxEx cb_ExcelWorkSheet;
        private Label label3;
        private TextBoxLine txt_Excel文件路径;
        private Label label4;
        private ButtonX btn_上一步;
        private ButtonX btn_下一步;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private TabControlPanel tabControlPanel2;
        private TabItem tabItem_第一步;
        private TabControlPanel tabControlPanel3;
        private TabItem tabItem_第二步;
        private LabelX labelX4;
        private TextBoxLine txt_合计;
        private Label lb_合计;
        private DataGridViewX dgv_Main;
        private DataGridViewTextBoxColumn 供应商分类;
        private DataGridViewTextBoxColumn 名称;
        private DataGridViewTextBoxColumn 拼音码;
        private DataGridViewTextBoxColumn 地址;
        private DataGridViewTextBoxColumn 联系人;
        private DataGridViewTextBoxColumn 联系电话;
        private DataGridViewTextBoxColumn 期初应付额;
        private DataGridViewTextBoxColumn 期初预付额;
        private DataGridViewTextBoxColumn 已停用;
        private DataGridViewTextBoxColumn 供应商备注;
        private DataGridViewTextBoxColumn 账号;
        private DataGridViewTextBoxColumn 税号;
        private DataGridViewTextBoxColumn 联系电话2;
        private ButtonX btn_查看模板;
        private PanelEx panelEx1;
        private LabelX labelX1;

        public Frm_LoadExcel_供应商资料()
        {
            InitializeComponent();
        }

        private void Frm_LoadExcel_供应商资料_Load(object sender, EventArgs e)
        {
            // The grid shows only its own columns, bound by the sheet's column titles.
            dgv_Main.AutoGenerateColumns = false;
        }

        /// <summary>
        /// Lets the user pick a single .xls or .xlsx file, then tries sheet listing first and the
        /// text-import read as a fallback.
        /// </summary>
        private void btn_选择Excel文件位置_Click(object sender, EventArgs e)
        {
            var openFileDialog = new OpenFileDialog
            {
                Multiselect = false,
                Filter = "Excel 文件 | *.xls;*.xlsx"
            };
            if (openFileDialog.ShowDialog() != DialogResult.OK) return;
            txt_Excel文件路径.Text = openFileDialog.FileName;
            // A successful sheet listing clears any earlier text-import table, so later reads go
            // to the workbook.
            try
            {
                cb_ExcelWorkSheet.DataSource = LoadExcelTableName();
                _dt_XmlDataTable = null;
            }
            catch (Exception)
            {
                // Returns after a successful fallback so the error message below is shown only
                // when both reads fail.
                try
                {
                    _dt_XmlDataTable = ReadXml_供应商资料(openFileDialog.FileName);
                    cb_ExcelWorkSheet.DataSource = null;
                    cb_ExcelWorkSheet.Items.Clear();
                    cb_ExcelWorkSheet.Items.Add("文本导入");
                    cb_ExcelWorkSheet.SelectedIndex = 0;
                    return;
                }
                catch (Exception)
                {
                    _dt_XmlDataTable = null;
                }
                cb_ExcelWorkSheet.DataSource = null;
                MessageBox.Show("文件无数据 或 数据格式有误, 请选择正确的Excel文件!");
            }
        }

        /// <summary>
        /// Collects the value at column index 2 of each row returned by GetExcelSheetNames, in row
        /// order, as the combo box items.
        /// </summary>
        private ArrayList LoadExcelTableName()
        {
            ArrayList _tmp = new ArrayList();
            foreach (DataRow _dr in CommFun.GetExcelSheetNames(txt_Excel文件路径.Text).Rows)
            {
                _tmp.Add(_dr[2]);
            }
            return _tmp;
        }

        /// <summary>
        /// Returns the cached text-import table if there is one; otherwise queries the sheet named
        /// in the combo box and returns the first table, or null if the query throws.
        /// </summary>
        private DataTable ReadGoodsInfo()
        {
            if (_dt_XmlDataTable != null) return _dt_XmlDataTable;
            try
            {
                // The sheet name is put in square brackets so names containing spaces or symbols
                // still form one identifier in the query.
                _ds = CommFun.GetExcelSheetContent("SELECT * FROM [" + cb_ExcelWorkSheet.Text + "]",
                    txt_Excel文件路径.Text);
            }
            catch (Exception)
            {
                _ds = null;
            }
            if (_ds == null) return null;
            return _ds.Tables[0];
        }

        /// <summary>
        /// Validates only while the first tab is selected; on any other tab it returns true without
        /// checking.
        /// </summary>
        private bool Check_ExcelFile()
        {
            if (tabControl1.SelectedTab == tabItem_第一步)
            {
                if (string.IsNullOrEmpty(txt_Excel文件路径.Text))
                {
                    MessageBox.Show("正在导入的Excel文件路径为空! 请选择Excel文件!");
                    return false;
                }
                if (cb_ExcelWorkSheet.SelectedIndex < 0)
                {
                    MessageBox.Show("请选择数据页!");
                    return false;
                }
                var _dt = ReadGoodsInfo();    //抓取商品数据
                // DeleteNullRecord passes null through, so a failed read leaves the grid empty and
                // the total blank.
                _dt = DeleteNullRecord(_dt);
                dgv_Main.DataSource = _dt;    //显示在Grid控件上

                if (_dt == null)
                {
                    txt_合计.Text = "";
                }
                else
                {
                    txt_合计.Text = "合计:" + _dt.Rows.Count;       //显示合计数
                }

                var error = "";
                decimal _num;
                // Errors are gathered per row, and the method stops at the first row that has any.
                // For example, if row 3 has an empty name and a non-numeric 期初应付额, both messages
                // are shown together and later rows are not checked.
                for (var i = 0; i < dgv_Main.Rows.Count; i++)
                {
                    var cells = dgv_Main.Rows[i].Cells;
                    // Moving the current cell to the row being checked leaves the offending row
                    // selected while the message box is open.
                    dgv_Main.CurrentCell = cells["名称"];
                    if (cells["名称"].Value == null || cells["名称"].Value.ToString() == "")
                        error += "\r\n商品名称为空!";
                    if (cells["期初应付额"].Value != null && cells["期初应付额"].Value.ToString() != ""
                        && !decimal.TryParse(cells["期初应付额"].Value.ToString(), out _num))
                        error += "\r\n期初应付额有误!";
                    if (cells["期初预付额"].Value != null && cells["期初预付额"].Value.ToString() != ""
                        && !decimal.TryParse(cells["期初预付额"].Value.ToString(), out _num))
                        error += "\r\n期初预付额有误!";
                    if (error != "")
                    {
                        MessageBox.Show("您要导入的Excel文件内容可能存在的问题:" + error + "\r\n请仔细检查您的Excel文件内容, 如果没有问题请忽略本消息!");
                        return false;
                    }
                }
            }
            return true;
        }
        
        /// <summary>
        /// Removes rows in which every cell is null or has empty text, and returns the same table
        /// instance.
        /// </summary>
        private DataTable DeleteNullRecord(DataTable dt)
        {
            if (dt == null)
                return null;
            var columnCount = dt.Columns.Count;       //列数
            // Walks the rows from last to first, so deleting a row does not shift the indexes of
            // rows not yet visited.
            for (var r = dt.Rows.Count - 1; r >= 0; r--)    //循环判断每一行
            {
                var _null_record = true;
                for (var c = 0; c < columnCount; c++)
                {
                    // A DBNull cell gives an empty string from ToString, so it counts as blank as
                    // well.
                    if (dt.Rows[r][c] == null || dt.Rows[r][c].ToString() == "") continue;
                    _null_record = false;
                    break;
                }
                if (!_null_record) continue;
                dt.Rows[r].Delete();
            }
            // Commits the deletions so that the row count and the grid reflect only the remaining
            // rows.
            dt.AcceptChanges();
            return dt;
        }

        /// <summary>
        /// Advances one tab only after validation passes. On the last tab, next is hidden and
        /// import is shown.
        /// </summary>
        private void btn_下一步_Click(object sender, EventArgs e)
        {
            if (!Check_ExcelFile())
            {
                return;
            }
            // On the last tab the index is not increased; only the back and next buttons are
            // toggled.
            if (tabControl1.SelectedIndex < tabControl1.Tabs.Count - 1)
            {
                tabControl1.SelectedIndex += 1;
                btn_上一步.Visible = true;
            }
            else
            {
                btn_上一步.Visible = true;
                btn_下一步.Visible = false;
            }
            // Checked after the move, so reaching the final tab switches straight to the import
            // button.
            if (tabControl1.SelectedIndex == tabControl1.Tabs.Count - 1)
            {
                btn_下一步.Visible = false;
                btn_导入数据.Visible = true;
            }
            else
            {
                btn_导入数据.Visible = false;
            }
            txt_合计.Visible = lb_合计.Visible = true;
        }

        /// <summary>
        /// Steps back one tab, hides back when it reaches the first tab, and always hides import
        /// and the total.
        /// </summary>
        private void btn_上一步_Click(object sender, EventArgs e)
        {
            if (tabControl1.SelectedIndex > 0)
            {
                tabControl1.SelectedIndex -= 1;
                btn_下一步.Visible = true;
            }
            else
            {
                btn_上一步.Visible = false;
                btn_下一步.Visible = true;
            }
            if (tabControl1.SelectedIndex == 0)
            {
                btn_上一步.Visible = false;
            }
            btn_导入数据.Visible = false;
            txt_合计.Visible = lb_合计.Visible = false;
            // A text-import table is tied to the file it came from, so the path and combo box are
            // cleared and the user must choose the file again.
            if (_dt_XmlDataTable != null)
            {
                cb_ExcelWorkSheet.DataSource = null;
                cb_ExcelWorkSheet.Items.Clear();
                txt_Excel文件路径.Text = "";
                _dt_XmlDataTable = null;
            }
        }
    }
}
