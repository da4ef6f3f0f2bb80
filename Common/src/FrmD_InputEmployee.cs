/*
 * Lets the user add or edit one employee record in a dialog. The caller sets _strOperatorType,
 * _oEmployee and _str_员工类型 before showing the form. On load, ShowTexts copies those values into
 * the controls. The OK button runs Save, which validates the input, builds a fresh o_Employee and
 * either adds it or modifies it through biz_Employee. When an edit renames an employee who is
 * referenced in Piao_Out, Save also updates those rows inside one transaction. In chain mode, the
 * comma-separated ID list in Frame.global_Set.str_本机业务员ID records whether this employee is used on
 * this machine; Get_是本机设置 reads it and Save_本机使用的业务员 writes it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using Parameters;

namespace Common
{
    //新增/修改员工信息
    public partial class FrmD_InputEmployee : FrmBaseDialog
    {
        /// <summary>
        /// ShowTexts disables the form when this is empty. Save acts only on "新增" and "修改"; any
        /// other value still runs the local-list update, then Save returns false.
        /// </summary>
        public string _strOperatorType = ""; //新增/修改
        /// <summary>
        /// Save replaces this with a new object built from the inputs, so afterwards the caller can
        /// read the saved values, including the ID assigned on add.
        /// </summary>
        public Parameters.o_Employee _oEmployee;
        private string _strObjectName = "员工";

        /// <summary>
        /// Substring checks in ShowTexts pre-tick the matching role boxes, and only for "新增".
        /// </summary>
        public string _str_员工类型 = "";   //"采购员"等字样

        /// <summary>
        /// Position of this employee's ID in the comma-separated local list, or -1 when absent.
        /// Get_是本机设置 sets it and Save_本机使用的业务员 uses it to decide between appending and removing.
        /// </summary>
        public int int_存在本机使用数组下标 = -1;   //本机使用

        public FrmD_InputEmployee()
        {
            InitializeComponent();
        }

        private void FrmD_InputEmployee_Load(object sender, EventArgs e)
        {
            ShowTexts();
            txt_备注.SelectAll();
            // Focus starts on the remark box, where Enter triggers OK through txt_备注_KeyDown.
            txt_备注.Focus();
        }
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // btn_Ok has DialogResult None, so the dialog stays open whenever Save returns false.
            if (Save())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
        private void ShowTexts()
        {
            lb_Msg.Text = "";

            if (_strOperatorType.Trim() == "")
            {
                lb_Msg.Text = "未指定操作类型！";
                panel_Main.Enabled = false;
                return;
            }

            //根据操作的种类，改变窗体上显示的文本
            this.lb_Caption.Text = _strOperatorType + _strObjectName + "信息";

            //试图获取员工信息
            if (_strOperatorType == "修改" && _oEmployee == null)
            {
                lb_Msg.Text = "员工不存在！";
                panel_Main.Enabled = false;
                return;
            }

            // These defaults apply first, so a new record starts with the first gender item and 0
            // commission; an existing employee's values then overwrite them.
            cb_性别.SelectedIndex = 0;
            txt_折扣.Text = "0";

            if (_oEmployee != null)
            {
                txt_员工ID.Text = _oEmployee.员工ID.ToString();
                txt_姓名.Text = _oEmployee.姓名.ToString();
                cb_性别.Text = _oEmployee.性别.ToString();
                txt_职务.Text = _oEmployee.职务.ToString();
                txt_身份证号.Text = _oEmployee.身份证号.ToString();
                txt_联系电话.Text = _oEmployee.联系电话.ToString();
                txt_住址.Text = _oEmployee.住址.ToString();
                dtp_出生日期.Text = _oEmployee.出生日期.ToString();
                txt_备注.Text = _oEmployee.备注.ToString();

                chk_采购管理权.Checked = (_oEmployee.采购管理权 == 1);
                chk_销售管理权.Checked = (_oEmployee.销售管理权 == 1);
                chk_库存管理权.Checked = (_oEmployee.库存管理权 == 1);
                txt_折扣.Text = _oEmployee.提成比例.ToString("0.00");
            }

            // Role defaults are applied after the employee fields and only when adding.
            if (_strOperatorType == "新增")
            {
                if (this._str_员工类型.Contains("采购员"))
                {
                    chk_采购管理权.Checked = true;
                }
                if (this._str_员工类型.Contains("销售员"))
                {
                    chk_销售管理权.Checked = true;
                }
                if (this._str_员工类型.Contains("库存员"))
                {
                    chk_库存管理权.Checked = true;
                }
            }

            // Runs last because it depends on _oEmployee and the chain-mode flag.
            Get_是本机设置();
        }
        private bool Save()
        {
            bool isSaved = false;
            string str_condition;
            string str_field = "";
            string str_处理方式 = "不处理";
            Parameters.o_Employee oOld_Employee = null;

            if (this.txt_姓名.Text.Trim() == "")
            {
                MessageBox.Show("姓名不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txt_姓名.Focus();
                return false;
            }

            //查找是否员工已存在
            str_condition = "姓名='" + ToSqlText(txt_姓名.Text.Trim()) + "'";
            if (_strOperatorType == "修改")
            {
                int int_员工ID;
                if (!int.TryParse(txt_员工ID.Text, out int_员工ID))
                    int_员工ID = int.MinValue;
                str_condition = str_condition + " and 员工ID<>" + int_员工ID.ToString();
            }
            Parameters.os_Employee os = Parameters.biz_Employee.Query_osByCond(str_condition);
            if (os != null && os.objs != null && os.objs.Length > 0)
            {
                MessageBox.Show("员工已存在！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txt_姓名.Focus();
                return false;
            }

            // From here on _oEmployee refers to the new object, even if Save later returns false.
            this._oEmployee = new o_Employee();
            o_Employee oNew_Employee = this._oEmployee;

            try
            {
                // str_field names the field being converted, so the catch reports it. For example,
                // an invalid birthday shows "生日保存失败".
                if (_strOperatorType == "修改")
                {
                    str_field = "工号";
                    oNew_Employee.员工ID = Int32.Parse(this.txt_员工ID.Text != "" ? this.txt_员工ID.Text : int.MinValue.ToString());
                }

                str_field = "姓名";
                oNew_Employee.姓名 = this.txt_姓名.Text;
                str_field = "性别";
                oNew_Employee.性别 = this.cb_性别.Text;
                str_field = "职务";
                oNew_Employee.职务 = this.txt_职务.Text;
                str_field = "身份证";
                oNew_Employee.身份证号 = txt_身份证号.Text;
                str_field = "联系电话";
                oNew_Employee.联系电话 = this.txt_联系电话.Text;
                str_field = "地址";
                oNew_Employee.住址 = this.txt_住址.Text;

                //判断生日
                str_field = "生日";
                // Empty date text is replaced by DateTime.MinValue formatted as yyyy-MM and parsed
                // back. The 1900-01-01 check skips empty text, so only explicitly entered earlier
                // dates throw.
                oNew_Employee.出生日期 = DateTime.Parse(dtp_出生日期.Text != "" ? this.dtp_出生日期.Text : DateTime.MinValue.ToString("yyyy-MM"));
                if (oNew_Employee.出生日期 < Convert.ToDateTime("1900-01-01") && dtp_出生日期.Text != "")
                {
                    throw new Exception();
                }

                str_field = "备注";
                oNew_Employee.备注 = this.txt_备注.Text;
                str_field = "采购管理权";
                oNew_Employee.采购管理权 = (this.chk_采购管理权.Checked ? 1 : 0);
                str_field = "销售管理权";
                oNew_Employee.销售管理权 = (this.chk_销售管理权.Checked ? 1 : 0);
                str_field = "库存管理权";
                oNew_Employee.库存管理权 = (this.chk_库存管理权.Checked ? 1 : 0);
                str_field = "销售提成";
                oNew_Employee.提成比例 = Frame.DataType.strToDecimal(this.txt_折扣.Text);
            }
            catch
            {
                MessageBox.Show(str_field + "保存失败");
                return false;
            }

            // For edits, the local list is written here, before the database modify is attempted.
            // Adds wait until after Add because the new ID is needed.
            if (_strOperatorType != "新增")
                Save_本机使用的业务员();

            if (_strOperatorType == "新增")
            {
                int int_新员工ID = 0;
                // Add returns the generated ID through the ref parameter, and that ID is copied
                // onto the object.
                if (!biz_Employee.Add(oNew_Employee, ref int_新员工ID))
                {
                    MessageBox.Show("保存失败");
                    return false;
                }
                oNew_Employee.员工ID = int_新员工ID;
                Save_本机使用的业务员();
                return true;
            }

            if (_strOperatorType != "修改")
                return false;

            //先取出原来的员工
            oOld_Employee = Parameters.biz_Employee.Query_oByID(oNew_Employee.员工ID.ToString());
            if (oOld_Employee == null)
            {
                MessageBox.Show("原员工记录不存在！");
                return false;
            }

            //姓名变更时，检查票据中的引用
            if (oOld_Employee.姓名 != oNew_Employee.姓名)
            {
                str_condition = "业务员='" + ToSqlText(oOld_Employee.姓名) + "'";
                Parameters.o_Piao_Out oPi_Out;
                oPi_Out = Parameters.biz_Piao_Out.Query_oByCond(str_condition);
                if (oPi_Out != null)
                {
                    FrmD_InputEmployee_名称重复 oFrmD_InputEmployee_名称重复 = new Common.FrmD_InputEmployee_名称重复();
                    if (oFrmD_InputEmployee_名称重复.ShowDialog() == DialogResult.Cancel)
                    {
                        return false;
                    }
                    str_处理方式 = oFrmD_InputEmployee_名称重复.str_票名称处理方式;
                }
            }

            try
            {
                // The ticket update and Modify commit together. Any exception, including a false
                // result from Modify, rolls both back.
                Frame.Database.base_db.dbFunction.BeginTransaction();

                if (str_处理方式 != "不处理")
                {
                    string str_sql = "update Piao_Out set 业务员='" + ToSqlText(oNew_Employee.姓名) + "' where 业务员='" + ToSqlText(oOld_Employee.姓名) + "'";
                    if (str_处理方式 == "覆盖引用")
                    {
                        // "覆盖引用" limits the rename to tickets dated today or later. Any other
                        // handling value besides "不处理" renames every matching ticket.
                        str_sql = str_sql + " and 日期>='" + DateTime.Now.ToString("yyyy-MM-dd") + "'";
                    }
                    Frame.Database.base_db.dbFunction.ExecuteSQL(str_sql);
                }

                isSaved = biz_Employee.Modify(oNew_Employee);
                if (!isSaved)
                    throw new Exception("修改失败");

                Frame.Database.base_db.dbFunction.Commit();
                isSaved = true;
            }
            catch (Exception ex)
            {
                Frame.Database.base_db.dbFunction.RollBack(ex);
                isSaved = false;
            }

            return isSaved;
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal, so O'Neil
        /// becomes O''Neil. Null yields "".
        /// </summary>
        private static string ToSqlText(string str_值)
        {
            return str_值 == null ? "" : str_值.Replace("'", "''");
        }

        private void txt_备注_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.btn_Ok.PerformClick();
            }
        }

        /// <summary>
        /// Clamps the commission to 0..100. Each assignment to Text raises this handler again, so
        /// the new value is re-checked. Text containing "+" has its parsed value negated and
        /// rewritten with two decimals.
        /// </summary>
        private void txt_折扣_TextChanged(object sender, EventArgs e)
        {
            decimal dec = Frame.DataType.decimal_from_obj(txt_折扣.Text);
            //超过100的时候更改为100
            if (dec > 100)
            {
                txt_折扣.Text = "100";
            }
            if (dec < 0)
            {
                txt_折扣.Text = "0";
            }
            if (txt_折扣.Text.Contains(@"+"))  //如果含有"+"
            {
                dec = -dec;
                txt_折扣.Text = dec.ToString("0.00");
            }
        }

        /// <summary>
        /// Only in chain mode: unticking the salesperson box disables and clears the local-use box.
        /// </summary>
        private void chk_销售管理权_CheckedChanged(object sender, EventArgs e)
        {
            if (Frame.global_Set.is_连锁模式)
            {
                if (chk_销售管理权.Checked)
                {
                    chk_本地使用.Enabled = true;
                }
                else
                {
                    chk_本地使用.Enabled = false;
                    chk_本地使用.Checked = false;
                }
            }
        }

        private void Get_是本机设置()
        {
            // Outside chain mode, the local-use box is hidden and never consulted.
            if (!Frame.global_Set.is_连锁模式)
            {
                chk_本地使用.Visible = false;
                return;
            }

            if (_oEmployee != null)
            {
                //本地使用中是否存在这个ID
                string[] str_收银机IDs = Frame.global_Set.str_本机业务员ID.Split(',');
                int_存在本机使用数组下标 = -1;
                for (int i = 0; i < str_收银机IDs.Length; i++)
                {
                    if (str_收银机IDs[i] == this._oEmployee.员工ID.ToString())
                    {
                        int_存在本机使用数组下标 = i;
                        break;
                    }
                }
            }

            chk_本地使用.Checked = int_存在本机使用数组下标 == -1 ? false : true;
        }

        /// <summary>
        /// Returns true in every case. Outside chain mode it changes nothing; a failed settings
        /// save only shows a message.
        /// </summary>
        private bool Save_本机使用的业务员()
        {
            if (!Frame.global_Set.is_连锁模式)
                return true;

            if (chk_本地使用.Checked && int_存在本机使用数组下标 == -1)
            { //以前不存在，则新增
                // Appends the ID, adding a comma only when the list is non-empty, so "3,12" plus 7
                // gives "3,12,7".
                if (Frame.global_Set.str_本机业务员ID != "")
                {
                    Frame.global_Set.str_本机业务员ID = Frame.global_Set.str_本机业务员ID + ",";
                }
                Frame.global_Set.str_本机业务员ID = Frame.global_Set.str_本机业务员ID + this._oEmployee.员工ID.ToString();
            }

            if (!chk_本地使用.Checked && int_存在本机使用数组下标 >= 0)
            {//以前存在,删除
                // Rebuilds the list without the entry at the index found at load time, so "3,7,12"
                // with index 1 gives "3,12".
                string[] str_新 = Frame.global_Set.str_本机业务员ID.Split(',');
                string str_新值 = "";
                for (int i = 0; i < str_新.Length; i++)
                {
                    if (i == this.int_存在本机使用数组下标)
                    {
                        continue;
                    }
                    if (str_新值 != "")
                    {
                        str_新值 = str_新值 + ",";
                    }
                    str_新值 = str_新值 + str_新[i];
                }
                Frame.global_Set.str_本机业务员ID = str_新值;
            }

            // Saves the local settings even when neither branch changed the list.
            if (!Frame.global_Set.SaveAll_LocalSetting())
            {
                MessageBox.Show("本机设置保存失败！");
            }
            return true;
        }
    }
}
