/*
 * Lists suppliers with their payable amounts and opens a payment form for the chosen one.
 * RefreshData builds a WHERE condition from the pinyin, name and amount filters, binds the result
 * to dgv_Main and writes the row count and amount total. The current row's supplier ID is stored
 * in i_供应商ID and passed to the embedded history form, which reloads the list when it raises
 * Boiled. Paying takes a busy lock, hosts a new payment form in panel_编辑窗口容器 and hides panel_Top.
 * When that container is hidden again, the top bar comes back, the list reloads if money was paid,
 * and the lock is released.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Finance
{
    public class Frm_SupplierPay : FrmBaseFrame
    {
        /// <summary>
        /// Created with this form but shown only on Load, docked inside panel_往来记录. RefreshData and
        /// the selection handlers call RefreshAll on it, so it must exist before the first query.
        /// </summary>
        private FrmQ_往来记录_应付 FrmQ往来记录应付 = new FrmQ_往来记录_应付();
        /// <summary>
        /// Supplier whose history is shown, where 0 stands for none. It is set by the selection,
        /// checkbox and empty-result paths.
        /// </summary>
        private int i_供应商ID;
        /// <summary>
        /// Most recent payment form. It is read when the container hides, to see whether a payment
        /// was made, and again on closing.
        /// </summary>
        private Frm_SuppliePiaoPay _FrmPay;

        #region Window 窗体  *******************************************
        public Frm_SupplierPay()
        {
            this.InitializeComponent();
            this.SetAll_双缓存();
            // No shrinking to 200x50 before the window is maximized: Mono then lays the anchored list out again
            // from its shrunk size, and the list grows over the buttons on its right.
            this.Left = 1;
            this.Top = 100;
        }
        /// <summary>
        /// The query runs before the history form is shown. panel_往来记录 starts hidden, so the
        /// SelectionChanged raised by binding returns early. The default "&gt; 0" filter lists only
        /// suppliers with a positive payable amount.
        /// </summary>
        private void Frm_SupplierPay_Load(object sender, EventArgs e)
        {
            this.dgv_Main.AutoGenerateColumns = false;

            this.cb_应付额.Text = ">";
            this.txt_应付额.Text = "0";
            this.RefreshData();

            // A Form can only be added to a panel's Controls once TopLevel is false, so this must
            // come before the Add call.
            this.FrmQ往来记录应付.TopLevel = false;
            this.FrmQ往来记录应付.FormBorderStyle = FormBorderStyle.None;
            this.panel_往来记录.Controls.Add(this.FrmQ往来记录应付);
            this.FrmQ往来记录应付.Boiled += new FrmQ_往来记录_应付.BoiledEventHandler(_作废_Boiled);
            this.FrmQ往来记录应付.Show();
            this.FrmQ往来记录应付.Dock = DockStyle.Fill;
        }
        /// <summary>
        /// Handler for the history form's Boiled event. It reruns the current filters so the grid
        /// reflects the change.
        /// </summary>
        private void _作废_Boiled(object sender)
        {
            if (this.FrmQ往来记录应付 != null)
            {
                this.RefreshData();
            }
        }

        #endregion
        #region 按钮单击 事件  ****************************************************
        private void btn_查询_Click(object sender, EventArgs e)
        {
            RefreshData();
        }
        /// <summary>
        /// Rebuilds the supplier list from the filter boxes. Each filter adds one " and ..."
        /// fragment to the condition passed to Query_osByCond, and a blank box adds nothing.
        /// </summary>
        private void RefreshData()
        {
            // Query_osByCond takes the whole WHERE clause; each filter adds an " and " clause.
            string StrwhereCondition = "where 1=1";
            if (this.txt_名称.Text.Trim() != "")
            {
                // Single quotes are doubled by ToSqlText, so a name typed as O'Neil is searched as
                // O''Neil.
                StrwhereCondition = StrwhereCondition + " and 名称 like '%" + ToSqlText(this.txt_名称.Text.Trim()) + "%'";
            }
            if (this.txt_拼音码.Text.Trim() != "")
            {
                StrwhereCondition = StrwhereCondition + " and 拼音码 like '%" + ToSqlText(this.txt_拼音码.Text.Trim()) + "%'";
            }
            decimal d_应付额;
            // The amount filter is added only when the text parses as a decimal. The combo is a
            // DropDownList, so the operator is always one of the six designer items. On load it is
            // ">" with "0".
            if (this.txt_应付额.Text.Trim() != "" && decimal.TryParse(this.txt_应付额.Text.Trim(), out d_应付额))
            {
                StrwhereCondition = StrwhereCondition + " and 应付额" + this.cb_应付额.Text + d_应付额.ToString(System.Globalization.CultureInfo.InvariantCulture);
            }

            // Example: name "abc", blank pinyin, operator ">" and amount "0" give "where 1=1 and
            // 名称 like '%abc%' and 应付额>0".
            Parameters.os_Supplier os_oThe = Parameters.biz_Supplier.Query_osByCond(StrwhereCondition);
            // A null result, a null array and an empty array all take the else branch and clear
            // the grid.
            if (os_oThe != null && os_oThe.objs != null && os_oThe.objs.Length > 0)
            {
                this.dgv_Main.DataSource = os_oThe.objs;
                // The sum is read from the grid's 应付额 column, so it must come after DataSource is
                // bound. Binding also raises SelectionChanged, which refreshes the history panel
                // for the current row.
                this.txt_合计.Text = "共计" + os_oThe.objs.Length.ToString() + "条记录:" + Frame.CommFun.GetSumFrom_Dgv(this.dgv_Main, "应付额", "");
                return;
            }
            else
            {
                this.dgv_Main.DataSource = null;
                this.txt_合计.Text = "";
            }

            // An empty result leaves no row to select, so supplier 0 is sent to clear the history
            // panel.
            this.i_供应商ID = 0;
            this.FrmQ往来记录应付.RefreshAll(this.i_供应商ID);
        }
        /// <summary>
        /// Returns the text with each single quote doubled. No other character is changed.
        /// </summary>
        private static string ToSqlText(string value)
        {
            return value.Replace("'", "''");
        }
        /// <summary>
        /// Opens the payment form for the selected supplier. Checks run in order, and each failure
        /// returns silently, except for the two lock messages.
        /// </summary>
        private void btn_付款_Click(object sender, EventArgs e)
        {
            // Double-click calls this too, so an empty grid or no selection just does nothing.
            if (this.dgv_Main.RowCount < 1)
            {
                return ;
            }
            if (this.dgv_Main.SelectedRows.Count < 1)
            {
                return;
            }

            // The ID comes from the hidden 供应商ID column, looked up by column name. MultiSelect is
            // off, so SelectedRows[0] is the only selected row.
            string str_供应商ID = this.dgv_Main.SelectedRows[0].Cells["供应商ID"].Value.ToString();
            if (str_供应商ID.Trim() == "")
            {
                return;
            }
            // The supplier is read again by ID so the payment form gets the stored record, not the
            // grid row.
            Parameters.o_Supplier os_Supplier = Parameters.biz_Supplier.Query_oByID(str_供应商ID);
            if (os_Supplier == null)
            {
                return;
            }
            int tempint = 0;
            // TestBusy puts the ID holding the lock into tempint. The lock taken by Set_Busy is
            // released only in panel_编辑窗口容器_VisibleChanged, when the container is hidden again.
            if (Parameters.My_System.忙状态控制.TestBusy_收付款(Parameters.My_System.BusyState_收付款.顾客付供应商, os_Supplier.供应商ID, ref tempint))
            {
                MessageBox.Show("加锁:" + tempint.ToString() + "被占用");
                return;
            }
            // The test above and this call are separate steps. A false result here means the lock
            // could not be taken, so no form is opened.
            if (!Parameters.My_System.忙状态控制.Set_Busy_收付款(Parameters.My_System.BusyState_收付款.顾客付供应商, os_Supplier.供应商ID))
            {
                MessageBox.Show("【金额变化为负】已经正在执行，你稍等一下");
                return ;
            }
            // The container stays undocked while the payment form is created and added. It fills
            // the screen only after that, and panel_Top is hidden until the container hides.
            this.panel_编辑窗口容器.Dock = DockStyle.None;
            // Clearing the container removes any earlier payment form. A fresh Frm_SuppliePiaoPay
            // is then made for each payment.
            this.panel_编辑窗口容器.Controls.Clear();
            this.panel_编辑窗口容器.Visible = true;
            this._FrmPay = new Frm_SuppliePiaoPay();
            this._FrmPay.TopLevel = false;
            this._FrmPay._oSupplier = os_Supplier;
            this._FrmPay.Show();
            this.panel_编辑窗口容器.Controls.Add(this._FrmPay);
            this._FrmPay.Dock = DockStyle.Fill;
            this.panel_Top.Visible = false;
            this.panel_编辑窗口容器.Dock = DockStyle.Fill;
            this.Cursor = Cursors.Default;
            this.panel_编辑窗口容器.Focus();
        }
        #endregion
        #region dgv_Main 事件  **************************************************
        /// <summary>
        /// Routed through the button so the same checks and lock apply.
        /// </summary>
        private void dgv_Main_DoubleClick(object sender, EventArgs e)
        {
            this.btn_付款.PerformClick();
        }
        /// <summary>
        /// The history follows the grid's current row, not SelectedRows. A missing row or an empty
        /// ID cell gives supplier 0.
        /// </summary>
        private void dgv_Main_SelectionChanged(object sender, EventArgs e)
        {
            // While the history panel is hidden, its refresh is skipped. Checking chk_往来记录 loads
            // the current row anyway.
            if (!this.panel_往来记录.Visible)
            {
                return;
            }
            // A supplier ID of 0 means no supplier and clears the history.
            if (this.dgv_Main.CurrentRow == null || this.dgv_Main.CurrentRow.Cells["供应商ID"].Value == null)
            {
                this.i_供应商ID = 0;
                this.FrmQ往来记录应付.RefreshAll(this.i_供应商ID);
                return;
            }

            // int_from_obj converts the cell value. The result is kept in i_供应商ID, shared with the
            // checkbox handler and RefreshData.
            this.i_供应商ID = Frame.DataType.int_from_obj(this.dgv_Main.CurrentRow.Cells["供应商ID"].Value);
            this.FrmQ往来记录应付.RefreshAll(this.i_供应商ID);
        }
        #endregion
        #region 文本框 事件  ****************************************************************
        private void txt_名称_TextChanged(object sender, EventArgs e)
        {
            // Assigning Text raises TextChanged again. This stops once the filtered text equals
            // the current text.
            this.txt_名称.Text = Common.CommonBiz.To_过滤特殊字符(this.txt_名称.Text);
        }
        /// <summary>
        /// Same filtering as txt_名称_TextChanged. The handler re-enters until the text is stable.
        /// </summary>
        private void txt_拼音码_TextChanged(object sender, EventArgs e)
        {
            this.txt_拼音码.Text = Common.CommonBiz.To_过滤特殊字符(this.txt_拼音码.Text);
        }
        #endregion
        #region Panel 容器事件
        /// <summary>
        /// The payment form ends by hiding this container. That restores the top bar, reloads the
        /// list only if a payment was made, and releases the lock taken in btn_付款_Click.
        /// </summary>
        private void panel_编辑窗口容器_VisibleChanged(object sender, EventArgs e)
        {
            // VisibleChanged is also raised when btn_付款_Click shows the container. Only the hide
            // transition does the cleanup.
            if (this.panel_编辑窗口容器.Visible)
            {
                return;
            }
            this.panel_Top.Visible = true;
            // _Is_已经收款 is read from the payment form that just closed. If it is false, the list is
            // left as it was.
            if (this._FrmPay != null && this._FrmPay._Is_已经收款)
            {
                this.RefreshData();
            }
            // The lock is released whether or not a payment was made. A false return only shows a
            // message, and the top bar is already restored.
            if (!Parameters.My_System.忙状态控制.CancelBusy_收付款(Parameters.My_System.BusyState_收付款.顾客付供应商))
            {
                MessageBox.Show("收款窗口正在释放...");
            }
        }
        #endregion
        #region 请求开窗  ********************************************
        private void chk_往来记录_CheckedChanged(object sender, EventArgs e)
        {
            // The history panel and the total panel are never shown together.
            if (this.chk_往来记录.Checked)
            {
                this.panel_往来记录.Visible = true;
                // SelectionChanged is skipped while the panel is hidden, so the current row is
                // read here to bring the history up to date.
                if (this.dgv_Main.CurrentRow != null && this.dgv_Main.CurrentRow.Cells["供应商ID"].Value != null)
                {
                    this.i_供应商ID = Frame.DataType.int_from_obj(this.dgv_Main.CurrentRow.Cells["供应商ID"].Value);
                }
                else
                {
                    this.i_供应商ID = 0;
                }
                this.FrmQ往来记录应付.RefreshAll(this.i_供应商ID);
                this.panel_合计.Visible = false;
            }
            else
            {
                this.panel_往来记录.Visible = false;
                this.panel_合计.Visible = true;
            }
        }

        #endregion
        /// <summary>
        /// Opens the exceptional-payables query as a modal dialog. The supplier list is not
        /// reloaded afterwards.
        /// </summary>
        private void btn_查询异常_Click(object sender, EventArgs e)
        {
            FrmQ_查询异常应付 _Frm = new FrmQ_查询异常应付();

            _Frm.ShowDialog();
        }
        /// <summary>
        /// 关闭窗体前,关闭打开的付款窗体,避免程序关不了
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Frm_SupplierPay_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A hidden container means no payment is in progress, so the form closes normally.
            if (!this.panel_编辑窗口容器.Visible)
            {
                return;
            }
            if (this._FrmPay == null)
            {
                return;
            }
            // The visibility check below depends on the payment form hiding the container as it
            // closes. That hide also runs the VisibleChanged cleanup and lock release.
            this._FrmPay.Close();
            // If the container is still visible after Close, the payment form did not finish, so
            // this form stays open as well.
            if (this.panel_编辑窗口容器.Visible)
            {
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// Enter runs the same query as the 查询 button.
        /// </summary>
        private void txt_拼音码_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.RefreshData();
            }
        }

        /// <summary>
        /// Enter in the name box also reruns RefreshData with all current filters.
        /// </summary>
        private void txt_名称_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.RefreshData();
            }
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Holds designer components created with this container, such as txt_合计 and
        /// dgvToolButton1, so Dispose can release them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container only on explicit disposal, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. cb_应付额 is a DropDownList with six comparison operators. dgv_Main is
        /// read-only with full-row, single selection. panel_编辑窗口容器 is added to the form last at
        /// child index 0, so once docked to Fill it covers panel_Main.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lb_拼音码 = new System.Windows.Forms.Label();
            this.lb_顾客名称 = new System.Windows.Forms.Label();
            this.txt_拼音码 = new Frame.TextNumBox();
            this.txt_应付额 = new Frame.TextNumBox();
            this.txt_名称 = new Frame.TextNumBox();
            this.cb_应付额 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.label2 = new System.Windows.Forms.Label();
            this.btn_查询 = new DevComponents.DotNetBar.ButtonX();
            this.btn_付款 = new DevComponents.DotNetBar.ButtonX();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel_List = new System.Windows.Forms.Panel();
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.供应商ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.应付额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.预付款 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.联系电话 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.联系人 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.公司电话 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.地址 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.法人 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.帐号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.供应商备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.拼音码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.已停用 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.panel_合计 = new System.Windows.Forms.Panel();
            this.txt_合计 = new Frame.TextBoxLine(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.dgvToolButton1 = new Frame.MyControls.dgvToolButton(this.components);
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.panel_往来记录 = new System.Windows.Forms.Panel();
            this.chk_往来记录 = new System.Windows.Forms.CheckBox();
            this.panel_编辑窗口容器 = new System.Windows.Forms.Panel();
            this.btn_查询异常 = new DevComponents.DotNetBar.ButtonX();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel_List.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            this.panel_合计.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(944, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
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
            this.btn_Close.Size = new System.Drawing.Size(105, 26);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(944, 40);
            this.lb_Caption.Text = "供应商付款";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.btn_查询异常);
            this.panel_Main.Controls.Add(this.chk_往来记录);
            this.panel_Main.Controls.Add(this.panel1);
            this.panel_Main.Controls.Add(this.txt_名称);
            this.panel_Main.Controls.Add(this.txt_拼音码);
            this.panel_Main.Controls.Add(this.btn_查询);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Controls.Add(this.lb_拼音码);
            this.panel_Main.Controls.Add(this.txt_应付额);
            this.panel_Main.Controls.Add(this.lb_顾客名称);
            this.panel_Main.Controls.Add(this.cb_应付额);
            this.panel_Main.Controls.Add(this.btn_付款);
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
            this.lb_拼音码.Location = new System.Drawing.Point(5, 9);
            this.lb_拼音码.Name = "lb_拼音码";
            this.lb_拼音码.Size = new System.Drawing.Size(49, 14);
            this.lb_拼音码.TabIndex = 37;
            this.lb_拼音码.Text = "拼音码";
            this.lb_拼音码.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_顾客名称
            // 
            this.lb_顾客名称.AutoSize = true;
            this.lb_顾客名称.Location = new System.Drawing.Point(177, 10);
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
            this.txt_拼音码.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_拼音码.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_拼音码.Location = new System.Drawing.Point(55, 5);
            this.txt_拼音码.Name = "txt_拼音码";
            this.txt_拼音码.Size = new System.Drawing.Size(106, 23);
            this.txt_拼音码.TabIndex = 34;
            this.txt_拼音码.TextChanged += new System.EventHandler(this.txt_拼音码_TextChanged);
            this.txt_拼音码.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_拼音码_KeyDown);
            // 
            // txt_应付额
            // 
            this.txt_应付额.allowDown = true;
            this.txt_应付额.allowEnter = true;
            this.txt_应付额.AllowNegative = true;
            this.txt_应付额.allowUp = true;
            this.txt_应付额.Border.Class = "TextBoxBorder";
            this.txt_应付额.DecimalPlaces = 2;
            this.txt_应付额.FocusHighlightEnabled = true;
            this.txt_应付额.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_应付额.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_应付额.InputType = Frame.TextNumBox.enumInputType.小数;
            this.txt_应付额.Location = new System.Drawing.Point(446, 5);
            this.txt_应付额.Name = "txt_应付额";
            this.txt_应付额.Size = new System.Drawing.Size(55, 23);
            this.txt_应付额.TabIndex = 38;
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
            this.txt_名称.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_名称.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_名称.Location = new System.Drawing.Point(216, 5);
            this.txt_名称.Name = "txt_名称";
            this.txt_名称.Size = new System.Drawing.Size(106, 23);
            this.txt_名称.TabIndex = 33;
            this.txt_名称.TextChanged += new System.EventHandler(this.txt_名称_TextChanged);
            this.txt_名称.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_名称_KeyDown);
            // 
            // cb_应付额
            // 
            this.cb_应付额.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_应付额.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_应付额.FocusHighlightEnabled = true;
            this.cb_应付额.FormattingEnabled = true;
            this.cb_应付额.ItemHeight = 17;
            this.cb_应付额.Items.AddRange(new object[] {
            "=",
            "<",
            "<=",
            ">=",
            "<>",
            ">"});
            this.cb_应付额.Location = new System.Drawing.Point(396, 5);
            this.cb_应付额.Name = "cb_应付额";
            this.cb_应付额.Size = new System.Drawing.Size(50, 23);
            this.cb_应付额.TabIndex = 37;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(344, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 14);
            this.label2.TabIndex = 36;
            this.label2.Text = "应付额";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btn_查询
            // 
            this.btn_查询.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_查询.Location = new System.Drawing.Point(531, 5);
            this.btn_查询.Name = "btn_查询";
            this.btn_查询.Size = new System.Drawing.Size(106, 23);
            this.btn_查询.TabIndex = 36;
            this.btn_查询.Text = "查询";
            this.btn_查询.Click += new System.EventHandler(this.btn_查询_Click);
            // 
            // btn_付款
            // 
            this.btn_付款.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_付款.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_付款.Location = new System.Drawing.Point(819, 33);
            this.btn_付款.Name = "btn_付款";
            this.btn_付款.Size = new System.Drawing.Size(111, 36);
            this.btn_付款.TabIndex = 36;
            this.btn_付款.Text = "付款";
            this.btn_付款.Click += new System.EventHandler(this.btn_付款_Click);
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
            this.panel1.Size = new System.Drawing.Size(806, 422);
            this.panel1.TabIndex = 39;
            // 
            // panel_List
            // 
            this.panel_List.Controls.Add(this.dgv_Main);
            this.panel_List.Controls.Add(this.panel_合计);
            this.panel_List.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_List.Location = new System.Drawing.Point(0, 0);
            this.panel_List.Name = "panel_List";
            this.panel_List.Size = new System.Drawing.Size(806, 146);
            this.panel_List.TabIndex = 42;
            // 
            // dgv_Main
            // 
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 10.5F);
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
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Main.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgv_Main.Location = new System.Drawing.Point(0, 0);
            this.dgv_Main.MultiSelect = false;
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.ReadOnly = true;
            this.dgv_Main.RowHeadersWidth = 25;
            this.dgv_Main.RowTemplate.Height = 23;
            this.dgv_Main.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Main.Size = new System.Drawing.Size(806, 121);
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
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Blue;
            this.应付额.DefaultCellStyle = dataGridViewCellStyle4;
            this.应付额.HeaderText = "应付额";
            this.应付额.Name = "应付额";
            this.应付额.ReadOnly = true;
            this.应付额.Width = 75;
            // 
            // 预付款
            // 
            this.预付款.DataPropertyName = "预付款";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            this.预付款.DefaultCellStyle = dataGridViewCellStyle5;
            this.预付款.HeaderText = "预付款";
            this.预付款.Name = "预付款";
            this.预付款.ReadOnly = true;
            this.预付款.Visible = false;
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
            this.公司电话.Visible = false;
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
            this.帐号.DataPropertyName = "账号";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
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
            // panel_合计
            // 
            this.panel_合计.Controls.Add(this.txt_合计);
            this.panel_合计.Controls.Add(this.label1);
            this.panel_合计.Controls.Add(this.dgvToolButton1);
            this.panel_合计.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_合计.Location = new System.Drawing.Point(0, 121);
            this.panel_合计.Name = "panel_合计";
            this.panel_合计.Size = new System.Drawing.Size(806, 25);
            this.panel_合计.TabIndex = 33;
            // 
            // txt_合计
            // 
            this.txt_合计.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_合计.BackColor = System.Drawing.Color.FromArgb(200, 220, 255);
            this.txt_合计.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_合计.Border.BorderBottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_合计.Border.BorderBottomWidth = 1;
            this.txt_合计.Border.Class = "";
            this.txt_合计.LineColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_合计.Location = new System.Drawing.Point(35, 5);
            this.txt_合计.Name = "txt_合计";
            this.txt_合计.ReadOnly = true;
            this.txt_合计.Size = new System.Drawing.Size(704, 17);
            this.txt_合计.TabIndex = 29;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(2, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 14);
            this.label1.TabIndex = 30;
            this.label1.Text = "合计";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dgvToolButton1
            // 
            this.dgvToolButton1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.dgvToolButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvToolButton1.dgv_Using = this.dgv_Main;
            this.dgvToolButton1.ExcelCaption = null;
            this.dgvToolButton1.isToExcelAndPrint = true;
            this.dgvToolButton1.Location = new System.Drawing.Point(741, 1);
            this.dgvToolButton1.menuLocation = System.Windows.Forms.ToolStripDropDownDirection.Default;
            this.dgvToolButton1.Name = "dgvToolButton1";
            this.dgvToolButton1.NoShowColumns = "";
            this.dgvToolButton1.Size = new System.Drawing.Size(61, 22);
            this.dgvToolButton1.TabIndex = 31;
            this.dgvToolButton1.Text = "工具";
            this.dgvToolButton1.TheEndText = "";
            this.dgvToolButton1.TheHeaderText = "";
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter1.Location = new System.Drawing.Point(0, 146);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(806, 3);
            this.splitter1.TabIndex = 41;
            this.splitter1.TabStop = false;
            // 
            // panel_往来记录
            // 
            this.panel_往来记录.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_往来记录.Location = new System.Drawing.Point(0, 149);
            this.panel_往来记录.Name = "panel_往来记录";
            this.panel_往来记录.Size = new System.Drawing.Size(806, 273);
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
            this.chk_往来记录.Text = "往来记录";
            this.chk_往来记录.UseVisualStyleBackColor = true;
            this.chk_往来记录.CheckedChanged += new System.EventHandler(this.chk_往来记录_CheckedChanged);
            // 
            // panel_编辑窗口容器
            // 
            this.panel_编辑窗口容器.BackColor = System.Drawing.Color.Transparent;
            this.panel_编辑窗口容器.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_编辑窗口容器.Location = new System.Drawing.Point(579, 246);
            this.panel_编辑窗口容器.Name = "panel_编辑窗口容器";
            this.panel_编辑窗口容器.Size = new System.Drawing.Size(176, 55);
            this.panel_编辑窗口容器.TabIndex = 13;
            this.panel_编辑窗口容器.Visible = false;
            this.panel_编辑窗口容器.VisibleChanged += new System.EventHandler(this.panel_编辑窗口容器_VisibleChanged);
            // 
            // btn_查询异常
            // 
            this.btn_查询异常.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_查询异常.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_查询异常.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_查询异常.Location = new System.Drawing.Point(819, 427);
            this.btn_查询异常.Name = "btn_查询异常";
            this.btn_查询异常.Size = new System.Drawing.Size(110, 23);
            this.btn_查询异常.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_查询异常.TabIndex = 41;
            this.btn_查询异常.Text = "查询异常";
            this.btn_查询异常.Click += new System.EventHandler(this.btn_查询异常_Click);
            // 
            // Frm_SupplierPay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(944, 495);
            this.Controls.Add(this.panel_编辑窗口容器);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Name = "Frm_SupplierPay";
            this.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultLocation;
            this.Text = "供应商付款";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_SupplierPay_FormClosing);
            this.Load += new System.EventHandler(this.Frm_SupplierPay_Load);
            this.Controls.SetChildIndex(this.panel_Top, 0);
            this.Controls.SetChildIndex(this.panel_Main, 0);
            this.Controls.SetChildIndex(this.panel_编辑窗口容器, 0);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel_List.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            this.panel_合计.ResumeLayout(false);
            this.panel_合计.PerformLayout();
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.ButtonX btn_查询;
        private Frame.TextNumBox txt_应付额;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_应付额;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lb_拼音码;
        private System.Windows.Forms.Label lb_顾客名称;
        private Frame.TextNumBox txt_拼音码;
        private Frame.TextNumBox txt_名称;
        private DevComponents.DotNetBar.ButtonX btn_付款;
        private System.Windows.Forms.CheckBox chk_往来记录;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel_List;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private Frame.MyControls.dgvToolButton dgvToolButton1;
        private System.Windows.Forms.Label label1;
        private Frame.TextBoxLine txt_合计;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.Panel panel_往来记录;
        private System.Windows.Forms.Panel panel_编辑窗口容器;
        private DevComponents.DotNetBar.ButtonX btn_查询异常;
        private System.Windows.Forms.Panel panel_合计;
        /// <summary>
        /// Hidden column that the payment, selection and checkbox handlers read by name. Renaming
        /// it breaks those lookups.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 应付额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 预付款;
        private System.Windows.Forms.DataGridViewTextBoxColumn 联系电话;
        private System.Windows.Forms.DataGridViewTextBoxColumn 联系人;
        private System.Windows.Forms.DataGridViewTextBoxColumn 公司电话;
        private System.Windows.Forms.DataGridViewTextBoxColumn 地址;
        private System.Windows.Forms.DataGridViewTextBoxColumn 法人;
        private System.Windows.Forms.DataGridViewTextBoxColumn 帐号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 拼音码;
        private System.Windows.Forms.DataGridViewCheckBoxColumn 已停用;

        #endregion
    }
}
