/*
 * Shows the lines of one sales order, returned by a query, in a grid bound to the first table of
 * the result. The caller sets _str_订单票ID before the form is shown; the Load handler then builds an
 * optional where clause and runs the query. Grid columns are matched to result fields by
 * DataPropertyName.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

using Parameters;
namespace Stock
{
    public class FrmD_销售订单无批次的单品 : Frame.FrmBaseDialog
    {
        /// <summary>
        /// Must be set before the form loads; an empty value leaves the grid unbound.
        /// </summary>
        public string _str_订单票ID = "";
        private System.ComponentModel.IContainer components = null;
        private DataGridView dgv_Main;
        private DataGridViewTextBoxColumn 商品ID;
        private DataGridViewTextBoxColumn 品名;
        private DataGridViewTextBoxColumn 规格;
        private DataGridViewTextBoxColumn 单位;
        private DataGridViewTextBoxColumn 售价;
        private DataGridViewTextBoxColumn 数量;
        private DataGridViewTextBoxColumn 金额;

        /**********************************************************/
        public FrmD_销售订单无批次的单品()
        {
            InitializeComponent();
        }

        /******************************************************************************************/
        private void FrmD_销售订单无库存的单品_Load(object sender, EventArgs e)
        {
            // Turned off so only the seven designer columns appear.
            this.dgv_Main.AutoGenerateColumns = false;

            if (this._str_订单票ID == "")
            {
                return;
            }

            string str_Where = "";

            // The filter applies only when LimitLibID is nonzero and chain mode is on; otherwise
            // an empty where clause is passed. For example, LimitLibID 3 gives "<zero-stock
            // field>=0  and <lib field>=3".
            if (Frame.global_Set.LimitLibID != 0)
            {
                if (Frame.global_Set.is_连锁模式)
                {
                    str_Where = str_Where + global_Query.global_Sql_Ling.sql_Stock_StockNumberZero + "=0  and " +
                        global_Query.global_Sql_Ling.sql_Stock_LibID + "=" + Frame.global_Set.LimitLibID.ToString();
                }
            }

            DataSet ds = new db_Soldalix_Out_Order().Select_销售订单无库存商品(
                this._str_订单票ID, str_Where);
            // A null result clears any earlier binding.
            if (ds == null)
            {
                this.dgv_Main.DataSource = null;
                return;
            }

            // Only the first table is shown; fields with no matching DataPropertyName are not
            // displayed.
            this.dgv_Main.DataSource = ds.Tables[0];
        }

        /***********************************************/
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /***********************************************/
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            this.dgv_Main = new DataGridView();
            this.商品ID = new DataGridViewTextBoxColumn();
            this.品名 = new DataGridViewTextBoxColumn();
            this.规格 = new DataGridViewTextBoxColumn();
            this.单位 = new DataGridViewTextBoxColumn();
            this.售价 = new DataGridViewTextBoxColumn();
            this.数量 = new DataGridViewTextBoxColumn();
            this.金额 = new DataGridViewTextBoxColumn();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_Top
            // 
            this.panel_Top.Style.Alignment = StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = Color.White;
            this.panel_Top.Style.BackColor2.Color = Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.dgv_Main);
            this.panel_Main.Style.Alignment = StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.dgv_Main, 0);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new Point(130, -26);
            // 
            // btn_Ok
            // 
            this.btn_Ok.Location = new Point(24, -26);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new Point(0, 293);
            this.panel_Bottom.Size = new Size(598, 10);
            this.panel_Bottom.Visible = false;
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Size = new Size(241, 10);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Text = "需出货票";
            // 
            // dgv_Main
            // 
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            this.dgv_Main.AllowDrop = true;
            this.dgv_Main.BackgroundColor = Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = Color.WhiteSmoke;
            dataGridViewCellStyle8.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = SystemColors.GrayText;
            dataGridViewCellStyle8.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = DataGridViewTriState.False;
            this.dgv_Main.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dgv_Main.ColumnHeadersHeight = 25;
            this.dgv_Main.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv_Main.Columns.AddRange(new DataGridViewColumn[] {
            this.商品ID,
            this.品名,
            this.规格,
            this.单位,
            this.售价,
            this.数量,
            this.金额});
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = Color.WhiteSmoke;
            dataGridViewCellStyle11.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle11.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle11.SelectionBackColor = SystemColors.GrayText;
            dataGridViewCellStyle11.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle11.WrapMode = DataGridViewTriState.False;
            this.dgv_Main.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgv_Main.Dock = DockStyle.Fill;
            this.dgv_Main.GridColor = Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_Main.ImeMode = ImeMode.Disable;
            this.dgv_Main.Location = new Point(0, 0);
            this.dgv_Main.MultiSelect = false;
            this.dgv_Main.Name = "dgv_Main";
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = Color.WhiteSmoke;
            dataGridViewCellStyle12.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle12.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = DataGridViewTriState.True;
            this.dgv_Main.RowHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.dgv_Main.RowHeadersWidth = 25;
            this.dgv_Main.RowTemplate.Height = 23;
            this.dgv_Main.Size = new Size(598,293);
            this.dgv_Main.TabIndex = 6;
            // 
            // 商品ID
            // 
            this.商品ID.DataPropertyName = "商品ID";
            dataGridViewCellStyle3.BackColor = Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.商品ID.DefaultCellStyle = dataGridViewCellStyle3;
            this.商品ID.HeaderText = "商品ID";
            this.商品ID.Name = "商品ID";
            this.商品ID.ReadOnly = true;
            this.商品ID.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.商品ID.Visible = false;
            // 
            // 品名
            // 
            this.品名.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.品名.DataPropertyName = "品名";
            dataGridViewCellStyle6.BackColor = Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.品名.DefaultCellStyle = dataGridViewCellStyle6;
            this.品名.HeaderText = "品名";
            this.品名.MinimumWidth = 120;
            this.品名.Name = "品名";
            this.品名.ReadOnly = true;
            this.品名.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // 规格
            // 
            this.规格.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.规格.DataPropertyName = "规格";
            dataGridViewCellStyle4.BackColor = Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.规格.DefaultCellStyle = dataGridViewCellStyle4;
            this.规格.FillWeight = 70F;
            this.规格.HeaderText = "规格";
            this.规格.Name = "规格";
            this.规格.ReadOnly = true;
            this.规格.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.规格.Width = 70;
            // 
            // 单位
            // 
            this.单位.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.单位.DataPropertyName = "单位";
            dataGridViewCellStyle5.BackColor = Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.单位.DefaultCellStyle = dataGridViewCellStyle5;
            this.单位.FillWeight = 50F;
            this.单位.HeaderText = "单位";
            this.单位.Name = "单位";
            this.单位.ReadOnly = true;
            this.单位.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.单位.Width = 42;
            // 
            // 售价
            // 
            this.售价.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.售价.DataPropertyName = "售价";
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.BackColor = Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle9.Format = "N4";
            this.售价.DefaultCellStyle = dataGridViewCellStyle9;
            this.售价.FillWeight = 55F;
            this.售价.HeaderText = "单价";
            this.售价.Name = "售价";
            this.售价.Resizable = DataGridViewTriState.True;
            this.售价.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.售价.Width = 55;
            // 
            // 数量
            // 
            this.数量.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.数量.DataPropertyName = "数量";
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.BackColor = Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle14.Format = "N4";
            this.数量.DefaultCellStyle = dataGridViewCellStyle14;
            this.数量.FillWeight = 50F;
            this.数量.HeaderText = "数量";
            this.数量.Name = "数量";
            this.数量.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.数量.Width = 50;
            // 
            // 金额
            // 
            this.金额.DataPropertyName = "金额";
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.BackColor = Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle10.Format = "N4";
            this.金额.DefaultCellStyle = dataGridViewCellStyle10;
            this.金额.HeaderText = "金额";
            this.金额.Name = "金额";
            this.金额.ReadOnly = true;
            this.金额.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.金额.Width = 70;
            // 
            // FrmD_销售订单无批次的单品
            // 
            this.ClientSize = new Size(598, 343);
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.Name = "FrmD_销售订单无库存的单品";
            this.Text = "销售订单无批次的单品";
            this.Load += new System.EventHandler(this.FrmD_销售订单无库存的单品_Load);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
