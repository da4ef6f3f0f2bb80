using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Frame.Database;
using Frame;
namespace MainSpace
{
    partial class Frm_帐套
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgv_账套 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.帐套名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_账套)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(140, 5);
            this.btn_Cancel.Size = new System.Drawing.Size(83, 24);
            // 
            // btn_Ok
            // 
            this.btn_Ok.Location = new System.Drawing.Point(52, 5);
            this.btn_Ok.Size = new System.Drawing.Size(83, 24);
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 124);
            this.panel_Bottom.Size = new System.Drawing.Size(308, 36);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(67, 0);
            this.panel_BottomBtn.Size = new System.Drawing.Size(241, 36);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Font = new System.Drawing.Font("黑体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_Caption.Size = new System.Drawing.Size(308, 20);
            this.lb_Caption.Text = "选择帐套";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(211, 0);
            this.panel_Close.Size = new System.Drawing.Size(97, 20);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(308, 20);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.dgv_账套);
            this.panel_Main.Location = new System.Drawing.Point(0, 20);
            this.panel_Main.Size = new System.Drawing.Size(308, 160);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.dgv_账套, 0);
            // 
            // dgv_账套
            // 
            this.dgv_账套.AllowUserToAddRows = false;
            this.dgv_账套.AllowUserToDeleteRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dgv_账套.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_账套.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_账套.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_账套.ColumnHeadersVisible = false;
            this.dgv_账套.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.帐套名称});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_账套.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_账套.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_账套.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_账套.Location = new System.Drawing.Point(0, 0);
            this.dgv_账套.MultiSelect = false;
            this.dgv_账套.Name = "dgv_账套";
            this.dgv_账套.ReadOnly = true;
            this.dgv_账套.RowHeadersWidth = 25;
            this.dgv_账套.RowTemplate.Height = 23;
            this.dgv_账套.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_账套.Size = new System.Drawing.Size(308, 124);
            this.dgv_账套.TabIndex = 6;
            this.dgv_账套.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_账套_CellDoubleClick);
            // 
            // 帐套名称
            // 
            this.帐套名称.DataPropertyName = "name";
            this.帐套名称.HeaderText = "帐套名称";
            this.帐套名称.Name = "帐套名称";
            this.帐套名称.ReadOnly = true;
            this.帐套名称.Width = 200;
            // 
            // Frm_帐套
            // 
            this.ClientSize = new System.Drawing.Size(308, 180);
            this.Name = "Frm_帐套";
            this.Text = "";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_帐套_FormClosing);
            this.Load += new System.EventHandler(this.Frm_帐套_Load);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_账套)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_账套;
        private System.Windows.Forms.DataGridViewTextBoxColumn 帐套名称;
        private ConnectMsg _conMsg;

    }
}
