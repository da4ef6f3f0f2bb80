/*
 * A selection dialog that fills a grid from the first table of db_Lib().SelectAll() when it loads.
 * On OK, the current row's 仓库ID is passed to biz_Lib.Query_oByID, and the result is stored in the
 * public field _o_Lib for the caller to read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Parameters ;
using System.Data;

namespace Stock
{
    public class FrmD_选择仓库 : Frame.FrmBaseDialog
    {
        public FrmD_选择仓库()
        {
            InitializeComponent();
        }

        private void FrmD_选择仓库_Load(object sender, EventArgs e)
        {
            // Only the designer columns show, each bound to a table column through its
            // DataPropertyName.
            dgv_仓库.AutoGenerateColumns = false;
            RefreshData();
        }

        private void RefreshData()
        {
            DataSet ds = new db_Lib().SelectAll();
            // No data set leaves the grid empty.
            if (ds==null)
            {
                dgv_仓库.Rows.Clear();
                return;
            }
            // Only the first table of the set is bound, and binding replaces any earlier data
            // source.
            dgv_仓库.DataSource = ds.Tables[0];
        }

        /// <summary>
        /// Stays null when no row is current on confirmation.
        /// </summary>
        public o_Lib _o_Lib;
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (dgv_仓库 == null) return;
            if (dgv_仓库.CurrentRow != null)
            {
                // The lookup key is read from the hidden 仓库ID column, bound to the table's 仓库ID
                // field, so that column must stay in the grid even while invisible.
                _o_Lib = biz_Lib .Query_oByID ( dgv_仓库.CurrentRow.Cells["仓库ID"].Value.ToString()  ); 
            }
        }

        /// <summary>
        /// Holds designer components so that Dispose can release them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        /// <summary>
        /// Adjusts panels inherited from FrmBaseDialog and wires the btn_Ok Click and Load handlers
        /// that drive the lookup.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgv_仓库 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.仓库ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.仓库名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_仓库)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Size = new System.Drawing.Size(330, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(89, 0);
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(206, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(330, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.dgv_仓库);
            this.panel_Main.Size = new System.Drawing.Size(330, 303);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.dgv_仓库, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(330, 40);
            this.lb_Caption.Text = "仓库切换";
            // 
            // dgv_仓库
            // 
            this.dgv_仓库.AllowUserToAddRows = false;
            this.dgv_仓库.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_仓库.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_仓库.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_仓库.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.仓库ID,
            this.仓库名称,
            this.备注});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_仓库.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_仓库.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_仓库.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgv_仓库.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgv_仓库.Location = new System.Drawing.Point(0, 0);
            this.dgv_仓库.MultiSelect = false;
            this.dgv_仓库.Name = "dgv_仓库";
            this.dgv_仓库.RowHeadersWidth = 25;
            this.dgv_仓库.RowTemplate.Height = 23;
            this.dgv_仓库.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_仓库.Size = new System.Drawing.Size(330, 259);
            this.dgv_仓库.TabIndex = 4;
            // 
            // 仓库ID
            // 
            this.仓库ID.DataPropertyName = "仓库ID";
            this.仓库ID.HeaderText = "仓库ID";
            this.仓库ID.Name = "仓库ID";
            this.仓库ID.Visible = false;
            this.仓库ID.Width = 70;
            // 
            // 仓库名称
            // 
            this.仓库名称.DataPropertyName = "仓库名称";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.仓库名称.DefaultCellStyle = dataGridViewCellStyle3;
            this.仓库名称.HeaderText = "仓库名称";
            this.仓库名称.Name = "仓库名称";
            this.仓库名称.ReadOnly = true;
            this.仓库名称.Width = 270;
            // 
            // 备注
            // 
            this.备注.HeaderText = "备注";
            this.备注.Name = "备注";
            this.备注.Visible = false;
            // 
            // FrmD_选择仓库
            // 
            this.ClientSize = new System.Drawing.Size(330, 343);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Name = "FrmD_选择仓库";
            this.Text = "仓库切换";
            this.Load += new System.EventHandler(this.FrmD_选择仓库_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Top.PerformLayout();
            this.panel_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_仓库)).EndInit();
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_仓库;
        private DataGridViewTextBoxColumn 仓库ID;
        private DataGridViewTextBoxColumn 仓库名称;
        /// <summary>
        /// This column has no DataPropertyName, so it stays unbound and its cells stay empty.
        /// </summary>
        private DataGridViewTextBoxColumn 备注;
    }
}
