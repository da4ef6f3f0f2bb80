/*
 * Shows the records in yingSFArray.objs in a read-only grid that selects one whole row at a time.
 * OK copies the current row's hidden 付款记录ID value into the public field and closes with
 * DialogResult.OK. Cancel closes with Cancel. Callers set yingSFArray before showing the form and
 * read 付款记录ID afterwards.
 */
using System;
using System.Windows.Forms;
using Frame;
using ItemsSetting;
using Common;
using Parameters;
using Finance;

namespace Finance
{
    /// <summary>
    /// 往来记录定位
    /// </summary>
    public partial class FrmD_往来记录_定位 : FrmBaseDialog
    {
        public FrmD_往来记录_定位()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must be set before Load, which binds its objs to the grid.
        /// </summary>
        public os_YingSF_rec yingSFArray = null;

        public string 付款记录ID = null;

        private void FrmD_往来记录_定位_Load(object sender, EventArgs e)
        {
            dgv_明细.AutoGenerateColumns = false;
            dgv_明细.DataSource = yingSFArray.objs;
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;

            this.Close();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // With no current row, the dialog stays open and reports nothing.
            this.DialogResult = System.Windows.Forms.DialogResult.None;

            if (dgv_明细.CurrentRow == null) return;

            // Looks the cell up by column name, not by bound property name.
            付款记录ID = dgv_明细.CurrentRow.Cells["付款记录ID_dgv"].Value.ToString();

            this.DialogResult = System.Windows.Forms.DialogResult.OK;

            this.Close();
        }
    }

}
