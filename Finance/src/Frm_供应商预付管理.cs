/*
 * Lists suppliers filtered by name, pinyin code and a comparison on the prepaid amount, and
 * records a new prepayment for the selected supplier. RefreshData builds a WHERE clause from the
 * filter boxes, binds the result to dgv_Main and writes a count-and-total line that is also handed
 * to the export button. A prepayment takes a per-supplier busy lock, opens the payment dialog,
 * saves the transaction, refreshes the list and can print the saved record, releasing the lock in
 * a finally block. An embedded child form in panel_往来记录 shows records for the current supplier
 * while chk_往来记录 is checked, and its Boiled event triggers a refresh of the list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Common;
using Parameters;
using Frame;
using DevComponents.DotNetBar.Controls;

namespace Finance
{
    public class Frm_供应商预付管理 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Child form created once with this form and hosted inside panel_往来记录 during Load.
        /// </summary>
        private FrmQ_往来记录_预付 FrmQ往来记录预付 = new FrmQ_往来记录_预付();
        /// <summary>
        /// Supplier ID last passed to the child form's RefreshAll; 0 when there is no current row,
        /// the row has no ID, or the query returned nothing.
        /// </summary>
        int i_供应商ID = 0;
        private System.ComponentModel.IContainer components = null;

        public Frm_供应商预付管理()
        {
            InitializeComponent();
            this.SetAll_双缓存();
            // No shrinking to 200x50 before the window is maximized: Mono then lays the anchored list out again
            // from its shrunk size, and the list grows over the buttons on its right.
            this.Left = 1;
            this.Top = 100;
        }

        /// <summary>
        /// The operator "=" and amount "0" are set before the first RefreshData, so the list first
        /// shows only suppliers whose 预付款 equals 0.
        /// </summary>
        private void Frm_供应商预付管理_Load(object sender, EventArgs e)
        {
            this.dgv_Main.AutoGenerateColumns = false;
            this.cb_预付额.Text = "=";
            this.txt_预付额.Text = "0";

            RefreshData();
            // A form must stop being top-level before it can be added to another control's
            // Controls collection, so this precedes the Add below.
            this.FrmQ往来记录预付.TopLevel = false;
            FrmQ往来记录预付.FormBorderStyle = FormBorderStyle.None;
            this.FrmQ往来记录预付.Boiled += new Finance.FrmQ_往来记录_预付.BoiledEventHandler(this._作废_Boiled);
            this.panel_往来记录.Controls.Add(this.FrmQ往来记录预付);
            this.FrmQ往来记录预付.Show();
            this.FrmQ往来记录预付.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Any Boiled event from the embedded child form reloads the supplier list so totals follow
        /// changes made there.
        /// </summary>
        void _作废_Boiled(object sender)
        {
            if (this.FrmQ往来记录预付 != null)
                this.RefreshData();
        }

        private void btn_查询_Click(object sender, EventArgs e)
        {
            RefreshData();
        }
        private void RefreshData()
        {
            // Query_osByCond takes the whole WHERE clause; each filter adds an " and " clause.
            string tmpStr = "where 1=1";
            Parameters.os_Supplier os_供应商 = null;
            if (this.txt_名称.Text.Trim() != "")
            {
                // Single quotes are doubled so the text stays inside the SQL literal; the name
                // matches anywhere, while the pinyin code below matches only as a prefix.
                tmpStr = tmpStr + " and 名称 like '%" + this.txt_名称.Text.Trim().Replace("'", "''") + "%'";
            }
            if (this.txt_拼音码.Text.Trim() != "")
            {
                tmpStr = tmpStr + " and 拼音码 like '" + this.txt_拼音码.Text.Trim().Replace("'", "''") + "%'";
            }
            if (this.txt_预付额.Text.Trim() != "")
            {
                decimal d预付额;
                // Text that does not parse drops the amount filter silently. InvariantCulture
                // keeps a dot as the decimal separator in the SQL; with ">=" and "100.5" the
                // clause becomes " and 预付款 >=100.5".
                if (decimal.TryParse(this.txt_预付额.Text.Trim(), out d预付额))
                    tmpStr = tmpStr + " and 预付款 " + this.cb_预付额.Text + d预付额.ToString(CultureInfo.InvariantCulture);
            }

            os_供应商 = Parameters.biz_Supplier.Query_osByCond(tmpStr);
            if (os_供应商 != null && os_供应商.objs != null && os_供应商.objs.Length > 0)
            {
                this.dgv_Main.DataSource = os_供应商.objs;
                // The total is summed from the grid's 预付款 column after binding, so it covers
                // exactly the rows shown.
                this.txt_合计.Text = "合计: " + os_供应商.objs.Length.ToString() + "；总预付额: " + CommFun.GetSumFrom_Dgv(this.dgv_Main, "预付款", "").ToString();
            }
            else
            {
                // With no rows, SelectionChanged gives no supplier, so the child form is reset to
                // ID 0 here directly.
                this.dgv_Main.DataSource = null;
                this.txt_合计.Text = "";
                this.i_供应商ID = 0;
                this.FrmQ往来记录预付.RefreshAll(i_供应商ID);
            }
            // The export button prints this summary line as its footer.
            this.dgvToolButton1.TheEndText = this.txt_合计.Text;
        }

        private void dgv_Main_DoubleClick(object sender, EventArgs e)
        {
            // Double-click goes through the button so it gets the same selection and lock checks.
            this.btn_预付款.PerformClick();
        }

        private void btn_预付款_Click(object sender, EventArgs e)
        {
            if (this.dgv_Main.RowCount < 1)
                return;

            if (this.dgv_Main.SelectedRows.Count < 1)
                return;

            // Reads the hidden 供应商ID column; MultiSelect is off, so at most one row is selected.
            string str供应商ID = this.dgv_Main.SelectedRows[0].Cells["供应商ID"].Value.ToString();

            if (str供应商ID.Trim() == "")
                return;

            // The supplier is reloaded by ID so the dialog gets the stored record rather than the
            // grid row.
            Parameters.o_Supplier o_供应商 = Parameters.biz_Supplier.Query_oByID(str供应商ID);
            if (o_供应商 == null)
                return;

            if (Parameters.My_System.忙状态控制.TestBusy_收付款(Parameters.My_System.BusyState_收付款.master单据, o_供应商.供应商ID))
            {
                MessageBox.Show("其它程序正在执行收款程序！");
                return;
            }

            // Setting the lock can still fail if another program took it after the test above;
            // both cases show the same message and nothing is released.
            if (!Parameters.My_System.忙状态控制.Set_Busy_收付款(Parameters.My_System.BusyState_收付款.master单据, o_供应商.供应商ID))
            {
                MessageBox.Show("其它程序正在执行收款程序！");
                return;
            }

            FrmD_公共付款对话框 frm付款 = new FrmD_公共付款对话框(Parameters.enumFinanceRec.供应商预付单, o_供应商, null, 0);
            frm付款._日期 = DateTime.Now.Date;
            DialogResult o_DialogResult;
            try
            {
                o_DialogResult = frm付款.ShowDialog();

                if (o_DialogResult == DialogResult.Cancel)
                    return;

                // A non-empty strMsg marks a failed save; only a generic message is shown and the
                // list is not refreshed.
                Parameters.stru_付款返回 o_返回 = Parameters.CaiWu.预收预付.Save_Transact_供应商_预付款(frm付款._stru_返回参数);

                if (o_返回.strMsg.Trim() != "")
                {
                    MessageBox.Show("付款失败！");
                    return;
                }

                this.RefreshData();
                // The amount is announced as a positive value with two decimals, e.g. -500 becomes
                // "500.00".
                Common.CommonFunction.PlayAction("付款成功", "预付款+" + Math.Abs(frm付款._stru_返回参数.金额).ToString("n2"));
                if (frm付款._IsPrint)
                {
                    // The saved record is read back by the ID the save returned, then printed
                    // directly.
                    Parameters.o_YingSF_rec o_付款记录 = Parameters.biz_YingSF_rec.Query_oByID(o_返回.Int_付款记录ID.ToString());
                    ToPrint.print_收付款(o_付款记录, printType.直接打印);
                }

                this.Activate();
            }
            finally
            {
                // Runs on every exit from the try block, including Cancel and a failed save; the
                // release is keyed by the busy type alone, not the supplier ID.
                if (!Parameters.My_System.忙状态控制.CancelBusy_收付款(Parameters.My_System.BusyState_收付款.master单据))
                {
                    System.Windows.Forms.MessageBox.Show("ba duan:busy 释放fail!");
                }
            }

        }

        /// <summary>
        /// Strips special characters on each change, before the text reaches the SQL built in
        /// RefreshData.
        /// </summary>
        private void txt_拼音码_TextChanged(object sender, EventArgs e)
        {
            this.txt_拼音码.Text = Common.CommonBiz.To_过滤特殊字符(this.txt_拼音码.Text);
        }

        private void txt_名称_TextChanged(object sender, EventArgs e)
        {
            this.txt_名称.Text = Common.CommonBiz.To_过滤特殊字符(this.txt_名称.Text);
        }

        /// <summary>
        /// Selection changes are ignored while the panel is hidden; a missing row or null ID cell
        /// sends 0 to the child form.
        /// </summary>
        private void dgv_Main_SelectionChanged(object sender, EventArgs e)
        {
            if (this.chk_往来记录.Checked)
            {
                if (this.dgv_Main.CurrentRow != null)
                {
                    if (this.dgv_Main.CurrentRow.Cells["供应商ID"].Value != null)
                        this.i_供应商ID = Frame.DataType.int_from_obj(this.dgv_Main.CurrentRow.Cells["供应商ID"].Value);
                    else
                        this.i_供应商ID = 0;
                }
                else
                    this.i_供应商ID = 0;

                this.FrmQ往来记录预付.RefreshAll(i_供应商ID);
            }
        }

        /// <summary>
        /// Showing the panel reloads the child form for the current row, because selections made
        /// while it was hidden were not passed on.
        /// </summary>
        private void chk_往来记录_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chk_往来记录.Checked)
            {
                this.panel_往来记录.Visible = true;

                if (this.dgv_Main.CurrentRow != null)
                {
                    if (this.dgv_Main.CurrentRow.Cells["供应商ID"].Value != null)
                        this.i_供应商ID = Frame.DataType.int_from_obj(this.dgv_Main.CurrentRow.Cells["供应商ID"].Value);
                    else
                        this.i_供应商ID = 0;
                }
                else
                    this.i_供应商ID = 0;

                this.FrmQ往来记录预付.RefreshAll(i_供应商ID);
            }
            else
            {
                this.panel_往来记录.Visible = false;
            }

        }

        /// <summary>
        /// Opens the check dialog modally; the list is not refreshed afterwards.
        /// </summary>
        private void btn_查询异常应收_Click(object sender, EventArgs e)
        {
            FrmQ_查询异常预付 f = new FrmQ_查询异常预付();
            f.ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            this.lb_拼音码 = (new Label());
            this.lb_顾客名称 = (new Label());
            this.txt_拼音码 = (new Frame.TextNumBox());
            this.txt_预付额 = (new Frame.TextNumBox());
            this.txt_名称 = (new Frame.TextNumBox());
            this.cb_预付额 = (new DevComponents.DotNetBar.Controls.ComboBoxEx());
            this.label2 = (new Label());
            this.btn_查询 = (new ButtonX());
            this.tp_付款记录 = (new DevComponents.DotNetBar.TabItem(this.components));
            this.btn_预付款 = (new ButtonX());
            this.panel1 = (new Panel());
            this.panel_List = (new Panel());
            this.txt_合计 = (new Frame.TextBoxLine(this.components));
            this.dgv_Main = (new DevComponents.DotNetBar.Controls.DataGridViewX());
            this.供应商ID = (new DataGridViewTextBoxColumn());
            this.名称 = (new DataGridViewTextBoxColumn());
            this.应付额 = (new DataGridViewTextBoxColumn());
            this.预付款 = (new DataGridViewTextBoxColumn());
            this.联系电话 = (new DataGridViewTextBoxColumn());
            this.联系人 = (new DataGridViewTextBoxColumn());
            this.公司电话 = (new DataGridViewTextBoxColumn());
            this.地址 = (new DataGridViewTextBoxColumn());
            this.法人 = (new DataGridViewTextBoxColumn());
            this.帐号 = (new DataGridViewTextBoxColumn());
            this.供应商备注 = (new DataGridViewTextBoxColumn());
            this.拼音码 = (new DataGridViewTextBoxColumn());
            this.已停用 = (new DataGridViewCheckBoxColumn());
            this.dgvToolButton1 = (new Frame.MyControls.dgvToolButton(this.components));
            this.label1 = (new Label());
            this.splitter1 = (new Splitter());
            this.panel_往来记录 = (new Panel());
            this.chk_往来记录 = (new CheckBox());
            this.btn_查询异常应收 = (new ButtonX());
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel_List.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(944, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(831, 0);
            this.panel_Close.Size = new System.Drawing.Size(113, 40);
            // 
            // btn_Close
            // 
            this.btn_Close.Location = new System.Drawing.Point(6, 9);
            this.btn_Close.Size = new System.Drawing.Size(93, 29);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(944, 40);
            this.lb_Caption.Text = "供应商预付管理";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.btn_查询异常应收);
            this.panel_Main.Controls.Add(this.chk_往来记录);
            this.panel_Main.Controls.Add(this.panel1);
            this.panel_Main.Controls.Add(this.btn_查询);
            this.panel_Main.Controls.Add(this.txt_名称);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Controls.Add(this.lb_拼音码);
            this.panel_Main.Controls.Add(this.txt_预付额);
            this.panel_Main.Controls.Add(this.lb_顾客名称);
            this.panel_Main.Controls.Add(this.cb_预付额);
            this.panel_Main.Controls.Add(this.btn_预付款);
            this.panel_Main.Controls.Add(this.txt_拼音码);
            this.panel_Main.Size = new System.Drawing.Size(944, 455);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // lb_拼音码
            // 
            this.lb_拼音码.AutoSize = true;
            this.lb_拼音码.Location = new System.Drawing.Point(3, 9);
            this.lb_拼音码.Name = "lb_拼音码";
            this.lb_拼音码.Size = new System.Drawing.Size(49, 14);
            this.lb_拼音码.TabIndex = 37;
            this.lb_拼音码.Text = "拼音码";
            this.lb_拼音码.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_顾客名称
            // 
            this.lb_顾客名称.AutoSize = true;
            this.lb_顾客名称.Location = new System.Drawing.Point(180, 9);
            this.lb_顾客名称.Name = "lb_顾客名称";
            this.lb_顾客名称.Size = new System.Drawing.Size(35, 14);
            this.lb_顾客名称.TabIndex = 35;
            this.lb_顾客名称.Text = "名称";
            this.lb_顾客名称.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.txt_拼音码.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_拼音码.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_拼音码.Location = new System.Drawing.Point(55, 5);
            this.txt_拼音码.Name = "txt_拼音码";
            this.txt_拼音码.Size = new System.Drawing.Size(106, 23);
            this.txt_拼音码.TabIndex = 34;
            this.txt_拼音码.TextChanged += new System.EventHandler(this.txt_拼音码_TextChanged);
            // 
            // txt_预付额
            // 
            this.txt_预付额.allowDown = true;
            this.txt_预付额.allowEnter = true;
            this.txt_预付额.AllowNegative = true;
            this.txt_预付额.allowUp = true;
            this.txt_预付额.Border.Class = "TextBoxBorder";
            this.txt_预付额.DecimalPlaces = 2;
            this.txt_预付额.FocusHighlightEnabled = true;
            this.txt_预付额.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_预付额.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_预付额.InputType = Frame.TextNumBox.enumInputType.小数;
            this.txt_预付额.Location = new System.Drawing.Point(446, 5);
            this.txt_预付额.Name = "txt_预付额";
            this.txt_预付额.Size = new System.Drawing.Size(55, 23);
            this.txt_预付额.TabIndex = 38;
            // 
            // txt_名称
            // 
            this.txt_名称.allowDown = true;
            this.txt_名称.allowEnter = true;
            this.txt_名称.AllowNegative = true;
            this.txt_名称.allowUp = true;
            this.txt_名称.Border.Class = "TextBoxBorder";
            this.txt_名称.DecimalPlaces = 0;
            this.txt_名称.FocusHighlightEnabled = true;
            this.txt_名称.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_名称.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_名称.Location = new System.Drawing.Point(216, 5);
            this.txt_名称.Name = "txt_名称";
            this.txt_名称.Size = new System.Drawing.Size(106, 23);
            this.txt_名称.TabIndex = 33;
            this.txt_名称.TextChanged += new System.EventHandler(this.txt_名称_TextChanged);
            // 
            // cb_预付额
            // 
            this.cb_预付额.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_预付额.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_预付额.FocusHighlightEnabled = true;
            this.cb_预付额.FormattingEnabled = true;
            this.cb_预付额.ItemHeight = 17;
            this.cb_预付额.Items.AddRange(new object[] {
            ">",
            "<",
            "=",
            "<>",
            ">=",
            "<="});
            this.cb_预付额.Location = new System.Drawing.Point(396, 5);
            this.cb_预付额.Name = "cb_预付额";
            this.cb_预付额.Size = new System.Drawing.Size(50, 23);
            this.cb_预付额.TabIndex = 37;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(344, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 14);
            this.label2.TabIndex = 36;
            this.label2.Text = "预付额";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btn_查询
            // 
            this.btn_查询.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_查询.Location = new System.Drawing.Point(531, 5);
            this.btn_查询.Name = "btn_查询";
            this.btn_查询.Size = new System.Drawing.Size(106, 23);
            this.btn_查询.TabIndex = 36;
            this.btn_查询.Text = "查询(&F)";
            this.btn_查询.Click += new System.EventHandler(this.btn_查询_Click);
            // 
            // tp_付款记录
            // 
            this.tp_付款记录.Name = "tp_付款记录";
            this.tp_付款记录.Text = "付款记录";
            this.tp_付款记录.Visible = false;
            // 
            // btn_预付款
            // 
            this.btn_预付款.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_预付款.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_预付款.Location = new System.Drawing.Point(819, 33);
            this.btn_预付款.Name = "btn_预付款";
            this.btn_预付款.Size = new System.Drawing.Size(111, 36);
            this.btn_预付款.TabIndex = 36;
            this.btn_预付款.Text = "预付款(&P)";
            this.btn_预付款.Click += new System.EventHandler(this.btn_预付款_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.panel_List);
            this.panel1.Controls.Add(this.splitter1);
            this.panel1.Controls.Add(this.panel_往来记录);
            this.panel1.Location = new System.Drawing.Point(0, 33);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(809, 422);
            this.panel1.TabIndex = 39;
            // 
            // panel_List
            // 
            this.panel_List.Controls.Add(this.txt_合计);
            this.panel_List.Controls.Add(this.dgv_Main);
            this.panel_List.Controls.Add(this.dgvToolButton1);
            this.panel_List.Controls.Add(this.label1);
            this.panel_List.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_List.Location = new System.Drawing.Point(0, 0);
            this.panel_List.Name = "panel_List";
            this.panel_List.Size = new System.Drawing.Size(809, 146);
            this.panel_List.TabIndex = 42;
            // 
            // txt_合计
            // 
            this.txt_合计.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_合计.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.txt_合计.Border.BorderBottom = (DevComponents.DotNetBar.eStyleBorderType.Solid);
            this.txt_合计.Border.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_合计.Border.BorderBottomWidth = 1;
            this.txt_合计.Border.Class = "TextBoxBorder";
            this.txt_合计.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_合计.Location = new System.Drawing.Point(32, 124);
            this.txt_合计.Name = "txt_合计";
            this.txt_合计.ReadOnly = true;
            this.txt_合计.Size = new System.Drawing.Size(693, 17);
            this.txt_合计.TabIndex = 29;
            // 
            // dgv_Main
            // 
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            this.dgv_Main.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_Main.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.供应商ID,
            this.名称,
            this.应付额,
            this.预付款,
            this.联系电话,
            this.联系人,
            this.公司电话,
            this.地址,
            this.法人,
            this.帐号,
            this.供应商备注,
            this.拼音码,
            this.已停用});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_Main.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_Main.Location = new System.Drawing.Point(0, 0);
            this.dgv_Main.MultiSelect = false;
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.ReadOnly = true;
            this.dgv_Main.RowHeadersWidth = 25;
            this.dgv_Main.RowTemplate.Height = 23;
            this.dgv_Main.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Main.Size = new System.Drawing.Size(808, 115);
            this.dgv_Main.TabIndex = 32;
            this.dgv_Main.SelectionChanged += new System.EventHandler(this.dgv_Main_SelectionChanged);
            this.dgv_Main.DoubleClick += new System.EventHandler(this.dgv_Main_DoubleClick);
            // 
            // 供应商ID
            // 
            this.供应商ID.DataPropertyName = "供应商ID";
            this.供应商ID.HeaderText = "供应商ID";
            this.供应商ID.Name = "供应商ID";
            this.供应商ID.ReadOnly = true;
            this.供应商ID.Visible = false;
            this.供应商ID.Width = 70;
            // 
            // 名称
            // 
            this.名称.DataPropertyName = "名称";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.名称.DefaultCellStyle = dataGridViewCellStyle3;
            this.名称.HeaderText = "名称";
            this.名称.Name = "名称";
            this.名称.ReadOnly = true;
            this.名称.Width = 165;
            // 
            // 应付额
            // 
            this.应付额.DataPropertyName = "应付额";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle4.Format = "n2";
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Blue;
            this.应付额.DefaultCellStyle = dataGridViewCellStyle4;
            this.应付额.HeaderText = "应付额";
            this.应付额.Name = "应付额";
            this.应付额.ReadOnly = true;
            this.应付额.Visible = false;
            this.应付额.Width = 75;
            // 
            // 预付款
            // 
            this.预付款.DataPropertyName = "预付款";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "n2";
            this.预付款.DefaultCellStyle = dataGridViewCellStyle5;
            this.预付款.HeaderText = "预付款";
            this.预付款.Name = "预付款";
            this.预付款.ReadOnly = true;
            this.预付款.Width = 75;
            // 
            // 联系电话
            // 
            this.联系电话.DataPropertyName = "联系电话";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.联系电话.DefaultCellStyle = dataGridViewCellStyle6;
            this.联系电话.HeaderText = "联系电话";
            this.联系电话.Name = "联系电话";
            this.联系电话.ReadOnly = true;
            // 
            // 联系人
            // 
            this.联系人.DataPropertyName = "联系人";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.联系人.DefaultCellStyle = dataGridViewCellStyle7;
            this.联系人.HeaderText = "联系人";
            this.联系人.Name = "联系人";
            this.联系人.ReadOnly = true;
            this.联系人.Width = 60;
            // 
            // 公司电话
            // 
            this.公司电话.DataPropertyName = "公司电话";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.公司电话.DefaultCellStyle = dataGridViewCellStyle8;
            this.公司电话.HeaderText = "公司电话";
            this.公司电话.Name = "公司电话";
            this.公司电话.ReadOnly = true;
            // 
            // 地址
            // 
            this.地址.DataPropertyName = "地址";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.地址.DefaultCellStyle = dataGridViewCellStyle9;
            this.地址.HeaderText = "地址";
            this.地址.Name = "地址";
            this.地址.ReadOnly = true;
            this.地址.Width = 120;
            // 
            // 法人
            // 
            this.法人.DataPropertyName = "法人";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.法人.DefaultCellStyle = dataGridViewCellStyle10;
            this.法人.HeaderText = "法人";
            this.法人.Name = "法人";
            this.法人.ReadOnly = true;
            this.法人.Visible = false;
            this.法人.Width = 70;
            // 
            // 帐号
            // 
            this.帐号.DataPropertyName = "帐号";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.帐号.DefaultCellStyle = dataGridViewCellStyle11;
            this.帐号.HeaderText = "帐号";
            this.帐号.Name = "帐号";
            this.帐号.ReadOnly = true;
            this.帐号.Visible = false;
            // 
            // 供应商备注
            // 
            this.供应商备注.DataPropertyName = "供应商备注";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.供应商备注.DefaultCellStyle = dataGridViewCellStyle12;
            this.供应商备注.HeaderText = "供应商备注";
            this.供应商备注.Name = "供应商备注";
            this.供应商备注.ReadOnly = true;
            this.供应商备注.Width = 120;
            // 
            // 拼音码
            // 
            this.拼音码.DataPropertyName = "拼音码";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.拼音码.DefaultCellStyle = dataGridViewCellStyle13;
            this.拼音码.HeaderText = "拼音码";
            this.拼音码.Name = "拼音码";
            this.拼音码.ReadOnly = true;
            this.拼音码.Visible = false;
            this.拼音码.Width = 65;
            // 
            // 已停用
            // 
            this.已停用.DataPropertyName = "已停用";
            this.已停用.HeaderText = "已停用";
            this.已停用.Name = "已停用";
            this.已停用.ReadOnly = true;
            this.已停用.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.已停用.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.已停用.TrueValue = "已停用";
            this.已停用.Visible = false;
            this.已停用.Width = 70;
            // 
            // dgvToolButton1
            // 
            this.dgvToolButton1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.dgvToolButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvToolButton1.dgv_Using = this.dgv_Main;
            this.dgvToolButton1.ExcelCaption = null;
            this.dgvToolButton1.isToExcelAndPrint = true;
            this.dgvToolButton1.Location = new System.Drawing.Point(731, 121);
            this.dgvToolButton1.menuLocation = System.Windows.Forms.ToolStripDropDownDirection.Default;
            this.dgvToolButton1.Name = "dgvToolButton1";
            this.dgvToolButton1.NoShowColumns = "";
            this.dgvToolButton1.Size = new System.Drawing.Size(75, 22);
            this.dgvToolButton1.TabIndex = 31;
            this.dgvToolButton1.Text = "导出打印";
            this.dgvToolButton1.TheEndText = "";
            this.dgvToolButton1.TheHeaderText = "";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(1, 124);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 14);
            this.label1.TabIndex = 30;
            this.label1.Text = "合计";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter1.Location = new System.Drawing.Point(0, 146);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(809, 3);
            this.splitter1.TabIndex = 41;
            this.splitter1.TabStop = false;
            // 
            // panel_往来记录
            // 
            this.panel_往来记录.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_往来记录.Location = new System.Drawing.Point(0, 149);
            this.panel_往来记录.Name = "panel_往来记录";
            this.panel_往来记录.Size = new System.Drawing.Size(809, 273);
            this.panel_往来记录.TabIndex = 40;
            this.panel_往来记录.Visible = false;
            // 
            // chk_往来记录
            // 
            this.chk_往来记录.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_往来记录.AutoSize = true;
            this.chk_往来记录.Location = new System.Drawing.Point(820, 85);
            this.chk_往来记录.Name = "chk_往来记录";
            this.chk_往来记录.Size = new System.Drawing.Size(110, 18);
            this.chk_往来记录.TabIndex = 40;
            this.chk_往来记录.Text = "售后服务";
            this.chk_往来记录.UseVisualStyleBackColor = true;
            this.chk_往来记录.CheckedChanged += new System.EventHandler(this.chk_往来记录_CheckedChanged);
            // 
            // btn_查询异常应收
            // 
            this.btn_查询异常应收.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_查询异常应收.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_查询异常应收.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_查询异常应收.Location = new System.Drawing.Point(815, 429);
            this.btn_查询异常应收.Name = "btn_查询异常应收";
            this.btn_查询异常应收.Size = new System.Drawing.Size(126, 23);
            this.btn_查询异常应收.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_查询异常应收.TabIndex = 43;
            this.btn_查询异常应收.Text = "查询异常预付";
            this.btn_查询异常应收.Click += new System.EventHandler(this.btn_查询异常应收_Click);
            // 
            // Frm_供应商预付管理
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(944, 495);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Name = "Frm_供应商预付管理";
            this.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultLocation;
            this.Text = "供应商预付";
            this.Load += new System.EventHandler(this.Frm_供应商预付管理_Load);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel_List.ResumeLayout(false);
            this.panel_List.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private ButtonX btn_查询;
        private TextNumBox txt_预付额;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_预付额;
        private Label label2;
        private Label lb_拼音码;
        private Label lb_顾客名称;
        private TextNumBox txt_拼音码;
        private TextNumBox txt_名称;
        private TabItem tp_付款记录;
        private ButtonX btn_预付款;
        private CheckBox chk_往来记录;
        private Panel panel1;
        private Panel panel_List;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        /// <summary>
        /// Hidden column, but its value is read by name in the prepayment and selection handlers.
        /// </summary>
        private DataGridViewTextBoxColumn 供应商ID;
        private DataGridViewTextBoxColumn 名称;
        private DataGridViewTextBoxColumn 应付额;
        /// <summary>
        /// Column name used by GetSumFrom_Dgv when computing the total in RefreshData.
        /// </summary>
        private DataGridViewTextBoxColumn 预付款;
        private DataGridViewTextBoxColumn 联系电话;
        private DataGridViewTextBoxColumn 联系人;
        private DataGridViewTextBoxColumn 公司电话;
        private DataGridViewTextBoxColumn 地址;
        private DataGridViewTextBoxColumn 法人;
        private DataGridViewTextBoxColumn 帐号;
        private DataGridViewTextBoxColumn 供应商备注;
        private DataGridViewTextBoxColumn 拼音码;
        private DataGridViewCheckBoxColumn 已停用;
        private Frame.MyControls.dgvToolButton dgvToolButton1;
        private Label label1;
        private Frame.TextBoxLine txt_合计;
        private Splitter splitter1;
        private Panel panel_往来记录;
        private ButtonX btn_查询异常应收;

    }
}
