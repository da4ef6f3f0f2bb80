/*
 * Dialog for adding or editing one operator account. The caller sets _strOperatorType to "新增" or
 * "修改", and for an edit also _oOperator, before the form loads. On Load, ShowTexts copies the
 * operator into the controls, and Get_是本机设置 finds the operator's position in the comma-separated
 * local operator list. OK runs Save, which checks the name and the disable rule, rebuilds
 * _oOperator from the controls and calls biz_Operator.Add or Modify; only after success does
 * Save_本机使用的操作员 update the local list and the dialog close with OK. The class also holds a
 * standalone ShuRuMa that maps each character to an initial by comparing it against a bound table.
 */
namespace RightManage
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using Frame;
    using Frame.MyControls;
    using Parameters;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Lays out and wires panel_Main, lb_Caption, btn_Ok and btn_Cancel, which it inherits from
    /// FrmBaseDialog.
    /// </summary>
    public class FrmD_InputOperator : FrmBaseDialog
    {
        /// <summary>
        /// Every new account is stored with the MD5 of this value, and it is shown once in the
        /// success message.
        /// </summary>
        private const string InitialPassword = "CHANGE_ME";

        /// <summary>
        /// Each bound opens the range for the letter at the same index in PinYinLetters, so this
        /// array has one more entry than that one. Letters i, u and v have no entry.
        /// </summary>
        private static readonly string[] PinYinBounds = new string[] { "啊", "八", "嚓", "单", "嗚", "妸", "旮", "妎", "丌", "铪", "垃", "妈", "拏", "噢", "妑", "七", "冗", "仨", "他", "屲", "夕", "丫", "帀", "咗" };
        private static readonly string[] PinYinLetters = new string[] { "a", "b", "c", "d", "e", "f", "g", "h", "j", "k", "l", "m", "n", "o", "p", "q", "r", "s", "t", "w", "x", "y", "z" };

        private CheckBox chk_本机使用;
        private CheckBox chk_是否停用;
        private MyDateBox txt_有效日期;
        private TextNumBox txt_Password;
        private TextNumBox txt_操作员ID;
        private TextNumBox txt_输入码;
        private IContainer components = null;
        private ComboBoxEx cb_权限类别;
        private ComboBoxEx cb_性别;
        private Label lb_Msg;
        private Label lb_输入码;
        private Label label1;
        private Label label10;
        private Label label11;
        private Label label12;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label9;
        /// <summary>
        /// Position of this operator in the comma-split str_本机操作员ID as found at load, or -1 if
        /// absent. Save_本机使用的操作员 uses it to decide whether to append the ID or remove it.
        /// </summary>
        public int int_存在本机使用数组下标;
        /// <summary>
        /// "新增" adds and "修改" edits. An empty value disables the form in ShowTexts. Any other
        /// non-empty value shows the form, but Save then returns false.
        /// </summary>
        public string _strOperatorType;
        private string _strObjectName;
        /// <summary>
        /// Holds the record to edit on input. After a successful Save it holds the object built
        /// from the controls, which the caller can read once the dialog returns OK.
        /// </summary>
        public o_Operator _oOperator;
        private TextNumBox txt_备注;
        private TextNumBox txt_姓名;
        private TextNumBox txt_联系方式;
        private TextNumBox txt_销售优惠限额;

        public FrmD_InputOperator()
        {
            InitializeComponent();
            // The type starts empty, so the form stays disabled unless the caller sets it before
            // Load.
            this._strOperatorType = "";
            this._strObjectName = "操作员";
            this.int_存在本机使用数组下标 = -1;
        }

        /// <summary>
        /// btn_Ok has DialogResult None, so the dialog stays open when saving fails. It closes only
        /// here, on success.
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (this.Save())
            {
                // This runs after the database save because it reads _oOperator.操作员ID from the
                // object Save built.
                this.Save_本机使用的操作员();
                base.DialogResult = System.Windows.Forms.DialogResult.OK;
                base.Close();
            }
            else
            {
                MessageBox.Show(this._strOperatorType + this._strObjectName + "保存失败！");
            }
        }

        private void ShowTexts()
        {
            this.lb_Msg.Text = "";
            // Defaults are set first so that a new record starts on the first option and loaded
            // values can override them.
            this.cb_权限类别.SelectedIndex = 0;
            this.cb_性别.SelectedIndex = 0;
            // A type made only of spaces counts as unspecified.
            if (this._strOperatorType.Trim() == "")
            {
                this.lb_Msg.Text = "未指定操作类型！";
                base.panel_Main.Enabled = false;
                return;
            }
            base.lb_Caption.Text = this._strOperatorType + this._strObjectName + "信息";
            // An edit needs a record, while an add with a non-null _oOperator just starts with its
            // values filled in.
            if ((this._strOperatorType == "修改") && (this._oOperator == null))
            {
                this.lb_Msg.Text = "未找到要修改的操作员！";
                base.panel_Main.Enabled = false;
                return;
            }
            if (this._oOperator != null)
            {
                this.txt_操作员ID.Text = this._oOperator.操作员ID.ToString();
                this.txt_输入码.Text = this._oOperator.输入码;
                this.cb_权限类别.Text = this._oOperator.权限类别;
                this.txt_姓名.Text = this._oOperator.姓名;
                this.cb_性别.Text = this._oOperator.性别;
                this.txt_有效日期.DateValue(this._oOperator.有效日期);
                this.txt_联系方式.Text = this._oOperator.联系方式;
                this.txt_备注.Text = this._oOperator.备注;
                // The password box is hidden, so an edit writes back the loaded 密码 value unchanged
                // through Save.
                this.txt_Password.Text = this._oOperator.密码;
                this.chk_是否停用.Checked = this._oOperator.是否停用 == "是";
                this.txt_销售优惠限额.Text = this._oOperator.销售优惠限额.ToString();
            }
            // This runs for both add and edit, after the fields are loaded.
            this.Get_是本机设置();
        }

        private bool Save()
        {
            // A name made only of spaces counts as empty.
            if (this.txt_姓名.Text.Trim() == "")
            {
                MessageBox.Show("姓名不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.txt_姓名.Focus();
                return false;
            }
            // This runs only if the logged-in operator holds the stock-count approval right. The
            // account can be disabled only when another operator who is not disabled also holds
            // that right.
            if ((this._strOperatorType == "修改") && this.chk_是否停用.Checked)
            {
                o_Right right = biz_Right.os_NowOperatorRights.getRight("条码商品", "库存盘点审核");
                if (right != null)
                {
                    // For example, editing operator 5 when the right has ID 12 gives "操作员ID<>5 and
                    // 权限ID=12 and 是否停用<>'是'".
                    string cond = "操作员ID<>" + DataType.strToInt(this.txt_操作员ID.Text) + " and 权限ID=" + right.权限ID + " and 是否停用<>'是'";
                    DataSet ds = new db_Operator().SelectByCond(cond);
                    // A null result and an empty first table both block the disable.
                    if ((ds == null) || (ds.Tables[0].Rows.Count == 0))
                    {
                        MessageBox.Show("没有其他拥有该权限的操作员，不能停用！");
                        return false;
                    }
                }
            }
            // Doubling the quotes keeps the name a valid SQL literal. In edit mode the record's
            // own ID is excluded so an unchanged name doesn't count as a duplicate.
            string sql = "姓名='" + this.txt_姓名.Text.Trim().Replace("'", "''") + "'";
            if (this._strOperatorType == "修改")
            {
                sql = sql + " and 操作员ID<>" + DataType.strToInt(this.txt_操作员ID.Text);
            }
            // For example, the name O'Neil while editing operator 5 gives the condition
            // 姓名='O''Neil' and 操作员ID<>5. Any match rejects the save.
            os_Operator operators = biz_Operator.QueryAllByCond(sql);
            if (((operators != null) && (operators.objs != null)) && (operators.objs.Length > 0))
            {
                MessageBox.Show("该姓名已存在！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.txt_姓名.Focus();
                return false;
            }
            string str = "";
            // A fresh object replaces the one passed in, so only the fields set below are saved
            // and handed back to the caller.
            this._oOperator = new o_Operator();
            try
            {
                // str is set before each assignment so the catch message can name the step that
                // failed.
                if (this._strOperatorType == "修改")
                {
                    // The ID is set only for an edit, so an added operator reaches Add with the
                    // default ID of a new o_Operator.
                    str = "操作员ID：";
                    this._oOperator.操作员ID = DataType.strToInt(this.txt_操作员ID.Text);
                }
                str = "输入码：";
                this._oOperator.输入码 = this.txt_输入码.Text;
                str = "权限类别：";
                this._oOperator.权限类别 = this.cb_权限类别.Text.Trim();
                str = "姓名：";
                this._oOperator.姓名 = this.txt_姓名.Text;
                str = "性别：";
                this._oOperator.性别 = this.cb_性别.Text;
                str = "使用电脑名：";
                this._oOperator.有效日期 = this.txt_有效日期.DateValue();
                str = "有效日期：";
                this._oOperator.联系方式 = this.txt_联系方式.Text;
                str = "备注：";
                this._oOperator.备注 = this.txt_备注.Text;
                str = "密码：";
                this._oOperator.密码 = this.txt_Password.Text;
                str = "停用";
                this._oOperator.是否停用 = this.chk_是否停用.Checked ? "是" : "否";
                this._oOperator.销售优惠限额 = DataType.strToDecimal(this.txt_销售优惠限额.Text);
            }
            catch
            {
                MessageBox.Show(str + "输入有误！");
                return false;
            }
            bool is_保存成功 = false;
            if (this._strOperatorType == "新增")
            {
                // New accounts always get the initial password, whatever the hidden password box
                // holds; it is stored as MD5, the form the login compares.
                this._oOperator.密码 = SymmetryCrypt.MD5_Encrypt(InitialPassword);
                // The success message appears only when Add reports success. A failure is left to
                // btn_Ok_Click to report.
                is_保存成功 = biz_Operator.Add(this._oOperator);
                if (is_保存成功)
                {
                    MessageBox.Show("操作员【" + this._oOperator.姓名 + "】添加成功！初始密码：" + InitialPassword + "，请" + this._oOperator.姓名 + "登录后修改初始密码。");
                }
            }
            // This check is separate from the add branch, so at most one of Add and Modify runs,
            // because the type can't equal both strings.
            if (this._strOperatorType == "修改")
            {
                is_保存成功 = biz_Operator.Modify(this._oOperator);
            }
            // Stays false when the operation type is neither 新增 nor 修改.
            return is_保存成功;
        }

        /// <summary>
        /// Call this only after Save succeeds, because it reads _oOperator. A failed save of local
        /// settings shows a message but still returns true.
        /// </summary>
        private bool Save_本机使用的操作员()
        {
            // Outside chain mode no local list is kept, so nothing is written and the caller sees
            // success.
            if (!Frame.global_Set.is_连锁模式)
            {
                return true;
            }
            // The ID is appended only when it is not already listed. For example, "3,7" with
            // operator 12 becomes "3,7,12", and an empty list becomes "12".
            if (this.chk_本机使用.Checked && (this.int_存在本机使用数组下标 == -1))
            {
                if (Frame.global_Set.str_本机操作员ID != "")
                {
                    Frame.global_Set.str_本机操作员ID = Frame.global_Set.str_本机操作员ID + ",";
                }
                Frame.global_Set.str_本机操作员ID = Frame.global_Set.str_本机操作员ID + this._oOperator.操作员ID.ToString();
            }
            // Removes the entry by the index found when the form loaded. For example, "3,7,12"
            // with index 1 becomes "3,12". The list must not change between load and save.
            if (!this.chk_本机使用.Checked && (this.int_存在本机使用数组下标 >= 0))
            {
                string[] strArray = Frame.global_Set.str_本机操作员ID.Split(new char[] { ',' });
                string str = "";
                for (int i = 0; i < strArray.Length; i++)
                {
                    if (i == this.int_存在本机使用数组下标)
                    {
                        continue;
                    }
                    if (str != "")
                    {
                        str = str + ",";
                    }
                    str = str + strArray[i];
                }
                Frame.global_Set.str_本机操作员ID = str;
            }
            // All local settings are written whenever chain mode is on, even if neither branch
            // above changed the list.
            if (!Frame.global_Set.SaveAll_LocalSetting())
            {
                MessageBox.Show("本机设置保存失败！");
            }
            return true;
        }

        private void txt_备注_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the note box submits the form.
            if (e.KeyCode == Keys.Return)
            {
                base.btn_Ok.PerformClick();
            }
        }

        /// <summary>
        /// Rebuilds the typing shortcut whenever focus leaves the name box, replacing anything
        /// typed into it by hand.
        /// </summary>
        private void txt_姓名_Leave(object sender, EventArgs e)
        {
            this.txt_输入码.Text = My_数据转换.ShuRuMa(this.txt_姓名.Text);
        }

        private void chk_是否停用_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the note box, and a second Enter there submits the form. The
            // local-use checkbox shares this handler.
            if (e.KeyCode == Keys.Return)
            {
                this.txt_备注.Focus();
            }
        }

        /// <summary>
        /// Only the switch to checked is checked here. Setting Checked back to false re-enters this
        /// handler and returns at once. The handler also fires when ShowTexts loads a disabled
        /// account.
        /// </summary>
        private void chk_是否停用_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.chk_是否停用.Checked || (this._oOperator == null))
            {
                return;
            }
            // The IDs are compared as strings, so the logged-in operator can never tick their own
            // disable box.
            if (Frame.global_Set.sNowOperatorID == this._oOperator.操作员ID.ToString())
            {
                MessageBox.Show("不能停用当前登录的操作员！");
                // Clearing the box re-enters this handler, which returns at once because Checked
                // is now false.
                this.chk_是否停用.Checked = false;
                return;
            }
            // The query is by this operator's ID, so each row checked below belongs to the record
            // being edited.
            os_Operator operators = biz_Operator.Query_osByCond("操作员ID=" + this._oOperator.操作员ID);
            if (operators == null)
            {
                MessageBox.Show("未找到该操作员！");
                this.chk_是否停用.Checked = false;
                return;
            }
            bool hasRight = false;
            // Disabling is allowed only if an operator found for this ID holds the 条码商品/库存盘点审核
            // right. Otherwise the box is cleared again.
            foreach (o_Operator oOperator in operators.objs)
            {
                int operID = oOperator.操作员ID;
                os_Right rights = biz_Right.QueryAllByOperator(operID.ToString());
                if ((rights != null) && rights.HaveRight("条码商品", "库存盘点审核"))
                {
                    hasRight = true;
                    break;
                }
            }
            if (!hasRight)
            {
                MessageBox.Show("该操作员不允许停用！");
                this.chk_是否停用.Checked = false;
            }
        }

        private void FrmD_InputOperator_Load(object sender, EventArgs e)
        {
            // The fields are filled before the shortcut box is selected and focused, so the
            // selection covers the loaded text.
            this.ShowTexts();
            this.txt_输入码.SelectAll();
            this.txt_输入码.Focus();
        }

        /// <summary>
        /// -1 means the operator is not in the comma-separated local list. A new operator always
        /// stays -1 and shows unchecked.
        /// </summary>
        private void Get_是本机设置()
        {
            if (!Frame.global_Set.is_连锁模式)
            {
                this.chk_本机使用.Visible = false;
                return;
            }
            if (this._oOperator != null)
            {
                // If the list is empty, Split returns one empty element, which never equals an
                // integer's string, so the index stays -1.
                string[] strArray = Frame.global_Set.str_本机操作员ID.Split(new char[] { ',' });
                this.int_存在本机使用数组下标 = -1;
                for (int i = 0; i < strArray.Length; i++)
                {
                    if (!(strArray[i] == this._oOperator.操作员ID.ToString()))
                    {
                        continue;
                    }
                    this.int_存在本机使用数组下标 = i;
                    break;
                }
            }
            // The checkbox shows the state found at load, which Save_本机使用的操作员 later compares
            // against.
            this.chk_本机使用.Checked = this.int_存在本机使用数组下标 != -1;
        }

        /// <summary>
        /// Maps one character to a lowercase initial. Characters sorting before the first bound, or
        /// at or after the last, come back unchanged. CompareTo is culture-sensitive, so the result
        /// depends on the current culture.
        /// </summary>
        private static string GetPinYin_FirstNumber(object str)
        {
            // The cast throws InvalidCastException for a non-string argument. ShuRuMa always
            // passes a one-character string.
            string strChar = (string)str;
            if (strChar.CompareTo(PinYinBounds[0]) < 0)
            {
                return strChar;
            }
            // The first bound the character sorts below ends the search. PinYinBounds[i + 1] is
            // the upper limit for PinYinLetters[i].
            for (int i = 0; i < PinYinLetters.Length; i++)
            {
                // Only the upper bound needs checking, because every bound before it was already
                // passed on earlier iterations.
                if (strChar.CompareTo(PinYinBounds[i + 1]) < 0)
                {
                    return PinYinLetters[i];
                }
            }
            return strChar;
        }

        /// <summary>
        /// Builds one output piece per character, so a two-character Chinese name gives two
        /// letters. Characters outside the table are copied as they are.
        /// </summary>
        public static string ShuRuMa(string TextStr)
        {
            // Only leading and trailing spaces are removed. Inner spaces are looked up like any
            // other character.
            TextStr = TextStr.Trim();
            if (TextStr == "")
            {
                return "";
            }
            // Length counts UTF-16 code units, so a character outside the Basic Multilingual Plane
            // is split into two surrogate halves that are looked up separately.
            int length = TextStr.Length;
            string str = "";
            string[] chars = new string[length];
            for (int i = 0; i < length; i++)
            {
                chars[i] = TextStr.Substring(i, 1);
                str = str + GetPinYin_FirstNumber(chars[i]);
            }
            return str;
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent leaves components null, so this branch is skipped and
            // base.Dispose does the cleanup.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls and places them on the inherited panels. btn_Ok gets DialogResult
        /// None so btn_Ok_Click alone decides when to close. The password, operator ID, date and
        /// rights-category boxes, along with several of their labels, are hidden. Both checkboxes
        /// route Enter through chk_是否停用_KeyDown.
        /// </summary>
        private void InitializeComponent()
        {
            this.lb_Msg = new Label();
            this.chk_是否停用 = new CheckBox();
            this.txt_有效日期 = new MyDateBox();
            this.txt_Password = new TextNumBox();
            this.txt_操作员ID = new TextNumBox();
            this.txt_输入码 = new TextNumBox();
            this.txt_姓名 = new TextNumBox();
            this.txt_联系方式 = new TextNumBox();
            this.txt_备注 = new TextNumBox();
            this.lb_输入码 = new Label();
            this.label3 = new Label();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label4 = new Label();
            this.label6 = new Label();
            this.label9 = new Label();
            this.label10 = new Label();
            this.label11 = new Label();
            this.label12 = new Label();
            this.txt_销售优惠限额 = new TextNumBox();
            this.label5 = new Label();
            this.cb_性别 = new ComboBoxEx();
            this.cb_权限类别 = new ComboBoxEx();
            this.chk_本机使用 = new CheckBox();
            base.panel_Bottom.SuspendLayout();
            base.panel_BottomBtn.SuspendLayout();
            base.panel_Top.SuspendLayout();
            base.panel_Close.SuspendLayout();
            base.panel_Main.SuspendLayout();
            base.SuspendLayout();
            base.btn_Cancel.Location = new Point(152, 9);
            base.btn_Cancel.Size = new Size(117, 35);
            base.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            base.btn_Ok.Location = new Point(28, 9);
            base.btn_Ok.Size = new Size(117, 35);
            base.btn_Ok.TabIndex = 0;
            base.btn_Ok.Click += new EventHandler(this.btn_Ok_Click);
            base.panel_Bottom.Controls.Add(this.lb_Msg);
            base.panel_Bottom.Location = new Point(0, 205);
            base.panel_Bottom.Size = new Size(581, 51);
            base.panel_Bottom.TabIndex = 32;
            base.panel_Bottom.Controls.SetChildIndex(this.lb_Msg, 0);
            base.panel_Bottom.Controls.SetChildIndex(base.panel_BottomBtn, 0);
            base.panel_BottomBtn.Location = new Point(300, 0);
            base.panel_BottomBtn.Size = new Size(281, 51);
            base.panel_Top.Size = new Size(581, 40);
            base.panel_Top.Style.Alignment = StringAlignment.Center;
            base.panel_Top.Style.BackColor1.Color = Color.White;
            base.panel_Top.Style.BackColor2.Color = Color.FromArgb(227, 239, 255);
            base.panel_Top.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            base.panel_Top.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            base.panel_Top.Style.GradientAngle = 90;
            base.panel_Close.Location = new Point(468, 0);
            base.panel_Close.Size = new Size(113, 40);
            base.btn_Close.Size = new Size(105, 26);
            base.lb_Caption.Size = new Size(581, 40);
            base.panel_Main.Controls.Add(this.cb_权限类别);
            base.panel_Main.Controls.Add(this.cb_性别);
            base.panel_Main.Controls.Add(this.label3);
            base.panel_Main.Controls.Add(this.label12);
            base.panel_Main.Controls.Add(this.txt_输入码);
            base.panel_Main.Controls.Add(this.lb_输入码);
            base.panel_Main.Controls.Add(this.label5);
            base.panel_Main.Controls.Add(this.label10);
            base.panel_Main.Controls.Add(this.label9);
            base.panel_Main.Controls.Add(this.label11);
            base.panel_Main.Controls.Add(this.label6);
            base.panel_Main.Controls.Add(this.label4);
            base.panel_Main.Controls.Add(this.label2);
            base.panel_Main.Controls.Add(this.label1);
            base.panel_Main.Controls.Add(this.chk_本机使用);
            base.panel_Main.Controls.Add(this.chk_是否停用);
            base.panel_Main.Controls.Add(this.txt_有效日期);
            base.panel_Main.Controls.Add(this.txt_销售优惠限额);
            base.panel_Main.Controls.Add(this.txt_Password);
            base.panel_Main.Controls.Add(this.txt_操作员ID);
            base.panel_Main.Controls.Add(this.txt_姓名);
            base.panel_Main.Controls.Add(this.txt_联系方式);
            base.panel_Main.Controls.Add(this.txt_备注);
            base.panel_Main.Size = new Size(581, 256);
            base.panel_Main.Style.Alignment = StringAlignment.Center;
            base.panel_Main.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            base.panel_Main.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            base.panel_Main.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            base.panel_Main.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            base.panel_Main.Style.GradientAngle = 90;
            base.panel_Main.TabIndex = 0;
            base.panel_Main.Controls.SetChildIndex(base.panel_Bottom, 0);
            base.panel_Main.Controls.SetChildIndex(this.txt_备注, 0);
            base.panel_Main.Controls.SetChildIndex(this.txt_联系方式, 0);
            base.panel_Main.Controls.SetChildIndex(this.txt_姓名, 0);
            base.panel_Main.Controls.SetChildIndex(this.txt_操作员ID, 0);
            base.panel_Main.Controls.SetChildIndex(this.txt_Password, 0);
            base.panel_Main.Controls.SetChildIndex(this.txt_销售优惠限额, 0);
            base.panel_Main.Controls.SetChildIndex(this.txt_有效日期, 0);
            base.panel_Main.Controls.SetChildIndex(this.chk_是否停用, 0);
            base.panel_Main.Controls.SetChildIndex(this.chk_本机使用, 0);
            base.panel_Main.Controls.SetChildIndex(this.label1, 0);
            base.panel_Main.Controls.SetChildIndex(this.label2, 0);
            base.panel_Main.Controls.SetChildIndex(this.label4, 0);
            base.panel_Main.Controls.SetChildIndex(this.label6, 0);
            base.panel_Main.Controls.SetChildIndex(this.label11, 0);
            base.panel_Main.Controls.SetChildIndex(this.label9, 0);
            base.panel_Main.Controls.SetChildIndex(this.label10, 0);
            base.panel_Main.Controls.SetChildIndex(this.label5, 0);
            base.panel_Main.Controls.SetChildIndex(this.lb_输入码, 0);
            base.panel_Main.Controls.SetChildIndex(this.txt_输入码, 0);
            base.panel_Main.Controls.SetChildIndex(this.label12, 0);
            base.panel_Main.Controls.SetChildIndex(this.label3, 0);
            base.panel_Main.Controls.SetChildIndex(this.cb_性别, 0);
            base.panel_Main.Controls.SetChildIndex(this.cb_权限类别, 0);
            this.lb_Msg.AutoSize = true;
            this.lb_Msg.Location = new Point(14, 19);
            this.lb_Msg.Name = "lb_Msg";
            this.lb_Msg.Size = new Size(49, 14);
            this.lb_Msg.TabIndex = 6;
            this.lb_Msg.Text = "lb_Msg";
            this.chk_是否停用.AutoSize = true;
            this.chk_是否停用.Location = new Point(0x18f, 0x47);
            this.chk_是否停用.Name = "chk_是否停用";
            this.chk_是否停用.RightToLeft = RightToLeft.No;
            this.chk_是否停用.Size = new Size(110, 0x12);
            this.chk_是否停用.TabIndex = 5;
            this.chk_是否停用.Text = "停用：";
            this.chk_是否停用.TextAlign = ContentAlignment.MiddleRight;
            this.chk_是否停用.UseVisualStyleBackColor = true;
            this.chk_是否停用.CheckedChanged += new EventHandler(this.chk_是否停用_CheckedChanged);
            this.chk_是否停用.KeyDown += new KeyEventHandler(this.chk_是否停用_KeyDown);
            this.txt_有效日期.allowDown = true;
            this.txt_有效日期.allowEnter = true;
            this.txt_有效日期.allowUp = true;
            this.txt_有效日期.BackgroundStyle.Class = "";
            this.txt_有效日期.CutCopyMaskFormat = MaskFormat.IncludeLiterals;
            this.txt_有效日期.InsertKeyMode = InsertKeyMode.Overwrite;
            this.txt_有效日期.Location = new Point(0x18e, 0x7f);
            this.txt_有效日期.Mask = "0000年00月00日";
            this.txt_有效日期.Name = "txt_有效日期";
            this.txt_有效日期.Size = new Size(170, 0x17);
            this.txt_有效日期.TabIndex = 9;
            this.txt_有效日期.TextAlign = HorizontalAlignment.Left;
            this.txt_有效日期.TextMaskFormat = MaskFormat.IncludeLiterals;
            this.txt_有效日期.value = new DateTime(0x7d8, 9, 0x1d, 0, 0, 0, 0);
            this.txt_有效日期.Visible = false;
            this.txt_Password.allowDown = true;
            this.txt_Password.allowEnter = true;
            this.txt_Password.AllowNegative = true;
            this.txt_Password.allowUp = true;
            this.txt_Password.Border.Class = "TextBoxBorder";
            this.txt_Password.DecimalPlaces = 0;
            this.txt_Password.Input_字符输入控制 = TextNumBox.enum_字符输入控制.必须输入;
            this.txt_Password.InputType = TextNumBox.enumInputType.字母与数字的结合;
            this.txt_Password.Location = new Point(114, 127);
            this.txt_Password.MaxLength = 0x40;
            this.txt_Password.Name = "txt_Password";
            this.txt_Password.Size = new Size(0xa9, 0x17);
            this.txt_Password.TabIndex = 7;
            this.txt_Password.Visible = false;
            this.txt_操作员ID.allowDown = true;
            this.txt_操作员ID.allowEnter = true;
            this.txt_操作员ID.AllowNegative = true;
            this.txt_操作员ID.allowUp = true;
            this.txt_操作员ID.Border.Class = "TextBoxBorder";
            this.txt_操作员ID.DecimalPlaces = 0;
            this.txt_操作员ID.Input_字符输入控制 = TextNumBox.enum_字符输入控制.必须输入;
            this.txt_操作员ID.InputType = TextNumBox.enumInputType.字母与数字的结合;
            this.txt_操作员ID.Location = new Point(114, 156);
            this.txt_操作员ID.MaxLength = 9;
            this.txt_操作员ID.Name = "txt_操作员ID";
            this.txt_操作员ID.Size = new Size(170, 23);
            this.txt_操作员ID.TabIndex = 8;
            this.txt_操作员ID.Visible = false;
            this.txt_输入码.allowDown = true;
            this.txt_输入码.allowEnter = true;
            this.txt_输入码.AllowNegative = true;
            this.txt_输入码.allowUp = true;
            this.txt_输入码.Border.Class = "TextBoxBorder";
            this.txt_输入码.DecimalPlaces = 0;
            this.txt_输入码.Input_字符输入控制 = TextNumBox.enum_字符输入控制.必须输入;
            this.txt_输入码.InputType = TextNumBox.enumInputType.字母与数字的结合;
            this.txt_输入码.Location = new Point(114, 39);
            this.txt_输入码.MaxLength = 20;
            this.txt_输入码.Name = "txt_输入码";
            this.txt_输入码.Size = new Size(0xaa, 0x17);
            this.txt_输入码.TabIndex = 1;
            this.txt_姓名.allowDown = true;
            this.txt_姓名.allowEnter = true;
            this.txt_姓名.AllowNegative = true;
            this.txt_姓名.allowUp = true;
            this.txt_姓名.Border.Class = "TextBoxBorder";
            this.txt_姓名.DecimalPlaces = 0;
            this.txt_姓名.Input_字符输入控制 = TextNumBox.enum_字符输入控制.必须输入;
            this.txt_姓名.InputType = TextNumBox.enumInputType.字母与数字的结合;
            this.txt_姓名.Location = new Point(114, 10);
            this.txt_姓名.MaxLength = 40;
            this.txt_姓名.Name = "txt_姓名";
            this.txt_姓名.Size = new Size(170, 0x17);
            this.txt_姓名.TabIndex = 0;
            this.txt_姓名.Leave += new EventHandler(this.txt_姓名_Leave);
            this.txt_联系方式.allowDown = true;
            this.txt_联系方式.allowEnter = true;
            this.txt_联系方式.AllowNegative = true;
            this.txt_联系方式.allowUp = true;
            this.txt_联系方式.Border.Class = "TextBoxBorder";
            this.txt_联系方式.DecimalPlaces = 0;
            this.txt_联系方式.Input_字符输入控制 = TextNumBox.enum_字符输入控制.必须输入;
            this.txt_联系方式.InputType = TextNumBox.enumInputType.字母与数字的结合;
            this.txt_联系方式.Location = new Point(0x18f, 10);
            this.txt_联系方式.MaxLength = 30;
            this.txt_联系方式.Name = "txt_联系方式";
            this.txt_联系方式.Size = new Size(170, 0x17);
            this.txt_联系方式.TabIndex = 3;
            this.txt_备注.allowDown = true;
            this.txt_备注.allowEnter = true;
            this.txt_备注.AllowNegative = true;
            this.txt_备注.allowUp = true;
            this.txt_备注.Border.Class = "TextBoxBorder";
            this.txt_备注.DecimalPlaces = 0;
            this.txt_备注.Input_字符输入控制 = TextNumBox.enum_字符输入控制.必须输入;
            this.txt_备注.InputType = TextNumBox.enumInputType.字母与数字的结合;
            this.txt_备注.Location = new Point(114, 98);
            this.txt_备注.MaxLength = 100;
            this.txt_备注.Name = "txt_备注";
            this.txt_备注.Size = new Size(170, 0x17);
            this.txt_备注.TabIndex = 6;
            this.txt_备注.KeyDown += new KeyEventHandler(this.txt_备注_KeyDown);
            this.lb_输入码.Location = new Point(14, 40);
            this.lb_输入码.Name = "lb_输入码";
            this.lb_输入码.Size = new Size(0x5e, 20);
            this.lb_输入码.TabIndex = 46;
            this.lb_输入码.Text = "输入码：";
            this.lb_输入码.TextAlign = ContentAlignment.MiddleRight;
            this.label3.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label3.AutoSize = true;
            this.label3.Location = new Point(14, 0xb8);
            this.label3.Name = "label3";
            this.label3.Size = new Size(189, 14);
            this.label3.TabIndex = 47;
            this.label3.Text = "label3";
            this.label1.Location = new Point(297, 157);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x5e, 20);
            this.label1.TabIndex = 46;
            this.label1.Text = "权限类别：";
            this.label1.TextAlign = ContentAlignment.MiddleRight;
            this.label1.Visible = false;
            this.label2.Location = new Point(14, 11);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x5e, 20);
            this.label2.TabIndex = 46;
            this.label2.Text = "姓名：";
            this.label2.TextAlign = ContentAlignment.MiddleRight;
            this.label4.Location = new Point(14, 70);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x5e, 20);
            this.label4.TabIndex = 46;
            this.label4.Text = "性别：";
            this.label4.TextAlign = ContentAlignment.MiddleRight;
            this.label6.Location = new Point(297, 11);
            this.label6.Name = "label6";
            this.label6.Size = new Size(0x5e, 20);
            this.label6.TabIndex = 46;
            this.label6.Text = "有效日期：";
            this.label6.TextAlign = ContentAlignment.MiddleRight;
            this.label9.Location = new Point(14, 0x63);
            this.label9.Name = "label9";
            this.label9.Size = new Size(0x5e, 20);
            this.label9.TabIndex = 46;
            this.label9.Text = "备注：";
            this.label9.TextAlign = ContentAlignment.MiddleRight;
            this.label10.Location = new Point(14, 0x80);
            this.label10.Name = "label10";
            this.label10.Size = new Size(0x5e, 20);
            this.label10.TabIndex = 46;
            this.label10.Text = "密码：";
            this.label10.TextAlign = ContentAlignment.MiddleRight;
            this.label10.Visible = false;
            this.label11.Location = new Point(297, 128);
            this.label11.Name = "label11";
            this.label11.Size = new Size(0x5e, 20);
            this.label11.TabIndex = 46;
            this.label11.Text = "使用电脑名：";
            this.label11.TextAlign = ContentAlignment.MiddleRight;
            this.label11.Visible = false;
            this.label12.Location = new Point(14, 0x9d);
            this.label12.Name = "label12";
            this.label12.Size = new Size(0x5e, 20);
            this.label12.TabIndex = 46;
            this.label12.Text = "操作员ID：";
            this.label12.TextAlign = ContentAlignment.MiddleRight;
            this.label12.Visible = false;
            this.txt_销售优惠限额.allowDown = true;
            this.txt_销售优惠限额.allowEnter = true;
            this.txt_销售优惠限额.AllowNegative = true;
            this.txt_销售优惠限额.allowUp = true;
            this.txt_销售优惠限额.Border.Class = "TextBoxBorder";
            this.txt_销售优惠限额.DecimalPlaces = 0;
            this.txt_销售优惠限额.Input_字符输入控制 = TextNumBox.enum_字符输入控制.必须输入;
            this.txt_销售优惠限额.InputType = TextNumBox.enumInputType.字母与数字的结合;
            this.txt_销售优惠限额.Location = new Point(0x18f, 0x27);
            this.txt_销售优惠限额.MaxLength = 14;
            this.txt_销售优惠限额.Name = "txt_销售优惠限额";
            this.txt_销售优惠限额.Size = new Size(170, 0x17);
            this.txt_销售优惠限额.TabIndex = 4;
            this.label5.Location = new Point(297, 40);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0x5e, 20);
            this.label5.TabIndex = 46;
            this.label5.Text = "电话：";
            this.label5.TextAlign = ContentAlignment.MiddleRight;
            this.cb_性别.DisplayMember = "Text";
            this.cb_性别.DrawMode = DrawMode.OwnerDrawFixed;
            this.cb_性别.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cb_性别.FormattingEnabled = true;
            this.cb_性别.ItemHeight = 0x11;
            this.cb_性别.Items.AddRange(new object[] { "男", "女" });
            this.cb_性别.Location = new Point(0x72, 0x45);
            this.cb_性别.Name = "cb_性别";
            this.cb_性别.Size = new Size(0xa9, 0x17);
            this.cb_性别.Style = eDotNetBarStyle.StyleManagerControlled;
            this.cb_性别.TabIndex = 48;
            this.cb_权限类别.DisplayMember = "Text";
            this.cb_权限类别.DrawMode = DrawMode.OwnerDrawFixed;
            this.cb_权限类别.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cb_权限类别.FormattingEnabled = true;
            this.cb_权限类别.ItemHeight = 0x11;
            this.cb_权限类别.Items.AddRange(new object[] { "默认" });
            this.cb_权限类别.Location = new Point(0x18d, 0x9d);
            this.cb_权限类别.Name = "cb_权限类别";
            this.cb_权限类别.Size = new Size(172, 23);
            this.cb_权限类别.Style = eDotNetBarStyle.StyleManagerControlled;
            this.cb_权限类别.TabIndex = 49;
            this.cb_权限类别.Visible = false;
            this.chk_本机使用.AutoSize = true;
            this.chk_本机使用.Location = new Point(400, 95);
            this.chk_本机使用.Name = "chk_本机使用";
            this.chk_本机使用.RightToLeft = RightToLeft.No;
            this.chk_本机使用.Size = new Size(0x52, 0x12);
            this.chk_本机使用.TabIndex = 5;
            this.chk_本机使用.Text = "本机使用：";
            this.chk_本机使用.TextAlign = ContentAlignment.MiddleRight;
            this.chk_本机使用.UseVisualStyleBackColor = true;
            this.chk_本机使用.KeyDown += new KeyEventHandler(this.chk_是否停用_KeyDown);
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(581, 296);
            base.KeyPreview = true;
            base.Name = "FrmD_InputOperator";
            this.Text = "FrmD_InputOperator";
            base.Load += new EventHandler(this.FrmD_InputOperator_Load);
            base.panel_Bottom.ResumeLayout(false);
            base.panel_Bottom.PerformLayout();
            base.panel_BottomBtn.ResumeLayout(false);
            base.panel_Top.ResumeLayout(false);
            base.panel_Close.ResumeLayout(false);
            base.panel_Main.ResumeLayout(false);
            base.panel_Main.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
