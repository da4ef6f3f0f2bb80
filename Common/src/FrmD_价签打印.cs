/*
 * Shows a caller-supplied product table in a read-only price-tag grid, lets the user delete single
 * rows or clear everything, and passes the table to ToPrint.print_打印价签 for printing. The caller
 * must assign _dt_商品 before the form loads, because that is when the table is bound and its row
 * count is written to the total box. Every later change goes back through set打印统计, which rebinds
 * the grid and recounts.
 */
namespace Common
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using Frame;
    using Frame.MyControls;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public class FrmD_价签打印 : FrmBaseFrame
    {
        /// <summary>
        /// Public so the opener can fill it before showing the form; if it is still null at Load,
        /// the grid stays unbound and the delete and clear actions have no rows to act on.
        /// </summary>
        public DataTable _dt_商品;
        private IContainer components;
        private DataGridViewX dgv_价签;
        private ButtonX btn_打印;
        private ButtonX btn_全清;
        private dgvToolButton dgvToolButton1;
        private System.Windows.Forms.Label label1;
        private TextBoxLine txt_合计;
        private LabelX labelX1;
        private DataGridViewTextBoxColumn 品名;
        private DataGridViewTextBoxColumn 规格;
        private DataGridViewTextBoxColumn 单位;
        private DataGridViewTextBoxColumn 品牌;
        private DataGridViewTextBoxColumn 条码;
        private DataGridViewTextBoxColumn 零售价;
        private DataGridViewButtonColumn btn_删除;
        private System.Windows.Forms.Label label3;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public FrmD_价签打印()
        {
            this.InitializeComponent();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FrmD_价签打印_Load(object sender, EventArgs e)
        {
            // Columns are declared in InitializeComponent and matched by DataPropertyName, so
            // other columns in the table are not shown.
            this.dgv_价签.AutoGenerateColumns = false;
            this.set打印统计();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void set打印统计()
        {
            if (this._dt_商品 == null)
            {
                return;
            }
            this.dgv_价签.DataSource = this._dt_商品;
            // AllowUserToAddRows is false, so there is no placeholder row and the count equals the
            // visible rows, for example three products give "3".
            this.txt_合计.Text = "" + this.dgv_价签.Rows.Count.ToString() + "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_全清_Click(object sender, EventArgs e)
        {
            // An empty grid skips the confirmation prompt entirely.
            if (this.dgv_价签.Rows.Count < 1)
            {
                return;
            }
            if (MessageBox.Show("还没有添加物品", "询问", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }
            // The table is cleared rather than the grid, so the bound grid empties with it, and
            // the recount shows 0.
            this._dt_商品.Rows.Clear();
            this.set打印统计();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_打印_Click(object sender, EventArgs e)
        {
            // One check covers both a table that was never assigned and one that has been emptied.
            if ((this._dt_商品 == null) || (this._dt_商品.Rows.Count <= 0))
            {
                MessageBox.Show("还没有添加物品");
                return;
            }
            ToPrint.print_打印价签(this._dt_商品);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Delete_行(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header cells report index -1, and these are ignored.
            if ((e.RowIndex < 0) || (e.ColumnIndex < 0))
            {
                return;
            }
            if ((this.dgv_价签.Columns[e.ColumnIndex].Name == "btn_删除") && (this.dgv_价签.CurrentRow != null))
            {
                // The row is removed through the data binding, and the total is then recounted
                // from the grid.
                this.dgv_价签.Rows.Remove(this.dgv_价签.Rows[e.RowIndex]);
                this.set打印统计();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dgv_价签_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Deletion runs on mouse-up over the button column rather than on a cell click.
            this.Delete_行(sender, e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            this.dgv_价签 = new DataGridViewX();
            this.品名 = new DataGridViewTextBoxColumn();
            this.规格 = new DataGridViewTextBoxColumn();
            this.单位 = new DataGridViewTextBoxColumn();
            this.品牌 = new DataGridViewTextBoxColumn();
            this.条码 = new DataGridViewTextBoxColumn();
            this.零售价 = new DataGridViewTextBoxColumn();
            this.btn_删除 = new DataGridViewButtonColumn();
            this.btn_打印 = new ButtonX();
            this.btn_全清 = new ButtonX();
            this.dgvToolButton1 = new dgvToolButton(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.txt_合计 = new TextBoxLine(this.components);
            this.labelX1 = new LabelX();
            this.label3 = new System.Windows.Forms.Label();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((ISupportInitialize)this.dgv_价签).BeginInit();
            this.SuspendLayout();
            this.lb_Caption.Size = new Size(809, 40);
            this.lb_Caption.Text = "";
            this.panel_Close.Location = new Point(712, 0);
            this.panel_Top.Size = new Size(809, 40);
            this.panel_Top.Style.Alignment = StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = Color.White;
            this.panel_Top.Style.BackColor2.Color = Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            this.panel_Main.Controls.Add(this.label3);
            this.panel_Main.Controls.Add(this.labelX1);
            this.panel_Main.Controls.Add(this.dgvToolButton1);
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Controls.Add(this.txt_合计);
            this.panel_Main.Controls.Add(this.btn_打印);
            this.panel_Main.Controls.Add(this.btn_全清);
            this.panel_Main.Controls.Add(this.dgv_价签);
            this.panel_Main.Size = new Size(809, 477);
            this.panel_Main.Style.Alignment = StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.dgv_价签.AllowUserToAddRows = false;
            this.dgv_价签.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgv_价签.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_价签.Columns.AddRange(new DataGridViewColumn[] { this.品名, this.规格, this.单位, this.品牌, this.条码, this.零售价, this.btn_删除 });
            style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style.BackColor = SystemColors.Window;
            style.Font = new Font("", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            style.ForeColor = SystemColors.ControlText;
            style.SelectionBackColor = SystemColors.Highlight;
            style.SelectionForeColor = SystemColors.ControlText;
            style.WrapMode = DataGridViewTriState.False;
            this.dgv_价签.DefaultCellStyle = style;
            this.dgv_价签.GridColor = Color.FromArgb(208, 215, 229);
            this.dgv_价签.Location = new Point(3, 0);
            this.dgv_价签.MultiSelect = false;
            this.dgv_价签.Name = "dgv_价签";
            this.dgv_价签.ReadOnly = true;
            this.dgv_价签.RowHeadersWidth = 25;
            this.dgv_价签.RowTemplate.Height = 23;
            this.dgv_价签.Size = new Size(686, 448);
            this.dgv_价签.TabIndex = 0;
            this.dgv_价签.CellMouseUp += new DataGridViewCellMouseEventHandler(this.dgv_价签_CellMouseUp);
            this.品名.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.品名.DataPropertyName = "品名";
            this.品名.HeaderText = "品名";
            this.品名.Name = "品名";
            this.品名.ReadOnly = true;
            this.规格.DataPropertyName = "规格";
            this.规格.HeaderText = "规格";
            this.规格.Name = "规格";
            this.规格.ReadOnly = true;
            this.规格.Width = 70;
            this.单位.DataPropertyName = "单位";
            this.单位.HeaderText = "单位";
            this.单位.Name = "单位";
            this.单位.ReadOnly = true;
            this.单位.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.单位.Width = 45;
            this.品牌.DataPropertyName = "品牌";
            this.品牌.HeaderText = "品牌";
            this.品牌.Name = "品牌";
            this.品牌.ReadOnly = true;
            this.条码.DataPropertyName = "条码";
            this.条码.HeaderText = "条码";
            this.条码.Name = "条码";
            this.条码.ReadOnly = true;
            this.条码.Width = 150;
            this.零售价.DataPropertyName = "零售价";
            style2.Alignment = DataGridViewContentAlignment.MiddleRight;
            style2.Format = "";
            this.零售价.DefaultCellStyle = style2;
            this.零售价.HeaderText = "零售价";
            this.零售价.Name = "零售价";
            this.零售价.ReadOnly = true;
            this.零售价.Width = 80;
            this.btn_删除.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.btn_删除.HeaderText = "";
            this.btn_删除.Name = "btn_删除";
            this.btn_删除.ReadOnly = true;
            this.btn_删除.Resizable = DataGridViewTriState.True;
            this.btn_删除.Text = "delete";
            this.btn_删除.UseColumnTextForButtonValue = true;
            this.btn_删除.Width = 41;
            this.btn_打印.AccessibleRole = AccessibleRole.PushButton;
            this.btn_打印.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btn_打印.ColorTable = eButtonColor.BlueWithBackground;
            this.btn_打印.Font = new Font("", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.btn_打印.Location = new Point(701, 20);
            this.btn_打印.Name = "btn_打印";
            this.btn_打印.Size = new Size(94, 41);
            this.btn_打印.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btn_打印.TabIndex = 2;
            this.btn_打印.Text = "";
            this.btn_打印.Click += new EventHandler(this.btn_打印_Click);
            this.btn_全清.AccessibleRole = AccessibleRole.PushButton;
            this.btn_全清.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btn_全清.ColorTable = eButtonColor.Orange;
            this.btn_全清.Location = new Point(701, 97);
            this.btn_全清.Name = "btn_全清";
            this.btn_全清.Size = new Size(94, 25);
            this.btn_全清.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btn_全清.TabIndex = 1;
            this.btn_全清.Text = "";
            this.btn_全清.Click += new EventHandler(this.btn_全清_Click);
            this.dgvToolButton1.AccessibleRole = AccessibleRole.PushButton;
            this.dgvToolButton1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.dgvToolButton1.dgv_Using = this.dgv_价签;
            this.dgvToolButton1.ExcelCaption = null;
            this.dgvToolButton1.isToExcelAndPrint = true;
            this.dgvToolButton1.Location = new Point(614, 451);
            this.dgvToolButton1.Name = "dgvToolButton1";
            this.dgvToolButton1.NoShowColumns = "";
            this.dgvToolButton1.Size = new Size(75, 23);
            this.dgvToolButton1.TabIndex = 32;
            this.dgvToolButton1.Text = "";
            this.dgvToolButton1.TheEndText = "";
            this.dgvToolButton1.TheHeaderText = "";
            this.label1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(1, 458);
            this.label1.Name = "label1";
            this.label1.Size = new Size(35, 14);
            this.label1.TabIndex = 31;
            this.label1.Text = "查询";
            this.label1.TextAlign = ContentAlignment.MiddleRight;
            this.txt_合计.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.txt_合计.BackColor = Color.FromArgb(175, 210, 255);
            this.txt_合计.Border.BorderBottom = eStyleBorderType.Solid;
            this.txt_合计.Border.BorderBottomColor = Color.FromArgb(0, 0, 0);
            this.txt_合计.Border.BorderBottomWidth = 1;
            this.txt_合计.Border.Class = "";
            this.txt_合计.LineColor = Color.FromArgb(0, 0, 0);
            this.txt_合计.Location = new Point(39, 456);
            this.txt_合计.Name = "txt_合计";
            this.txt_合计.ReadOnly = true;
            this.txt_合计.Size = new Size(569, 17);
            this.txt_合计.TabIndex = 30;
            this.labelX1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.ForeColor = Color.Red;
            this.labelX1.Location = new Point(695, 428);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new Size(226, 20);
            this.labelX1.TabIndex = 33;
            this.label3.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.label3.Font = new Font("", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.label3.ForeColor = Color.Red;
            this.label3.Location = new Point(695, 441);
            this.label3.Name = "label3";
            this.label3.Size = new Size(104, 31);
            this.label3.TabIndex = 34;
            this.label3.Text = "";
            this.label3.TextAlign = ContentAlignment.MiddleLeft;
            this.ClientSize = new Size(809, 517);
            this.Name = "FrmD_价签打印";
            this.Text = "";
            this.Load += new EventHandler(this.FrmD_价签打印_Load);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            ((ISupportInitialize)this.dgv_价签).EndInit();
            this.ResumeLayout(false);
        }
    }
}
