/*
 * Dialog for choosing how to summarise a grid that the caller supplies. The caller must set
 * dgv_Main before the form loads. On load, every grid column becomes a text column of one
 * DataTable, and every grid row is copied into it. Visible columns are offered as conditions, and
 * visible int or decimal columns as totals. On OK, the ticked names go as string arrays, with the
 * same table, to a modal Frm_统计结果. This can be repeated while the dialog stays open.
 */
namespace Frame.MyControls
{
    using DevComponents.DotNetBar;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;

    public class Frm_统计 : FrmBaseDialog
    {
        private IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Public so the caller can assign the grid after construction. Load reads it only once.
        /// </summary>
        public DataGridView dgv_Main;
        /// <summary>
        /// Filled once in Load and then shared, not copied, with each result window opened from OK.
        /// </summary>
        private DataTable dt;
        private System.Windows.Forms.CheckedListBox clst_统计项目;
        private System.Windows.Forms.CheckedListBox clst_统计条件;

        public Frm_统计()
        {
            InitializeComponent();
            this.dt = new DataTable();
        }

        private void Frm_统计_Load(object sender, EventArgs e)
        {
            // Without a grid, both lists stay empty and OK always shows the warning.
            if (this.dgv_Main == null)
            {
                return;
            }
            // Each column's name is chosen first, then its list entries and table column are
            // added, so the list texts match the table's column names exactly.
            for (int i = 0; i < this.dgv_Main.Columns.Count; i++)
            {
                string columnName = this.dgv_Main.Columns[i].HeaderText;
                // If another column's header contains this header, the column's Name is used
                // instead, so table column names stay distinct. For example, with headers "Qty"
                // and "Qty Sum", "Qty" is replaced by its Name, and "Qty Sum" keeps its header.
                for (int j = 0; j < this.dgv_Main.Columns.Count; j++)
                {
                    if ((j != i) && this.dgv_Main.Columns[j].HeaderText.Contains(columnName))
                    {
                        columnName = this.dgv_Main.Columns[i].Name;
                    }
                }
                if (this.dgv_Main.Columns[i].Visible)
                {
                    Type valueType = this.dgv_Main.Columns[i].ValueType;
                    // Only int and decimal columns can be totalled. Other numeric types are listed
                    // as conditions only.
                    if ((valueType == typeof(int)) || (valueType == typeof(decimal)))
                    {
                        this.clst_统计项目.Items.Add(columnName, false);
                    }
                    this.clst_统计条件.Items.Add(columnName, false);
                }
                // Hidden columns are added too, so table column m always lines up with grid column
                // m in the copy loop below.
                this.dt.Columns.Add(columnName);
            }
            // Rows are copied after all columns exist, so the table has one row for each grid row.
            for (int k = 0; k < this.dgv_Main.Rows.Count; k++)
            {
                DataRow row = this.dt.NewRow();
                for (int m = 0; m < this.dgv_Main.Columns.Count; m++)
                {
                    try
                    {
                        // A null cell throws here and is stored as "". Every value is copied as
                        // text.
                        row[this.dt.Columns[m].ColumnName] = this.dgv_Main.Rows[k].Cells[this.dgv_Main.Columns[m].Name].Value.ToString();
                    }
                    catch
                    {
                        row[this.dt.Columns[m].ColumnName] = "";
                    }
                }
                this.dt.Rows.Add(row);
            }
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // Both lists need at least one tick, although the message mentions only conditions.
            if ((this.clst_统计条件.CheckedItems.Count == 0) || (this.clst_统计项目.CheckedItems.Count == 0))
            {
                MessageBox.Show("未选择统计条件！");
                return;
            }
            string conditions = "";
            string statistics = "";
            // The names are joined in list order, not in the order they were ticked.
            for (int index = 0; index < this.clst_统计条件.Items.Count; index++)
            {
                string textInput = this.clst_统计条件.Items[index].ToString();
                // The item text doubles as the key for CheckedItems, so the check relies on the
                // item texts.
                if (!this.clst_统计条件.CheckedItems.Contains(textInput))
                {
                    continue;
                }
                if (conditions == "")
                {
                    conditions = conditions + textInput;
                }
                else
                {
                    conditions = conditions + "," + textInput;
                }
            }
            for (int index = 0; index < this.clst_统计项目.Items.Count; index++)
            {
                string item = this.clst_统计项目.Items[index].ToString();
                if (!this.clst_统计项目.CheckedItems.Contains(item))
                {
                    continue;
                }
                if (statistics == "")
                {
                    statistics = statistics + item;
                }
                else
                {
                    statistics = statistics + "," + item;
                }
            }
            // Ticking "Qty" and "Price" gives "Qty,Price", which becomes ["Qty","Price"]. The
            // check above keeps both arrays non-empty.
            string[] strArray2 = statistics.Split(new char[] { ',' });
            string[] strArray = conditions.Split(new char[] { ',' });
            Frm_统计结果 frm = new Frm_统计结果();
            // The result window receives this same table instance.
            frm._dt_源 = this.dt;
            frm._str_统计条件 = strArray;
            frm._str_统计项目 = strArray2;
            // Blocks until the result window closes. This dialog then stays open for another run.
            frm.ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Adjusts the base dialog's panels and adds the two lists with their captions. It also
        /// wires the Load and OK handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.clst_统计条件 = new System.Windows.Forms.CheckedListBox();
            this.clst_统计项目 = new System.Windows.Forms.CheckedListBox();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            base.SuspendLayout();
            this.btn_Ok.DialogResult = DialogResult.None;
            this.btn_Ok.Click += new EventHandler(this.btn_Ok_Click);
            this.panel_Bottom.Location = new System.Drawing.Point(0, 0x191);
            this.panel_Bottom.Size = new System.Drawing.Size(0x2a7, 0x2c);
            this.panel_BottomBtn.Location = new System.Drawing.Point(0x1b6, 0);
            this.lb_Caption.Size = new System.Drawing.Size(0x2a7, 40);
            this.lb_Caption.Text = "统计条件";
            this.panel_Close.Location = new System.Drawing.Point(0x246, 0);
            this.panel_Top.Size = new System.Drawing.Size(0x2a7, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(0xe3, 0xef, 0xff);
            this.panel_Top.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            this.panel_Main.Controls.Add(this.clst_统计项目);
            this.panel_Main.Controls.Add(this.clst_统计条件);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Size = new System.Drawing.Size(0x2a7, 0x1bd);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.label1, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.label2, 0);
            this.panel_Main.Controls.SetChildIndex(this.clst_统计条件, 0);
            this.panel_Main.Controls.SetChildIndex(this.clst_统计项目, 0);
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(0x17, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0x31, 14);
            this.label1.TabIndex = 6;
            this.label1.Text = "统计条件";
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(0x175, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(0x3f, 14);
            this.label2.TabIndex = 7;
            this.label2.Text = "统计项目";
            this.clst_统计条件.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.clst_统计条件.CheckOnClick = true;
            this.clst_统计条件.FormattingEnabled = true;
            this.clst_统计条件.Location = new System.Drawing.Point(0x1a, 0x17);
            this.clst_统计条件.Name = "clst_统计条件";
            this.clst_统计条件.Size = new System.Drawing.Size(0x123, 0x16c);
            this.clst_统计条件.TabIndex = 8;
            this.clst_统计项目.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.clst_统计项目.CheckOnClick = true;
            this.clst_统计项目.FormattingEnabled = true;
            this.clst_统计项目.Location = new System.Drawing.Point(0x16f, 0x17);
            this.clst_统计项目.Name = "clst_统计项目";
            this.clst_统计项目.Size = new System.Drawing.Size(0x123, 0x16c);
            this.clst_统计项目.TabIndex = 9;
            base.ClientSize = new System.Drawing.Size(0x2a7, 0x1e5);
            base.FormBorderStyle = FormBorderStyle.Sizable;
            base.Name = "Frm_统计";
            this.Text = "统计条件";
            base.Load += new EventHandler(this.Frm_统计_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
