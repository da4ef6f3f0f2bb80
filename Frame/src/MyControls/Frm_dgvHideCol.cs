/*
 * Fills a checklist with the columns of the caller-assigned grid dgv_Main when the form loads,
 * skipping names listed in _NoShowColumns; each entry is checked when its column is currently
 * hidden.
 */
using System;
using System.Windows.Forms;
namespace Frame.MyControls
{
    public partial class Frm_dgvHideCol : FrmBaseDialog
    {
        /// <summary>
        /// Comma-separated column names, matched exactly with no trimming, so "A, B" excludes "A"
        /// and " B" but not "B".
        /// </summary>
        public string _NoShowColumns = "";//不显示的列

        public Frm_dgvHideCol()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 加载窗体前
        /// </summary>
        private void Frm_dgvHideCol_Load(object sender, EventArgs e)
        {
            // dgv_Main must be set before the form is shown; otherwise the list stays empty.
            if (this.dgv_Main == null) return;
            foreach (DataGridViewColumn col in this.dgv_Main.Columns)
            {
                string columnName = col.Name;
                if (IsCanEditColumn(columnName))
                {
                    // A column with Visible false is added checked; a visible one is added
                    // unchecked.
                    bool hidden = !col.Visible;
                    this.clst_columns.Items.Add(columnName, hidden);
                }
            }
        }
        /// <summary>
        /// 列是否可以隐藏
        /// </summary>
        private bool IsCanEditColumn(string columnName)
        {
            string[] array = _NoShowColumns.Split(',');
            foreach(string arr in array)
            {
                if (columnName == arr)
                    return false;
            }
            return true;
        }
    }
}
