/*
 * Shows a grid of customers from a filtered query, keeps only rows whose 联系电话 matches an 11-digit
 * mobile pattern, and lets the user tick rows. On OK, the ticked rows are written to _array_会员顾客
 * as "number,name" strings. A caller can fill _str_手机号s with comma-separated numbers before the
 * form loads, and Load ticks the matching rows after the first query. The designer sets btn_Ok's
 * DialogResult to None, so btn_Ok_Click alone decides whether the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using Frame;

namespace ItemsSetting
{
    public class FrmD_选择手机号码 : FrmBaseDialog
    {
        /// <summary>
        /// Output list, cleared at the start of each OK click and refilled from the ticked rows.
        /// </summary>
        public List<string> _array_会员顾客;
        /// <summary>
        /// Preset numbers to tick, such as "13912345678,13812345678"; it is read only during Load,
        /// so set it before the form is shown.
        /// </summary>
        public string _str_手机号s;

        private System.ComponentModel.IContainer components;

        public FrmD_选择手机号码()
        {
            _array_会员顾客 = new List<string>();
            _str_手机号s = "";

            InitializeComponent();
        }

        private void FrmD_选择手机号码_Load(object sender, EventArgs e)
        {
            dgv_Main.AutoGenerateColumns = false;
            // RefreshData must run first so that there are rows for selectChecked to tick.
            RefreshData();

            if (_str_手机号s != "")
            {
                selectChecked(_str_手机号s);
            }
        }

        /// <summary>
        /// Ticks every row whose phone appears in _str_手机号s; rows that do not match keep their
        /// current value.
        /// </summary>
        private void selectChecked(string str_)
        {
            for (int i = 0; i < dgv_Main.Rows.Count; i++)
            {
                if (IsHaveChecked(dgv_Main.Rows[i].Cells["联系电话"].Value.ToString().Trim()))
                {
                    dgv_Main.Rows[i].Cells["选中"].Value = 1;
                }
            }
        }

        private bool IsHaveChecked(string str_联系电话)
        {
            string[] _array_手机号;
            _array_手机号 = _str_手机号s.Split(new char[] { ',' });

            foreach(string temp in _array_手机号)
            {
                // Both sides are trimmed and lowercased, so an entry " 13912345678 " still matches
                // 13912345678.
                if(temp.Trim().ToLower() ==  str_联系电话.Trim().ToLower())
                {
                    return true;
                }
            }

            return false;
        }

        private void btn_查询_Click(object sender, EventArgs e)
        {
            RefreshData();
        }

        private void RefreshData()
        {
            string _cond;
            DataSet ds;

            // Clearing the source discards the old rows and their ticks, so each query starts with
            // nothing selected.
            dgv_Main.DataSource = null;
            // Each filter appends an " and ..." fragment; with every box empty the condition stays
            // "".
            _cond = "";

            if (txt_顾客名称.Text.Trim() != "")
                _cond += " and 顾客名称 like '%" + txt_顾客名称.Text.Trim().Replace("'", "''") + "%'";

            if (txt_拼音码.Text.Trim() != "")
                _cond += " and 拼音码 like '%" + txt_拼音码.Text.Trim().Replace("'", "''") + "%'";

            // The type filter applies only when the checkbox is ticked and a value is chosen; the
            // value is inserted without quotes.
            if (chk_顾客类型.Checked && cb_顾客类型.SelectedValue != null)
                _cond += " and 顾客类型=" + cb_顾客类型.SelectedValue.ToString();

            ds = new Parameters.db_Customer().SelectCustomerByCond(_cond);

            if (ds != null)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    string _str_联系电话;
                    _str_联系电话 = ds.Tables[0].Rows[i]["联系电话"].ToString(); 

                    if (!checkPhone(_str_联系电话))
                    {
                        // After RemoveAt, the next row slides into index i, so i-- makes the loop
                        // test it too; removing row 2 of 5 moves the old row 3 to index 2.
                        ds.Tables[0].Rows.RemoveAt(i);
                        i--;
                    }
                }

                dgv_Main.DataSource = ds.Tables[0];
            }

            // Runs even when ds is null, so the label then shows 0 displayed rows.
            refresh_显示合计();
        }

        private bool checkPhone(string number)
        {
            // The whole string must be 11 digits: 13, 14, 17, 18 or 19 followed by any digit, or
            // 15 followed by any digit except 4, then 8 more digits. So 13912345678 passes, while
            // 15412345678 and +8613912345678 fail.
            if (Regex.IsMatch(number, "^(13[0-9]|14[0-9]|15[012356789]|17[0-9]|18[0-9]|19[0-9])[0-9]{8}$"))
                return true;
            else
                return false;
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            string str_错误;
            string str_手机号;
            string str_顾客姓名;

            str_错误 = "";
            _array_会员顾客.Clear();

            for (int i = 0; i < dgv_Main.Rows.Count; i++)
            {
                // Rows whose 选中 value does not convert to 1 are not selected.
                if (DataType.int_from_obj(dgv_Main.Rows[i].Cells["选中"].Value) != 1)
                    continue;

                str_手机号 = dgv_Main.Rows[i].Cells["联系电话"].Value.ToString().Trim();
                str_顾客姓名 = dgv_Main.Rows[i].Cells["顾客名称"].Value.ToString();

                if (str_手机号 == "" || str_手机号.Length != 11)
                {
                    str_错误 = str_错误 + "\n" + str_顾客姓名;
                    continue;
                }

                // Each entry has the form "number,name", the form Frm_短信群发's list splits, for
                // example "13912345678," followed by the customer name.
                _array_会员顾客.Add(str_手机号 + "," + str_顾客姓名);

            }

            // Any row with a bad number blocks the whole result, and None keeps the dialog open so
            // the user can untick it.
            if (str_错误 != "")
            {
                str_错误 = "以下顾客的手机号格式不正确:" + str_错误;
                MessageBox.Show(str_错误, "提示");
                this.DialogResult = DialogResult.None;
                return;
            }

            // An empty selection also keeps the dialog open.
            if (_array_会员顾客.Count < 1)
            {
                MessageBox.Show("请选择会员顾客", "提示");
                this.DialogResult = DialogResult.None;
                return;
            }
            this.DialogResult = DialogResult.OK;
        }

        private void chk_全选_CheckedChanged(object sender, EventArgs e)
        {
            int i_Value;

            if (chk_全选.Checked)
                i_Value = 1;
            else
                i_Value = 0;

            // Sets 选中 on every row shown, not only on the visible page.
            for (int i = 0; i < dgv_Main.Rows.Count; i++)
            {
                dgv_Main.Rows[i].Cells["选中"].Value = i_Value;
            }

            refresh_显示合计();
        }

        /// <summary>
        /// The grid is read-only, so ticks change only here, on mouse-up in the 选中 column, toggling
        /// between 0 and 1.
        /// </summary>
        private void dgv_Main_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Index -1 means a column header or a row header was clicked.
            if (e.RowIndex < 0)
                return;

            if (e.ColumnIndex < 0)
                return;

            int i_Value;

            i_Value = DataType.int_from_obj(dgv_Main.Rows[e.RowIndex].Cells["选中"].Value);
            if (dgv_Main.Columns[e.ColumnIndex].Name != "选中")
                return;

            dgv_Main.Rows[e.RowIndex].Cells["选中"].Value = i_Value == 1 ? 0 : 1;
            refresh_显示合计();
        }

        private void refresh_显示合计()
        {
            int i_选中数;

            i_选中数 = 0;
            for (int i = 0; i < dgv_Main.Rows.Count; i++)
            {
                if (DataType.int_from_obj(dgv_Main.Rows[i].Cells["选中"].Value) != 1)
                    continue;

                i_选中数++;
            }

            // With 12 rows shown and 3 ticked, the text reads 已显示12条记录, 已选择3条记录.
            lb_合计.Text = "已显示" + dgv_Main.Rows.Count.ToString() + "条记录, " + "已选择" + i_选中数.ToString() + "条记录";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.chk_全选 = new System.Windows.Forms.CheckBox();
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chk_顾客类型 = new System.Windows.Forms.CheckBox();
            this.cb_顾客类型 = new Common.MyComboBox();
            this.btn_查询 = new DevComponents.DotNetBar.ButtonX();
            this.lb_顾客名称 = new System.Windows.Forms.Label();
            this.txt_顾客名称 = new Frame.TextNumBox();
            this.lb_拼音码 = new System.Windows.Forms.Label();
            this.txt_拼音码 = new Frame.TextNumBox();
            this.lb_合计 = new System.Windows.Forms.Label();
            this.顾客ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.选中 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.顾客名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客类型 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.积分 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.预收款 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.应收额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.所属区域 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.已停用 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.开户日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.证件号码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.联系电话 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客地址 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.chk_全选);
            this.panel_Bottom.Controls.Add(this.lb_合计);
            this.panel_Bottom.Location = new System.Drawing.Point(0, 389);
            this.panel_Bottom.Size = new System.Drawing.Size(763, 44);
            this.panel_Bottom.Controls.SetChildIndex(this.lb_合计, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.panel_BottomBtn, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.chk_全选, 0);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(522, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(763, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(673, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(763, 40);
            this.lb_Caption.Text = "会员顾客";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.dgv_Main);
            this.panel_Main.Controls.Add(this.panel1);
            this.panel_Main.Size = new System.Drawing.Size(763, 433);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel1, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.dgv_Main, 0);
            // 
            // chk_全选
            // 
            this.chk_全选.AutoSize = true;
            this.chk_全选.Location = new System.Drawing.Point(11, 10);
            this.chk_全选.Name = "chk_全选";
            this.chk_全选.Size = new System.Drawing.Size(54, 18);
            this.chk_全选.TabIndex = 101;
            this.chk_全选.Text = "全选";
            this.chk_全选.UseVisualStyleBackColor = true;
            this.chk_全选.CheckedChanged += new System.EventHandler(this.chk_全选_CheckedChanged);
            // 
            // dgv_Main
            // 
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            this.dgv_Main.AllowUserToResizeRows = false;
            this.dgv_Main.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_Main.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.顾客ID,
            this.选中,
            this.顾客名称,
            this.顾客类型,
            this.积分,
            this.预收款,
            this.应收额,
            this.所属区域,
            this.已停用,
            this.开户日期,
            this.证件号码,
            this.联系电话,
            this.顾客地址,
            this.顾客备注});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_Main.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_Main.Location = new System.Drawing.Point(0, 33);
            this.dgv_Main.MultiSelect = false;
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.ReadOnly = true;
            this.dgv_Main.RowHeadersWidth = 25;
            this.dgv_Main.RowTemplate.Height = 23;
            this.dgv_Main.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Main.Size = new System.Drawing.Size(760, 356);
            this.dgv_Main.TabIndex = 8;
            this.dgv_Main.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_Main_CellMouseUp);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.chk_顾客类型);
            this.panel1.Controls.Add(this.cb_顾客类型);
            this.panel1.Controls.Add(this.btn_查询);
            this.panel1.Controls.Add(this.lb_顾客名称);
            this.panel1.Controls.Add(this.txt_顾客名称);
            this.panel1.Controls.Add(this.lb_拼音码);
            this.panel1.Controls.Add(this.txt_拼音码);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(763, 33);
            this.panel1.TabIndex = 7;
            // 
            // chk_顾客类型
            // 
            this.chk_顾客类型.AutoSize = true;
            this.chk_顾客类型.Location = new System.Drawing.Point(314, 7);
            this.chk_顾客类型.Name = "chk_顾客类型";
            this.chk_顾客类型.Size = new System.Drawing.Size(54, 18);
            this.chk_顾客类型.TabIndex = 31;
            this.chk_顾客类型.Text = "仅限";
            this.chk_顾客类型.UseVisualStyleBackColor = true;
            // 
            // cb_顾客类型
            // 
            this.cb_顾客类型.Add_Space = false;
            this.cb_顾客类型.allowDown = true;
            this.cb_顾客类型.allowEnter = true;
            this.cb_顾客类型.allowUp = true;
            this.cb_顾客类型.ContentType = Common.EnumContentType.CustomerType;
            this.cb_顾客类型.DisplayMember = "Text";
            this.cb_顾客类型.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_顾客类型.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_顾客类型.FormattingEnabled = true;
            this.cb_顾客类型.ItemHeight = 17;
            this.cb_顾客类型.Location = new System.Drawing.Point(366, 5);
            this.cb_顾客类型.Name = "cb_顾客类型";
            this.cb_顾客类型.option = "";
            this.cb_顾客类型.Size = new System.Drawing.Size(113, 23);
            this.cb_顾客类型.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_顾客类型.TabIndex = 30;
            // 
            // btn_查询
            // 
            this.btn_查询.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_查询.Location = new System.Drawing.Point(489, 5);
            this.btn_查询.Name = "btn_查询";
            this.btn_查询.Size = new System.Drawing.Size(75, 23);
            this.btn_查询.TabIndex = 29;
            this.btn_查询.Text = "查询";
            this.btn_查询.Click += new System.EventHandler(this.btn_查询_Click);
            // 
            // lb_顾客名称
            // 
            this.lb_顾客名称.AutoSize = true;
            this.lb_顾客名称.Location = new System.Drawing.Point(6, 9);
            this.lb_顾客名称.Name = "lb_顾客名称";
            this.lb_顾客名称.Size = new System.Drawing.Size(63, 14);
            this.lb_顾客名称.TabIndex = 27;
            this.lb_顾客名称.Text = "顾客名称";
            this.lb_顾客名称.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_顾客名称
            // 
            this.txt_顾客名称.allowDown = true;
            this.txt_顾客名称.allowEnter = true;
            this.txt_顾客名称.AllowNegative = true;
            this.txt_顾客名称.allowUp = true;
            this.txt_顾客名称.Border.Class = "TextBoxBorder";
            this.txt_顾客名称.DecimalPlaces = 0;
            this.txt_顾客名称.FocusHighlightEnabled = true;
            this.txt_顾客名称.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_顾客名称.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_顾客名称.Location = new System.Drawing.Point(75, 5);
            this.txt_顾客名称.Name = "txt_顾客名称";
            this.txt_顾客名称.Size = new System.Drawing.Size(106, 23);
            this.txt_顾客名称.TabIndex = 25;
            // 
            // lb_拼音码
            // 
            this.lb_拼音码.AutoSize = true;
            this.lb_拼音码.Location = new System.Drawing.Point(187, 9);
            this.lb_拼音码.Name = "lb_拼音码";
            this.lb_拼音码.Size = new System.Drawing.Size(49, 14);
            this.lb_拼音码.TabIndex = 28;
            this.lb_拼音码.Text = "拼音码:";
            this.lb_拼音码.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_拼音码
            // 
            this.txt_拼音码.allowDown = true;
            this.txt_拼音码.allowEnter = true;
            this.txt_拼音码.AllowNegative = true;
            this.txt_拼音码.allowUp = true;
            this.txt_拼音码.Border.Class = "TextBoxBorder";
            this.txt_拼音码.DecimalPlaces = 0;
            this.txt_拼音码.FocusHighlightEnabled = true;
            this.txt_拼音码.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_拼音码.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_拼音码.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_拼音码.Location = new System.Drawing.Point(242, 5);
            this.txt_拼音码.Name = "txt_拼音码";
            this.txt_拼音码.Size = new System.Drawing.Size(65, 23);
            this.txt_拼音码.TabIndex = 26;
            // 
            // lb_合计
            // 
            this.lb_合计.AutoSize = true;
            this.lb_合计.Location = new System.Drawing.Point(77, 12);
            this.lb_合计.Name = "lb_合计";
            this.lb_合计.Size = new System.Drawing.Size(63, 14);
            this.lb_合计.TabIndex = 27;
            this.lb_合计.Text = "已显示";
            this.lb_合计.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // 顾客ID
            // 
            this.顾客ID.DataPropertyName = "顾客ID";
            this.顾客ID.HeaderText = "顾客ID";
            this.顾客ID.Name = "顾客ID";
            this.顾客ID.ReadOnly = true;
            this.顾客ID.Visible = false;
            this.顾客ID.Width = 5;
            // 
            // 选中
            // 
            this.选中.HeaderText = "选中";
            this.选中.Name = "选中";
            this.选中.ReadOnly = true;
            this.选中.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.选中.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.选中.Width = 45;
            // 
            // 顾客名称
            // 
            this.顾客名称.DataPropertyName = "顾客名称";
            this.顾客名称.HeaderText = "顾客名称";
            this.顾客名称.Name = "顾客名称";
            this.顾客名称.ReadOnly = true;
            this.顾客名称.Width = 220;
            // 
            // 顾客类型
            // 
            this.顾客类型.DataPropertyName = "顾客类型";
            this.顾客类型.HeaderText = "顾客类型";
            this.顾客类型.Name = "顾客类型";
            this.顾客类型.ReadOnly = true;
            // 
            // 积分
            // 
            this.积分.DataPropertyName = "积分";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N0";
            this.积分.DefaultCellStyle = dataGridViewCellStyle3;
            this.积分.HeaderText = "积分";
            this.积分.Name = "积分";
            this.积分.ReadOnly = true;
            this.积分.Width = 70;
            // 
            // 预收款
            // 
            this.预收款.DataPropertyName = "预收款";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            this.预收款.DefaultCellStyle = dataGridViewCellStyle4;
            this.预收款.HeaderText = "预收款";
            this.预收款.Name = "预收款";
            this.预收款.ReadOnly = true;
            this.预收款.Width = 75;
            // 
            // 应收额
            // 
            this.应收额.DataPropertyName = "应收额";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "#0.00";
            this.应收额.DefaultCellStyle = dataGridViewCellStyle5;
            this.应收额.HeaderText = "应收额";
            this.应收额.Name = "应收额";
            this.应收额.ReadOnly = true;
            this.应收额.Width = 75;
            // 
            // 所属区域
            // 
            this.所属区域.DataPropertyName = "所属区域";
            this.所属区域.HeaderText = "所属区域";
            this.所属区域.Name = "所属区域";
            this.所属区域.ReadOnly = true;
            // 
            // 已停用
            // 
            this.已停用.DataPropertyName = "已停用";
            this.已停用.HeaderText = "已停用";
            this.已停用.Name = "已停用";
            this.已停用.ReadOnly = true;
            this.已停用.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.已停用.Width = 55;
            // 
            // 开户日期
            // 
            this.开户日期.DataPropertyName = "开户日期";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "yyyy-MM-dd";
            this.开户日期.DefaultCellStyle = dataGridViewCellStyle6;
            this.开户日期.HeaderText = "开户日期";
            this.开户日期.Name = "开户日期";
            this.开户日期.ReadOnly = true;
            this.开户日期.Width = 80;
            // 
            // 证件号码
            // 
            this.证件号码.DataPropertyName = "证件号码";
            this.证件号码.HeaderText = "证件号码";
            this.证件号码.Name = "证件号码";
            this.证件号码.ReadOnly = true;
            this.证件号码.Width = 140;
            // 
            // 联系电话
            // 
            this.联系电话.DataPropertyName = "联系电话";
            this.联系电话.HeaderText = "手机号码";
            this.联系电话.Name = "联系电话";
            this.联系电话.ReadOnly = true;
            this.联系电话.Width = 200;
            // 
            // 顾客地址
            // 
            this.顾客地址.DataPropertyName = "顾客地址";
            this.顾客地址.HeaderText = "顾客地址";
            this.顾客地址.Name = "顾客地址";
            this.顾客地址.ReadOnly = true;
            // 
            // 顾客备注
            // 
            this.顾客备注.DataPropertyName = "顾客备注";
            this.顾客备注.HeaderText = "顾客备注";
            this.顾客备注.Name = "顾客备注";
            this.顾客备注.ReadOnly = true;
            // 
            // FrmD_选择手机号码
            // 
            this.ClientSize = new System.Drawing.Size(763, 473);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "FrmD_选择手机号码";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmD_选择手机号码_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_Bottom.PerformLayout();
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        private CheckBox chk_全选;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private Panel panel1;
        private DevComponents.DotNetBar.ButtonX btn_查询;
        private Label lb_顾客名称;
        private TextNumBox txt_顾客名称;
        private Label lb_拼音码;
        private TextNumBox txt_拼音码;
        private Common.MyComboBox cb_顾客类型;
        private CheckBox chk_顾客类型;
        private Label lb_合计;
        private DataGridViewTextBoxColumn 顾客ID;
        /// <summary>
        /// Has no DataPropertyName, so ticks are held only in the grid rows and are lost on each
        /// rebind.
        /// </summary>
        private DataGridViewCheckBoxColumn 选中;
        private DataGridViewTextBoxColumn 顾客名称;
        private DataGridViewTextBoxColumn 顾客类型;
        private DataGridViewTextBoxColumn 积分;
        private DataGridViewTextBoxColumn 预收款;
        private DataGridViewTextBoxColumn 应收额;
        private DataGridViewTextBoxColumn 所属区域;
        private DataGridViewTextBoxColumn 已停用;
        private DataGridViewTextBoxColumn 开户日期;
        private DataGridViewTextBoxColumn 证件号码;
        private DataGridViewTextBoxColumn 联系电话;
        private DataGridViewTextBoxColumn 顾客地址;
        private DataGridViewTextBoxColumn 顾客备注;
    }
}
