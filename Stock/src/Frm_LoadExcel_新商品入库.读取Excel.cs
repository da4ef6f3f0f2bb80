/*
 * Loads a product sheet from an Excel workbook into a grid and validates it before it is used for
 * stock entry. The user picks a .xls or .xlsx file, and the sheet combo is filled from the
 * workbook's schema. Check_ExcelFile then reads the chosen sheet and copies every cell into a
 * string-typed table. It drops all-empty rows, binds the result to dgv_Main and checks each row's
 * required and numeric columns. Validation stops at the first row with an error and shows one
 * warning for that row.
 */
using System;
using System.Collections;
using System.IO;
using System.Data;
using System.Windows.Forms;
using Frame;
using DataQuery;
using System.Text.RegularExpressions;
namespace Stock
{
    public partial class Frm_LoadExcel_新商品入库 : Frame.FrmBaseFrame
    {

        public Frm_LoadExcel_新商品入库()
        {
            // With the value set here, the 新商品入库 check in Load does not match unless the field is
            // reassigned before the form loads.
            _enum_库存初始化方式 = Parameters.Enum_库存初始化方式.Excel载入;
            InitializeComponent();
        }


        private void Frm_LoadExcel_商品资料_Load(object sender, EventArgs e)
        {
            dgv_Main.Visible = false;
            if (_enum_库存初始化方式 == Parameters.Enum_库存初始化方式.新商品入库)
            {
                lb_Caption.Text = "单据标题";
            }


        }
        private void btn_选择Excel文件位置_Click(object sender, EventArgs e)
        {          
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Title = "请选择需要导入的Excel文件";
            openFileDialog.Filter = "(Excel文件)|*.xls;*.xlsx";
            openFileDialog.FilterIndex = 1;
            openFileDialog.Multiselect = false;
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                txt_Excel文件路径.Text = openFileDialog.FileName;
                try
                {
                    // Any exception while reading the workbook schema clears the sheet combo by
                    // passing null and shows a warning. The chosen path stays in the text box.
                    cb_ExcelWorkSheet.LoadSmartComboBox(LoadExcelTableName());
                }
                catch (Exception)
                {
                    cb_ExcelWorkSheet.LoadSmartComboBox(null);
                    MessageHander.ShowWarning("Excel文件格式错误，请检查文件！");
                }

            }
        }
        /// <summary>
        /// 加载Excel文件【工作表】
        /// </summary>
        private ArrayList LoadExcelTableName()
        {
            // Each schema row returned by ExcelHelper.GetExcelTableName contributes its column at
            // index 2 as a sheet name.
            ArrayList tableNameList = new ArrayList();

            //遍历GetOleDbSchemaTable返回datatable集合
            foreach (DataRow dr in ExcelHelper.GetExcelTableName(this.txt_Excel文件路径.Text).Rows)
            {
                //增加到ArrayList集合中
                tableNameList.Add(dr[2]);
            }
            return tableNameList;
        }
        /// <summary>
        /// 读取商品资料
        /// </summary>
        /// <returns></returns>
        private DataSet ReadGoodsInfo()
        {
            // The selected sheet name is bracketed with "$" appended, so "Sheet1" becomes SELECT *
            // FROM [Sheet1$].
            string strSQL = "SELECT * FROM [" + this.cb_ExcelWorkSheet.Text + "$]";
            return ExcelHelper.ExecuteDataTableByExcel(strSQL, this.txt_Excel文件路径.Text);
        }
        /// <summary>
        /// 验证Excel文件合法性，并填充DataGridView
        /// </summary>
        private bool Check_ExcelFile()
        {
            // Validation only runs while the first tab is selected. On any other tab the check
            // passes without reading the file.
            if (this.tabControl1.SelectedTab != this.tabItem_第一步)
            {
                return true;
            }
            if (!File.Exists(this.txt_Excel文件路径.Text) || this.cb_ExcelWorkSheet.SelectedIndex < 0)
            {
                MessageHander.ShowWarning("请选择Excel文件及工作表！");
                return false;
            }

            //格式检测
            #region 列名检测
            DataTable dt_temp = ReadGoodsInfo().Tables[0];
            // The data is rebuilt into string columns, and each cell is converted with ToString.
            // DBNull cells therefore become "", which the blank-row removal and the emptiness
            // checks below rely on.
            DataTable dt_goods = new DataTable();
            for (int i = 0; i < dt_temp.Columns.Count; i++)
            {
                DataColumn dataColumn = new DataColumn();
                dataColumn.ColumnName = dt_temp.Columns[i].ColumnName;
                dataColumn.DataType = typeof(string);
                dt_goods.Columns.Add(dataColumn);

            }
            for (int row = 0; row < dt_temp.Rows.Count; row++)
            {
                DataRow dataRow = dt_goods.NewRow();
                for (int col = 0; col < dt_temp.Columns.Count; col++)
                {
                    dataRow[dt_temp.Columns[col].ColumnName] = dt_temp.Rows[row][col].ToString();
                }
                dt_goods.Rows.Add(dataRow);
            }
            dt_temp = dt_goods;


            // All-blank rows, such as trailing empty Excel rows, are removed before binding so
            // they cannot fail the required-field checks.
            dt_temp = DeleteNullRecord(dt_temp);
            this.dgv_Main.DataSource = dt_temp;

            //检测导入数据格式是否符合要求
            string error = "";
            for (int i = 0; i < this.dgv_Main.Rows.Count; i++)
            {
                // Moving CurrentCell to the row being checked leaves that row selected when
                // validation stops on it.
                this.dgv_Main.CurrentCell = this.dgv_Main.Rows[i].Cells[Parameters.字段_货号];
                if (this.dgv_Main.Rows[i].Cells[Parameters.字段_货号].Value == null || this.dgv_Main.Rows[i].Cells[Parameters.字段_货号].Value.ToString().Trim() == "")
                {
                    error += Parameters.字段_货号 + "不能为空；";
                }
                if (this.dgv_Main.Rows[i].Cells[Parameters.字段_商品名称].Value == null || this.dgv_Main.Rows[i].Cells[Parameters.字段_商品名称].Value.ToString().Trim() == "")
                {
                    error += Parameters.字段_商品名称 + "不能为空；";
                }
                // Quantity and 货号登记 are required and must be numeric. The price fields may be
                // blank, but must be numeric when filled.
                error += check_dgv_数字值格式检测(i, Parameters.字段_商品数量, false);
                error += check_dgv_数字值格式检测(i, Parameters.字段_货号登记, false);
                error += check_dgv_数字值格式检测(i, Parameters.字段_商品价格, true);
                error += check_dgv_数字值格式检测(i, Parameters.字段_盘点进价, true);
                error += check_dgv_数字值格式检测(i, Parameters.字段_进价, true);
                error += check_dgv_数字值格式检测(i, Parameters.字段_零售价, true);
                error += check_dgv_数字值格式检测(i, Parameters.字段_会员价, true);
                error += check_dgv_数字值格式检测(i, Parameters.字段_批发价, true);

                // Errors only ever hold the current row's messages, because the first non-empty
                // result returns false.
                if (error != "")
                {
                    // When the message already mentions the item-number field, it is shown as is.
                    // Otherwise the row's item number is prefixed so the user can find the row.
                    if (error.IndexOf(Parameters.字段_货号) > -1)
                    {
                        MessageHander.ShowWarning("导入数据格式错误：" + error);
                    }
                    else
                    {
                        MessageHander.ShowWarning("导入数据格式错误：" + this.dgv_Main.Rows[i].Cells[Parameters.字段_货号].Value.ToString().Trim() + "，" + error);
                    }
                    return false;
                }
            }
            #endregion

            return true;

        }
        /// <summary>
        /// 检测Excel列值,数字验证方法
        /// </summary>
        /// <param name="rowIndex">行索引</param> 
        /// <param name=" fieldName">字段名</param> 
        /// <param name="is_允许不填">是否允许不填</param> 
        /// <returns></returns>
        private  string check_dgv_数字值格式检测(int rowIndex, string fieldName, bool is_允许不填)
        {
            // A null or whitespace-only cell counts as empty. It yields an error only when the
            // field is not optional. A non-empty value must pass IsNumber, and "" means the cell
            // is acceptable.
            if (this.dgv_Main.Rows[rowIndex].Cells[fieldName].Value == null || this.dgv_Main.Rows[rowIndex].Cells[fieldName].Value.ToString().Trim() == "")
            {
                if (!is_允许不填)
                {
                    return fieldName + "不能为空；";
                }
            }
            else
            {
                if (!IsNumber(this.dgv_Main.Rows[rowIndex].Cells[fieldName].Value.ToString().Trim()))
                {
                    return fieldName + "必须为数字；";
                }
            }
            return "";
          
        }

        /// <summary>
        /// 是否为数字
        /// </summary>
        /// <param name="strNumber">要验证的数字</param>
        /// <returns>真或假</returns>
        private bool IsNumber(string strNumber)
        {
            // The number is rejected if it has a leading zero followed by a digit, is a negative
            // zero, or ends with a newline. Examples: "007" and "-01.5" hit the leading-zero rule,
            // and "-0" and "-0.00" hit the negative-zero rule. The trailing-newline check is
            // needed because $ in .NET also matches just before a final \n.
            Regex regex_前导零 = new Regex(@"^-?0\d");//多余的前导零
            Regex regex_负零 = new Regex(@"^-0+(\.0+)?$");//负零
            Regex regex_换行 = new Regex(@"\n$");//结尾换行
            string floatReg = @"-?\d+\.\d+";//浮点数
            string intReg = @"-?\d+";//整数
            // The assembled pattern is ^(-?\d+\.\d+)$|^(-?\d+)$: an optional minus, then digits,
            // optionally a point with digits on both sides. So "12.50" and "0.5" pass, while ".5",
            // "1e3" and "1,000" fail.
            string[] numberRegs = new string[5];
            numberRegs[0] = "^(";
            numberRegs[1] = floatReg;
            numberRegs[2] = ")$|^(";
            numberRegs[3] = intReg;
            numberRegs[4] = ")$";
            Regex regex = new Regex(string.Concat(numberRegs));

            if (regex_前导零.IsMatch(strNumber)) { return false; }

            if (regex_负零.IsMatch(strNumber)) { return false; }

            if (regex_换行.IsMatch(strNumber)) { return false; }

            return regex.IsMatch(strNumber);

        }



        /// <summary>
        /// 检测Excel是否为空行，并删除
        /// </summary>
        /// <param name="dt">DataTable</param>
        /// <returns></returns>
        private  DataTable DeleteNullRecord(DataTable dt)
        {
            int colCount = dt.Columns.Count;
            // The loop walks backwards because Delete on a newly added row removes it from the
            // collection at once. Going forwards would skip the row after each deletion. A cell
            // whose text is only spaces counts as non-empty.
            for (int N = dt.Rows.Count - 1; N >= 0; N--)
            {
                bool isEmpty = true;
                for (int K = 0; K < colCount; K++)
                {
                    //如果发现不为空的值，跳出该行遍历，进入下一行
                    if (dt.Rows[N][K] != null && dt.Rows[N][K].ToString() != "")
                    {
                        isEmpty = false;
                        break;
                    }
                }
                if (isEmpty)
                {
                    dt.Rows[N].Delete();
                }
            }
            // AcceptChanges commits any pending deletions and marks the remaining rows unchanged.
            // The same table instance is modified in place and returned.
            dt.AcceptChanges();
            return dt;
        }

    }
}
