/*
 * Shows the small-item records of one type in a grid and lets the user add, edit or delete them
 * through FrmD_添加小资料, reloading the grid after each change that is not cancelled. The caller sets
 * _strSmallClass and _strCaptionName after construction and before the form loads, since Load and
 * RefreshData read them. The operator's right is checked in the constructor, and Load closes the
 * dialog at once when it is missing. Edit can be reached by button, double-click or Enter, and all
 * three share one routine that acts on the selected grid row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// 常用小资料
    /// </summary>
    public class Frm_小资料 : Frame.FrmBaseDialog
    {
        /// <summary>
        /// Disposed in Dispose only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.ButtonX btn_修改;
        private DevComponents.DotNetBar.ButtonX btn_删除;
        private DevComponents.DotNetBar.ButtonX btn_添加;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        /// <summary>
        /// The three columns are matched to the bound table by DataPropertyName, so the query
        /// result must have columns with these exact names.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 序号;
        /// <summary>
        /// Hidden column whose value edit and delete take as the record id.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn MainID;

        /// <summary>
        /// Becomes the filter value in RefreshData and is passed to the edit dialog as its object
        /// name.
        /// </summary>
        public string _strSmallClass;           //小资料类型
        /// <summary>
        /// Appended to the caption and passed to the edit dialog as its type.
        /// </summary>
        public string _strCaptionName;          // 自定义名称
        /// <summary>
        /// Set once in the constructor and read by Load.
        /// </summary>
        bool isHaveRight;

        /// <summary>
        /// win form默认构造函数
        /// </summary>
        public Frm_小资料()
        {
            _strSmallClass = "";
            _strCaptionName = "";
            InitializeComponent();

            isHaveRight = true;
            // The right is checked once, at construction; Load reads the stored result, so a
            // change of rights takes effect only for a newly created dialog.
            isHaveRight = CheckOperatorRight();

            if (!isHaveRight)
            {
                // Without the right, the form is minimized so it stays out of view until Load
                // shows the warning and closes it.
                WindowState = FormWindowState.Minimized;
            }
        }

        /// <summary>
        /// 释放资源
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
        /// The base dialog's OK and Cancel buttons sit at a negative Y inside a 10-pixel bottom
        /// panel that is hidden, so changes happen only through the three side buttons.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btn_添加 = new DevComponents.DotNetBar.ButtonX();
            this.btn_修改 = new DevComponents.DotNetBar.ButtonX();
            this.btn_删除 = new DevComponents.DotNetBar.ButtonX();
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.序号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MainID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(130, -26);
            // 
            // btn_Ok
            // 
            this.btn_Ok.Location = new System.Drawing.Point(24, -26);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 223);
            this.panel_Bottom.Size = new System.Drawing.Size(392, 10);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(151, 0);
            this.panel_BottomBtn.Size = new System.Drawing.Size(241, 10);
            this.panel_BottomBtn.Visible = false;
            // 
            // btn_Close
            // 
            this.btn_Close.Location = new System.Drawing.Point(-68, 5);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(392, 40);
            this.lb_Caption.Text = "小资料";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(368, 0);
            this.panel_Close.Size = new System.Drawing.Size(24, 40);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(392, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.dgv_Main);
            this.panel_Main.Controls.Add(this.btn_修改);
            this.panel_Main.Controls.Add(this.btn_删除);
            this.panel_Main.Controls.Add(this.btn_添加);
            this.panel_Main.Size = new System.Drawing.Size(392, 233);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.btn_添加, 0);
            this.panel_Main.Controls.SetChildIndex(this.btn_删除, 0);
            this.panel_Main.Controls.SetChildIndex(this.btn_修改, 0);
            this.panel_Main.Controls.SetChildIndex(this.dgv_Main, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            // 
            // btn_添加
            // 
            this.btn_添加.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_添加.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_添加.Location = new System.Drawing.Point(311, 6);
            this.btn_添加.Name = "btn_添加";
            this.btn_添加.Size = new System.Drawing.Size(70, 23);
            this.btn_添加.TabIndex = 25;
            this.btn_添加.Text = "添加";
            this.btn_添加.Click += new System.EventHandler(this.btn_添加_Click);
            // 
            // btn_修改
            // 
            this.btn_修改.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_修改.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_修改.Location = new System.Drawing.Point(311, 36);
            this.btn_修改.Name = "btn_修改";
            this.btn_修改.Size = new System.Drawing.Size(70, 23);
            this.btn_修改.TabIndex = 25;
            this.btn_修改.Text = "修改";
            this.btn_修改.Click += new System.EventHandler(this.btn_修改_Click);
            // 
            // btn_删除
            // 
            this.btn_删除.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_删除.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_删除.Location = new System.Drawing.Point(311, 66);
            this.btn_删除.Name = "btn_删除";
            this.btn_删除.Size = new System.Drawing.Size(70, 23);
            this.btn_删除.TabIndex = 25;
            this.btn_删除.Text = "删除";
            this.btn_删除.Click += new System.EventHandler(this.btn_删除_Click);
            // 
            // dgv_Main
            // 
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.dgv_Main.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_Main.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_Main.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.名称,
            this.序号,
            this.MainID});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_Main.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgv_Main.Location = new System.Drawing.Point(0, 6);
            this.dgv_Main.MultiSelect = false;
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.ReadOnly = true;
            this.dgv_Main.RowHeadersWidth = 25;
            this.dgv_Main.RowTemplate.Height = 23;
            this.dgv_Main.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Main.Size = new System.Drawing.Size(305, 218);
            this.dgv_Main.TabIndex = 1;
            this.dgv_Main.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Main_CellDoubleClick);
            // 
            // 名称
            // 
            this.名称.DataPropertyName = "名称";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.名称.DefaultCellStyle = dataGridViewCellStyle4;
            this.名称.HeaderText = "名称";
            this.名称.Name = "名称";
            this.名称.ReadOnly = true;
            this.名称.Width = 200;
            // 
            // 序号
            // 
            this.序号.DataPropertyName = "序号";
            this.序号.HeaderText = "序号";
            this.序号.Name = "序号";
            this.序号.ReadOnly = true;
            this.序号.Width = 45;
            // 
            // MainID
            // 
            this.MainID.DataPropertyName = "MainID";
            this.MainID.HeaderText = "MainID";
            this.MainID.Name = "MainID";
            this.MainID.ReadOnly = true;
            this.MainID.Visible = false;
            // 
            // Frm_小资料
            // 
            this.ClientSize = new System.Drawing.Size(392, 273);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Name = "Frm_小资料";
            this.Text = "小资料";
            this.Load += new System.EventHandler(this.Frm_小资料_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 窗体加载事件
        /// </summary>
        private void Frm_小资料_Load(object sender, EventArgs e)
        {
            // The caption is set before the right check, so it is already in place when the
            // warning appears.
            lb_Caption.Text = "小资料-" + _strCaptionName;

            if (!isHaveRight)
            {
                MessageBox.Show("没有权限操作", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Close does not end this handler, so the return keeps the grid from being set up
                // and filled for a form that is closing.
                Close();
                return;
            }

            // This must be set before any DataSource is bound, so only the designer columns
            // appear, matched by DataPropertyName.
            dgv_Main.AutoGenerateColumns = false;

            //刷新

            RefreshData();
        }

        /// <summary>
        /// 检查操作者是否有权限操作
        /// </summary>
        /// <returns></returns>
        public bool CheckOperatorRight()
        {
            // The decision is left to the current operator's rights object, queried with a fixed
            // pair of names.
            return Parameters.biz_Right.os_NowOperatorRights.HaveRight("治疗处理", "常用小资料");
        }

        /// <summary>
        /// 添加按钮
        /// </summary>
        private void btn_添加_Click(object sender, EventArgs e)
        {
            Parameters.o_doc_small_items odoc_small_items = null;
            FrmD_添加小资料 frmD_添加小资料 = new FrmD_添加小资料();
            frmD_添加小资料._strObjectName = _strSmallClass;
            // The add operator type and the edit operator type are the only difference between
            // this call and the one in Modification.
            frmD_添加小资料._strOperatorType = Parameters.PubConstant.c_str_Add;
            frmD_添加小资料._strType = _strCaptionName;
            // A null item with the add operator type tells the dialog to create a new record.
            frmD_添加小资料._odoc_small_items = odoc_small_items;
            // Only a non-Cancel result reloads the grid.
            if (frmD_添加小资料.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            RefreshData();
        }

        /// <summary>
        /// 修改按钮
        /// </summary>
        private void btn_修改_Click(object sender, EventArgs e)
        {
            Modification();
        }

        /// <summary>
        /// 修改
        /// </summary>
        void Modification()
        {
            // An unbound or empty grid and a grid with no selected row both leave the method
            // without any message.
            if (dgv_Main.RowCount < 1)
            {
                return;
            }
            if (dgv_Main.SelectedRows.Count < 1)
            {
                return;
            }
            // The hidden MainID column holds the key of the selected row.
            string id = dgv_Main.SelectedRows[0].Cells["MainID"].Value.ToString();
            // The record is read again by id, so the edit dialog gets its current stored state.
            Parameters.o_doc_small_items odoc_small_items = Parameters.biz_doc_small_items.Query_oByID(id);
            // A null result means no record was found for the id taken from the grid, which can
            // happen when the grid is older than the stored data.
            if (odoc_small_items == null)
            {
                MessageBox.Show("记录不存在");
                return;
            }
            FrmD_添加小资料 frmD_添加小资料 = new FrmD_添加小资料();
            frmD_添加小资料._strObjectName = _strSmallClass;
            frmD_添加小资料._strOperatorType = Parameters.PubConstant.c_str_Edit;
            frmD_添加小资料._strType = _strCaptionName;
            frmD_添加小资料._odoc_small_items = odoc_small_items;
            if (frmD_添加小资料.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            RefreshData();
        }

        /// <summary>
        /// 删除
        /// </summary>
        private void btn_删除_Click(object sender, EventArgs e)
        {
            // These guards are the same as in Modification, so delete also does nothing when no
            // row is selected.
            if (dgv_Main.RowCount < 1)
            {
                return;
            }
            if (dgv_Main.SelectedRows.Count < 1)
            {
                return;
            }
            string id = dgv_Main.SelectedRows[0].Cells["MainID"].Value.ToString();
            Parameters.o_doc_small_items odoc_small_items = Parameters.biz_doc_small_items.Query_oByID(id);
            // A record that no longer exists is skipped without a message, unlike in edit.
            if (odoc_small_items == null)
            {
                return;
            }
            // The prompt names the record by the 名称 value read from storage, not by the grid cell.
            if (MessageBox.Show("确定要删除‘" + odoc_small_items.名称 + "’记录吗？", "提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }
            // When deletion fails, the grid is not reloaded and the row stays visible.
            if (Parameters.biz_doc_small_items.Delete(id) == false)
            {
                MessageBox.Show("删除失败");
                return;
            }
            RefreshData();
        }

        /// <summary>
        /// 刷新数据
        /// </summary>
        private void RefreshData()
        {
            // A new data object is created on each refresh, and no state is kept between calls.
            Parameters.db_doc_small_items db = new Parameters.db_doc_small_items();
            // Single quotes are doubled inside the SQL literal, and null is treated as empty. For
            // example, a'b gives 小资料类型='a''b'.
            string strWhere = "小资料类型='" + (_strSmallClass ?? "").Replace("'", "''") + "'";
            DataSet dSrecords = db.SelectByCond(strWhere);
            // With no rows, the grid is unbound, so the edit and delete guards see RowCount 0 and
            // do nothing.
            if (dSrecords == null || dSrecords.Tables == null || dSrecords.Tables[0].Rows.Count <= 0)
            {
                // Clearing the DataSource also removes any stale rows left from an earlier load.
                dgv_Main.DataSource = null;
                return;
            }
            // Only the first table of the result is bound.
            dgv_Main.DataSource = dSrecords.Tables[0];
        }

        /// <summary>
        /// 单元格双击事件
        /// </summary>
        private void dgv_Main_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The event's row and column are not used, and edit works on the selected row, which
            // FullRowSelect makes the clicked row.
            Modification();
        }

        /// <summary>
        /// 快捷键事件
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Enter opens the edit for the selected row. Returning false leaves the key
            // unconsumed.
            if (keyData == Keys.Enter)//回车
            {
                // Enter goes on to normal key handling after the edit dialog closes.
                Modification();
                return false;
            }
            // Other keys also return false without calling the base method.
            return false;
        }
    }
}
