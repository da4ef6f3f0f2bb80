/*
 * Validates the goods sheet read from Excel and drives the import wizard's Next button.
 * btn_下一步_Click first calls Check_ExcelFile, which does its work only while the first tab is
 * shown. That check reads the sheet, drops all-blank rows with DeleteNullRecord and binds the
 * result to dgv_Main. It then tests each row's numeric columns with IsNumber and the required name
 * and unit columns through a DataView filter built with DvRowFilter. Only when it passes does the
 * click move to the next tab and update the buttons, so leaving the first tab through this button
 * needs the data to pass these checks.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.IO;
using System.Data.OleDb;

using Frame;

namespace ItemsSetting
{
    public partial class Frm_LoadExcel_商品资料 : FrmBaseFrame
    {
        /// <summary>
        /// Returning early on a failed check leaves the tab and all button states untouched.
        /// </summary>
        private void btn_下一步_Click(object sender, EventArgs e)
        {
            if (!Check_ExcelFile())
            {
                return;
            }

            // Below the last tab the wizard steps forward one tab; on the last tab the click only
            // disables Next. With three tabs, index 1 becomes 2, which then equals Count - 1 and
            // switches on the import controls below.
            if (this.tabControl1.SelectedTabIndex < this.tabControl1.Tabs.Count - 1)
            {
                this.tabControl1.SelectedTabIndex = this.tabControl1.SelectedTabIndex + 1;
                this.btn_上一步.Enabled = true;
            }
            else
            {
                this.btn_上一步.Enabled = true;
                this.btn_下一步.Enabled = false;
            }

            if (this.tabControl1.SelectedTabIndex == this.tabControl1.Tabs.Count - 1)
            {
                this.btn_下一步.Enabled = false;
                this.btn_全选.Visible = true;
                this.btn_全不选.Visible = true;
                this.btn_导入数据.Enabled = true;
            }
            else
            {
                this.btn_全选.Visible = false;
                this.btn_全不选.Visible = false;
                this.btn_导入数据.Enabled = false;
            }
            // These controls are shown on every successful click, whichever tab is now selected.
            this.txt_合计.Visible = true;
            this.lb_合计.Visible = true;
            this.lb_提示.Visible = true;
            AutoSet_商品分类();
            // The category button follows the import button, so it is visible only on the last
            // tab.
            this.btn_选择分类.Visible = this.btn_导入数据.Enabled;
        }

        private bool Check_ExcelFile()
        {
            // Loading and validation happen only when leaving the first tab; clicks on later tabs
            // pass straight through.
            if (this.tabControl1.SelectedTab != this.tabItem_第一步)
            {
                return true;
            }

            // A missing file and an unselected worksheet give the same prompt and stop the step.
            if (!File.Exists(this.txt_Excel文件路径.Text))
            {
                MessageBox.Show("请选择要导入的Excel文件及工作表");
                return false;
            }

            if (this.cb_ExcelWorkSheet.SelectedIndex < 0)
            {
                MessageBox.Show("请选择要导入的Excel文件及工作表");
                return false;
            }

            // The table read from the sheet is trimmed of all-blank rows before anything is shown
            // or checked.
            DataTable SetDT = ReadGoodsInfo(); //读取EXCEL文件

            //删除为空的记录
            SetDT = DeleteNullRecord(SetDT);

            // Binding happens before the checks, so the grid shows the loaded rows even when
            // validation then fails.
            this.dgv_Main.DataSource = SetDT;

            if (SetDT == null)
            {
                this.txt_合计.Text = "";
            }
            else
            {
                this.txt_合计.Text = "共【" + SetDT.Rows.Count.ToString();
            }

            string strErrInfo = ""; //记录错误提示信息

            // Errors are gathered per row, but the test at the end of the loop body stops at the
            // first row that has any, so the message lists only that row's problems.
            for (int i = 0; i < this.dgv_Main.Rows.Count; i++)
            {
                // Making each row's cell current as it is checked leaves the failing row selected
                // when the loop stops.
                this.dgv_Main.CurrentCell = this.dgv_Main.Rows[i].Cells[ISC_ColumnName.cl_字段名];

                //检测字段是否为空
                if (this.dgv_Main.Rows[i].Cells[ISC_ColumnName.cl_字段名].Value == null || this.dgv_Main.Rows[i].Cells[ISC_ColumnName.cl_字段名].Value.ToString() == "")
                {
                    strErrInfo = strErrInfo + "[类别名称]为空；\r\n";
                }

                // Optional numeric columns are checked only when filled; a null or empty cell
                // passes.
                if (this.dgv_Main.Rows[i].Cells[ISC_ColumnName.cl_商品条码].Value != null && this.dgv_Main.Rows[i].Cells[ISC_ColumnName.cl_商品条码].Value.ToString() != "")
                {
                    if (IsNumber(this.dgv_Main.Rows[i].Cells[ISC_ColumnName.cl_商品条码].Value.ToString()) == false)
                    {
                        strErrInfo = strErrInfo + "[条码]不是有效数字；\r\n";
                    }
                }

                if (this.dgv_Main.Rows[i].Cells[ISC_ColumnName.cl_二级单位转换率].Value != null && this.dgv_Main.Rows[i].Cells[ISC_ColumnName.cl_二级单位转换率].Value.ToString() != "")
                {
                    if (IsNumber(this.dgv_Main.Rows[i].Cells[ISC_ColumnName.cl_二级单位转换率].Value.ToString()) == false)
                    {
                        strErrInfo = strErrInfo + "[二级单位转换率]不是有效数字；\r\n";
                    }
                }

                if (this.dgv_Main.Rows[i].Cells[ISC_ColumnName.cl_库存下限].Value != null && this.dgv_Main.Rows[i].Cells[ISC_ColumnName.cl_库存下限].Value.ToString() != "")
                {
                    if (IsNumber(this.dgv_Main.Rows[i].Cells[ISC_ColumnName.cl_库存下限].Value.ToString()) == false)
                    {
                        strErrInfo = strErrInfo + "[库存下限]不是有效数字；\r\n";
                    }
                }

                if (this.dgv_Main.Rows[i].Cells[ISC_ColumnName.cl_库存上限].Value != null && this.dgv_Main.Rows[i].Cells[ISC_ColumnName.cl_库存上限].Value.ToString() != "")
                {
                    if (IsNumber(this.dgv_Main.Rows[i].Cells[ISC_ColumnName.cl_库存上限].Value.ToString()) == false)
                    {
                        strErrInfo = strErrInfo + "[库存上限]不是有效数字；\r\n";
                    }
                }

                if (this.dgv_Main.Rows[i].Cells[ISC_ColumnName.cl_采购价].Value != null && this.dgv_Main.Rows[i].Cells[ISC_ColumnName.cl_采购价].Value.ToString() != "")
                {
                    if (IsNumber(this.dgv_Main.Rows[i].Cells[ISC_ColumnName.cl_采购价].Value.ToString()) == false)
                    {
                        strErrInfo = strErrInfo + "[采购价]不是有效数字；\r\n";
                    }
                }

                if (this.dgv_Main.Rows[i].Cells[ISC_ColumnName.cl_VIP价格].Value != null && this.dgv_Main.Rows[i].Cells[ISC_ColumnName.cl_VIP价格].Value.ToString() != "")
                {
                    if (IsNumber(this.dgv_Main.Rows[i].Cells[ISC_ColumnName.cl_VIP价格].Value.ToString()) == false)
                    {
                        strErrInfo = strErrInfo + "[VIP价]不是有效数字；\r\n";
                    }
                }

                if (strErrInfo != "")
                {
                    MessageBox.Show("错误提示：" + "\r\n" + strErrInfo + "\r\n" + "请重新选择要导入的数据");
                    return false;
                }
            }

            // A null table skips the required-field check below and is accepted.
            if (SetDT == null)
            {
                return true;
            }

            //检测商品名称及单位是否为空
            string strFilter = "Isnull([" + DvRowFilter(DB的常量.ProdName) + "],'')='' or Isnull([" + DvRowFilter(DB的常量.一级单位) + "],'')='' or Isnull([" + DvRowFilter(DB的常量.二级单位) + "],'')=''";
            // The filter runs on a copy, so the bound table's default view, which the grid
            // displays, gets no row filter.
            DataView dv = SetDT.Copy().DefaultView;
            dv.RowFilter = strFilter;
            DataTable dtCheck = dv.ToTable();

            if (dtCheck != null && dtCheck.Rows.Count != 0)
            {
                MessageBox.Show("存在[商品]、[一级单位]或[二级单位]为空的记录，请重新选择要导入的数据");
                return false;
            }
            return true;
        }

        /// <summary>
        /// 删除为空格的记录
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        private DataTable DeleteNullRecord(DataTable dt)
        {
            // A row is removed only when every cell is null or prints as empty. DBNull prints as
            // an empty string, so blank Excel cells count as empty, while a cell holding only
            // spaces counts as filled.
            if (dt == null)
            {
                return null;
            }
            int intColumnCount = dt.Columns.Count;
            int i = dt.Rows.Count - 1;
            bool flag = false;
            for (; i >= 0; i--)
            {
                flag = true;
                for (int j = 0; j < intColumnCount; j++)
                {
                    if (dt.Rows[i][j] != null && dt.Rows[i][j].ToString() != "")
                    {
                        flag = false;
                        break;
                    }
                }
                if (flag)
                {
                    dt.Rows[i].Delete();
                }
            }
            // Checked from the end, so a row that Delete removes at once (added, not yet
            // accepted) shifts no row still to check. AcceptChanges then removes every marked row
            // before the table is bound.
            dt.AcceptChanges();
            return dt;
        }

        /// <summary>
        /// Accepts zero or a positive integer without leading zeros, optionally followed by a
        /// fraction of at least one digit. "0", "12" and "12.50" pass, while "012", "-3", "1." and
        /// ".5" fail.
        /// </summary>
        private bool IsNumber(string strNumber)
        {
            //以下是检测正整数、正实数或零的正则表达式
            Regex reg = new Regex(@"^(([1-9][0-9]*)|0)$|^((0\.[0-9]{1,})|([1-9][0-9]*|0)(\.[0-9]{1,})?)$");
            if (reg.IsMatch(strNumber))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Turns database field names in a filter string into grid column names, one Replace per
        /// field in the listed order over the whole string, so text produced by one step is seen by
        /// the later ones. Check_ExcelFile passes single field names here to build its bracketed
        /// column references.
        /// </summary>
        public string DvRowFilter(string rowFilter)
        {
            rowFilter = rowFilter.Replace(DB的常量.ProdSort, ISC_ColumnName.cl_字段名);
            rowFilter = rowFilter.Replace(DB的常量.ProdName, ISC_ColumnName.cl_商品名称);
            rowFilter = rowFilter.Replace(DB的常量.一级单位, ISC_ColumnName.cl_一级单位);
            rowFilter = rowFilter.Replace(DB的常量.二级单位, ISC_ColumnName.cl_二级单位);
            rowFilter = rowFilter.Replace(DB的常量.二级单位转换率, ISC_ColumnName.cl_二级单位转换率);
            rowFilter = rowFilter.Replace(DB的常量.条码, ISC_ColumnName.cl_商品条码);
            rowFilter = rowFilter.Replace(DB的常量.库存下限, ISC_ColumnName.cl_库存下限);
            rowFilter = rowFilter.Replace(DB的常量.库存上限, ISC_ColumnName.cl_库存上限);
            rowFilter = rowFilter.Replace(DB的常量.型号, ISC_ColumnName.cl_规格型号);
            rowFilter = rowFilter.Replace(DB的常量.库位, ISC_ColumnName.cl_库位);
            rowFilter = rowFilter.Replace(DB的常量.销售描述, ISC_ColumnName.cl_描述);
            rowFilter = rowFilter.Replace(DB的常量.采购价, ISC_ColumnName.cl_采购价);
            rowFilter = rowFilter.Replace(DB的常量.VIP价, ISC_ColumnName.cl_VIP价格);
            rowFilter = rowFilter.Replace(DB的常量.供应商, ISC_ColumnName.cl_供应商编号);
            rowFilter = rowFilter.Replace(DB的常量.Remark, ISC_ColumnName.cl_备注);
            return rowFilter;
        }
    }
}
