/*
 * Lets the user pick an Excel workbook, lists its sheets, and reads the chosen sheet into a
 * DataTable for a step-by-step import on a tab control. btn_选择Excel文件位置_Click fills the sheet list
 * through CommFun. btn_下一步_Click then calls Check_ExcelFile, which loads the sheet into the shared
 * _dt and strips empty rows before Change_面板 advances the tab. Change_面板 keeps the 上一步, 下一步 and
 * 导入数据 buttons in step with the selected tab. Check_Excel文件中的字段 compares the comma-separated _匹配方式
 * against _dt's column headers, so it needs _dt loaded first.
 */
using Common;
using Frame;
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace Stock
{
    public partial class Frm_LoadExcel_销售订单商品导入 : FrmBaseFrame
    {
        /// <summary>
        /// Comma-separated column names checked by Check_Excel文件中的字段. An empty value splits into
        /// one empty name, which comes back as "" after trimming.
        /// </summary>
        public string _匹配方式 = "";
        private int _int_无匹配数;
        private int _int_多匹配数;
        private int _int_匹配数;
        private DataSet _ds;
        /// <summary>
        /// Holds the rows of the selected sheet after Check_ExcelFile runs, with fully empty rows
        /// already removed.
        /// </summary>
        private DataTable _dt;
        public Parameters.o_Soldalix_Out_Order[] _oSoldalixOutOrders;
        private Frame.Frm_进度条 _frm_进度条;

        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.ButtonX btn_选择Excel文件位置;
        private DevComponents.DotNetBar.ButtonX btn_导入数据;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_ExcelWorkSheet;
        private System.Windows.Forms.Label label3;
        private Frame.TextBoxLine txt_Excel文件路径;
        private System.Windows.Forms.Label label4;
        private DevComponents.DotNetBar.ButtonX btn_上一步;
        private DevComponents.DotNetBar.ButtonX btn_下一步;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem_第一步;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tabItem_第二步;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private DevComponents.DotNetBar.ButtonX btn_查看模板;
        private System.Windows.Forms.Panel panel_匹配商品;
        private Frame.TextNumBox txt_匹配方式;
        private System.Windows.Forms.Label lb_匹配商品方式;
        private DevComponents.DotNetBar.ButtonX btn_开始匹配;
        private DevComponents.DotNetBar.ButtonX btn_修改;
        private System.Windows.Forms.Label lb_提示1;
        private DevComponents.DotNetBar.ButtonX btn_导入说明;
        private System.Windows.Forms.Label lb_提示2;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 匹配;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商家编码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 批号;

        public Frm_LoadExcel_销售订单商品导入()
        {
            InitializeComponent();
        }

        private void Frm_LoadExcel_销售订单商品导入_Load(object sender, EventArgs e)
        {
            // With this off, binding a source does not add a grid column per field, so only the
            // grid's declared columns (商品ID through 批号) appear.
            dgv_Main.AutoGenerateColumns = false;
        }

        private void btn_选择Excel文件位置_Click(object sender, EventArgs e)
        {
            OpenFileDialog fiale = new OpenFileDialog();

            // Restricts the dialog to .xls and .xlsx workbooks.
            fiale.Filter = "Excel(*.Xls;*.Xlsx)|*.xls;*.xlsx";
            fiale.FilterIndex = 1;
            fiale.RestoreDirectory = false;
            if (fiale.ShowDialog() == DialogResult.OK)
            {
                txt_Excel文件路径.Text = fiale.FileName;
            }
            else
            {
                // On cancel, the path text and sheet list keep whatever they held before.
                return;
            }
            //查询Excel表名
            try
            {
                cb_ExcelWorkSheet.DataSource = LoadExcelTableName();
            }
            catch (Exception)
            {
                // Any failure reading sheet names clears the list, so no sheet from an earlier
                // file stays selectable.
                cb_ExcelWorkSheet.DataSource = null;
                MessageBox.Show("Excel表格式不正确！功能已停止，您可先把当前Excel方法本地，进行整理后再导入！");
            }
        }

        private ArrayList LoadExcelTableName()
        {
            ArrayList reInfo = new ArrayList();
            foreach (DataRow dr in CommFun.GetExcelSheetNames(txt_Excel文件路径.Text).Rows)
            {
                // Adds the third column (index 2) of each row from CommFun.GetExcelSheetNames as
                // one entry in cb_ExcelWorkSheet.
                reInfo.Add(dr[2]);
            }
            return reInfo;
        }

        private DataSet ReadGoodsInfo()
        {
            // The sheet name is bracket-quoted and each "]" is doubled, so a "]" inside the name
            // cannot close the identifier early; a sheet named a]b becomes [a]]b].
            string strSQL = @"select * from [" + cb_ExcelWorkSheet.Text.Replace("]", "]]") + "]";
            return CommFun.GetExcelSheetContent(strSQL, txt_Excel文件路径.Text);
        }

        /// <summary>
        /// 检查Excel文件
        /// </summary>
        /// <returns></returns>
        private bool Check_ExcelFile()
        {
            // Validation and loading only happen on the first tab; from any other tab this returns
            // true and leaves _dt as it is.
            if (tabControl1.SelectedTab == tabItem_第一步)
            {
                if (!File.Exists(txt_Excel文件路径.Text))
                {
                    MessageBox.Show("请选择Excel文件路径！");
                    return false;
                }
                if (this.cb_ExcelWorkSheet.SelectedIndex >= 0)
                {
                    // Only the first table of the returned DataSet is used.
                    _dt = ReadGoodsInfo().Tables[0];
                }
                else
                {
                    MessageBox.Show("请选择Excel文件路径！");
                    return false;
                }
                // Rows left blank in the sheet are dropped here, before any later step reads _dt.
                _dt = DeleteNullRecord(_dt);
            }
            return true;
        }

        /// <summary>
        /// 删除空记录
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        private DataTable DeleteNullRecord(DataTable dt)
        {
            // Checked from the end, so a row that Delete removes at once (added, not yet accepted)
            // shifts no row still to check; AcceptChanges below removes the marked ones.
            for (int row = dt.Rows.Count - 1; row >= 0; row--)
            {
                bool chHaveValue = false;
                for (int column = 0; column < dt.Columns.Count; column++)
                {
                    // A cell counts as empty when it is null or its text is ""; DBNull.Value
                    // prints as "", so blank Excel cells are empty, while a cell holding only
                    // spaces counts as a value.
                    if (dt.Rows[row][column] != null && dt.Rows[row][column].ToString() != "")
                    {
                        chHaveValue = true;  //有值
                        break;
                    }
                }
                if (chHaveValue == false)
                {
                    dt.Rows[row].Delete();
                }
            }
            // Commits the deletions, so rows marked Deleted leave the table and Rows.Count covers
            // only kept rows; the same table instance is returned.
            dt.AcceptChanges();
            return dt;
        }

        /// <summary>
        /// 检查Excel文件中的字段
        /// </summary>
        /// <returns></returns>
        private string Check_Excel文件中的字段()
        {
            // Example: with _匹配方式 "商家编码,条码" and sheet columns 品名 and 条码, the loop adds "商家编码," and
            // the method returns "商家编码".
            string checkInfo = "";
            bool isOk = false;
            string[] str = null;
            string tmp = _匹配方式;
            str = tmp.Split(',');
            for (int i = 0; i < str.Length; i++)
            {
                isOk = false;
                for (int j = 0; j < _dt.Columns.Count; j++)
                {
                    // The match is exact and case-sensitive, so a header with a trailing space
                    // does not count as present.
                    if (str[i].Equals(_dt.Columns[j].ColumnName))
                    {
                        isOk = true;
                        break;
                    }
                }
                if (!isOk)
                {
                    checkInfo += str[i] + ",";
                }
            }
            // Removes the comma appended after the last missing name; TrimStart drops any leading
            // commas left by empty names.
            checkInfo = checkInfo.TrimEnd(',');
            checkInfo = checkInfo.TrimStart(',');
            return checkInfo;
        }

        #region

        /// <summary>
        /// 下一步
        /// </summary>
        private void btn_下一步_Click(object sender, EventArgs e)
        {
            //验证Excel选择是否正确
            if (!Check_ExcelFile())
            {
                // Stay on the current tab when no file or sheet is chosen; the message has already
                // been shown.
                return;
            }

            // Fills the match-mode box shown on the next tab before switching to it.
            txt_匹配方式.Text = "商家编码,条码";
            Change_面板(true);
        }

        /// <summary>
        /// 上一步
        /// </summary>
        private void btn_上一步_Click(object sender, EventArgs e)
        {
            Change_面板(false);
        }

        /// <summary>
        /// Moves one tab forward or back and then sets the buttons from the new index. With two
        /// tabs, going forward from index 0 selects index 1 and enables 上一步; since 1 is the last
        /// index, 下一步 is disabled and 导入数据 is enabled.
        /// </summary>
        private void Change_面板(bool isNext)
        {
            if (isNext)
            {
                if (tabControl1.SelectedTabIndex < tabControl1.Tabs.Count - 1)
                {
                    tabControl1.SelectedTabIndex = tabControl1.SelectedTabIndex + 1;
                    this.btn_上一步.Enabled = true;
                }
                else
                {
                    this.btn_上一步.Enabled = true;
                    this.btn_下一步.Enabled = false;
                }

                // 导入数据 is enabled only when a forward move ends on the last tab.
                if (tabControl1.SelectedTabIndex == tabControl1.Tabs.Count - 1)
                {
                    this.btn_下一步.Enabled = false;
                    this.btn_导入数据.Enabled = true;
                }
                else
                {
                    this.btn_导入数据.Enabled = false;
                }
            }
            else
            {
                if (tabControl1.SelectedTabIndex > 0)
                {
                    // Going back from index 1 selects 0 and re-enables 下一步; the check below then
                    // disables 上一步 and 导入数据.
                    tabControl1.SelectedTabIndex = tabControl1.SelectedTabIndex - 1;
                    this.btn_下一步.Enabled = true;
                }
                else
                {
                    this.btn_上一步.Enabled = false;
                    this.btn_下一步.Enabled = true;
                }

                if (tabControl1.SelectedTabIndex == 0)
                {
                    this.btn_上一步.Enabled = false;
                    this.btn_导入数据.Enabled = false;
                }
                else
                {
                    // Every backward move leaves 导入数据 disabled, whichever tab it lands on.
                    this.btn_导入数据.Enabled = false;
                }
            }
        }

        #endregion
    }
}
