/*
 * Shows a modal dialog for searching suppliers by typed text and picking one, which is handed back
 * in oSupplier with DialogResult OK. Callers can preset sPIM as the starting search text and clear
 * _Allow_添加供应商 before showing the dialog. Load fills the search box, queries the supplier table
 * through RefreshData and enables the add button from the operator's rights, and every later text
 * change or Enter in the box queries again. Up and Down in the box move the grid's current row,
 * while OK, double-click or Enter on the grid load the full record by its hidden ID and close the
 * dialog. The add and view buttons open FrmD_InputSupplier in "新增" or "编辑" mode, and both row
 * handlers write the shared oSupplier field.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
//* 添加项目引用：Frame
using Frame;
using DevComponents.DotNetBar;
//* 添加项目引用：Parameters
using Parameters;

namespace Common
{
    /// <summary>
    /// Builds on FrmBaseDialog, whose btn_Ok and panels it rewires in InitializeComponent; the
    /// caller reads oSupplier after ShowDialog returns OK.
    /// </summary>
    public class FrmD_ChooseSupplier : Frame.FrmBaseDialog
    {
        //* 窗体功能1-----------------*/
        public string sPIM;
        /// <summary>
        /// 双击选中的数据
        /// </summary>
        public o_Supplier oSupplier;

        #region -----只提供给OutputJewelry调用的属性-----

        /// <summary>
        /// 是否允许添加供应商
        /// </summary>
        public bool _Allow_添加供应商;

        #endregion

        /// <summary>
        /// Holds designer components so that Dispose can release them with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Read-only, single-select, full-row grid, so SelectedRows[0] is always the row the user
        /// is on.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Search box whose text becomes the LIKE filter, limited to 100 characters.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX txt_拼音码;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 拼音码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 地址;
        private System.Windows.Forms.DataGridViewTextBoxColumn 联系人;
        private System.Windows.Forms.DataGridViewTextBoxColumn 联系电话;
        /// <summary>
        /// Checked when the bound 默认供应商 value equals the string "默认供应商", as set by TrueValue.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn 默认供应商;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商备注;
        private DevComponents.DotNetBar.ButtonX btn_添加供应商;
        private DevComponents.DotNetBar.ButtonX btn_查看附加信息;
        /// <summary>
        /// Hidden until RefreshData finds the grid filled up to the configured display count.
        /// </summary>
        private System.Windows.Forms.Label lb_提示;

        /// <summary>
        /// Setting _Allow_添加供应商 to true here makes the add button depend on rights alone unless the
        /// caller turns it off.
        /// </summary>
        public FrmD_ChooseSupplier()
        {
            InitializeComponent();
            //* 窗体功能1-----------------*/
            sPIM = "";

            #region -----只提供给OutputJewelry调用的属性-----

            // SetAddEnable reads this flag in Load, so callers must clear it before the dialog is
            // shown.
            _Allow_添加供应商 = true;

            #endregion
        }

        //* 窗体功能1-----------------*/
        private void FrmD_ChooseSupplier_Load(object sender, EventArgs e)
        {
            // sPIM is read only here, so it must be assigned before the form loads.
            txt_拼音码.Text = sPIM;
            // Stops the grid from adding a column for every field of the bound table, so only the
            // designer columns with matching DataPropertyName show.
            dgv_Main.AutoGenerateColumns = false; //* 防止DataGridView的DataSource更改后列跳动
            // When sPIM is non-empty, assigning it to the text box has already run RefreshData
            // through TextChanged, so this call queries a second time.
            RefreshData();
            txt_拼音码.Select();
            txt_拼音码.Focus();

            //* 供应商编辑权限
            SetAddEnable();
        }

        /// <summary>
        /// 刷新数据
        /// </summary>
        private void RefreshData()
        {
            #region -----1.查出数据-----

            // Runs the typed text through CommonBiz.To_过滤特殊字符 before it is placed into the SQL
            // text.
            string str拼音码;
            str拼音码 = CommonBiz.To_过滤特殊字符(txt_拼音码.Text);

            // The "供应商ID >= 0" condition lets every filter be appended with " and", and it leaves
            // out rows with a negative ID.
            string strSql = "where 供应商ID >= 0";
            // Text made only of spaces adds no filter, so every supplier with a non-negative ID is
            // listed.
            if(str拼音码.Trim() != "")
            {
                // Single quotes are doubled so that a name such as O'Neil still closes the quoted
                // LIKE literal correctly.
                str拼音码 = str拼音码.Replace("'", "''");
                // One term matches four columns; typing "zs" builds "and (拼音码 like '%zs%' or 名称
                // like '%zs%' or 联系人 like '%zs%' or 联系电话 like '%zs%')".
                strSql = strSql + " and (拼音码 like '%" + str拼音码 +
                    "%' or 名称 like '%" + str拼音码 +
                    "%' or 联系人 like '%" + str拼音码 +
                    "%' or 联系电话 like '%" + str拼音码 + "%')";
            }

            // Passes the condition text to db_Supplier, which returns null when it has no result.
            DataSet ds = new db_Supplier().SelectByCond(strSql);

            #endregion

            #region -----2.显示数据-----

            if (ds != null)
            {
                // Binds the first table straight to the grid; the designer columns pick their
                // fields by name.
                dgv_Main.DataSource = ds.Tables[0];

                #region -----数据达到全部显示-----

                // A display count of zero is read as no limit, so the hint stays hidden.
                if (Frame.global_Set.i顾客供应商显示数量 != 0)
                {
                    // A grid holding exactly i顾客供应商显示数量 rows is treated as cut off. For example, a
                    // limit of 50 with 50 rows shows "仅显示前50个供应商". A limit of 0 never shows the
                    // hint.
                    if(dgv_Main.RowCount == Frame.global_Set.i顾客供应商显示数量)
                    {
                        lb_提示.Text = "仅显示前" + Frame.global_Set.i顾客供应商显示数量.ToString() + "个供应商";
                        lb_提示.Visible = true;
                    }
                    else
                    {
                        lb_提示.Visible = false;
                    }
                }
                else
                {
                    lb_提示.Visible = false;
                }

                #endregion
            }
            else
            {
                // Clearing the source empties the grid, so the OK button then finds no selected
                // row.
                this.dgv_Main.DataSource = null;
                //* 数据达到全部显示
                lb_提示.Visible = false;
            }

            #endregion
        }

        /// <summary>
        /// 确定按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // Loads the full record through biz_Supplier by the hidden 供应商ID cell instead of using
            // only the grid's columns.
            if(this.dgv_Main.SelectedRows.Count > 0 && this.dgv_Main.SelectedRows[0].Cells["供应商ID"].Value != null)
            {
                //* 加载全部信息
                this.oSupplier = biz_Supplier.Query_oByID(this.dgv_Main.SelectedRows[0].Cells["供应商ID"].Value.ToString());
            }

            // oSupplier is never cleared here, so a supplier loaded earlier (for example by
            // 查看附加信息) is returned when no row is selected.
            if (this.oSupplier != null)
            {
                // btn_Ok.DialogResult is None, so the dialog closes only through this line, after
                // a supplier was found.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                // Returning here skips the warning below.
                return;
            }

            // Shown when no row is selected and no supplier was loaded earlier; the dialog stays
            // open.
            MessageBox.Show("请选择一个供应商！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
        /// <summary>
        /// 双击任一行时
        /// </summary>
        private void dgv_Main_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Going through btn_Ok keeps double-click on the same selection check as the OK
            // button.
            btn_Ok.PerformClick();
        }

        /// <summary>
        /// 窗体响应KeyDown事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmD_ChooseSupplier_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so Escape reaches the form even while the text box or grid has
            // focus.
            if (e.KeyCode == Keys.Escape)
            {
                // Setting DialogResult on a modal form closes it, and oSupplier keeps whatever it
                // last held.
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            }
        }

        private void dgv_Main_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)//直接敲回车选中供应商
            {
                // Calls the OK handler directly, so Enter on a row follows the same rules as the
                // OK button.
                btn_Ok_Click(sender, e);
            }
        }

        /// <summary>
        /// 拼音码事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_拼音码_KeyDown(object sender, KeyEventArgs e)
        {
            //* 回车键 刷新数据
            if (e.KeyCode == Keys.Enter)
            {
                // TextChanged already refreshes. Enter forces a reload with the same text.
                RefreshData();
            }
            //* 向上键
            else if (e.KeyCode == Keys.Up)
            {
                // CurrentCell is null when the grid has no rows. The key is then left unhandled
                // and reaches the text box.
                if (this.dgv_Main.CurrentCell == null)
                {
                    // Leaving e.Handled false lets the text box treat the Up key as usual.
                    return;
                }

                // On the first row the current cell stays where it is, and the key is still
                // handled.
                if (this.dgv_Main.CurrentCell.RowIndex > 0)
                {
                    // The move lands on the 名称 cell because the first column, 供应商ID, is hidden,
                    // and DataGridView refuses an invisible cell as CurrentCell.
                    dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.CurrentCell.RowIndex - 1].Cells["名称"];
                }

                // Marking the key handled stops Up/Down from also moving the caret in the text
                // box.
                e.Handled = true; //* 禁止使光标进入文本框内部
            }
            //* 向下键
            else if (e.KeyCode == Keys.Down)
            {
                if (this.dgv_Main.CurrentCell == null)
                {
                    // With no rows there is nothing to move to, so the key falls through to the
                    // text box.
                    return;
                }

                // On the last row nothing moves, so the selection stops there instead of wrapping.
                if (this.dgv_Main.CurrentCell.RowIndex < dgv_Main.Rows.Count - 1) //* 不是最后一行
                {
                    dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.CurrentCell.RowIndex + 1].Cells["名称"];
                }

                e.Handled = true; //* 禁止使光标进入文本框内部
            }
        }

        /// <summary>
        /// Shown runs after Load, so the preset search text is selected and typing replaces it.
        /// </summary>
        private void FrmD_ChooseSupplier_Shown(object sender, EventArgs e)
        {
            //* 将文本全选后显示到Form的第一个界面上
            this.txt_拼音码.SelectAll();

            this.txt_拼音码.Focus();
        }

        /// <summary>
        /// Runs a database query on every change, including each keystroke.
        /// </summary>
        private void txt_拼音码_TextChanged(object sender, EventArgs e)
        {
            RefreshData();
        }

        private void btn_添加供应商_Click(object sender, EventArgs e)
        {
            Add();
        }

        /// <summary>
        /// Opens the input form for a new supplier and reloads the list only when that form does
        /// not return Cancel.
        /// </summary>
        private void Add()
        {
            // A null record tells FrmD_InputSupplier that there is nothing to edit.
            o_Supplier oS = null;
            
            //* 调用输入供应商资料
            FrmD_InputSupplier _frmI = new FrmD_InputSupplier();
            // A null supplier together with "增加" opens the input form for a new record.
            _frmI._oSupplier = oS;
            _frmI._strOperatorType = "新增";
            // Cancel means nothing was saved, so the list is not reloaded.
            if (_frmI.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            //* 查询数据
            RefreshData();
        }

        /// <summary>
        /// 设置添加供应商的权限
        /// </summary>
        private void SetAddEnable()
        {
            // The operator's rights filtered by this program's right for suppliers (菜单 供应商资料)
            DataSet dsRight = new db_Right().SelectOperatorRightByCond(
                Frame.global_Set.sNowOperatorID, "菜单标题='供应商资料'");


            // Any matching right row for the current operator enables the button.
            if (dsRight != null && dsRight.Tables[0] != null && dsRight.Tables[0].Rows.Count >= 1)
            {
                // A single matching right row is enough, however many rows the query returns.
                btn_添加供应商.Enabled = true;
            }
            else
            {
                // Covers a null DataSet as well as an empty table.
                btn_添加供应商.Enabled = false;
            }

            // This runs after the permission check, so the flag can only disable the button and
            // never enable it.
            if (!this._Allow_添加供应商)
            {
                // Lets a caller such as OutputJewelry hide adding even from operators who hold the
                // right.
                btn_添加供应商.Enabled = false;
            }
        }
        /// <summary>
        /// 查看，编辑供应商
        /// </summary>
        private void btn_查看附加信息_Click(object sender, EventArgs e)
        {
            // Writes the same oSupplier field that btn_Ok_Click reads, so a record viewed here is
            // returned by OK.
            if(this.dgv_Main.SelectedRows.Count > 0 && null != this.dgv_Main.SelectedRows[0].Cells["供应商ID"].Value)
            {
                //* 加载全部信息
                this.oSupplier = biz_Supplier.Query_oByID(this.dgv_Main.SelectedRows[0].Cells["供应商ID"].Value.ToString());
            }

            // Reached with no selected row and no earlier load, so there is nothing to show.
            if (this.oSupplier == null)
            {
                MessageBox.Show("请选择一个供应商！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            FrmD_InputSupplier _frmI = new FrmD_InputSupplier();
            _frmI._oSupplier = this.oSupplier;
            _frmI._strOperatorType = "编辑";
            // The result of the edit form is not checked and the grid is not reloaded, so changed
            // values show only after the next RefreshData.
            _frmI.ShowDialog();
        }

        /// <summary>
        /// Releases the designer components before the base dialog disposes its own.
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
        /// Sets btn_Ok.DialogResult to None so the OK handler decides when to close, and turns
        /// KeyPreview on so Escape reaches the form. It also hides the 供应商ID column and wires Load,
        /// Shown and the key handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_查看附加信息 = new DevComponents.DotNetBar.ButtonX();
            this.btn_添加供应商 = new DevComponents.DotNetBar.ButtonX();
            this.txt_拼音码 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label1 = new System.Windows.Forms.Label();
            this.lb_提示 = new System.Windows.Forms.Label();
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.供应商ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.拼音码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.供应商分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.地址 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.联系人 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.联系电话 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.默认供应商 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.供应商备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.lb_提示);
            this.panel_Bottom.Location = new System.Drawing.Point(0, 307);
            this.panel_Bottom.Size = new System.Drawing.Size(635, 44);
            this.panel_Bottom.Controls.SetChildIndex(this.panel_BottomBtn, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.lb_提示, 0);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(394, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(635, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(545, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(635, 40);
            this.lb_Caption.Text = "选择供应商";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.dgv_Main);
            this.panel_Main.Controls.Add(this.panel1);
            this.panel_Main.Size = new System.Drawing.Size(635, 351);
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
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.btn_查看附加信息);
            this.panel1.Controls.Add(this.btn_添加供应商);
            this.panel1.Controls.Add(this.txt_拼音码);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(635, 59);
            this.panel1.TabIndex = 6;
            // 
            // btn_查看附加信息
            // 
            this.btn_查看附加信息.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_查看附加信息.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_查看附加信息.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_查看附加信息.Location = new System.Drawing.Point(519, 16);
            this.btn_查看附加信息.Name = "btn_查看附加信息";
            this.btn_查看附加信息.Size = new System.Drawing.Size(103, 23);
            this.btn_查看附加信息.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_查看附加信息.TabIndex = 2;
            this.btn_查看附加信息.Text = "查看附加信息";
            this.btn_查看附加信息.Click += new System.EventHandler(this.btn_查看附加信息_Click);
            // 
            // btn_添加供应商
            // 
            this.btn_添加供应商.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_添加供应商.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_添加供应商.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_添加供应商.Location = new System.Drawing.Point(410, 16);
            this.btn_添加供应商.Name = "btn_添加供应商";
            this.btn_添加供应商.Size = new System.Drawing.Size(103, 23);
            this.btn_添加供应商.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_添加供应商.TabIndex = 2;
            this.btn_添加供应商.Text = "添加供应商";
            this.btn_添加供应商.Click += new System.EventHandler(this.btn_添加供应商_Click);
            // 
            // txt_拼音码
            // 
            this.txt_拼音码.Border.Class = "TextBoxBorder";
            this.txt_拼音码.FocusHighlightEnabled = true;
            this.txt_拼音码.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_拼音码.Location = new System.Drawing.Point(135, 16);
            this.txt_拼音码.MaxLength = 100;
            this.txt_拼音码.Name = "txt_拼音码";
            this.txt_拼音码.Size = new System.Drawing.Size(100, 23);
            this.txt_拼音码.TabIndex = 1;
            this.txt_拼音码.TextChanged += new System.EventHandler(this.txt_拼音码_TextChanged);
            this.txt_拼音码.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_拼音码_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(126, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "拼音码或名称：";
            // 
            // lb_提示
            // 
            this.lb_提示.AutoSize = true;
            this.lb_提示.Location = new System.Drawing.Point(28, 12);
            this.lb_提示.Name = "lb_提示";
            this.lb_提示.Size = new System.Drawing.Size(161, 14);
            this.lb_提示.TabIndex = 3;
            this.lb_提示.Text = "数据未全部显示";
            this.lb_提示.Visible = false;
            // 
            // dgv_Main
            // 
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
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
            this.拼音码,
            this.名称,
            this.供应商分类,
            this.地址,
            this.联系人,
            this.联系电话,
            this.默认供应商,
            this.供应商备注});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_Main.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgv_Main.Location = new System.Drawing.Point(0, 59);
            this.dgv_Main.MultiSelect = false;
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.ReadOnly = true;
            this.dgv_Main.RowHeadersWidth = 25;
            this.dgv_Main.RowTemplate.Height = 23;
            this.dgv_Main.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Main.Size = new System.Drawing.Size(635, 242);
            this.dgv_Main.TabIndex = 0;
            this.dgv_Main.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Main_CellDoubleClick);
            this.dgv_Main.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv_Main_KeyDown);
            // 
            // 供应商ID
            // 
            this.供应商ID.DataPropertyName = "供应商ID";
            this.供应商ID.HeaderText = "供应商ID";
            this.供应商ID.Name = "供应商ID";
            this.供应商ID.ReadOnly = true;
            this.供应商ID.Visible = false;
            // 
            // 拼音码
            // 
            this.拼音码.DataPropertyName = "拼音码";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.拼音码.DefaultCellStyle = dataGridViewCellStyle3;
            this.拼音码.HeaderText = "拼音码";
            this.拼音码.Name = "拼音码";
            this.拼音码.ReadOnly = true;
            this.拼音码.Width = 55;
            // 
            // 名称
            // 
            this.名称.DataPropertyName = "名称";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.名称.DefaultCellStyle = dataGridViewCellStyle4;
            this.名称.HeaderText = "名称";
            this.名称.Name = "名称";
            this.名称.ReadOnly = true;
            this.名称.Width = 165;
            // 
            // 供应商分类
            // 
            this.供应商分类.DataPropertyName = "供应商分类";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.供应商分类.DefaultCellStyle = dataGridViewCellStyle5;
            this.供应商分类.HeaderText = "分类";
            this.供应商分类.Name = "供应商分类";
            this.供应商分类.ReadOnly = true;
            // 
            // 地址
            // 
            this.地址.DataPropertyName = "地址";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.地址.DefaultCellStyle = dataGridViewCellStyle6;
            this.地址.HeaderText = "地址";
            this.地址.Name = "地址";
            this.地址.ReadOnly = true;
            // 
            // 联系人
            // 
            this.联系人.DataPropertyName = "联系人";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.联系人.DefaultCellStyle = dataGridViewCellStyle7;
            this.联系人.HeaderText = "联系人";
            this.联系人.Name = "联系人";
            this.联系人.ReadOnly = true;
            this.联系人.Width = 70;
            // 
            // 联系电话
            // 
            this.联系电话.DataPropertyName = "联系电话";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.联系电话.DefaultCellStyle = dataGridViewCellStyle8;
            this.联系电话.HeaderText = "联系电话";
            this.联系电话.Name = "联系电话";
            this.联系电话.ReadOnly = true;
            // 
            // 默认供应商
            // 
            this.默认供应商.DataPropertyName = "默认供应商";
            this.默认供应商.HeaderText = "默认供应商";
            this.默认供应商.Name = "默认供应商";
            this.默认供应商.ReadOnly = true;
            this.默认供应商.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.默认供应商.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.默认供应商.TrueValue = "默认供应商";
            // 
            // 供应商备注
            // 
            this.供应商备注.DataPropertyName = "供应商备注";
            this.供应商备注.HeaderText = "供应商备注";
            this.供应商备注.Name = "供应商备注";
            this.供应商备注.ReadOnly = true;
            // 
            // FrmD_ChooseSupplier
            // 
            this.ClientSize = new System.Drawing.Size(635, 391);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.KeyPreview = true;
            this.MaximizeBox = true;
            this.Name = "FrmD_ChooseSupplier";
            this.Text = "选择供应商";
            this.Load += new System.EventHandler(this.FrmD_ChooseSupplier_Load);
            this.Shown += new System.EventHandler(this.FrmD_ChooseSupplier_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmD_ChooseSupplier_KeyDown);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_Bottom.PerformLayout();
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
